using System;
using System.Drawing;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVBDevice;

namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Display container of the cab display (also called EBuLaGALRAVIO185Control): hosts the pages
    /// and offers the drawing helpers and colours the pages share.
    /// </summary>
    public partial class BR185Control : UserControl
    {
        public static Color GALRAVIO_BLUE = Color.FromArgb(0, 128, 255);
        public static Color GALRAVIO_LIGHT_BLUE = Color.FromArgb(154, 204, 255);
        public static Color GALRAVIO_ORANGE = Color.FromArgb(179, 177, 142);
        public static Color ETCS_LINE_COLOR = Color.FromArgb(191, 0, 2);

        /// <summary>Page shown at the moment; gets the keys of the display.</summary>
        protected GALRAVIO_EControl currentControl;

        /// <summary>SW key of a device panel: passed to the page shown.</summary>
        public void Button_SW_Pressed(object sender, EventArgs e)
        {
            if (currentControl != null)
                currentControl.Button_Pressed(ButtonType.SW);
        }

        /// <summary>Font of the LCD displays.</summary>
        public static Font GetLCDFont(float size, FontStyle style)
        {
            return GetLCDFont(size, style, GraphicsUnit.Point);
        }

        public static Font GetLCDFont(float size, FontStyle style, GraphicsUnit unit)
        {
            return new Font("LCDMono", size, style, unit);
        }

        /// <summary>3D frame: Bombardier style (sunken outside) unless Siemens; inverse swaps the colours.</summary>
        public static void DrawFrame(ref Graphics pg, int x, int y, int width, int height, DisplayType type, bool nonSiemens, Color DARK, Color BRIGHT, bool inverse)
        {
            if (inverse) DisplayDraw.DrawFrame(ref pg, x, y, width, height, nonSiemens, BRIGHT, DARK);
            else DisplayDraw.DrawFrame(ref pg, x, y, width, height, nonSiemens, DARK, BRIGHT);
        }

        public static void DrawFrameSunken(ref Graphics pg, int x, int y, int width, int height, DisplayType type, Color DARK, Color BRIGHT, bool inverse)
        {
            if (inverse) DisplayDraw.DrawFrameSunken(ref pg, x, y, width, height, BRIGHT, DARK);
            else DisplayDraw.DrawFrameSunken(ref pg, x, y, width, height, DARK, BRIGHT);
        }

        public static void DrawFrameSunkenSmall(ref Graphics pg, int x, int y, int width, int height, DisplayType type, Color DARK, Color BRIGHT, bool inverse)
        {
            if (inverse) DisplayDraw.DrawFrameSunkenSmall(ref pg, x, y, width, height, BRIGHT, DARK);
            else DisplayDraw.DrawFrameSunkenSmall(ref pg, x, y, width, height, DARK, BRIGHT);
        }

        public static void DrawFrameRaised(ref Graphics pg, int x, int y, int width, int height, bool inverse, DisplayType type, Color DARK, Color BRIGHT)
        {
            if (inverse) DisplayDraw.DrawFrameRaised(ref pg, x, y, width, height, BRIGHT, DARK);
            else DisplayDraw.DrawFrameRaised(ref pg, x, y, width, height, DARK, BRIGHT);
        }

        /// <summary>ET42x frame: a sunken frame with a raised one inside.</summary>
        public static void DrawFrameET42x(ref Graphics pg, int x, int y, int width, int height, DisplayType type, Color DARK, Color BRIGHT, bool inverse)
        {
            DrawFrameSunkenSmall(ref pg, x, y, width, height, type, DARK, BRIGHT, inverse);
            DrawFrameRaised(ref pg, x + 1, y + 1, width - 2, height - 2, inverse, type, DARK, BRIGHT);
        }

        /// <summary>ETCS level symbol: the level text in a 58 x 20 box at x, y; intermittent levels get a dashed frame.</summary>
        public static void DrawETCSLevel(Graphics g, string level, bool inverse, ETCSLevelSymbol symbol, Color color, int x, int y)
        {
            Font f = GetLCDFont(12, FontStyle.Bold);
            SizeF s = g.MeasureString(level, f);
            g.DrawString(level, f, new SolidBrush(color), x + (58 - s.Width) / 2, y + (20 - s.Height) / 2);
            Pen p = new Pen(color);
            if (symbol == ETCSLevelSymbol.Intermittent) p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            g.DrawRectangle(p, x + 2, y, 54, 20);
        }

        /// <summary>Country and power system symbol (D or A, 15 kV) in an oval at x, y; white on dark displays.</summary>
        public static void DrawCountrySymbol(Graphics g, bool bright, bool inverse, DisplaySystem system, int x, int y)
        {
            Color c = bright ^ inverse ? Color.White : Color.Black;
            Pen p = new Pen(c, 2);
            g.DrawEllipse(p, x + 1, y + 1, 38, 26);
            Font f = new Font("Arial", 12, FontStyle.Bold);
            string s = system == DisplaySystem.A_15kV ? "A" : "D";
            SizeF size = g.MeasureString(s, f);
            g.DrawString(s, f, new SolidBrush(c), x + 20 - size.Width / 2, y + 14 - size.Height / 2);
        }
    }
}
