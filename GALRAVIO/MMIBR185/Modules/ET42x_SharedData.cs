/*
 * Holds shared display colors as static fields, and returns either the normal or the inverse
 * variant of two of them depending on a flag.
 */
using EBuLaTools;
using GALRAVIO.MMIBR185;
using System.Drawing;

namespace GALRAVIO.MMIBR185.Modules
{
    public class ET42x_SharedData
    {


        private static Color GALRAVIO_ORANGE = Color.Gold;
        private static Color GALRAVIO_ORANGE_INV = Color.FromArgb(128, 128, 0);
        private static Color STATUS_COLOR = Color.FromArgb(180, 180, 255);
        private static Color STATUS_COLOR_INV = Color.Blue;

        public static Color SCHNELLBREMSE_COLOR = Color.FromArgb(180, 180, 0);
        public static Color GALRAVIO_BLUE_COLOR = Color.FromArgb(20, 20, 255);

        /// <summary>
        /// Passing true gives the olive (128, 128, 0) variant, and false gives Gold.
        /// </summary>
        public static Color GetGALRAVIO_ORANGE_COLOR(bool inverse)
        {
            return inverse ? GALRAVIO_ORANGE_INV : GALRAVIO_ORANGE;
        }

        /// <summary>
        /// Passing true gives pure Blue, and false gives the pale (180, 180, 255) variant.
        /// </summary>
        public static Color GetSTATUS_COLOR(bool inverse)
        {
            return inverse ? STATUS_COLOR_INV : STATUS_COLOR;
        }

    }


}
