/*
 * A Windows Forms control that draws a fixed-layout panel. From top to bottom it shows a "Zug"
 * header with the vehicle position, two vehicle numbers, a centred destination, a vertical bar for
 * the actual traction value, two Mg boxes, a voltage line, a 0 to 100 percent scale and an arrow
 * for the setpoint. Every property setter and Set method stores its value and calls Invalidate.
 * OnPaint then applies the stored scale and DrawKasten repaints everything from the fields.
 * Negative actual or set values switch the bar or arrow from blue to orange and are drawn by their
 * magnitude.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace GALRAVIO.MMIBR185.Modules
{
    public class Talent2_Kasten_Zugkraft : UserControl, ScalableControl,IsInversableControl,IsBrightnessControl,IsColorControl
    {
        private float scaleX = 1;
        private float scaleY = 1;
        /// <summary>
        /// Actual traction value shown by the bar; its sign picks the bar colour and its magnitude
        /// sets the bar height.
        /// </summary>
        private float zugkraftIst = 0;

        /// <summary>
        /// Setpoint shown by the arrow beside the bar; a negative value turns the arrow orange.
        /// </summary>
        private float zugkraftSollwert = 0;

        /// <summary>
        /// Printed in the header as "Zug " followed by this number.
        /// </summary>
        private int tz = 0;

        private bool inverse = false;

        private float schnellbremskraft = 120.0f;

        private bool isSchnellbremsung = false;

        private bool hasMgBrake = false;

        private int m_brightness = 15;

        private string fzgNr1 = "442.001";
        private string fzgNr2 = "442.501";
        
        private string spannung = "15.0 kV";
        
        private string fisZiel = "Koblenz Hbf";

        /// <summary>
        /// Bar and arrow colours, copied from BR185Control and replaceable through
        /// SetGALRAVIOColors.
        /// </summary>
        private Color GALRAVIO_BLUE = BR185Control.GALRAVIO_BLUE;
        private Color GALRAVIO_ORANGE = BR185Control.GALRAVIO_ORANGE;
        
        private Color DARK = GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK_NEW;
        private Color BRIGHT = Color.WhiteSmoke;
        private Color BLACK = GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK_NEW;

        private SmoothingMode SMOOTHING_MODE = SmoothingMode.AntiAlias;

        private System.ComponentModel.IContainer components = null;

        public Talent2_Kasten_Zugkraft()
        {
            this.InitializeComponent();
            this.BLACK = EBuLa.Tools.Misc.FILL_BLACK_NEW;
            this.DARK = EBuLa.Tools.Misc.FILL_BLACK_NEW;
            this.BRIGHT = Color.WhiteSmoke;
            this.GALRAVIO_BLUE = BR185Control.GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = BR185Control.GALRAVIO_ORANGE;
            // Each property change repaints the whole panel, so double buffering keeps the redraw
            // from flickering.
            this.DoubleBuffered = true;
        }

        public void SetColors(Color foreColor, Color backColor,Color textColor)
        {
        }

        /// <summary>
        /// Replaces the colours used for positive and negative bar and arrow values, then repaints.
        /// </summary>
        public void SetGALRAVIOColors(Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
        {
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.GALRAVIO_ORANGE = GALRAVIO_ORANGE;
            this.Invalidate();
        }

        #region public properties
        public int Fahrzeugposition
        {
            get { return this.tz; }
            set { this.tz = value; this.Invalidate(); }
        }

        public string FahrzeugNummer1
        {
            get { return this.fzgNr1; }
            set { this.fzgNr1 = value; this.Invalidate(); }
        }

        public string FahrzeugNummer2
        {
            get { return this.fzgNr2; }
            set { this.fzgNr2 = value; this.Invalidate(); }
        }

        public bool HatMgBremse
        {
            get { return this.hasMgBrake; }
            set { this.hasMgBrake = value; this.Invalidate(); }
        }

        public string ZugZiel
        {
            get { return this.fisZiel; }
            set { this.fisZiel = value; this.Invalidate(); }
        }
        #endregion

        /// <summary>
        /// Stored factors are applied in OnPaint, so DrawKasten always works in unscaled units,
        /// with the frame spanning 119 by 344.
        /// </summary>
        public void SetScale(float x, float y)
        {
            this.scaleX = x;
            this.scaleY = y;
            this.Invalidate();
        }

        public void SetBrightness(int value)
        {
            m_brightness = value;
            this.Invalidate();
        }

        public virtual void SetInverse(bool value)
        {
            this.inverse = value;
            this.Invalidate();
        }

        public float Zugkraft { get { return this.zugkraftIst; } set { this.zugkraftIst = value; this.Invalidate(); } }
        public float ZugkraftSollwert { get { return this.zugkraftSollwert; } set { this.zugkraftSollwert = value; this.Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Scaling comes before any drawing, so every fixed coordinate below is stretched by
            // scaleX and scaleY.
            e.Graphics.ScaleTransform(this.scaleX, this.scaleY);
            this.DrawKasten(e.Graphics);
        }

        public void DrawKasten(Graphics pg)
        {
            Color tempDarkColor = this.DARK;
            Color tempBlackColor = this.BLACK;

            // In inverse mode, text, ticks and the arrow outline are drawn in WhiteSmoke instead
            // of the dark fill colour.
            if (this.inverse == true)
            {
                tempDarkColor = Color.WhiteSmoke;
                tempBlackColor = Color.WhiteSmoke;
            }
            Color tempGALRAVIO_BLUE = GALRAVIO_BLUE;

            Pen frame = new Pen(Color.Gray);
            if (this.inverse)
            {
                frame = new Pen(Color.WhiteSmoke);
            }
            SolidBrush tempBlackBrush = new SolidBrush(tempBlackColor);
            float ist = this.zugkraftIst;
            float soll = this.zugkraftSollwert;

            Color GALRAVIO_ORANGE_OFF = Color.FromArgb(91, 60, 0);

            // A negative actual value is drawn in orange, or in a dim orange in inverse mode, and
            // then flipped to its magnitude so the bar still grows upward.
            if (ist < 0)
            {
                tempGALRAVIO_BLUE = GALRAVIO_ORANGE;
                if (this.inverse == true) tempGALRAVIO_BLUE = GALRAVIO_ORANGE_OFF;
                ist = -ist;
            }

            pg.DrawRectangle(frame, 0, 0, 119, 344);
            Font f = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);

            //Fzg
            pg.DrawString("Zug " + tz.ToString(), f, tempBlackBrush, 33, 5);
            pg.DrawLine(frame, 0, 30, 119, 30);

            f = new Font("Arial", 3.7f, FontStyle.Bold, GraphicsUnit.Millimeter);
            pg.DrawString(this.fzgNr1, f, tempBlackBrush, 3, 33);
            pg.DrawString(this.fzgNr2, f, tempBlackBrush, 61, 33);
            pg.DrawLine(frame, 59, 30, 59, 50);

            pg.DrawLine(frame, 0, 50, 119, 50);

            // Centres the destination on x = 59 by moving left by half its measured width; the
            // voltage text below is centred the same way.
            SizeF textSize = pg.MeasureString(fisZiel, f);
            pg.DrawString(fisZiel, f, tempBlackBrush, 59 - textSize.Width / 2.0f, 53);


            pg.DrawLine(frame, 0, 70, 119, 70);

            // 1.45 units per value, capped at 145, so 100 or more fills the outline from y = 90 to
            // 235. For example, ist = -40 becomes 40, which gives 58 units, and the orange fill
            // then spans y = 177 to 235.
            float temp = ist * 1.45f;
            if (temp > 145)
                temp = 145;
            pg.FillRectangle(new SolidBrush(tempGALRAVIO_BLUE), 45, 235 - temp, 45, temp);
            pg.DrawRectangle(frame, 45, 90, 45, 145);
            
            //Motorgeneratorbremse
            pg.DrawRectangle(frame, 28, 243, 26, 18);
            pg.DrawString("Mg", f, tempBlackBrush, 28, 244);
            pg.DrawRectangle(frame, 64, 243, 26, 18);
            pg.DrawString("Mg", f, tempBlackBrush, 64, 244);

            //Spannungsanzeige
            pg.DrawLine(frame, 0, 270, 119, 270);
            textSize = pg.MeasureString(this.spannung, f);
            pg.DrawString(this.spannung, f, tempBlackBrush, 59 - textSize.Width / 2.0f, 273);
            pg.DrawLine(frame, 0, 290, 119, 290);
 
            //TextSkalierung
            f = new Font("Arial", 3.0f, FontStyle.Bold, GraphicsUnit.Millimeter);
            pg.DrawString("%", f, tempBlackBrush, 20, 70);

            // The scale uses the same geometry as the bar: value 0 sits at 165 + 70 = 235, the bar
            // bottom, and value 100 sits at 235 - 145 = 90, the bar top.
            int zkStartLeft = 19;
            int zkHoeheNull = 165;
            float faktor;
            faktor = 1.45f;

            //Skala
            int i = 0;
            // Steps through 0 to 100 in fives. Multiples of ten get a label and a tick from x = 39
            // to 44; the others get only a short tick from 42 to 44.
            for (; i < 105; i += 5)
            {
                if (System.Math.IEEERemainder(i, 10) == 0)
                {
                    // Labels move left as they gain digits: x = 31 for "0", 25 for two digits and
                    // 19 for "100". Each label is drawn 8 units above its tick (62 against 70) so
                    // the text sits roughly level with it.
                    if(i <= 0)
                        pg.DrawString(i.ToString(), f, tempBlackBrush, zkStartLeft + 12, 62 + (zkHoeheNull - i * faktor));
                    else if( i < 100)
                        pg.DrawString(i.ToString(), f, tempBlackBrush, zkStartLeft + 6, 62 + (zkHoeheNull - i * faktor));
                    else
                        pg.DrawString(i.ToString(), f, tempBlackBrush, zkStartLeft, 62 + (zkHoeheNull - i * faktor));

                    pg.DrawLine(new Pen(tempDarkColor), zkStartLeft + 20, 70 + (zkHoeheNull - i * faktor), zkStartLeft + 20 + 5, 70 + (zkHoeheNull - i * faktor));
                }
                else
                {
                    // Anti-aliasing is switched off only for the short tick and then restored to
                    // the class's AntiAlias setting.
                    pg.SmoothingMode = SmoothingMode.None;
                    pg.DrawLine(new Pen(tempDarkColor), zkStartLeft + 20 + 3, 70 + (zkHoeheNull - i * faktor), zkStartLeft + 20 + 5, 70 + (zkHoeheNull - i * faktor));
                    pg.SmoothingMode = SMOOTHING_MODE;
                }
            }
 
            //Zugkraftpfeil
            int pfeilLaengeZugkraft = 0;
            // The arrow offset is |soll| × 1.45, rounded by Convert.ToInt32 and capped at 145. For
            // example, soll = 80 gives 116, so the tip sits at y = 165 - 116 + 70 = 119, level
            // with the 80 tick.
            pfeilLaengeZugkraft = System.Math.Min(145, Convert.ToInt32(Math.Abs(soll) * faktor));
            Brush tempBrush = new SolidBrush(GALRAVIO_BLUE);
            // The arrow colour depends only on the sign of the setpoint; unlike the bar, it has no
            // inverse-mode variant.
            if (soll < 0)
            {
                tempBrush = new SolidBrush(GALRAVIO_ORANGE);
            }

            int zkHoehe = 165;


            // Linker Pfeil
            int pfeilX = 48;

            // The arrow points right. Its tip is at x = 48, just inside the bar's left edge at 45.
            // Its back corners sit at x = 37, 4 units above and below the tip, with a notch at x =
            // 41.
            System.Drawing.Point[] p = new Point[]
            	{	
            		new Point(pfeilX,zkHoehe-pfeilLaengeZugkraft+70), 
            		new Point(pfeilX - 11,zkHoehe-pfeilLaengeZugkraft+70+4), 
            		new Point(pfeilX -7 ,zkHoehe-pfeilLaengeZugkraft+70), 
            		new Point(pfeilX - 11,zkHoehe-pfeilLaengeZugkraft+70-4),
         	};

            pg.FillPolygon(tempBrush, p);
            pg.DrawPolygon( new Pen(tempDarkColor), p);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call and only if it
            // was created. The base class then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ET42x_Kasten";
            this.Size = new System.Drawing.Size(105, 206);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
