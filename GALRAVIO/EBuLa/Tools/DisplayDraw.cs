using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Line-based 3D frames. Lines include both end points, so a frame covers width + 1 by height +
    /// 1 pixels.
    /// </summary>
    public class DisplayDraw
    {
        /// <summary>
        /// Zeichnet eine variable 3D-Rahmen
        /// </summary>
        public static void DrawFrame(ref Graphics pg, int x, int y, int width, int height, bool isBombardier, Color DARK, Color BRIGHT)
        {
            // The outer frame is sunken and the inner one raised, or the other way round. The
            // inner frame is inset by 2 but shrinks by 3 or 4. Example: x = 10, width = 100 gives
            // an outer frame of 10..110 and an inner one of 12..109 (Bombardier) or 12..108.
            if (isBombardier)
            {
                // Rahmen absenkend
                DrawFrameSunken(ref pg, x, y, width, height, DARK, BRIGHT);

                // innerer Rahmen
                DrawFrameRaised(ref pg, x + 2, y + 2, width - 3, height - 3, DARK, BRIGHT);
            }
            else
            {
                // Rahmen erhöhend
                DrawFrameRaised(ref pg, x, y, width, height, DARK, BRIGHT);

                // innerer Rahmen
                DrawFrameSunken(ref pg, x + 2, y + 2, width - 4, height - 4, DARK, BRIGHT);
            }
        }

        /// <summary>
        /// Zeichnet einen 3D-Rahmen erhöhend
        /// </summary>
        public static void DrawFrameRaised(ref Graphics pg, int x, int y, int width, int height, Color DARK, Color BRIGHT)
        {
            // Bright on the top and left and dark on the bottom and right gives the raised look.
            // DrawFrameSunken swaps the two.
            Pen penDark = new Pen(DARK, 1);
            Pen penBright = new Pen(BRIGHT, 1);

            // Strich oben waagerecht
            pg.DrawLine(penBright, x, y, x + width, y);

            // Strich links senkrecht
            pg.DrawLine(penBright, x, y, x, y + height);

            // Strich rechts senkrecht
            pg.DrawLine(penDark, x + width, y, x + width, y + height);

            // Strich unten waagerecht
            pg.DrawLine(penDark, x, y + height, x + width, y + height);
        }

        /// <summary>
        /// Zeichnet einen 3D-Rahmen absenkent
        /// </summary>
        public static void DrawFrameSunken(ref Graphics pg, int x, int y, int width, int height, Color DARK, Color BRIGHT)
        {
            // Antialiasing is turned off for the 2-pixel bright lines and the caller's mode is
            // restored at the end.
            SmoothingMode tmp = pg.SmoothingMode;
            pg.SmoothingMode = SmoothingMode.None;
            Pen penDark = new Pen(DARK, 1);
            Pen penBright = new Pen(BRIGHT, 2);

            // Strich oben waagerecht
            pg.DrawLine(penDark, x, y, x + width, y);

            // Strich links senkrecht
            pg.DrawLine(penDark, x, y, x, y + height);

            // Strich rechts senkrecht
            pg.DrawLine(penBright, x + width, y, x + width, y + height);

            // Strich unten waagerecht
            pg.DrawLine(penBright, x, y + height, x + width, y + height);
            pg.SmoothingMode = tmp;
        }

        /// <summary>
        /// Zeichnet einen kleine 3D-Rahmen absenkent
        /// </summary>
        public static void DrawFrameSunkenSmall(ref Graphics pg, int x, int y, int width, int height, Color DARK, Color BRIGHT)
        {
            // Same lines as DrawFrameSunken, but the bright pen is 1 pixel wide and the caller's
            // smoothing mode is left as is.
            Pen penDark = new Pen(DARK, 1);
            Pen penBright = new Pen(BRIGHT, 1);

            // Strich oben waagerecht
            pg.DrawLine(penDark, x, y, x + width, y);

            // Strich links senkrecht
            pg.DrawLine(penDark, x, y, x, y + height);

            // Strich rechts senkrecht
            pg.DrawLine(penBright, x + width, y, x + width, y + height);

            // Strich unten waagerecht
            pg.DrawLine(penBright, x, y + height, x + width, y + height);
        }
    }
}
