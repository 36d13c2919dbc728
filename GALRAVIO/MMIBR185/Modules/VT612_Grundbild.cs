/*
 * Paints the main screen of a train display: a clock showing virtual time, four unit boxes with
 * pairs of bars for tractive force, a target-force line with a pointer, and Fahren/Bremsen labels.
 * The constructor subscribes to MVB events and requests ZSG data. m_mvb_MVBEvent routes each
 * package by source and target, and ZSGMessageReceived writes the values into vtime, zugkraft,
 * unitCount, tz1..tz4 and the shared DIAGNOSEState. Only force and time updates call Invalidate.
 * OnPaint draws nothing until the first MVB package has set completed, and then draws the layers
 * in a fixed order so borders and the target line stay on top. Button presses fire module-switch
 * actions or are forwarded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using NLog;

namespace GALRAVIO.MMIBR185.Modules
{
    public partial class VT612_Grundbild : GALRAVIO_EControl, NeedsDisplayType
    {
        /// <summary>
        /// Public and static, so every instance shares it. It colours negative force bars, the
        /// squares when only LM_Gleiten is set, and the Bremsen label.
        /// </summary>
        public static Color BRAKE_COLOR = Color.Firebrick;
        private const int Kasten_inner_diff = 33;
        /// <summary>
        /// Horizontal step between units: unit tz's left bar starts at 70 + (tz - 1) * 86 and its
        /// right bar 33 further on, so unit 3 uses x 242 and 275.
        /// </summary>
        private const int Kasten_diff = 86;
        /// <summary>
        /// Width of each bar and side of each square under a bar, in design coordinates.
        /// </summary>
        private const int Kasten_breite = 23;

        /// <summary>
        /// Passed in by the constructor; GALRAVIO_BLUE colours the "Ist %" heading.
        /// </summary>
        private Color GALRAVIO_BLUE, GALRAVIO_ORANGE;
        /// <summary>
        /// Set by SetInverse from textColor; they colour frames, scale text, clock ticks and hands.
        /// </summary>
        private Color BLACK, BRIGHT, DARK;
        /// <summary>
        /// Display types of up to four units, parsed from the first '|' field of each '#' entry in
        /// a units_list message and read by GetTrainType.
        /// </summary>
        private DisplayType tz1, tz2, tz3, tz4;

        /// <summary>
        /// The mode restored after sections that turn smoothing off to draw crisp lines.
        /// </summary>
        private static SmoothingMode SMOOTHING_MODE = SmoothingMode.AntiAlias;
        /// <summary>
        /// Static, so it is shared by all instances and any constructor resets it to 0. It holds
        /// the number of '#' fields in the last units_list message, and OnPaint fills only boxes 1
        /// to unitCount.
        /// </summary>
        private static int unitCount = 4;

        /// <summary>
        /// Shown by the clock; it starts at local time until a virtual_time message replaces it.
        /// </summary>
        private DateTime vtime;
        private bool zusiTypeIsKnown = false;

        /// <summary>
        /// completed turns true on the first MVB package of any kind and gates all painting in
        /// OnPaint.
        /// </summary>
        private bool changed, completed;
        private DIAGNOSEState localstate;

        /// <summary>
        /// Signed force value: GetZugkraftHeight multiplies its magnitude by 200 pixels and caps it
        /// there, and its sign selects the driving or braking colour.
        /// </summary>
        private float zugkraft;
        
        private PointF scale = new PointF(1, 1);

        /// <summary>
        /// Circles around the clock centre (548, 118) with the given radii; the tick and hand code
        /// reads PointList entries by angle index up to 359.
        /// </summary>
        private ISphere uhrsec, uhrmin, uhrstd, uhrInnengr, uhrInnenkl, uhrAußen, uhrrest;
        private Point center;
        /// <summary>
        /// Point lists computed once in the constructor so each paint only looks up entries. The
        /// hand math puts 12 o'clock at index 270 and 3 o'clock at index 0.
        /// </summary>
        private ArrayList uhrAußenList, uhrInnenklList, uhrInnengrList, uhrminList, uhrstdList, uhrsecList, uhrrestList;

        /// <summary>
        /// Delegates to the full constructor with args set to null.
        /// </summary>
        public VT612_Grundbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }

        /// <summary>
        /// The event subscription comes before the REQUEST_ calls at the end, so replies can reach
        /// m_mvb_MVBEvent. Painting stays blank until the first package arrives.
        /// </summary>
        public VT612_Grundbild(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;

            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            // ce is kept so Dispose can remove the same handler later.
            ce = mvb;
            ce.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            vtime = DateTime.Now;

            uhrAußen = new ISphere(548, 118, 74);
            uhrInnengr = new ISphere(548, 118, 62);
            uhrInnenkl = new ISphere(548, 118, 69);
            uhrsec = new ISphere(548, 118, 60);
            uhrmin = new ISphere(548, 118, 60);
            uhrstd = new ISphere(548, 118, 45);
            uhrrest = new ISphere(548, 118, 10);

            center = new Point(548, 118);

            uhrAußenList = uhrAußen.PointList();
            uhrInnenklList = uhrInnenkl.PointList();
            uhrInnengrList = uhrInnengr.PointList();
            uhrminList = uhrmin.PointList();
            uhrstdList = uhrstd.PointList();
            uhrsecList = uhrsec.PointList();
            uhrrestList = uhrrest.PointList();

            // All four boxes draw empty until a units_list message sets the real count.
            unitCount = 0;
            UpdateKastenVisibility();

            SetBrightness(m_localstate.Brightness);


            // Asks the ZSG side for virtual time, unit list and tractive data; the answers arrive
            // as packages with IDs such as virtual_time, units_list and tractive_force_vehicle1.
            RequestZSGData("REQUEST_VIRTUAL_TIME");
            RequestZSGData("REQUEST_UNITS");
            RequestZSGData("REQUEST_TRACTIVE_DATA");

        }

        /// <summary>
        /// Unsubscribing with a new delegate works because delegates with the same target and
        /// method compare equal. Setting ce to null makes a second call skip the removal.
        /// </summary>
        public override void Dispose()
        {
            if (ce != null)
            {
                ce.MVBEvent -= new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);
                ce = null;
            }

            base.Dispose();
        }

        /// <summary>
        /// Both branches set BRIGHT to WhiteSmoke and BLACK to textColor. Inverse mode also uses
        /// textColor for DARK, while normal mode uses gray.
        /// </summary>
        public override void SetInverse(bool value)
        {
            base.SetInverse(value);

            if (inverse)
            {
                DARK = BLACK = textColor;
                BRIGHT = Color.WhiteSmoke;
            }
            else
            {
                BLACK = textColor;
                DARK = Color.Gray;
                BRIGHT = Color.WhiteSmoke;
            }
        }

        #region drawing functions

        /// <summary>
        /// Layer order matters: clock, outer box and scales, bar fills, then FillKasten2 borders
        /// and squares over the fills, then the target line and pointer on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (!completed) return;

            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // All coordinates below are fixed design coordinates; the scale transform maps them to
            // the control's current size.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;           
            // The drawing coordinates below are fixed design coordinates scaled by cf/cg.
            e.Graphics.ScaleTransform(this.cf, this.cg);

            // Reads the static count once so all four boxes in this paint use the same value. With
            // unitCount 2, boxes 1 and 2 are filled and boxes 3 and 4 draw as empty background.
            int units = unitCount;

            DrawUhr(e.Graphics);

            DrawKasten(e.Graphics);
            for (int i = 1; i <= 4; i++)
                FillKasten(e.Graphics, i, i <= units);
           
            // Runs after all fills so the sunken borders and slip squares are not painted over.
            FillKasten2(e.Graphics);
            DrawZugkraftSoll(e.Graphics);
        }


        /// <summary>
        /// Draws four stacked frames at x 468, each 160 wide (right edge 628), with the date in the
        /// top one. In the large frame it draws 60 ticks and the hour, minute and second hands.
        /// Each hand also gets a short tail drawn from the opposite point on the radius-10 circle.
        /// </summary>
        public void DrawUhr(Graphics pg)
        {
            BR185Control.DrawFrameET42x(ref pg, 468, 1, 160, 38, DisplayType.BR185, DARK, BRIGHT, inverse);
            string str = Misc.getDateString(vtime);
            Font font = new Font("Arial", 4F, FontStyle.Bold, GraphicsUnit.Millimeter);
            pg.DrawString(str, font, new SolidBrush(BLACK), 498, 12);

            BR185Control.DrawFrameET42x(ref pg, 468, 38, 160, 160, DisplayType.BR185, DARK, BRIGHT, inverse);
            BR185Control.DrawFrameET42x(ref pg, 468, 196, 160, 38, DisplayType.BR185, DARK, BRIGHT, inverse);
            BR185Control.DrawFrameET42x(ref pg, 468, 232, 160, 50, DisplayType.BR185, DARK, BRIGHT, inverse);

            str = localstate.ZugkraftGesammt + " kN";
            font = new Font("Arial", 4F, FontStyle.Bold, GraphicsUnit.Millimeter);

            Pen stricheln = new Pen(new SolidBrush(this.BLACK), 1);
            Pen ststrep = new Pen(new SolidBrush(Color.Red), 2);
            Pen bstri = new Pen(new SolidBrush(this.BLACK), 3);
            Pen dstri = new Pen(new SolidBrush(this.BLACK), 5);

            // äußerter Stricheln
            for (int i = 0; i < 60; i++)
            {
                // Every fifth tick runs from the radius-62 circle, and every fifteenth uses the
                // 3-pixel pen. The rest are short ticks from radius 69. All ticks end on radius 74
                // and are 6 degrees apart (index 6 * i).
                if (Math.IEEERemainder(Convert.ToDouble(i), 5) == 0)
                {
                    if (Math.IEEERemainder(Convert.ToDouble(i), 15) == 0)
                    {
                        pg.DrawLine(bstri, (Point)uhrInnengrList[6 * i], (Point)uhrAußenList[6 * i]);
                    }
                    else
                    {
                        pg.DrawLine(stricheln, (Point)uhrInnengrList[6 * i], (Point)uhrAußenList[6 * i]);
                    }
                }
                else
                {
                    pg.DrawLine(stricheln, (Point)uhrInnenklList[6 * i], (Point)uhrAußenList[6 * i]);
                }
            }

            //Stundenzeiger
            int stundenzeigerint = Convert.ToInt32(vtime.Hour);
            // 30 degrees per hour on a 12-hour dial, minus 90 so 12 o'clock lands at index 270
            // after wrapping. At 15:40 this gives 3 * 30 - 90 = 0, then adding 40 * 0.5 = 20 moves
            // the hand two thirds of the way toward 4.
            if (stundenzeigerint > 11)
            {
                stundenzeigerint = ((stundenzeigerint - 12) * 30) - 90;
            }
            else
            {
                stundenzeigerint = (stundenzeigerint * 30) - 90;
            }

            // Convert.ToInt32 rounds halves to even, so an odd minute's half degree rounds either
            // way. The largest result, 11:59, gives 240 + 30 = 270, which stays inside the list.
            stundenzeigerint += Convert.ToInt32(vtime.Minute * 0.5);

            // korrektur wenn stundenzeiger über null geht
            if (stundenzeigerint < 0)
            {
                // Only the 12 o'clock hour goes negative here, for example 0:10 gives -90 + 5 =
                // -85, which wraps to 275.
                stundenzeigerint = stundenzeigerint + 360;
            }

            // Opposite angle for the tail, for example 20 - 180 = -160, which wraps to 200.
            int stundenzeigerintrest = stundenzeigerint - 180;

            if (stundenzeigerintrest < 0)
            {
                stundenzeigerintrest = stundenzeigerintrest + 360;
            }

            // The hour hand uses the radius-45 list and the thick 5-pixel pen.
            pg.DrawLine(dstri, (Point)uhrstdList[stundenzeigerint], (Point)center);
            pg.DrawLine(dstri, (Point)uhrrestList[stundenzeigerintrest], (Point)center);

            // Minutenzeiger
            int minutenzeigerint = vtime.Minute * 6 - 90;

            // korrektur wenn minutenzeiger über null geht
            if (minutenzeigerint < 0)
            {
                minutenzeigerint = minutenzeigerint + 360;
            }

            // Minute 10 gives 10 * 6 - 90 = -30, which wraps to 330, and its tail is at 150.
            int minutenzeigerinrest = minutenzeigerint - 180;

            if (minutenzeigerinrest < 0)
            {
                minutenzeigerinrest = minutenzeigerinrest + 360;
            }

            pg.DrawLine(bstri, (Point)uhrminList[minutenzeigerint], (Point)center);
            pg.DrawLine(bstri, (Point)uhrrestList[minutenzeigerinrest], (Point)center);

            // Sekundenzeiger
            int sekundenzeigerint = vtime.Second * 6 - 90;

            // korrektur wenn sekundenzeiger über null geht
            if (sekundenzeigerint < 0)
            {
                sekundenzeigerint = sekundenzeigerint + 360;
            }

            int sekundenzeigerintrest = sekundenzeigerint - 180;

            if (sekundenzeigerintrest < 0)
            {
                sekundenzeigerintrest = sekundenzeigerintrest + 360;
            }

            pg.DrawLine(ststrep, (Point)uhrsecList[sekundenzeigerint], (Point)center);
            pg.DrawLine(ststrep, (Point)uhrrestList[sekundenzeigerintrest], (Point)center);
        }

        /// <summary>
        /// Draws the sunken outer box, the percent scales on both sides and the headings. It also
        /// draws the train number and the two right-hand value lines. The 0% line sits at y 260 and
        /// each percent is 2 pixels, so 100% is at y 60, matching the bars' top.
        /// </summary>
        public void DrawKasten(Graphics pg)
        {
            ControlPaint.DrawBorder3D(pg, 10, 10, 440, 339, Border3DStyle.Sunken);


            int differ = Math.Abs(localstate.FahrstufenSchalter - 15);

            Pen borderP_soll = new Pen(Color.DarkViolet, 4);
            Pen kraftP_soll = new Pen(Color.Violet, 4);
            Font font = new Font("Arial", 4F, FontStyle.Bold, GraphicsUnit.Millimeter);

            float verhaeltnis = 2f;
            int horizontalNull = 252; // De untere Gerade ist die Zeile für 0%; 
            for (int i = 0; i <= 100; i += 20)
            {
                if (i < 5)
                {
                    pg.DrawString(i.ToString(), font, new SolidBrush(BLACK), 42, horizontalNull - i * verhaeltnis);
                    pg.DrawString(i.ToString(), font, new SolidBrush(BLACK), 413, horizontalNull - i * verhaeltnis);
                }
                else if(i < 100)
                {
                    pg.DrawString(i.ToString(), font, new SolidBrush(BLACK), 36, horizontalNull - i * verhaeltnis);
                    pg.DrawString(i.ToString(), font, new SolidBrush(BLACK), 407, horizontalNull - i * verhaeltnis);
                }
                else
                {
                    pg.DrawString(i.ToString(), font, new SolidBrush(BLACK), 28, horizontalNull - i * verhaeltnis);
                    pg.DrawString(i.ToString(), font, new SolidBrush(BLACK), 400, horizontalNull - i * verhaeltnis);
                }

                // Smoothing is off for the 1-pixel ticks and dashes so they stay sharp; the mode
                // is restored after the loop.
                pg.SmoothingMode = SmoothingMode.None;
                Pen dottedPen  = new Pen(BLACK,1);
                dottedPen.DashPattern = new float[] { 2f, 2f };
                pg.DrawLine(new Pen(BLACK), 58, horizontalNull + 8 - i * verhaeltnis, 70, horizontalNull + 8 - i * verhaeltnis);
                pg.DrawLine(new Pen(BLACK), 387, horizontalNull + 8 - i * verhaeltnis, 399, horizontalNull + 8 - i * verhaeltnis);
                pg.DrawLine(dottedPen, 70, horizontalNull + 8 - i * verhaeltnis, 387, horizontalNull + 8 - i * verhaeltnis);
            }

            pg.DrawString("Getriebe", font, new SolidBrush(BLACK), 120, 23);
            pg.DrawString("Falschlage", font, new SolidBrush(BLACK), 263, 23);

            pg.DrawString("Soll %", font, new SolidBrush(Color.Violet), 28, 32);
            pg.DrawString("Ist %", font, new SolidBrush(GALRAVIO_BLUE), 390, 32);

            pg.DrawString("S/GI", font, new SolidBrush(BLACK), 25, 284);

            Pen lineP_1 = new Pen(BLACK, 1.5F);
            pg.DrawLine(lineP_1, 80, 291, 380, 291);
            pg.FillRectangle(Brushes.Cyan, 70, 312, 56, 21);


            // damit die Zahlen klarer aussehen
            pg.SmoothingMode = SMOOTHING_MODE;

            // Zugnummer wird mittig des Kastens dargstellt.
            if (localstate.Zugnummer != "<INIT>")
            {
                // Skipped while Zugnummer equals "<INIT>". Otherwise the text is centred on x 543
                // by subtracting half its measured width.
                string output = "Zug " + localstate.Zugnummer + "";
                SizeF stringWidth = pg.MeasureString(output, font);
                pg.DrawString(output, font, new SolidBrush(BLACK), 543 - stringWidth.Width / 2, 209);

            }

            float gefaelle = 0.0f;
            float zugkraft = 0.0f;
            float gefaelleinPromil = 0.0f;
            bool zugkraftIsInTonnen = false;

            // Rounds to one decimal and appends ",0" when the text has no comma, so a whole value
            // like 3 shows as "3,0" under a comma-decimal culture.
            double gf = Math.Round(gefaelle, 1);

            string outputGef = gf.ToString();
            if(!outputGef.Contains(","))
            {
                outputGef += ",0";
            }            

            SizeF rightSide = pg.MeasureString(outputGef, font);
            // Right-aligned on x 565 by subtracting the measured width; the unit text starts at
            // 565.
            pg.DrawString(outputGef, font, new SolidBrush(BLACK), 565 - rightSide.Width ,240);
            pg.DrawString("l", font, new SolidBrush(BLACK), 565, 240);
            pg.DrawString("l/km", font, new SolidBrush(BLACK), 565, 260);

            // In this branch the force text replaces the per-mille value on the second line and
            // the method returns early.
            if (zugkraftIsInTonnen)
            {
                outputGef = zugkraft.ToString();
                rightSide = pg.MeasureString(outputGef, font);
                pg.DrawString(outputGef, font, new SolidBrush(BLACK), 565 - rightSide.Width, 260);
                pg.DrawString("D", font, new SolidBrush(BLACK), 510, 260);
                return;
            }

            gf = Math.Round(gefaelleinPromil, 1);
            outputGef = gf.ToString();
            // Below speed 1 the second line shows "---,-" instead of a number.
            if (localstate.Geschwindigkeit < 1)
            {
                outputGef = "---,-";
            }

            rightSide = pg.MeasureString(outputGef, font);
            pg.DrawString(outputGef, font, new SolidBrush(BLACK), 565 - rightSide.Width, 260);
        }

        /// <summary>
        /// Returns the bar height in pixels: the magnitude of zugkraft times 200, capped at 200.
        /// The colour is changed to BRAKE_COLOR only when zugkraft is negative. Examples: -0.35
        /// gives 70 in brake colour, 1.3 gives 260 capped to 200, and 0 gives 0 with the caller's
        /// colour unchanged.
        /// </summary>
        private float GetZugkraftHeight(ref Color color)
        {
            float height;
            int maxHeight = 200;
            if (zugkraft < 0)
            {
                color = BRAKE_COLOR;
                height = -zugkraft * maxHeight;
            }
            else
            {
                height = zugkraft * maxHeight;
            }

            return Math.Min(200f, height);
        }

        /// <summary>
        /// tz is the unit number 1 to 4. A filled unit gets both bars coloured from the bottom (y
        /// 260 - height to 260) and background above. For tz 2 with height 70 the left bar sits at
        /// x 156, coloured from y 190 and background from 60 to 190. Unfilled units get full-height
        /// background.
        /// </summary>
        public void FillKasten(Graphics pg, int tz, bool fill)
        {
            Color color = ET42x_SharedData.GALRAVIO_BLUE_COLOR;
            float height = GetZugkraftHeight(ref color);
            Color fillcolor = Color.Beige;
            // Feststellung, in welchem Modus die Anzeige läuft
            if (inverse)
                fillcolor = GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK;
            else
                fillcolor = GALRAVIO.EBuLa.Tools.Misc.FILL_GRAY;            

            if (fill)
            {
                pg.FillRectangle(new SolidBrush(color), 70 + (tz - 1) * Kasten_diff, 200 - height + 60, 22, height);
                pg.FillRectangle(new SolidBrush(fillcolor), 70 + (tz - 1) * Kasten_diff, 60, 23, 200 - height);
                pg.FillRectangle(new SolidBrush(color), 103 + (tz - 1) * Kasten_diff, 200 - height + 60, 22, height);
                pg.FillRectangle(new SolidBrush(fillcolor), 103 + (tz - 1) * Kasten_diff, 60, 23, 200 - height);

                pg.FillRectangle(new SolidBrush(fillcolor), 70 + (tz - 1) * Kasten_diff, 60, 20, 200 - height);
                pg.FillRectangle(new SolidBrush(fillcolor), 103 + (tz - 1) * Kasten_diff, 60, 23, 200 - height);
            }
            else
            {
                pg.FillRectangle(new SolidBrush(fillcolor), 70 + (tz - 1) * Kasten_diff, 60, Kasten_breite, 200);
                pg.FillRectangle(new SolidBrush(fillcolor), 103 + (tz - 1) * Kasten_diff, 60, Kasten_breite, 200);
            }

            Font font = new Font("Arial", 4F, FontStyle.Bold, GraphicsUnit.Millimeter);

            string nr = "---/---";
            // Filled units show "00" + tz + "/50" + tz, for example "002/502"; empty units show
            // "---/---".
            if (fill)
                nr = "00" + tz + "/50" + tz;

            SizeF stringWidth = pg.MeasureString(nr, font);
            // Centres the label on 70 + (tz - 1) * 86 + 30.5, which is x 100.5 for unit 1. Unit
            // 1's label is always black; the others use textColor.
            float stringLeft = 70 + (tz - 1) * Kasten_diff - 9 + 39.5f - stringWidth.Width / 2;
            if (tz == 1)
                pg.DrawString(nr, font, Brushes.Black, stringLeft, 315);
            else
                pg.DrawString(nr, font, new SolidBrush(textColor), stringLeft, 315);

            // Background squares below both bars; FillKasten2 may paint slip colours over them
            // afterwards.
            pg.FillRectangle(new SolidBrush(fillcolor), 70 + (tz - 1) * Kasten_diff, 280, Kasten_breite, Kasten_breite);
            pg.FillRectangle(new SolidBrush(fillcolor), 103 + (tz - 1) * Kasten_diff, 280, Kasten_breite, Kasten_breite);
        }

        /// <summary>
        /// Draws sunken borders for all four units whatever unitCount is. When Sch_Schleuder or
        /// LM_Gleiten is set it colours every square under the bars. Sch_Schleuder takes precedence
        /// with blue; LM_Gleiten alone uses BRAKE_COLOR.
        /// </summary>
        public void FillKasten2(Graphics pg)
        {

            for (int i = 1; i <= 4; i++)
            {
                ControlPaint.DrawBorder3D(pg, 70 + (i - 1) * Kasten_diff, 60, 23, 200, Border3DStyle.Sunken);
                ControlPaint.DrawBorder3D(pg, 103 + (i - 1) * Kasten_diff, 60, 23, 200, Border3DStyle.Sunken);
                if (localstate.Sch_Schleuder || localstate.LM_Gleiten)
                {
                    Color color = BRAKE_COLOR;
                    if (localstate.Sch_Schleuder)
                        color = ET42x_SharedData.GALRAVIO_BLUE_COLOR;

                    // 22-pixel fills inside the 23-pixel borders drawn next, so the border edge
                    // stays visible.
                    pg.FillRectangle(new SolidBrush(color), 70 + (i - 1) * Kasten_diff, 280, 22, 22);
                    pg.FillRectangle(new SolidBrush(color), 103 + (i - 1) * Kasten_diff, 280, 22, 22);
                }

                ControlPaint.DrawBorder3D(pg, 70 + (i - 1) * Kasten_diff, 280, 23, 23, Border3DStyle.Sunken);
                ControlPaint.DrawBorder3D(pg, 103 + (i - 1) * Kasten_diff, 280, 23, 23, Border3DStyle.Sunken);
            }

            ControlPaint.DrawBorder3D(pg, 191, 20, 69, 23, Border3DStyle.Sunken);
        }

        /// <summary>
        /// Draws a violet line across all boxes (x 60 to 395) at y 259 - height, with a filled
        /// triangle whose tip is at x 73 and whose base is 18 to the left, spanning ±10. With
        /// height 70 the line sits at y 189. The colour from GetZugkraftHeight is not used here.
        /// </summary>
        public void DrawZugkraftSoll(Graphics pg)
        {
            Color color = Color.Black;
            float height = GetZugkraftHeight(ref color);

            Pen p = new Pen(Color.Violet, 4);
            p.DashCap = DashCap.Triangle;
            p.EndCap = LineCap.Triangle;
            p.StartCap = LineCap.Triangle;
            pg.SmoothingMode = SmoothingMode.None;

            PointF[] dreieck = new PointF[3];
            dreieck[0] = new PointF(70 + 3, 200 - height + 60 - 1);
            dreieck[1] = new PointF(70 + 3 - 18, 200 - height + 60 - 1 - 10);
            dreieck[2] = new PointF(70 + 3 - 18, 200 - height + 60 - 1 + 10);

            pg.DrawLine(p, 60, 200 - height + 60 - 1, 395, 200 - height + 60 - 1);
            pg.FillPolygon(Brushes.Violet, dreieck);

            pg.SmoothingMode = SMOOTHING_MODE;
            Font font = new Font("Arial", 6F, FontStyle.Bold, GraphicsUnit.Millimeter);

            // Negative force colours Bremsen with BRAKE_COLOR, and positive force colours Fahren
            // blue. Zero leaves both in textColor.
            Color fahren = textColor, bremsen = textColor;
            if (zugkraft < 0)
                bremsen = BRAKE_COLOR;
            else if (zugkraft > 0)
                fahren = ET42x_SharedData.GALRAVIO_BLUE_COLOR;

            pg.DrawString("Fahren", font, new SolidBrush(fahren), 470, 290);
            pg.DrawString("Bremsen", font, new SolidBrush(bremsen), 470, 320);
        }




        #endregion

        #region MVB EVENT

        /// <summary>
        /// completed is set before the target filter, so any package, even one dropped next,
        /// enables painting. Targets other than broadcast, mfd, ccd and tdd are dropped. Exceptions
        /// from the handlers, for example a failed cast of package.Data, are shown in a message box
        /// with their stack trace.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            completed = true;

            string source = package.Source.ToLower();
            string target = package.Target.ToLower();

            if ((target != "broadcast") &&
                (target != "mfd") &&
                (target != "ccd") &&
                (target != "tdd"))
                return;

            try
            {
                // Broadcasts from tcp are consumed here with no action, so they never reach
                // OtherMessageReceived.
                if ((target == "broadcast") && (source == "tcp"))

                { }
                else if (((target == "mfd") || (target == "ccd")) && (source == "lzb_pzb"))
                {
                    LZB_PZBMessageReceived(package);
                }
                else if (((target == "broadcast") || (target == "mfd") || (target == "ccd")) && (source == "zsg"))
                {
                    ZSGMessageReceived(package);
                }
                else if (target == "broadcast")
                {
                    OtherMessageReceived(package);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }


        /// <summary>
        /// The ID-to-case dictionary lives in Program.ls and is built on the first ZSG message by
        /// whichever instance gets it first, then reused. IDs not in the dictionary are ignored.
        /// Each case casts package.Data directly, so a mismatched type throws to m_mvb_MVBEvent.
        /// </summary>
        private void ZSGMessageReceived(MVBPackage package)
        {
            string[] buffer;
            int count;
            string[] split;

            if (package.ID == null)
                return;

            int stateToSet;
            if (Program.ls == null)
            {
                Dictionary<string, int> stringSwitch = new Dictionary<string, int>(10);
                stringSwitch.Add("new_train_number", 0);
                stringSwitch.Add("new_dsk_state", 1);
                stringSwitch.Add("connected", 2);
                stringSwitch.Add("tractive_force_vehicle1", 3);
                stringSwitch.Add("virtual_time", 4);
                stringSwitch.Add("energy_consumption_positive", 5);
                stringSwitch.Add("energy_consumption_negative", 6);
                stringSwitch.Add("kilometrage", 7);
                stringSwitch.Add("kilometrageTrip", 8);
                stringSwitch.Add("units_list", 9);
                Program.ls = stringSwitch;
            }
            if (Program.ls.TryGetValue(package.ID, out stateToSet))
            {
                switch(stateToSet)
                {
                    case 0:
                        // No Invalidate here, so a new train number appears only at the next
                        // repaint, for example after a force or time update.
                        localstate.Zugnummer = (string)package.Data;
                        break;
                    case 1:
                        localstate.DSK_Gesperrt = (bool)package.Data;
                        break;
                    case 2:
                        break;
                    case 3:
                        zugkraft = (float)package.Data;
                        Invalidate();
                        break;
                    case 4:
                        vtime = (DateTime)package.Data;
                        Invalidate();
                        break;
                    case 5:
                        localstate.EnergieverbrauchPos = (float)package.Data;
                        break;
                    case 6:
                        localstate.EnergieverbrauchNeg = (float)package.Data;
                        break;
                    case 7:
                        break;
                    case 8:
                        break;
                    case 9:
                        // unitCount is set before any parsing, so it changes even if a later
                        // Enum.Parse throws. "VT612|a#VT611|b" gives 2 units. Only the first four
                        // fields set tz1..tz4; more fields raise the count, but OnPaint still
                        // draws four boxes. An empty string yields one empty field, and Enum.Parse
                        // then throws.
                        buffer = ((string)package.Data).Split('#');
                        unitCount = buffer.Length;
                        UpdateKasten(buffer);
                        count = 1;
                        foreach (string str in buffer)
                        {
                            split = str.Split('|');
                            switch (count)
                            {
                                case 1:
                                    tz1 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                    break;
                                case 2:
                                    tz2 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                    break;
                                case 3:
                                    tz3 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                    break;
                                case 4:
                                    tz4 = (DisplayType)Enum.Parse(typeof(DisplayType), split[0]);
                                    break;
                            }
                            count++;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Position 1 to 4 maps to "612" when that unit's type is VT612 and "611" for any other
        /// type. Other positions return an empty string.
        /// </summary>
        private string GetTrainType(int pos)
        {
            switch (pos)
            {
                case 1:
                    if (tz1 == DisplayType.VT612)
                        return "612";
                    else
                        return "611";
                case 2:
                    if (tz2 == DisplayType.VT612)
                        return "612";
                    else
                        return "611";
                case 3:
                    if (tz3 == DisplayType.VT612)
                        return "612";
                    else
                        return "611";
                case 4:
                    if (tz4 == DisplayType.VT612)
                        return "612";
                    else
                        return "611";
                default:
                    return "";
            }
        }

        private void UpdateKasten(string[] list)
        {
        }

        private void UpdateKastenVisibility()
        {
        }

        private void LZB_PZBMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                default:
                    break;
            }
        }

        private void OtherMessageReceived(MVBPackage package)
        {
            switch (package.ID)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// Marks only the given ValueBevel among the direct child controls as selected and clears
        /// the rest; null clears all of them.
        /// </summary>
        private void SetSelectedButton(ValueBevel selectedButton)
        {
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is ValueBevel)
                {
                    if (selectedButton != null && ctrl == selectedButton)
                        ((ValueBevel)ctrl).Selected = true;
                    else
                        ((ValueBevel)ctrl).Selected = false;
                }
            }
        }
        #endregion

        #region button pressed
        /// <summary>
        /// B2, B3 and B6 switch to VT612 modules, and ST, V_EQ_0 and V_GR_0 to BR145_146 fault
        /// modules. The action name is "SWITCH_TO_MODULE_" plus the type's full name. V_EQ_0 and
        /// V_GR_0 open the same module and differ only in the last argument, false or true. Inverse
        /// and Brightness are passed on as button events; the listed keys do nothing.
        /// </summary>
        public override void Button_Pressed(ButtonType type)
        {
            switch (type)
            {
                case ButtonType.B2:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Zugziel).ToString(), true);
                    break;
                case ButtonType.B3:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Zugnummer).ToString(), true);
                    break;
                case ButtonType.B6:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(VT612_Bremszustand).ToString(), true);
                    break;
               case ButtonType.ST:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungListe).ToString(), true);
                    break;
                case ButtonType.V_EQ_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, false);
                    break;
                case ButtonType.V_GR_0:
                    FirePerformActionEvent("SWITCH_TO_MODULE_" + typeof(BR145_146_StoerungAbhilfe).ToString(), true, null, true);
                    break;

                case ButtonType.Inverse:
                case ButtonType.Brightness:
                    this.FireFireButtonEvent(type);
                    break;

                case ButtonType.B0:
                case ButtonType.B1:
                case ButtonType.B4:
                case ButtonType.B5:
                case ButtonType.B7:
                case ButtonType.B8:
                case ButtonType.B9:
                case ButtonType.Up:
                case ButtonType.Down:
                case ButtonType.Left:
                case ButtonType.Right:
                case ButtonType.E:
                case ButtonType.C:
                case ButtonType.Dot:
                case ButtonType.SW:
                case ButtonType.I:
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Ten entries, each holding up to three lines of softkey text; the last entry is blank.
        /// </summary>
        public override List<Tuple<string, string, string>> GetSoftkeyText()
        {
            List<Tuple<string, string, string>> result = new List<Tuple<string, string, string>>(10);
            result.Add(new Tuple<string, string, string>("Tür", "", ""));
            result.Add(new Tuple<string, string, string>("Zug-", "ziel", ""));
            result.Add(new Tuple<string, string, string>("Zug-", "Nr.", ""));
            result.Add(new Tuple<string, string, string>("WD", "", ""));
            result.Add(new Tuple<string, string, string>("Anz", "PW", ""));
            result.Add(new Tuple<string, string, string>("B", "", ""));
            result.Add(new Tuple<string, string, string>("V/A", "", ""));
            result.Add(new Tuple<string, string, string>("WC", "NSP", ""));
            result.Add(new Tuple<string, string, string>("Sch", "", ""));
            result.Add(new Tuple<string, string, string>("", "", ""));

            return result;
        }
        
        /// <summary>
        /// Standard designer disposal: frees components when disposing and it exists, then lets the
        /// base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The 630 x 422 design size holds the fixed drawing coordinates, whose clock frames reach
        /// x 628.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VT612_Grundbild
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Name = "VT612_Grundbild";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);
        }

        #endregion


        /// <summary>
        /// Always true for this screen.
        /// </summary>
        public override bool ShowStatusLine { get { return true; } }




    }
}
