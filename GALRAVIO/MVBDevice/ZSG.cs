/*
 * Acts as the central train controller on the MVB bus. It turns simulator data from DataCore into
 * bus packages, answers requests addressed to "zsg", and tracks faults through a StörungsManager.
 * Simulator string and buffer events come in through DataCore and are forwarded as broadcast
 * packages, and the time message also drives the energy and distance counters. Bus packages arrive
 * in m_mvb_MVBEvent and are dispatched by ID to setters and Send methods. Two System.Timers timers
 * poll DataCore: a 100 ms one recomputes actual and target tractive forces and sends changed
 * values through a cache, and a one-second one refreshes registered data, status texts and
 * indicator lamps. Up to four coupled units are kept in m_trainTypeList, and its first slot
 * selects most of the per-type behaviour.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Timers;
using GALRAVIO.EBuLa.Tools;
using GALRAVIO.MVB;
using Timer = System.Timers.Timer;

namespace GALRAVIO.MVBDevice
{
    /// <summary>
    /// Per-instance state such as the force arrays, the fault manager and the data cache is read
    /// and written from timer callbacks as well as from bus and simulator event handlers. The
    /// public static fields below are shared by all instances.
    /// </summary>
    public class ZSG
    {

        /// <summary>
        /// Becomes true on the first EnableTCPConnection call and is not cleared anywhere in this
        /// class. While it is true, every assignment to IsConnectedToTCP runs the fault handling
        /// again, even when the value does not change.
        /// </summary>
        private bool m_tryStarted = false;
        private bool m_isConnectedToTCP = false;
        public XMLLoader m_conf;
        /// <summary>
        /// Holds up to four coupled units. Slot 0 is the leading unit, exposed as m_trainType, and
        /// DisplayType.Undefined marks an empty slot. The train_type to train_type4 messages fill
        /// the slots, and unit lists, BRH averages and the mixed-ET426 force scaling all walk this
        /// array by index.
        /// </summary>
        private DisplayType[] m_trainTypeList = new DisplayType[] {DisplayType.Undefined, DisplayType.Undefined, DisplayType.Undefined, DisplayType.Undefined };
        private MVB.MVB m_mvb;
        private Network m_net;
        private Thread tcpThread;
        private StörungsManager m_stoerungsmanager;
        private Timer m_timerUpdate1000;
        private Timer m_timerUpdate500;
        private Timer m_timerUpdate1;
        private Timer m_timerUpdate2;
        private Timer m_timerUpdate3;
        private Timer m_timerUpdate4;
        private Timer m_timerUpdate5;
        private Timer m_timerUpdate6;
        /// <summary>
        /// These public statics are shared by every instance. Within this class, m_AnzahlDerAchsen
        /// is set to 1 when a VT611 or VT612 brakes, m_multipleUnits comes from the multipleUnits
        /// message, and m_Laufleistung accumulates the trip distance computed in calcKilometrage.
        /// </summary>
        public static bool m_nbü_is_active = false;
        public static float m_AnzahlDerAchsen = 4;
        /// <summary>
        /// m_Leistung and m_ZugkraftFahren are the power and force passed to GetMaxZugkraft for
        /// both actual and target force. m_ZugkraftBremsen scales the electric-brake target for
        /// types outside the ET42x family.
        /// </summary>
        public static int m_Leistung = 6400;
        public static int m_ZugkraftFahren = 300;
        public static int m_ZugkraftBremsen = 150;
        public static int m_multipleUnits = 1;
        public static long m_Laufleistung = 0;
        /// <summary>
        /// Default mass, used until SET_NEW_TRAIN_MASS replaces it with an int parsed from a
        /// string. It is sent only on REQUEST_TRAIN_MASS, not when it changes.
        /// </summary>
        private int m_train_mass = 670;
        /// <summary>
        /// When true, DataCore_DataCoreStringEvent drops every simulator string value, so nothing
        /// is forwarded and the time-driven energy and distance counters stop. Set by DISABLE_ZSG
        /// and by SetFakeConnection.
        /// </summary>
        private bool m_ZSG_isOffline = false;
        /// <summary>
        /// Current limit announced as CURRENT_LIMIT. NEW_CURRENT_LIMIT replaces it with a parsed
        /// int and broadcasts it at once.
        /// </summary>
        private int m_OberstromBegrenzung = 600;
        private bool m_dsk_state;
        /// <summary>
        /// Door-closing system, set directly by tuer_schliess_system or from the door system text
        /// in SetTueren. The status texts show a traction lock only when this holds the TAV value.
        /// </summary>
        private TÜRSCHlIESSUNG m_tuerSchliessSystem = TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_ELEKTRONISCH;
        private string m_trainnumber = "";
        /// <summary>
        /// Records whether GetStatusText2 has switched the NBÜ lamp on, so the switch-on message is
        /// sent once per activation.
        /// </summary>
        private bool m_localNBÜ = false;
        private string m_drivernumber = "";
        /// <summary>
        /// Actual force per axle (six slots) and per vehicle (four slots).
        /// UpdateTractiveForceValues writes them; SendTractiveForceValues, the energy counter and
        /// the low-speed target-force fallbacks read them.
        /// </summary>
        private float[] m_ZugkraftAchse = new float[6];
        private float[] m_ZugkraftFahrzeug = new float[4];
        private float[] zero6 = new float[6];
        private float[] zero4 = new float[4];
        private bool m_noDataReceived = true;
        private bool m_IsHoheAbbremsung101 = false;
        private bool m_schleudern = false;
        private bool m_gleiten = false;
        /// <summary>
        /// Last simulator time. It starts at construction time and is replaced under VTIME_LOCK
        /// each time value 50 arrives, and m_vtimeReceived stays false until that first message.
        /// </summary>
        private DateTime vtime = DateTime.Now;
        private bool m_vtimeReceived = false;

        private int negativeForceCounter = 0;
        /// <summary>
        /// Base mileage derived from the leading unit's type in SetTrainLaufleistung.
        /// SendLaufleistung adds it to m_Laufleistung for the total and leaves it out of the trip
        /// value.
        /// </summary>
        private long m_laufleistungFahrzeug = 0;
        
        /// <summary>
        /// Force slew rate limiter for negative force. 
        /// </summary>
        private float negativeForceSmoothValue = 0;

        private int m_brightness = 10;

        /// <summary>
        /// Maps a data key such as AFB or HAUPTSCHALTER to the clients that asked for it.
        /// UpdateRegisterdData answers every key and client pair once per second, and
        /// REGISTERED_DATA_LOCK guards the map.
        /// </summary>
        private Dictionary<string, List<String>> registerdData = new Dictionary<string, List<string>>();

        /// <summary>
        /// Accumulated traction and braking energy. Only reset_energy_consumption resets them, and
        /// both are broadcast on every time message that passes the voltage check.
        /// </summary>
        private float m_EnergieverbrauchPos = 0;
        private float m_EnergieverbrauchNeg = 0;

        /// <summary>
        /// These locks are static, so they serialise access across all instances. DATA_CACHE_LOCK
        /// covers dataCache, REGISTERED_DATA_LOCK covers registerdData, and VTIME_LOCK covers the
        /// write of vtime.
        /// </summary>
        public static object DATA_CACHE_LOCK = new object();
        public static object REGISTERED_DATA_LOCK = new object();
        public static object VTIME_LOCK = new object();

        /// <summary>
        /// Re-entry guards for the two timer handlers. A tick that arrives while the previous one
        /// is still running returns at once instead of running in parallel with it.
        /// </summary>
        public bool m_timer500_Running = false;
        public bool m_timer1000_Running = false;

        public DataCore DataCore;

        /* Störungen */
        private StoerungZSGZwangsbremsungBombardierTraxx st_ZWBR = new StoerungZSGZwangsbremsungBombardierTraxx();
        /// <summary>
        /// One instance is reused for every connection change, so DeleteStoerung and Add always act
        /// on the same fault object.
        /// </summary>
        private StoerungKommunikationMitZusiNichtMoeglich st_TCP;


        /// <summary>
        /// Latest traction-lock flag from the simulator door node. It keeps its value when a node
        /// omits the field.
        /// </summary>
        private bool m_traktionsSperre = false;

        /// <summary>
        /// Combined door state computed by SetTueren from the left and right door status.
        /// </summary>
        private TÜREN t = TÜREN.UNBEKANNT;

        public ZSG(XMLLoader config)
            : this( config, null)
        {
        }

        /// <summary>
        /// Standart-Konstruktor
        /// </summary>
        public ZSG(XMLLoader config, GALRAVIO.MVB.MVB mvbBus)
        {
            // Created before the null-bus check, so st_TCP and m_conf exist even on an instance
            // built without a bus.
            st_TCP = new StoerungKommunikationMitZusiNichtMoeglich(config.Host_Zusi3, "" + config.Port_Zusi3, config.Host, "" + config.Port);
            

            m_conf = config;
            // Without a bus the constructor stops here. The fault manager, DataCore, network and
            // both timers stay null, so only members that touch none of them work on such an
            // instance.
            if (mvbBus == null)
            {
                return;
            }

            // The fault manager gets the configuration before any fault is added to it.
            m_stoerungsmanager = new StörungsManager();
            m_stoerungsmanager.Conf = config;

            this.DataCore = new DataCore();
            DataCore.IsZUSI3 = SuperNetwork.ZUSI3;
            // DataCore raises simulator values as string events and binary nodes as buffer events.
            // The two handlers wired here put both onto the bus.
            this.DataCore.DataCoreStringEvent += new DataCore.DataCoreStringEventHandler(DataCore_DataCoreStringEvent);
            this.DataCore.DataCoreBufferEvent += new DataCore.DataCoreBufferEventHandler(DataCore_DataCoreBufferEvent);
            this.m_net = new Network(this);
            this.m_mvb = mvbBus;
            // All bus traffic for this device comes in through m_mvb_MVBEvent.
            mvbBus.MVBEvent += new MVB.MVB.MVBEventHandler(m_mvb_MVBEvent);

            // 1000ms
            m_timerUpdate1000 = new Timer();
            // The first tick fires after 3000 ms. The handler then sets the interval to 1000 ms
            // for all later ticks.
            m_timerUpdate1000.Interval = 3000;
            m_timerUpdate1000.Elapsed += new ElapsedEventHandler(m_timerUpdate1000_Elapsed);
            m_timerUpdate1000.Enabled = true;

            // 100ms
            m_timerUpdate500 = new Timer();
            // Fires every 100 ms to recompute and send actual and target tractive forces.
            m_timerUpdate500.Interval = 100;
            m_timerUpdate500.Elapsed += new ElapsedEventHandler(m_timerUpdate500_Elapsed);
            m_timerUpdate500.Enabled = true;
        }

        /// <summary>
        /// Sends the actual force of axle pos and, for pos 0 to 3, of vehicle pos. Names carry a
        /// 1-based suffix, such as tractive_force_axis1 for pos 0, and the cache in sendUpdate
        /// filters out repeated values.
        /// </summary>
        private void SendTractiveForceValues(int pos)
        {
            // A zero axle force sends zero under both names. For pos 4 and 5 this is the only path
            // in this method that sends tractive_force_vehicle5 and 6, because the vehicle array
            // has four slots.
            if (m_ZugkraftAchse[pos] == 0)
            {
                sendUpdate(0, "tractive_force_vehicle" + (pos + 1));
                sendUpdate(0, "tractive_force_axis" + (pos + 1));
                return;
            }

            // Keeps the four-slot vehicle array in range when the method is called for axles 5 and
            // 6.
            if (pos < m_ZugkraftFahrzeug.Length)
            {
                sendUpdate(m_ZugkraftFahrzeug[pos], "tractive_force_vehicle" + (pos + 1));
            }
            sendUpdate(m_ZugkraftAchse[pos], "tractive_force_axis" + (pos + 1));
        }

        /// <summary>
        /// Simuliert eine bestehende Verbindung zum Server
        /// </summary>
        public void SetFakeConnection()
        {
            // Sets the fields directly instead of going through IsConnectedToTCP. No connected
            // message is sent and no fault is added or removed. It also marks the device offline,
            // which drops simulator string events from then on.
            this.m_isConnectedToTCP = true;
            this.m_ZSG_isOffline = true;
        }

        public void EnableTCPConnection()
        {
            EnableTCPConnection(null);
        }

        /// <summary>
        /// A non-null deviceName is handed to the network before connecting. If there is no
        /// network, the name is ignored.
        /// </summary>
        public void EnableTCPConnection(string deviceName)
        {
            this.m_tryStarted = true;
            if (deviceName != null && this.m_net != null)
            {
                this.m_net.DeviceName = deviceName;
            }
            Connect();
        }

        public void DisableTCPConnection()
        {
            // Aborts the connection thread if one was started, then disposes the network.
            if (this.tcpThread != null)
            {
                this.tcpThread.Abort();
            }
            if (this.m_net != null)
            {
                this.m_net.Dispose();
            }
        }

        /// <summary>
        /// Runs Network.Connect on a new foreground thread. Each call replaces the stored thread
        /// reference that DisableTCPConnection aborts.
        /// </summary>
        private void Connect()
        {
            tcpThread = new Thread(new ThreadStart(m_net.Connect));
            tcpThread.Start();
        }

        /// <summary>
        /// Works like Connect but runs Network.Listen on a background thread, which does not keep
        /// the process alive on exit.
        /// </summary>
        private void Listen()
        {
            tcpThread = new Thread(new ThreadStart(m_net.Listen));
            tcpThread.IsBackground = true;
            tcpThread.Start();
        }

        #region Zur Verbindung
        /// <summary>
        /// Ist das ZSG versucht sich zu verbinden.
        /// </summary>
        public bool IsTryingToConnect
        {
            get
            {
                return this.m_tryStarted;
            }
        }

        /// <summary>
        /// Ist das ZSG erfolgreich verbunden?
        /// </summary>
        public bool IsConnectedToTCP {
            get {
                return m_isConnectedToTCP;
            }
            // Every assignment broadcasts the connected flag to the MFD, even when the value does
            // not change.
            set
            {
                SendConnectedStatus(value);
                bool change = false;
                if (m_isConnectedToTCP != value)
                {
                    change = true;
                }
                m_isConnectedToTCP = value;


                // An unchanged value goes on to the fault handling only after a connection attempt
                // has been started.
                if (!change && !this.IsTryingToConnect) return;

                if (m_isConnectedToTCP)
                {
                    // On connect, the TCP fault is removed, and no_error follows only if no other
                    // fault remains.
                    m_stoerungsmanager.DeleteStoerung(st_TCP);
                    if (m_stoerungsmanager.StoerungsCount == 0)
                    {
                        SendNoError();
                    }
                }
                else
                {
                    // On disconnect, the TCP fault is added and announced as the current error.
                    m_stoerungsmanager.Add(st_TCP);
                    SendNewError();
                }
                // After each handled change, SuperNetwork.ZUSI3 is copied into DataCore again.
                DataCore.IsZUSI3 = SuperNetwork.ZUSI3;
            }
        }

        #endregion

        #region SendMessage

        /// <summary>
        /// Tells all devices that the current error has been acknowledged and none is pending.
        /// </summary>
        private void SendAckNewError()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = "broadcast";
            p.ID = "ack_current_error";
            sendPackage(p);
        }

        /// <summary>
        /// Announces the fault manager's current fault by name, so a current fault must exist when
        /// this is called.
        /// </summary>
        private void SendNewError()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = "broadcast";
            p.ID = "new_error";
            p.Data = m_stoerungsmanager.Current.Name;
            sendPackage(p);
        }

        private void SendNoError()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = "broadcast";
            p.ID = "no_error";
            sendPackage(p);
        }

        /// <summary>
        /// The error-query answers below go back to the requesting device, whose name arrives as
        /// the package source.
        /// </summary>
        private void SendErrorList(string target)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = target;
            p.ID = "error_list";
            p.Data = m_stoerungsmanager.GetErrorList();
            sendPackage(p);
        }

        private void SendErrorDataObj(string target)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = target;
            p.ID = "error_dataObj";
            p.Data = m_stoerungsmanager.CurrentWithPass;
            sendPackage(p);
        }

        /// <summary>
        /// Sends the faults without the NONE entry, then the PStoerungenWONone list, as two
        /// separate packages in that order.
        /// </summary>
        private void SendErrorListObj(string target)
        {
           {
               GALRAVIO.MVB.MVBPackage p;
               p = new GALRAVIO.MVB.MVBPackage();
               p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
               p.Source = "zsg";
               p.Target = target;
               p.ID = "error_listObj";
               p.Data = m_stoerungsmanager.StoerungenWONone;
               sendPackage(p);
           
               GALRAVIO.MVB.MVBPackage p2;
               p2 = new GALRAVIO.MVB.MVBPackage();
               p2.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
               p2.Source = "zsg";
               p2.Target = target;
               p2.ID = "error_listObj_pass";
               p2.Data = m_stoerungsmanager.PStoerungenWONone;
               sendPackage(p2);
           
           }
        }

        private void SendErrorType(string target)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = target;
            p.ID = "error_data";
            // Data is the last fault's name and header joined by '#', in the form name#header.
            p.Data = m_stoerungsmanager.LastStoerung.Name + "#" + m_stoerungsmanager.LastStoerung.Header;
            sendPackage(p);
        }

        /// <summary>
        /// Replays every fault other than NONE to the new device as new_error, in the manager's
        /// reversed order, then resends both status lines.
        /// </summary>
        private void SendErrorListForNewDevice(string target)
        {
            // Störungen
            foreach (Stoerung sr in m_stoerungsmanager.StoerungenReversed)
            {
                if (sr.Type != ENUMStoerung.NONE)
                {
                    GALRAVIO.MVB.MVBPackage p2;
                    p2 = new GALRAVIO.MVB.MVBPackage();
                    p2.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                    p2.Source = "zsg";
                    p2.Target = target;
                    p2.ID = "new_error";
                    p2.Data = sr.Name;
                    sendPackage(p2);
                }
            }
            {
                // Status Texts
                string status = GetStatusText();
                // The status lines go to the MFD, not to target. GetStatusText2 can also send an
                // NBÜ lamp message as a side effect.
                SendStatus(status, false);
                string status2 = GetStatusText2();
                SendStatus(status2, true);
            }
        }

        private void SendErrorHelp_Gr_0(string target)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = target;
            p.ID = "error_help_v>0";
            p.Data = m_stoerungsmanager.GetErrorHelp_Gr_0();
            sendPackage(p);
        }

        private void SendErrorHelp_Eq_0(string target)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "zsg";
            p.Target = target;
            p.ID = "error_help_v=0";
            p.Data = m_stoerungsmanager.GetErrorHelp_Eq_0();
            sendPackage(p);
        }

        

        #endregion

        /// <summary>
        /// PopCurrent reports whether more faults remain. If none remain, all devices get
        /// ack_current_error; otherwise the next fault is announced.
        /// </summary>
        private void AckCurrentError()
        {
            bool hasMore = m_stoerungsmanager.PopCurrent();
            if (!hasMore)
            {
                SendAckNewError();
            }
            else
            {
                SendNewError();
            }
        }

        /// <summary>
        /// Wraps each simulator string value in a broadcast package whose ID is the numeric value
        /// id and whose source is tcp.
        /// </summary>
        void DataCore_DataCoreStringEvent(int id, string data)
        {
            // Offline mode drops every value here, including the time message that drives the
            // counters.
            if (m_ZSG_isOffline) return;
            MVBPackage p = new MVBPackage();
            p.Data = data;
            p.ID = "" + id;
            p.Source = "tcp";
            p.Target = "broadcast";
            p.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;

            switch (id)
            {
                // Value 50 carries the simulator time as a string, read with DateTime.Parse, which
                // throws on text it cannot parse.
                case 50:
                    {
                        // The time package is forwarded before the counters are updated.
                        sendPackage(p);
                        DateTime vNow = DateTime.Parse((string)p.Data);
                        // vtime starts at construction time, so the first time message only sets
                        // the start of the interval and adds nothing. This value feeds the
                        // energy and distance counters.
                        TimeSpan ts = new TimeSpan(vNow.Ticks - this.vtime.Ticks);
                        int timeDiff = m_vtimeReceived ? (int)ts.TotalMilliseconds : 0;

                        // Both counters use the interval that ends at the new time, and they run
                        // before vtime is overwritten. For example, 10:00:00 followed by 10:00:01
                        // gives a timeDiff of 1000.
                        calcEngeryConsumption(timeDiff);
                        calcKilometrage(timeDiff);

                        // The time and the received flag are replaced together under the lock.
                        lock(VTIME_LOCK)
                        {
                            vtime = vNow;
                            m_vtimeReceived = true;
                        }

                        // Broadcasts the new time, marked as a regular update.
                        SendVTime(true);
                    }
                    break;
                default:
                    sendPackage(p);
                    break;
            }
        }

        /// <summary>
        /// Routes binary simulator nodes by id. The three lzb_pzb ids are passed on to that device,
        /// 10110 is decoded as the door node, and ids in the 88 million range are broadcast
        /// unchanged.
        /// </summary>
        void DataCore_DataCoreBufferEvent(int id, byte[] data)
        {
            switch (id)
            {
                case 10101:
                    m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage { ID= "zusi3_lzb_pzb_type", Source = "zsg", Target = "lzb_pzb", Data = data });
                    break;
                case 10102:
                    m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage { ID = "zusi3_lzb_pzb_init_data", Source = "zsg", Target = "lzb_pzb", Data = data });
                    break;
                case 10103:
                    m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage { ID = "zusi3_lzb_pzb_ops_data", Source = "zsg", Target = "lzb_pzb", Data = data });
                    break;
                case 10110:
                    {
                        // The raw bytes are parsed into a generic node and then read as the door
                        // node, before SetTueren updates the state and sends the door packages.
                        Zusi3TcpNodeFahrpult_102_Tueren tueren = Zusi3TcpNodeFahrpult_102_Tueren.CreateFromDefaultNode(Zusi3TcpNode.CreateFromArray(data));
                        this.SetTueren(tueren);
                        break;
                    }
            }
            // The range excludes 88000000 itself and includes 88999999. None of the ids handled in
            // the switch above fall inside it, so they are never sent twice.
            if (id > 88000000 && id <= 88999999)
            {
                m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage { ID = "" + id, Source = "tcp", Target="broadcast", Data = data });
            }
        
        }

        /// <summary>
        /// regularUpdate is true for time messages from the simulator and false when a device asked
        /// with REQUEST_VIRTUAL_TIME.
        /// </summary>
        private void SendVTime(bool regularUpdate)
        {
            MVBPackage p = new MVBPackage();
            p.Source = "zsg";
            p.Target = "broadcast";
            p.ID = "virtual_time";
            p.Data = this.vtime;
            p.Data2 = regularUpdate;
            this.m_mvb.TransferPackage(p);
            // The fault manager gets the same time value.
            this.m_stoerungsmanager.VTime = this.vtime;
        }

        #region MVB Message

        void m_mvb_MVBEvent(GALRAVIO.MVB.MVBPackage package)
        {
            // Dispatches by target, compared case-insensitively after trimming. Packages for any
            // other target are ignored.
            switch (package.Target.ToLower().Trim())
            {
                case "zsg":
                    ReceivedMVB_ZSGMessage(package);
                    break;
                case "broadcast":
                    ReceivedMVB_BroadcastMessage(package);
                    // A broadcast whose ID parses as an Int32 counts as simulator data and clears
                    // m_noDataReceived. Convert throws on a non-numeric ID and the catch ignores
                    // that. For example, ID 8 clears the flag and ID get_displayState does not.
                    try
                    {
                        Convert.ToInt32(package.ID);
                        m_noDataReceived = false;
                    }
                    catch (Exception)
                    {
                    }
                    break;
                default:
                    break;
            }
        }

        private void ReceivedMVB_BroadcastMessage(GALRAVIO.MVB.MVBPackage package)
        {
            switch (package.ID)
            {
                // Data names the asking device. SendCurrentData relays the high-deceleration lamp
                // to that device if the lamp is currently on.
                case "get_displayState":
                    this.SendCurrentData((string)package.Data);
                    break;
                // Shows the red ZBF text and schedules its removal after 5 seconds. A repeated
                // message stops the pending timer and starts a new one, so the text is removed 5
                // seconds after the last report.
                case "no_radio_connection":
                    {
                        MVBPackage p;
                        p = new MVBPackage();
                        p.Data = zbf_AusgefallenText;
                        p.ID = "textmessage";
                        p.Source = "zsg";
                        p.Target = "broadcast";
                        p.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                        sendPackage(p);
                        if (this.zbf_AusgefallenTimer != null)
                        {
                            this.zbf_AusgefallenTimer.Stop();
                            this.zbf_AusgefallenTimer = null;
                        }
                        this.zbf_AusgefallenTimer = new Timer();
                        this.zbf_AusgefallenTimer.Interval = 5000;
                        this.zbf_AusgefallenTimer.Elapsed += new ElapsedEventHandler((object sender, ElapsedEventArgs e) =>
                            {
                                MVBPackage p2;
                                p2 = new MVBPackage();
                                p2.Data = zbf_AusgefallenText;
                                p2.ID = "-textmessage";
                                p2.Source = "zsg";
                                p2.Target = "broadcast";
                                p2.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                                sendPackage(p2);
                                // The handler stops its own timer after one run, so the removal is
                                // sent once.
                                this.zbf_AusgefallenTimer.Stop();
                                this.zbf_AusgefallenTimer = null;
                            });
                        this.zbf_AusgefallenTimer.Start();
                        break;
                    }
                // A restored connection removes the text at once.
                case "radio_connection":
                    {
                        MVBPackage p;
                        p = new MVBPackage();
                        p.Data = zbf_AusgefallenText;
                        p.ID = "-textmessage";
                        p.Source = "zsg";
                        p.Target = "broadcast";
                        p.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                        sendPackage(p);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// The same instance is sent both to show and to remove the ZBF text.
        /// </summary>
        private static readonly SpecialTextLine zbf_AusgefallenText = new SpecialTextLine { Color=System.Drawing.Color.Red, isFlashing=false, trainControlPart=false, Text = "ZBF - Ausgefallen" };
        private Timer zbf_AusgefallenTimer;

        /// <summary>
        /// Handles requests and settings addressed to zsg. package.Source names the sender and
        /// serves as the reply target for the error queries.
        /// </summary>
        private void ReceivedMVB_ZSGMessage(GALRAVIO.MVB.MVBPackage package)
        {
            // Compared without trimming, so only a target that is exactly zsg, in any letter case,
            // gets through.
            if (package.Target.ToLower() != "zsg")
            {
                return;
            }

            switch (package.ID)
            {
                // Goes offline and fakes a connection. Simulator string values are dropped from
                // then on, and the connection state reads as connected.
                case "DISABLE_ZSG":
                    m_ZSG_isOffline = true;
                    SetFakeConnection();
                    break;
                case "get_error_list_for_new_device":
                    SendErrorListForNewDevice(package.Source);
                    break;
                case "error_list":
                    SendErrorList(package.Source);
                    break;
                case "error_listObj":
                    SendErrorListObj(package.Source);
                    break;
                case "error_dataObj":
                    SendErrorDataObj(package.Source);
                    break;
                case "error_help_v>0":
                    SendErrorHelp_Gr_0(package.Source);
                    break;
                case "error_help_v=0":
                    SendErrorHelp_Eq_0(package.Source);
                    break;
                case "error_data":
                    SendErrorType(package.Source);
                    break;
                case "confirm_Error":
                    // Removes the given fault and then, like AckCurrentError, announces either
                    // that no fault is pending or the next one.
                    bool hasMore = m_stoerungsmanager.PopEntry((Stoerung)package.Data);
                    
                    if (!hasMore)
                    {
                        SendAckNewError();
                    }
                    else
                    {
                        SendNewError();
                    }
                    break;
                case "ack_current_error":
                    AckCurrentError();
                    break;
                case "train_type":
                    // Data is the DisplayType name as a string, and Enum.Parse throws on an
                    // unknown name. Slot number 1 is the leading unit, and every slot change
                    // recomputes the base mileage from the leading unit.
                    SetTrainType((DisplayType)Enum.Parse(typeof(DisplayType), (string)package.Data), 1);
                    SendUnits();
                    // While there is no connection, the TCP fault is removed and added again so it
                    // becomes the current fault for the newly chosen type. If it was the only
                    // fault, no_error is sent between the two steps.
                    if (!m_isConnectedToTCP)
                    {
                        m_stoerungsmanager.DeleteStoerung(st_TCP);
                        if (m_stoerungsmanager.StoerungsCount == 0)
                        {
                            SendNoError();
                        }
                        m_stoerungsmanager.Add(st_TCP);
                        SendNewError();
                    }

                    break;
                case "train_type2":
                    SetTrainType((DisplayType)Enum.Parse(typeof(DisplayType), (string)package.Data), 2);
                    SendUnits();
                    break;
                case "train_type3":
                    SetTrainType((DisplayType)Enum.Parse(typeof(DisplayType), (string)package.Data),3);
                    SendUnits();
                    break;
                case "train_type4":
                    SetTrainType((DisplayType)Enum.Parse(typeof(DisplayType), (string)package.Data), 4);
                    SendUnits();
                    break;
                case "multipleUnits":
                    // Data must be a boxed int, or the cast throws. The value becomes the shared
                    // static vehicle count used by the force loops.
                    m_multipleUnits = (int)package.Data;
                    break;
                case "set_new_dsk_state":
                    m_dsk_state = (bool)package.Data;
                    SendDSKState();
                    break;
                case "set_new_train_number":
                    m_trainnumber = (string)package.Data;
                    SendNewTrainNumber();
                    break;
                case "set_new_driver_number":
                    m_drivernumber = (string)package.Data;
                    SendNewDriverNumber();
                    break;
                // Data must already be a TÜRSCHlIESSUNG value. A later simulator door node can
                // replace it.
                case "tuer_schliess_system":
                    m_tuerSchliessSystem = (TÜRSCHlIESSUNG)package.Data;
                    break;
                case "pause_zusi":
                    m_net.PauseZusi();
                    break;
                case "request_timetable":
                    m_net.ReuquestTimetable();
                    break;
                case "send_to_zusi":
                    m_net.SendToZusi(package.Data as byte[]);
                    break;
                case "TEST_INPUT":
                    m_net.up();
                    break;
                case "send_zusi3_input_command_simple":
                    byte[] tmp = (byte[]) package.Data;
                    // Exactly four bytes are sent to the simulator as a simple input command. Any
                    // other length is ignored.
                    if (tmp.Length == 4)
                    {
                        m_net.sendZusi3InputCommand(tmp[0], tmp[1], tmp[2], tmp[3], null);
                    }
                    break;
                case "send_train_radio_sos":
                    this.m_net.sendTrainRadioSOS();
                    break;
                // Does nothing until DataCore holds a timetable. Otherwise the bytes are decoded
                // as UTF-8 and pushed through the string handler as value 990004, so they go out
                // as a normal tcp broadcast and are dropped in offline mode.
                case "request_electronic_timetable":
                    if (this.DataCore.Buchfahrplan == null) break;
                    
                    this.DataCore_DataCoreStringEvent(990004, System.Text.Encoding.UTF8.GetString(this.DataCore.Buchfahrplan));
                  
                    break;
                case "reset_energy_consumption":
                    // Clears both energy counters and the shared trip distance, then broadcasts
                    // the mileage. The type-based base mileage stays.
                    m_EnergieverbrauchPos = 0;
                    m_EnergieverbrauchNeg = 0;
                    m_Laufleistung = 0;
                    SendLaufleistung();
                    break;
                case "REQUEST_AFB":
                    RegisterDataClient(package.Source, "AFB");
                    break;
                case "REQUEST_BREMSSTELLUNG":
                    RegisterDataClient(package.Source, "BREMSSTELLUNG");
                    break;
                case "REQUEST_HAUPTSCHALTER":
                    RegisterDataClient(package.Source, "HAUPTSCHALTER");
                    break;
                case "REQUEST_STROMABNEHMER_OBEN":
                    RegisterDataClient(package.Source, "STROMABNEHMER_OBEN");
                    break;
                case "REQUEST_DSK_STATE":
                    SendDSKState();
                    break;
                case "REQUEST_SPEED":
                    SendSpeed();
                    break;
                case "REQUEST_KILOMETRAGE":
                    SendLaufleistung();
                    break;
                case "REQUEST_TRAIN_MASS":
                    SendMassState();
                    break;
                case "REQUEST_TRAIN_VMZ":
                    SendVmz();
                    break;
                case "REQUEST_TRAIN_BRH":
                    SendBRH();
                    break;
                case "REQUEST_VOLTAGE":
                    SendVoltage();
                    break;
                case "REQUEST_MAINSWITCH":
                    SendMainSwitch();
                    break;
                case "SET_NEW_TRAIN_MASS":
                    // int.Parse throws on a non-numeric string, and the new mass is not broadcast
                    // here.
                    m_train_mass = int.Parse((string)package.Data);
                    break;
                case "REQUEST_TRAIN_NUMBER":
                    SendNewTrainNumber();
                    break;
                case "REQUEST_UNITS":
                    SendUnits();
                    break;
                case "REQUEST_BRAKE_DATA":
                    SendBrakeData();
                    break;
                case "REQUEST_TRACTIVE_DATA":
                    // Removing these cache entries makes the next 100 ms tick resend every actual
                    // and target force value, changed or not.
                    ClearTractiveForceDataCache();
                    break;
                case "REQUEST_LOCKED_CARS":
                    SendLockedCars();
                    break;
                case "UNLOCK_ALL_CARS":
                    // All four locked-car flags are cleared and then broadcast as one string.
                    m_et42xLockedCars[0] = m_et42xLockedCars[1] = m_et42xLockedCars[2] = m_et42xLockedCars[3] = false;
                    SendLockedCars();
                    break;
                case "LOCK_CAR1":
                    // bool.Parse accepts True or False in any letter case and throws on any other
                    // text.
                    m_et42xLockedCars[0] = bool.Parse((string)package.Data);
                    SendLockedCars();
                    break;
                case "LOCK_CAR2":
                    m_et42xLockedCars[1] = bool.Parse((string)package.Data);
                    SendLockedCars();
                    break;
                case "LOCK_CAR3":
                    m_et42xLockedCars[2] = bool.Parse((string)package.Data);
                    SendLockedCars();
                    break;
                case "LOCK_CAR4":
                    m_et42xLockedCars[3] = bool.Parse((string)package.Data);
                    SendLockedCars();
                    break;
                case "DEREGISTER_DATA":
                    // Removes the sender from every registered data key.
                    DeRegisterDataClient(package.Source);
                    break;
                case "REQUEST_VIRTUAL_TIME":
                    SendVTime(false);
                    break;
                case "ADD_STOERUNG":
                    AddStoerung((Stoerung)package.Data);
                    break;
                case "REMOVE_STOERUNG":
                    RemoveStoerung((Stoerung)package.Data);
                    break;
                case "REQUEST_CONNECTED":
                    SendConnectedStatus(IsConnectedToTCP);
                    break;
                case "NEW_STATUS":
                    SendStatus((string)package.Data, false);
                    break;
                case "REMOVE_STATUS":
                    // Clears the status only if it still shows the text being removed, so an old
                    // removal cannot wipe a newer status.
                    if (m_status == (string)package.Data)
                    {
                        SendStatus(null, false);
                    }
                    break;
                case "NEW_STATUS_TTL":
                    {
                        string s = (string)package.Data;
                        // Data has the form text#milliseconds. For example, Text#5000 shows Text
                        // and clears it 5000 ms later.
                        string[] arr = s.Split(new char[] { '#' });

                        if (arr.Length != 2)
                        {
                            // A malformed value leaves the whole handler without sending anything.
                            return;
                        }

                        // int.Parse throws if the part after '#' is not a number.
                        SendStatus(arr[0], int.Parse(arr[1]), false);
                        break;
                    }
                case "NEW_STATUS2":
                    SendStatus((string)package.Data, true);
                    break;
                case "REMOVE_STATUS2":
                    if (m_status2 == (string)package.Data)
                    {
                        SendStatus(null, true);
                    }
                    break;
                case "NEW_CURRENT_LIMIT":
                    // The new limit is parsed from a string, which throws on bad input, and
                    // broadcast back as a string.
                    m_OberstromBegrenzung = int.Parse((string)package.Data);

                    m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage
                    {
                        Source = "zsg",
                        Target = "broadcast",
                        ID = "CURRENT_LIMIT",
                        Data = "" + m_OberstromBegrenzung
                    });
                    
                    break;
                case "REQUEST_CURRENT_LIMIT":
                    m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage
                    {
                        Source = "zsg",
                        Target = "broadcast",
                        ID = "CURRENT_LIMIT",
                        Data = "" + m_OberstromBegrenzung
                    });
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Sends all four flags joined by '|'. For example, cars 1 and 3 locked gives
        /// True|False|True|False.
        /// </summary>
        private void SendLockedCars()
        {
            m_mvb.TransferPackage(new GALRAVIO.MVB.MVBPackage
            {
                Source = "zsg",
                Target = "broadcast",
                ID = "locked_cars",
                Data = m_et42xLockedCars[0].ToString() + "|" + m_et42xLockedCars[1].ToString() + "|" + m_et42xLockedCars[2].ToString() + "|" + m_et42xLockedCars[3].ToString()
            });
        }

        /// <summary>
        /// Reads like a field but maps to slot 0 of m_trainTypeList.
        /// </summary>
        public DisplayType m_trainType
        {
            get { return m_trainTypeList[0]; }
            set { m_trainTypeList[0] = value; }
        }

        /// <summary>
        /// Locked state of up to four cars, all false at start.
        /// </summary>
        private bool[] m_et42xLockedCars = new bool[4];

        /// <summary>
        /// Sends the MFD a '#'-separated list with one entry per filled slot. Nothing is sent while
        /// the leading slot is Undefined.
        /// </summary>
        private void SendUnits()
        {
            if (m_trainTypeList[0] == DisplayType.Undefined)
            {
                return;
            }
            string msg = "";
            int pos = 1;
            // pos counts every slot, empty or not, so unit numbers follow the slot index. For
            // example, ET442_1 in slot 1 and ET442_2 in slot 3 give ET442_1|442 101|442
            // 601#ET442_2|442 203|442 703.
            foreach (DisplayType unit in m_trainTypeList)
            {
                if (unit != DisplayType.Undefined)
                {
                    msg += getUnitString(unit, pos) + "#";
                }
                pos++;
            }
            // Drops the trailing '#'.
            if (msg.Length > 0)
            {
                msg = msg.Substring(0, msg.Length - 1);
            }

            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Source = "zsg";
            p.Target = "mfd";
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Data = msg;
            p.ID = "units_list";
            m_mvb.TransferPackage(p);
        }

        /// <summary>
        /// Resends four brake values from DataCore in the same shape as forwarded simulator values:
        /// a numeric ID, source tcp and target broadcast.
        /// </summary>
        private void SendBrakeData()
        {
            sendPackage(new MVB.MVBPackage { Data=this.DataCore.HLL.ToString(), ID="2", Source="tcp", Target="broadcast", Type= MVBPackageType.SYSTEM_MESSAGE_QUEUE});
            sendPackage(new MVB.MVBPackage { Data = this.DataCore.C_Druck.ToString(), ID = "3", Source = "tcp", Target = "broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE });
            sendPackage(new MVB.MVBPackage { Data = this.DataCore.HBL.ToString(), ID = "4", Source = "tcp", Target = "broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE });
            sendPackage(new MVB.MVBPackage { Data = this.DataCore.LM_Mg_Bremse.ToString(), ID = "41", Source = "tcp", Target = "broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE });
        }

        /// <summary>
        /// Builds type|series number1|series number2 from GetBaureihe and the two number helpers.
        /// </summary>
        private string getUnitString(DisplayType type, int pos)
        {

            switch (type)
            {
                case DisplayType.ET425_GPS:
                    return type.ToString() + "|" + GetBaureihe(type) + " " + GetBaureiheNumer1(type, pos) + "|" + GetBaureihe(type) + " " + GetBaureiheNumer2(type, pos);
                default:
                    return type.ToString() + "|" + GetBaureihe(type) + " " + GetBaureiheNumer1(type, pos) + "|" + GetBaureihe(type) + " " + GetBaureiheNumer2(type, pos);
            }
        }

        /// <summary>
        /// Each type has its own prefix, and the slot position is appended as text. For example,
        /// ET442_3 at position 2 gives 302, and unlisted types give 00 plus the position.
        /// </summary>
        private string GetBaureiheNumer1(DisplayType type, int pos)
        {


            switch (type)
            {
                case DisplayType.ET425_GPS:
                    return "30" + pos;
                case DisplayType.ET442_1:
                    return "10" + pos;
                case DisplayType.ET442_2:
                    return "20" + pos;
                case DisplayType.ET442_3:
                    return "30" + pos;
                case DisplayType.ET442_4:
                    return "40" + pos;
                default:
                    return "00" + pos;
            }
        }

        /// <summary>
        /// The second number uses another prefix per type. For example, ET442_3 at position 2 gives
        /// 802, and unlisted types give 50 plus the position.
        /// </summary>
        private string GetBaureiheNumer2(DisplayType type, int pos)
        {


            switch (type)
            {
                case DisplayType.ET425_GPS:
                    return "80" + pos;
                case DisplayType.ET442_1:
                    return "60" + pos;
                case DisplayType.ET442_2:
                    return "70" + pos;
                case DisplayType.ET442_3:
                    return "80" + pos;
                case DisplayType.ET442_4:
                    return "90" + pos;
                default:
                    return "50" + pos;
            }
        }

        /// <summary>
        /// Reads the simulator door node and updates the traction lock, door system and combined
        /// door state. It then broadcasts them under numeric IDs with source tcp, in the same form
        /// as forwarded simulator values.
        /// </summary>
        private void SetTueren(Zusi3TcpNodeFahrpult_102_Tueren node)
        {
            // A field the node does not carry keeps its previous value.
            if (node.TraktionssperreAktiv != null) this.m_traktionsSperre = node.TraktionssperreAktiv.Value;

            // Only these two texts change the door system. Any other text keeps the current one.
            switch (node.SystemAsText)
            {
                case "Türsystem TAV":
                    m_tuerSchliessSystem = TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_TAV;
                    break;
                case "Türsystem SAT (Selbstfertigung)":
                    m_tuerSchliessSystem = TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_SELBSTFERTIGUNG_SAT;
                    break;
            }

            // Starts from unknown each time, so a node without a status for either side yields
            // UNBEKANNT.
            t = TÜREN.UNBEKANNT;

            // When only one side is reported, that side decides alone.
            if (node.StatusTuerenLinks != null && node.StatusTuerenRechts == null)
            {
                if (node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.ZU)
                {
                    t = TÜREN.ZU;
                }
                else if (node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.SCHLIESST)
                {
                    t = TÜREN.SCHLIESSEN;
                }
                else if (node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_EINSEITIG || node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_ZWEISEITIG)
                {
                    t = TÜREN.AUF;
                }
            }
            else if (node.StatusTuerenRechts != null && node.StatusTuerenLinks == null)
            {
                if (node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.ZU)
                {
                    t = TÜREN.ZU;
                }
                else if (node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.SCHLIESST)
                {
                    t = TÜREN.SCHLIESSEN;
                }
                else if (node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_EINSEITIG || node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_ZWEISEITIG)
                {
                    t = TÜREN.AUF;
                }
            }
            else if (node.StatusTuerenLinks != null && node.StatusTuerenRechts != null)
            {
                // When both sides are reported, the state is closed only if both are closed,
                // closing if either is closing, and open if either is opening. For example, left
                // ZU and right OEFFNET_EINSEITIG gives AUF. Any other pairing stays UNBEKANNT.
                if (node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.ZU && node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.ZU)
                {
                    t = TÜREN.ZU;
                }
                else if (node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.SCHLIESST || node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.SCHLIESST)
                {
                    t = TÜREN.SCHLIESSEN;
                }
                else if (node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_EINSEITIG || node.StatusTuerenLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_ZWEISEITIG ||
                    node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_EINSEITIG || node.StatusTuerenRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerStatus.OEFFNET_ZWEISEITIG)
                {
                    t = TÜREN.AUF;
                }
            }
            // The door system is sent every time, even when it has not changed.
            MVBPackage p;
            p = new MVBPackage();
            p.Data = m_tuerSchliessSystem.ToString();
            p.ID = "22287";
            p.Source = "tcp";
            p.Target = "broadcast";
            p.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            sendPackage(p);

           
           

            {
                // The release state is sent only when the node carries it.
                if (node.StatusTuerFreigabe != null)
                {
                    sendPackage(new MVBPackage { Data=node.StatusTuerFreigabe.Value.ToString(), ID="22288", Source="tcp", Target="broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE });
                }

                MVBPackage p2;
                p2 = new MVBPackage();
                p2.Data = t.ToString();
                p2.ID = "22286";
                p2.Source = "tcp";
                p2.Target = "broadcast";
                p2.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                sendPackage(p2);

                
                
                {
                    Zusi3TcpNodeFahrpult_102_Tueren.TuerLM tuerLm;

                    // The TAV lamp is sent only when at least one side reports it, and RUHE on
                    // either side wins over AKTIV. Because && binds tighter than ||, each side's
                    // null check pairs with that side's own value.
                    if (node.MelderTAVLinks != null || node.MelderTAVRechts != null)
                    {

                        tuerLm = Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.UNBEKANNT;

                        if (node.MelderTAVLinks != null && node.MelderTAVLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.RUHE || node.MelderTAVRechts != null && node.MelderTAVRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.RUHE)
                        {
                            tuerLm = Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.RUHE;
                        }
                        else if (node.MelderTAVLinks != null && node.MelderTAVLinks.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.AKTIV)
                        {
                            tuerLm = Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.AKTIV;
                        }
                        else if (node.MelderTAVRechts != null && node.MelderTAVRechts.Value == Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.AKTIV)
                        {
                            tuerLm = Zusi3TcpNodeFahrpult_102_Tueren.TuerLM.AKTIV;
                        }

                        sendPackage(new MVBPackage { Data = tuerLm, ID = "22289", Source = "tcp", Target = "broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE });
                    }
                }
            }
        }

        /// <summary>
        /// Sends the train number to the MFD and the ETD. It then sends the train and driver number
        /// to the simulator, with every '*' removed from the driver number.
        /// </summary>
        private void SendNewTrainNumber()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Source = "zsg";
            p.Target = "mfd";
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Data = m_trainnumber;
            p.ID = "new_train_number";
            m_mvb.TransferPackage(p);

            p = new GALRAVIO.MVB.MVBPackage();
            p.Source = "zsg";
            p.Target = "etd";
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Data = m_trainnumber;
            p.ID = "new_train_number";
            m_mvb.TransferPackage(p);

            string driverNumber = m_drivernumber;
            if (driverNumber != null)
            {
                driverNumber = driverNumber.Replace("*", "");
            }

            Zusi3TcpNode node = Zusi3TcpNodeFahrpultInputZugbesy.CreateNode(m_trainnumber, driverNumber);
            m_net.SendToZusi(node.ToArray());
        }

        /// <summary>
        /// Sends the same combined node as SendNewTrainNumber but no bus messages. m_drivernumber
        /// must not be null here, because Replace is called on it directly.
        /// </summary>
        private void SendNewDriverNumber()
        {
            Zusi3TcpNode node = Zusi3TcpNodeFahrpultInputZugbesy.CreateNode(m_trainnumber, m_drivernumber.Replace("*",""));
            m_net.SendToZusi(node.ToArray());
        }

        private void SendDSKState()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Source = "zsg";
            p.Target = "mfd";
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Data = m_dsk_state;
            p.ID = "new_dsk_state";
            m_mvb.TransferPackage(p);
        }

        private void SendMassState()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Source = "zsg";
            p.Target = "mfd";
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Data = m_train_mass.ToString();
            p.ID = "new_train_mass";
            m_mvb.TransferPackage(p);
        }

        /// <summary>
        /// Defaults to 160 for any type not listed, and the 140 and 230 groups override it. The
        /// value is sent as a boxed int.
        /// </summary>
        private void SendVmz()
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Source = "zsg";
            p.Target = "broadcast";
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.ID = "TRAIN_VMZ";
            p.Data = 160;
            switch (m_trainType)
            {
                case DisplayType.BR145_146:
                case DisplayType.F140AC:
                case DisplayType.ES64F:
                case DisplayType.ES64F4:
                case DisplayType.ER20:
                case DisplayType.ET422:
                    p.Data = 140;
                    break;
                case DisplayType.ES64U2:
                case DisplayType.ES64U4:
                    p.Data = 230;
                    break;
            }
            m_mvb.TransferPackage(p);
        }

        private void SendBRH()
        {
            // Brake mass and mass are summed over all four slots, and only VT611 and VT612 add
            // anything. For example, VT611 plus VT612 gives a brake mass of 450 and a mass of 210;
            // every other combination gives 0.
            int brakeMass = GetTrainBrakeMass(m_trainTypeList[0]) + GetTrainBrakeMass(m_trainTypeList[1]) + GetTrainBrakeMass(m_trainTypeList[2]) + GetTrainBrakeMass(m_trainTypeList[3]);
            int mass = GetTrainMass(m_trainTypeList[0]) + GetTrainMass(m_trainTypeList[1]) + GetTrainMass(m_trainTypeList[2]) + GetTrainMass(m_trainTypeList[3]);

            m_mvb.TransferPackage(new MVBPackage { Source = "zsg", Target = "broadcast", ID = "TRAIN_BRH", Data = "" + GetBRH() });
            m_mvb.TransferPackage(new MVBPackage { Source = "zsg", Target = "broadcast", ID = "TRAIN_BRAKE_MASS", Data = "" + brakeMass });
            m_mvb.TransferPackage(new MVBPackage { Source = "zsg", Target = "broadcast", ID = "TRAIN_MASS", Data = "" + mass });
        }

        private void SendVoltage()
        {
            // Voltage and main switch are sent as tcp values 8 and 37, in the same form as
            // forwarded simulator data.
            m_mvb.TransferPackage(new MVBPackage { Source = "tcp", Target = "broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE, ID = "8", Data ="" + this.DataCore.Spannung });
        }


        private void SendMainSwitch()
        {
            m_mvb.TransferPackage(new MVBPackage { Source = "tcp", Target = "broadcast", Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE, ID = "37", Data = "" + this.DataCore.LM_Hauptschalter });
        }

        private void SendSpeed()
        {
            // Answers REQUEST_SPEED as value 1 with source tcp.
            MVBPackage p = new MVBPackage();
            p.Source = "tcp";
            p.Target = "broadcast";
            p.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Data = this.DataCore.Geschwindigkeit.ToString();
            p.ID = "1";
            m_mvb.TransferPackage(p);
        }

        #endregion

        private void SetTrainType(DisplayType type, int no)
        {
            // no is 1-based, so 1 writes the leading slot. A value outside 1 to 4 throws.
            m_trainTypeList[no - 1] = type;
            SetTrainLaufleistung();
        }


        /// <summary>
        /// Picks a build year for the leading type and counts 300000 * 1000 units of mileage for
        /// each year since then. Unlisted types use the current year and get zero. For example, ten
        /// years after the build year gives 3,000,000,000, which SendLaufleistung shows as
        /// 3,000,000.
        /// </summary>
        private void SetTrainLaufleistung()
        {
            int buildYear;
            buildYear = DateTime.Now.Year;
            switch (m_trainType)
            {
                case DisplayType.P160AC:
                case DisplayType.ES64F4:
                    buildYear = 2003;
                    break;
                case DisplayType.BR101:
                case DisplayType.BR101_ETCS:
                case DisplayType.BR101_MET:
                case DisplayType.BR145_146:
                case DisplayType.ES64F:
                    buildYear = 1997;
                    break;
                case DisplayType.ES64U2:
                    buildYear = 2001;
                    break;
                case DisplayType.P160MS:
                case DisplayType.P160DE:
                case DisplayType.ES64U4:
                    buildYear = 2006;
                    break;
                case DisplayType.F140AC:
                    buildYear = 2000;
                    break;
                case DisplayType.Stwg_E_Three_Phase:
                case DisplayType.Stwg_E:
                case DisplayType.Stwg_D_218:
                    buildYear = 2004;
                    break;
            }
            m_laufleistungFahrzeug = (DateTime.Now.Year - buildYear) * 300000L * 1000L;

        }

        /// <summary>
        /// Relays the high-deceleration lamp to one newly asking device through SpeicalRelayTarget,
        /// and does so only while the lamp is on.
        /// </summary>
        private void SendCurrentData(string clientTarget)
        {
            if (m_IsHoheAbbremsung101)
            {
                GALRAVIO.MVB.MVBPackage p;
                p = new GALRAVIO.MVB.MVBPackage();
                p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                p.ID = "lm";
                p.Source = "zsg";
                p.Target = "mfd";
                p.Data = GALRAVIO.MVB.LMType.HOHE_ANFORDERUNG_ABBREMSUNG;
                p.SpeicalRelayTarget = clientTarget;
                sendPackage(p);
            }
        }

        private int GetBRH()
        {
            // Averages the braked-weight values of the filled slots. For example, ET425 (142) in
            // slot 1 and VT611 (217) in slot 2 give (142 + 217) / 2 = 179.5, truncated to 179. A
            // filled slot whose type has no value counts as 0 but still adds to the divisor.
            return (int)(((float)GetBRH(m_trainTypeList[0]) * GetBRHWeight(m_trainTypeList[0]) + GetBRH(m_trainTypeList[1]) * GetBRHWeight(m_trainTypeList[1]) + GetBRH(m_trainTypeList[2]) * GetBRHWeight(m_trainTypeList[2]) + GetBRH(m_trainTypeList[3]) * GetBRHWeight(m_trainTypeList[3])) / (float)GetTfzCount());
        }

        private int GetTfzCount()
        {
            // Starts at 1 for the leading slot without checking it, then adds each further slot
            // that is filled. The result is at least 1, so GetBRH never divides by zero.
            int count = 1;
            if (m_trainTypeList[1] != DisplayType.Undefined)
            {
                count++;
            }
            if (m_trainTypeList[2] != DisplayType.Undefined)
            {
                count++;
            }
            if (m_trainTypeList[3] != DisplayType.Undefined)
            {
                count++;
            }
            return count;
        }

        private int GetBRHWeight(DisplayType type)
        {
            // Returns 1 for a filled slot and 0 for an empty one, so empty slots drop out of the
            // BRH sum.
            if (type != DisplayType.Undefined)
            {
                return 1;
            }
            return 0;
        }

        private int GetBRH(DisplayType type)
        {
            switch (type)
            {
                case DisplayType.ET423:
                case DisplayType.ET424:
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                    return 142;
                case DisplayType.ET422:
                case DisplayType.ET430:
                    return 135;
                case DisplayType.ET426:
                    return 127;
                case DisplayType.VT611:
                    return 217;
                case DisplayType.VT612:
                    return 211;
                default:
                    return 0;
            }
        }

        private int GetTrainBrakeMass(DisplayType type)
        {
            switch (type)
            {
                case DisplayType.VT611:
                    return 222;
                case DisplayType.VT612:
                    return 228;
                default:
                    return 0;
            }
        }

        private int GetTrainMass(DisplayType type)
        {
            switch (type)
            {
                case DisplayType.VT611:
                    return 102;
                case DisplayType.VT612:
                    return 108;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Zugkraftwerte aktualisieren und an das MFD senden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_timerUpdate500_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (m_timer500_Running) return;

            m_timer500_Running = true;
          
            // Actual forces are computed first, because several target values below fall back to
            // m_ZugkraftFahrzeug[0] at low speed or while braking.
            UpdateTractiveForceValues();
            UpdateAndSendTargetTractiveForceValues();

            m_timer500_Running = false;
        }

        private bool IsET42x
        {
            get
            {
                // True for the seven ET42x-family types. Several force paths branch on this.
                return (m_trainType == DisplayType.ET422 || m_trainType == DisplayType.ET423 || m_trainType == DisplayType.ET424 || m_trainType == DisplayType.ET425 || m_trainType == DisplayType.ET425_GPS || m_trainType == DisplayType.ET426 || m_trainType == DisplayType.ET430);
            }
        }

        /// <summary>
        /// Returns the neutral controller position for the type, read from configuration. In the
        /// target-force code, positions above it request traction and positions below it request
        /// braking. Types outside the ET42x family give 0.
        /// </summary>
        private int GetStepsET42x()
        {
            switch (m_trainType)
            {
                case DisplayType.ET422:
                case DisplayType.ET423:
                case DisplayType.ET430:
                    return m_conf.Steps423;
                case DisplayType.ET424:
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                case DisplayType.ET426:
                    return m_conf.Steps425;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maximum traction and brake force per vehicle, used for the ET42x target force. Other
        /// types give 0.
        /// </summary>
        private int GetVehicleTractionForceET42x()
        {
            switch (m_trainType)
            {
                case DisplayType.ET422:
                case DisplayType.ET423:
                case DisplayType.ET430:
                    return 144;
                case DisplayType.ET424:
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                    return 130;
                case DisplayType.ET426:
                    return 76;
                default:
                    return 0;
            }
        }

        private int GetVehicleBrakeForceET42x()
        {
            switch (m_trainType)
            {
                case DisplayType.ET422:
                case DisplayType.ET423:
                case DisplayType.ET430:
                    return 160;
                case DisplayType.ET424:
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                    return 130;
                case DisplayType.ET426:
                    return 70;
                default:
                    return 0;
            }
        }


        /// <summary>
        /// Fills the actual axle and vehicle force arrays from DataCore, using formulas that depend
        /// on the protocol mode and the type, then sends all six axles.
        /// </summary>
        private void UpdateTractiveForceValues()
        {
            // In SuperNetwork.ZUSI3 mode, the per-axle force is used directly and the brake
            // smoothing state is reset.
            if (SuperNetwork.ZUSI3)
            {
                negativeForceSmoothValue = 0;
                // Divided by 1000, so 60000 becomes 60.
                float axisF = this.DataCore.Zugkraft_pro_Achse / 1000;
                if (m_trainType == DisplayType.Stwg_D_218)
                {
                    // For example, Fahrstufe 7.6 rounds to 8, which gives 8 * 20 / 4 = 40 per
                    // axle.
                    axisF = (int)Math.Round(this.DataCore.Fahrstufe) * 20 / 4f;
                }
                else if (m_trainType == DisplayType.VT611 || m_trainType == DisplayType.VT612)
                {
                    if (this.DataCore.Zugkraft_gesammt < 0)
                    {
                        // For example, a total of -68000 gives -68000 / 17000 / 4 = -1 per axle.
                        axisF = (int)Math.Round(this.DataCore.Zugkraft_gesammt) / 17000f / 4f;
                    }
                    else
                    {
                        // For example, Fahrstufe 12 gives 12 / 30 / 4 = 0.1 per axle.
                        axisF = (int)Math.Round(this.DataCore.Fahrstufe) / 30f / 4f;
                    }
                }

                // Loops to the larger of the axle count and the unit count, so both arrays are
                // filled in one pass. Slots beyond the counts keep their earlier values.
                for (int i = 0; i < Math.Max(m_AnzahlDerAchsen, m_multipleUnits); i++)
                {
                    if (i < m_AnzahlDerAchsen)
                    {
                        m_ZugkraftAchse[i] = axisF;
                    }
                    if (i < m_multipleUnits)
                    {
                        // Each vehicle gets the axle force times the axle count, for example 0.1 *
                        // 4 = 0.4.
                        m_ZugkraftFahrzeug[i] = axisF * m_AnzahlDerAchsen;
                    }
                }
            }
            else
            {
                // Outside ZUSI3 mode, a positive total force is split into traction values.
                if (this.DataCore.Zugkraft_gesammt > 0)
                {
                    negativeForceSmoothValue = 0;
                    bool isSet = false;
                    float divisor = 1;
                    // Default split: each axle gets the total divided by the axle count and the
                    // divisor, and each vehicle gets the total. For example, a total of 240 with 4
                    // axles gives 60 per axle and 240 per vehicle.
                    float propForceValue = this.DataCore.Zugkraft_gesammt;
                    if (m_trainType == DisplayType.Stwg_D_218)
                    {
                        // Stwg_D_218 replaces the total with Fahrstufe * 20 and then uses the
                        // default split.
                        propForceValue = this.DataCore.Fahrstufe * 20;
                    }
                    else if (m_trainType == DisplayType.VT611 || m_trainType == DisplayType.VT612)
                    {
                        // VT611 and VT612 write Fahrstufe / 20 to both axle and vehicle for the
                        // first m_multipleUnits slots only, and skip the default split.
                        propForceValue = this.DataCore.Fahrstufe / 20;
                        isSet = true;
                        for (int i = 0; i < m_multipleUnits; i++)
                        {
                            m_ZugkraftAchse[i] = propForceValue;
                            m_ZugkraftFahrzeug[i] = propForceValue;
                        }
                    }
                    else if (IsET42x)
                    {
                        if (m_trainType == DisplayType.ET426)
                        {
                            // ET426 leader: four times the per-axle value, halved again per axle.
                            // For example, a per-axle value of 30 with 4 axles gives 120, so each
                            // axle gets 120 / 4 / 2 = 15. Vehicle 1 and other ET426 slots get 120,
                            // and any other type gets 240.
                            propForceValue = this.DataCore.Zugkraft_pro_Achse * 4;
                            divisor = 2;
                            isSet = true;
                            for (int i = 0; i < Math.Max(m_AnzahlDerAchsen, m_multipleUnits); i++)
                            {
                                if (i < m_AnzahlDerAchsen)
                                {
                                    m_ZugkraftAchse[i] = (propForceValue / m_AnzahlDerAchsen) / divisor;
                                }
                                if (i < m_multipleUnits)
                                {
                                    m_ZugkraftFahrzeug[i] = propForceValue * ((i == 0 || m_trainTypeList[i] == DisplayType.ET426) ? 1 : 2);
                                }
                            }
                        }
                        else
                        {
                            // Other ET42x leader: eight times the per-axle value, halved per axle.
                            // For example, a per-axle value of 30 with 4 axles gives 240, so each
                            // axle gets 30. An ET426 slot gets 120 and every other slot gets 240.
                            propForceValue = this.DataCore.Zugkraft_pro_Achse * 8;
                            divisor = 2;
                            isSet = true;
                            for (int i = 0; i < Math.Max(m_AnzahlDerAchsen, m_multipleUnits); i++)
                            {
                                if (i < m_AnzahlDerAchsen)
                                {
                                    m_ZugkraftAchse[i] = (propForceValue / m_AnzahlDerAchsen) / divisor;
                                }
                                if (i < m_multipleUnits)
                                {
                                    m_ZugkraftFahrzeug[i] = propForceValue * ((m_trainTypeList[i] == DisplayType.ET426) ? 0.5f : 1);
                                }
                            }
                        }
                    }

                    // isSet marks that a type branch has already filled the arrays. The default
                    // split runs only when no branch did.
                    if (!isSet)
                    {
                        for (int i = 0; i < Math.Max(m_AnzahlDerAchsen, m_multipleUnits); i++)
                        {
                            if (i < m_AnzahlDerAchsen)
                            {
                                m_ZugkraftAchse[i] = (propForceValue / m_AnzahlDerAchsen) / divisor;
                            }
                            if (i < m_multipleUnits)
                            {
                                m_ZugkraftFahrzeug[i] = propForceValue;
                            }
                        }
                    }
                }
                else if (this.DataCore.Zugkraft_gesammt < 0 || (IsET42x && this.DataCore.C_Druck > 0))
                {
                    // Brake branch. It runs for a negative total, and also for an ET42x with
                    // C_Druck above 0 even when the total is zero, because this test comes before
                    // the zero check. The raw value is rate-limited by getSmoothedForce first.
                    float sensorValue = getSmoothedForce(this.DataCore.Zugkraft_gesammt);
                    // The cap is the speed-limited force carrying the sign of the smoothed value,
                    // so a smoothed value of 0 gives a cap of 0.
                    float fmax = GetMaxZugkraft(m_Leistung, m_ZugkraftFahren, this.DataCore.Geschwindigkeit) * Math.Sign(sensorValue);

                    if (m_trainType == DisplayType.ET426)
                    {
                        fmax = GetMaxZugkraft(m_Leistung / 2f, m_ZugkraftFahren, this.DataCore.Geschwindigkeit) * Math.Sign(sensorValue);
                    }


                    // Together with the next step, this clamps the magnitude to the cap. For
                    // example, at 100 km/h with m_Leistung 6400 and m_ZugkraftFahren 300, the cap
                    // is -230.4: a smoothed -200 stays -200, and a smoothed -260 becomes -230.4.
                    float electricBrake = Math.Min(fmax, sensorValue);

                    if (fmax < 0)
                    {
                        electricBrake = Math.Max(fmax, sensorValue);
                    }

                    if (m_trainType == DisplayType.Stwg_D_218)
                    {
                        // Type-specific overrides replace the clamped value. Stwg_D_218 takes it
                        // from the E-brake switch, so a switch value of 7 gives -150.
                        electricBrake = -this.DataCore.Schalter_E_Bremse / 7 * 150;
                    }
                    else if (IsET42x)
                    {
                        // ET42x doubles the smoothed value and then clamps it against the cap.
                        electricBrake = Math.Max(fmax, sensorValue * 2);
                    }
                    else if (m_trainType == DisplayType.VT611 || m_trainType == DisplayType.VT612)
                    {
                        electricBrake = -this.DataCore.Schalter_E_Bremse / 6;
                        // VT611 and VT612 also set the shared static axle count to 1. It stays 1
                        // for later ticks and for every other branch that divides by it.
                        m_AnzahlDerAchsen = 1;
                    }


                    for (int i = 0; i < Math.Max(m_AnzahlDerAchsen, m_multipleUnits); i++)
                    {
                        float f = electricBrake;

                        // ET426 split force judgement
                        if (m_trainTypeList[0] == DisplayType.ET426 && i != 0 && m_trainTypeList[i] != DisplayType.ET426) // first unit If mixed train
                        {
                            // For example, a leader value of -50 becomes -100 for a non-ET426 unit
                            // in slot 2.
                            f *= 2;
                        }
                        else if (m_trainTypeList[0] != DisplayType.ET426 && m_trainTypeList[i] == DisplayType.ET426 && i != 0) // this unit is an ET426 in a mixed train
                        {
                            // For example, -50 becomes -25 for an ET426 in a further slot of a
                            // train led by another type.
                            f /= 2;
                        }

                        // Add pneumatic force for et42x:
                        if (IsET42x && this.DataCore.HLL < 3 && this.DataCore.C_Druck > 0)
                        {
                            // When HLL is below 3 and C_Druck is above 0, a pneumatic share is
                            // added: C_Druck divided by 3.49, times the maximum for that slot's
                            // type. For example, C_Druck 1.745 on an ET425 slot subtracts 0.5 * 99
                            // = 49.5.
                            f -= (this.DataCore.C_Druck / (3.3f + 0.19f)) * GetET42xMaxPneumaticForce(m_trainTypeList[i]);
                        }

                        if (i < m_multipleUnits)
                        {
                            m_ZugkraftFahrzeug[i] = f;
                        }
                        if (i < m_AnzahlDerAchsen)
                        {
                            // Each axle gets the slot's value divided by the axle count. When
                            // there are more units than axles, only the first axles are written.
                            m_ZugkraftAchse[i] = f / m_AnzahlDerAchsen;
                        }
                    }
                }
                else if (this.DataCore.Zugkraft_gesammt == 0)
                {
                    // A zero total clears all six axle values, all four vehicle values and the
                    // smoothing state.
                    negativeForceSmoothValue = 0;
                    m_ZugkraftAchse[0] = 0;
                    m_ZugkraftAchse[1] = 0;
                    m_ZugkraftAchse[2] = 0;
                    m_ZugkraftAchse[3] = 0;
                    m_ZugkraftAchse[4] = 0;
                    m_ZugkraftAchse[5] = 0;

                    m_ZugkraftFahrzeug[0] = 0;
                    m_ZugkraftFahrzeug[1] = 0;
                    m_ZugkraftFahrzeug[2] = 0;
                    m_ZugkraftFahrzeug[3] = 0;
                }
            }

            // All six axles are sent on every tick, and the cache in sendUpdate holds back
            // unchanged ones.
            SendTractiveForceValues(0);
            SendTractiveForceValues(1);
            SendTractiveForceValues(2);
            SendTractiveForceValues(3);
            SendTractiveForceValues(4);
            SendTractiveForceValues(5);
        }

        /// <summary>
        /// Computes the requested force and sends it per axle, always under six names, and per
        /// vehicle.
        /// </summary>
        private void UpdateAndSendTargetTractiveForceValues()
        {
            if (SuperNetwork.ZUSI3)
            {
                // At standstill, a negative target is shown as zero instead of as a brake request.
                if ((int)this.DataCore.Geschwindigkeit == 0 && this.DataCore.ZugkraftSoll_Fahrzeug < 0)
                {
                    sendUpdate(0, 6, "target_tractive_force_axis");
                    sendUpdate(0, m_multipleUnits, "target_tractive_force_vehicle");
                }
                else if (m_trainType == DisplayType.Stwg_D_218)
                {
                    // For example, Fahrstufe 3 gives 3 * 20 / 4 = 15 per axle, and 15 times the
                    // axle count per vehicle.
                    float divTemp = (int)Math.Round(this.DataCore.Fahrstufe) * 20 / 4f;
                    sendUpdate(divTemp, 6, "target_tractive_force_axis");
                    sendUpdate(divTemp * m_AnzahlDerAchsen, m_multipleUnits, "target_tractive_force_vehicle");

                }
                else
                {
                    // Targets are divided by 1000 and capped at 75 per axle and 300 per vehicle.
                    // Math.Min caps only from above, so negative targets pass unchanged.
                    sendUpdate(Math.Min(75,this.DataCore.ZugkraftSoll_Achse / 1000), 6, "target_tractive_force_axis");
                    sendUpdate(Math.Min(300,this.DataCore.ZugkraftSoll_Fahrzeug / 1000), m_multipleUnits, "target_tractive_force_vehicle");
                }
            }
            else
            {
                if (IsET42x)
                {
                    int steps = GetStepsET42x();

                    // steps is both the neutral position and the divisor, so lever travel above or
                    // below neutral is scaled against the same number of positions.
                    int divTemp = steps;

                    // Speed-limited cap. An ET426 leader uses half the power.
                    float F_max = GetMaxZugkraft(m_Leistung, m_ZugkraftFahren, this.DataCore.Geschwindigkeit);

                    if (m_trainType == DisplayType.ET426)
                    {
                        F_max = GetMaxZugkraft(m_Leistung / 2f, m_ZugkraftFahren, this.DataCore.Geschwindigkeit);
                    }

                    int traction = GetVehicleTractionForceET42x();
                    int brake = GetVehicleBrakeForceET42x();

                    // Traction above neutral is the fraction of positions above neutral times the
                    // smaller of the type's traction force and the cap. It is never above the cap.
                    float force = Math.Min(F_max, ((this.DataCore.Schalter_Fahrstufen - steps) / divTemp) * Math.Min(traction, F_max));

                    if (this.DataCore.Schalter_Fahrstufen < steps)
                    {
                        // Below neutral, the brake fraction times the type's brake force is
                        // limited to 150 and to the cap, and sent as a negative value.
                        force = -Math.Min(F_max, Math.Min((((steps - this.DataCore.Schalter_Fahrstufen) / steps)) * brake, 150));
                    }

                    // Braking below 10 km/h shows the actual vehicle force instead of the computed
                    // target.
                    if (this.DataCore.Geschwindigkeit < 10 && this.DataCore.Zugkraft_gesammt < 0)
                    {
                        force = m_ZugkraftFahrzeug[0];
                    }

                    // At standstill the target is never negative.
                    if (this.DataCore.Geschwindigkeit == 0)
                    {
                        force = Math.Max(force, 0);
                    }

                    // The axle value is the force divided by 8, sent under all six axle names.
                    sendUpdate(force / 8, 6, "target_tractive_force_axis");
                    // Vehicle scaling mirrors the actual-force path. With an ET426 leader, other
                    // types get double; with another leader, ET426 units get half. Empty slots get
                    // no update.
                    if (m_trainTypeList[0] == DisplayType.ET426) // If a mixed train
                    {
                        sendUpdate(force, "target_tractive_force_vehicle1");

                        if (m_trainTypeList[1] == DisplayType.ET426)
                        {
                            sendUpdate(force, "target_tractive_force_vehicle2");
                        }
                        else if (m_trainTypeList[1] != DisplayType.Undefined)
                        {
                            sendUpdate(2 * force, "target_tractive_force_vehicle2");
                        }

                        if (m_trainTypeList[2] == DisplayType.ET426)
                        {
                            sendUpdate(force, "target_tractive_force_vehicle3");
                        }
                        else if (m_trainTypeList[2] != DisplayType.Undefined)
                        {
                            sendUpdate(2 * force, "target_tractive_force_vehicle3");
                        }

                        if (m_trainTypeList[3] == DisplayType.ET426)
                        {
                            sendUpdate(force, "target_tractive_force_vehicle4");
                        }
                        else if (m_trainTypeList[3] != DisplayType.Undefined)
                        {
                            sendUpdate(2 * force, "target_tractive_force_vehicle4");
                        }

                    }
                    else
                    {
                        sendUpdate(force, "target_tractive_force_vehicle1");

                        if (m_trainTypeList[1] == DisplayType.ET426)
                        {
                            sendUpdate(force / 2, "target_tractive_force_vehicle2");
                        }
                        else if (m_trainTypeList[1] != DisplayType.Undefined)
                        {
                            sendUpdate(force, "target_tractive_force_vehicle2");
                        }

                        if (m_trainTypeList[2] == DisplayType.ET426)
                        {
                            sendUpdate(force / 2, "target_tractive_force_vehicle3");
                        }
                        else if (m_trainTypeList[2] != DisplayType.Undefined)
                        {
                            sendUpdate(force, "target_tractive_force_vehicle3");
                        }

                        if (m_trainTypeList[3] == DisplayType.ET426)
                        {
                            sendUpdate(force / 2, "target_tractive_force_vehicle4");
                        }
                        else if (m_trainTypeList[3] != DisplayType.Undefined)
                        {
                            sendUpdate(force, "target_tractive_force_vehicle4");
                        }
                    }
                }
                else
                {
                    if (m_trainType == DisplayType.ER20)
                    {
                        float F_max = GetMaxZugkraft(m_Leistung, m_ZugkraftFahren, this.DataCore.Geschwindigkeit);
                        // ER20 computes its cap from 1800 and 235, replacing the value just
                        // computed from the shared fields. At standstill, 1800 / 0 is infinite, so
                        // the cap is 235.
                        F_max = GetMaxZugkraft(1800, 235, this.DataCore.Geschwindigkeit);
                        // Positions above 6 scale over 25 steps of the cap. Below position 6 the
                        // actual force is shown.
                        float force = Math.Min(F_max, ((this.DataCore.Schalter_Fahrstufen - 6) / 25) * F_max);

                        if (this.DataCore.Schalter_Fahrstufen < 6)
                        {
                            force = m_ZugkraftFahrzeug[0];
                        }

                        if (this.DataCore.Geschwindigkeit < 5 && this.DataCore.Zugkraft_gesammt < 0)
                        {
                            force = m_ZugkraftFahrzeug[0];
                        }

                        if (this.DataCore.Geschwindigkeit == 0)
                        {
                            force = Math.Max(force, 0);
                        }

                        sendUpdate(force / 4, 6, "target_tractive_force_axis");
                        sendUpdate(force, m_multipleUnits, "target_tractive_force_vehicle");
                    }
                    else
                    {
                        // With the E-brake switch set while moving, the target is switch / 6 times
                        // m_ZugkraftBremsen, capped at 150 and sent as a negative value.
                        // Stwg_D_218 uses switch / 7 times 150, and below 5 km/h the actual force
                        // is shown.
                        if (this.DataCore.Schalter_E_Bremse > 0 && this.DataCore.Geschwindigkeit > 0)
                        {
                            float brakeFoce = -Math.Min(150, ((this.DataCore.Schalter_E_Bremse / 6) * ZSG.m_ZugkraftBremsen));


                            if (m_trainType == DisplayType.Stwg_D_218)
                            {
                                brakeFoce = -this.DataCore.Schalter_E_Bremse / 7 * 150;
                            }

                            if (this.DataCore.Geschwindigkeit < 5)
                            {
                                brakeFoce = m_ZugkraftFahrzeug[0];
                            }

                            sendUpdate(brakeFoce / m_AnzahlDerAchsen, 6, "target_tractive_force_axis");
                            sendUpdate(brakeFoce, m_multipleUnits, "target_tractive_force_vehicle");

                        }
                        else
                        {
                            // Otherwise the target is traction: controller position over 40 times
                            // m_ZugkraftFahren, capped by speed. Stwg_D_218 scales the position
                            // over 15 up to 300, and Stwg_E or an active AFB shows the actual
                            // force.
                            float F_max = GetMaxZugkraft(m_Leistung, m_ZugkraftFahren, this.DataCore.Geschwindigkeit);
                            float force = Math.Min(F_max, ((this.DataCore.Schalter_Fahrstufen / 40) * ZSG.m_ZugkraftFahren));

                            if (m_trainType == DisplayType.Stwg_D_218)
                            {
                                force = this.DataCore.Schalter_Fahrstufen / 15 * 300;
                            }
                            else if (m_trainType == DisplayType.Stwg_E || this.DataCore.Schalter_AFB)
                            {
                                force = m_ZugkraftFahrzeug[0];
                            }

                            sendUpdate(force / m_AnzahlDerAchsen, 6, "target_tractive_force_axis");
                            sendUpdate(force, m_multipleUnits, "target_tractive_force_vehicle");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maximum pneumatic force per type, scaled by C_Druck in the brake branch. Types outside
        /// the ET42x family give 0.
        /// </summary>
        private float GetET42xMaxPneumaticForce(DisplayType type)
        {
            switch (type)
            {
                case DisplayType.ET422:
                case DisplayType.ET430:
                    return 147;
                case DisplayType.ET423:
                case DisplayType.ET424:
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                    return 99;
                case DisplayType.ET426:
                    return 65;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Sends one named value to the MFD only when it differs from the last value sent under
        /// that name. The cache check and write run under DATA_CACHE_LOCK, and the send happens
        /// after the lock is released.
        /// </summary>
        private void sendUpdate(float value, string name)
        {
            lock (DATA_CACHE_LOCK)
            {
                // Uses exact float equality, so any change, however small, is sent.
                if (dataCache.ContainsKey(name) && dataCache[name] == value)
                {
                    return;
                }
                dataCache[name] = value;
            }

            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.ID = name;
            p.Source = "zsg";
            p.Target = "mfd";
            p.Data = value;
            sendPackage(p);
        }

        /// <summary>
        /// Last value sent per name, for example tractive_force_axis1 or
        /// target_tractive_force_vehicle2.
        /// </summary>
        private Dictionary<string, float> dataCache = new Dictionary<string, float>();

        /// <summary>
        /// Removes every cached name that contains tractive_force_, which includes the target
        /// names, so all of them are resent on the next tick.
        /// </summary>
        private void ClearTractiveForceDataCache()
        {
            List<string> delete = new List<string>();

            // Keys are collected first because a Dictionary cannot be changed while it is being
            // enumerated.
            foreach (string key in dataCache.Keys)
            {
                if (key.Contains("tractive_force_"))
                {
                    delete.Add(key);
                }
            }
            lock (DATA_CACHE_LOCK)
            {
                foreach (string key in delete)
                {
                    dataCache.Remove(key);
                }
            }
            delete.Clear();
        }

        /// <summary>
        /// Sends the same value under name1 up to name plus length. For example, length 6 covers
        /// axles 1 to 6.
        /// </summary>
        private void sendUpdate(float value, int length, string name)
        {
            for (int i = 0; i < length; i++)
            {
                sendUpdate(value, name + (i + 1));
            }
        }

        /// <summary>
        /// Sends each array element under name plus its 1-based index.
        /// </summary>
        private void sendUpdate(float[] array, string name)
        {
            for (int i = 0; i < array.Length; i++)
            {
                sendUpdate(array[i], name + (i + 1));
            }
        }

        /// <summary>
        /// Rate limiter: moves the stored value toward the input by at most 10 per call, and jumps
        /// to the input once it is within 3. For example, going from 0 to -25 gives -10, then -20,
        /// then -25.
        /// </summary>
        private float getSmoothedForce(float orgValue)
        {
            if (Math.Abs(negativeForceSmoothValue - (orgValue)) < 3)
            {
                negativeForceSmoothValue = (orgValue);
            }
            else
            {
                negativeForceSmoothValue += (float)(Math.Min(10, Math.Abs(negativeForceSmoothValue - (orgValue))) * Math.Sign((orgValue) - negativeForceSmoothValue));
            }

            return negativeForceSmoothValue;
        }

        #region Register Data Client
        /// <summary>
        /// Adds the client to the list for the key, creating the list on first use. Registering
        /// twice adds the client twice, so it receives each answer twice.
        /// </summary>
        private void RegisterDataClient(string client, string data)
        {
            lock (REGISTERED_DATA_LOCK)
            {
                if (registerdData.ContainsKey(data))
                {
                    List<string> l = registerdData[data];
                    l.Add(client);
                }
                else
                {
                    List<string> l = new List<string>();
                    l.Add(client);
                    registerdData.Add(data, l);
                }
            }

            
        }

        /// <summary>
        /// Removes one occurrence of the client from that key only. The list stays under its key
        /// even when it becomes empty.
        /// </summary>
        private void DeRegisterDataClient(string client, string data)
        {
            lock (REGISTERED_DATA_LOCK)
            {
                List<string> toRemove = new List<string>();
                if (registerdData.ContainsKey(data))
                {
                    List<string> l = registerdData[data];
                    l.Remove(client);
                }
                foreach (string k in toRemove)
                {
                    registerdData.Remove(k);
                }
            }
        }

        /// <summary>
        /// Removes one occurrence of the client from every key, and deletes keys whose list becomes
        /// empty. Deletions are collected first because the dictionary is being enumerated.
        /// </summary>
        private void DeRegisterDataClient(string client)
        {
            lock (REGISTERED_DATA_LOCK)
            {
                List<string> toRemove = new List<string>();
                foreach (string k in registerdData.Keys)
                {
                    List<string> l = registerdData[k];
                    l.Remove(client);
                    if (l.Count == 0)
                    {
                        toRemove.Add(k);
                    }
                }
                foreach (string k in toRemove)
                {
                    registerdData.Remove(k);
                }
            }
        }

        /// <summary>
        /// Sends each registered key's current value to each client, using the key as the ID. The
        /// lock is held while sending.
        /// </summary>
        private void UpdateRegisterdData()
        {
            lock (REGISTERED_DATA_LOCK)
            {
                foreach (string s in registerdData.Keys)
                {
                    List<string> l = registerdData[s];
                    foreach (string t in l)
                    {
                        // A key without a value gives null, and nothing is sent for it.
                        string sendValue = GetRegisteredData(s);
                        if (sendValue != null)
                        {
                            SendRequestAnswer(t, s, sendValue);
                        }
                    }
                }
            }
        }

        private string GetRegisteredData(string request)
        {
            switch (request)
            {
                case "AFB":
                    return this.DataCore.Schalter_AFB.ToString();
                case "BREMSSTELLUNG":
                    return this.DataCore.BremsstellungEnum.ToString();
                case "HAUPTSCHALTER":
                    // Sends the negation of LM_Hauptschalter.
                    return (!this.DataCore.LM_Hauptschalter).ToString();
                case "STROMABNEHMER_OBEN":
                    // Always answers True.
                    return true.ToString();
            }

            return null;
        }
        #endregion Register Data Client

        /// <summary>
        /// 1000 ms Update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_timerUpdate1000_Elapsed(object sender, ElapsedEventArgs e)
        {
            if(m_timer1000_Running) return;

            m_timer1000_Running = true;
            
            // Sets the interval on every tick. Only the first tick differs, having waited 3000 ms.
            m_timerUpdate1000.Interval = 1000;

         

            updateStoerung();

            UpdateRegisterdData();

            /* Status Message */
            {
                // A status line is sent only when it differs from the last text this handler sent.
                // GetStatusText2 runs on every tick and can send NBÜ lamp messages itself.
                string status = GetStatusText();
                string status2 = GetStatusText2();
                if (status != this.currentStatus)
                {
                    this.currentStatus = status;
                    SendStatus(status, false);
                }

                if (status2 != this.currentStatus2)
                {
                    this.currentStatus2 = status2;
                    SendStatus(status2, true);
                }
            }

            /* Bremsen-Hinweistonanzeige */
            if(this.DataCore.BremsstellungEnum == BREMSSTELLUNG.RANGIERBREMSEINSTELLUNG || this.DataCore.BremsstellungEnum == BREMSSTELLUNG.SCHNELLBREMSEINSTELLUNG)
            {
                // The high-deceleration lamp applies only in the two listed brake settings, and
                // only for DisplayType value 0, BR101_MET and BR101_ETCS. Every other case
                // switches it off.
                switch(m_trainType)
                {
                    case 0:
                    case DisplayType.BR101_MET:
                    case DisplayType.BR101_ETCS:
                        // Hysteresis: the lamp goes off at 160 km/h or more and on at 130 or less.
                        // In between, for example at 145, it keeps its state.
                        if(m_IsHoheAbbremsung101 && this.DataCore.Geschwindigkeit >= 160)
                        {
                            m_IsHoheAbbremsung101 = false;
                            GALRAVIO.MVB.MVBPackage p;
                            p = new GALRAVIO.MVB.MVBPackage();
                            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                            p.ID = "-lm";
                            p.Source = "zsg";
                            p.Target = "mfd";
                            p.Data = GALRAVIO.MVB.LMType.HOHE_ANFORDERUNG_ABBREMSUNG;
                            sendPackage(p);
                        }
                        else if(!m_IsHoheAbbremsung101 && this.DataCore.Geschwindigkeit <= 130)
                        {
                            m_IsHoheAbbremsung101 = true;
                            GALRAVIO.MVB.MVBPackage p;
                            p = new GALRAVIO.MVB.MVBPackage();
                            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                            p.ID = "lm";
                            p.Source = "zsg";
                            p.Target = "mfd";
                            p.Data =GALRAVIO.MVB.LMType.HOHE_ANFORDERUNG_ABBREMSUNG;
                            sendPackage(p);
                        }
                        break;
                    default:
                        if(m_IsHoheAbbremsung101)
                        {
                            m_IsHoheAbbremsung101 = false;
                            GALRAVIO.MVB.MVBPackage p;
                            p = new GALRAVIO.MVB.MVBPackage();
                            p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                            p.ID = "-lm";
                            p.Source = "zsg";
                            p.Target = "mfd";
                            p.Data = GALRAVIO.MVB.LMType.HOHE_ANFORDERUNG_ABBREMSUNG;
                            sendPackage(p);
                        }
                        break;
                }
            }
            else
            {
                if (m_IsHoheAbbremsung101)
                {
                    m_IsHoheAbbremsung101 = false;
                    GALRAVIO.MVB.MVBPackage p;
                    p = new GALRAVIO.MVB.MVBPackage();
                    p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                    p.ID = "-lm";
                    p.Source = "zsg";
                    p.Target = "mfd";
                    p.Data = GALRAVIO.MVB.LMType.HOHE_ANFORDERUNG_ABBREMSUNG;
                    sendPackage(p);
                }
            }

            // Slip and slide texts are sent on edges only: once when the flag rises, and once as a
            // removal when it falls.
            if(this.DataCore.LM_Schleudern && !m_schleudern)
            {
                m_schleudern = true;
                GALRAVIO.MVB.MVBPackage msg;
                msg = new GALRAVIO.MVB.MVBPackage();
                msg.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                msg.ID = "textmessage";
                msg.Source = "zsg";
                msg.Target = "mfd";
                msg.Data = GALRAVIO.MVB.TextType.Schleudern;
                sendPackage(msg);
            }
            else if(!this.DataCore.LM_Schleudern && m_schleudern)
            {
                m_schleudern = false;
                GALRAVIO.MVB.MVBPackage msg;
                msg = new GALRAVIO.MVB.MVBPackage();
                msg.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                msg.ID = "-textmessage";
                msg.Source = "zsg";
                msg.Target = "mfd";
                msg.Data = GALRAVIO.MVB.TextType.Schleudern;
                sendPackage(msg);
            }

            if(this.DataCore.LM_Gleiten && !m_gleiten)
            {
                m_gleiten = true;
                GALRAVIO.MVB.MVBPackage msg;
                msg = new GALRAVIO.MVB.MVBPackage();
                msg.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                msg.ID = "textmessage";
                msg.Source = "zsg";
                msg.Target = "mfd";
                msg.Data = GALRAVIO.MVB.TextType.Gleiten;
                sendPackage(msg);
            }
            else if(!this.DataCore.LM_Gleiten && m_gleiten)
            {
                m_gleiten = false;
                GALRAVIO.MVB.MVBPackage msg;
                msg = new GALRAVIO.MVB.MVBPackage();
                msg.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                msg.ID = "-textmessage";
                msg.Source = "zsg";
                msg.Target = "mfd";
                msg.Data = GALRAVIO.MVB.TextType.Gleiten;
                sendPackage(msg);
            }

            m_timer1000_Running = false;
        }

        /// <summary>
        /// Speed-limited force: power divided by speed in m/s, capped at force. For example, 6400,
        /// 300 and 100 km/h give 6400 / 27.78 = 230.4. At speed 0 the division gives infinity, so
        /// the result is 300; only 0 / 0 gives NaN, which returns force.
        /// </summary>
        public static float GetMaxZugkraft(float power, float force, float speed)
        {
            float PowerInput1 = power;
            float ForceInput1 = force;

            float P1 = PowerInput1 / (speed / 3.6f);
            if (float.IsNaN(P1))
            {
                return ForceInput1;
            }
            return Math.Min(P1, ForceInput1);
        }

        #region Status

        private void SendConnectedStatus(bool connected)
        {
            MVBPackage p;
            p = new MVBPackage();
            p.Type = MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.ID = "connected";
            p.Source = "zsg";
            p.Target = "mfd";
            p.Data = connected;
            sendPackage(p);
        }

        /// <summary>
        /// Shows the status now and clears it after ttl milliseconds on a separate thread.
        /// </summary>
        private void SendStatus(string status, int ttl, bool isStatus2)
        {
            SendStatus(status, isStatus2);
            
            // A pending clear thread for the same line is aborted first, so only the latest ttl
            // counts.
            Thread t = isStatus2 ? status2Thread : statusThread;
            if (t != null)
            {
                try
                {
                    t.Abort();
                }
                catch (Exception) { }
                t = null;
            }
            t = new Thread(delegate(object obj)
                {
                    Thread.Sleep(ttl);
                    // The clear is unconditional, so any text set on that line in the meantime is
                    // removed too.
                    SendStatus(null, isStatus2);
                });
            if (isStatus2)
            {
                status2Thread = t;
            }
            else
            {
                statusThread = t;
            }
            t.Start();
        }

        private void SendStatus(string status, bool isStatus2)
        {
            if (isStatus2)
            {
                m_status2 = status;
            }
            else
            {
                m_status = status;
            }
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            if (isStatus2)
            {
                p.ID = "status2";
            }
            else
            {
                p.ID = "status";
            }
            p.Source = "zsg";
            p.Target = "mfd";
            p.Data = status;
            sendPackage(p);
        }

        /// <summary>
        /// Texts last sent for each line. REMOVE_STATUS and REMOVE_STATUS2 compare against these.
        /// </summary>
        private string m_status;
        private string m_status2;
        private Thread statusThread;
        private Thread status2Thread;

        /// <summary>
        /// Calculate any message in the interface of driver status window.
        /// </summary>
        /// <returns></returns>
        private string getStatusTextTraxx()
        {
            // Check error messages:
            String status = "";
            // Checks run in priority order and the first match wins: faults, connection, HLL or
            // brake valve, StromabnehmerGehoben, HBL, and then the information texts. An empty
            // string means there is nothing to show.
            if (this.m_stoerungsmanager.Stoerungen.Count > 1)
            {
                status = "Bitte quittieren";
            }
            else if (!this.IsConnectedToTCP)
            {
                status = "TCP-Verbindung herstellen";
            }
            else if (this.DataCore.HLL < 3.3f || this.DataCore.Schalter_Führerbremsventil > 8)
            {
                status = "Zwangsbremsung";
            }
            else if (!this.DataCore.StromabnehmerGehoben && this.DataCore.Spannung > 0)
            {
                status = "SA heben";
            }
            else if (this.DataCore.LM_Hauptschalter && this.DataCore.HBL < 5.0f)
            {
                status = "!Druckluft HS zu gering";
            }
            // Check for information messages:
            else
            {
                // Start shutout detection: 
                if (this.m_trainType != DisplayType.Stwg_E && this.m_trainType != DisplayType.Stwg_D_218 && this.DataCore.Schalter_Fahrstufen > 0
                    && ((
                        //General Traktion:
                    this.DataCore.Schalter_E_Bremse <= 0
                    && this.DataCore.Zugkraft_pro_Achse <= 0 && !this.DataCore.Schalter_AFB
                        ) || this.DataCore.LM_Hauptschalter))
                {
                    // Fires when the controller is above zero while traction is asked for with no
                    // E-brake, no per-axle force and no AFB, or while LM_Hauptschalter is set.
                    // Stwg_E and Stwg_D_218 are excluded.
                    status = "!Fahrschalter in Null bringen";
                }
                else
                {
                    if (this.DataCore.LM_Hauptschalter && this.DataCore.Spannung >= 13)
                    {
                        status = "Hauptschalter einschalten";
                    }
                    else
                    {
                        // Check AFB
                        if (this.DataCore.Schalter_AFB)
                        {
                            // With AFB active, a direction other than the one checked here returns
                            // the AFB text at once.
                            if ((!SuperNetwork.ZUSI3 && this.DataCore.Schalter_Fahrtrichtung != 0) || (SuperNetwork.ZUSI3 && this.DataCore.Fahrtrichtung != Fahrtrichtung.VOR))
                            {
                                status = "AFB: Fahrtrichtung V wählen";
                                return status;
                            }
                        }

                        if ((!SuperNetwork.ZUSI3 && this.DataCore.Schalter_Fahrtrichtung != 0) || (SuperNetwork.ZUSI3 && (this.DataCore.Fahrtrichtung != Fahrtrichtung.VOR && this.DataCore.Fahrtrichtung != Fahrtrichtung.ZURUECK)))
                        {
                            // DisplayType value 0 and the two BR101 variants use different
                            // wording.
                            if (this.m_trainType == 0 || this.m_trainType == DisplayType.BR101_MET || this.m_trainType == DisplayType.BR101_ETCS)
                            {
                                status = "Keine Fahrtrichtung gewählt";
                            }
                            else
                            {
                                status = "Fahrtrichtung wählen";
                            }
                        }
                        else if (this.DataCore.Schalter_Zusatzbremse < 2 && this.DataCore.C_Druck < 0.5f && !SuperNetwork.ZUSI3)
                        {
                            if (this.m_trainType == 0 || this.m_trainType == DisplayType.BR101_MET || this.m_trainType == DisplayType.BR101_ETCS)
                            {
                                status = "FspBr angelegt";
                            }
                            else
                            {
                                status = "FspBr lösen";
                            }
                        }
                        else if (this.DataCore.Schalter_Fahrstufen > 0 && this.DataCore.Schalter_Führerbremsventil > 1)
                        {
                            status = "Fbrv nicht in Stellung F";
                        }
                        else
                        {
                            // A traction lock or open doors shows a text only with the TAV door
                            // system, and that text returns at once.
                            if (this.m_traktionsSperre || tuerenOffen(this.DataCore.TuerZustand))
                            {
                                if (m_tuerSchliessSystem == TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_TAV)
                                {
                                    status = "Traktionssperre";
                                    return status;
                                }
                            }

                            // Otherwise, this last check can still set a text while moving.
                            if (this.DataCore.Geschwindigkeit > 0 && this.DataCore.Schalter_Zusatzbremse < 2 && !SuperNetwork.ZUSI3)
                            {
                                status = "dir. Bremse nicht in lösen";
                            }
                        }
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Follows the same priority scheme as the Traxx variant, with diesel start, main switch
        /// and StromabnehmerGehoben checks placed ahead of the information texts.
        /// </summary>
        private string getStatusTextStwg766()
        {
            // Check error messages:
            String status = "";
            if (this.m_stoerungsmanager.Stoerungen.Count > 1)
            {
                status = "Bitte quittieren";
            }
            else if (!this.IsConnectedToTCP)
            {
                status = "TCP-Verbindung herstellen";
            }
            else if (this.DataCore.HLL < 3.3f || this.DataCore.Schalter_Führerbremsventil > 8)
            {
                status = "Zwangsbremsung";
            }
            else if ((!SuperNetwork.ZUSI3 && this.DataCore.Schalter_Fahrtrichtung != 0) || (SuperNetwork.ZUSI3 && (this.DataCore.Fahrtrichtung != Fahrtrichtung.VOR && this.DataCore.Fahrtrichtung != Fahrtrichtung.ZURUECK)))
            {
                status = "Fahrtrichtung wählen";
            }
            else if (this.m_trainType == DisplayType.Stwg_D_218 && this.DataCore.Motordrehzahl < 1)
            {
                status = "Diesel starten";
            }
            else if (this.m_trainType != DisplayType.Stwg_D_218 && this.DataCore.LM_Hauptschalter && this.DataCore.Spannung >= 13f)
            {
                status = "HS einschalten";
            }
            else if (!this.DataCore.StromabnehmerGehoben)
            {
                status = "SA heben";
            }
            else if (this.DataCore.LM_Hauptschalter && this.DataCore.HBL < 5.0f)
            {
                status = "!Druckluft HS zu gering";
            }
            // Check for information messages:
            else
            {
                // Start shutout detection: 
                if (this.m_trainType != DisplayType.Stwg_E && this.m_trainType != DisplayType.Stwg_D_218 && this.DataCore.Schalter_Fahrstufen > 0
                    && ((
                        //General Traktion:
                    this.DataCore.Schalter_E_Bremse <= 0
                    && this.DataCore.Zugkraft_pro_Achse <= 0 && !this.DataCore.Schalter_AFB
                        ) || this.DataCore.LM_Hauptschalter))
                {
                    status = "!Fahrschalter \"0\" beachten";
                }
                else if (this.DataCore.Schalter_Zusatzbremse < 2 && this.DataCore.C_Druck < 0.5f && !SuperNetwork.ZUSI3)
                {
                    status = "FspBr lösen";
                }
                else if (this.DataCore.Schalter_Fahrstufen > 0 && this.DataCore.Schalter_Führerbremsventil > 1)
                {
                    status = "!BrSteller in \"F\" bringen";
                }
                else
                {
                    if (this.m_traktionsSperre || tuerenOffen(this.DataCore.TuerZustand))
                    {
                        if (m_tuerSchliessSystem == TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_TAV)
                        {
                            status = "Traktionssperre";
                            return status;
                        }
                    }

                    if (this.DataCore.Geschwindigkeit > 0 && this.DataCore.Schalter_Zusatzbremse < 2 && !SuperNetwork.ZUSI3)
                    {
                        status = "dir. Bremse nicht in lösen";
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Variant without a fault check. Its HLL threshold is 3.4 instead of 3.3.
        /// </summary>
        public string getStatusTextSiemens()
        {
            // Check error messages:
            String status = "";
            if (!this.IsConnectedToTCP)
            {
                status = "TCP-Verbindung herstellen";
            }
            else if (this.DataCore.HLL < 3.4f || this.DataCore.Schalter_Führerbremsventil > 8)
            {
                status = "Zwangsbremsung";
            }
            else if (!this.DataCore.StromabnehmerGehoben)
            {
                status = "SA heben";
            }
            else if (this.DataCore.LM_Hauptschalter && this.DataCore.HBL < 5.0f)
            {
                status = "Druckluft HS zu gering[gelb]";
            }
            // Check for information messages:
            else
            {
                    if (this.DataCore.LM_Hauptschalter && this.DataCore.Schalter_Fahrstufen > 0)
                    {
                        status = "Fahrschalt. in 0 bringen";
                    }
                    else if (this.DataCore.LM_Hauptschalter && this.DataCore.Spannung > 0)
                    {
                        status = "HS einschalten";
                    }
                    else if ((!SuperNetwork.ZUSI3 && this.DataCore.Schalter_Fahrtrichtung != 0) || (SuperNetwork.ZUSI3 && (this.DataCore.Fahrtrichtung != Fahrtrichtung.VOR && this.DataCore.Fahrtrichtung != Fahrtrichtung.ZURUECK)))
                    {
                        status = "Fahrtrichtung wählen";
                    }
                    else if (this.DataCore.Schalter_Zusatzbremse < 2 && this.DataCore.C_Druck < 0.5f && !SuperNetwork.ZUSI3)
                    {
                        status = "FspBr lösen";
                    }
                    else
                    {
                        if (this.m_traktionsSperre || tuerenOffen(this.DataCore.TuerZustand))
                        {
                            if (m_tuerSchliessSystem == TÜRSCHlIESSUNG.TÜRSCHLIESSUNG_TAV)
                            {
                                status = "Traktionssperre[gelb]";
                                return status;
                            }
                        }

                        if (this.DataCore.Geschwindigkeit > 0 && this.DataCore.Schalter_Zusatzbremse < 2 && !SuperNetwork.ZUSI3)
                        {
                            status = "dir. Bremse F1 nicht in lösen";
                        }
                    }
                
            }
            return status;
        }

        private string currentStatus = null;
        private string currentStatus2 = null;

        /// <summary>
        /// Picks the status text variant from the leading type. Types not listed get an empty line.
        /// </summary>
        public string GetStatusText()
        {
            switch (m_trainType)
            {
                case DisplayType.BR101:
                case DisplayType.BR101_MET:
                case DisplayType.BR101_ETCS:
                case DisplayType.BR145_146:
                case DisplayType.P160AC:
                case DisplayType.F140AC:
                case DisplayType.P160MS:
                case DisplayType.P160DE:
                    return getStatusTextTraxx();
                case DisplayType.Stwg_E_Three_Phase:
                case DisplayType.Stwg_E:
                case DisplayType.Stwg_D_218:
                    return getStatusTextStwg766();
                case DisplayType.ES64F:
                case DisplayType.ES64U2:
                case DisplayType.ES64U4:
                case DisplayType.ES64F4:
                case DisplayType.ER20:
                    return getStatusTextSiemens();
                default:
                    return "";
            }
        }

        /// <summary>
        /// Closing and FAHRGÄSTE_I_O count as open.
        /// </summary>
        private bool tuerenOffen(TÜREN type)
        {
            return type == TÜREN.AUF || type == TÜREN.FAHRGÄSTE_I_O || type == TÜREN.SCHLIESSEN;
        }

        /// <summary>
        /// ES64U4 is true only at standstill with the static flag set. All other types are true
        /// above 5 km/h when the flag is set or the type is ET42x.
        /// </summary>
        private bool isNBÜ
        {
            get
            {
                if (m_trainType == DisplayType.ES64U4)
                {
                    return this.DataCore.Geschwindigkeit == 0 && m_nbü_is_active;
                }
                return this.DataCore.Geschwindigkeit > 5 && (m_nbü_is_active || this.IsET42x);
            }
        
        }

        public int Brightness
        {
            get { return m_brightness; }
            // Clamped to the range 0 to 10, so 15 becomes 10 and -3 becomes 0.
            set { this.m_brightness = Math.Max(0, Math.Min(10, value)); }
        }

        /// <summary>
        /// Builds the second status line and, as a side effect, manages the NBÜ lamp. SIM marks a
        /// missing connection.
        /// </summary>
        public string GetStatusText2()
        {
            String status = "";

            if (!IsConnectedToTCP)
            {
                status = "SIM";
            }

            // Switches the lamp on once per activation, choosing its type by family. A BR401
            // leader sends the plain NBU lamp and also gets the NBÜ/ep text.
            if (isNBÜ && !m_localNBÜ)
            {
                GALRAVIO.MVB.LMType type = GALRAVIO.MVB.LMType.NBU;

                if (IsET42x)
                {
                    type = GALRAVIO.MVB.LMType.NBU_ET42x;
                }
                else if (this.m_trainType != DisplayType.BR401)
                {
                    type = GALRAVIO.MVB.LMType.NBU_BR101;
                }
                else
                {
                    status = "NBÜ/ep";
                }

                GALRAVIO.MVB.MVBPackage p;
                p = new GALRAVIO.MVB.MVBPackage();
                p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                p.ID = "lm";
                p.Source = "zsg";
                p.Target = "mfd";
                p.Data = type;
                sendPackage(p);

                m_localNBÜ = true;
            }
            else if ((!m_nbü_is_active && !IsET42x) || (!isNBÜ && m_localNBÜ))
            {
                // Sends a removal when NBÜ ends after being shown. It also sends one on every call
                // while the flag is off for a type outside the ET42x family, even if no lamp was
                // shown.
                GALRAVIO.MVB.LMType type;
                if (IsET42x)
                {
                    type = GALRAVIO.MVB.LMType.NBU_ET42x;
                }
                else if (this.m_trainType == DisplayType.BR401)
                {
                    type = GALRAVIO.MVB.LMType.NBU;
                }
                else
                {
                    type = GALRAVIO.MVB.LMType.NBU_BR101;
                }
                m_localNBÜ = false;
                GALRAVIO.MVB.MVBPackage p;
                p = new GALRAVIO.MVB.MVBPackage();
                p.Type = GALRAVIO.MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
                p.ID = "-lm";
                p.Source = "zsg";
                p.Target = "mfd";
                p.Data = type;
                sendPackage(p);
            }

            return status;
        }

        /// <summary>
        /// Answer to a registered data request, sent to the client with the data key as the ID.
        /// </summary>
        private void SendRequestAnswer(string target, string id, object data)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.ID = id;
            p.Source = "zsg";
            p.Target = target;
            p.Data = data;
            sendPackage(p);
        }

        #endregion Status

        /// <summary>
        /// Drops the package when there is no bus. Direct m_mvb.TransferPackage calls elsewhere do
        /// not have this check.
        /// </summary>
        private void sendPackage(MVB.MVBPackage package)
        {
            if (this.m_mvb != null)
            {
                this.m_mvb.TransferPackage(package);
            }
        }

        /// <summary>
        /// Adds the energy for the interval: the sum of the four vehicle force magnitudes, times
        /// speed in m/s, times hours. For example, forces of 100 and 100 at 36 km/h for 1000 ms
        /// give 200 * 10 / 3600 = 0.556.
        /// </summary>
        private void calcEngeryConsumption(int timeDiffMilliSec)
        {
            // With no voltage, nothing is counted or sent.
            if (this.DataCore.Spannung <= 0) return;

            float sumF;

            //Positive Energy Consumption
            if (m_ZugkraftFahrzeug[0] > 0)
            {
                // Stwg_D_218 and Stwg_E leave before sending anything while the force is not zero.
                if (this.m_trainType == DisplayType.Stwg_D_218 || this.m_trainType == DisplayType.Stwg_E) return;
                sumF = Math.Abs((float)m_ZugkraftFahrzeug[0]) + Math.Abs((float)m_ZugkraftFahrzeug[1]) + Math.Abs((float)m_ZugkraftFahrzeug[2]) + Math.Abs((float)m_ZugkraftFahrzeug[3]);
                float w = Convert.ToSingle(sumF * this.DataCore.Geschwindigkeit / 3.6 * (Math.Abs(timeDiffMilliSec) / 1000.0 / 3600));
                if (w > 0)
                {

                    m_EnergieverbrauchPos += w;
                }

            }//Negativ Energy Consumption
            else if (m_ZugkraftFahrzeug[0] < 0)
            {
                if (this.m_trainType == DisplayType.Stwg_D_218 || this.m_trainType == DisplayType.Stwg_E) return;
                float sum = Math.Abs((float)m_ZugkraftFahrzeug[0]) + Math.Abs((float)m_ZugkraftFahrzeug[1]) + Math.Abs((float)m_ZugkraftFahrzeug[2]) + Math.Abs((float)m_ZugkraftFahrzeug[3]);
                float w = Convert.ToSingle(sum * this.DataCore.Geschwindigkeit / 3.6 * (Math.Abs(timeDiffMilliSec) / 1000.0 / 3600));
                if (w > 0)
                {

                    m_EnergieverbrauchNeg += w;
                }

            }

            // Both totals are broadcast on every call that gets this far, including calls with
            // zero force.
            GALRAVIO.MVB.MVBPackage msgPos = new GALRAVIO.MVB.MVBPackage();
            msgPos.ID = "energy_consumption_positive";
            msgPos.Target = "broadcast";
            msgPos.Source = "zsg";
            msgPos.Data = m_EnergieverbrauchPos;

            GALRAVIO.MVB.MVBPackage msgNeg = new GALRAVIO.MVB.MVBPackage();
            msgNeg.ID = "energy_consumption_negative";
            msgNeg.Target = "broadcast";
            msgNeg.Source = "zsg";
            msgNeg.Data = m_EnergieverbrauchNeg;

            sendPackage(msgPos);
            sendPackage(msgNeg);
        }

        private void calcKilometrage(int timeDiff)
        {
            // Distance in the interval is speed / 3.6 times seconds, rounded. For example, 72 km/h
            // for 500 ms adds 20 * 0.5 = 10.
            m_Laufleistung += (int)Math.Round((this.DataCore.Geschwindigkeit / 3.6)*(timeDiff/1000.0));
            SendLaufleistung();
        }

        private void SendLaufleistung()
        {
            GALRAVIO.MVB.MVBPackage msgLL = new GALRAVIO.MVB.MVBPackage();
            msgLL.ID = "kilometrage";
            msgLL.Target = "broadcast";
            msgLL.Source = "zsg";
            // The total adds the type-based base mileage, divides by 1000 and truncates. The trip
            // value uses m_Laufleistung alone, so 12345 gives 12.
            msgLL.Data = ((long)((m_Laufleistung + m_laufleistungFahrzeug) / 1000d)).ToString();
            sendPackage(msgLL);

            msgLL = new GALRAVIO.MVB.MVBPackage();
            msgLL.ID = "kilometrageTrip";
            msgLL.Target = "broadcast";
            msgLL.Source = "zsg";
            msgLL.Data = ((long)(m_Laufleistung / 1000d)).ToString();
            sendPackage(msgLL);

        }

        internal void UnkonwDataReceivedEvent()
        {
            // Each unknown-data report adds a new fault instance and announces it.
            m_stoerungsmanager.Add(new StoerungUnbekannteMVBDaten());
            SendNewError();
        }

        /// <summary>
        /// Text lines go out with source lzb_pzb to the etcs target. remove selects the removal ID.
        /// </summary>
        private void SendTextLine(GALRAVIO.MVB.TextType type, bool remove)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "lzb_pzb";
            p.Target = "etcs";

            if (remove)
            {
                p.ID = "-textmessage";
            }
            else
            {
                p.ID = "textmessage";
            }
            p.Data = type;
            sendPackage(p);
        }

        private void SendTextLine(SpecialTextLine stl, bool remove)
        {
            GALRAVIO.MVB.MVBPackage p;
            p = new GALRAVIO.MVB.MVBPackage();
            p.Type = MVB.MVBPackageType.SYSTEM_MESSAGE_QUEUE;
            p.Source = "lzb_pzb";
            p.Target = "etcs";

            if (remove)
            {
                p.ID = "-textmessage_special";
            }
            else
            {
                p.ID = "textmessage_special";
            }
            p.Data = stl;
            sendPackage(p);
        }


        #region Störung

        private void AddStoerung(Stoerung st)
        {
            
            // Adds the fault and announces the manager's current fault, which may differ from st.
            m_stoerungsmanager.Add(st);
            SendNewError();
        }

        /// <summary>
        /// After removing the fault: if none are left, no_error is sent; if StoerStack is null,
        /// ack_current_error is sent; otherwise the next fault is announced.
        /// </summary>
        private void RemoveStoerung(Stoerung st)
        {
            m_stoerungsmanager.DeleteStoerung(st);
            if (m_stoerungsmanager.StoerungsCount == 0)
            {
                SendNoError();
            }
            else
            {
                if (m_stoerungsmanager.StoerStack == null)
                {
                    SendAckNewError();
                }
                else
                {
                    SendNewError();
                }
            }
        }

        private void updateStoerung()
        {

        }

        #endregion

        /// <summary>
        /// Returns the series number as text. cargoTrain changes only BR145_146 (145 instead of
        /// 146) and P160DE (285 instead of 246), and unlisted types give 0.
        /// </summary>
        public static string GetBaureihe(DisplayType type, bool cargoTrain = false)
        {


            switch (type)
            {
                case DisplayType.BR101:
                case DisplayType.BR101_MET:
                case DisplayType.BR101_ETCS:
                    return "101";
                case DisplayType.BR145_146:
                    if (cargoTrain)
                    {
                        return "145";
                    }
                    else
                    {
                        return "146";
                    }
                case DisplayType.BR401:
                    return "401";
                case DisplayType.BR402:
                    return "402";
                case DisplayType.BR403:
                    return "403";
                case DisplayType.BR406:
                    return "406";
                case DisplayType.BR411:
                    return "411";
                case DisplayType.BR415:
                    return "415";
                case DisplayType.BR605:
                    return "605";
                case DisplayType.ER20:
                    return "251";
                case DisplayType.ES64F:
                    return "152";
                case DisplayType.ES64F4:
                    return "189";
                case DisplayType.ES64U2:
                    return "182";
                case DisplayType.ES64U4:
                    return "183";
                case DisplayType.ET422:
                    return "422";
                case DisplayType.ET423:
                    return "423";
                case DisplayType.ET424:
                    return "424";
                case DisplayType.ET425:
                case DisplayType.ET425_GPS:
                    return "425";
                case DisplayType.ET426:
                    return "426";
                case DisplayType.ET430:
                    return "430";
                case DisplayType.ET442_0:
                case DisplayType.ET442_1:
                case DisplayType.ET442_2:
                case DisplayType.ET442_3:
                case DisplayType.ET442_4:
                    return "442";
                case DisplayType.F140AC:
                    return "185";
                case DisplayType.P160AC:
                    return "146.1";
                case DisplayType.P160MS:
                    return "186";
                case DisplayType.P160DE:
                    if (cargoTrain)
                    {
                        return "285";
                    }
                    return "246";
                case DisplayType.Stwg_D_218:
                case DisplayType.Stwg_E_Three_Phase:
                case DisplayType.Stwg_E:
                    return "766";
                default:
                    return "0";
            }
        }

        
    }
}
