/*
 * Draws a vertical voltage gauge as a Windows Forms control: a bar for the Spannung value on a
 * fixed scale from 9 to 20, plus a small box below it that is filled whenever the value is above
 * zero. Each setter stores its value and calls Invalidate, so the change shows at the next paint.
 * OnPaint applies the stored scale factors and then calls DrawKasten, which draws in fixed,
 * unscaled coordinates.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// KDL/MFD - Kasten
    /// </summary>
    public class ET42x_Kasten_Spannung_MFD : UserControl, ScalableControl, IsInversableControl, IsBrightnessControl
    {
        private float spannung;
        /// <summary>
        /// Applied by OnPaint through ScaleTransform, so every coordinate in DrawKasten is in
        /// unscaled units; 1 draws at native size.
        /// </summary>
        float scaleX = 1, scaleY = 1;
        private int m_brightness = 15;
        private Boolean inverse;

        Boolean isSchnellbremsung;
        Boolean hasMgBrake;

        System.Drawing.Color GALRAVIO_BLUE;
        System.Drawing.Color DARK;
        System.Drawing.Color BRIGHT;
        System.Drawing.Color BLACK;

        System.Drawing.Drawing2D.SmoothingMode SMOOTHING_MODE = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        /// <summary>
        /// Erstellt die Spannungsanzeige
        /// </summary>
        public ET42x_Kasten_Spannung_MFD()
        {
            InitializeComponent();

            BLACK = Misc.FILL_BLACK_NEW;
            DARK = Misc.FILL_BLACK_NEW;
            BRIGHT = System.Drawing.Color.WhiteSmoke;
            GALRAVIO_BLUE = BR185Control.GALRAVIO_BLUE;

            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Only the blue colour is kept, and it fills both the bar and the lower box.
        /// </summary>
        public void SetGALRAVIOColors(System.Drawing.Color GALRAVIO_BLUE, System.Drawing.Color GALRAVIO_ORANGE)
        {
            this.GALRAVIO_BLUE = GALRAVIO_BLUE;
            this.Invalidate();
        }

        public void SetScale(float x, float y)
        {
            scaleX = x;
            scaleY = y;
            this.Invalidate();
        }

        public void SetBrightness(int value)
        {
            m_brightness = value;
            this.Invalidate();
        }

        public virtual void SetInverse(bool value)
        {
            inverse = value;
            this.Invalidate();
        }

        public float Spannung
        {
            get { return spannung; }
            set { spannung = value; this.Invalidate(); }
        }

        private System.ComponentModel.IContainer components;

        #region draw shit
        /// <summary>
        /// Zeichnet die Kontrolle
        /// </summary>
        /// <param name="e">Zeichenparameter</param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // Scaling before drawing lets DrawKasten keep its fixed coordinates for any control
            // size.
            e.Graphics.ScaleTransform(scaleX, scaleY);
            DrawKasten(e.Graphics);
        }

        public void DrawKasten(Graphics pg)
        {
            System.Drawing.Color MAIN;
            System.Drawing.Color SEC;

            MAIN = DARK;
            SEC = BLACK;

            // In inverse mode the outlines and ticks turn WhiteSmoke, while the labels keep
            // ForeColor.
            if (inverse)
            {
                MAIN = Color.WhiteSmoke;
                SEC = Color.WhiteSmoke;
            }

            System.Drawing.Color SPEED_INDICATOR = GALRAVIO_BLUE;

            System.Drawing.SolidBrush brush_txt = new System.Drawing.SolidBrush(this.ForeColor);

            // Maps the voltage onto the 100-unit frame at 9.09 units per volt, with 9 at the
            // bottom. For example, 15 gives (15 - 9) * 9.09 = 54.54, which rounds to 55.
            int diff_galravio = Convert.ToInt32((spannung - 9) * 9.09f);

            // Keeps the bar inside the frame for values of 20 or more. With 55, the bar runs from
            // y = 100 - 55 + 5 = 50 down to the frame bottom at 105.
            if (diff_galravio > 100) { diff_galravio = 100; }

            // Rechteck
            pg.FillRectangle(
                new System.Drawing.SolidBrush(SPEED_INDICATOR),
                27, 100 - diff_galravio + 5, 33, diff_galravio);
            // The lower box spans y 110 to 118 and is filled for any positive voltage, even one
            // below the 9 at the bottom of the scale.
            if (spannung > 0)
            {
                pg.FillRectangle(
                    new System.Drawing.SolidBrush(SPEED_INDICATOR),
                    27, 100 + 5 + 5, 33, 8);
            }

            pg.DrawRectangle(
                new System.Drawing.Pen(SEC),
                27, 5, 33, 100);

            pg.DrawRectangle(
                new System.Drawing.Pen(SEC),
                27, 100 + 5 + 5, 33, 8);

            // Skala
            System.Drawing.Font font = new System.Drawing.Font("Arial", 3,
                System.Drawing.FontStyle.Bold,
                GraphicsUnit.Millimeter);

            // Thirteen ticks at the same 9.09 spacing as the bar, one per volt, from 20 at i = 0
            // down to 9 at i = 11. The tick at i = 12 lands near 114, beside the lower box.
            for (int i = 0; i < 13; i++)
            {
                // Long ticks at i = 0, 5, 10 and 12 line up with the 20, 15, 10 and 0 labels.
                if (i % 5 == 0 || i == 12)
                {
                    pg.DrawLine(
                        new System.Drawing.Pen(MAIN),
                        25, 5 + i * 9.09f,
                        19, 5 + i * 9.09f);
                }
                else
                {
                    pg.DrawLine(
                        new System.Drawing.Pen(MAIN),
                        25, 5 + i * 9.09f,
                        22, 5 + i * 9.09f);
                }
            }
            // The label positions are set by hand, about 7 units above their ticks, except for the
            // 0, which sits beside the lower box.
            pg.DrawString("20",
                font,
                brush_txt,
                4, 5 - 7);
            pg.DrawString("15",
                font,
                brush_txt,
                4, 5 - 7 + 45);
            pg.DrawString("10",
                font,
                brush_txt,
                4, 5 - 7 + 91);
            pg.DrawString("0",
                font,
                brush_txt,
                10, 5 - 7 + 109);
        }
        #endregion

        #region Vom Designer generierter Code
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose; base.Dispose then
            // frees the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ET42x_Kasten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ET42x_Kasten";
            this.Size = new System.Drawing.Size(105, 206);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
