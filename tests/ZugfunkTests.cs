using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using CounterStation;
using GALRAVIO.Zugfunk;
using Xunit;

namespace CabDisplays.Tests
{
    [Collection("Bus master")]
    public class ZugfunkTests
    {
        private static bool Logged(List<string> log, string text)
        {
            lock (log) return log.Any(l => l != null && l.Contains(text));
        }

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
            new Thread(() => { for (string l; (l = p.StandardOutput.ReadLine()) != null; ) lock (log) log.Add(l); }) { IsBackground = true }.Start();
            return p;
        }

        /// <summary>A radio connected to the exchange on the port in use, not yet registered.</summary>
        private static Station Radio()
        {
            Station radio = new Station();
            radio.Exchange = new DuplexChannelFactory<IZugfunkService>(new InstanceContext(radio), GALRAVIO.MVB.MVB.CreateNetTcpBinding(),
                "net.tcp://127.0.0.1:" + ZugfunkSwitch.Tools.FUNK_WCF_PORT + "/zusidisplay/zugfunk/").CreateChannel();
            return radio;
        }

        /// <summary>A train's radio registered with its audio port and, given a train number, under 2(number)01.</summary>
        private static Station Train(int audioPort, string trainNumber)
        {
            Station train = Radio();
            Assert.Equal(RegisterResultType.Ok, train.Exchange.Register(new IPEndPoint(IPAddress.Parse("127.0.0.1"), audioPort), Vocoder.ALaw, EndpointType.EBuLa));
            if (trainNumber != null)
                Assert.Equal(RegisterResultType.OK, train.Exchange.RegisterWithTrainData(trainNumber, TrainRelationType.LEADING, "Testbahn"));
            return train;
        }

        /// <summary>The exchange in this process on port 14410, as ZugfunkSwitch starts it, but without its alive round:
        /// a radio that is lost stays registered, as it does until the next round (every 100 ms) notices it.</summary>
        private static ServiceHost StartExchangeWithoutAliveRound()
        {
            Environment.CurrentDirectory = StartTests.BinDir;
            ZugfunkSwitch.Tools.FUNK_WCF_PORT = 14410;
            ZugfunkService exchange = new ZugfunkService();
            ((System.Timers.Timer)typeof(ZugfunkService).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(exchange)).Stop();
            ServiceHost host = new ServiceHost(exchange);
            host.AddServiceEndpoint(typeof(IZugfunkService), GALRAVIO.MVB.MVB.CreateNetTcpBinding(), "net.tcp://localhost:14410/zusidisplay/zugfunk/");
            host.Open();
            return host;
        }

        /// <summary>Train 21111101 calls 22222201 and is lost while the call rings. A station answers every call at once:
        /// the callee's answers over another radio's channel, where it is not the callee's; its own channel is returned.</summary>
        private static IZugfunkService CallThenLoseTheCaller()
        {
            Station caller = Train(14431, "11111"), callee = Train(14432, "22222");
            IZugfunkService answer = callee.Exchange;
            callee.Exchange = Train(14433, null).Exchange;
            Assert.Equal(ActionResult.OK, caller.Exchange.CallWithCallerNumber("22222201", "21111101"));
            Assert.True(WaitFor(() => Logged(callee.Log, "Anruf von 21111101")));
            ((ICommunicationObject)caller.Exchange).Abort();
            return answer;
        }

        /// <summary>Clicks keys of the radio's keypad (digits, E, SOS; layout 800 wide, scaled to the window).</summary>
        private static void Press(string window, string keys)
        {
            double scale = int.Parse(System.Text.RegularExpressions.Regex.Match(UpdateTests.X("getwindowgeometry --shell " + window), "WIDTH=(\\d+)").Groups[1].Value) / 800.0;
            foreach (string k in keys.Split(' '))
            {
                Point p = k == "E" ? new Point(760, 236) : k == "SOS" ? new Point(33, 32) : new Point(242 + 49 * ((int.Parse(k) + 9) % 10), 320);
                UpdateTests.X("mousemove --window " + window + " " + (int)(p.X * scale) + " " + (int)(p.Y * scale) + " click 1");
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
                started.Add(Start(UpdateTests.Install("<TrainRadioSimulation>false</TrainRadioSimulation>"), "ZusiDisplay.exe Zugfunk", new List<string>()));
                string window = null;
                Assert.True(WaitFor(() => Logged(log, " EBuLa") && (window = UpdateTests.X("search --name \"zusidisplay - zugfunk\"").Trim()) != ""));
                Thread.Sleep(3000);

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
                foreach (Process p in started)
                    p.Kill();
            }
        }

        [Fact]
        public void ExchangeTakesTrainsOnlyBesideACounterStationAndConnectsThem()
        {
            Environment.CurrentDirectory = StartTests.BinDir;
            ZugfunkSwitch.Tools.FUNK_WCF_PORT = 14410;
            ServiceHost host = ZugfunkSwitch.Program.Start();
            try
            {
                Station train = new Station();
                train.Exchange = new DuplexChannelFactory<IZugfunkService>(new InstanceContext(train), GALRAVIO.MVB.MVB.CreateNetTcpBinding(),
                    "net.tcp://127.0.0.1:14410/zusidisplay/zugfunk/").CreateChannel();
                IPEndPoint audio = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 14430);
                Assert.Equal(RegisterResultType.Failed, train.Exchange.Register(audio, Vocoder.ALaw, EndpointType.EBuLa));

                Station counter = Station.Connect("127.0.0.1");
                Assert.Equal(RegisterResultType.Ok, train.Exchange.Register(audio, Vocoder.ALaw, EndpointType.EBuLa));
                // later calls find the train by its session; FC04 (Zulauf) gets the suffix 04
                Assert.Equal(RegisterResultType.OK, train.Exchange.RegisterWithTrainData("12345", TrainRelationType.ExtraVehicleTransfer, "Testbahn"));
                Assert.True(WaitFor(() => Logged(counter.Log, "Angemeldet: 21234504")));

                train.Exchange.SendShortMessage("1300", "21234504", "Signal gestört");
                Assert.True(WaitFor(() => Logged(counter.Log, "SMS von 21234504 an 1300: Signal gestört")));
                Assert.Equal(ActionResult.OK, train.Exchange.CallWithCallerNumber("1300", "21234504"));
                Assert.True(WaitFor(() => Logged(train.Log, "Verbunden: 1300")));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }

        /// <summary>A caller lost while its call rings, before the alive round notices it: the callee's answer cannot
        /// reach the caller, so the caller is dropped, not the callee.</summary>
        [Fact]
        public void AnswerToALostCallerDropsTheCallerNotTheCallee()
        {
            ServiceHost host = StartExchangeWithoutAliveRound();
            try
            {
                Station counter = Station.Connect("127.0.0.1");
                IZugfunkService answer = CallThenLoseTheCaller();
                Thread.Sleep(1000);
                answer.AcceptIncommingCall("21111101", false);
                Assert.True(WaitFor(() => Logged(counter.Log, "Abgemeldet: 2")));
                Assert.True(Logged(counter.Log, "Abgemeldet: 21111101"));
                Assert.False(Logged(counter.Log, "Abgemeldet: 22222201"));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }

        /// <summary>A local radio call while another radio is lost, before the alive round notices it, reaches the
        /// others: the lost radio is dropped, not the radio its calls are deflected to.</summary>
        [Fact]
        public void LocalRadioCallDropsALostRadioNotItsDeflectionTarget()
        {
            ServiceHost host = StartExchangeWithoutAliveRound();
            try
            {
                Station counter = Station.Connect("127.0.0.1");
                Station caller = Train(14431, "11111"), lost = Train(14432, "22222"), target = Train(14433, "33333");
                Assert.Equal(ActionResult.OK, lost.Exchange.SetCallDeflection(null, "23333301"));
                ((ICommunicationObject)lost.Exchange).Abort();
                Thread.Sleep(1000);
                Assert.Contains(caller.Exchange.GetLocalRadioEndpoint(AnalogChannelType.A, 1), ep => ep.Port == 14433);
                Assert.True(WaitFor(() => Logged(counter.Log, "Abgemeldet: 22222201")));
                Assert.False(Logged(counter.Log, "Abgemeldet: 23333301"));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }

        /// <summary>A RiR call passes over a lost radio, before the alive round notices it, to the next one.</summary>
        [Fact]
        public void RiRCallPassesALostRadioToTheNextOne()
        {
            ServiceHost host = StartExchangeWithoutAliveRound();
            try
            {
                Station counter = Station.Connect("127.0.0.1");
                Station lost = Train(14432, null), next = Train(14433, null);
                ((ICommunicationObject)lost.Exchange).Abort();
                Thread.Sleep(1000);
                Assert.Equal(ActionResult.OK, counter.Exchange.CallRiR("01", "02"));
                Assert.True(WaitFor(() => Logged(next.Log, "Anruf von 9870102 an RiR")));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }

        /// <summary>A caller lost while its call rings is cleared with its call: the callee's answer then finds no call,
        /// and the exchange goes on.</summary>
        [Fact]
        public void ExchangeGoesOnWhenACallerLostWhileRingingIsAnswered()
        {
            List<string> log = new List<string>();
            Process exchange = Start(StartTests.BinDir, "ZugfunkSwitch.exe", log);
            try
            {
                Assert.True(WaitFor(() => Logged(log, "Vermittlung")));
                Station counter = Station.Connect("127.0.0.1");
                IZugfunkService answer = CallThenLoseTheCaller();
                Assert.True(WaitFor(() => Logged(counter.Log, "Abgemeldet: 21111101")));
                answer.AcceptIncommingCall("21111101", false);
                Thread.Sleep(2000);
                Assert.False(exchange.HasExited);
            }
            finally
            {
                if (!exchange.HasExited)
                    exchange.Kill();
            }
        }

        /// <summary>A VZF95 radio that changes its analog channel keeps its number with one VZF95 suffix.</summary>
        [Fact]
        public void VZF95ChannelChangeKeepsOneSuffix()
        {
            Environment.CurrentDirectory = StartTests.BinDir;
            ZugfunkSwitch.Tools.FUNK_WCF_PORT = 14410;
            ServiceHost host = ZugfunkSwitch.Program.Start();
            try
            {
                Station counter = Station.Connect("127.0.0.1");
                Station radio = Radio();
                Assert.Equal(RegisterResultType.Ok, radio.Exchange.RegisterAnalog(new IPEndPoint(IPAddress.Parse("127.0.0.1"), 14431), Vocoder.ALaw,
                    EndpointType.EBuLa, AnalogChannelType.t, "25", "04711", "Testbahn", true));
                radio.Exchange.UpdateAnalogChannel(AnalogChannelType.t, "26", "Testbahn", true);
                Assert.True(WaitFor(() => Logged(counter.Log, "Angemeldet: @@ANALOG@@t26::")));
                Assert.True(Logged(counter.Log, "Angemeldet: @@ANALOG@@t26::04711VZF95 "));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }
    }
}
