/*
 * Wraps a Graphics and fills or outlines rounded rectangles through one shared path builder.
 * GetRoundedRect joins four corner arcs clockwise from the top left. The corner diameter is capped
 * at the shorter side, and a zero or negative diameter falls back to a plain rectangle.
 */
using System.Drawing.Drawing2D;

namespace System.Drawing.Extended
{
    /// <summary>
    /// Draws rectangles with rounded corners on a Graphics.
    /// </summary>
    public class ExtendedGraphics
    {
        public ExtendedGraphics(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; set; }

        public void FillRoundRectangle(Brush brush, float x, float y, float width, float height, float radius)
        {
            using (GraphicsPath path = GetRoundedRect(x, y, width, height, radius))
                Graphics.FillPath(brush, path);
        }

        public void DrawRoundRectangle(Pen pen, float x, float y, float width, float height, float radius)
        {
            using (GraphicsPath path = GetRoundedRect(x, y, width, height, radius))
                Graphics.DrawPath(pen, path);
        }

        private static GraphicsPath GetRoundedRect(float x, float y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            // For example, radius 10 on a 60 by 12 box gives d = 12, so the two short ends become
            // half circles.
            float d = Math.Min(2 * radius, Math.Min(width, height));
            if (d <= 0)
            {
                path.AddRectangle(new RectangleF(x, y, width, height));
                return path;
            }
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + width - d, y, d, d, 270, 90);
            path.AddArc(x + width - d, y + height - d, d, d, 0, 90);
            path.AddArc(x, y + height - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
