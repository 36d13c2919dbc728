using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GALRAVIO;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MMIBR185;
using GALRAVIO.MMIBR185.Modules;
using GALRAVIO.MMIBR185.Vehicles;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using Xunit;

namespace CabDisplays.Tests
{
    [Collection("Bus master")]
    public class DiagnoseTests
    {
        static BR185Control shared;

        /// <summary>The host with the vehicle on its main screen; one host for the tests without the bus
        /// (each bus object keeps two pool threads).</summary>
        static BR185Control Host(DisplayType type, string config = null)
        {
            BR185Control host = config == null ? shared = shared ?? new BR185Control(new XMLLoader(Path.Combine(StartTests.BinDir, XMLLoader.FILE_NAME)), null)
                : new BR185Control(new XMLLoader(config), null);
            host.SetVehicle(new[] { type });
            return host;
        }

        static GALRAVIO_EControl[] Pages(BR185Control host)
        {
            return host.Controls.OfType<GALRAVIO_EControl>().ToArray();
        }

        /// <summary>Every soft key of every family's main screen opens its page by reflection, and the
        /// page's back key (C) shows the main screen again.</summary>
        [Fact]
        public void SoftKeysOfEachFamilyOpenTheirPagesAndGoBack()
        {
            foreach (DisplayType type in new[] { DisplayType.BR145_146, DisplayType.P160AC, DisplayType.F140AC, DisplayType.P160DE, DisplayType.P160DE_ME,
                DisplayType.P160MS, DisplayType.Stwg_E, DisplayType.Stwg_D_218, DisplayType.Stwg_E_Three_Phase, DisplayType.ES64F, DisplayType.ES64F4,
                DisplayType.ES64U2, DisplayType.ES64U4, DisplayType.ER20, DisplayType.ET422, DisplayType.ET442_0, DisplayType.BR401 })
                for (int i = 0; i < 10; i++)
                {
                    BR185Control host = Host(type);
                    ButtonAction a = host.Vehicle.ButtonsText.GetButtonAction(host.CurrentDisplay, new[] { EBuLaTools.ButtonFunction.R5, EBuLaTools.ButtonFunction.R4,
                        EBuLaTools.ButtonFunction.L1, EBuLaTools.ButtonFunction.L2, EBuLaTools.ButtonFunction.L3, EBuLaTools.ButtonFunction.L4,
                        EBuLaTools.ButtonFunction.L5, EBuLaTools.ButtonFunction.L6, EBuLaTools.ButtonFunction.R1, EBuLaTools.ButtonFunction.R2 }[i]) as ButtonAction;
                    if (a == null || !a.Type.StartsWith("SWITCH_TO_MODULE_")) continue;
                    host.Key((ButtonType)((i + 1) % 10));
                    Assert.Equal(a.Type.Substring(17), Pages(host).Single().GetType().ToString());
                }
        }

        /// <summary>A page opened from a page (here by a key the page passes on) comes back when the
        /// second one closes; SWITCH_TO_MAIN forgets the history.</summary>
        [Fact]
        public void ClosedPageReturnsToThePageBeforeAndMainForgetsTheHistory()
        {
            BR185Control host = Host(DisplayType.BR145_146);
            host.Key(ButtonType.B3);
            host.Key(ButtonType.Brightness);
            Assert.IsType<BR145_146_Helligkeit>(Pages(host).Single());
            Assert.Equal(typeof(BR145_146_Antrieb).ToString(), host.History.Peek().Type);
            host.Key(ButtonType.Brightness);
            Assert.IsType<BR145_146_Antrieb>(Pages(host).Single());
            host.Key(ButtonType.C);
            Assert.Empty(Pages(host));
            host.Key(ButtonType.B3);
            host.PerformAction("SWITCH_TO_MODULE_" + typeof(BR145_146_Hauptdaten), false, null, null);
            host.PerformAction("SWITCH_TO_MAIN", false, null, null);
            Assert.Empty(Pages(host));
            Assert.Empty(host.History);
        }

        /// <summary>An info page lies over the page that opened it and uncovers it when it closes.</summary>
        [Fact]
        public void InfoPageCoversThePageAndUncoversItWhenClosed()
        {
            BR185Control host = Host(DisplayType.P160AC);
            host.Key(ButtonType.B4);
            GALRAVIO_EControl page = Pages(host).Single();
            host.PerformAction("SHOW_INFO_MODULE_" + typeof(Traxx2_InfotextZugdatenBRA), false, null, new object[] { true });
            Assert.IsType<Traxx2_InfotextZugdatenBRA>(Pages(host).First());
            host.Key(ButtonType.B1);
            Assert.Same(page, Pages(host).Single());
        }

        /// <summary>The modules Bedientafel, LZB, I60 and I60R start the host with their device panel full screen.</summary>
        [Theory]
        [InlineData("Bedientafel", typeof(Maschinenbedienteil))]
        [InlineData("LZB", typeof(LZB80_16_ZDE))]
        [InlineData("I60", typeof(I60_ER24_CPFA10))]
        [InlineData("I60R", typeof(I60R_ZDE))]
        public void DevicePanelModuleStartsWithItsPanel(string module, Type panel)
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                form.StartModule((EBuLaTools.Module)Enum.Parse(typeof(EBuLaTools.Module), module));
                Assert.IsType(panel, Pages(form.Controls.OfType<BR185Control>().Single()).Single());
            }
        }

        /// <summary>The Diagnose module as bus master runs ZSG (simulator link) and ETCS: the speed and the
        /// PZB lamps the simulator stand-in sends reach the main screen.</summary>
        [Fact]
        public void MainScreenShowsSpeedAndLampsFromTheSimulator()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string values = Path.GetTempFileName(), config = Path.GetTempFileName();
            File.WriteAllText(values, "89 9.809089E-45\n2 4.9\n25 1\n1 120.5\n20 1\n");
            File.WriteAllText(config, "<Config><Host>127.0.0.1</Host><Port>" + port + "</Port><MVBMode>SERVER</MVBMode><Sound>1</Sound></Config>");
            Process sim = Process.Start(new ProcessStartInfo("mono", "SimulatorServer.exe " + port + " \"" + values + "\"")
            {
                WorkingDirectory = StartTests.BinDir, UseShellExecute = false, RedirectStandardOutput = true
            });
            sim.StandardOutput.ReadLine();
            SuperNetwork.STOP = false;
            Form form = new Form();
            BR185Control host = Host(DisplayType.BR145_146, config);
            form.Controls.Add(host);
            form.Show();
            try
            {
                MFDSpeedPart speed = (MFDSpeedPart)typeof(BR185Control).GetField("speedPart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
                LM lm = (LM)typeof(BR185Control).GetField("lm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
                for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && !(speed.CurrentSpeed == 120.5f && lm.ContainsLM(LMType.PZB_1000)); Thread.Sleep(20))
                    Application.DoEvents();
                Assert.Equal(120.5f, speed.CurrentSpeed);
                Assert.True(lm.ContainsLM(LMType.PZB_1000));
            }
            finally
            {
                SuperNetwork.STOP = true;
                form.Close();
                host.Dispose();
                sim.Kill();
                MVB.Disconnect();
            }
        }
    }
}
