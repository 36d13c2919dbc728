/*
 * Client side of a train radio that reaches a remote exchange over a duplex WCF channel, registers
 * there in GSM-R, GSM-R RiR or analog mode, handles calls, short messages and analog commands, and
 * streams call audio over UDP. The constructor either enters sim mode or starts a background
 * thread that retries until a channel answers; that thread then calls ConnectionToSwitch, which
 * registers according to m_mode. The exchange calls back into the IZugfunkServiceCallBack methods
 * below, which move m_state and open or close audio, while the public methods drive the same state
 * from the UI. A 100 ms UI timer probes the channel, and most failing exchange calls end in
 * WCFConnectionLost, which resets the state and schedules a new connection after 3 s. Blocking
 * exchange calls are mostly wrapped in lock(this), the same monitor the probe tries to take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using ZugfunkSwitch;
using System.Net;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using GALRAVIO.MVB;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Media;
using System.ServiceModel.Channels;
using EBuLaTools;
using Utils = EBuLaTools.Utils;
using EBuLaTools.Sound;
using System.IO;
using GALRAVIO.EBuLa.Tools;
using NLog;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// Callbacks from the exchange may run concurrently on several threads and are not marshalled
    /// to the UI thread, so every callback method below reads and writes the shared fields directly
    /// from a WCF thread. Event handlers subscribed to this class must marshal to the UI
    /// themselves.
    /// </summary>
    [CallbackBehavior(
        IncludeExceptionDetailInFaults = true, 
        ConcurrencyMode = ConcurrencyMode.Multiple,
        UseSynchronizationContext = false, 
        ValidateMustUnderstand = true)]
    public class ConnectionManager : IZugfunkServiceCallBack
    {
        /// <summary>
        /// Shared by all instances; messages are passed as lambdas so the strings are only built
        /// when the log level is enabled.
        /// </summary>
        public static Logger LOGGER = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Raised with no arguments; subscribers read State, NetzName and the other properties to
        /// refresh the display.
        /// </summary>
        public delegate void StateChangedEventHandler();
        /// <summary>
        /// Raised from whatever thread changed the state: the connection thread, thread-pool work
        /// items, WCF callback threads or the UI.
        /// </summary>
        public event StateChangedEventHandler StateChanged;

        /// <summary>
        /// Objekt zur Sychronisation des Erzeugens und Beendens eines Verbindungs-Threads.
        /// </summary>
        private static object connectionLoopSync = new object();

        /// <summary>
        /// Arguments are built by SignalAnalogStateChanged: kanal is the channel text from
        /// KanalAnzeige, hgKanal is always passed as null there, and kanalFrei is forced to false
        /// in VZF95 mode.
        /// </summary>
        public delegate void AnalogStateChangedEventHandler(string kanal, string hgKanal, bool kanalFrei, bool senderAktiv, bool empfaengerBelegt);
        public event AnalogStateChangedEventHandler AnalogStateChanged;

        /// <summary>
        /// Raised by the alive timer with the bytes received and sent since the previous report,
        /// only when Zugfunk.SHOW_TRANSFER_DATA is set and at least one count is non-zero.
        /// </summary>
        public delegate void DataTransferEventHandler(int bytesReceived, int bytesSent);
        public event DataTransferEventHandler DataTransferEvent;

        /// <summary>
        /// Port für ausgehende Audio-Datenübertragung.
        /// </summary>
        private const int audioPortSend = 1441;

        /// <summary>
        /// Port für eingehende Audio-Datenübertragung.
        /// </summary>
        private const int audioPortReceive = 1451;

        /// <summary>
        /// Port für ausgehende Audio-Datenübertragung während Mithörens eines Notrufs im Analogfunk
        /// </summary>
        private const int audioSOSPortSend = 1442;

        /// <summary>
        /// Port für eingehende Audio-Datenübertragung während Mithörens einen Notrufs im Analogfunk
        /// </summary>
        private const int audioSOSPortReceive = 1452;

        /// <summary>
        /// Empfangspuffer.
        /// </summary>
        private byte[] m_receiveBuffer;

        private Vocoder m_vCoder;

        /// <summary>
        /// Half-duplex gates read by the recorder and player handlers: SetTalkStatus sets exactly
        /// one of the two, CloseAudioConnection sets both and OpenAudioConnection clears both.
        /// </summary>
        private bool m_stopSending;
        private bool m_stopReceiving;

        /// <summary>
        /// Zustand Verfügbarkeit des Netwerks.
        /// </summary>
        private bool m_networkAccess;

        private int m_volume;

        /// <summary>
        /// Holds train number, relation and EVU; the number and relation form the caller number "2"
        /// + number + relation digits used in calls and short messages.
        /// </summary>
        private TrainData m_trainData;

        /// <summary>
        /// Zustand der Verbindung..
        /// </summary>
        private SystemState m_state = SystemState.Init;

        /// <summary>
        /// Netzwname des Mobilefunknetzes.
        /// </summary>
        private string m_networkName = "- kein Netz -";

        /// <summary>
        /// Hören (false) / Sprechen (true)
        /// </summary>
        private bool? m_talk = null;

        /// <summary>
        /// Beinhaltet die Funkgeräte, die momentan an der Gegenstelle angemeldet sind
        /// </summary>
        private HashSet<string> m_vgcList = new HashSet<string>();

        /// <summary>
        /// Fixed endpoint that OpenLocalAudioConnection installs as the single remote audio
        /// endpoint.
        /// </summary>
        private System.Net.IPEndPoint m_localRadioEndpoint = new IPEndPoint(IPAddress.Parse("226.226.226.226"), 64711);

        /// <summary>
        /// Gruppe zur Registrierung im RiR-Netz
        /// </summary>
        private string m_rirArea = "50001"; //'Post'enbahn
        /// <summary>
        /// Sent together with m_rirPos as one string, e.g. "00" + "0" = "000"; reset to "00" when
        /// leaving RiR mode.
        /// </summary>
        private string m_rirGroup = "00"; //Allgemein

        /// <summary>
        /// Position innerhalb der Gruppe zur Registrierung im RiR-Netz
        /// </summary>
        private string m_rirPos = "0";

        /// <summary>
        /// Edited values for area, group and position; they only take effect when
        /// SetRiRAreaAndGroupFromTemp finds a difference and re-registers.
        /// </summary>
        private string m_rirAreaTemp = "50001";
        private string m_rirGroupTemp = "00";
        private string m_rirPosTemp = "0";

        #region Analogfunk

        /// <summary>
        /// Last free/busy state the exchange reported for the line-radio channel; KanalFreizeichen
        /// combines it with network access and local-radio state.
        /// </summary>
        private bool m_kanalFrei = true;
        /// <summary>
        /// Type of the line-radio channel; KanalAnzeige prefixes the channel number with its name,
        /// e.g. b1 and "64" give "b164". AnalogChannelStateChanged only accepts updates for this
        /// type.
        /// </summary>
        private AnalogChannelType m_analogChannelType = AnalogChannelType.b1;
        /// <summary>
        /// Type used while local radio is active, e.g. t and "19" give "t19".
        /// </summary>
        private AnalogChannelType m_localChannelType = AnalogChannelType.t;

        /// <summary>
        /// Aktueller Analogfunkkanal
        /// </summary>
        private string m_analogChannel = "64";

        /// <summary>
        /// Aktueller Analogfunkkanal (Ortsfunk)
        /// </summary>
        private string m_analogChannelLocal = "19";

        /// <summary>
        /// Aktueller Analogfunkkanal (VZF95)
        /// </summary>
        private string m_VZF95Channel = "25";

        /// <summary>
        /// Aktueller Analogfunkkanal Ortsfunk (VZF95)
        /// </summary>
        private string m_VZF95ChannelLocal = "19";

        #endregion Analogfunk

        /// <summary>
        /// Sets up lists and defaults, then either enters sim mode or starts the connection thread,
        /// and finally starts the alive timer. The Windows Forms timer delivers its ticks through
        /// the message loop of the thread that created it, so this constructor runs on the UI
        /// thread.
        /// </summary>
        public ConnectionManager(Control owner, bool simMode, GALRAVIO.MVB.MVB mvb, XMLLoader conf)
        {
            m_conf = conf;
            m_ZDMVB = mvb;
            // Capacity 9 matches the nine-entry cap that AddToPhoneNumberList and
            // IncommingShortMessage keep.
            m_missedCalls = new List<string>(9);
            m_redialing = new List<string>(9);
            m_incommingSMS = new List<SMS>(9);
            m_outgoingSMS = new List<SMS>(9);

            SimMode = simMode;
            this.owner = owner;

            // The welcome message is the first entry of the incoming list, so that list is not
            // empty right after construction.
            SMS sms = new SMS();
            sms.TimeStamp = DateTime.Now;
            sms.From = "ZD";
            sms.To = "";
            sms.Message = "Willkommen beim ZusiDisplay Zugfunkmodul. Viel Spaß beim Fahren!";
            m_incommingSMS.Add(sms);

            // Offline stays in place outside sim mode until the connection thread registers or
            // WCFConnectionLost resets to Init.
            m_state = SystemState.Offline;

            m_receiveBuffer = new byte[1024];
            m_trainData = new TrainData();



            if (simMode)
            {
                LOGGER.Info(() => "Funk-Sim-Modus gewählt.");

                // No channel is created in sim mode: m_client and m_factory stay null, so the
                // alive timer returns at once and the SimMode branches answer locally.
                m_networkName = "Zusi GSM-R (Sim)";
                m_networkAccess = true;
                m_state = SystemState.Init;
            }
            else
            {
                LOGGER.Info(() => "Funk-Modus mit Gegenstelle gewählt.");
                // Returns at once; the connection is built on the background thread started there.
                CreateWCFConnection();
            }

            // Interval 100 ms: each tick runs one probe at most and reports transfer counts.
            timerAlive = new System.Windows.Forms.Timer();
            timerAlive.Interval = 100;
            timerAlive.Tick += new EventHandler(timerAlive_Tick);
            timerAlive.Start();
        }

        /// <summary>
        /// Runs every 100 ms on the UI thread. The liveness probe is queued to the thread pool so
        /// that a hanging WCF call cannot freeze the display. Any exception from the probe is
        /// treated as a lost connection. One probe is in flight at a time, and none while another
        /// call waits for its answer.
        /// </summary>
        void timerAlive_Tick(object sender, EventArgs e)
        {
            // Reads m_factory once so the null check and the State check see the same object even
            // if another thread clears the field meanwhile.
            DuplexChannelFactory<IZugfunkService> factory = m_factory;
            if (m_client == null || factory == null)
            {
                return;
            }

            // A faulted factory counts as a lost connection without spending a probe call.
            if (factory.State == CommunicationState.Faulted)
            {
                WCFConnectionLost();
                return;
            }

            ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                        if (Monitor.TryEnter(this)) try { m_client.GetDigitalNetworkName(); } finally { Monitor.Exit(this); } // one call that waits for an answer at a time (Mono hands the answers to the waiting calls in turn, not by request); the probe skips its turn while another call waits, so probes never pile up on pool threads
                    }
                    catch (Exception)
                    {
                        WCFConnectionLost();
                    }
                });

            // Counts are reset after each report, so each event carries the amount of roughly one
            // 100 ms tick.
            if (Zugfunk.SHOW_TRANSFER_DATA && DataTransferEvent != null)
            {
                if (receivedBytes > 0 || sentBytes > 0)
                {
                    DataTransferEvent(receivedBytes, sentBytes);

                    receivedBytes = 0;
                    sentBytes = 0;
                }
            }
        }

        /// <summary>
        /// Stops any previous ring loop first so only one exists. The new thread loads the ring
        /// sound from the Sounds folder relative to the working directory, waits 0.5 s and then
        /// plays it every 5 s until StopRing aborts it; any exception, including the abort, ends
        /// the loop without a message.
        /// </summary>
        private void StartRing()
        {
            StopRing();
            m_ringThread = new Thread(() =>
                {
                    SoundPlayer player = new SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Anklopfton.wav");
                    try
                    {
                        player.Load();

                        Thread.Sleep(500);

                        while(true)
                        {
                            player.Play();
                            Thread.Sleep(5000);
                        }
                    }
                    catch (Exception)
                    {
                        
                    }

                });
            m_ringThread.Start();
        }

        /// <summary>
        /// Aborts the ring thread and forgets it; does nothing when no ring is active, and
        /// exceptions from the abort are ignored.
        /// </summary>
        private void StopRing()
        {
            try
            {
                if (m_ringThread != null)
                {
                    m_ringThread.Abort();
                    m_ringThread = null;
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Aborts a still running connection attempt and starts a fresh thread running
        /// WCFConnectionLoop. If the thread cannot be started, the method calls itself again at
        /// once, without delay.
        /// </summary>
        private void CreateWCFConnection()
        {
            try
            {
                if (m_wcfConnectionThread != null)
                {
                    LOGGER.Info(() => "Stoppe noch laufenden Verbindungsversuch mit Funk-Gegenstelle.");
                    m_wcfConnectionThread.Abort();
                }
            }
            catch (Exception e)
            {
                LOGGER.Error(() => "Stop des Verbindungsversuchs fehlgeschlagen. " + e.Message);
            }
            // Cleared before the new thread is assigned, so the field only ever refers to the
            // attempt started below.
            m_wcfConnectionThread = null;

            m_wcfConnectionThread = new Thread(WCFConnectionLoop);
            try
            {
                LOGGER.Info(() => "Starte Thread zur Verbindungsaufnahme mit Funk-Gegenstelle. ");
                m_wcfConnectionThread.Start();
            }
            catch (Exception e)
            {
                LOGGER.Error(() => "Thread konnte nicht gestartet werden. " + e.Message);
                m_wcfConnectionThread = null;
                CreateWCFConnection();
            }
        }

        /// <summary>
        /// Repeats until m_client is set or STOP is raised. Each pass builds an address either from
        /// the configured host and Tools.FUNK_WCF_PORT or by UDP discovery, creates a channel and
        /// tests it with one call; only a channel that answers becomes m_client. Each pass ends
        /// with a 1 s pause. After success it registers through ConnectionToSwitch on this same
        /// thread; an exception ends the thread with only a log entry.
        /// </summary>
        private void WCFConnectionLoop()
        {
            try
            {
                while (m_client == null)
			    {
                    // STOP is set by Dispose; checking it at the top of every pass lets a pending
                    // or rescheduled attempt end quickly.
                    if (STOP)
                    {
                        LOGGER.Info(() => "Verbindungsversuch wurde gestoppt.");
                        return;
                    }

                    EndpointAddress address = null;
                    System.ServiceModel.Channels.Binding binding = null;

                    if (!string.IsNullOrEmpty(m_conf.FunkGSHost))
                    {
                        LOGGER.Info(() => "Adresse zur Funk-Gegenstelle wurde vorgegeben ('" + m_conf.FunkGSHost + "').");
                        address = new EndpointAddress("net.tcp://" + m_conf.FunkGSHost + ":" + Tools.FUNK_WCF_PORT + "/zusidisplay/zugfunk/");
                        binding = GALRAVIO.MVB.MVB.CreateNetTcpBinding();
                    }
                    else
                    {
                        LOGGER.Info(() => "Funk-Gegenstelle wird via Discovery im Netz gesucht.");
                        
                        // Dispose reads this flag and waits 2 s while a discovery is running
                        // before it deregisters.
                        m_discoveryInProgress = true;
                        FindResponse response = null;
                        try
                        {
                            response = CreateDiscoverClientAndDiscoverGSM_R();
                        }
                        catch (Exception e)
                        {
                            LOGGER.Error(() => "Suche nach Funk-Gegenstelle fehlgeschlagen. " + e.Message);
                        }
                        m_discoveryInProgress = false;

                        // Discovery is limited to one result, and only an endpoint with the
                        // net.tcp scheme is taken.
                        if (response != null)
                        foreach (EndpointDiscoveryMetadata edm in response.Endpoints)
                        {
                            LOGGER.Info(() => "Funk-Gegenstellen-Kandidat ist '" + edm.Address + "'.");
                            if (edm.Address.Uri.Scheme == "net.tcp")
                            {
                                address = edm.Address;
                                binding = GALRAVIO.MVB.MVB.CreateNetTcpBinding();
                            }
                        }
                    }

                    if (binding != null && address != null)
                    {
                        LOGGER.Info(() => "Funk-Gegenstelle wird gefunden ('" + address.ToString() + "').");

                        // Instanz zur Kommunikation einrichten
                        InstanceContext ctx = new InstanceContext(this);

                        LOGGER.Info(() => "Verbindung zur Funk-Gegenstelle wird hergestellt.");
                        // m_factory is assigned even if the test below fails; the next pass
                        // replaces it. The alive timer still does nothing until m_client is set.
                        m_factory = new DuplexChannelFactory<IZugfunkService>(ctx, binding, address);
                        IZugfunkService kandidat = m_factory.CreateChannel();
                        
                        try
                        {
                            LOGGER.Info(() => "Funk-Gegenstellen-Verbindung wird getestet.");
                            // A failing test leaves m_client null, so the loop sleeps and tries
                            // again.
                            kandidat.GetAnalogNetworkName();
                            LOGGER.Info(() => "Funk-Gegenstellen-Verbindung funktioniert.");
                        }
                        catch (Exception e)
                        {
                            LOGGER.Error(() => "Funk-Gegenstellen-Verbindung ist nicht verfügbar. " + e.Message);
                            kandidat = null;
                        }
                        
                        m_client = kandidat;
                    }

                    // The pause also runs after a successful test, before registration starts.
                    Thread.Sleep(1000);

                    if (m_client == null)
                    {
                        LOGGER.Info(() => "Funk-Gegenstellen-Verbindung steht noch nicht. Versuche es erneut.");
                    }
			    }

                // Registration runs here on the connection thread; its failures go to
                // WCFConnectionLost, which schedules the next attempt.
                ConnectionToSwitch();
                
                // Cleared so that a later CreateWCFConnection does not try to abort this finished
                // thread.
                m_wcfConnectionThread = null;

                LOGGER.Info(() => "Verbindung zur Funk-Gegenstelle wurde hergestellt.");

            }
            catch (Exception e)
            {
                LOGGER.Error(() => "Ein Fehler ist bei der Verbindungsaufnahme mit Funk-Gegenstelle aufgetreten. " + e.Message);
            }
        }

        /// <summary>
        /// Registers this device at the exchange for the current m_mode and publishes the result.
        /// The exchange picks from this host's addresses the one it can reach, and that address
        /// with Tools.FUNK_AUDIO_PORT_CLIENT becomes ownAudioEP, where the UDP receive client later
        /// binds. Called from the connection thread, SwitchMode and SetRiRAreaAndGroupFromTemp,
        /// each time on the caller's thread. Any exception, including a Failed registration, is
        /// treated as a lost connection.
        /// </summary>
        private void ConnectionToSwitch()
        {
            try
            {
                LOGGER.Info(() => "Ermittele TCP Hostname und Port zur Sprachübertragung mit Funk-Gegenstelle.");

                IPAddress[] hostAdresses = Dns.GetHostAddresses(Dns.GetHostName());
                IPAddress localHost;
                lock (this) localHost = m_client.CheckIPAddress(hostAdresses);
                ownAudioEP = new IPEndPoint(localHost, Tools.FUNK_AUDIO_PORT_CLIENT);

                LOGGER.Info(() => "TCP-Port ermittelt (" + ownAudioEP.ToString() + ").");

                // Fixed 2 s pause between learning the audio endpoint and registering.
                Thread.Sleep(2000);

                if (m_mode == Mode.GSM_R)
                {
                    LOGGER.Info(() => "Melde an Vermittlungsstelle als GSM-R-Gerät an.");
                    RegisterResultType result;
                    lock (this) result = m_client.Register(ownAudioEP, m_vCoder, EndpointType.EBuLa);
                    if (result == RegisterResultType.Failed)
                    {
                        // A refused registration becomes a generic exception so the catch below
                        // handles it as a lost connection.
                        throw new Exception();
                    }
                    lock (this) m_networkName = m_client.GetDigitalNetworkName();
                    LOGGER.Info(() => "Netzwerkname wurde ermittelt (" + m_networkName + ").");

                    //Falsche Nummer rausfiltern
                    if (!string.IsNullOrEmpty(m_trainData.TrainNumer) && m_trainData.TrainNumer == "000000")
                    {
                        m_trainData.TrainNumer = null;
                    }
                    // Train data is only registered when complete; otherwise the state falls back
                    // to Init below and waits for the user to enter it.
                    if (m_trainData.IsComplete)
                    {
                        RegisterWithData(false);
                    }

                    LOGGER.Info(() => "Registrierung erfolgreich abgeschlossen.");
                }
                if (m_mode == Mode.GSM_R_RiR)
                {
                    LOGGER.Info(() => "Melde an Vermittlungsstelle als GSM-R-RiR-Gerät an.");
                    RegisterResultType result;
                    lock (this) result = m_client.Register(ownAudioEP, m_vCoder, EndpointType.EBuLa);
                    if (result == RegisterResultType.Failed)
                    {
                        throw new Exception();
                    }
                    lock (this) m_networkName = m_client.GetDigitalNetworkName();
                    LOGGER.Info(() => "Netzwerkname wurde ermittelt (" + m_networkName + ").");

                    // RiR registers area and group instead of train data; RegisterRiR sets Ready
                    // and m_traindataRegistered on success.
                    RegisterRiR();

                    LOGGER.Info(() => "Registrierung erfolgreich abgeschlossen.");
                }
                else if (m_mode == Mode.Analog_DB)
                {
                    LOGGER.Info(() => "Melde an Vermittlungsstelle als Analogfunk-Gerät an.");

                    // Analog registration always sends a train number, so the placeholder is used
                    // when none is set.
                    if (string.IsNullOrEmpty(m_trainData.TrainNumer))
                    {
                        m_trainData.TrainNumer = "000000";
                    }
                    RegisterResultType result;
                    lock (this) result = m_client.RegisterAnalog(ownAudioEP, m_vCoder, EndpointType.EBuLa, m_analogChannelType, m_analogChannel, m_trainData.TrainNumer, m_trainData.EVU, false);
                    if (result == RegisterResultType.Failed)
                    {
                        throw new Exception();
                    }
                    lock (this) m_networkName = m_client.GetAnalogNetworkName();
                    LOGGER.Info(() => "Netzwerkname wurde ermittelt (" + m_networkName + ").");

                    LOGGER.Info(() => "Registrierung erfolgreich abgeschlossen.");
                }
                else if (m_mode == Mode.Analog_VZF95)
                {
                    LOGGER.Info(() => "Melde an Vermittlungsstelle als Analogfunk-VZF95-Gerät an.");

                    if (string.IsNullOrEmpty(m_trainData.TrainNumer))
                    {
                        m_trainData.TrainNumer = "000000";
                    }
                    RegisterResultType result;
                    // VZF95 registers on channel type t with m_VZF95Channel and the flag true, the
                    // same flag IsVZF95 gives UpdateAnalogChannel.
                    lock (this) result = m_client.RegisterAnalog(ownAudioEP, m_vCoder, EndpointType.EBuLa, AnalogChannelType.t, m_VZF95Channel, m_trainData.TrainNumer, m_trainData.EVU, true);
                    if (result == RegisterResultType.Failed)
                    {
                        throw new Exception();
                    }
                    lock (this) m_networkName = m_client.GetAnalogNetworkName();
                    LOGGER.Info(() => "Netzwerkname wurde ermittelt (" + m_networkName + ").");

                    LOGGER.Info(() => "Registrierung erfolgreich abgeschlossen.");
                }

                // Network access is only reported once registration succeeded.
                m_networkAccess = true;

                //Wenn keine Zugnummer angegeben wurde, warte auf Anmeldung im Netz
                if (!m_traindataRegistered)
                {
                    m_state = SystemState.Init;
                }

                //Statusanzeige aktualisieren
                SignalStateChanged();

                // Reports the registered channel as free through the same path the exchange's
                // channel updates take, so the analog display starts in a defined state.
                if (m_mode == Mode.Analog_VZF95)
                {
                    AnalogChannelStateChanged(AnalogChannelType.t, m_VZF95Channel, true);
                }
                else if (m_mode == Mode.Analog_DB)
                {
                    AnalogChannelStateChanged(m_analogChannelType, m_analogChannel, true);
                }

                //Verbindungsbestätigung
                Zugfunk.PlayBeep();

                // Tells other components over the MVB that the radio is connected;
                // WCFConnectionLost sends the matching "no_radio_connection".
                SendPackage("trd", "broadcast", "radio_connection", null);

            }
            catch (Exception e)
            {
                LOGGER.Error(() => "Ein Fehler ist beim Anmelden an die Vermittlungsstelle aufgetreten. " + e.Message);
                WCFConnectionLost();
            }
        }

        /// <summary>
        /// Tears down everything tied to the channel and schedules a reconnect; it does nothing in
        /// sim mode. Called from the timer, the probe and most catch blocks, possibly from several
        /// threads. Each call queues its own reconnect after 3 s, and since CreateWCFConnection
        /// aborts any attempt still running, a later call replaces an earlier attempt.
        /// </summary>
        private void WCFConnectionLost()
        {
            // Wenn wir nur eine SIM-Verbindung rekonfigurieren, ist hier nichts zu tun
            if (SimMode)
            {
                return;
            }

            LOGGER.Info(() => "Verbindung zur Funk-Gegenstelle ist nicht mehr verfügbar.");

            StopRing();
            CloseAudioConnection();

            try
            {
                // m_factory may already be null or closed here; any exception from Abort is
                // ignored.
                m_factory.Abort();
            }
            catch (Exception)
            {

            }
            m_factory = null;

            m_state = SystemState.Init;
            m_networkAccess = false;
            // Clearing m_client stops the alive probe and makes the while condition of
            // WCFConnectionLoop true again.
            m_client = null;
            ownAudioEP = null;

            // The network name shown after the loss depends on the mode: GSM-R modes show the
            // no-network text, analog modes the analog name.
            if (m_mode == Mode.GSM_R || m_mode == Mode.GSM_R_RiR)
            {
                m_networkName = "- kein Netz -";
            }
            else
            {
                m_networkName = "analoger ZF (D)";
            }

            // The registration is gone with the channel; the next ConnectionToSwitch registers
            // train data again if it is complete.
            m_traindataRegistered = false;

            Zugfunk.PlayBeep();
            SignalStateChanged();
            SendPackage("trd", "broadcast", "no_radio_connection", null);

            //In separatem Thread Reconnect-Versuche starten
            ThreadPool.QueueUserWorkItem(_ =>
                {
                    Thread.Sleep(3000);
                    CreateWCFConnection();
                });
        }

        /// <summary>
        /// Wraps the values into an MVBPackage and hands it to the shared MVB instance; data may be
        /// null, as both calls in this class pass it.
        /// </summary>
        private void SendPackage(string source, string target, string id, object data)
        {
            MVBPackage package = new MVBPackage();
            package.ID = id;
            package.Target = target;
            package.Source = source;
            package.Data = data;
            m_ZDMVB.TransferPackage(package);
        }

        /// <summary>
        /// Searches the network by UDP discovery for the ZugfunkService contract, waiting up to 3 s
        /// and stopping after the first hit. The client is closed after a successful search and
        /// aborted on failure, and the exception is rethrown so WCFConnectionLoop logs it.
        /// </summary>
        private FindResponse CreateDiscoverClientAndDiscoverGSM_R()
        {
            // The DiscoveryClient discovers the GSM-R service in the network
            DiscoveryClient discoveryClient = new DiscoveryClient(new UdpDiscoveryEndpoint());

            FindCriteria crit = new FindCriteria(typeof(ZugfunkService));
            crit.MaxResults = 1;
            crit.Duration = new TimeSpan(0, 0, 3);

            FindResponse discoveryResult;
            try
            {
                discoveryResult = discoveryClient.Find(crit);
                discoveryClient.Close();
            }
            catch (Exception)
            {
                ((ICommunicationObject)discoveryClient).Abort();
                throw;
            }

            return discoveryResult;
        }

        /// <summary>
        /// Performs only the listed transitions; any other pair, including switching to the current
        /// mode or leaving RiR for an analog mode, only logs the final message and changes nothing.
        /// Leaving GSM-R uses DeRegister(true, false), which removes train data and the SIM
        /// registration but keeps the train number; the analog branches only send a plain
        /// DeRegister. Every branch then re-registers in the new mode through ConnectionToSwitch on
        /// the caller's thread.
        /// </summary>
        public void SwitchMode(Mode newMode)
        {
            //Mit Sicherheit unschön:
            if (m_mode == Mode.GSM_R && newMode == Mode.Analog_DB)
            {
                LOGGER.Info(() => "Wechsele Funk-Betriebsart: GSM-R -> Analog DB.");

                DeRegister(true, false);
                m_mode = newMode;
                m_ortsFunkAktiv = false;
                ConnectionToSwitch();
            }
            else if ((m_mode == Mode.Analog_DB || m_mode == Mode.Analog_VZF95) && newMode == Mode.GSM_R)
            {
                LOGGER.Info(() => "Wechsele Funk-Betriebsart: Analog DB/VZF95 -> GSM-R.");

                if (m_client != null)
                {
                    lock (this) m_client.DeRegister();
                }
                m_state = SystemState.Init;

                m_mode = newMode;
                ConnectionToSwitch();

                if (m_trainData.IsComplete)
                {
                    RegisterWithData(false);
                }
            }
            else if (m_mode == Mode.GSM_R && newMode == Mode.Analog_VZF95)
            {
                LOGGER.Info(() => "Wechsele Funk-Betriebsart: GSM-R -> Analog VZF95.");

                DeRegister(true, false);
                m_mode = newMode;
                m_ortsFunkAktiv = false;
                ConnectionToSwitch();
            }
            else if (m_mode == Mode.Analog_DB && newMode == Mode.Analog_VZF95)
            {
                LOGGER.Info(() => "Wechsele Funk-Betriebsart: Analog DB -> Analog VZF95.");

                if (m_client != null)
                {
                    lock (this) m_client.DeRegister();
                }
                m_state = SystemState.Init;

                m_mode = newMode;
                m_ortsFunkAktiv = false;
                ConnectionToSwitch();
            }
            else if (m_mode == Mode.Analog_VZF95 && newMode == Mode.Analog_DB)
            {
                LOGGER.Info(() => "Wechsele Funk-Betriebsart: Analog VZF95 -> Analog DB.");

                if (m_client != null)
                {
                    lock (this) m_client.DeRegister();
                }
                m_state = SystemState.Init;

                m_mode = newMode;
                m_ortsFunkAktiv = false;
                ConnectionToSwitch();
            }
            else if (m_mode == Mode.GSM_R && newMode == Mode.GSM_R_RiR)
            {
                // The set of devices registered at the remote station starts empty in RiR mode.
                m_vgcList.Clear();

                LOGGER.Info(() => "Wechsele Funk-Betriebsart: GSM-R -> GSM-R RiR.");

                DeRegister(true, false);

                m_mode = newMode;

                ConnectionToSwitch();
            }
            else if (m_mode == Mode.GSM_R_RiR && newMode == Mode.GSM_R)
            {
                LOGGER.Info(() => "Wechsele Funk-Betriebsart: GSM-R RiR -> GSM-R.");

                // Removes the RiR registration with the current area and group before they are
                // reset.
                DeRegisterRiR();

                // Group goes back to the default "00" in both the live and the edited value, and
                // the train number is cleared so GSM-R starts without train registration.
                m_rirGroupTemp = m_rirGroup = "00";
                m_traindataRegistered = false;
                m_trainData.TrainNumer = null;

                m_mode = newMode;

                ConnectionToSwitch();
            }

            LOGGER.Info(() => "Wechsel abgeschlossen.");
        }

        public Mode GetMode()
        {
            return m_mode;
        }

        /// <summary>
        /// Raises StateChanged on the calling thread after a log entry.
        /// </summary>
        private void SignalStateChanged()
        {
            LOGGER.Info(() => "Signalzustand (GSM-R) hat sich geändert.");

            if (StateChanged != null)
            {
                StateChanged();
            }
        }

        /// <summary>
        /// Builds the analog display event: in VZF95 the channel text gets a " VZF95" suffix, e.g.
        /// "C25 VZF95", and the channel-free flag is always false; in analog DB mode it comes from
        /// KanalFreizeichen.
        /// </summary>
        private void SignalAnalogStateChanged()
        {
            LOGGER.Info(() => "Signalzustand (Analog DB) hat sich geändert.");

            if (AnalogStateChanged != null)
            {
                if (IsVZF95)
                {
                    AnalogStateChanged(KanalAnzeige + " VZF95", null, false, SenderAktiv, EmpfaengerBelegt);
                }
                else
                {
                    AnalogStateChanged(KanalAnzeige, null, KanalFreizeichen, SenderAktiv, EmpfaengerBelegt);
                }
            }
        }

        /// <summary>
        /// Zum Registrieren eines Gerätes an der Schaltstelle
        /// </summary>
        public void SetVGC(string value)
        {
            // Adding a name that is already present leaves the set unchanged.
            if (!m_vgcList.Contains(value))
            {
                m_vgcList.Add(value);
            }
        }

        /// <summary>
        /// Zum Rausnehmen eines Gerätes aus der Registrierung auf der Schaltstelle
        /// </summary>
        public void RemoveVGC(string value)
        {
            // Removing a name that is not present does nothing.
            if (m_vgcList.Contains(value))
            {
                m_vgcList.Remove(value);
            }
        }

        /// <summary>
        /// Zum Ermitteln ob mit diesem Gerät verwaltet wird
        /// </summary>
        public bool IsVGCSet(string value)
        {
            return m_vgcList.Contains(value);
        }

        /// <summary>
        /// Sends the time to the exchange without taking the lock; does nothing without a channel
        /// and ignores any error, so a failure here does not start a reconnect.
        /// </summary>
        public void SendTime(DateTime time)
        {
            try
            {
                if (m_client != null)
                {
                    m_client.SendDateTimeToExchange(time);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Registers the train data at the exchange, with forced choosing the forced variant. On OK
        /// it also registers "2" + train number + "08", e.g. "12345" gives "21234508", then sets
        /// Ready. Failed returns false and leaves the state as it was; any other result returns
        /// true without a state change. In sim mode it becomes Ready at once.
        /// </summary>
        public bool RegisterWithData(bool forced)
        {
            if (SimMode)
            {
                m_state = SystemState.Ready;
                m_traindataRegistered = true;
                if (StateChanged != null)
                {
                    StateChanged();
                }
                return true;
            }
            else
            {
                try
                {
                    RegisterResultType result;
                    if (forced)
                    {
                        lock (this) result = m_client.RegisterWithTrainDataForced(m_trainData.TrainNumer, m_trainData.TrainRelation, m_trainData.EVU);
                    }
                    else
                    {
                        lock (this) result = m_client.RegisterWithTrainData(m_trainData.TrainNumer, m_trainData.TrainRelation, m_trainData.EVU);
                    }

                    switch (result)
                    {
                        case RegisterResultType.OK:

                            //Test-Rufnummer der BZ anmelden
                            lock (this) m_client.RegisterWithOtherNumber("2" + m_trainData.TrainNumer + "08");

                            m_state = SystemState.Ready;
                            m_traindataRegistered = true;
                            SignalStateChanged();
                            break;
                        case RegisterResultType.Failed:
                            return false;
                    }
                }
                catch (Exception e)
                {
                    WCFConnectionLost();
                    m_state = SystemState.Ready;
                    SignalStateChanged();
                }
            }

            return true;
        }

        /// <summary>
        /// Registers area and the joined group and position, e.g. "50001" and "00" + "0" = "000";
        /// result handling matches RegisterWithData.
        /// </summary>
        public bool RegisterRiR()
        {
            try
            {
                RegisterResultType result;
                lock (this) result = m_client.RegisterWithRiRData(m_rirArea, m_rirGroup + m_rirPos);

                switch (result)
                {
                    case RegisterResultType.OK:
                        m_state = SystemState.Ready;
                        m_traindataRegistered = true;
                        SignalStateChanged();
                        break;
                    case RegisterResultType.Failed:
                        return false;
                }
            }
            catch (Exception e)
            {
                WCFConnectionLost();
                m_state = SystemState.Ready;
                SignalStateChanged();
            }
            return true;
        }

        /// <summary>
        /// Removes the RiR registration and the SIM registration, then sets Init. No exception is
        /// caught here, so an error reaches the caller.
        /// </summary>
        public void DeRegisterRiR()
        {
            if (m_client != null)
            {
                lock (this) m_client.DeRegisterWithRiRData(m_rirArea, m_rirGroup + m_rirPos);
                lock (this) m_client.DeRegister();
            }
            m_state = SystemState.Init;
        }

        /// <summary>
        /// Abmelden der Tfzs von den Schaltstellen
        /// </summary>
        /// <param name="withSimNumber">Gesamt abmelden von der Verwaltung (z.B. Verlasse Verwaltungsgebiet)</param>
        public void DeRegister(bool withSimNumber, bool deleteTrainnumber)
        {
            if (SimMode)
            {
                m_state = SystemState.Init;
                m_traindataRegistered = false;
                m_trainData.TrainNumer = "";

                if (StateChanged != null)
                {
                    StateChanged();
                }
                return;
            }
            else
            {
                try
                {
                    if (m_traindataRegistered)
                    {
                        lock (this) m_client.DeRegisterTrainData(m_trainData.TrainNumer, m_trainData.TrainRelation, m_trainData.EVU);
                        lock (this) m_client.DeRegisterWithOtherNumber("2" + m_trainData.TrainNumer + "08");
                    }
                    if (withSimNumber)
                    {
                        lock (this) m_client.DeRegister();
                    }
                    
                    m_state = SystemState.Init;
               
                    if (deleteTrainnumber)
                    {
                        m_traindataRegistered = false;
                        m_trainData.TrainNumer = "";
                    }
                    if (StateChanged != null)
                    {
                        StateChanged();
                    }
                }
                catch (Exception e)
                {
                    WCFConnectionLost();
                }
            }
        }

        /// <summary>
        /// Sets STOP so the connection loop and any reconnect scheduled from here return at their
        /// next check. It waits 2 s if a discovery is running, then deregisters including the SIM.
        /// If that throws, a plain DeRegister is tried and its errors are ignored.
        /// </summary>
        public void Dispose()
        {
            STOP = true;

            try
            {
                if (m_discoveryInProgress)
                {
                    Thread.Sleep(2000);
                }
            }
            catch (Exception)
            {
                
            }

            try
            {
                DeRegister(true, false);
                m_client = null;
            }
            catch (Exception)
            {
                try
                {
                    lock (this) m_client.DeRegister();
                    m_client = null;
                }
                catch (Exception)
                {
                    
                }
            }
        }

        /// <summary>
        /// directHookUp true is the automatic path taken by IncommingCall: a beep plays on its own
        /// thread 1 s later, and there is no ring to stop. Otherwise the user answered and the ring
        /// is stopped. The call is then accepted for IncommingNumber, the state becomes Connected
        /// and audio starts.
        /// </summary>
        public void AcceptIncomingCall(bool directHookUp)
        {
            try
            {
                if (directHookUp)
                {
                    new Thread(() =>
                        {
                            SoundPlayer player = new SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Beep.wav");
                            try
                            {
                                player.Load();
                                Thread.Sleep(1000);
                                player.Play();
                            }
                            catch (Exception)
                            {
                            }
                        }).Start();
                }
                else
                {
                    StopRing();
                }
                
                // Not wrapped in lock(this), unlike most other exchange calls.
                m_client.AcceptIncommingCall(IncommingNumber, false);
                m_state = SystemState.Connected;
                OpenAudioConnection();
                SignalStateChanged();
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
        }

        /// <summary>
        /// Stops the ring, cancels the call at the exchange and returns to Ready, whether train
        /// data is registered or not.
        /// </summary>
        public void RejectIncomingCall()
        {
            try
            {
                StopRing();
                
                m_client.CancelIncommingCall(IncommingNumber);
                m_state = SystemState.Ready;
                SignalStateChanged();
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
        }

        /// <summary>
        /// Same as the overload with no number; only usable for targets that get a fixed number
        /// below.
        /// </summary>
        public bool OpenConnection(CommunicationTarget target)
        {
            return OpenConnection(target, null);
        }

        /// <summary>
        /// Service targets get fixed numbers, e.g. BZ is "1200" and Fdl "1300", the same numbers
        /// GetLongNameFromNumber names; other targets keep the given number, and SOS goes to
        /// OpenSOSConnection instead. The number enters the redial list before dialling, even if
        /// the call then fails. Returns false only when the exchange refuses; an exception triggers
        /// WCFConnectionLost and still returns true. After a refusal the state stays
        /// StartOutgoingCall.
        /// </summary>
        public bool OpenConnection(CommunicationTarget target, string number)
        {
            // Set before dialling so CalleeIsBusy can tell that a call is being set up.
            m_state = SystemState.StartOutgoingCall;

            switch (target)
            {
                case CommunicationTarget.Zugvorbereitungsmeldung:
                    number = "999010004";
                    break;
                case CommunicationTarget.TP:
                    number = "1500";
                    break;
                case CommunicationTarget.ZES:
                    number = "1400";
                    break;
                case CommunicationTarget.Fdl:
                    number = "1300";
                    break;
                case CommunicationTarget.BZ:
                    number = "1200";
                    break;
                case CommunicationTarget.Ww:
                    number = "1350";
                    break;
                case CommunicationTarget.HOT:
                    number = "9994685463";
                    break;
                case CommunicationTarget.SOS:
                    OpenSOSConnection();
                    return true;
            }

            IncommingNumber = number;
            AddToPhoneNumberList(m_redialing, IncommingNumber);
            try
            {
                ActionResult result = ActionResult.Failed;
                // The caller number shown to the other side: a registered train outside RiR sends
                // "2" + train number + relation digits, e.g. "12345" with Streckengebunden gives
                // "21234501".
                if (m_traindataRegistered && m_mode != Mode.GSM_R_RiR)
                {
                    lock (this) result = m_client.CallWithCallerNumber(number, "2" + m_trainData.TrainNumer + GetPhoneNumberPartFromRelationType(m_trainData.TrainRelation));
                }
                else if (m_ortsFunkAktiv)
                {
                    // In local radio the caller field carries the marker that IncommingCall
                    // checks, e.g. channel "t19" and train "12345" give "@@ANALOG@@t19:12345".
                    lock (this) result = m_client.CallWithCallerNumber(number, "@@ANALOG@@" + KanalAnzeige + ":" + TrainData.TrainNumer);
                }
                else
                {
                    // Without train registration the SIM number is fetched first and sent as
                    // caller number.
                    lock (this) result = m_client.CallWithCallerNumber(number, m_client.GetSIMNumber());
                }

                if (result == ActionResult.OK)
                {
                    m_state = SystemState.OutgoingCall;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }

            return true;
        }

        /// <summary>
        /// Starts a group call to the current area and group plus position. Returns true when the
        /// exchange call did not throw; m_state is not changed here.
        /// </summary>
        public bool OpenRiRConnection()
        {
            try
            {
                lock (this) m_client.CallRiR(m_rirArea, m_rirGroup + m_rirPos);                
                return true;
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }

            return false;
        }

        /// <summary>
        /// Maps targets to message numbers; for TP and ZES these differ from the call numbers used
        /// by OpenConnection ("99920" and "99930" instead of "1500" and "1400"). SOS sends nothing.
        /// With train registration the sender is the train's caller number, also in RiR mode;
        /// otherwise the SIM number.
        /// </summary>
        public void SendSMS(CommunicationTarget target, string number, string message)
        {
            switch (target)
            {
                case CommunicationTarget.Zugvorbereitungsmeldung:
                    number = "999010004";
                    break;
                case CommunicationTarget.TP:
                    number = "99920";
                    break;
                case CommunicationTarget.ZES:
                    number = "99930";
                    break;
                case CommunicationTarget.Fdl:
                    number = "1300";
                    break;
                case CommunicationTarget.Ww:
                    number = "1350";
                    break;
                case CommunicationTarget.BZ:
                    number = "1200";
                    break;
                case CommunicationTarget.HOT:
                    number = "9994685463";
                    break;
                case CommunicationTarget.SOS:
                    return;
            }

            try
            {
                if (m_traindataRegistered)
                {
                    m_client.SendShortMessage(number, "2" + m_trainData.TrainNumer + GetPhoneNumberPartFromRelationType(m_trainData.TrainRelation), message);
                }
                else
                {
                    lock (this) m_client.SendShortMessage(number, m_client.GetSIMNumber(), message);
                }
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
        }

        /// <summary>
        /// Does nothing without a channel. Marks the transmitter active, sends the command to the
        /// group on the current line-radio channel, and blocks the calling thread for 0.8 s before
        /// clearing the mark and raising StateChanged.
        /// </summary>
        public void SendAnalogCommand(AnalogCommand command)
        {
            if (m_client == null)
            {
                return;
            }
            
            m_senderAktiv = true;
            m_client.SendAnalogCommand(command, AnalogTarget.Group, m_analogChannelType, m_analogChannel, m_trainData.TrainNumer);
            Thread.Sleep(800);
            m_senderAktiv = false;
            StateChanged();
        }

        /// <summary>
        /// Remembers the deflection number only after the exchange accepted it; sim mode does
        /// nothing.
        /// </summary>
        public void SetCallDeflection(string deflectionNumber)
        {
            if (!SimMode)
            {
                try
                {
                    lock (this) m_client.SetCallDeflection(null, deflectionNumber);
                    CallDeflectionNumber = deflectionNumber;
                }
                catch (Exception e)
                {
                    WCFConnectionLost();
                }
            }
        }

        /// <summary>
        /// The stored number is cleared in every case, also in sim mode and after a failed exchange
        /// call.
        /// </summary>
        public void RemoveCallDeflection()
        {
            if (!SimMode)
            {
                try
                {
                    lock (this) m_client.RemoveCallDeflection(null, CallDeflectionNumber);
                }
                catch (Exception e)
                {
                    WCFConnectionLost();
                }
            }
            CallDeflectionNumber = null;
        }

        /// <summary>
        /// Plays the alarm sound and waits 0.5 s, also in sim mode, which then stops here.
        /// Otherwise the exchange returns all endpoints of the emergency call, and recorded audio
        /// is sent to each of them. GSM-R uses the GSM-R SOS state; every other mode, RiR included,
        /// uses the analog SOS state with the transmitter marked active.
        /// </summary>
        private void OpenSOSConnection()
        {
            // Notruftaste auch im lokalen Netz
            SoundPlayer player = new SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Notruf.wav");
            try
            {
                player.Load();
                player.Play();
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception)
            {

            }

            if (SimMode)
            {
                return;
            }
            else
            {
                lock (this) remoteAudioEPs = m_client.SOSCall().ToArray();
            }

            if (remoteAudioEPs != null)
            {
                if (m_mode == Mode.GSM_R)
                {
                    m_state = SystemState.OutgoingSOSConnection;
                }
                else
                {
                    m_senderAktiv = true;
                    SignalAnalogStateChanged();
                    m_state = SystemState.OutgoingSOSConnectionAnalog;
                }

                OpenAudioConnection();
                SignalStateChanged();

                // With no earlier choice the emergency link starts in listen mode.
                if (m_talk != null)
                {
                    SetTalkStatus(m_talk.Value);
                }
                else
                {
                    SetTalkStatus(false);
                }
            }
        }

        /// <summary>
        /// Cancels whichever call is in progress in the way that fits its state, then falls back to
        /// Ready or Init depending on train registration, also when no call got through (sim mode,
        /// unknown number). The pauses after CloseAudioConnection give the audio threads time to
        /// stop before the state changes. In sim mode the final state depends only on whether the
        /// train data is complete.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                // CallAnalog and StartOutgoingCall are not in this list, so they take the plain
                // Ready/Init reset below without any exchange call.
                if (m_state == SystemState.Connected ||
                    m_state == SystemState.OutgoingCall ||
                    m_state == SystemState.OutgoingSOSConnection ||
                    m_state == SystemState.IncommingCall ||
                    m_state == SystemState.OutgoingSOSConnectionAnalog ||
                    m_state == SystemState.IncomingSOSConnection)
                {
                    if (m_state == SystemState.OutgoingCall)
                    {
                        // A call not yet answered has no audio to close.
                        m_client.CancelOutgoingCall(IncommingNumber);
                    }
                    else if (m_state == SystemState.IncommingCall)
                    {
                        StopRing();
                        m_client.CancelIncommingCall(IncommingNumber);
                    }
                    else if (m_state == SystemState.OutgoingSOSConnection ||
                        m_state == SystemState.OutgoingSOSConnectionAnalog ||
                        m_state == SystemState.IncomingSOSConnection)
                    {
                        m_client.CancelSOSCall();
                        CloseAudioConnection();
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        m_client.CancelOngoingCall(IncommingNumber);
                        CloseAudioConnection();
                        System.Threading.Thread.Sleep(100);
                    }

                    // With no endpoints the audio handlers stop moving data even before the UDP
                    // clients close.
                    remoteAudioEPs = null;

                    if (m_traindataRegistered)
                    {
                        m_state = SystemState.Ready;
                    }
                    else
                    {
                        m_state = SystemState.Init;
                    }
                    SignalStateChanged();
                }
                else if (m_traindataRegistered)
                {
                    m_state = SystemState.Ready;
                    SignalStateChanged();
                }
                else
                {
                    m_state = SystemState.Init;
                    SignalStateChanged();
                }
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }

            if (SimMode)
            {
                if (m_trainData.IsComplete)
                {
                    m_state = SystemState.Ready;
                }
                else
                {
                    m_state = SystemState.Init;
                }
            }
        }

        /// <summary>
        /// SetTalkStatus only acts during emergency connections or local radio; otherwise this does
        /// nothing.
        /// </summary>
        public void Talk()
        {
            SetTalkStatus(true);
        }

        public void Hear()
        {
            SetTalkStatus(false);
        }

        public int Volume
        {
            get
            {
                return m_volume;
            }
            set
            {
                m_volume = value;
            }
        }

        public string NetzName
        {
            get
            {
                return m_networkName;
            }
        }

        public SystemState State
        {
            get
            {
                return m_state;
            }
        }

        /// <summary>
        /// Set by Dispose and checked at each pass of the connection loop.
        /// </summary>
        public bool STOP { get; set; }

        /// <summary>
        /// Transmitter indicator; SenderAktiv only reports it while network access exists.
        /// </summary>
        private bool m_senderAktiv;

        public TrainData TrainData
        {
            get
            {
                return m_trainData;
            }
            set
            {
                m_trainData = value;
            }
        }

        public bool NetworkAccess
        {
            get { return m_networkAccess; }
            set { m_networkAccess = value; }
        }

        /// <summary>
        /// Fixed in the constructor; when true no exchange channel exists and the registration
        /// methods answer locally.
        /// </summary>
        private bool SimMode;

        /// <summary>
        /// UDP-Audio-Empfangsclient.
        /// </summary>
        private UdpClient m_udpReceiveClient;

        /// <summary>
        /// UDP-Audio-Sendeclient.
        /// </summary>
        private UdpClient m_udpSendClient;

        private UdpClient m_localRadioMulticast;


        /// <summary>
        /// Steuerelement zum Ausführen von Aktionen im GUI-Thread.
        /// </summary>
        private System.Windows.Forms.Control owner;

        /// <summary>
        /// Eingehende und ausgehende Anrufe für 
        /// </summary>
        public string IncommingSource;
        /// <summary>
        /// The other party's number for both directions: the dialled number in OpenConnection, the
        /// caller in IncommingCall; accept and cancel calls pass it back to the exchange.
        /// </summary>
        public string IncommingNumber;
        /// <summary>
        /// Stored by SetCallDeflection so RemoveCallDeflection can name the same number.
        /// </summary>
        public string CallDeflectionNumber;

        /// <summary>
        /// Nur "Hören" Modus 
        /// </summary>
        public bool m_onlyHear;
        public bool m_onlyTalk;

        /// <summary>
        /// Decides whether ending a call returns to Ready or Init.
        /// </summary>
        public bool m_traindataRegistered;

        /// <summary>
        /// Lokaler Socket für Audio-Datenaustausch mit der lokalen Nummer
        /// </summary>
        private Socket m_localRadioSocket;

        /// <summary>
        /// Set by IncommingShortMessage when a message arrives.
        /// </summary>
        public bool m_newSMS;

        /// <summary>
        /// When true both audio handlers stop moving data.
        /// </summary>
        public bool m_stopAudio;

        /// <summary>
        /// Mode
        /// </summary>
        Mode m_mode = Mode.GSM_R;        

        /// <summary>
        /// Zugriff auf die XML-Datei.
        /// </summary>
        private GALRAVIO.EBuLa.Tools.XMLLoader m_conf;

        /// <summary>
        /// Local radio on: KanalAnzeige and UpdateAnalogChannel use the local channel, the
        /// channel-free indicator is off, and SetTalkStatus also acts outside emergency
        /// connections.
        /// </summary>
        private bool m_ortsFunkAktiv = false;

        /// <summary>
        /// All four lists keep the newest entry first and at most nine entries; the getters return
        /// these same list objects.
        /// </summary>
        private List<string> m_missedCalls;
        private List<string> m_redialing;
        private List<SMS> m_incommingSMS;
        private List<SMS> m_outgoingSMS;

        /// <summary>
        /// WCF-Client.
        /// </summary>
        private IZugfunkService m_client;

        /// <summary>
        /// Created per connection attempt; the alive timer checks its state and WCFConnectionLost
        /// aborts it.
        /// </summary>
        private DuplexChannelFactory<IZugfunkService> m_factory;

        /// <summary>
        /// The current connection attempt, if any; CreateWCFConnection aborts it before starting a
        /// new one.
        /// </summary>
        private Thread m_wcfConnectionThread;

        /// <summary>
        /// Remote-Audio-Endpunkt
        /// </summary>
        private System.Net.IPEndPoint[] remoteAudioEPs;

        /// <summary>
        /// Lokaler Audio-Endpunkt
        /// </summary>
        private System.Net.IPEndPoint ownAudioEP;

        /// <summary>
        /// Ticks every 100 ms on the UI thread; it is started in the constructor.
        /// </summary>
        System.Windows.Forms.Timer timerAlive;

        /// <summary>
        /// True only while UdpDiscovery runs inside WCFConnectionLoop.
        /// </summary>
        private bool m_discoveryInProgress;

        byte[] m_RecBuffer;

        /// <summary>
        /// Created per call by OpenAudioConnection and dropped by CloseAudioConnection.
        /// </summary>
        private NAudio2 m_recorder;
        private NAudio2 m_player;

        /// <summary>
        /// The looping ring thread, or null when no ring is active.
        /// </summary>
        private Thread m_ringThread;

        /// <summary>
        /// Target of SendPackage for connection notices to other components.
        /// </summary>
        private GALRAVIO.MVB.MVB m_ZDMVB;

        /// <summary>
        /// Shared by all instances; GetAudioProperties picks the GSM-R set only for Mode.GSM_R, so
        /// RiR and both analog modes use the analog set.
        /// </summary>
        private static readonly IAudioProperties m_audioPropAnalog = new Analog_AudioProperties();
        private static readonly IAudioProperties m_audioPropGSMR = new GSMR_AudioProperties();

        /// <summary>
        /// Byteanzahl, die in bestehender Sprachverbindung insgesamt (wieder)empfangen wurde.
        /// </summary>
        private int receivedBytes = 0;

        /// <summary>
        /// Byteanzahl, die in bestehender Sprachverbindung insgesamt versendet wurde.
        /// </summary>
        private int sentBytes = 0;


        /// <summary>
        /// Area currently registered; changes only through SetRiRAreaAndGroupFromTemp.
        /// </summary>
        public string RiRArea
        {
            get { return m_rirArea; }
        }

        public string RiRGroup
        {
            get { return m_rirGroup; }
        }

        /// <summary>
        /// Edited value; setting it has no effect until SetRiRAreaAndGroupFromTemp runs.
        /// </summary>
        public string RiRAreaTemp
        {
            get
            {
                return m_rirAreaTemp;
            }
            set
            {
                m_rirAreaTemp = value;
            }
        }

        public string RiRGroupTemp
        {
            get
            {
                return m_rirGroupTemp;
            }
            set
            {
                m_rirGroupTemp = value;
            }
        }

        public string RiRPosTemp
        {
            get
            {
                return m_rirPosTemp;
            }
            set
            {
                m_rirPosTemp = value;
            }
        }

        /// <summary>
        /// Re-registers only when area, group or position differ from the edited values.
        /// DeRegisterRiR runs before the fields are overwritten, so the exchange removes the old
        /// entry, e.g. "000", and ConnectionToSwitch then registers the new one, e.g. position "3"
        /// gives "003". ConnectionToSwitch registers according to m_mode, so RiR data is only sent
        /// in RiR mode.
        /// </summary>
        public void SetRiRAreaAndGroupFromTemp()
        {
            if (m_rirArea != m_rirAreaTemp || m_rirGroup != m_rirGroupTemp || m_rirPos != m_rirPosTemp)
            {
                DeRegisterRiR();
                m_rirArea = m_rirAreaTemp;
                m_rirGroup = m_rirGroupTemp;
                m_rirPos = m_rirPosTemp;

                ConnectionToSwitch();
            }
        }

        /// <summary>
        /// Called by the exchange and after registration. Only updates for the line-radio channel
        /// type are taken; channel "-1" matches any channel, otherwise it must equal the current
        /// one. The display event is only raised in analog DB mode.
        /// </summary>
        public void AnalogChannelStateChanged(AnalogChannelType type, string channel, bool free)
        {
            if (type == m_analogChannelType)
            {
                if (channel == "-1" || channel == m_analogChannel)
                {
                    m_kanalFrei = free;
                    if (m_mode == Mode.Analog_DB)
                    {
                        SignalAnalogStateChanged();
                    }
                }
            }
        }

        #region EventFunctions

        /// <summary>
        /// Stores the single caller endpoint for audio. A callee number starting with the analog
        /// marker switches to the analog call state and accepts automatically 1 s later on a pool
        /// thread. Other calls are classified by caller number: BZ and FDL ("1200", "1300") are
        /// also accepted automatically after 1 s, while all others ring and wait for
        /// AcceptIncomingCall or RejectIncomingCall.
        /// </summary>
        public void IncommingCall(System.Net.IPEndPoint remoteStation, string callerphoneNumber, string calleephoneNumber)
        {
            remoteAudioEPs = new System.Net.IPEndPoint[] { remoteStation };

            IncommingNumber = callerphoneNumber;
            
            if (calleephoneNumber.StartsWith("@@ANALOG@@"))
            {
                //Hier wird der serverseitige Umstieg auf den Analogfunk signalisiert
                m_state = SystemState.CallAnalog;
                SignalStateChanged();
                m_senderAktiv = true;
                SignalAnalogStateChanged();

                ThreadPool.QueueUserWorkItem(_ =>
                    {
                        Thread.Sleep(1000);
                        this.AcceptIncomingCall(true);
                    });
            }
            else
            {
                if (callerphoneNumber == "1200")
                {
                    IncommingSource = "BZ";
                }
                else if (callerphoneNumber == "1300")
                {
                    IncommingSource = "FDL";
                }
                else if (callerphoneNumber == "1400")
                {
                    IncommingSource = "ZES";
                }
                else if (callerphoneNumber == "1500")
                {
                    IncommingSource = "TP";
                }
                else
                {
                    IncommingSource = "EigeneNummer";
                }

                if (IncommingSource == "BZ" || IncommingSource == "FDL")
                {
                    m_state = SystemState.IncommingCall;
                    SignalStateChanged();

                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        Thread.Sleep(1000);
                        this.AcceptIncomingCall(true);
                    });
                }
                else
                {
                    StartRing();
                    m_state = SystemState.IncommingCall;
                    SignalStateChanged();
                }
            }
        }

        /// <summary>
        /// Plays the alarm and blocks this callback thread for 0.5 s, then takes every endpoint of
        /// the emergency call, opens audio and applies the last talk choice, or listen mode if none
        /// was made.
        /// </summary>
        public void IncommingSOSCall(System.Net.IPEndPoint[] remoteStation, string callerPhoneNumber)
        {
            SoundPlayer player = new SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Notruf.wav");
            try
            {
                player.Load();
                player.Play();
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception)
            {

            }


            remoteAudioEPs = remoteStation;
            m_state = SystemState.IncomingSOSConnection;
            SignalStateChanged();

            OpenAudioConnection();


            if (m_talk != null)
            {
                SetTalkStatus(m_talk.Value);
            }
            else
            {
                SetTalkStatus(false);
            }
        }

        public void SOSCallCanceled()
        {
            //keine Bearbeitung, wenn SOS-Taste lokal gedrückt wurde, da sonst alle Verbindungen gekappt werden.
            if (m_state == SystemState.OutgoingSOSConnection)
            {
                return;
            }

            CloseAudioConnection();
            remoteAudioEPs = null;

            if (m_traindataRegistered)
            {
                m_state = SystemState.Ready;
            }
            else
            {
                m_state = SystemState.Init;
            }
            SignalStateChanged();

            // The transmitter indicator is only reset for analog DB mode.
            if (m_mode == Mode.Analog_DB)
            {
                m_senderAktiv = false;
                SignalAnalogStateChanged();
            }
        }

        /// <summary>
        /// Aktuell nicht benutzt.
        /// </summary>
        /// <param name="endPoint"></param>
        /// <param name="callerNumber"></param>
        public void IncommingLocalRadio(System.Net.IPEndPoint[] endPoint, string callerNumber)
        {
        }

        /// <summary>
        /// Always moves to Connected; a muted call does not open audio, so nothing is sent or
        /// played.
        /// </summary>
        public void OutgoingCallAccepted(System.Net.IPEndPoint calleeEP, string calleePhoneNumber, bool muted)
        {
            m_state = SystemState.Connected;

            remoteAudioEPs = new IPEndPoint[] { calleeEP };
            if (!muted)
            {
                OpenAudioConnection();
            }

            SignalStateChanged();
        }

        /// <summary>
        /// A call that was still ringing lands in the missed-call list; a connected call also
        /// closes audio. In any other state only the state event is raised.
        /// </summary>
        public void IncommingCallCanceled(System.Net.IPEndPoint calleeEP, string calleePhoneNumber)
        {
            switch (m_state)
            {
                case SystemState.IncommingCall:
                    StopRing();
                    remoteAudioEPs = null;
                    if (m_traindataRegistered)
                    {
                        m_state = SystemState.Ready;
                    }
                    else
                    {
                        m_state = SystemState.Init;
                    }
                    AddToPhoneNumberList(m_missedCalls, IncommingNumber);
                    break;
                case SystemState.Connected:
                    remoteAudioEPs = null;
                    if (m_traindataRegistered)
                    {
                        m_state = SystemState.Ready;
                    }
                    else
                    {
                        m_state = SystemState.Init;
                    }
                    CloseAudioConnection();
                    break;
            }
            SignalStateChanged();
        }

        /// <summary>
        /// Returns to Ready or Init whatever the reason; audio is not closed here.
        /// </summary>
        public void OutgoingCallCanceled(System.Net.IPEndPoint remoteStation, string phoneNumber, CancelReason reason)
        {
            if (m_traindataRegistered)
            {
                m_state = SystemState.Ready;
            }
            else
            {
                m_state = SystemState.Init;
            }
            remoteAudioEPs = null;
            SignalStateChanged();
        }

        /// <summary>
        /// Closes audio and resets the state, then blocks this callback thread for 1 s before
        /// announcing the change.
        /// </summary>
        public void OngoingCallCanceled(System.Net.IPEndPoint remoteStation, string phoneNumber)
        {
            CloseAudioConnection();
            remoteAudioEPs = null;
            if (m_traindataRegistered)
            {
                m_state = SystemState.Ready;
            }
            else
            {
                m_state = SystemState.Init;
            }
            System.Threading.Thread.Sleep(1000);
            SignalStateChanged();
        }

        /// <summary>
        /// Plays the busy tone only while a call is being dialled. owner must be the Zugfunk
        /// control for the cast to work.
        /// </summary>
        public void CalleeIsBusy()
        {
            switch (m_state)
            {
                case SystemState.StartOutgoingCall:
                    ((Zugfunk)owner).PlayTeilnehmerbesetztton();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps nine messages newest first: with nine stored, index 8 is removed before the new
        /// one goes to index 0, so the count stays nine.
        /// </summary>
        public void IncommingShortMessage(string calleePhoneNumber, string callerPhoneNumber, string message)
        {
            if (m_incommingSMS.Count >= 9)
            {
                m_incommingSMS.RemoveAt(8);
            }
            m_incommingSMS.Insert(0, new SMS() { TimeStamp = DateTime.Now, From = callerPhoneNumber, To = calleePhoneNumber, Message = message });
            m_newSMS = true;

            Zugfunk.PlayBeep();
        }

        public void ReceiveClientData(string phonenumber, string trainnumber, TrainRelationType relationType, string provider)
        {
        }

        public void TimeUpdate(IPEndPoint endpoint, System.DateTime time)
        {
        }

        public void TelephoneBookChanged(IPEndPoint remoteStation, EndpointType type, string evu, string phoneNumer, bool appeared)
        {
        }

        public void AliveMessage()
        {
            // nothing to do 
        }

        /// <summary>
        /// Plays a GZip-compressed WAV from the exchange, but only while dialling or in a call.
        /// </summary>
        public void PlayWavFile(byte[] compressedData)
        {
            if (m_state == SystemState.OutgoingCall || m_state == SystemState.Connected || m_state == SystemState.StartOutgoingCall)
            {

                byte[] wavData = Compressor.Decompress(CompressionType.GZip, compressedData);

                MemoryStream mStream = new MemoryStream(wavData);
                System.Media.SoundPlayer player = new SoundPlayer(mStream);
                player.Load();
                player.Play();
                mStream.Close();
            }
        }

        /// <summary>
        /// Matches by substring, so train "12345" also matches "21234508" or "21234501"; only then
        /// is the train registration dropped and the number cleared.
        /// </summary>
        public void Deregistered(string phoneNumer)
        {
            if (m_trainData.TrainNumer != null && phoneNumer.Contains(m_trainData.TrainNumer))
            {
                m_state = SystemState.Init;
                m_traindataRegistered = false;
                m_trainData.TrainNumer = "";

                if (StateChanged != null)
                {
                    StateChanged();
                }
            }
        }

        /// <summary>
        /// Stores the command in Zugfunk.m_receivedAnalogCommand before raising StateChanged so
        /// handlers can read it. NTsignal plays the alarm sound, any other command a beep.
        /// </summary>
        public void IncommingAnalogCommand(AnalogCommand command, AnalogChannelType channelType, string channel, string trainNumber, IPEndPoint endpoint)
        {
            Zugfunk.m_receivedAnalogCommand = command;
            SignalStateChanged();

            if (command == AnalogCommand.NTsignal)
            {
                SoundPlayer player = new SoundPlayer("Sounds" + System.IO.Path.DirectorySeparatorChar + "Notruf.wav");
                try
                {
                    player.Load();
                    player.Play();
                }
                catch (Exception)
                {
                    
                }
            }
            else
            {
                Zugfunk.PlayBeep();
            }
        }

        #endregion EventFunctions
		#region EventHandler

        /// <summary>
        /// Called by the recorder for each filled buffer: sends the whole buffer array through the
        /// shared send client to every remote endpoint and adds the reported count to sentBytes.
        /// Nothing is sent while talking is blocked; any exception, such as missing endpoints after
        /// a call ended, drops that buffer silently.
        /// </summary>
        private void m_recorder_DataAvailableEvent(byte[] buffer, int bytes)
        {
            try
            {
                if (m_stopAudio || m_stopSending)
                {
                    return;
                }
                foreach (IPEndPoint remoteAudioEP in remoteAudioEPs)
                {
                    UdpClient sendClient = GetUdpClient(true, remoteAudioEP);
                    sendClient.Send(buffer, buffer.Length, remoteAudioEP);
                }

                sentBytes += bytes;
            }
            catch (Exception)
            {

            }
        }
        

        /// <summary>
        /// Called by the player when it needs data: blocks on the shared receive client until a
        /// datagram reaches ownAudioEP and returns it. The loop returns on its first pass, so the
        /// first endpoint only decides that a client is used. Returns null when listening is
        /// blocked, when there are no endpoints or on any error.
        /// </summary>
        private byte[] m_player_DataExpectedEvent()
        {
            try
            {
                foreach (IPEndPoint remoteAudioEP in remoteAudioEPs)
                {
                    if (m_stopAudio || m_stopReceiving)
                        return null;
                    IPEndPoint remoteEP = remoteAudioEP;
                    UdpClient rcvClient = GetUdpClient(false, remoteAudioEP);

                    byte[] receivedData = rcvClient.Receive(ref remoteEP);

                    receivedBytes += receivedData.Length;
                    return receivedData;
                }
            }
            catch (Exception)
            {

            }

            return null;
        }

        #endregion EventHandler

        #region HelperFunctions

        /// <summary>
        /// Names the four service numbers; any other number is returned unchanged.
        /// </summary>
        public string GetLongNameFromNumber(string number)
        {
            switch (number)
            {
                case "1200":
                    return "Betriebszentrale";
                case "1300":
                    return "Fahrdienstleiter";
                case "1400":
                    return "Zentrale Elekrtrische Schaltstelle";
                case "1500":
                    return "Transportleitung";
                default:
                    return number;
            }
        }

        /// <summary>
        /// Short names for the same numbers; unknown numbers come back unchanged.
        /// </summary>
        public string GetShortNameFromNumber(string number)
        {
            switch (number)
            {
                case "1200":
                    return "BZ";
                case "1300":
                    return "FDL";
                case "1400":
                    return "ZES";
                case "1500":
                    return "TP";
                default:
                    return number;
            }
        }

        #endregion HelperFunctions

        #region SocketFunctions

        /// <summary>
        /// Schaltet zwischen Sprechen und Hören um.
        /// </summary>
        private void SetTalkStatus(bool talk)
        {
            if (m_state != SystemState.IncomingSOSConnection && m_state != SystemState.OutgoingSOSConnection && m_state != SystemState.OutgoingSOSConnectionAnalog && !m_ortsFunkAktiv)
            {
                return;
            }
            if (talk)
            {
                m_stopReceiving = true;
                m_stopSending = false;
                m_talk = talk;

                if (m_mode == Mode.Analog_DB)
                {
                    m_senderAktiv = true;
                    SignalAnalogStateChanged();
                }
            }
            else
            {
                m_stopReceiving = false;
                m_stopSending = true;
                m_talk = talk;

                m_senderAktiv = false;
                SignalAnalogStateChanged();
            }
        }

        //1. Stoppt die Aufzeichnung und das Abspielen der Audiodaten
        //2. Schließt ggf. die Audio-Verbindung, die benötigt wird bis der Endpunkt freigegeben wird (nach 1,5 s)
        private void CloseAudioConnection()
        {
            m_stopReceiving = true;
            m_stopSending = true;
            m_stopAudio = false;

            try
            {
                if (m_player != null)
                {
                    m_player.StopPlayback();
                    m_player = null;
                }
            }
            catch (Exception)
            {
                m_player = null;
            }

            try
            {
                if (m_recorder != null)
                {
                    m_recorder.StopRecord();
                    m_recorder = null;
                }
            }
            catch (Exception)
            {
                m_recorder = null;
            }

            //abklemmen und Funkmodus beenden (Redial-RIP geht auch hier rein)
            new Thread(() =>
                {
                    System.Threading.Thread.Sleep(1500);
                    try
                    {
                        CloseUdpClients();
                        m_senderAktiv = false;
                        // Only analog DB mode gets the display event for the reset transmitter
                        // indicator.
                        if (m_mode == Mode.Analog_DB)
                        {
                            SignalAnalogStateChanged();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }).Start();

        }

        /// <summary>
        /// Replaces all remote endpoints with the fixed local radio endpoint before starting audio.
        /// </summary>
        private void OpenLocalAudioConnection()
    	{
            //Rückruf:
            remoteAudioEPs = new IPEndPoint[] { m_localRadioEndpoint };
            OpenAudioConnection();
        }

        /// <summary>
        /// Clears the gate flags, then reapplies the remembered talk direction, which only takes
        /// effect in emergency or local-radio states. Recorder and player use the mode's audio
        /// properties and the microphone buffer settings from the configuration. Both are started
        /// on the UI thread with the owner's window handle; any error is shown in a message box
        /// instead of ending the connection.
        /// </summary>
        private void OpenAudioConnection()
        {
            m_stopAudio = false;
            try
            {
                m_stopReceiving = false;
                m_stopSending = false;
                if (m_talk != null)
                {
                    SetTalkStatus(m_talk.Value);
                }

                m_recorder = new NAudio2(GetAudioProperties(m_mode == Mode.GSM_R), m_conf.MicNumberOfBuffers, m_conf.MicBufferMillseconds);
                m_recorder.DataAvailableEvent += new NAudio2.DataAvailable(m_recorder_DataAvailableEvent);

                Utils.ExecuteThreadSafe(owner, new Action(() => m_recorder.StartRecord(owner.Handle)));

                m_player = new NAudio2(GetAudioProperties(m_mode == Mode.GSM_R), m_conf.MicNumberOfBuffers, m_conf.MicBufferMillseconds);
                m_player.DataExpectedEvent += new NAudio2.DataExpected(m_player_DataExpectedEvent);
                
                Utils.ExecuteThreadSafe(owner, new Action(() => m_player.StartPlayback(owner.Handle)));
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message + "\n" + e.StackTrace, "ZusiDisplayFunk-OpenAudioConnection()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns one of the two shared property sets; true selects GSM-R.
        /// </summary>
        IAudioProperties GetAudioProperties(bool isGSMR)
        {
            if (isGSMR)
            {
                return m_audioPropGSMR;
            }
            else
            {
                return m_audioPropAnalog;
            }
        }

        /// <summary>
        /// Creates each client on first use and then reuses it for every endpoint: one unbound send
        /// client and one receive client bound to ownAudioEP. The ep argument does not affect which
        /// client is returned.
        /// </summary>
        private UdpClient GetUdpClient(bool send, IPEndPoint ep)
        {
            UdpClient client = null;
            if (send)
            {
                if (m_udpSendClient == null)
                {
                    m_udpSendClient = Tools.CreateUdpClient(null);
                }
                client = m_udpSendClient;
            }
            else
            {
                if(m_udpReceiveClient == null)
                {
                    m_udpReceiveClient = Tools.CreateUdpClient(ownAudioEP);
                }
                client = m_udpReceiveClient;
            }
            return client;
        }

        /// <summary>
        /// Both clients must exist; otherwise the exception reaches the catch in
        /// CloseAudioConnection. Nulling them makes GetUdpClient create fresh ones for the next
        /// call.
        /// </summary>
        private void CloseUdpClients()
        {
            m_udpReceiveClient.Close();
            m_udpReceiveClient = null;

            m_udpSendClient.Close();
            m_udpSendClient = null;
        }

        #endregion SocketFunctions

        #region HelperFunctions

        /// <summary>
        /// Writable from outside, which changes whether calls end in Ready or Init and which caller
        /// number is sent.
        /// </summary>
        public bool TrainDataRegistered
        {
            get
            {
                return m_traindataRegistered;
            }
            set
            {
                m_traindataRegistered = value;
            }
        }

        /// <summary>
        /// Live list, newest first, at most nine entries.
        /// </summary>
        public List<string> GetEntgangeneRufe()
        {
            return m_missedCalls;
        }

        public List<string> GetWahlwiederholung()
        {
            return m_redialing;
        }

        public List<SMS> GetAusgehendeSMS()
        {
            return m_outgoingSMS;
        }

        public List<SMS> GetAnkommendeSMS()
        {
            return m_incommingSMS;
        }

        /// <summary>
        /// A duplicate moves to the front instead of appearing twice, e.g. ["1300", "1200"] plus
        /// "1200" gives ["1200", "1300"]. With nine distinct entries the last is dropped before the
        /// insert, so the list never exceeds nine.
        /// </summary>
        private void AddToPhoneNumberList(List<string> list, string phone)
        {
            if (list.Contains(phone))
            {
                list.Remove(phone);
            }

            if (list.Count == 9)
            {
                list.RemoveAt(8);
            }
            list.Insert(0, phone);
        }

        /// <summary>
        /// Two digits appended to the train number in caller numbers; any other relation gives
        /// null, and string concatenation then adds nothing, e.g. "2" + "12345" + null = "212345".
        /// </summary>
        private string GetPhoneNumberPartFromRelationType(TrainRelationType type)
        {
            switch (type)
            {
                case TrainRelationType.Streckengebunden:
                    return "01";
                case TrainRelationType.Verkehrslenkung:
                    return "04";
                case TrainRelationType.Verkehrslenkung_WR:
                    return "05";
                case TrainRelationType.Zielgebunden:
                    return "02";
                case TrainRelationType.Zielgebunden_WR:
                    return "03";
                default:
                    return null;
            }
        }

        /// <summary>
        /// True only with network access, a free channel and local radio off.
        /// </summary>
        public bool KanalFreizeichen
        {
            get
            {
                return m_networkAccess && m_kanalFrei && !m_ortsFunkAktiv;
            }
        }

        /// <summary>
        /// Without network access the indicator stays off whatever m_senderAktiv holds.
        /// </summary>
        public bool SenderAktiv
        {
            get
            {
                return m_networkAccess && m_senderAktiv;
            }
        }

        /// <summary>
        /// Always reports the receiver as not busy.
        /// </summary>
        public bool EmpfaengerBelegt
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Channel text for the display: analog DB gives e.g. "b164" or local "t19", VZF95 gives
        /// "C25" or local "C19", and the GSM-R modes give "?".
        /// </summary>
        public string KanalAnzeige
        {
            get
            {
                if (m_mode == Mode.Analog_DB)
                {
                    if (m_ortsFunkAktiv)
                        return m_localChannelType.ToString() + m_analogChannelLocal;
                    else
                        return m_analogChannelType.ToString() + m_analogChannel;
                }
                else if (m_mode == Mode.Analog_VZF95)
                {
                    if (m_ortsFunkAktiv)
                        return "C" + m_VZF95ChannelLocal;
                    else
                        return "C" + m_VZF95Channel;
                }
                else
                    return "?";
            }
        }

        /// <summary>
        /// Informs the exchange first; the local fields change even if that call failed. Local
        /// radio changes the local channel, otherwise the line-radio channel.
        /// </summary>
        public void UpdateAnalogChannel(AnalogChannelType newType, string newCh)
        {
            try
            {
                m_client.UpdateAnalogChannel(newType, newCh, m_trainData.EVU, IsVZF95);
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
            if (m_ortsFunkAktiv)
            {
                m_localChannelType = newType;
                m_analogChannelLocal = newCh;
            }
            else
            {
                m_analogChannelType = newType;
                m_analogChannel = newCh;
            }
        }

        /// <summary>
        /// Only informs the exchange; m_trainData keeps its number.
        /// </summary>
        public void UpdateAnalogTrainnumber(string newNr)
        {
            try
            {
                m_client.UpdateAnalogTrainnumber(newNr, m_trainData.EVU);
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
        }

        /// <summary>
        /// Does nothing if local radio is already active. Tells the exchange the local channel,
        /// then restarts audio with the remote endpoints cleared, so nothing is sent or received
        /// until endpoints are set again. Since m_ortsFunkAktiv is already true, SetTalkStatus
        /// takes effect and applies the last choice or listen mode.
        /// </summary>
        public void SwitchToOrtsfunk()
        {
            if (m_ortsFunkAktiv == true)
            {
                return;
            }
            m_ortsFunkAktiv = true;
            try
            {
                if (IsVZF95)
                {
                    m_client.UpdateAnalogChannel(m_localChannelType, m_VZF95ChannelLocal, m_trainData.EVU, true);
                }
                else
                {
                    m_client.UpdateAnalogChannel(m_localChannelType, m_analogChannelLocal, m_trainData.EVU, false);
                }
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
            m_senderAktiv = false;
            CloseAudioConnection();
            remoteAudioEPs = null;
            OpenAudioConnection();

            if (m_talk != null)
            {
                SetTalkStatus(m_talk.Value);
            }
            else
            {
                SetTalkStatus(false);
            }
            SignalStateChanged();
        }

        /// <summary>
        /// Does nothing if local radio is already off. Tells the exchange the line-radio channel,
        /// closes audio without reopening it and raises both state events.
        /// </summary>
        public void SwitchToStreckenfunk()
        {
            if (m_ortsFunkAktiv == false)
            {
                return;
            }
            m_ortsFunkAktiv = false;
            try
            {
                if (IsVZF95)
                {
                    m_client.UpdateAnalogChannel(m_localChannelType, m_VZF95Channel, m_trainData.EVU, true);
                }
                else
                {
                    m_client.UpdateAnalogChannel(m_analogChannelType, m_analogChannel, m_trainData.EVU, false);
                }
            }
            catch (Exception e)
            {
                WCFConnectionLost();
            }
            m_senderAktiv = false;
            CloseAudioConnection();
            remoteAudioEPs = null;

            SignalStateChanged();
            SignalAnalogStateChanged();
        }

        /// <summary>
        /// True while local radio is active; toggled only by the two switch methods.
        /// </summary>
        public bool IsOrtsfunk
        {
            get
            {
                return m_ortsFunkAktiv;
            }
        }

        /// <summary>
        /// Sent as the VZF95 flag when the channel is changed at the exchange.
        /// </summary>
        public bool IsVZF95
        {
            get
            {
                return m_mode == Mode.Analog_VZF95;
            }
        }

        #endregion HelperFunctions
    }
}
