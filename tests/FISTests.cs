using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.FIS_CLIENT;
using GALRAVIO.IBIS;
using GALRAVIO.MVB;
using GALRAVIO_FIS;
using Xunit;

namespace CabDisplays.Tests
{
    [Collection("Bus master")]
    public class FISTests
    {
        /// <summary>The FIS module as MainForm creates it (master of the bus, with the simulator stand-in
        /// on a free loopback port and a route folder made for the test).</summary>
        class Module : IDisposable
        {
            public readonly ControlContainer Terminal;
            public readonly ConcurrentQueue<MVBPackage> Got = new ConcurrentQueue<MVBPackage>();
            readonly Form form = new Form();
            readonly Process simulator;
            DateTime time = new DateTime(2026, 12, 14, 8, 0, 0);

            public Module(FIS_MANUFACTURER type)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                simulator = Process.Start(new ProcessStartInfo("mono", "SimulatorServer.exe " + port)
                {
                    WorkingDirectory = StartTests.BinDir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true
                });
                Assert.Contains("listening", simulator.StandardOutput.ReadLine());
                string dir = Path.Combine(Path.GetTempPath(), "fis" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(dir, "Ansagen"));
                File.Copy(Path.Combine(StartTests.BinDir, "..", "tests", "Ansagen", "Testnetz", "S1.xml"), Path.Combine(dir, "Ansagen", "S1.xml"));
                string config = Path.Combine(dir, "config.xml");
                File.WriteAllText(config, "<Config><Host>127.0.0.1</Host><Port>" + port + "</Port><MVBMode>SERVER</MVBMode><Sound>1</Sound><Path>" + dir + "</Path><ShowFISDisplays>false</ShowFISDisplays></Config>");
                SuperNetwork.STOP = false;
                // GetFont looks beside the running exe (here the test host): give it the program's fonts.
                var fonts = new System.Collections.Generic.Dictionary<string, System.Drawing.Text.PrivateFontCollection>();
                foreach (string font in Directory.GetFiles(Path.Combine(StartTests.BinDir, "Fonts")))
                {
                    fonts[Path.GetFileName(font)] = new System.Drawing.Text.PrivateFontCollection();
                    fonts[Path.GetFileName(font)].AddFontFile(font);
                }
                typeof(EBuLaTools.Utils).GetField("pvcFontDictionary", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, fonts);
                form.Show();
                Terminal = new ControlContainer(new XMLLoader(config), type, form.Handle.ToInt32(), false, false);
                form.Controls.Add(Terminal);
                Terminal.GetMVB().MVBEvent += Got.Enqueue;
                Assert.True(WaitFor(() => Terminal.Enabled));
                object widget = (object)Terminal.m_widget_FT95 ?? Terminal.m_widget_MDT;
                Assert.True(WaitFor(() => Field(widget, "m_fis") != null)); // no FIS answers the ping: the terminal starts its own
            }

            /// <summary>Moves the train on: the simulator's speed and clock (distance = speed x time).</summary>
            public void Drive(int seconds)
            {
                for (int i = 0; i < seconds; i++)
                {
                    time = time.AddSeconds(1);
                    Simulator("1 180\n50 " + time.ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                    WaitFor(() => false, 300);
                }
            }

            public void Simulator(string lines)
            {
                simulator.StandardInput.WriteLine(lines);
                simulator.StandardInput.Flush();
            }

            public string Last(string id)
            {
                MVBPackage p = Got.LastOrDefault(x => x.Source == "fis" && x.ID == id);
                return p == null ? null : (string)p.Data;
            }

            /// <summary>True once the FIS has sent this value under this id.</summary>
            public bool Shows(string id, string value)
            {
                return WaitFor(() => Last(id) == value);
            }

            public bool WaitFor(Func<bool> done, int ms = 20000)
            {
                for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end && !done(); Thread.Sleep(20))
                    Application.DoEvents();
                return done();
            }

            /// <summary>Runs open, which shows a modal T, and answers it with fill.</summary>
            public void Answer<T>(Action open, Action<T> fill) where T : Form
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    T d = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (d == null)
                        return;
                    timer.Stop();
                    fill(d);
                };
                timer.Start();
                open();
            }

            public static object Field(object o, string name)
            {
                return o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
            }

            public void Dispose()
            {
                // The terminal's FIS and simulator link would go on sending on the next test's bus.
                object widget = (object)Terminal.m_widget_FT95 ?? Terminal.m_widget_MDT;
                System.Reflection.BindingFlags own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((GALRAVIO_FIS.FIS)widget.GetType().GetField("m_fis", own).GetValue(widget))?.Dispose();
                object zsg = widget.GetType().GetField("m_zsg", own).GetValue(widget);
                foreach (var timer in typeof(GALRAVIO.MVBDevice.ZSG).GetFields(own).Where(f => f.FieldType == typeof(System.Timers.Timer)))
                    ((System.Timers.Timer)timer.GetValue(zsg))?.Stop();
                ((GALRAVIO.MVBDevice.ZSG)zsg).DisableTCPConnection();
                SuperNetwork.STOP = true;
                simulator.Kill();
                MVB.Disconnect();
                form.Close();
            }
        }

        /// <summary>FT95: the route is loaded by its number on the keypad (an unknown number changes
        /// nothing); the stop follows the simulator's distance and doors and the Up/Down keys, is announced
        /// and shown on the passenger displays.</summary>
        [Fact]
        public void FT95LoadsTheRouteByNumberAndFollowsTheStops()
        {
            using (Module m = new Module(FIS_MANUFACTURER.URE423))
            {
                GSP_FT95_CONTROL ft95 = m.Terminal.m_widget_FT95;
                Action<string> enter = number =>
                {
                    ft95.Button_Inverse_Pressed(null, null);
                    foreach (char c in number)
                        typeof(GSP_FT95_CONTROL).GetMethod("Button_" + c + "_Pressed").Invoke(ft95, new object[] { null, null });
                    ft95.Button_E_Pressed(null, null);
                };
                ft95.Button_E_Pressed(null, null); // Zugtaufe, then the G screen
                Assert.True(m.WaitFor(() => ft95.localstate.DISPLAY == CURRENT_DISPLAY.G));
                enter("999999");
                Assert.False(m.WaitFor(() => m.Got.Any(p => p.ID == "fis_valid_route_set"), 2000));

                enter("900101");
                Assert.True(m.Shows("fis_station", "Hbf re"));
                Assert.True(m.Shows("fis_station_plus_1", "Kaiserstr li"));
                Assert.True(m.Shows("fis_centered_text", "Brebach"));

                m.Drive(2); // leaves the stop: the next one is shown
                Assert.True(m.Shows("fis_station", "Kaiserstr li"));
                Assert.True(m.Shows("fis_ibis_text", "Kaiserstraße"));
                m.Drive(7); // 900 m before it: announced
                Assert.True(m.Shows("station_name", "Kaiserstraße"));
                Assert.True(m.Shows("fis_exit_text", "Ausstieg in Fahrtrichtung links"));

                m.Simulator("1 0\n86 1.401298E-45"); // doors open: at the stop
                Assert.True(m.Shows("fis_upper_line", "Zug nach"));
                m.Simulator("86 7.006492E-45");
                m.Drive(2);
                Assert.True(m.Shows("fis_station", "Brebach"));

                ft95.Button_Down_Pressed(null, null);
                Assert.True(m.Shows("fis_station", "Kaiserstr li"));
                ft95.Button_Up_Pressed(null, null);
                Assert.True(m.Shows("fis_station", "Brebach"));
                Assert.True(m.Shows("fis_station_plus_1", "Endstation"));

                // at the terminus (no departure time) on time: its planned time
                m.Simulator("1 0\n50 " + new DateTime(2026, 12, 14, 8, 8, 0).ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n86 1.401298E-45");
                Assert.True(m.Shows("fis_next_stop_details", "Brebach|||08:08|||08:08###"));
            }
        }

        /// <summary>FT95: standing at the first stop, the passenger display's clock turns with the
        /// simulator's minute (clock steps of a second).</summary>
        [Fact]
        public void FT95ClockFollowsTheMinute()
        {
            using (Module m = new Module(FIS_MANUFACTURER.URE423))
            {
                GSP_FT95_CONTROL ft95 = m.Terminal.m_widget_FT95;
                ft95.Button_E_Pressed(null, null);
                Assert.True(m.WaitFor(() => ft95.localstate.DISPLAY == CURRENT_DISPLAY.G));
                ft95.Button_Inverse_Pressed(null, null);
                foreach (char c in "900101")
                    typeof(GSP_FT95_CONTROL).GetMethod("Button_" + c + "_Pressed").Invoke(ft95, new object[] { null, null });
                ft95.Button_E_Pressed(null, null);
                Assert.True(m.Shows("fis_station", "Hbf re"));
                DateTime time = new DateTime(2026, 12, 14, 8, 0, 58);
                for (int i = 0; i < 3; i++, m.WaitFor(() => false, 300))
                    m.Simulator("1 0\n50 " + (time = time.AddSeconds(1)).ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture));
                Assert.True(m.Shows("fis_alt_centered_text", time.ToShortDateString() + " " + time.ToShortTimeString()));
            }
        }

        /// <summary>FT95 Switcher: the sign goes and comes back, its type is set and kept.</summary>
        [Fact]
        public void SwitcherHidesAndShowsTheSignAndSetsItsType()
        {
            using (Module m = new Module(FIS_MANUFACTURER.URE423))
            {
                GSP_FT95_CONTROL ft95 = m.Terminal.m_widget_FT95;
                Action<string, bool> choose = (name, value) => m.Answer<Switcher>(() => ft95.Button_SW_Pressed(null, null), d =>
                {
                    object box = Module.Field(d, name);
                    if (box is CheckBox) ((CheckBox)box).Checked = value; else ((RadioButton)box).Checked = value;
                    ((Button)Module.Field(d, "b_ok")).PerformClick();
                });
                choose("cb_ShowFISDisplay", false);
                Assert.Null(Module.Field(ft95, "fisDisplay"));
                choose("cb_ShowFISDisplay", true);
                Assert.True(((FISDisplay)Module.Field(ft95, "fisDisplay")).Visible);
                choose("rb_VT64x", true);
                Assert.Equal(FISDisplayType.VT64x, ((FISDisplay)Module.Field(ft95, "fisDisplay")).DisplayType);
                choose("cb_ShowFISDisplay", false);
                choose("cb_ShowFISDisplay", true); // a sign made again keeps the type
                Assert.Equal(FISDisplayType.VT64x, ((FISDisplay)Module.Field(ft95, "fisDisplay")).DisplayType);
                ((FISDisplay)Module.Field(ft95, "fisDisplay")).Close(); // the user closes the sign: SW opens it again
                choose("cb_ShowFISDisplay", true);
                Assert.True(((FISDisplay)Module.Field(ft95, "fisDisplay")).Visible);
            }
        }

        /// <summary>IBIS MDT: L/K, right key 1 and a digit for the line, right key 2 and a digit for the Kurs, E.</summary>
        static void TypeLineAndKurs(IBIS_MDT_CONTROL mdt, EventHandler line, EventHandler kurs)
        {
            mdt.Button_Lower1();
            mdt.Button_Right1();
            line(null, null);
            mdt.Button_Right2();
            kurs(null, null);
            mdt.Button_E_Pressed(null, null);
        }

        /// <summary>IBIS MDT: line and Kurs are typed in, the run found for them is loaded; the mute key
        /// switches announcements off and blanks the passenger displays; a line/Kurs without runs leaves
        /// nothing to load; the bottom left key opens the DialogBox for Fahrziel-ID and Kurs.</summary>
        [Fact]
        public void MDTSelectsLineAndKursAndMutes()
        {
            using (Module m = new Module(FIS_MANUFACTURER.IFIS))
            {
                IBIS_MDT_CONTROL mdt = m.Terminal.m_widget_MDT;
                TypeLineAndKurs(mdt, mdt.Button_1_Pressed, mdt.Button_5_Pressed);
                Assert.True(m.WaitFor(() => m.Got.Any(p => p.ID == "fis_linie_kurs_selection_data")));
                mdt.Button_Right1();
                mdt.Button_E_Pressed(null, null); // confirm: the list of runs
                mdt.Button_Right1();
                mdt.Button_E_Pressed(null, null); // first run
                Assert.True(m.Shows("fis_station", "Hbf re"));
                Assert.True(m.Shows("fis_kurs", "5"));

                mdt.Button_Lower4();
                Assert.True(m.Shows("fis_elaAus_status", "True"));
                Assert.True(m.Shows("fis_ibis_text", ""));

                // no run for line 9 / Kurs 9: the empty list offers nothing to load
                TypeLineAndKurs(mdt, mdt.Button_9_Pressed, mdt.Button_9_Pressed);
                Assert.True(m.WaitFor(() => m.Got.Count(p => p.ID == "fis_linie_kurs_selection_data") == 2));
                mdt.Button_Right1();
                mdt.Button_E_Pressed(null, null);
                mdt.Button_Right1();
                mdt.Button_E_Pressed(null, null);
                Assert.Equal(CURRENT_DISPLAY.FIS_HK, mdt.localstate.DISPLAY);

                PictureBox frame = (PictureBox)Module.Field(mdt, "pbFrame");
                float k = frame.Width / 800f;
                m.Answer<DialogBox>(() => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)(40 * k), (int)(290 * k), 0) }),
                    d => { d.tb_Number.Text = "900101"; d.tb_Run.Text = "5"; ((Button)d.AcceptButton).PerformClick(); });
                Assert.Equal("900101", mdt.localstate.fis.FahrzielID);
                Assert.Equal("5", mdt.localstate.fis.KursID);
            }
        }

        /// <summary>IBIS MDT: the run lists another terminal asks for reach this one too, before its
        /// route form was ever open and while a run of its own list is marked (E then loads nothing).</summary>
        [Fact]
        public void MDTTakesTheRunListsOfAnotherTerminal()
        {
            using (Module m = new Module(FIS_MANUFACTURER.IFIS))
            {
                IBIS_MDT_CONTROL mdt = m.Terminal.m_widget_MDT;
                Action<string> other = lineKurs => m.Terminal.GetMVB().TransferPackage(new MVBPackage { Source = "gsp_ft95", Target = "fis", ID = "fis_send_linie_kurs_selection_data", Data = lineKurs });
                other("1#5"); // the route form was never open (a throw in the terminal's handler keeps the list from the recorder after it)
                Assert.True(m.WaitFor(() => m.Got.Any(p => p.ID == "fis_linie_kurs_selection_data")));

                TypeLineAndKurs(mdt, mdt.Button_1_Pressed, mdt.Button_5_Pressed);
                Assert.True(m.WaitFor(() => m.Got.Count(p => p.ID == "fis_linie_kurs_selection_data") == 2));
                mdt.Button_Right1();
                mdt.Button_E_Pressed(null, null);
                mdt.Button_Right1(); // the first run is marked
                other("9#9");
                Assert.True(m.WaitFor(() => m.Got.Count(p => p.ID == "fis_linie_kurs_selection_data") == 3));
                mdt.Button_E_Pressed(null, null);
                Assert.Equal(CURRENT_DISPLAY.G, mdt.localstate.DISPLAY);
                Assert.False(m.WaitFor(() => m.Got.Any(p => p.ID == "fis_load_train"), 1000));
            }
        }
        class Recorder : SoundInterface
        {
            public readonly BlockingCollection<string> Played = new BlockingCollection<string>();
            public void PlaySoundFromFile(string file) { Played.Add(file); Thread.Sleep(100); }
            public void StopPlaying() { }
            public void PlaySound() { } public void InitSound() { } public void PlayErrorSound() { } public void UpdateSound() { }
            public void PlayMalfunctionSiemensSound() { } public void PlayMalfunctionBombardierSound() { }
            public void PlayWBFreigabe() { } public void PlayWBGesperrt() { } public bool Playing() { return false; }
            public int PlayWav(string file) { return 0; }
        }

        /// <summary>The stop's announcement, then the one for the exit side (the chosen side over the
        /// stop's); a newer announcement or muting cuts the rest of the older one.</summary>
        [Fact]
        public void AnnouncementPlaysTheStopThenItsExitSide()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(Path.Combine(StartTests.BinDir, "..", "tests", "Ansagen", "Testnetz", "S1.xml"));
            Route route = new Route(null);
            route.LoadFromXmlNode(doc.DocumentElement["Line"]["Route"], "/a", "Testnetz", "1", "links.wav", "rechts.wav", "", "", "900101");
            Assert.True(route.SwitchToNextStation());
            Recorder sound = new Recorder();
            Func<string> next = () => sound.Played.TryTake(out string f, 5000) ? f : null;
            route.AnsageAbspielen(sound, null);
            Assert.Equal("/a/kaiser.wav", next());
            Assert.Equal("/a/links.wav", next());
            route.AnsageAbspielen(sound, Ausstiegsseite.Rechts);
            Assert.Equal("/a/kaiser.wav", next());
            Assert.Equal("/a/rechts.wav", next());

            route.AnsageAbspielen(sound, null);
            Assert.Equal("/a/kaiser.wav", next());
            route.StopELA(sound);
            Assert.False(sound.Played.TryTake(out string file, 500));
        }
    }
}
