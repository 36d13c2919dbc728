using System;
using System.ServiceModel;
using System.Threading;
using GALRAVIO.Zugfunk;

namespace ZugfunkSwitch
{
    /// <summary>
    /// Start of the radio exchange: hosts ZugfunkService on the port Tools names, until the
    /// process is ended. Runs in the folder holding Sounds\.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            ServiceHost host = Start();
            Console.WriteLine("Vermittlung läuft: " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Start()
        {
            ServiceHost host = new ServiceHost(typeof(ZugfunkService));
            host.AddServiceEndpoint(typeof(IZugfunkService), GALRAVIO.MVB.MVB.CreateNetTcpBinding(),
                "net.tcp://localhost:" + Tools.FUNK_WCF_PORT + "/zusidisplay/zugfunk/");
            host.Open();
            return host;
        }
    }
}
