using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using GALRAVIO.EBuLa.Tools;
using Xunit;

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

        [Fact]
        public void ShippedConfigPointsAtThisMachineWithoutSound()
        {
            XMLLoader conf = new XMLLoader(Path.Combine(BinDir, XMLLoader.FILE_NAME));
            Assert.Equal("127.0.0.1", conf.Host);
            Assert.Equal(1, conf.Sound);
            Assert.Equal((long)System.Windows.Forms.Keys.Return, conf.Key("key_E"));
            Assert.Equal(0, conf.Key("key_unknown"));
        }

        [Fact]
        public void MissingSettingsKeepTheirDefaults()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Config><Port>4711</Port><FocusToZusi>true</FocusToZusi></Config>");
            XMLLoader conf = new XMLLoader(file);
            Assert.Equal(4711, conf.Port);
            Assert.True(conf.FocusToZusi);
            Assert.Equal(MVBMode.Automatic, conf.MVBMode);
            Assert.Equal(1, conf.Sound);
        }

        [Fact]
        public void UpdaterCopiesTheUpdateFolderAndStartsTheProgramAgain()
        {
            string dir = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "update"));
            foreach (string file in Directory.GetFiles(BinDir))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(dir, "update", "new.txt"), "v2");

            Process dead = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false });
            dead.WaitForExit();
            ProcessStartInfo psi = new ProcessStartInfo("mono", "Updater.exe " + dead.Id + " -fullscreen")
            {
                WorkingDirectory = dir, UseShellExecute = false
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process updater = Process.Start(psi);
            Assert.True(updater.WaitForExit(30000));

            Assert.Equal("v2", File.ReadAllText(Path.Combine(dir, "new.txt")));
            Assert.Empty(Directory.GetFiles(Path.Combine(dir, "update")));

            Process restarted = null;
            for (int i = 0; i < 50 && restarted == null; i++, Thread.Sleep(100))
                restarted = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains(Path.Combine(dir, "ZusiDisplay.exe")));
            Assert.NotNull(restarted);
            Assert.Contains("-updateSuccessfull", CommandLine(restarted));
            restarted.Kill();
        }

        private static string CommandLine(Process p)
        {
            try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' '); }
            catch (Exception) { return ""; }
        }
    }
}
