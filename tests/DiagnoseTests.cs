using System;
using System.Collections.Generic;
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
            BR185Control host = config == null ? shared = shared ?? new BR185Control(new XMLLoader(Path.Combine(StartTests.BinDir, XMLLoader.FILE_NAME)), EBuLaTools.Module.Diagnose, false)
                : new BR185Control(new XMLLoader(config), EBuLaTools.Module.Diagnose, false);
            host.SetVehicle(new[] { type });
            return host;
        }

        /// <summary>The pages shown: they lie in the display inside the frame.</summary>
        internal static GALRAVIO_EControl[] Pages(BR185Control host)
        {
            return host.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<GALRAVIO_EControl>()).ToArray();
        }

        /// <summary>A click on the frame (800 x 600 as drawn) at x, y in the frame's units.</summary>
        static void Click(BR185Control host, float x, float y)
        {
            EBuLaTools.PictureBox2 frame = host.Controls.OfType<EBuLaTools.PictureBox2>().Single();
            float scale = frame.Width / 800f;
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)(x * scale), (int)(y * scale), 0) });
        }

        /// <summary>The soft keys of the frame (BO) open the vehicle's pages, whose text stands out from their
        /// background; a page opened from a page returns to it through its own back (here E, E of the train
        /// and driver number).</summary>
        [Fact]
        public void FrameKeysOpenReadablePagesAndAPageReturnsToThePageBefore()
        {
            BR185Control host = Host(DisplayType.BR145_146);
            for (int slot = 0; slot < 10; slot++)
            {
                ButtonAction action = host.Vehicle.ButtonsText.GetButtonAction(host.CurrentDisplay, new[] { EBuLaTools.ButtonFunction.R5, EBuLaTools.ButtonFunction.R4,
                    EBuLaTools.ButtonFunction.L1, EBuLaTools.ButtonFunction.L2, EBuLaTools.ButtonFunction.L3, EBuLaTools.ButtonFunction.L4,
                    EBuLaTools.ButtonFunction.L5, EBuLaTools.ButtonFunction.L6, EBuLaTools.ButtonFunction.R1, EBuLaTools.ButtonFunction.R2 }[slot]) as ButtonAction;
                if (action == null || !action.Type.StartsWith("SWITCH_TO_MODULE_")) continue;
                Click(host, 86 + slot * 66 + 27, 567);
                GALRAVIO_EControl page = Pages(host).Single();
                Assert.Equal(action.Type.Substring(17), page.GetType().ToString());
                Assert.NotEqual(page.BackColor.ToArgb(), page.ForeColor.ToArgb());
                host.PerformAction("SWITCH_TO_MAIN", false, null, null);
            }
            Click(host, 86 + 5 * 66 + 27, 567);
            Click(host, 86 + 1 * 66 + 27, 567);
            Assert.IsType<BR145_146_Zug_Tf_Nummer>(Pages(host).Single());
            Click(host, 764, 115 + 3 * 66 + 27);
            Click(host, 764, 115 + 3 * 66 + 27);
            Assert.IsType<BR145_146_LZB_Zugdaten>(Pages(host).Single());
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

        /// <summary>A page's G / Grundbild key (B0) shows the main screen, its C the page it was opened from.</summary>
        [Fact]
        public void GrundbildKeyShowsTheMainScreenAndCThePageBefore()
        {
            BR185Control host = Host(DisplayType.BR401);
            host.PerformAction("SWITCH_TO_MODULE_" + typeof(BR401_Zugbeeinflussungssysteme), false, null, null);
            host.Key(ButtonType.B9);
            host.Key(ButtonType.C);
            Assert.IsType<BR401_Zugbeeinflussungssysteme>(Pages(host).Single());
            host.Key(ButtonType.B9);
            host.Key(ButtonType.B0);
            Assert.Empty(Pages(host));
            Assert.Empty(host.History);
        }

        /// <summary>V=0 on the main screen opens the family's remedy page (145/146, Traxx2); its V>0 switches the view also
        /// while no fault has come yet (no bus here), and C goes back to the main screen.</summary>
        [Fact]
        public void RemedyPageSwitchesItsViewBeforeAFaultHasCome()
        {
            foreach (DisplayType type in new[] { DisplayType.BR145_146, DisplayType.F140AC })
            {
                BR185Control host = Host(type);
                host.Key(ButtonType.V_EQ_0);
                host.Key(ButtonType.V_GR_0);
                Assert.Contains("StoerungAbhilfe", Pages(host).Single().GetType().Name);
                host.Key(ButtonType.C);
                Assert.Empty(Pages(host));
            }
        }

        /// <summary>A lamp that goes out leaves no gap in the indicator row: the lamps behind it move up.</summary>
        [Fact]
        public void LampThatGoesOutLeavesNoGapInTheRow()
        {
            LM lm = (LM)typeof(BR185Control).GetField("lm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Host(DisplayType.BR145_146));
            lm.RemoveAllTrainControlLMs();
            lm.AddLM(LMType.MagnetschieneOben);
            lm.AddLM(LMType.PZB_1000);
            lm.AddLM(LMType.PZB_500);
            lm.RemoveLM(LMType.PZB_1000);
            Assert.Equal(new LMType?[] { LMType.MagnetschieneOben, LMType.PZB_500, null }, lm.LMsDirectAccess.Take(3));
            lm.RemoveAllTrainControlLMs();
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

        /// <summary>A device panel module (Bedientafel, LZB, I60, I60R) starts the host with its panel full screen;
        /// its menu offers update, restart, switch module and shutdown, not the vehicle.</summary>
        [Fact]
        public void DevicePanelModuleStartsWithItsPanelAndTheModuleMenu()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                form.StartModule(EBuLaTools.Module.LZB);
                BR185Control host = form.Controls.OfType<BR185Control>().Single();
                Assert.IsType<LZB80_16_ZDE>(Pages(host).Single());
                host.UpdateButtonString = "1.0.1";
                typeof(ToolStripDropDown).GetMethod("OnOpening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host.ContextMenuStrip, new object[] { new System.ComponentModel.CancelEventArgs() });
                string[] items = host.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                Assert.Subset(new HashSet<string>(items), new HashSet<string> { "Update verteilen (-> 1.0.1)", "Beenden und alle Display-PCs herunterfahren", "Zu anderem Modul wechseln...", "Neustarten..." });
                Assert.DoesNotContain("Fahrzeug wählen ...", items);
            }
        }

        /// <summary>The I60 panel takes train data while the recorder (DSK) is blocked: the blinking of the helper display
        /// leaves the entry step (BRA) in place, so ZD with 01 goes on to BRH.</summary>
        [Fact]
        public void I60TrainDataEntryGoesOnWhileTheRecorderIsBlocked()
        {
            BR185Control host = Host(DisplayType.BR145_146);
            host.PerformAction("SWITCH_TO_MODULE_" + typeof(I60_ER24_CPFA10), false, null, null);
            I60_ER24_CPFA10 panel = Pages(host).OfType<I60_ER24_CPFA10>().Single();
            GALRAVIO.MVB.MVB mvb = (GALRAVIO.MVB.MVB)typeof(BR185Control).GetField("mvb", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
            ((GALRAVIO.MVB.MVB.MVBEventHandler)typeof(GALRAVIO.MVB.MVB).GetField("MVBEvent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mvb))
                (new MVBPackage { Source = "zsg", Target = "mfd", ID = "new_dsk_state", Data = true });
            Func<string, SmallButton> key = name => (SmallButton)panel.Controls.Find(name, true).Single();
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string name in new[] { "sb_ZE", "sb_0", "sb_1" })
                click.Invoke(key(name), new object[] { EventArgs.Empty });
            for (DateTime end = DateTime.Now.AddSeconds(2.5); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
            click.Invoke(key("sb_ZD"), new object[] { EventArgs.Empty });
            Assert.Equal("  B R H ", key("sb_Hilfsanzeige").ButtonText);
            host.PerformAction("SWITCH_TO_MAIN", false, null, null);
        }

        /// <summary>ST on the main screen opens the fault list of the vehicle's family (the 185's is the Traxx 2 one):
        /// the link-loss fault ZSG raises (no simulator at the port) stands in it, V=0 opens its remedy at standstill;
        /// from the main screen V=0 asks ZSG for the fault, whose text is set on the display's thread.</summary>
        [Fact]
        public void StOpensTheFamilysFaultListWithTheLinkLossFaultAndVEq0ItsRemedy()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<Config><Host>127.0.0.1</Host><Port>" + port + "</Port><Port_Zusi3>" + port + "</Port_Zusi3><MVBMode>SERVER</MVBMode><Sound>1</Sound></Config>");
            SuperNetwork.STOP = false;
            Form form = new Form();
            BR185Control host = Host(DisplayType.F140AC, config);
            form.Controls.Add(host);
            form.Show();
            try
            {
                Stoerung fault = null;
                // ST opens the list, on the list it asks ZSG again
                for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && fault == null; Thread.Sleep(200), Application.DoEvents())
                {
                    host.Key(ButtonType.ST);
                    fault = ((Traxx2_Table)typeof(Traxx2_StoerungListe).GetField("table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Pages(host).OfType<Traxx2_StoerungListe>().Single())).GetSelectedValue();
                }
                Assert.IsType<StoerungKommunikationMitZusiNichtMoeglich>(fault);
                host.Key(ButtonType.V_EQ_0);
                Assert.Equal(fault.Description_V_EQ_0, Pages(host).OfType<Traxx2_StoerungAbhilfe>().Single().Controls.Find("l_V_EQ_0", false).Single().Text);
                host.Key(ButtonType.B0);
                host.Key(ButtonType.V_EQ_0);
                Control text = Pages(host).OfType<Traxx2_StoerungAbhilfe>().Single().Controls.Find("l_V_EQ_0", false).Single();
                for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end && text.Text != fault.Description_V_EQ_0; Thread.Sleep(20))
                    Application.DoEvents();
                Assert.Equal(fault.Description_V_EQ_0, text.Text);
            }
            finally
            {
                SuperNetwork.STOP = true;
                form.Close();
                host.Dispose();
                MVB.Disconnect();
            }
        }

        /// <summary>The Diagnose module as bus master runs ZSG (simulator link) and ETCS: the speed, the LZB target
        /// distance and dot and the PZB "Befehl" lamp the simulator stand-in sends reach the main screen.</summary>
        [Fact]
        public void MainScreenShowsSpeedLzbAndLampsFromTheSimulator()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string values = Path.GetTempFileName(), config = Path.GetTempFileName();
            // LZB (system 9, an integer in the float's bits) on, target speed, distance, set speed; speed; Befehl lamp
            File.WriteAllText(values, "89 1.2611686E-44\n34 1\n13 80\n75 2500\n76 120\n1 120.5\n22 1\n");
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
                MFDLZBZielweg zielweg = (MFDLZBZielweg)typeof(BR185Control).GetField("zielweg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
                LM lm = (LM)typeof(BR185Control).GetField("lm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host);
                for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && !(speed.CurrentSpeed == 120.5f && speed.TrainControlDotActive && lm.ContainsLM(LMType.PZB_Bremse)); Thread.Sleep(20))
                    Application.DoEvents();
                Assert.Equal(120.5f, speed.CurrentSpeed);
                Assert.True(speed.TrainControlDotActive);
                Assert.False(zielweg.Disabled);
                // LM draws the Befehl square for PZB_Bremse, LZB_PZB sends PZB_Befehl
                Assert.True(lm.ContainsLM(LMType.PZB_Bremse));
                // the train protection took the bus before ZSG started the link (it gets the first values)
                List<Type> receivers = ((Delegate)typeof(MVB).GetField("MVBEvent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(typeof(BR185Control).GetField("mvb", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host)))
                    .GetInvocationList().Select(receiver => receiver.Target.GetType()).ToList();
                Assert.InRange(receivers.IndexOf(typeof(LZB_PZB)), 0, receivers.IndexOf(typeof(ZSG)));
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

        /// <summary>The I60R panel (its pages by Auswahl, the digits sb_1..sb_6) with the keys clicked.</summary>
        static Func<string, SmallButton> I60RKeys(BR185Control host)
        {
            host.PerformAction("SWITCH_TO_MODULE_" + typeof(I60R_ZDE), false, null, null);
            I60R_ZDE panel = Pages(host).OfType<I60R_ZDE>().Single();
            return name => (SmallButton)panel.Controls.Find(name, true).Single();
        }

        static void ClickKey(SmallButton key, int times = 1)
        {
            for (int i = 0; i < times; i++)
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(key, new object[] { EventArgs.Empty });
        }

        static string I60RDigits(Func<string, SmallButton> key)
        {
            return string.Concat(Enumerable.Range(1, 6).Select(i => key("sb_" + i).ButtonText));
        }

        /// <summary>Page 2 of the I60R (train protection data) opens before the protection module has sent its
        /// data block, with zeros.</summary>
        [Fact]
        public void I60RProtectionPageOpensBeforeTheDataBlockHasCome()
        {
            BR185Control host = Host(DisplayType.BR145_146);
            Func<string, SmallButton> key = I60RKeys(host);
            ClickKey(key("sB_Auswahl"), 2);
            Assert.Equal("000000", I60RDigits(key));
            host.PerformAction("SWITCH_TO_MAIN", false, null, null);
        }

        /// <summary>Plus and minus on the I60R lock page, whose first letter blinks, leave "SPERRE" as it is.</summary>
        [Fact]
        public void I60RPlusAndMinusLeaveTheLockPage()
        {
            BR185Control host = Host(DisplayType.BR145_146);
            Func<string, SmallButton> key = I60RKeys(host);
            ClickKey(key("sB_Auswahl"), 6);
            ClickKey(key("sB_Plus"));
            ClickKey(key("sB_Minus"));
            Assert.Equal("SPERRE", I60RDigits(key));
            host.PerformAction("SWITCH_TO_MAIN", false, null, null);
        }

        /// <summary>A B lamp added while slot 0 holds another lamp moves the lamps of slots 0 to 3 on; the lamps of the
        /// fixed slots (4 ETCS end, 5 active system, 7 to 12) stay, the one pushed out of slot 3 takes the next free slot.</summary>
        [Fact]
        public void BLampMovesTheRowButNotTheLampsOfFixedSlots()
        {
            LM lm = (LM)typeof(BR185Control).GetField("lm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Host(DisplayType.BR145_146));
            lm.RemoveAllTrainControlLMs();
            foreach (LMType type in new[] { LMType.MagnetschieneOben, LMType.PZB_1000, LMType.PZB_500, LMType.PZB_Bremse, LMType.ETCS_ENDE, LMType.LZB_AKTIV,
                LMType.ZS, LMType.HS, LMType.HABB, LMType.T, LMType.GST, LMType.ETCS_BREMSE_TYP_UNBEKANNT, LMType.LZB_B })
                lm.AddLM(type);
            Assert.Equal(new LMType?[] { LMType.LZB_B, LMType.MagnetschieneOben, LMType.PZB_1000, LMType.PZB_500, LMType.ETCS_ENDE, LMType.LZB_AKTIV, LMType.PZB_Bremse,
                LMType.ZS, LMType.HS, LMType.HABB, LMType.T, LMType.GST, LMType.ETCS_BREMSE_TYP_UNBEKANNT }, lm.LMsDirectAccess);
            Array.Clear(lm.LMsDirectAccess, 0, lm.LMsDirectAccess.Length);
        }
    }
}
