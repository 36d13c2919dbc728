using System;
using System.Windows.Forms;

namespace GALRAVIO
{
    static class Program
    {
        /// <summary>Bus message IDs to case numbers, built once by VT612_Grundbild.</summary>
        public static System.Collections.Generic.Dictionary<string, int> ls;

        /// <summary>
        /// Starts the launcher, or the module named by the first argument
        /// (ZusiDisplay.exe [module] [-fullscreen] [module arguments]).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
