/*
 * Draws a shut-off cock as a pipe, a round hub and a handle whose direction and color follow
 * Abgesperrt. Both setters repaint at once. All drawing uses 140 x 122 design units multiplied by
 * Scale, which resizes the drawing but not the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Zeigt einen Absperrhahn an: Griff längs zur Leitung = offen, quer = abgesperrt.
    /// </summary>
    public class Absperrhahn : UserControl
    {
        private bool m_abgesperrt;
        private float m_scale = 1.0f;

        public Absperrhahn()
        {
            DoubleBuffered = true;
            Size = new Size(140, 122);
        }

        public bool Abgesperrt
        {
            get => m_abgesperrt;
            set { m_abgesperrt = value; Invalidate(); }
        }

        /// <summary>Skalierungsfaktor; <c>1</c> für die Orginalgröße (140 x 122).</summary>
        public float Scale
        {
            get => m_scale;
            set { m_scale = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.ScaleTransform(m_scale, m_scale);
            // Leitung
            g.FillRectangle(Brushes.Gray, 0, 52, 140, 18);
            g.FillEllipse(Brushes.DimGray, 45, 36, 50, 50);
            // Griff
            using (Pen p = new Pen(m_abgesperrt ? Color.Red : Color.Black, 12))
            {
                // Both handle lines are 110 long and centered on (70, 61). That is the middle of
                // the pipe and of the hub, and the center of the pivot dot drawn over them last.
                if (m_abgesperrt) g.DrawLine(p, 70, 6, 70, 116);
                else g.DrawLine(p, 15, 61, 125, 61);
            }
            g.FillEllipse(Brushes.Black, 62, 53, 16, 16);
        }
    }
}
