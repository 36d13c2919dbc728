/*
 * These tests start a bus object in this process from a config written to a temp file, wait on its
 * initialization event, and check how it behaves as bus master. The first test has it become
 * master itself and checks that a second display joining over net.tcp is listed, relays packages
 * both ways, and is removed again after it disconnects. The second test starts a display process
 * first, then starts the master, and expects that display to register once the master runs. Both
 * tests tear the master down with the static MVB.Disconnect in finally, so the next test can take
 * that role.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using GALRAVIO.MVB_WCF_Gateway;
using GALRAVIO.MVBDevice;
using Xunit;

namespace CabDisplays.Tests
{
    /// <summary>
    /// xUnit does not run test classes of the same collection at the same time, so the classes
    /// sharing this collection never hold the bus master at once.
    /// </summary>
    [Collection("Bus master")]
    public class BusTests
    {
        /// <summary>
        /// Duplex callback for the joining display; it only keeps the raw bytes the master pushes
        /// to it.
        /// </summary>
        class Display : IReceiverCallback
        {
            /// <summary>
            /// A blocking queue lets the test thread wait, with a timeout, for bytes that arrive on
            /// a WCF thread.
            /// </summary>
            public BlockingCollection<byte[]> Received = new BlockingCollection<byte[]>();
            public void SignalNewData(byte[] data) { Received.Add(data); }
            public void SignalIsZusi3(bool isZusi3) { }
            public void OnMasterDisconnected() { }
        }

        // Register and Disconnect are one-way calls: the master sees them a little later.
        static void WaitForDisplay(MVB mvb, bool listed)
        {
            // Polls up to 50 times, 100 ms apart (about 5 s), and then asserts whatever state the
            // master has reached.
            for (int i = 0; i < 50 && Listed(mvb) != listed; i++) Thread.Sleep(100);
            Assert.Equal(listed, Listed(mvb));
        }

        /// <summary>
        /// A client counts as this display when its third tuple item, the mode set through
        /// SetCurrentMode, is "Zugfunk".
        /// </summary>
        static bool Listed(MVB mvb) => mvb.GetRegisteredClients().Values.Any(c => c.Item3 == "Zugfunk");

        /// <summary>An MVB that finds no master (discovery answers nobody) becomes master; a second display joins
        /// over net.tcp: packages pass both ways through MVBService (of the types the bus carries), the
        /// master lists the display, and forgets it when it leaves.</summary>
        [Fact]
        public void MasterRelaysPackagesBothWaysAndForgetsADisplayThatLeaves()
        {
            string file = Path.GetTempFileName();
            // Automatic mode lets the bus pick its role; with no master answering, it should
            // become the master.
            File.WriteAllText(file, "<Config><MVBMode>Automatic</MVBMode></Config>");
            Form form = new Form();
            form.Show();
            MVB mvb = new MVB(new XMLLoader(file)) { ShowProgressDialog = false };
            BlockingCollection<MVBPackage> got = new BlockingCollection<MVBPackage>();
            mvb.MVBEvent += p => got.Add(p);
            ManualResetEventSlim ready = new ManualResetEventSlim();
            // The handler is attached before the init thread starts, so the completion signal
            // cannot be missed.
            mvb.MVBInitializationCompleted += ready.Set;
            new Thread(mvb.InitializeMVB) { IsBackground = true }.Start();
            try
            {
                Assert.True(ready.Wait(20000));
                Assert.True(mvb.IsServer);
                Display other = new Display();
                IMVBSenderService client = null;
                // The channel is built and registered on its own thread; the Join makes sure
                // client is set before it is used below.
                Thread join = new Thread(() =>
                {
                    // Connects with the same binding MVB creates, to the master's endpoint on this
                    // host.
                    client = new DuplexChannelFactory<IMVBSenderService>(new InstanceContext(other), MVB.CreateNetTcpBinding(),
                        new EndpointAddress("net.tcp://" + Dns.GetHostName() + ":63477/zusidisplay")).CreateChannel();
                    client.Register("other", Dns.GetHostEntry(Dns.GetHostName()), Dns.GetHostAddresses(Dns.GetHostName()));
                });
                join.Start();
                join.Join();
                client.SetCurrentMode("other", "Zugfunk");
                WaitForDisplay(mvb, true);

                mvb.TransferPackage(new MVBPackage { Source = "zsg", Target = MVB.BROADCAST, ID = "v", Data = 42 });
                MVBPackage package = null;
                // The master may push other packages first; the loop deserializes and skips them
                // until "v" arrives, waiting at most 10 s for each one.
                while (package == null || package.ID != "v")
                {
                    Assert.True(other.Received.TryTake(out byte[] bytes, 10000));
                    package = (MVBPackage)new BinaryFormatter().Deserialize(new MemoryStream(bytes));
                }
                Assert.Equal(42, package.Data);

                // Packages sent by the client go through the master and come out through MVBEvent
                // into got.
                client.SendDataToTarget("other", null, new MVBPackage { Source = "fis", Target = "zsg", ID = "w", Data = "x" }.Serialize());
                do Assert.True(got.TryTake(out package, 10000)); while (package.ID != "w");
                Assert.Equal("x", package.Data);

                // the bus reads only the types its packages carry: a Version is refused, a fault list (as ZSG sends it) arrives
                client.SendDataToTarget("other", null, new MVBPackage { Source = "zsg", Target = "mfd", ID = "u", Data = new Version(1, 0) }.Serialize());
                client.SendDataToTarget("other", null, new MVBPackage { Source = "zsg", Target = "mfd", ID = "y", Data = new List<Stoerung> { LZB_Rechnerausfall.GetStatic() } }.Serialize());
                // Stops at the first of "u" or "y". Because "u" was sent first, getting "y" here
                // shows that the Version package never came through.
                do Assert.True(got.TryTake(out package, 10000)); while (package.ID != "u" && package.ID != "y");
                Assert.Equal("y", package.ID);
                Assert.Equal("LZB-Rechnerausfall", ((List<Stoerung>)package.Data).Single().Header);

                // Disconnect is one-way, so the master is polled until it drops the display.
                client.Disconnect(false);
                WaitForDisplay(mvb, false);
            }
            finally
            {
                // Stops the master so that a later test can start its own.
                MVB.Disconnect();
                form.Close();
            }
        }

        /// <summary>A display (CLIENT_ONLY) started while no master runs cannot register; it joins the master once one runs.</summary>
        [Fact]
        public void DisplayStartedBeforeItsMasterJoinsItOnceItRuns()
        {
            // Runs the installed display in Diagnose mode under Mono; MONO_IOMAP=all makes Mono
            // map file paths case-insensitively.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "ZusiDisplay.exe Diagnose") { WorkingDirectory = UpdateTests.Install(""), UseShellExecute = false };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process display = Process.Start(psi);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Config><MVBMode>SERVER</MVBMode><Sound>1</Sound></Config>");
            Form form = new Form();
            form.Show();
            MVB mvb = new MVB(new XMLLoader(file)) { ShowProgressDialog = false };
            try
            {
                // Waits up to 100 × 200 ms (20 s) until the search through UpdateTests.X returns
                // any output.
                for (int i = 0; i < 100 && UpdateTests.X("search --name \"zusidisplay - diagnose\"").Trim() == ""; i++) Thread.Sleep(200);
                Thread.Sleep(3000); // the display's bus has started and found no master
                ManualResetEventSlim ready = new ManualResetEventSlim();
                mvb.MVBInitializationCompleted += ready.Set;
                new Thread(mvb.InitializeMVB) { IsBackground = true }.Start();
                Assert.True(ready.Wait(20000));
                // asked once a second, as UpdateTests does (asked more often, the master keeps the display from joining)
                bool listed = false;
                // Waits up to 30 s for a client whose mode is "DIAGNOSE".
                for (int i = 0; i < 30 && !(listed = mvb.GetRegisteredClients().Values.Any(c => c.Item3 == "DIAGNOSE")); i++) Thread.Sleep(1000);
                Assert.True(listed);
            }
            finally
            {
                MVB.Disconnect();
                // The display process is killed even when the test fails.
                display.Kill();
                form.Close();
            }
        }
    }
}
