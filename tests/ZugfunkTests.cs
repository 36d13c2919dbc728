/*
 * Integration tests of the train radio. One starts the exchange, the counter-station and the
 * display's radio module as separate mono processes and clicks the radio keypad. The other hosts
 * the exchange in this process and drives it through its duplex service. Both judge success only
 * by lines that the processes or stations log, polled until the text appears or a minute passes.
 * Child output is collected into a shared list by background threads, so every read and write of
 * that list locks it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using CounterStation;
using GALRAVIO.Zugfunk;
using Xunit;

namespace CabDisplays.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, never in parallel.
    /// </summary>
    [Collection("Bus master")]
    public class ZugfunkTests
    {
        private static bool Logged(List<string> log, string text)
        {
            // The lock matches the one taken by the reader threads in Start, which append to the
            // list while it is searched.
            lock (log) return log.Any(l => l != null && l.Contains(text));
        }

        /// <summary>
        /// Polls every 20 ms for up to 60 seconds, pumping Windows Forms messages meanwhile so
        /// callbacks bound to this thread can run. The final check lets a condition met at the
        /// deadline still count.
        /// </summary>
        private static bool WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !done(); Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        private static Process Start(string dir, string program, List<string> log)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", program) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            // The reader is a background thread, so a child that never closes its output cannot
            // keep the test run alive. The loop ends when the stream closes.
            new Thread(() => { for (string l; (l = p.StandardOutput.ReadLine()) != null; ) lock (log) log.Add(l); }) { IsBackground = true }.Start();
            return p;
        }

        /// <summary>Clicks keys of the radio's keypad (digits, E, SOS; layout 800 wide, scaled to the window).</summary>
        private static void Press(string window, string keys)
        {
            // Coordinates are laid out for a window 800 wide. For a 1200-wide window the scale is
            // 1.5, so key 1 is clicked at (363, 480).
            double scale = int.Parse(System.Text.RegularExpressions.Regex.Match(UpdateTests.X("getwindowgeometry --shell " + window), "WIDTH=(\\d+)").Groups[1].Value) / 800.0;
            foreach (string k in keys.Split(' '))
            {
                // Digit keys lie in one row with 1 leftmost and 0 last. Key 1 gives (1+9)%10 = 0,
                // so x = 242; key 0 gives 9, so x = 683.
                Point p = k == "E" ? new Point(760, 236) : k == "SOS" ? new Point(33, 32) : new Point(242 + 49 * ((int.Parse(k) + 9) % 10), 320);
                UpdateTests.X("mousemove --window " + window + " " + (int)(p.X * scale) + " " + (int)(p.Y * scale) + " click 1");
                // The pause lets each click be handled before the next one is sent.
                Thread.Sleep(700);
            }
        }

        /// <summary>The radio module in its own process beside the exchange and the counter-station, its keypad
        /// clicked as a user does: train data registered, a dialled number called and hung up, an emergency
        /// call sent and ended, as the counter-station reports them.</summary>
        [Fact]
        public void RadioModuleRegistersDialsAndEndsTheEmergencyCall()
        {
            List<string> log = new List<string>();
            List<Process> started = new List<Process>();
            try
            {
                started.Add(Start(StartTests.BinDir, "ZugfunkSwitch.exe", log));
                Assert.True(WaitFor(() => Logged(log, "Vermittlung")));
                started.Add(Start(StartTests.BinDir, "CounterStation.exe", log));
                // the exchange takes trains only beside a counter-station: the radio starts once its speed dials stand
                Assert.True(WaitFor(() => Logged(log, "Kurzwahl TP")));
                // The radio module's own output goes to a separate list that is never read. Its
                // progress shows only in the exchange and counter-station log.
                started.Add(Start(UpdateTests.Install("<TrainRadioSimulation>false</TrainRadioSimulation>"), "ZusiDisplay.exe Zugfunk", new List<string>()));
                string window = null;
                // The window id is captured inside the condition, so the keypad is clicked only
                // after the search has found the window.
                Assert.True(WaitFor(() => Logged(log, " EBuLa") && (window = UpdateTests.X("search --name \"zusidisplay - zugfunk\"").Trim()) != ""));
                Thread.Sleep(3000);

                // Each step waits for the counter-station's report before pressing the next keys,
                // because each call relies on the registration or call before it.
                Press(window, "9 1 4 7 1 1 E 5");
                Assert.True(WaitFor(() => Logged(log, "Angemeldet: 20471101")));
                Press(window, "5 5 E 1 3 0 0 E");
                Assert.True(WaitFor(() => Logged(log, "Anruf von 20471101 an 1300, angenommen")));
                Thread.Sleep(2000);
                Press(window, "0");
                Assert.True(WaitFor(() => Logged(log, "Gespräch beendet: 20471101")));
                Press(window, "SOS");
                Assert.True(WaitFor(() => Logged(log, "Notruf von")));
                Press(window, "0");
                Assert.True(WaitFor(() => Logged(log, "Notruf beendet")));
            }
            finally
            {
                // This runs even when an assertion fails, so no started child process outlives the
                // test.
                foreach (Process p in started)
                    p.Kill();
            }
        }

        [Fact]
        public void ExchangeTakesTrainsOnlyBesideACounterStationAndConnectsThem()
        {
            Environment.CurrentDirectory = StartTests.BinDir;
            // The in-process exchange listens on its own port, and the finally block puts back
            // 1441 once the test ends.
            ZugfunkSwitch.Tools.FUNK_WCF_PORT = 14410;
            ServiceHost host = ZugfunkSwitch.Program.Start();
            try
            {
                Station train = new Station();
                train.Exchange = new DuplexChannelFactory<IZugfunkService>(new InstanceContext(train), GALRAVIO.MVB.MVB.CreateNetTcpBinding(),
                    "net.tcp://127.0.0.1:14410/zusidisplay/zugfunk/").CreateChannel();
                IPEndPoint audio = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 14430);
                // With no counter-station connected yet, the exchange refuses the train. After
                // Station.Connect the same registration succeeds.
                Assert.Equal(RegisterResultType.Failed, train.Exchange.Register(audio, Vocoder.ALaw, EndpointType.EBuLa));

                Station counter = Station.Connect("127.0.0.1");
                Assert.Equal(RegisterResultType.Ok, train.Exchange.Register(audio, Vocoder.ALaw, EndpointType.EBuLa));
                // later calls find the train by its session; FC04 (Zulauf) gets the suffix 04
                Assert.Equal(RegisterResultType.OK, train.Exchange.RegisterWithTrainData("12345", TrainRelationType.ExtraVehicleTransfer, "Testbahn"));
                Assert.True(WaitFor(() => Logged(counter.Log, "Angemeldet: 21234504")));

                train.Exchange.SendShortMessage("1300", "21234504", "Signal gestört");
                Assert.True(WaitFor(() => Logged(counter.Log, "SMS von 21234504 an 1300: Signal gestört")));
                // The call is placed only after the exchange has forwarded the SMS. Success is
                // judged by the train station's own log reporting the connection to 1300.
                Assert.Equal(ActionResult.OK, train.Exchange.CallWithCallerNumber("1300", "21234504"));
                Assert.True(WaitFor(() => Logged(train.Log, "Verbunden: 1300")));
            }
            finally
            {
                // Abort tears the host down at once instead of waiting for open sessions to close.
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }
    }
}
