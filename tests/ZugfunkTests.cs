using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using CounterStation;
using GALRAVIO.Zugfunk;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using Xunit;

namespace CabDisplays.Tests
{
    [Collection("Bus master")]
    public class ZugfunkTests
    {
        private static bool WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !done(); Thread.Sleep(20))
                Application.DoEvents();
            return done();
        }

        private static bool Has(List<string> log, string text)
        {
            lock (log) return log.Any(l => l != null && l.Contains(text));
        }

        private static Process Start(string program, List<string> log)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", program) { WorkingDirectory = StartTests.BinDir, UseShellExecute = false, RedirectStandardOutput = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process p = Process.Start(psi);
            new Thread(() => { for (string l; (l = p.StandardOutput.ReadLine()) != null; ) lock (log) log.Add(l); }) { IsBackground = true }.Start();
            return p;
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>The module as the main window makes it, beside the exchange and the counter-station; the
        /// simulator's "forward" lamp (72) goes in where the simulator link hands it on; the keypad's keys drive it.</summary>
        [Fact]
        public void RadioFollowsTheDirectionRegistersCallsTextsAndSendsAnEmergencyCall()
        {
            List<string> log = new List<string>();
            Process exchange = Start("ZugfunkSwitch.exe", log), counter = null;
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<Config><Port>9</Port><MVBMode>SERVER</MVBMode><TrainRadioSimulation>false</TrainRadioSimulation></Config>");
            Form form = new Form();
            form.Show();
            GALRAVIO.Zugfunk.Zugfunk radio = null;
            try
            {
                Assert.True(WaitFor(() => Has(log, "Vermittlung")));
                counter = Start("CounterStation.exe", log);
                Queue<string> args = new Queue<string>();
                form.Controls.Add(new GALRAVIO.Zugfunk.ControlContainer(new XMLLoader(config), form, ref args, new List<string>(), false));
                radio = (GALRAVIO.Zugfunk.Zugfunk)Field(form.Controls[0], "m_widget");
                ConcurrentQueue<MVBPackage> bus = new ConcurrentQueue<MVBPackage>();
                radio.WidgetMVB.MVBEvent += bus.Enqueue;
                Assert.True(WaitFor(() => Has(log, " EBuLa") && Field(radio, "m_zsg") != null));
                new Network((ZSG)Field(radio, "m_zsg")).ChangeState(72, BitConverter.GetBytes(1f));
                Assert.True(WaitFor(() => Fahrtrichtung.VOR.Equals(Field(radio, "riScha"))));

                GALRAVIO.Zugfunk.ConnectionManager cm = (GALRAVIO.Zugfunk.ConnectionManager)Field(radio, "m_connManager");
                radio.button_N9_pressed();
                radio.button_N5_pressed();
                Assert.False(cm.TrainDataRegistered);
                Assert.Equal("Zugdaten", "" + Field(radio, "m_displayState"));
                radio.button_N1_pressed();
                radio.button_N4_pressed(); radio.button_N7_pressed(); radio.button_N1_pressed(); radio.button_N1_pressed();
                radio.button_E_pressed();
                radio.button_N5_pressed();
                // (a reconnect to the exchange registers complete train data by itself)
                Assert.True(WaitFor(() => Has(log, "Angemeldet: 20471101") && cm.TrainDataRegistered));
                if (!"Hauptmenue".Equals("" + Field(radio, "m_displayState")))
                    radio.button_N11_pressed();

                radio.button_FDL_pressed();
                Assert.True(WaitFor(() => "Verbindung".Equals("" + Field(radio, "m_displayState"))));
                radio.button_N0_pressed();
                Assert.True(WaitFor(() => Has(log, "Gespräch beendet: 20471101")));

                radio.button_N0_pressed(); radio.button_N5_pressed(); radio.button_E_pressed();
                radio.button_N1_pressed(); radio.button_E_pressed(); radio.button_N2_pressed(); radio.button_E_pressed();
                radio.button_N1_pressed(); radio.button_N3_pressed(); radio.button_N0_pressed(); radio.button_N0_pressed(); radio.button_E_pressed();
                Assert.True(WaitFor(() => Has(log, "SMS von 20471101 an 1300: Fahrzeugüberwachung aktiviert: 1")));

                radio.button_N11_pressed();
                radio.button_SOS_pressed();
                Assert.True(WaitFor(() => bus.Any(p => p.Target == "zsg" && p.ID == "send_train_radio_sos")));
                Assert.True(WaitFor(() => Has(log, "Notruf von 9")));
            }
            finally
            {
                SuperNetwork.STOP = true;
                if (radio != null && Field(radio, "m_zsg") != null)
                    ((ZSG)Field(radio, "m_zsg")).DisableTCPConnection();
                form.Dispose();
                MVB.Disconnect();
                foreach (Process p in new[] { counter, exchange })
                    if (p != null) p.Kill();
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
                Assert.Equal(RegisterResultType.OK, train.Exchange.RegisterWithTrainData("12345", TrainRelationType.ExtraVehicleTransfer, "Zusi"));
                Assert.True(WaitFor(() => Has(counter.Log, "Angemeldet: 21234504")));

                train.Exchange.SendShortMessage("1300", "21234504", "Signal gestört");
                Assert.True(WaitFor(() => Has(counter.Log, "SMS von 21234504 an 1300: Signal gestört")));
                Assert.Equal(ActionResult.OK, train.Exchange.CallWithCallerNumber("1300", "21234504"));
                Assert.True(WaitFor(() => Has(train.Log, "Verbunden: 1300")));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }
    }
}
