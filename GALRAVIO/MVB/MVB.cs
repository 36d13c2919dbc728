/*
 * Connects this display to a shared message bus over WCF. At start it either registers as a duplex
 * client with an existing master or hosts the service itself and then connects to it locally.
 * Outgoing packages are queued by TransferPackage and drained by a background sender loop once
 * initialization has completed; each one is raised locally, sent through the master, or both,
 * depending on its relay target. Incoming byte arrays arrive through the SignalNewData callback
 * and are queued, then deserialized by a receiver loop; update, file, install and shutdown
 * commands are handled here and everything else goes out through MVBEvent. A two-second keep-alive
 * makes a vanished master show up as a send failure, which starts a background reconnect; the
 * connection objects and stop flags are static and shared by all instances.
 */
using EBuLaTools;
using Utils = EBuLaTools.Utils;
using Microsoft.WindowsAPICodePack.Taskbar;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB_WCF_Gateway;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace GALRAVIO.MVB
{
    /// <summary>
    /// Serves as the duplex callback object for the master, which pushes packages back through
    /// SignalNewData and reports a disconnect through OnMasterDisconnected.
    /// </summary>
    public class MVB : IReceiverCallback
    {
        public static Logger LOGGER = NLog.LogManager.GetCurrentClassLogger();
        public const string BROADCAST = MVB_VALUES.BROADCAST;
        // Mono kennt weder Named Pipes noch UDP-Discovery: dort nur der net.tcp-Endpunkt (63477).
        internal static readonly bool MONO = Type.GetType("Mono.Runtime") != null;

        public delegate void MVBEventHandler(MVBPackage package);
        public delegate void MVBInitializationCompletedHandler();
        public delegate void MVBStateChanged();

        static List<System.Net.Sockets.Socket> knownClients = new List<Socket>();
        /// <summary>
        /// Stays null until an initialization path decides the role: false after connecting to
        /// another master, true after starting the host here; IsServer treats null as false.
        /// </summary>
        public static bool? isServer = null;

        /// <summary>
        /// The registered channel to the master; it is assigned only after Register succeeds and is
        /// set back to null on failed registration, Disconnect and ConnectionLost, so a null value
        /// means not connected.
        /// </summary>
        static IMVBSenderService client = null;
        static DuplexChannelFactory<IMVBSenderService> factory = null;
        /// <summary>
        /// Non-null only in the process that created the WCF host, which makes it the master;
        /// IsServerRunning and OnMasterDisconnected test it.
        /// </summary>
        static ServiceHost host = null;
        private bool showProgressDialog = true;

        /// <summary>
        /// STOP ends both package loops; CLOSING, set by Disconnect, stops the keep-alive and keeps
        /// OnMasterDisconnected from starting a reconnect during shutdown.
        /// </summary>
        private static bool STOP = false;
        private static bool NO_SOUND = false;
        private static bool CLOSING = false;

        private Guid guid = Guid.Empty;
        public object SYNC_OBJECT = new object();

        /// <summary>
        /// Gates the sender loop, so packages queued before initialization completes wait in the
        /// queue instead of being sent over a channel that does not exist yet.
        /// </summary>
        private bool mvbInitCompleted;
        public bool REG_PROCESS_COMPLETETD;

        public event MVBEventHandler MVBEvent;
        public event MVBInitializationCompletedHandler MVBInitializationCompleted;
        public event MVBStateChanged MVBStateChangedEvent;
        static BinaryFormatter binForm = new BinaryFormatter() { Binder = new MVBPackageBinder() }; // liest nur die Typen, die der Bus trägt
        /// <summary>
        /// Shared by all instances and cancelled in ExitApplication; the token only affects tasks
        /// that have not started yet, so the running loops actually stop through the STOP flag.
        /// </summary>
        private static CancellationTokenSource cts = new CancellationTokenSource();

        public MVB(XMLLoader config)
        {
            // guid starts as Guid.Empty, so every instance gets a fresh identifier; it is the key
            // for registration, Source and Target addressing and relay matching.
            if (guid == Guid.Empty)
            {
                guid = Guid.NewGuid();
            }

            m_conf = config;

            // The ConcurrentQueues carry the packages and are polled by the loops;
            // packageListSender only serves as the readiness check in TransferPackage.
            packageListSender = new BlockingCollection<MVBPackage>();
            packageListSenderQueue = new ConcurrentQueue<MVBPackage>();
            packageListReceiver = new BlockingCollection<byte[]>();
            packageListReceiverQueue = new ConcurrentQueue<byte[]>();

            // Both loops start at once, but the sender idles until mvbInitCompleted is set, while
            // the receiver starts processing immediately.
            System.Threading.Tasks.Task.Factory.StartNew(() => { packageLoopSender(); }, cts.Token);
            System.Threading.Tasks.Task.Factory.StartNew(() => { packageLoopReceiver(); }, cts.Token);

            // Fires every 2000 ms from construction on; packages produced before initialization
            // pile up in the sender queue until the sender loop is released.
            dummyPackageTimer = new System.Timers.Timer();
            dummyPackageTimer.Interval = 2000;
            dummyPackageTimer.Elapsed += dummyPackageTimer_Elapsed;
            dummyPackageTimer.Start();
        }

        /// <summary>
        /// Tells the master this display is leaving, passing whether this process is the host. The
        /// 500 ms pause gives that call time to go out before the host closes with a one-second
        /// timeout. All errors are swallowed, so it can be called at any stage of shutdown.
        /// </summary>
        public static void Disconnect()
        {
            MVB.LOGGER.Info(() => "DISCONNECT.");

            // These flags are set before anything else so the keep-alive timer and
            // OnMasterDisconnected cannot start a reconnect while the connection is being torn
            // down.
            NO_SOUND = CLOSING = true;
            try
            {
                if (client != null) client.Disconnect(host != null);
                Thread.Sleep(500);
                if (host != null) host.Close(TimeSpan.FromSeconds(1));
            }
            catch (Exception) { }
            client = null;
        }

        /// <summary>
        /// The order matters: cancel and set the stop flags so the loops end, disconnect from the
        /// bus, then close the WinForms loop. Environment.Exit then ends the process even if
        /// foreground threads such as a reconnect thread are still running.
        /// </summary>
        public static void ExitApplication()
        {
            MVB.LOGGER.Info(() => "ExitApplication().");

            cts.Cancel();
            SuperNetwork.STOP = true;
            MVB.STOP = true;

            try { Disconnect(); }
            catch (Exception) { }

            System.Windows.Forms.Application.Exit();

            try { Environment.Exit(0); }
            catch (Exception) { }
        }

        /// <summary>
        /// The keep-alive has its own GUID as source and target and the master as relay target. In
        /// TransferPackageInternal the relay target differs from the own GUID, so only the send
        /// branch runs, and a DUMMY package is never raised locally.
        /// </summary>
        private void dummyPackageTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Lebenszeichen an den Master (nicht beim Beenden): ist er weg, schlägt das Senden fehl (-> ConnectionLost); Mono meldet es sonst nicht
            if (!MVB.CLOSING) TransferPackage(new MVBPackage() { Type = MVBPackageType.DUMMY, Source = GUID, Target = GUID, SpeicalRelayTarget = MVBService.MVB_MASTER_TARGET });
        }

        #region Öffentliche Member

        // Konfigurationsdatein
        private XMLLoader m_conf;
        /// <summary>
        /// Exposes the configuration passed to the constructor, which decides the bus mode, the
        /// client host, the sound setting and whether remote shutdown is accepted.
        /// </summary>
        public XMLLoader XMLConfig { get { return m_conf; } }
        
        /// <summary>
        /// Write-only; it must be set before InitializeMVB to have any effect on the search dialog.
        /// </summary>
        public bool ShowProgressDialog { set { this.showProgressDialog = value; } }

        /// <summary>
        /// Reconnect loop, normally run on connectionThread started by ConnectionLost. It repeats
        /// GetClientData and CreateClient until registration succeeds, waiting 10 ms after a failed
        /// registration and 1 ms after an empty search (discovery itself already blocks up to three
        /// seconds). On success it marks this instance as a client, raises the state and
        /// initialization events again and clears connectionThread, so a later loss can start a new
        /// thread.
        /// </summary>
        public void InitializeMVBClientOnly()
        {
            MVB.LOGGER.Info(() => "Starte ZusiDisplay-Bus-Client.");
            bool connOk = false;
            while (!connOk)
            {
                EndpointAddress adr = null;
                System.ServiceModel.Channels.Binding bind = null;
                GetClientData(out adr, out bind);

                if (adr != null && bind != null)
                {
                    MVB.LOGGER.Info(() => "Stelle Verbindung mit Master her.");
                    Application.DoEvents();
                    if (!CreateClient(adr, bind))
                    {
                        MVB.LOGGER.Info(() => "Hat nicht funktioniert. Versuche es nochmal.");
                        Thread.Sleep(10);
                        continue;
                    }

                    SoundConnected(@"Sounds\MVBClient.wav");
                    MVB.isServer = false;
                    RaiseStateChanged();

                    connOk = true;
                    // Subscribers see MVBInitializationCompleted again after every successful
                    // reconnect, not only at first start.
                    if (this.MVBInitializationCompleted != null)
                    {
                        this.MVBInitializationCompleted();
                    }
                    mvbInitCompleted = true;
                    MVB.LOGGER.Info(() => "Verbindung wurde hergestellt.");
                    break;
                }
                else
                {
                    MVB.LOGGER.Info(() => "Kein Master gefunden. Suche erneut.");
                    Thread.Sleep(1);
                }
            }

            // Clearing the field is what lets the next ConnectionLost create a new reconnect
            // thread; while it is set, further losses do not start a second loop.
            connectionThread = null;
        }

        /// <summary>
        /// Decides the role at start: connects as a client if GetClientData finds a master,
        /// otherwise creates the host and connects to it locally. It blocks (discovery, one-second
        /// pauses), so it must run off the UI thread; all dialog work is posted to the first open
        /// form, which must exist.
        /// </summary>
        public void InitializeMVB()
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
            }

            // Der Dialog entsteht und ändert sich auf dem Thread des Hauptfensters (Mono verträgt keine Formulare zweier Threads zugleich)
            Form mainForm = Application.OpenForms[0];
            // BeginInvoke queues the actions in order on the UI thread, so the action that creates
            // d always runs before the later actions that set its text or close it, even though
            // this method does not wait for any of them.
            Action<Action> ui = a => mainForm.BeginInvoke(a);
            MVB_WCF_InfoDialog d = null;
            ui(() =>
            {
                d = new MVB_WCF_InfoDialog();

                d.Text = "Suche im Netzwerk nach aktivem Host...";
                d.ProgressBar.Style = ProgressBarStyle.Marquee;
                d.ProgressBar.MarqueeAnimationSpeed = 20;

                Point positionOfMainForm = mainForm.Location;
                Size sizeOfMainForm = mainForm.Size;
                // Centers the dialog on the main form: with the form at (100, 50) sized 800x600
                // and a 300x100 dialog, X = 100 + 400 - 150 = 350 and Y = 50 + 300 - 50 = 300.
                d.Location = new Point((int)(positionOfMainForm.X + sizeOfMainForm.Width / 2.0f - d.Width / 2.0f), (int)(positionOfMainForm.Y + sizeOfMainForm.Height / 2.0f - d.Height / 2.0f));

                if (showProgressDialog)
                {
                    d.Show();
                }
            });

            MVB.LOGGER.Info(() => "Suche zuerst nach ZudiDisplay-Bus-Master im Netz. Falls keiner gefunden wird fungiere selbst als Master.");
            EndpointAddress adr = null;
            System.ServiceModel.Channels.Binding bind = null;
            GetClientData(out adr, out bind);

            if (adr != null && bind != null)
            {
                MVB.LOGGER.Info(() => "Master gefunden. Stelle Verbindung her.");
                ui(() => d.Text = "Verbinde mit " + adr.ToString());
                // If registration fails, ConnectionLost starts the background reconnect loop and
                // this method carries on as a client; the sender loop stays idle only until
                // mvbInitCompleted is set below.
                if (!CreateClient(adr, bind)) ConnectionLost(); // Master (noch) nicht da: wie bei verlorenem Master erneut verbinden

                SoundConnected(@"Sounds\MVBClient.wav");

                if (showProgressDialog)
                {
                    System.Threading.Thread.Sleep(1000);
                    ui(() => d.Close());
                }

                MVB.isServer = false;
                RaiseStateChanged();
            }
            else
            {
                MVB.LOGGER.Info(()=> "Es wurde KEIN anderer Master gefunden. Fungiere selbst als Master.");
                ui(() => d.Text = "Es wurde kein Host gefunden. Starte lokalen Server...");
                ShowStatusText("Display fungiert als Server");

                MVB.LOGGER.Info(() => "WCF-Host wird erstellt.");
                // The host is opened first so that the local client below can register with it;
                // the master therefore takes part in the bus like any other display.
                createWCFHost();

                MVB.LOGGER.Info(() => "Verbinde mit WCF-Host (via localhost).");
                // On Mono the local connection goes over net.tcp on port 63477 with the machine
                // name; elsewhere it uses the named pipe on localhost.
                if (MONO) CreateClient(new EndpointAddress("net.tcp://" + Dns.GetHostName() + ":63477/zusidisplay"), MVB.CreateNetTcpBinding());
                else CreateClient(new EndpointAddress("net.pipe://localhost/zusidisplay"), MVB.CreateNetNamedPipeBinding());

                SoundConnected(@"Sounds\MVBMaster.wav");

                if (showProgressDialog)
                {
                    System.Threading.Thread.Sleep(1000);
                    ui(() => d.Close());
                }

                MVB.isServer = true;

                RaiseStateChanged();
            }

            if (showProgressDialog)
            {
                ui(() => d.Close());
            }

            // The event is raised before mvbInitCompleted is set, so handlers run before the
            // sender loop starts draining the queue.
            if (this.MVBInitializationCompleted != null)
            {
                this.MVBInitializationCompleted();
            }
            mvbInitCompleted = true;

            if (TaskbarManager.IsPlatformSupported)
            {
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            }

            MVB.LOGGER.Info(() => "Verbindung wurde hergestellt.");
        }

        private void ShowStatusText(string text)
        {
        }

        public bool MVBInitializationIsCompleted { get { return this.mvbInitCompleted; } }

        #endregion

        #region private funktionen

        /// <summary>
        /// Runs a blocking UDP discovery for MVBService that ends after two answers or three
        /// seconds, whichever comes first, and plays the search sound beforehand.
        /// </summary>
        private FindResponse CreateDiscoverClientAndDiscover()
        {
            TimeSpan MAX_SPAN = new TimeSpan(0, 0, 3);
            SoundConnected(@"Sounds\MVBSearch.wav");
            DiscoveryClient discoveryClient = new DiscoveryClient(new UdpDiscoveryEndpoint());
            FindCriteria findCriteria = new FindCriteria(typeof(MVBService));
            findCriteria.MaxResults = 2;
            findCriteria.Duration = MAX_SPAN;
            MVB.LOGGER.Info(() => "Suche nach Master via DiscoveryClient nach maximal " + 2 + " Ergebnissen für maximal " + MAX_SPAN.Seconds + " Sekunden.");
            FindResponse findResponse = discoveryClient.Find(findCriteria);
            discoveryClient.Close();
            return findResponse;
        }

        /// <summary>
        /// Returns null for both outputs when this display should act as master or no master was
        /// found. SERVER mode forces this; CLIENT_ONLY builds the address from the configuration
        /// without checking that anyone listens; any other mode searches the network or, on Mono,
        /// probes the local TCP port.
        /// </summary>
        private void GetClientData(out EndpointAddress address, out System.ServiceModel.Channels.Binding binding)
        {
            address = null;
            binding = null;

            if (m_conf.MVBMode == MVBMode.SERVER)
            {
                MVB.LOGGER.Info(() => "Funktion als ZusiDisplay-Bus-Master wurde erwungen.");
                return;
            }

            if (m_conf.MVBMode == MVBMode.CLIENT_ONLY)
            {
                MVB.LOGGER.Info(() => "ZusiDisplay-Bus-Master wurde vorgegeben: '" + m_conf.MVBClientHost + "'");
                // A configured "localhost" uses the named pipe on Windows; on Mono or for another
                // host it uses net.tcp, with "localhost" replaced by the machine name.
                if (m_conf.MVBClientHost == "localhost" && !MONO)
                {
                    address = new EndpointAddress("net.pipe://" + Dns.GetHostName() + "/zusidisplay");
                    binding = MVB.CreateNetNamedPipeBinding();
                }
                else
                {
                    address = new EndpointAddress("net.tcp://" + (m_conf.MVBClientHost == "localhost" ? Dns.GetHostName() : m_conf.MVBClientHost) + ":63477/zusidisplay");
                    binding = MVB.CreateNetTcpBinding();
                }                
                return;
            }

            MVB.LOGGER.Info(() => "Suche nach ZusiDisplay-Bus-Master.");

            if (MONO) // keine UDP-Discovery (Find wirft oder stürzt ab): den net.tcp-Endpunkt eines Masters auf diesem Rechner prüfen
            {
                // The probe only opens and closes a TCP connection to port 63477; a refused
                // connection means no local master, so the outputs stay null.
                try { new TcpClient(Dns.GetHostName(), 63477).Close(); }
                catch (SocketException) { return; }
                address = new EndpointAddress("net.tcp://" + Dns.GetHostName() + ":63477/zusidisplay");
                binding = MVB.CreateNetTcpBinding();
                return;
            }
            FindResponse findResponse = this.CreateDiscoverClientAndDiscover();
            // Takes the first usable endpoint in answer order: a net.pipe endpoint on this
            // machine, or any net.tcp endpoint. If the same master answers with net.tcp first and
            // net.pipe second, the tcp entry wins, because the pipe check fails on the first entry
            // and the tcp check then matches.
            foreach (EndpointDiscoveryMetadata edm in findResponse.Endpoints)
            {
                MVB.LOGGER.Info(() => "Möglicher Endpunkt gefunden '" + edm.Address.Uri.Host + "'.");
                if (edm.Address.Uri.Host.ToLower() == Dns.GetHostName().ToLower() || edm.Address.Uri.Host.ToLower() == "localhost")
                {
                    if (edm.Address.Uri.Scheme == "net.pipe")
                    {
                        address = edm.Address;
                        binding = MVB.CreateNetNamedPipeBinding();
                        MVB.LOGGER.Info(() => "Folgender Endpunkt wird genutzt: '" + edm.Address.Uri.Host + "'.");
                        break;
                    }
                }
                if (edm.Address.Uri.Scheme == "net.tcp")
                {
                    address = edm.Address;
                    binding = MVB.CreateNetTcpBinding();
                    MVB.LOGGER.Info(() => "Folgender Endpunkt wird genutzt: '" + edm.Address.Uri.Host + "'.");
                    break;
                }
            }
        }

        /// <summary>
        /// Builds a duplex channel whose callbacks land on this instance and registers with the
        /// master under the own GUID, host entry and addresses. The static factory is replaced on
        /// every call. Any exception returns false with client null; client is assigned only after
        /// registration succeeds, so other methods never see a half-registered channel.
        /// </summary>
        private bool CreateClient(EndpointAddress epAddress, System.ServiceModel.Channels.Binding binding)
        {
            InstanceContext context = new InstanceContext(this);

            MVB.LOGGER.Info(() => "Client wird erstellt.");
            MVB.factory = new DuplexChannelFactory<IMVBSenderService>(context, binding, epAddress);

            IMVBSenderService service = null;
            try
            {
                service = MVB.factory.CreateChannel(); // Mono verbindet schon hier
                MVB.LOGGER.Info(() => "Registriere am Master.");
                service.Register(guid.ToString(), GetIPHostEntry(), GetIPAddresses());
                MVB.LOGGER.Info(() => "Registrierung abgeschlossen.");
            }
            catch (Exception)
            {
                MVB.LOGGER.Error(() => "Registrierung am Master fehlgeschlagen!");
                service = null;
                MVB.client = null;
                return false;
            }
            MVB.client = service;
            return true;
        }

        /// <summary>
        /// A ten-second send timeout and maximal size and reader quotas, so large packages such as
        /// whole update files fit into one message; transport and message security are switched
        /// off.
        /// </summary>
        public static NetTcpBinding CreateNetTcpBinding()
        {
            NetTcpBinding binding = new NetTcpBinding();            
            binding.SendTimeout = new TimeSpan(0, 0, 10);
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue,
                MaxStringContentLength = int.MaxValue
            };
            
            var security = new NetTcpSecurity();
            security.Mode = SecurityMode.None;
            security.Message = new MessageSecurityOverTcp() { ClientCredentialType = MessageCredentialType.None };
            security.Transport = new TcpTransportSecurity() { ProtectionLevel = ProtectionLevel.None };
            binding.Security = security;
            
            return binding;
        }

        /// <summary>
        /// Same size limits as the TCP binding, with the default send timeout and security mode
        /// None.
        /// </summary>
        public static NetNamedPipeBinding CreateNetNamedPipeBinding()
        {
            NetNamedPipeBinding binding = new NetNamedPipeBinding();            
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxDepth = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue,
                MaxStringContentLength = int.MaxValue
            };
            var security = new NetNamedPipeSecurity();
            security.Mode = NetNamedPipeSecurityMode.None;
            security.Transport = new NamedPipeTransportSecurity() { ProtectionLevel = ProtectionLevel.None };
            binding.Security = security;
            
            return binding;
        }

        /// <summary>
        /// Hosts MVBService with very high throttling limits. On Windows it also adds a UDP
        /// announcement and a discovery endpoint, so clients can find it with
        /// CreateDiscoverClientAndDiscover. If the address is already in use, it shows a message
        /// and returns with host created but not opened; other errors are only logged.
        /// </summary>
        private void createWCFHost()
        {
            ServicePointManager.DefaultConnectionLimit = 200;

            var throttle = new ServiceThrottlingBehavior();
            throttle.MaxConcurrentCalls = 10000000;
            throttle.MaxConcurrentInstances = 10000000;
            throttle.MaxConcurrentSessions = 10000000;

            ServiceDiscoveryBehavior discoveryBehavior = new ServiceDiscoveryBehavior();
            discoveryBehavior.AnnouncementEndpoints.Add(new UdpAnnouncementEndpoint());
            
            host = new ServiceHost(typeof(MVBService));
            if (!MONO) host.Description.Behaviors.Add(discoveryBehavior);
            host.Description.Behaviors.Add(throttle);

            if (!MONO) host.AddServiceEndpoint(new UdpDiscoveryEndpoint());

            NetNamedPipeBinding binding = MONO ? null : MVB.CreateNetNamedPipeBinding();
            NetTcpBinding tcpBinding = MVB.CreateNetTcpBinding();

            try
            {
                string netPipe = "net.pipe://" + Dns.GetHostName() + "/zusidisplay";
                MVB.LOGGER.Info(() => "WCF-Host: " + netPipe);
                if (!MONO) host.AddServiceEndpoint(typeof(IMVBSenderService), binding, netPipe);
                string netTCP = "net.tcp://" + Dns.GetHostName() + ":63477/zusidisplay";
                MVB.LOGGER.Info(() => "WCF-Host: " + netTCP);
                host.AddServiceEndpoint(typeof(IMVBSenderService), tcpBinding, netTCP);

                MVB.LOGGER.Info(() => "WCF-Host: OPEN");
                host.Open();
            }
            catch (AddressAlreadyInUseException)
            {
                System.Windows.Forms.MessageBox.Show("Auf diesem Rechner läuft bereits ein ZusiDisplay-Master! Beenden Sie diesen zuerst oder überprüfen Sie die Einstellungen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MVB.LOGGER.Error(ex.Message);
            }
        }

        /// <summary>
        /// The own GUID as a string, used for addressing; it stays the same for the lifetime of the
        /// instance.
        /// </summary>
        public String GUID { get { return guid.ToString(); } }
        #region MVB-Management

        /// <summary>
        /// True only when the role has been decided and this process is the master.
        /// </summary>
        public bool IsServer { get { return isServer.HasValue && isServer == true; } }
        /// <summary>
        /// True only when this process hosts the service and its own local client is registered.
        /// </summary>
        public bool IsServerRunning { get { return host != null && client != null; } }

        /// <summary>
        /// Hashes the current time text (long time string plus milliseconds) with a freshly keyed
        /// HMACSHA384 and returns the sum of the 48 hash bytes as decimal text, a value from 0 to
        /// 12240.
        /// </summary>
        public static String GetNewHash()
        {
            HMACSHA384 hmac = new HMACSHA384();

            String s1 = DateTime.Now.ToLongTimeString() + ":" + DateTime.Now.Millisecond;
            char[] arr = s1.ToCharArray();
            byte[] barr = GetByteArrayFromCharArray(arr);
            byte[] bres = hmac.ComputeHash(barr);
            int res = AddArray(bres);

            return res.ToString();
        }

        /// <summary>
        /// Returns null after starting a reconnect when the call fails; with no client the null
        /// access throws and takes the same path.
        /// </summary>
        public Dictionary<IPHostEntry, Tuple<IPAddress[], /*str reg ts*/DateTime, /*current mode*/string>> GetRegisteredClients()
        {
            try { return client.GetRegisteredClients(guid.ToString()); }
            catch (Exception) { this.ConnectionLost(); return null; }
        }

        public Tuple<IPHostEntry, Tuple<IPAddress[], /*str reg ts*/DateTime, /*current mode*/string>> GetMaster()
        {
            try { return client.GetMaster(); }
            catch (Exception) { this.ConnectionLost(); return null; }
        }

        private string currentMode = null;
        /// <summary>
        /// The mode is kept locally even when no client is connected, because update replies and
        /// the own row in the update dialog use it; the remote call is best effort.
        /// </summary>
        public void SetCurrentMode(string currentMode)
        {
            this.currentMode = currentMode;
            try { if (client != null) client.SetCurrentMode(guid.ToString(), currentMode); }
            catch (Exception) { }
        }

        RemoteUpdate remoteUpdateDialog;

        /// <summary>
        /// Starts a remote update round. It replaces any earlier control dialog, adds this PC as
        /// the first row and broadcasts BEGIN_UPDATE_SEQUENCE carrying its own IPv4 address. Each
        /// display then answers with UPDATE_SEQUENCE_RESULT, which HandleMVBInternalPackage turns
        /// into a row.
        /// </summary>
        public void DeployZusiDisplayUpdate(string newVersion)
        {
            MVB.LOGGER.Info(() => "DeployZusiDisplayUpdate().");
            if (updateControlDialog != null)
            {
                if (!updateControlDialog.IsDisposed)
                {
                    updateControlDialog.Close();
                    updateControlDialog.Dispose();
                }
                updateControlDialog = null;
            }
            updateControlDialog = new UpdateControl(newVersion);
            updateControlDialog.AddEntry(currentMode, "<Dieser PC>", Application.ProductVersion, true, guid.ToString());

            updateControlDialog.FormClosed += updateControlDialog_FormClosed;

            // The dialog's window is made here, on the menu's thread, before the displays answer, and the dialog is shown on that
            // thread: their entries (AddEntry, from the bus thread) go to it. Shown on a pool thread, an answer that came before
            // the window was made filled the list on the bus thread while the pool thread made it, and Mono hung the update.
            IntPtr handle = updateControlDialog.Handle;
            updateControlDialog.BeginInvoke((Action)(() => updateControlDialog.ShowDialog()));

            this.TransferPackage(new MVBPackage() { Source = GUID, Target = "broadcast", ID = "BEGIN_UPDATE_SEQUENCE", Data = GetIPAddress().ToString() });
        }

        /// <summary>
        /// On OK it queues every file in the update folder to each listed display except this one,
        /// then queues INSTALL_UPDATE to each with one second between them. The single sender loop
        /// keeps queue order, so the files go out before the install command; "OK" means queued,
        /// not delivered. CANCEL_UPDATE_SEQ closes the waiting dialogs on the other displays.
        /// </summary>
        void updateControlDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (updateControlDialog.DialogResult == DialogResult.OK)
            {
                String[] files = Directory.GetFiles(@".\update");

                var count = this.updateControlDialog.GetGUIDCount();

                for (int i = 0; i < count; i++)
                {
                    var tguid = updateControlDialog.GetGUID(i);
                    if (tguid == GUID)
                    {
                        continue;
                    }
                    updateControlDialog.SetState(i, "Kopieren");
                    foreach (String file in files)
                    {
                        TransferUpdateFileViaMVB(file, tguid);
                    }
                    updateControlDialog.SetState(i, "OK");
                }
                for (int i = 0; i < count; i++)
                {
                    var tguid = updateControlDialog.GetGUID(i);
                    if (tguid == GUID)
                    {
                        continue;
                    }
                    updateControlDialog.SetState(i, "Update gestartet");
                    MVB.LOGGER.Info(() => "Sende 'INSTALL_UPDATE'-Kommando an Displays " + tguid + ".");
                    TransferPackage(new MVBPackage() { Source = GUID, Target = tguid, ID = "INSTALL_UPDATE", Data = null });
                    Thread.Sleep(1000);
                }

                DialogResult dr = MessageBox.Show("Möchten Sie das Update nun auch auf diesem Display einspielen?", "Lokales Update starten?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // InstallUpdate ends the process, so after a yes the rest of this handler does
                    // not run.
                    this.InstallUpdate();
                }

                updateControlDialog.Close();
                updateControlDialog.Dispose();
            }

            updateControlDialog = null;

            TransferPackage(new MVBPackage() { Source = GUID, Target = "broadcast", ID = "CANCEL_UPDATE_SEQ" });
        }

        /// <summary>
        /// Broadcasts the shutdown, then shuts this PC down from a pool thread after five seconds,
        /// which leaves the sender loop time to send the package. Receivers obey only if their
        /// configuration accepts remote shutdown.
        /// </summary>
        public void SendShutdownCommand()
        {
            DialogResult dr = MessageBox.Show("Sind Sie sicher, dass dieser und alle anderen Display-PCs heruntergefahren werden sollen?", "Herunterfahren", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                MVB.LOGGER.Info(() => "Sende 'SHUTDOWN_SYSTEM'-Kommando an alle anderen Displays.");
                TransferPackage(new MVBPackage() { Source = GUID, Target = "broadcast", ID = "SHUTDOWN_SYSTEM", Data = null });

                ThreadPool.QueueUserWorkItem(delegate(object __)
                    {
                        Thread.Sleep(5000);
                        MVB.LOGGER.Info(() => "Fahre diesen PC herunter.");
                        Utils.ShutdownSystem();
                    });
            }
        }

        /// <summary>
        /// Reads the whole file into memory and puts its name after the "UPDATE_FILE___" prefix of
        /// the ID, where the receiver takes it off again.
        /// </summary>
        private void TransferUpdateFileViaMVB(string filePath, string target)
        {
            MVB.LOGGER.Info(() => "Übertrage Datei '" + filePath + "' an " + target + ".");
            byte[] data = File.ReadAllBytes(filePath);
            TransferPackage(new MVBPackage() { Source = GUID, Target = target, ID = "UPDATE_FILE___" + Path.GetFileName(filePath), Data = data });
        }

        /// <summary>
        /// Copies a newly received updater over the current one first, so the new version does the
        /// install. Then it starts the updater with this process ID followed by the saved start
        /// arguments and exits so the files can be replaced. With process ID 4242 and arguments
        /// "-a", "-b" the command line is "4242 -a -b".
        /// </summary>
        private void InstallUpdate()
        {
            if (File.Exists(@".\update\updater.exe"))
            {
                MVB.LOGGER.Info(() => "Kopiere zuerst neue 'updater.exe' Datei.");
                File.Copy(@".\update\updater.exe", @".\updater.exe", true);
            }
            String processID = "" + System.Diagnostics.Process.GetCurrentProcess().Id;
            MVB.LOGGER.Info(() => "ProzessID von ZusiDisplay ist '" + processID + "'.");

            String exe = Path.Combine(Path.GetFullPath("."), "Updater.exe");
            String args = "";
            foreach (String arg in UpdateWatcher.ArgsList)
            {
                args += arg + " ";
            }
            args = processID + " " + args;

            MVB.LOGGER.Info(() => "Setze Argumente für Neustart auf '" + args + "'.");

            ProcessStartInfo pSI = new ProcessStartInfo(exe, args.Trim());
            MVB.LOGGER.Info(() => "Starte Updater.");
            Process.Start(pSI);

            MVB.LOGGER.Info(() => "Beende ZusiDisplay.");
            ExitApplication();
        }

        /// <summary>
        /// Sums the bytes into an Int32; for a 48-byte hash the largest result is 48 * 255 = 12240.
        /// </summary>
        private static Int32 AddArray(byte[] array) {
            Int32 i = 0;
            foreach (var o in array) { i += (byte)o; }
            return i;
        }

        /// <summary>
        /// Each cast keeps only the low eight bits of a character.
        /// </summary>
        private static Byte[] GetByteArrayFromCharArray(Char[] array)
        {
            Byte[] ret = new Byte[array.Length];
            for (int i = 0; i < array.Length; i++) ret[i] = (byte)array[i];
            return ret;
        }

        private BlockingCollection<MVBPackage> packageListSender;
        private ConcurrentQueue<MVBPackage> packageListSenderQueue;

        private BlockingCollection<byte[]> packageListReceiver;
        private ConcurrentQueue<byte[]> packageListReceiverQueue;
        private bool isZusi3;
        System.Timers.Timer dummyPackageTimer;

        /// <summary>
        /// Polls the queue every 50 ms (every 300 ms until initialization completes) and sends one
        /// package per pass in queue order. Exceptions are swallowed so one bad package does not
        /// end the loop; only STOP does.
        /// </summary>
        private void packageLoopSender()
        {
            while (!MVB.STOP)
            {
                if (!this.mvbInitCompleted)
                { 
                    // mini warten !!
                    System.Threading.Thread.Sleep(300);
                    continue;
                }

                try
                {
                    if (packageListSenderQueue.IsEmpty)
                    {
                        System.Threading.Thread.Sleep(50);
                        continue;
                    }
                    MVBPackage outPackage = null;
                    if (packageListSenderQueue.TryDequeue(out outPackage))
                    {
                       this.TransferPackageInternal(outPackage);
                    }
                    
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Works the same way for incoming byte arrays but does not wait for initialization.
        /// </summary>
        private void packageLoopReceiver()
        {
            while (!MVB.STOP)
            {
                if (packageListReceiverQueue.IsEmpty)
                {
                    System.Threading.Thread.Sleep(50);
                    continue;
                }

                try
                {
                    byte[] outResult = null;
                    if (packageListReceiverQueue.TryDequeue(out outResult))
                    {
                        HandleNewPackageFromMVB(outResult);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Deserializes one package. Packages addressed to everyone or to this GUID that came from
        /// another display go to the command handler; everything else, including this display's own
        /// packages echoed back, is raised directly through MVBEvent.
        /// </summary>
        private void HandleNewPackageFromMVB(byte[] outResult)
        {
            // den RAW Byte[]-Block deserialisieren...
            MemoryStream ms = new MemoryStream();
            ms.Write(outResult, 0, outResult.Length);
            ms.Seek(0, SeekOrigin.Begin);
            MVBPackage result = (MVBPackage)binForm.Deserialize(ms);

            if (result.Target == "broadcast" || result.Target == GUID)
            {
                if (result.Source != GUID)
                {
                    HandleMVBInternalPackage(result);
                    return;
                }
            }

            // dem eigenen Display wieder zu Verfügung stellen
            MVBEvent(result);
        }

        /// <summary>
        /// Handles bus commands. IDs starting with "UPDATE_FILE___" are grouped under that prefix,
        /// so "UPDATE_FILE___x.dll" takes the file branch; IDs that are not commands fall through
        /// to MVBEvent, so ordinary data still reaches subscribers.
        /// </summary>
        void HandleMVBInternalPackage(MVBPackage package)
        {
            string packageKind = package.ID != null && package.ID.StartsWith("UPDATE_FILE___") ? "UPDATE_FILE___" : package.ID;
            switch (packageKind)
            {
                case "BEGIN_UPDATE_SEQUENCE":
                    MVB.LOGGER.Info(() => "'" + package.ID + "'-Kommando über ZusiDisplay-Bus empfangen.");
                    if (remoteUpdateDialog != null)
                    {
                        if (!remoteUpdateDialog.IsDisposed)
                        {
                            remoteUpdateDialog.Close();
                            remoteUpdateDialog.Dispose();
                        }
                        remoteUpdateDialog = null;
                    }
                    // The dialog is shown modally on a pool thread so this receiver loop is not
                    // blocked, and the reply to the sender is queued straight away.
                    remoteUpdateDialog = new RemoteUpdate((String)package.Data);
                    ThreadPool.QueueUserWorkItem(delegate(object _)
                    {
                        remoteUpdateDialog.ShowDialog();
                    });
                    SendUpdateInfoToServer(package.Source);
                    break;
                case "CANCEL_UPDATE_SEQ":
                    MVB.LOGGER.Info(() => "'" + package.ID + "'-Kommando über ZusiDisplay-Bus empfangen.");
                    if (remoteUpdateDialog != null)
                    {
                        if (!remoteUpdateDialog.IsDisposed)
                        {
                            remoteUpdateDialog.Close();
                            remoteUpdateDialog.Dispose();
                        }
                        remoteUpdateDialog = null;
                    }
                    break;
                case "UPDATE_SEQUENCE_RESULT":
                    MVB.LOGGER.Info(() => "'" + package.ID + "'-Kommando über ZusiDisplay-Bus empfangen.");
                    if (updateControlDialog != null)
                    {
                        // Data has the form "ip@@@mode@@@version"; for "a@@@b@@@c" AddEntry gets
                        // mode b, address a and version c.
                        var tmpData = ((String)package.Data).Split(new String[] { "@@@" }, StringSplitOptions.None);
                        updateControlDialog.AddEntry(tmpData[1], tmpData[0], tmpData[2], true, package.Source);
                    }
                    break;

                case "INSTALL_UPDATE":
                    MVB.LOGGER.Info(() => "'" + package.ID + "'-Kommando über ZusiDisplay-Bus empfangen.");
                    this.InstallUpdate();
                    break;

                case "UPDATE_FILE___":
                    MVB.LOGGER.Info(() => "'" + package.ID + "'-Kommando über ZusiDisplay-Bus empfangen.");
                    if (!Directory.Exists(@".\update"))
                    {
                        MVB.LOGGER.Info(() => "Update-Verzeichnis ist noch nicht vorhanden -> wird angelegt.");
                        Directory.CreateDirectory(@".\update");
                    }
                    // nur der Dateiname (der Sender schickt die Dateien von update\ ohne Ordner): die Datei bleibt im Update-Ordner
                    string fileName = Path.GetFileName(package.ID.Replace("UPDATE_FILE___", "").Replace('\\', '/'));

                    MVB.LOGGER.Info(() => "Schreibe empfangene Datei '" + fileName + "'.");
                    File.WriteAllBytes(@".\update\" + fileName, (byte[])package.Data);
                    break;

                case "SHUTDOWN_SYSTEM":
                    MVB.LOGGER.Info(() => "'" + package.ID + "'-Kommando über ZusiDisplay-Bus empfangen.");
                    if (!m_conf.AcceptRemoveShutdownCommand)
                    {
                        // Auftrag wird abgelehnt, da lokale Einstellungen dieses nicht erlauben.
                        break;
                    }
                    Utils.ShutdownSystem();
                    break;

                default:
                    MVBEvent(package);
                    break;
            }
        }

        /// <summary>
        /// Only enqueues, so it never blocks on the network; sending happens later on the sender
        /// loop.
        /// </summary>
        public void TransferPackage(MVBPackage package)
        {
            if (packageListSender == null)
                return;

            packageListSenderQueue.Enqueue(package);
        }

        private void SendUpdateInfoToServer(string target)
        {
            TransferPackage(new MVBPackage() { Source = GUID, Target = target, ID = "UPDATE_SEQUENCE_RESULT", Data = GetIPAddress().ToString() + "@@@" + this.currentMode + "@@@" + Application.ProductVersion });
        }
        
        public void ShowMVBInformationWindow(IWin32Window handler)
        {
            MVBInfoWindow infoWindow = new MVBInfoWindow(this);
            infoWindow.ShowDialog(handler);
        }

        /// <summary>
        /// Runs local delivery and network sending in parallel. With no relay target a package is
        /// raised locally (unless DUMMY) and also sent; a relay target equal to the own GUID means
        /// local delivery only, and any other relay target means sending only. A failed send starts
        /// the reconnect.
        /// </summary>
        private void TransferPackageInternal(MVBPackage package)
        {
            if (package == null)
                return;

            Parallel.Invoke(
                () =>
                {
                    // special relais check
                    if (package.SpeicalRelayTarget != null && package.SpeicalRelayTarget != guid.ToString())
                    {
                        return;
                    }

                    // interne Pakete nicht weiterleiten
                    if (MVBEvent != null && package.Type != MVBPackageType.DUMMY)
                    {
                        MVBEvent(package);
                    }
                },
                () =>
                {
                    if (package.SpeicalRelayTarget != null && package.SpeicalRelayTarget == guid.ToString())
                    {
                        return;
                    }
                    try
                    {
                        if (client != null)
                        {
                            var data = package.Serialize();
                            client.SendDataToTarget(guid.ToString(), package.SpeicalRelayTarget, data);
                        }
                    }
                    catch (Exception)
                    {
                        ConnectionLost();
                    }
                }
            );
        }

        /// <summary>
        /// Non-null while a reconnect loop runs, which keeps ConnectionLost from starting a second
        /// one.
        /// </summary>
        Thread connectionThread;
        bool addingMVBPackage = false;
        bool removingMVBPackage = false;
        UpdateControl updateControlDialog;
        /// <summary>
        /// Drops the client so no further sends go to the dead channel, plays the lost sound and
        /// starts InitializeMVBClientOnly on a new thread unless one is already running.
        /// </summary>
        private void ConnectionLost()
        {
            MVB.LOGGER.Info(() => "Verbindung zu ZusiDisplay-Bus-Master verloren. Stelle Verbindung erneut her.");

            // Fehlerfall
            MVB.client = null;
            ShowStatusText("Verbindung verloren!");
            SoundConnected(@"Sounds\MasterLost.wav");

            if (connectionThread == null)
            {
                connectionThread = new Thread(new ThreadStart(InitializeMVBClientOnly));
                connectionThread.Start();
            }
        }

        static bool UseIPv6 { get { return Socket.OSSupportsIPv6; } }

        /// <summary>
        /// Called by the master; it only enqueues, so the callback returns quickly and decoding
        /// happens on the receiver loop.
        /// </summary>
        public void SignalNewData(byte[] mvbPackageArray)
        {
            packageListReceiverQueue.Enqueue(mvbPackageArray);
        }

        /// <summary>
        /// Stores the flag received from the master in the static SuperNetwork setting.
        /// </summary>
        public void SignalIsZusi3(bool isZusi3)
        {
            SuperNetwork.ZUSI3 = isZusi3;
        }

        /// <summary>
        /// Passes the flag on to the master; does nothing while no client is connected.
        /// </summary>
        public void BroadcastIsZusi3(bool isZusi3)
        {
            if (MVB.client != null)
            {
                MVB.client.SetZusi3(isZusi3);
            }
        }

        private void InvokeThreadStart(object obj)
        {
            if (obj is MVBPackage)
            {
                MVBEvent((MVBPackage)obj);
            }
        }

        /// <summary>
        /// Raised after every role decision and every successful reconnect.
        /// </summary>
        private void RaiseStateChanged()
        {
            if (MVBStateChangedEvent != null)
            {
                MVBStateChangedEvent();
            }
        }
        #endregion
        #endregion

        #region Hostname & IP-Adresse

        /// <summary>
        /// All addresses registered for this machine's host name, as sent with Register.
        /// </summary>
        public IPAddress[] GetIPAddresses()
        {
            return Dns.GetHostAddresses(Dns.GetHostName());
        }

        /// <summary>
        /// The first IPv4 address of this machine, or null if it has none.
        /// </summary>
        public IPAddress GetIPAddress()
        {
            foreach (IPAddress ip in GetIPAddresses())
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip;
            return null;
        }

        /// <summary>
        /// The DNS entry for this machine's host name, sent to the master at registration.
        /// </summary>
        public IPHostEntry GetIPHostEntry()
        {
            return Dns.GetHostEntry(Dns.GetHostName());
        }

        #endregion

        #region Sounds

        /// <summary>
        /// Plays only when sounds are enabled in the configuration and Disconnect has not yet muted
        /// them.
        /// </summary>
        public void SoundConnected(String file)
        {
            if (!NO_SOUND && m_conf.BeepWhenMVB)
            {
                SuperNetwork.PlayFile(file);
            }
        }
        #endregion

        /// <summary>
        /// Callback from the bus; it starts a reconnect only in the process that holds a host and
        /// only while not shutting down.
        /// </summary>
        public void OnMasterDisconnected()
        {
            if (!MVB.CLOSING && MVB.host != null)
            {
                ConnectionLost();
            }
        }
    }
}
