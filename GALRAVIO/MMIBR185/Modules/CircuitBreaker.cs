/*
 * A WinForms control that draws a two-pole circuit breaker in fixed 80 by 120 drawing units,
 * multiplied by Scale. Setting SwitchEnabled or Scale invalidates the control, and OnPaint then
 * redraws everything: the two housings, the mounting dots, the bodies and the switch blocks. It
 * then calls DrawInnerIndicator for a red "1-ON" or green "0-OFF" strip and draws the lever bar at
 * the top or bottom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Zeigt einen Schutzschalter an; parametrisierbar.
    /// </summary>
    public class CircuitBreaker : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Boolean m_enabled = true;
        /// <summary>
        /// The factor for every drawing coordinate; 1.0 draws at the unscaled size of 80 by 120
        /// units.
        /// </summary>
        private float m_scale = 1.0f;

        private static readonly Color m_colorKasten = Color.WhiteSmoke;
        private static readonly Color m_colorAbsatz = Color.Gray;
        private static readonly Color m_colorSchalter = Color.Black;
        private static readonly Font m_font = new Font("Arial", 5, FontStyle.Bold);

        public CircuitBreaker()
        {
            InitializeComponent();
        }

        public Boolean SwitchEnabled
        {
            get => m_enabled;

            set
            {
                // Skips the repaint when the value does not change.
                if (value == m_enabled)
                    return;

                m_enabled = value;
                Invalidate();
            }
        }

		/// <summary>
        /// Skalierungsfaktor; 
        /// <c>1</c> für die Orginalgröße 
        /// </summary>
		public float Scale
		{
			get => m_scale;

			set
			{
				// Stores any value as given and repaints on every assignment; the control's Size
				// of 84 by 120 is not changed, so 0.5 draws a 40 by 60 symbol inside it.
				m_scale = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            base.OnPaint(e);

            // Must come before any drawing so the literal coordinates below are in unscaled units;
            // with scale 2, x 40 lands at pixel 80.
            e.Graphics.ScaleTransform(m_scale, m_scale);

            // Brushs und Farben vorbereiten
            SolidBrush brushKasten = new SolidBrush(m_colorKasten);
            SolidBrush brushAbsatz = new SolidBrush(m_colorAbsatz);
            SolidBrush brushSchalter = new SolidBrush(m_colorSchalter);
            Pen penAbsatz = new Pen(m_colorAbsatz);


            // Flächen
            e.Graphics.FillRectangle(brushKasten, 0, 0, 40, 120);
            e.Graphics.DrawRectangle(penAbsatz, 0, 0, 40, 120);

            e.Graphics.FillRectangle(brushKasten, 40, 0, 40, 120);
            e.Graphics.DrawRectangle(penAbsatz, 40, 0, 40, 120);

            // Ecken
            e.Graphics.FillEllipse(brushAbsatz, 15, 10, 10, 10);
            e.Graphics.FillEllipse(brushAbsatz, 55, 10, 10, 10);

            e.Graphics.FillEllipse(brushAbsatz, 15, 100, 10, 10);
            e.Graphics.FillEllipse(brushAbsatz, 55, 100, 10, 10);

            // Rechtecke
            e.Graphics.FillRectangle(brushAbsatz, 5, 30, 30, 60);
            e.Graphics.FillRectangle(brushAbsatz, 45, 30, 30, 60);

            e.Graphics.FillRectangle(brushSchalter, 8, 48, 24, 22);
            e.Graphics.FillRectangle(brushSchalter, 48, 48, 24, 22);

            // The lever bar spans both poles: when on it lies at y 38 to 50, over the top edge of
            // the switch blocks, which start at 48; when off it lies at y 70 to 82, just below
            // them.
            if (m_enabled == true)
            {
                DrawInnerIndicator(e, Color.Red, 55, "1-ON ", Color.White);

                e.Graphics.FillRectangle(brushSchalter, 2, 38, 76, 12);
                e.Graphics.DrawRectangle(Pens.DimGray, 2, 38, 76, 12);
            }
            else
            {
                DrawInnerIndicator(e, Color.Green, 55, "0-OFF", Color.White);

                e.Graphics.FillRectangle(brushSchalter, 2, 70, 76, 12);
                e.Graphics.DrawRectangle(Pens.DimGray, 2, 70, 76, 12);
            }
        }

        /// <summary>
        /// Fills the same coloured 24 by 8 strip on both poles at yPos. Each label is centred
        /// horizontally on x 21 or 61. Its vertical centre is the constant 60, not yPos, so it
        /// matches the strip (55 to 63) only for the 55 both callers pass.
        /// </summary>
        private void DrawInnerIndicator(PaintEventArgs e, Color color, int yPos, String text, Color textColor)
        {
            SolidBrush brush = new SolidBrush(color);

            e.Graphics.FillRectangle(brush, 8, yPos, 24, 8);
            e.Graphics.FillRectangle(brush, 48, yPos, 24, 8);

            // The measured size is halved to centre the text, for example x = 21 - width / 2.
            SizeF textSize = e.Graphics.MeasureString(text, m_font);

            e.Graphics.DrawString(text, m_font, new SolidBrush(textColor), 21 - textSize.Width / 2, 60 - textSize.Height / 2);
            e.Graphics.DrawString(text, m_font, new SolidBrush(textColor), 61 - textSize.Width / 2, 60 - textSize.Height / 2);
        }


        protected override void Dispose(Boolean disposing)
        {
            // Only the designer container is released here, and only on explicit disposal.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // CircuitBreaker
            // 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			DoubleBuffered = true;
			Name = "CircuitBreaker";
			Size = new Size(84, 120);
            ResumeLayout(false);
        }
    }
}
