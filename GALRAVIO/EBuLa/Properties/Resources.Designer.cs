namespace GALRAVIO.EBuLa.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("GALRAVIO.EBuLa.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap base_C { get { return (Bitmap)ResourceManager.GetObject("base_C"); } }
        internal static Bitmap base_E { get { return (Bitmap)ResourceManager.GetObject("base_E"); } }
        internal static Bitmap base_Up { get { return (Bitmap)ResourceManager.GetObject("base_Up"); } }
        internal static Bitmap base_Down { get { return (Bitmap)ResourceManager.GetObject("base_Down"); } }
    }
}
