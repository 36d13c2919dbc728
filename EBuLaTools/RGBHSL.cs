using System.Drawing;

namespace EBuLaTools
{
    /// <summary>
    /// Colour conversions over hue, saturation and luminance.
    /// </summary>
    public class RGBHSL
    {
        /// <summary>
        /// Scales the luminance of a colour by brightness (1 = unchanged, 0 = black); hue,
        /// saturation stay; the result is opaque.
        /// </summary>
        public static Color ModifyBrightness(Color c, double brightness)
        {
            double h = c.GetHue() / 360.0, s = c.GetSaturation(), l = c.GetBrightness() * brightness;
            if (l > 1) l = 1;
            if (l < 0) l = 0;
            double r = l, g = l, b = l;
            if (s != 0)
            {
                double q = l < 0.5 ? l * (1 + s) : l + s - l * s, p = 2 * l - q;
                r = Hue(p, q, h + 1.0 / 3);
                g = Hue(p, q, h);
                b = Hue(p, q, h - 1.0 / 3);
            }
            return Color.FromArgb((int)(r * 255 + 0.5), (int)(g * 255 + 0.5), (int)(b * 255 + 0.5));
        }

        private static double Hue(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1.0 / 6) return p + (q - p) * 6 * t;
            if (t < 0.5) return q;
            if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
            return p;
        }
    }
}
