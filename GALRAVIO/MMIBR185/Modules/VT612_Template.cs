/*
 * Paints an analog clock with a date field into the right-hand column of a 630x422 WinForms
 * control, and places two value bevels below it. The constructor builds point rings around one
 * shared center, and DrawUhr later picks points from these rings by angle. OnPaint turns on
 * anti-aliasing and applies the cf/cg scale before calling DrawUhr. DrawUhr draws the frames, the
 * date of vtime, 60 tick marks, and the hour, minute and second hands, each with a short stub on
 * the opposite side of the center. The colors used in painting come from SetInverse.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Vorlage für die VT612-Anzeigen mit Uhr und Datum
    /// </summary>
    public class VT612_Template : GALRAVIO_EControl, NeedsDisplayType
    {
        #region CONST
        protected const int Kasten_inner_diff = 33;
        protected const int Kasten_diff = 86;
        protected const int Kasten_breite = 23;
        #endregion

        #region fields
        protected Color GALRAVIO_BLUE;
        protected Color GALRAVIO_ORANGE;

        /// <summary>
        /// Only SetInverse assigns these here. BLACK is used for the date text, tick marks and
        /// hands, and DARK and BRIGHT are passed to the frame drawing.
        /// </summary>
        protected Color BLACK, BRIGHT, DARK;

        /// <summary>
        /// This is the instant that DrawUhr shows. The constructor sets it once to the current
        /// time, so the clock shows whatever vtime holds at paint time.
        /// </summary>
        protected System.DateTime vtime;
        protected DIAGNOSEState localstate;

        /// <summary>
        /// DisplayTypen
        /// </summary>
        protected MVBDevice.DisplayType tz1, tz2, tz3, tz4;


        /// <summary>
        /// Every ring shares one center, and its radius fixes where a tick starts or ends or how
        /// long a hand is: 74 outer, 69 and 62 tick starts, 60 for the minute and second hands, 45
        /// for the hour hand, and 10 for the counter-stubs.
        /// </summary>
        protected ISphere uhrsec, uhrmin, uhrstd, uhrInnengr, uhrInnenkl, uhrAußen, uhrrest;

        protected Point center;
        /// <summary>
        /// DrawUhr reads these lists by angle at indices up to 359, so each list must hold at least
        /// 360 points.
        /// </summary>
        protected ArrayList uhrAußenList, uhrInnenklList, uhrInnengrList, uhrminList, uhrstdList, uhrsecList, uhrrestList;

        private System.ComponentModel.IContainer components;
        protected GALRAVIO.MMIBR185.Modules.ValueBevel vBHeader1;
        protected GALRAVIO.MMIBR185.Modules.ValueBevel vBHeader2;
        #endregion

        /// <summary>
        /// Konstruktor; wird für den XML-Designer benötigt.
        /// </summary>
        public VT612_Template()
            : this(null, new DIAGNOSEState(), Color.Empty, Color.Empty)
        {
        }

        /// <summary>
        /// Konstruktor, der vom Displaytest und der Fahrzeugsteuerung aufgerufen wird
        /// </summary>
        public VT612_Template(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
            : this(mvb, localstate, GALRAVIO_BLUE, GALRAVIO_ORANGE, null)
        {
        }
        protected PointF scale = new PointF(1, 1);
        public VT612_Template(MVB.MVB mvb, DIAGNOSEState localstate, Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE, object args)
            : base(mvb, localstate)
        {
            InitializeComponent();
            // Double buffering keeps the repaint that redraws every hand from flickering.
            this.DoubleBuffered = true;

            this.localstate = localstate;

            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;

            this.ce = mvb;
            vtime = System.DateTime.Now;
            uhrAußen = new ISphere(548, 118, 74);
            uhrInnengr = new ISphere(548, 118, 62);
            uhrInnenkl = new ISphere(548, 118, 69);
            uhrsec = new ISphere(548, 118, 60);
            uhrmin = new ISphere(548, 118, 60);
            uhrstd = new ISphere(548, 118, 45);
            uhrrest = new ISphere(548, 118, 10);
            // This is the middle of the clock frame drawn in DrawUhr: 468+160/2=548 and
            // 38+160/2=118. An outer radius of 74 keeps the ring inside the frame's 80-pixel half
            // width.
            center = new Point(548, 118);
            uhrAußenList = uhrAußen.PointList();
            uhrInnenklList = uhrInnenkl.PointList();
            uhrInnengrList = uhrInnengr.PointList();
            uhrminList = uhrmin.PointList();
            uhrstdList = uhrstd.PointList();
            uhrsecList = uhrsec.PointList();
            uhrrestList = uhrrest.PointList();
            // unitCount is static, so building any instance resets it to 0 for all instances.
            unitCount = 0;
            SetBrightness(m_localstate.Brightness);


        }

        /// <summary>
        /// In inverse mode DARK and BLACK both become textColor. Otherwise DARK is gray, and BRIGHT
        /// is WhiteSmoke in both cases.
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

        /// <summary>
        /// Zeichnen der Uhr
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // All coordinates in DrawUhr are fixed pixel values, so the scale has to be set before
            // they are drawn.
            e.Graphics.ScaleTransform(cf, cg);
            DrawUhr(e.Graphics);

        }
        protected static System.Drawing.Drawing2D.SmoothingMode SMOOTHING_MODE = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        protected static int unitCount = 4;

        protected void DrawUhr(Graphics pg)
        {
            //Datumsfeld
            BR185Control.DrawFrameET42x(ref pg, 468, 1, 160, 38, GALRAVIO.MVBDevice.DisplayType._24_zu_tags_dunkel, DARK, BRIGHT, inverse);
            String StrTime = GALRAVIO.EBuLa.Tools.Misc.getDateString(vtime);
            Font myFont = new Font("Arial", 4, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);
            pg.DrawString(StrTime, myFont, new SolidBrush(BLACK), 498, 12);

            // The clock, middle and bottom frames each start one or two pixels above the end of
            // the frame before them, so their edges overlap.
            BR185Control.DrawFrameET42x(ref pg, 468, 38, 160, 160, GALRAVIO.MVBDevice.DisplayType._24_zu_tags_dunkel, DARK, BRIGHT, inverse);
            BR185Control.DrawFrameET42x(ref pg, 468, 196, 160, 38, GALRAVIO.MVBDevice.DisplayType._24_zu_tags_dunkel, DARK, BRIGHT, inverse);
            BR185Control.DrawFrameET42x(ref pg, 468, 232, 160, 50, GALRAVIO.MVBDevice.DisplayType._24_zu_tags_dunkel, DARK, BRIGHT, inverse);
            //Leistungsanzeige 
            String rr = localstate.ZugkraftGesammt.ToString() + " kN";
            myFont = new Font("Arial", 4, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Millimeter);

            Pen st1 = new Pen(new SolidBrush(BLACK), 1f);
            Pen st2 = new Pen(new SolidBrush(Color.Red), 2f);
            Pen st3 = new Pen(new SolidBrush(BLACK), 3f);
            Pen st5 = new Pen(new SolidBrush(BLACK), 5f);

            //Ziffernblatt
            for (int j = 0; j < 60; j++)
            {
                // For whole numbers these remainder tests mean divisibility. Every 15th mark (j =
                // 0, 15, 30, 45) is a thick long tick from radius 62, every other 5th mark is a
                // thin long tick, and the rest are short ticks from radius 69.
                if (Math.IEEERemainder(j, 5) == 0)
                {
                    if (Math.IEEERemainder(j, 15) == 0)
                        pg.DrawLine(st3, (Point)uhrInnengrList[6 * j], (Point)uhrAußenList[6 * j]);
                    else
                        pg.DrawLine(st1, (Point)uhrInnengrList[6 * j], (Point)uhrAußenList[6 * j]);
                }
                else
                    pg.DrawLine(st1, (Point)uhrInnenklList[6 * j], (Point)uhrAußenList[6 * j]);

            }
            // The -90 offset maps 12 o'clock to index 270. For 14:30, (14-12)*30-90 = -30, plus 15
            // for the minutes gives -15, and adding 360 gives index 345.
            int stdwert = vtime.Hour;
            if (stdwert > 11)
            {
                stdwert = (stdwert - 12) * 30 - 90;
            }
            else
            {
                stdwert = stdwert * 30 - 90;
            }
            // Convert.ToInt32 rounds halves to even, so minute 1 adds 0 and minute 3 adds 2. At
            // 11:59 the sum is 240+30=270, which stays below 360.
            stdwert = stdwert + System.Convert.ToInt32(vtime.Minute * 0.5);
            if (stdwert < 0) stdwert += 360;
            // The stub index is the hand's angle minus 180, wrapped into 0..359. In the 14:30
            // example this is 165.
            int stdwert2 = stdwert - 180;
            if (stdwert2 < 0) stdwert2 += 360;
            pg.DrawLine(st5, (Point)uhrstdList[stdwert], center);
            pg.DrawLine(st5, (Point)uhrrestList[stdwert2], center);
            // For minute 0, -90 becomes 270, and minute 59 gives 264, so the index never reaches
            // 360.
            stdwert = vtime.Minute * 6 - 90;
            if (stdwert < 0) stdwert += 360;
            stdwert2 = stdwert - 180;
            if (stdwert2 < 0) stdwert2 += 360;
            pg.DrawLine(st3, (Point)uhrminList[stdwert], center);
            pg.DrawLine(st3, (Point)uhrrestList[stdwert2], center);
            // Seconds use the same 6-degree step and -90 offset as the minutes.
            stdwert = vtime.Second * 6 - 90;
            if (stdwert < 0) stdwert += 360;
            stdwert2 = stdwert - 180;
            if (stdwert2 < 0) stdwert2 += 360;
            pg.DrawLine(st2, (Point)uhrsecList[stdwert], center);
            pg.DrawLine(st2, (Point)uhrrestList[stdwert2], center);

        }
        /// <summary>Releases the unmanaged resources used by the Control and
        /// optionally releases the managed resources.</summary>
        /// <param name="disposing">true to release both managed and unmanaged
        /// resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called explicitly and components has
            // been set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This is designer layout: two 148x30 bevels at x 466, placed at y 291 and 320, below the
        /// bottom frame, which ends at about y 282.
        /// </summary>
        private void InitializeComponent()
        {
            this.vBHeader1 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.vBHeader2 = new GALRAVIO.MMIBR185.Modules.ValueBevel();
            this.SuspendLayout();
            // 
            // vBHeader1
            // 
            this.vBHeader1.Blinking = false;
            this.vBHeader1.BlinkingInterval = 500;
            this.vBHeader1.DimControl = true;
            this.vBHeader1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHeader1.Image = null;
            this.vBHeader1.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHeader1.LineBreakStep = 10;
            this.vBHeader1.Location = new System.Drawing.Point(466, 291);
            this.vBHeader1.Name = "vBHeader1";
            this.vBHeader1.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBHeader1.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBHeader1.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHeader1.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHeader1.Selected = false;
            this.vBHeader1.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBHeader1.Size = new System.Drawing.Size(148, 30);
            this.vBHeader1.Style = WinFormsControls.BevelStyle.Flat;
            this.vBHeader1.TabIndex = 247;
            this.vBHeader1.Text = "valueBevel2";
            this.vBHeader1.Value = "XXX";
            this.vBHeader1.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // vBHeader2
            // 
            this.vBHeader2.Blinking = false;
            this.vBHeader2.BlinkingInterval = 500;
            this.vBHeader2.DimControl = true;
            this.vBHeader2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vBHeader2.Image = null;
            this.vBHeader2.ImageSize = new System.Drawing.Size(0, 0);
            this.vBHeader2.LineBreakStep = 10;
            this.vBHeader2.Location = new System.Drawing.Point(466, 320);
            this.vBHeader2.Name = "vBHeader2";
            this.vBHeader2.OverrideLineColor = System.Drawing.Color.Empty;
            this.vBHeader2.OverrideLineSide = WinFormsControls.Border3DSideExt.All;
            this.vBHeader2.OverrideSelectedColor = System.Drawing.Color.Empty;
            this.vBHeader2.OverrideTextColor = System.Drawing.Color.Empty;
            this.vBHeader2.Selected = false;
            this.vBHeader2.Shape = System.Windows.Forms.Border3DSide.All;
            this.vBHeader2.Size = new System.Drawing.Size(148, 30);
            this.vBHeader2.Style = WinFormsControls.BevelStyle.Flat;
            this.vBHeader2.TabIndex = 246;
            this.vBHeader2.Text = "valueBevel34";
            this.vBHeader2.Value = "YYY";
            this.vBHeader2.ValueAlignment = GALRAVIO.MMIBR185.Modules.ValueBevelTextAlignment.Left;
            // 
            // VT612_Template
            // 
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.vBHeader1);
            this.Controls.Add(this.vBHeader2);
            this.Name = "VT612_Template";
            this.Size = new System.Drawing.Size(630, 422);
            this.ResumeLayout(false);

        }
    }
}
