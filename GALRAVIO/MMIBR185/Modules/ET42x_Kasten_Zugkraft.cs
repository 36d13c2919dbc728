/*
 * Draws a tractive-force box: two vertical bars for the actual force, triangle markers for the
 * setpoint, a kN scale, an optional Mg field, and frames for the train position and two vehicle
 * numbers. Every setter stores its value and calls Invalidate, so OnPaint redraws with the current
 * state. OnPaint scales and shifts the Graphics, then DrawKasten paints in fixed unscaled
 * coordinates. The bars use the shared blue, or orange when the actual force is negative. A
 * Schnellbremse outlines the bars in red and parks the markers at zero.
 */
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_Kasten_Zugkraft : UserControl, ScalableControl, IsInversableControl, IsBrightnessControl
    {
        private Color GALRAVIO_BLUE;
        private Color DARK;
        private Color BRIGHT;
        private Color BLACK;

        private System.ComponentModel.IContainer components = null;

        public ET42x_Kasten_Zugkraft()
        {
            InitializeComponent();

            this.BLACK = GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK_NEW;
            this.DARK = GALRAVIO.EBuLa.Tools.Misc.FILL_BLACK_NEW;
            this.BRIGHT = Color.WhiteSmoke;

            // Starting value only. DrawKasten always overrides the content colour with
            // ET42x_SharedData.GALRAVIO_BLUE_COLOR, so this field does not change the bar colour.
            this.GALRAVIO_BLUE = BR185Control.GALRAVIO_BLUE;

            // Each setter triggers a full repaint, so double buffering keeps these frequent
            // redraws from flickering.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Übergibt die Farben vom externen Displayinhalt an diesen Control.
        /// </summary>
        /// <param name="GALRAVIO_BLUE">Die blaue Anzeigefarbe</param>
        /// <param name="GALRAVIO_ORANGE">Wird nicht verwendet</param>
        public void SetGALRAVIOColors(Color GALRAVIO_BLUE, Color GALRAVIO_ORANGE)
        {
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;

            this.Invalidate();
        }

        private float scaleX = 1;
        private float scaleY = 1;

        private float zugkraftIst = 0;
        private float zugkraftSollwert = 0;

        private float schnellbremskraft = 120.0f;

        private int tz = 0;

        private int m_brightness = 15;

        private bool inverse = false;
        private bool isSchnellbremsung = false;

        private bool hasMgBrake = false;
        private bool mgBrakeIsOn = false;

        private string fzgNr1 = "423 xxx";
        private string fzgNr2 = "423 xxx";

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

        public bool MgBremseAn
        {
            get { return this.mgBrakeIsOn; }
            set { this.mgBrakeIsOn = value; this.Invalidate(); }
        }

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

        public float Zugkraft
        {
            get { return this.zugkraftIst; }
            set { this.zugkraftIst = value; this.Invalidate(); }
        }

        public float ZugkraftSollwert
        {
            get { return this.zugkraftSollwert; }
            set { this.zugkraftSollwert = value; this.Invalidate(); }
        }

        public bool Schnellbremse
        {
            get { return this.isSchnellbremsung; }
            set { this.isSchnellbremsung = value; this.Invalidate(); }
        }

        System.Drawing.Drawing2D.SmoothingMode SMOOTHING_MODE = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.ScaleTransform(scaleX, scaleY);
            // Moves all drawing up by 46, so the outer frame drawn at y 46 starts at the control's
            // top edge and its 105×206 size fills the control.
            e.Graphics.TranslateTransform(0, -220 + 174);

            DrawKasten(e.Graphics);
        }

        public void DrawKasten(Graphics pg)
        {
            Color borderColor = DARK;
            Color contentColor = GALRAVIO_BLUE;

            if (inverse)
            {
                borderColor = Color.WhiteSmoke;
                contentColor = Color.WhiteSmoke;
            }

            // Overrides both the GALRAVIO_BLUE field and the inverse choice above, so the bar is always
            // the shared blue unless the force is negative.
            contentColor = ET42x_SharedData.GALRAVIO_BLUE_COLOR;

            // Brush für die Beschriftung
            SolidBrush fillBrush;
            // The scale text, the Zug number and the vehicle numbers use the control's ForeColor,
            // which this method does not change for inverse.
            fillBrush = new SolidBrush(this.ForeColor);

            // Only half of each force value is drawn. The sign of the actual force picks the
            // colour and is then dropped, so -80 and 80 give the same bar height.
            float halfWidthOfBar = zugkraftIst / 2.0f;
            float halfWidthOfPast = zugkraftSollwert / 2.0f;
            if (halfWidthOfBar < 0)
            {
                // negative Zugkraft
                contentColor = ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(this.inverse);
                halfWidthOfBar *= -1;
            }

            // Frame zeichnen
            DisplayDraw.DrawFrameRaised(ref pg, 1, 46, 105, 206, borderColor, BRIGHT);

            // Balken ausrechnen
            int halfWidthOfBar2 = Convert.ToInt32(halfWidthOfBar * 1.5);

            // Caps the bar at the 150 px frame height. Example: Zugkraft 80 gives 40, then 60 px,
            // with the top at 155-60+70 = 165 and the bottom at 225. Zugkraft 250 gives 125, then
            // 188, which is capped to 150, with the top at 75.
            if (halfWidthOfBar2 > 150) halfWidthOfBar2 = 150;

            // Balken anzeigen
            pg.FillRectangle(new SolidBrush(contentColor), 7, 155 - halfWidthOfBar2 + 70, 33, halfWidthOfBar2);
            // The second bar has the same height and sits 61 px to the right; both bars grow
            // upward from y 225.
            pg.FillRectangle(new SolidBrush(contentColor), 68, 155 - halfWidthOfBar2 + 70, 33, halfWidthOfBar2);

            // Schnellbremsung?
            if (isSchnellbremsung)
            {
                // During a Schnellbremse the bars get a plain red outline in place of the sunken
                // frame.
                pg.DrawRectangle(Pens.Red, 7, 75, 33, 150);
                pg.DrawRectangle(Pens.Red, 68, 75, 33, 150);
            }
            else
            {
                // Rahmen Zugkraft
                BR185Control.DrawFrameSunkenSmall(ref pg, 7, 75, 33, 150, DisplayType.TYPE_B, borderColor, BRIGHT, inverse);
                BR185Control.DrawFrameSunkenSmall(ref pg, 68, 75, 33, 150, DisplayType.TYPE_B, borderColor, BRIGHT, inverse);
            }

            // Maßstab
            Font maszstabFont = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);

            pg.DrawString("kN", maszstabFont, fillBrush, 43, 51);

            maszstabFont = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);

            // Draws a tick every 5 from 0 to 100 at y = 225 - 1.5·i. This is the same 1.5 px per
            // unit as the bar, which is drawn for half the force, so label 50 sits at the height
            // of Zugkraft 100.
            for (int i = 0; i < 105; i += 5)
            {
                // Multiples of 10 get a number and a long tick. IEEERemainder is non-zero for the
                // odd fives, such as 5 (gives 5) or 15 (gives -5).
                if (Math.IEEERemainder(i, 10) == 0)
                {
                    // The x position moves left by 6 for each extra digit, so 0, 50 and 100 end at
                    // roughly the same place beside the ticks.
                    if (i <= 0)
                        pg.DrawString(i.ToString(), maszstabFont, fillBrush, 54, 62 + (155 - i * 1.5f));
                    else if (i < 100)
                        pg.DrawString(i.ToString(), maszstabFont, fillBrush, 48, 62 + (155 - i * 1.5f));
                    else
                        pg.DrawString(i.ToString(), maszstabFont, fillBrush, 42, 62 + (155 - i * 1.5f));

                    pg.DrawLine(new Pen(borderColor), 62, 70 + (155 - i * 1.5f), 67, 70 + (155 - i * 1.5f));
                }
                else
                {
                    // Short ticks are drawn with antialiasing off, and the mode is restored
                    // afterwards so the rest of the drawing keeps SMOOTHING_MODE.
                    pg.SmoothingMode = SmoothingMode.None;
                    pg.DrawLine(new Pen(borderColor), 65, 70 + (155 - i * 1.5f), 67, 70 + (155 - i * 1.5f));
                    pg.SmoothingMode = SMOOTHING_MODE;
                }
            }

            Color mg_color;
            // The Mg field appears only when HatMgBremse is set. If MgBremseAn is also set, the
            // field is filled blue and its text turns white; otherwise the text uses ForeColor.
            if (hasMgBrake)
            {
                mg_color = this.ForeColor;


                if (mgBrakeIsOn)
                {
                    pg.FillRectangle(new SolidBrush(ET42x_SharedData.GALRAVIO_BLUE_COLOR), 43, 233, 24, 15);
                    mg_color = Color.White;
                }

                BR185Control.DrawFrameRaised(ref pg, 43, 233, 24, 15, inverse, DisplayType.TYPE_B, borderColor, BRIGHT);
                BR185Control.DrawFrameSunkenSmall(ref pg, 42, 232, 26, 17, DisplayType.TYPE_B, borderColor, BRIGHT, inverse);
                pg.DrawString("Mg", maszstabFont, new SolidBrush(mg_color), 46, 234);
            }

            // Below the bars sit a wide frame with "Zug" and the Fahrzeugposition, then two
            // half-width frames for the two vehicle numbers.
            BR185Control.DrawFrameRaised(ref pg, 1, 253, 105, 31, inverse, DisplayType.TYPE_B, borderColor, BRIGHT);

            maszstabFont = new Font("Arial", 5, FontStyle.Bold, GraphicsUnit.Millimeter);
            pg.DrawString("Zug " + tz.ToString(), maszstabFont, fillBrush, 28, 258);

            maszstabFont = new Font("Arial", 3, FontStyle.Bold, GraphicsUnit.Millimeter);

            BR185Control.DrawFrameRaised(ref pg, 1, 285, 52, 30, inverse, DisplayType.TYPE_B, borderColor, BRIGHT);
            pg.DrawString(fzgNr1, maszstabFont, fillBrush, 6, 294);

            BR185Control.DrawFrameRaised(ref pg, 54, 285, 52, 30, inverse, DisplayType.TYPE_B, borderColor, BRIGHT);
            pg.DrawString(fzgNr2, maszstabFont, fillBrush, 60, 294);


            // Anzeigedreieck ausrechnen
            int halfBrakeForceHard = 0;

            Brush brush;
            // During a Schnellbremse the markers turn orange and sit at zero, whatever the
            // setpoint is.
            if (isSchnellbremsung)
            {
                brush = new SolidBrush(ET42x_SharedData.GetGALRAVIO_ORANGE_COLOR(inverse));
                halfBrakeForceHard = 0;
            }
            else
            {
                // The setpoint follows the bar's rule (half, times 1.5, capped at 150) but takes
                // the absolute value; for example, ZugkraftSollwert -60 gives 45 px.
                halfBrakeForceHard = Math.Min(150, Convert.ToInt32(Math.Abs(halfWidthOfPast) * 1.5));
                // contentColor is already orange here when the actual force is negative, so the
                // markers take the bar's colour.
                brush = new SolidBrush(contentColor);
            }

            // Anzeigedreiecke
            Point[] pts = new Point[4] { new Point(15, 155 - halfBrakeForceHard + 70), new Point(4, 155 - halfBrakeForceHard + 70 + 4), new Point(8, 155 - halfBrakeForceHard + 70), new Point(4, 155 - halfBrakeForceHard + 70 - 4) };
            // Each marker is a four-point arrow whose tip is at x 15 or 75, pointing right into
            // its bar at the setpoint height.
            Point[] pts2 = new Point[4] { new Point(75, 155 - halfBrakeForceHard + 70), new Point(64, 155 - halfBrakeForceHard + 70 + 4), new Point(68, 155 - halfBrakeForceHard + 70), new Point(64, 155 - halfBrakeForceHard + 70 - 4) };

            pg.FillPolygon(brush, pts);
            pg.FillPolygon(brush, pts2);

            pg.DrawPolygon(new Pen(borderColor), pts);
            pg.DrawPolygon(new Pen(borderColor), pts2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designed size of 105×206, which matches the outer frame that DrawKasten draws
        /// after the shift.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ET42x_Kasten";
            this.Size = new Size(105, 206);
            this.ResumeLayout(false);
        }
    }
}
