using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRAVIO.MMIBR185
{
    /// <summary>
    /// Area of the main screen (text line, indicator box) drawn by the host onto its Graphics.
    /// Flashing units are hidden while the shared phase <see cref="draw"/> says so; the host
    /// toggles it with the flashing speed.
    /// </summary>
    [Serializable]
    public abstract class DrawingUnit
    {
        /// <summary>Shared flashing phase of all units.</summary>
        public static bool draw = true;

        protected Point m_upper_left;
        protected Point m_lower_right;
        protected string m_text_line = "";
        protected Color m_color;
        protected Color m_draw_color;
        /// <summary>Darker variant of the colour; transparent means no background.</summary>
        protected Color m_dark_color;
        protected bool m_is_flashing;
        protected uint m_flashing_speed;

        protected DrawingUnit()
        {
        }

        protected DrawingUnit(Point ul, Point lr, string text, Color color, bool isFlashing, uint flashing_speed)
        {
            m_upper_left = ul;
            m_lower_right = lr;
            m_text_line = text;
            m_color = m_draw_color = color;
            m_dark_color = color == Color.Transparent ? Color.Transparent : ControlPaint.Dark(color);
            m_is_flashing = isFlashing;
            m_flashing_speed = flashing_speed;
        }

        public abstract void Draw(ref Graphics pg);
    }

    /// <summary>
    /// Indicator box of the LM row: a coloured box with a letter (and a small second text) or an
    /// image. specialState -1 is the plain box; 1 and 2 are the framed variants some display
    /// types use (1 white frame, 2 black frame).
    /// </summary>
    [Serializable]
    public class Square : DrawingUnit
    {
        public bool InversePhase;
        public int specialState = -1;
        private readonly Image m_image;
        private readonly bool m_twoLines;
        private readonly string m_subText = "";

        public Square(Point ul, Point lr, string text, Color color, bool isFlashing, int flashing_speed)
            : this(ul, lr, text, color, isFlashing, flashing_speed, false, "")
        {
        }

        public Square(Point ul, Point lr, string text, Color color, bool isFlashing, int flashing_speed, bool twoLines, string subText)
            : base(ul, lr, text, color, isFlashing, (uint)flashing_speed)
        {
            m_twoLines = twoLines;
            m_subText = subText;
        }

        public Square(Point ul, Point lr, Image image, Color color, bool isFlashing, int flashing_speed)
            : base(ul, lr, "", color, isFlashing, (uint)flashing_speed)
        {
            m_image = image;
        }

        public Point Point1 { get { return m_upper_left; } set { m_upper_left = value; } }

        public Point Point2 { get { return m_lower_right; } set { m_lower_right = value; } }

        public override void Draw(ref Graphics pg)
        {
            if (m_is_flashing && ((draw && InversePhase) || (!draw && !InversePhase)))
                return;
            Rectangle r = Rectangle.FromLTRB(m_upper_left.X, m_upper_left.Y, m_lower_right.X, m_lower_right.Y);
            using (Brush b = new SolidBrush(m_draw_color))
                pg.FillRectangle(b, r);
            if (specialState == 1 || specialState == 2)
                pg.DrawRectangle(new Pen(specialState == 1 ? Color.White : Color.Black, 2), r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            if (m_image != null)
            {
                pg.DrawImage(m_image, r);
                return;
            }
            Brush text = m_draw_color == Color.White || m_draw_color == Color.WhiteSmoke || m_draw_color == Color.Yellow ? Brushes.Black : Brushes.White;
            StringFormat sf = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            Font f = new Font("Arial", m_text_line.Length > 2 ? 10 : 18, FontStyle.Bold);
            if (m_twoLines)
            {
                pg.DrawString(m_text_line, f, text, new RectangleF(r.X, r.Y, r.Width, r.Height * 0.6f), sf);
                using (Font sub = new Font("Arial", 9, FontStyle.Bold))
                    pg.DrawString(m_subText, sub, text, new RectangleF(r.X, r.Y + r.Height * 0.55f, r.Width, r.Height * 0.45f), sf);
            }
            else
                pg.DrawString(m_text_line, f, text, r, sf);
            f.Dispose();
        }
    }

    /// <summary>Buffer of the tractive force lines (kept by MFDTractiveForcePart).</summary>
    public class BitBliter
    {
    }
}
