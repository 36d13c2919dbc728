using System;
using System.IO;

namespace CabDisplays.Tests
{
    public class StartTests
    {
        /// <summary>The program's own output folder (bin next to CabDisplays.csproj), which holds the updater too.</summary>
        internal static string BinDir
        {
            get
            {
                string dir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir, "CabDisplays.csproj")))
                    dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "bin");
            }
        }
    }
}
