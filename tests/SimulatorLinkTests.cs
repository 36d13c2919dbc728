using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
    /// <summary>The bus master listens on a fixed port: its tests run alone. Each bus object keeps two pool threads
    /// for good (one bus a process in the program, many in this test process), so the pool starts large enough that
    /// the bus's own calls still get a thread.</summary>
    [CollectionDefinition("Bus master", DisableParallelization = true)]
    public class BusMasterCollection : ICollectionFixture<BusMasterCollection>
    {
        public BusMasterCollection()
        {
            ThreadPool.SetMinThreads(200, 200);
        }
    }

    [Collection("Bus master")]
    public class SimulatorLinkTests
    {
        /// <summary>What the modules do: the master's module creates ZSG once the bus is up and connects it
        /// to the simulator (here the stand-in on a free loopback port); the Diagnose module creates ETCS.</summary>
        class Link : IDisposable
        {
            public readonly int Port;
            public Process Simulator;
            public readonly ConcurrentQueue<MVBPackage> Got = new ConcurrentQueue<MVBPackage>();
            /// <summary>The bus, for what other displays put on it.</summary>
            public readonly MVB Bus;
            readonly Form form = new Form();
            ZSG zsg;

            public Link(string values)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                Port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                StartSimulator(values);
                string config = Path.GetTempFileName();
                File.WriteAllText(config, "<Config><Host>127.0.0.1</Host><Port>" + Port + "</Port><MVBMode>SERVER</MVBMode><Sound>1</Sound></Config>");
                XMLLoader conf = new XMLLoader(config);
                form.Show();
                MVB mvb = Bus = new MVB(conf) { ShowProgressDialog = false };
                mvb.MVBEvent += Got.Enqueue;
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
            }

            public void StartSimulator(string values)
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, values);
                Simulator = Process.Start(new ProcessStartInfo("mono", "SimulatorServer.exe " + Port + " \"" + file + "\"")
                {
                    WorkingDirectory = StartTests.BinDir, UseShellExecute = false, RedirectStandardOutput = true
                });
                Assert.Contains("listening", Simulator.StandardOutput.ReadLine());
            }

            public int Count(string source, string target, string id, string data)
            {
                return Got.Count(p => p.Source == source && p.Target == target && p.ID == id && "" + p.Data == data);
            }

            public bool WaitFor(Func<bool> done)
            {
                for (DateTime end = DateTime.Now.AddSeconds(40); DateTime.Now < end && !done(); Thread.Sleep(20))
                    Application.DoEvents();
                return done();
            }

            public void Dispose()
            {
                SuperNetwork.STOP = true;
                if (zsg != null) zsg.DisableTCPConnection();
                Simulator.Kill();
                MVB.Disconnect();
                form.Close();
            }
        }

        /// <summary>When the simulator goes away the link reports it and connects again once it is back.</summary>
        [Fact]
        public void LinkReconnectsWhenTheSimulatorComesBack()
        {
            using (Link link = new Link("1 50\n"))
            {
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "1", "50") == 1));
                int lost = link.Count("zsg", "mfd", "connected", "False");
                link.Simulator.Kill();
                Assert.True(link.WaitFor(() => link.Count("zsg", "mfd", "connected", "False") > lost));
                link.StartSimulator("1 80\n");
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "1", "80") == 1));
            }
        }

        /// <summary>A simulator that quits within a frame's length is lost like any other: the link connects again.</summary>
        [Fact]
        public void LinkReconnectsWhenTheSimulatorQuitsWithinALength()
        {
            using (Link link = new Link("1 50\n"))
            {
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "1", "50") == 1));
                link.Simulator.Kill();
                link.Simulator.WaitForExit();
                TcpListener quitting = new TcpListener(IPAddress.Loopback, link.Port);
                quitting.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                quitting.Start();
                Assert.True(link.WaitFor(() => quitting.Pending()));
                Socket client = quitting.AcceptSocket();
                client.Receive(new byte[4096]);
                client.Send(new byte[] { 3, 0 });
                client.Shutdown(SocketShutdown.Both);
                client.Close();
                quitting.Stop();
                link.StartSimulator("1 80\n");
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "1", "80") == 1));
            }
        }

        /// <summary>The simulator's first clock value only starts the count: it adds no distance for the time
        /// since the program started.</summary>
        [Fact]
        public void FirstClockValueAddsNoKilometrage()
        {
            using (Link link = new Link("1 100\n50 45413.5\n"))
            {
                Func<MVBPackage> first = () => link.Got.SkipWhile(p => p.ID != "50").FirstOrDefault(p => p.ID == "kilometrage");
                Assert.True(link.WaitFor(() => first() != null));
                Assert.Equal("0", "" + first().Data);
            }
        }

        /// <summary>SIGNUM's red state (switch 74 at 4) shows its text line: the text goes to the display as a text, not a lamp.</summary>
        [Fact]
        public void SignumRedStateSendsItsTextLine()
        {
            using (Link link = new Link("74 4\n"))
            {
                Assert.True(link.WaitFor(() => link.Got.Any(p => p.Source == "signum" && p.Target == "mfd" && p.ID == "textmessage")));
                Assert.Equal(TextType.Tut_18, link.Got.First(p => p.Source == "signum" && p.Target == "mfd" && p.ID == "textmessage").Data);
            }
        }

        /// <summary>The next passenger stop's name (104) and its planned time (105) reach the bus under their own ids.</summary>
        [Fact]
        public void NextStopNameAndPlannedTimeKeepTheirIds()
        {
            using (Link link = new Link("104 Hbf\n105 12:30\n"))
            {
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "105", "12:30") == 1));
                Assert.Equal(1, link.Count("tcp", "broadcast", "104", "Hbf"));
                Assert.Equal(0, link.Count("tcp", "broadcast", "105", "Hbf"));
            }
        }

        /// <summary>The simulator's PZB state (Zusi 3 operating data, attribute 2) as ZSG puts it on the bus.</summary>
        static MVBPackage PzbOpsData(ushort state)
        {
            Zusi3TcpNode node = new Zusi3TcpNode { ID = 101, Nodes = new List<Zusi3TcpNode>(),
                Attributes = new List<Zusi3TcpAttribute> { new Zusi3TcpAttribute { ID = 2, Value = BitConverter.GetBytes(state) } } };
            return new MVBPackage { Source = "zsg", Target = "lzb_pzb", ID = "zusi3_lzb_pzb_ops_data", Data = node.ToArray() };
        }

        /// <summary>PZB90 1.6 (system 6 in the float's bits) switched off, then its function test (state 6) with the brake
        /// pipe charged (5 bar, the default): the test's next telegram shows the lamp test pattern.</summary>
        [Fact]
        public void PzbFunctionTestShowsTheLampPattern()
        {
            using (Link link = new Link("89 8.407791E-45\n"))
            {
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "89", "8.407791E-45") == 1));
                link.Bus.TransferPackage(new MVBPackage { Source = "zsg", Target = "lzb_pzb", ID = "zusi3_lzb_pzb_init_data",
                    Data = new Zusi3TcpNode { ID = 101, Nodes = new List<Zusi3TcpNode>(), Attributes = new List<Zusi3TcpAttribute>() }.ToArray() });
                foreach (ushort state in new ushort[] { 1, 6, 6 })
                    link.Bus.TransferPackage(PzbOpsData(state));
                Assert.True(link.WaitFor(() => link.Got.Any(p => p.Source == "lzb_pzb" && p.ID == "lm" && LMType.LM_1000HZ_400HZ.Equals(p.Data))));
            }
        }

        /// <summary>LZB80/I80 whose LZB ended (Ü lamp on, off) before a train type lamp lit, the display showing braking
        /// curves, then the 1000 Hz lamp: the 1000 Hz curve speed stays a number when the simulator's clock moves.</summary>
        [Fact]
        public void Curve1000WithoutTrainTypeSendsNoNaN()
        {
            using (Link link = new Link("89 1.2611686E-44\n34 1\n34 0\n"))
            {
                Assert.True(link.WaitFor(() => link.Count("tcp", "broadcast", "34", "False") == 1));
                link.Bus.TransferPackage(new MVBPackage { Source = "mfd", Target = "lzb_pzb", ID = "showBrakingCurves", Data = true });
                link.Bus.TransferPackage(new MVBPackage { Source = "tcp", Target = "broadcast", ID = "20", Data = "True" });
                Func<MVBPackage[]> curve = () => link.Got.Where(p => p.Source == "lzb_pzb" && p.ID == "trainControlCurveSpeed" && p.Type == MVBPackageType.ServiceData).ToArray();
                DateTime time = new DateTime(2024, 5, 1, 12, 0, 0);
                Assert.True(link.WaitFor(() =>
                {
                    link.Bus.TransferPackage(new MVBPackage { Source = "zsg", Target = "broadcast", ID = "virtual_time", Data = time = time.AddMilliseconds(100) });
                    return curve().Length > 0;
                }));
                Assert.DoesNotContain(curve(), p => float.IsNaN((float)p.Data));
            }
        }
    }
}
