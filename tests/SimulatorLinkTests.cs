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
using GALRAVIO.MVB;
using GALRAVIO.MVBDevice;
using Xunit;

namespace CabDisplays.Tests
{
    /// <summary>The bus master listens on a fixed port: its tests run alone.</summary>
    [CollectionDefinition("Bus master", DisableParallelization = true)]
    public class BusMasterCollection { }

    [Collection("Bus master")]
    public class SimulatorLinkTests
    {
        /// <summary>The master's module creates ZSG once the bus is up and connects it to the simulator
        /// stand-in; the Diagnose module's ETCS (with LZB_PZB) hears the values as tcp packages and
        /// answers with its lamp packages to the display.</summary>
        [Fact]
        public void SimulatorValuesReachLzbPzbThroughTheBusAndLightItsLamps()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // PZB system 7 (an integer in the float's bits), main pipe 4.9 bar, train type O lamp,
            // speed, 1000 Hz lamp.
            string values = Path.GetTempFileName();
            File.WriteAllText(values, "89 9.809089E-45\n2 4.9\n25 1\n1 120.5\n20 1\n");
            string config = Path.GetTempFileName();
            File.WriteAllText(config, "<Config><Host>127.0.0.1</Host><Port>" + port + "</Port><MVBMode>SERVER</MVBMode><Sound>1</Sound></Config>");
            Process simulator = Process.Start(new ProcessStartInfo("mono", "SimulatorServer.exe " + port + " \"" + values + "\"")
            {
                WorkingDirectory = StartTests.BinDir, UseShellExecute = false, RedirectStandardOutput = true
            });
            Assert.Contains("listening", simulator.StandardOutput.ReadLine());

            XMLLoader conf = new XMLLoader(config);
            Form form = new Form();
            form.Show();
            MVB mvb = new MVB(conf) { ShowProgressDialog = false };
            ConcurrentQueue<MVBPackage> got = new ConcurrentQueue<MVBPackage>();
            mvb.MVBEvent += got.Enqueue;
            ZSG zsg = null;
            mvb.MVBInitializationCompleted += () =>
            {
                if (mvb.IsServer)
                {
                    zsg = new ZSG(conf, mvb);
                    zsg.EnableTCPConnection("ZD Diagnosedisplay");
                }
            };
            SuperNetwork.STOP = false;
            new Thread(mvb.InitializeMVB).Start();
            new ETCS(mvb, 0);
            Func<string, string, string, string, bool> seen = (source, target, id, data) =>
                got.Any(p => p.Source == source && p.Target == target && p.ID == id && "" + p.Data == data);
            try
            {
                DateTime end = DateTime.Now.AddSeconds(40);
                while (DateTime.Now < end && !(seen("lzb_pzb", "mfd", "lm", "ZB1000") && seen("lzb_pzb", "mfd", "lm", "PZBActive")))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(seen("zsg", "mfd", "connected", "True"));
                Assert.True(seen("tcp", "broadcast", "1", "120.5"));
                Assert.True(seen("tcp", "broadcast", "20", "True"));
                Assert.True(seen("lzb_pzb", "etcs", "lm", "PZBActive"));
                Assert.True(seen("lzb_pzb", "etcs", "lm", "ZB1000"));
                Assert.True(seen("lzb_pzb", "mfd", "lm", "ZB1000"));
            }
            finally
            {
                SuperNetwork.STOP = true;
                if (zsg != null) zsg.DisableTCPConnection();
                simulator.Kill();
                MVB.Disconnect();
                form.Close();
            }
        }
    }
}
