using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using Xunit;

namespace CabDisplays.Tests
{
    /// <summary>Update, shutdown and module switch across the bus: this test process is one display (the bus
    /// master, using the context menu items the modules' containers use), copies of the program are the others.</summary>
    [Collection("Bus master")]
    public class UpdateTests : IDisposable
    {
        readonly Form form = new Form { Text = "Test" };
        MVB mvb;
        readonly List<string> dirs = new List<string>();
        readonly List<Process> started = new List<Process>();

        public UpdateTests()
        {
            form.Show();
        }

        /// <summary>A copy of the program in a folder of its own, with its own config.xml (the settings given come first and win).</summary>
        internal static string Install(string settings)
        {
            string dir = Path.Combine(Path.GetTempPath(), "zd" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(StartTests.BinDir, "*", SearchOption.AllDirectories))
            {
                string target = dir + file.Substring(StartTests.BinDir.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            File.WriteAllText(Path.Combine(dir, "config.xml"), "<Config>" + settings + "<Sound>1</Sound><ShowFISDisplays>false</ShowFISDisplays><MVBMode>CLIENT_ONLY</MVBMode></Config>");
            return dir;
        }

        Process Start(string dir, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "ZusiDisplay.exe " + args) { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            dirs.Add(dir);
            started.Add(Process.Start(psi));
            return started.Last();
        }

        static bool Wait(Func<bool> done, int seconds = 40)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
            {
                Application.DoEvents();
                try { if (done()) return true; }
                catch (Exception) { }
            }
            return false;
        }

        static T OpenForm<T>(Func<T, bool> match = null) where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => match == null || match(f));
        }

        static Form MessageBoxForm(string caption)
        {
            return OpenForm<Form>(f => f.GetType().Name == "MessageBoxForm" && f.Text == caption);
        }

        readonly ConcurrentDictionary<string, bool> joined = new ConcurrentDictionary<string, bool>();

        /// <summary>This process becomes the bus master; the displays (folders) given join it as clients with the
        /// module and are on it once they name their module on the bus (mode, as the info window shows it).</summary>
        Process[] Bus(string module, string mode, params string[] displays)
        {
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<Config><MVBMode>SERVER</MVBMode><Sound>1</Sound></Config>");
            mvb = new MVB(new XMLLoader(config)) { ShowProgressDialog = false };
            mvb.MVBEvent += p => { if (p.ID == "request_ping") joined[p.Source] = true; };
            new Thread(mvb.InitializeMVB).Start();
            Assert.True(Wait(() => mvb.MVBInitializationIsCompleted));
            Process[] joining = displays.Select(dir => Start(dir, module)).ToArray();
            Assert.True(Wait(() => Registered(mode) == displays.Length, 60));
            return joining;
        }

        /// <summary>The clients on the bus with the mode; asked once a second (asked without pause, the master
        /// keeps the clients from joining).</summary>
        int Registered(string mode)
        {
            Thread.Sleep(1000);
            return mvb.GetRegisteredClients().Values.Count(client => client.Item3 == mode);
        }

        internal static string X(string args)
        {
            Process x = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true });
            return x.StandardOutput.ReadToEnd();
        }

        public void Dispose()
        {
            if (mvb != null) MVB.Disconnect();
            foreach (Process p in started.Where(p => !p.HasExited).Concat(Process.GetProcesses().Where(p => dirs.Any(CommandLine(p).Contains))))
                try { p.Kill(); } catch (Exception) { }
            form.Close();
        }

        static string CommandLine(Process p)
        {
            try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' '); }
            catch (Exception) { return ""; }
        }

        /// <summary>"Update verteilen": the other display (here a cab display) answers, gets the files of the update
        /// folder, installs them through the updater and comes back with its module and -updateSuccessfull.</summary>
        [Fact]
        public void UpdateReachesTheOtherDisplayWhichInstallsItThroughTheUpdater()
        {
            string dir = Install("");
            Process display = Bus("Diagnose", "DIAGNOSE", dir)[0];
            string run = Path.Combine(Path.GetTempPath(), "run" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(run, "update"));
            File.WriteAllText(Path.Combine(run, "update", "new.txt"), "v2");
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = run;
            bool listed = false, asked = false;
            // the dialog is modal on this (the menu's) thread: another thread answers it
            Thread user = new Thread(() =>
            {
                UpdateControl dialog = null;
                listed = Wait(() => (dialog = OpenForm<UpdateControl>()) != null && (int)dialog.Invoke((Func<int>)dialog.GetGUIDCount) == 2);
                dialog?.BeginInvoke((Action)(() => dialog.DialogResult = DialogResult.OK));
                Form local = null;
                asked = Wait(() => (local = MessageBoxForm("Lokales Update starten?")) != null);
                local?.BeginInvoke((Action)local.Close);
            });
            try
            {
                user.Start();
                GALRAVIO.MVB.ContextMenu.GetItems(mvb, "1.0.1")[0].PerformClick();
                Assert.True(Wait(() => !user.IsAlive, 90));
                Assert.True(listed && asked);
            }
            finally { Environment.CurrentDirectory = cwd; }

            Assert.True(display.WaitForExit(30000));
            Process back = null;
            Assert.True(Wait(() => (back = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains(Path.Combine(dir, "ZusiDisplay.exe")))) != null));
            string commandLine = CommandLine(back);
            Assert.Contains("ZusiDisplay.exe Diagnose -updateSuccessfull", commandLine);
            Assert.Equal("v2", File.ReadAllText(Path.Combine(dir, "new.txt")));
        }

        /// <summary>"Beenden und alle Display-PCs herunterfahren": the command reaches the displays; one that
        /// accepts it runs shutdown, one with AcceptRemoveShutdownCommand off refuses, and the sender shuts down
        /// after them. Every `shutdown` here is a script that only writes down who called it (the PATH seam).</summary>
        [Fact]
        public void ShutdownCommandReachesTheDisplaysAndIsRefusedWhereNotAccepted()
        {
            string fake = Path.Combine(Path.GetTempPath(), "shutdown" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(fake);
            File.WriteAllText(Path.Combine(fake, "shutdown"), "#!/bin/sh\necho \"$PWD $*\" >> " + fake + "/calls\n");
            Process.Start("chmod", "+x " + fake + "/shutdown").WaitForExit();
            // Stays for the rest of the test run: this process's own shutdown comes 5 s after the command.
            Environment.SetEnvironmentVariable("PATH", fake + ":" + Environment.GetEnvironmentVariable("PATH"));
            string refuses = Install(""), accepts = Install("<AcceptRemoveShutdownCommand>true</AcceptRemoveShutdownCommand>");
            Bus("FIS", "FIS-ZUG", refuses, accepts);

            Thread click = new Thread(() => GALRAVIO.MVB.ContextMenu.GetItems(mvb, null).Last().PerformClick());
            click.Start();
            Form ask = null;
            Assert.True(Wait(() => (ask = MessageBoxForm("Herunterfahren")) != null));
            ask.BeginInvoke((Action)(() => ask.DialogResult = DialogResult.Yes));
            string calls = Path.Combine(fake, "calls");
            Assert.True(Wait(() => File.ReadAllLines(calls).Length == 2));
            Thread.Sleep(2000);

            Assert.Equal(new[] { accepts + " /s /f /t 0", Environment.CurrentDirectory + " /s /f /t 0" }, File.ReadAllLines(calls));
        }

        /// <summary>"Neustarten..." in the module's menu (opened by its button, clicked as a user does): the
        /// updater starts the same module again in the same folder.</summary>
        [Fact]
        public void RestartFromTheContextMenuBringsTheSameModuleBack()
        {
            string dir = Install("");
            Process display = Start(dir, "FIS");
            string window = null;
            Assert.True(Wait(() => (window = X("search --name \"zusidisplay - fahrgastinformation\"").Trim()) != ""));
            Thread.Sleep(3000);
            X("mousemove --window " + window + " 100 20 click 1 sleep 1 mousemove --window " + window + " 165 212 click 1 sleep 2 search --name ^Neustarten key --window %1 Return");
            Assert.True(display.WaitForExit(10000));
            Process back = null;
            Assert.True(Wait(() => (back = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains(Path.Combine(dir, "ZusiDisplay.exe")))) != null));
            string commandLine = CommandLine(back);
            Assert.EndsWith("ZusiDisplay.exe FIS ", commandLine);
        }

        /// <summary>"Beenden" on the module that is bus master ends its process (Mono held it ~40 s in the relay
        /// service's finalizer).</summary>
        [Fact]
        public void ExitEndsTheMastersProcess()
        {
            Process master = Start(Install("<MVBMode>SERVER</MVBMode>"), "FIS");
            string window = null;
            Assert.True(Wait(() => (window = X("search --name \"zusidisplay - fahrgastinformation\"").Trim()) != ""));
            Thread.Sleep(3000);
            X("mousemove --window " + window + " 100 20 click 1 sleep 1 mousemove --window " + window + " 150 103 click 1");
            Assert.True(master.WaitForExit(10000));
        }

        /// <summary>A display whose master quits notices it (its keep-alive fails) and joins the next master, where
        /// it asks for the FIS again.</summary>
        [Fact]
        public void DisplayJoinsTheNextMasterWhenItsMasterQuits()
        {
            Bus("FIS", "FIS-ZUG", Install(""));
            MVB.Disconnect();
            joined.Clear();
            Bus("FIS", "FIS-ZUG");
            Assert.True(Wait(() => joined.Count == 1));
        }

        /// <summary>"Zu anderem Modul wechseln...": a module that isn't running is refused with a message; a
        /// running one is found by its window title and brought to the front.</summary>
        [Fact]
        public void SwitchModuleBringsTheOtherModulesWindowOrSaysItIsNotRunning()
        {
            Start(Install(""), "EBuLa");
            Assert.True(Wait(() => EBuLaTools.Utils.IsModuleAvailable(Module.EBuLa)));
            bool refused = false;
            new Thread(() =>
            {
              try
              {
                SwitchModuleDialog dialog = null;
                Wait(() => (dialog = OpenForm<SwitchModuleDialog>()) != null && dialog.Visible);
                ListBox list = dialog.Controls.OfType<ListBox>().First();
                dialog.BeginInvoke((Action)(() => { list.SelectedItem = Module.I60R; ((Button)dialog.AcceptButton).PerformClick(); }));
                Form notRunning = null;
                refused = Wait(() => (notRunning = MessageBoxForm(dialog.Text)) != null);
                notRunning.BeginInvoke((Action)notRunning.Close);
                Wait(() => MessageBoxForm(dialog.Text) == null);
                dialog.BeginInvoke((Action)(() => { list.SelectedItem = Module.EBuLa; ((Button)dialog.AcceptButton).PerformClick(); }));
              }
              catch (Exception) { }
            }).Start();

            EBuLaTools.Utils.GetSwitchModuleItems(Module.FIS, false)[0].PerformClick();
            string focus = X("getwindowfocus getwindowname");
            Assert.True(refused);
            Assert.Equal("ZusiDisplay - buchfahrplan\n", focus);
        }
    }
}
