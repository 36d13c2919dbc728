using System;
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
    [Collection("Bus master")]
    public class ZugfunkTests
    {
        private static bool Logged(Station s, string text)
        {
            lock (s.Log) return s.Log.Any(l => l.Contains(text));
        }

        private static bool WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !done(); Thread.Sleep(20))
                Application.DoEvents();
            return done();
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
                Assert.True(WaitFor(() => Logged(counter, "Angemeldet: 21234504")));

                train.Exchange.SendShortMessage("1300", "21234504", "Signal gestört");
                Assert.True(WaitFor(() => Logged(counter, "SMS von 21234504 an 1300: Signal gestört")));
                Assert.Equal(ActionResult.OK, train.Exchange.CallWithCallerNumber("1300", "21234504"));
                Assert.True(WaitFor(() => Logged(train, "Verbunden: 1300")));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }
    }
}
