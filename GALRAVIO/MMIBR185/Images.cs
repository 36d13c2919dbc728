using System.Drawing;
using System.Resources;

namespace GALRAVIO.MMIBR185
{
    /// <summary>Images of the main screen, from Images.resx.</summary>
    internal static class Images
    {
        private static readonly ResourceManager rm = new ResourceManager("GALRAVIO.MMIBR185.Images", typeof(Images).Assembly);

        /// <summary>ETCS mode symbol "full supervision" of the LM row.</summary>
        internal static Bitmap etcs_fs { get { return (Bitmap)rm.GetObject("etcs_fs"); } }
    }
}
