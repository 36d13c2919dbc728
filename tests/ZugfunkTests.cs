using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using CounterStation;
using GALRAVIO.Zugfunk;
using Xunit;

namespace CabDisplays.Tests
{
    public class ZugfunkTests
    {
        private static bool WaitFor(Station s, string text)
        {
            for (int i = 0; i < 100; i++, Thread.Sleep(50))
                lock (s.Log)
                    if (s.Log.Any(l => l.Contains(text)))
                        return true;
            return false;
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
                Assert.True(WaitFor(counter, "Angemeldet: 21234504"));

                train.Exchange.SendShortMessage("1300", "21234504", "Signal gestört");
                Assert.True(WaitFor(counter, "SMS von 21234504 an 1300: Signal gestört"));
                Assert.Equal(ActionResult.OK, train.Exchange.CallWithCallerNumber("1300", "21234504"));
                Assert.True(WaitFor(train, "Verbunden: 1300"));
            }
            finally
            {
                host.Abort();
                ZugfunkSwitch.Tools.FUNK_WCF_PORT = 1441;
            }
        }
    }
}
