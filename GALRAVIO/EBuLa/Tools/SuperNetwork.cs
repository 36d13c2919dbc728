/*
 * Keeps a TCP link to a simulator server, reads its length-prefixed frames and hands each decoded
 * value to the INetwork passed to the constructor. Connect resolves the server endpoints
 * asynchronously and retries until a socket connects or STOP is set. SendHelloToZusi then sends
 * the hello and starts a read task running Read, which splits the stream into frames and lets
 * Read2 dispatch each by message type. Data records are queued by handleZusi2DataPacket and
 * drained by a task started in the constructor into SendDataToGUI, which may hold back frequent
 * ids in a cache that a shared static timer flushes. A one-second socket check and a closed or
 * cut-off stream both lead to SocketClosedFormOtherEndPoint, which reconnects through Connect;
 * STOP, ZUSI3, CONNECTED_TO_ZUSI and the flush timer are static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using NLog;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Timers;
using Microsoft.WindowsAPICodePack.Taskbar;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace GALRAVIO.EBuLa.Tools
{
    public class SuperNetwork
    {
        public const Boolean SHOW_DEBUG_OUTPUT = false;
        public const Boolean SHOW_TCP_WINDOW = false;
        public static String ZUSI_CONN_INFO = null;
        /// <summary>
        /// Fixed at ZusiVersion.Zusi2, so Connect never resolves the Zusi3 endpoint and every
        /// connect attempt falls through to the Zusi2 endpoint.
        /// </summary>
        public static readonly ZusiVersion FORCE_ZUSI_VERSION = ZusiVersion.Zusi2;

        /// <summary>
        /// Static, so one assignment halts the connect retry loop and the queue consumer of every
        /// instance; Connect checks it once per retry and threadLoopQueue only between items.
        /// </summary>
        public static Boolean STOP { get; set; }
        /// <summary>
        /// Static protocol flag set by Connect on success; it chooses the hello format, how Read
        /// decodes the length prefix, which ack bytes are sent and whether SendDataToGUI throttles.
        /// </summary>
        public static Boolean ZUSI3 = false;

        /// <summary>
        /// When true, the too-many-connections replies in Read2 and ReadAckHello skip their message
        /// box and only mark the link down.
        /// </summary>
        public bool isEmbeded = false;

        public delegate void UnkonwDataReceivedMessage();

        /// <summary>
        /// Static link flag: Connect sets it on a successful socket connect and clears it after a
        /// failed round, and SocketClosedFormOtherEndPoint clears it before reconnecting.
        /// </summary>
        public static bool CONNECTED_TO_ZUSI = false;

        bool ZusiAknSent = false;
        /// <summary>
        /// Upper bound on the chunk Read allocates per frame; larger payloads are received in
        /// several pieces of this size.
        /// </summary>
        private const int BUFFER_SIZE = 4096;

        private INetwork m_net;

        private string client_id = "";
        private string m_server_Zusi2 = "";
        private string m_server_Zusi3 = "";
        private string m_id = "";
        private int m_port_Zusi2;
        private int m_port_Zusi3;
        public bool m_useIPv6 = false;

        /// <summary>
        /// Socket of the current link: SendHelloToZusi stores it before starting the read task and
        /// the socket check polls it. A drop sets it to null and passes it by ref to Connect, which
        /// writes the new socket back.
        /// </summary>
        public Socket ACTIVE_SOCKET = null;
        public bool NEW_DATA_PRESENT_QUEUE = false;
        public bool NEW_DATA_PRESENT_DICT = false;
        private byte[] valBig;
        public bool wasDoubleValue = false;
        public bool STOP_READ_THREAD = false;

        /// <summary>
        /// Gate for all sounds; SoundConnected plays nothing while it is false.
        /// </summary>
        public static bool SOUND_CONNECTED = false;
        public static Logger LOGGER = LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Minimum spacing in milliseconds between forwarded values of a mass-data id; 0 or less
        /// turns the throttle in SendDataToGUI off.
        /// </summary>
        private static int m_massDataRejectRate = 150;

        /// <summary>
        /// Producer/consumer queue of (data id, value bytes): the read task adds decoded records
        /// and the task running threadLoopQueue takes them in order.
        /// </summary>
        BlockingCollection<Tuple<int, byte[]>> dataQueue;
        /// <summary>
        /// Per mass-data id, the DateTime.Now tick count of the last forwarded value; CalcSpan
        /// measures against it.
        /// </summary>
        ConcurrentDictionary<int, Int64> dataQueueElapsedDict;
        /// <summary>
        /// Latest held-back value per mass-data id. Newer values replace older ones, and the flush
        /// timer or the next forwarded value removes the entry.
        /// </summary>
        ConcurrentDictionary<int, byte[]> dataQueueCacheDict;

        public static int MassDataRejectRate
        {
            get { return m_massDataRejectRate; }
            // Also retunes the shared flush timer: a rate of 150 gives an interval of 200 ms, and
            // a rate of 0 or less parks the timer at Int32.MaxValue ms so it practically never
            // fires.
            set
            {
                m_massDataRejectRate = value;
                if (dataQueueTimer != null)
                {
                    if (m_massDataRejectRate > 0)
                    {
                        dataQueueTimer.Interval = m_massDataRejectRate + 50;
                    }
                    else
                    {
                        dataQueueTimer.Interval = Int32.MaxValue;
                    }
                }
            }
        }

        /// <summary>
        /// Static and created by the first instance only, so its Elapsed handler is bound to that
        /// instance's cache and INetwork; later instances share it without adding handlers.
        /// </summary>
        static System.Timers.Timer dataQueueTimer = null;
        
        public static String VERSION = Application.ProductVersion;

        TCP_Debug debugWindow;

        Task readTask;

        /// <summary>
        /// Static flag that lets the one-time connect sound play once per connection: Connect sets
        /// it and SoundConnected clears it whenever it plays.
        /// </summary>
        private static Boolean connectedButNoDataReceived = false;
        
        /// <summary>
        /// Read loop switch: cleared to end Read, and set back to true by
        /// SocketClosedFormOtherEndPoint before reconnecting so the read task started for the new
        /// socket runs.
        /// </summary>
        public Boolean DoRead = true;
        /// <summary>
        /// Set after the first 00 04 message of a connection is answered, so Read2 replies to only
        /// one; Read clears it when it starts and any 00 02 message clears it again.
        /// </summary>
        private bool ackReceived = false;
        Dictionary<int, int> registredDataTypes = new Dictionary<int, int>();
        Dictionary<int, int> registerdProgramTypes = new Dictionary<int, int>();

        /// <summary>
        /// Single static sound player shared by all instances; PlayFile locks on it so sounds play
        /// one after another.
        /// </summary>
        private static DxSound si = new DxSound(255, false);

        /// <summary>
        /// Full-data choice handed from SendHelloToZusi to threadRead, which passes it on to Read.
        /// </summary>
        public Boolean FULL_DATA = true;

        private static bool initPacket = false;

        /// <summary>
        /// Queue, caches and consumer task are per instance, while the flush timer is created once
        /// per process. The one-second socket check is a Windows Forms timer, so its Tick runs on
        /// the message loop of the thread that builds this object.
        /// </summary>
        public SuperNetwork(INetwork net)
        {
            dataQueue = new BlockingCollection<Tuple<int, byte[]>>();
            dataQueueElapsedDict = new ConcurrentDictionary<int, long>();
            dataQueueCacheDict = new ConcurrentDictionary<int, byte[]>();

            if (dataQueueTimer == null)
            {
                dataQueueTimer = new System.Timers.Timer();
                dataQueueTimer.Elapsed += new ElapsedEventHandler(dataQueueTimer_Elapsed);
                dataQueueTimer.Interval = MassDataRejectRate + 50;
                dataQueueTimer.Start();
            }

            m_net = net;
            // Starts the single consumer that drains dataQueue for the life of the instance; it
            // blocks in Take while the queue is empty.
            Task.Factory.StartNew(threadLoopQueue);

            // Den Timer für den Socket-Check bauen
            System.Windows.Forms.Timer socketTestTimer = new System.Windows.Forms.Timer();
            socketTestTimer.Tick += new EventHandler(socketTestTimer_Tick);
            socketTestTimer.Interval = 1000;
            socketTestTimer.Start(); 


            // Seeds a last-send time of 0 for each mass-data id from 0 to 9999. CalcSpan then sees
            // a huge gap, so the first value is forwarded at once, and TryUpdate in SendDataToGUI
            // finds an entry to replace.
            for (int i = 0; i < 10000; i++)
            {
                if (IsMassData(i))
                {
                    dataQueueElapsedDict.TryAdd(i, 0);
                }
            }
        }

        /// <summary>
        /// Re-entrancy guard: the message box below pumps messages, so further ticks can arrive
        /// while one is still being handled.
        /// </summary>
        Boolean socketTestTimerActive = false;
        void socketTestTimer_Tick(object sender, EventArgs args)
        {
            if (socketTestTimerActive)
                return;

            socketTestTimerActive = true;
            // A socket that polls with an error state is treated as a dropped link: the user is
            // told and the reconnect runs from here. Without a live socket, the INetwork is only
            // marked disconnected if it still reports connected.
            if ((ACTIVE_SOCKET != null) && (ACTIVE_SOCKET.Connected))
            {
                try
                {
                    // Waits up to 500 microseconds; the thrown exception sends the error case into
                    // the same catch as a failing Poll.
                    if (ACTIVE_SOCKET.Poll(500, SelectMode.SelectError))
                    {
                        throw new Exception();
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("Netzwerkverbindung ist gestört!\n" + e.Message + "\n" + e.StackTrace);
                    SocketClosedFormOtherEndPoint();
                }
            }
            else
            {
                if (m_net.GetConnectedStatus())
                    m_net.SetConnected(false);
            }
            socketTestTimerActive = false;
        }

        /// <summary>
        /// Blocks until a socket connects or STOP is set, retrying once a second, then sends the
        /// hello, which starts the read task. The server arguments are kept in fields so
        /// SocketClosedFormOtherEndPoint and Read2 can reconnect with the same values, and the id
        /// chooses full or reduced data.
        /// </summary>
        public void Connect(ref Socket s, String server_Zusi2, int port_Zusi2, String server_Zusi3, int port_Zusi3, String id, Boolean useIPv6)
        {
            m_server_Zusi2 = server_Zusi2;
            m_port_Zusi2 = port_Zusi2;
            m_server_Zusi3 = server_Zusi3;
            m_port_Zusi3 = port_Zusi3;
            m_useIPv6 = useIPv6;
            m_id = id;

            SocketPermission permission = new SocketPermission(System.Security.Permissions.PermissionState.Unrestricted);
            permission.Demand();

            client_id = id;
            // Endpoints are resolved only once per instance and asynchronously, so the first
            // retries may still see a null endpoint. The resulting exception is caught like a
            // failed connect, and the loop tries again after the pause.
            if (FORCE_ZUSI_VERSION != ZusiVersion.Zusi2)
                if (ip_Zusi3 == null)
                    GetZusiEndpoint(server_Zusi3, port_Zusi3, false);
            if (FORCE_ZUSI_VERSION != ZusiVersion.Zusi3)
                if(ip_Zusi2 == null)
                    GetZusiEndpoint(server_Zusi2, port_Zusi2, true);

            int timeWait = 1000;
            while ((s == null) || (!s.Connected))
            {
                if (STOP)
                {
                    LOGGER.Info("TCP-Verbindungsaufbau wurde über Variable STOP angehalten.");
                    return;
                }

                try
                {
                    // With FORCE_ZUSI_VERSION at Zusi2 this throw always fires, so each round goes
                    // straight to the Zusi2 attempt in the catch.
                    if (FORCE_ZUSI_VERSION == ZusiVersion.Zusi2)
                        throw new Zusi3NotAllowedException();
                    LOGGER.Info("TCP-Socket: Connect() mit Zusi3 via " + ip_Zusi3.ToString());
                    s = TimeoutSocket.Connect(ip_Zusi3, 1500);

                    ZUSI3 = true;
                    // The suffix is added on a successful connect; Connect sets client_id back to
                    // the id first, so a reconnect gives the same hello id.
                    client_id += " (Zusi3)";
                    CONNECTED_TO_ZUSI = true;
                }
                catch (Exception e)
                {
                    LOGGER.Error("TCP-Socket-Fehler: " + e.Message);
                    try
                    {
                        LOGGER.Error("Schließe TCP-Socket.");
                        if (s != null)
                            s.Close();
                    }
                    catch (Exception) { }

                    // Second attempt of the same round; only when it fails as well is the link
                    // marked down and the loop paused for timeWait ms.
                    try
                    {
                        if (FORCE_ZUSI_VERSION == ZusiVersion.Zusi3)
                            throw new Zusi2NotAllowedException();

                        LOGGER.Info("TCP-Socket: Connect() mit Zusi2 via " + ip_Zusi2.ToString());
                        s = TimeoutSocket.Connect(ip_Zusi2, 1500);
                        ZUSI3 = false;
                        client_id += " (Zusi2)";
                        CONNECTED_TO_ZUSI = true;
                    }
                    catch (Exception) {
                        LOGGER.Error("TCP-Socket-Fehler: " + e.Message);
                        try
                        {
                            if (s != null)
                                s.Close();
                        }
                        catch (Exception) { }

                        m_net.SetConnected(false);
                        Thread.Sleep(timeWait);
                        CONNECTED_TO_ZUSI = false;
                    }
                }
            }
            LOGGER.Info("TCP-Socket: Connect() erfolgreich");

            if (TaskbarManager.IsPlatformSupported)
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);

            // Re-arms the one-time connect sound for this connection.
            connectedButNoDataReceived = true;
            StateObject state = new StateObject();
            state.workSocket = s;
            // An id containing "buchfahrplan" in any letter case asks for the reduced data set;
            // any other id asks for the full one.
            if (id.ToLower().Contains("buchfahrplan"))
            {
                SendHelloToZusi(s, false);
                state.fullData = false;
            }
            else
            {
                SendHelloToZusi(s, true);
                state.fullData = true;
            }
        }


        private IPEndPoint ip_Zusi2 = null;
        private IPEndPoint ip_Zusi3 = null;

        /// <summary>
        /// Startet asynchron, um den Endpunkt zu ermitteln
        /// </summary>
        private void GetZusiEndpoint(String server_Zusi, int port_Zusi, Boolean isZusi2)
        {
            // The callback runs on a thread-pool thread and writes the endpoint field that
            // Connect's retry loop keeps checking. It takes the first IPv4 address, or also an
            // IPv6 one when m_useIPv6 is set, whichever comes first in the list, and keeps the
            // first address returned if nothing matches. A SocketException from the lookup leaves
            // the field null.
            Dns.BeginGetHostAddresses(server_Zusi, (IAsyncResult asyncResult) =>
                {
                    try
                    {
                        IPAddress[] ips = Dns.EndGetHostAddresses(asyncResult);
                        IPAddress ip_Server = ips[0];
                        foreach (IPAddress ipAdr in ips)
                            if ((ipAdr.AddressFamily == AddressFamily.InterNetwork) || (m_useIPv6 && ipAdr.AddressFamily == AddressFamily.InterNetworkV6))
                            {
                                ip_Server = ipAdr;
                                break;
                            }
                        if (isZusi2)
                            ip_Zusi2 = new IPEndPoint(ip_Server, port_Zusi);
                        else
                            ip_Zusi3 = new IPEndPoint(ip_Server, port_Zusi);
                    }
                    catch (SocketException) { }
                    return;
                }, null);
        }

        /// <summary>
        /// Server mode: accepts clients one at a time and serves each on this thread until its read
        /// loop ends. Any exception is logged and ends the listener.
        /// </summary>
        public void Listen(ref Socket s, String server, int port, String id)
        {
            m_server_Zusi2 = server;
            m_id = id;
            m_port_Zusi2 = port;
            SocketPermission permission = new SocketPermission(System.Security.Permissions.PermissionState.Unrestricted);
            permission.Demand();

            // Binds to the first address the host name resolves to, whatever its family.
            IPHostEntry ipHost = Dns.GetHostEntry(server);
            IPAddress ipAddr = ipHost.AddressList[0];
            IPEndPoint ipEndPoint = new IPEndPoint(ipAddr, port);

            s = new Socket(ipAddr.AddressFamily, SocketType.Stream,
                ProtocolType.Tcp);
            try
            {
                s.Bind(ipEndPoint);
                s.Listen(Int32.MaxValue);

                while (true)
                {
                    Socket t = s.Accept();

                    byte[] got_buffer = new byte[4096];
                    int read = 0;
                    // The first receive of each client is taken as its hello. An id containing
                    // "ebula" serves that client reduced data, any other id full data, and the
                    // read call blocks until that client's link ends before the next Accept.
                    read = t.Receive(got_buffer);
                    if (id.ToLower().Contains("ebula"))
                    {
                        ReadZusiHello(t, got_buffer, read, false);
                        m_net.SetConnected(true);
                        if (ZUSI3)
                            ReadZusi3(t);
                        else
                            Read(t, false);
                    }
                    else
                    {
                        ReadZusiHello(t, got_buffer, read, true);
                        m_net.SetConnected(true);
                        if (ZUSI3)
                            ReadZusi3(t);
                        else
                            Read(t, true);
                    }
                }
            }
            catch (Exception e)
            {
                LOGGER.Error("TCP-Server-Fehler: " + e.Message);
            }

        }
        private void handleZusi3DataPacket(BinaryReader readerPayload, Boolean programData)
        {
        }

        private void ReadZusi3(Socket s)
        {
        }

        private void SendRequestToZusi3(Socket s)
        {
        }

        public void sendZusi3ControlCommand(byte controlID, int controlParam, String controlString)
        {
        }
        public void sendZusi3InputCommand(byte inputID, byte inputCommand, byte inputAction, byte inputValue, byte[] inputParam)
        {
        }

        public void sendZusi3ByteArray(byte[] data)
        {
        }

        /// <summary>
        /// Runs on the read task and loops over frames, each a 4-byte length prefix followed by
        /// that many payload bytes, handing each payload to Read2. Both parts are read in a loop
        /// because one Receive may return fewer bytes than asked, and a return of 0 means the peer
        /// closed. A closed socket or a cut-off frame ends the loop through
        /// SocketClosedFormOtherEndPoint, which reconnects; other exceptions are swallowed and
        /// reading goes on while connected and DoRead hold.
        /// </summary>
        public void Read(Socket s, Boolean fullData)
        {
            Boolean connected = false;
            ackReceived = false;
            if (DoRead)
            {
                do
                {
                    try
                    {
                        connected = s.Connected;
                        if (!connected)
                        {
                            DoRead = false;
                            SocketClosedFormOtherEndPoint();
                            break;
                        }

                        byte[] lengthReceive = new byte[4];
                        int read = 0;
                        while (read < 4)
                        {
                            int gotLength = s.Receive(lengthReceive, read, 4 - read, SocketFlags.None);
                            if (gotLength == 0)
                                break;
                            read += gotLength;
                        }
                        
                        // A close before all four bytes of the prefix have arrived leaves read
                        // below 4.
                        if (read < 4)
                        {
                            DoRead = false;
                            SocketClosedFormOtherEndPoint();
                            break;
                        }

                        MemoryStream streamRead = new MemoryStream(lengthReceive);
                        BinaryReader readerRead = new BinaryReader(streamRead);
                        // BinaryReader decodes the prefix as little-endian: bytes 0A 00 00 00 give
                        // 10.
                        Int32 buflen = readerRead.ReadInt32();

                        readerRead.Close();
                        streamRead.Close();


                        // For ZUSI3 the value is byte-swapped on a little-endian host, which reads
                        // the prefix as big-endian, so 00 00 00 0A also gives 10.
                        if (ZUSI3)
                            buflen = IPAddress.HostToNetworkOrder(buflen);


                        // A zero or negative length is skipped and the next prefix is read.
                        if (buflen > 0)
                        {
                            // For a 10000-byte payload the chunk holds 4096 bytes, and the loop
                            // receives 4096, 4096 and 1808 bytes into the memory stream.
                            byte[] chunk = new byte[Math.Min(buflen, BUFFER_SIZE)];
                            MemoryStream payload = new MemoryStream();
                            read = 0;
                            while (read < buflen)
                            {
                                int got = s.Receive(chunk, 0, Math.Min(chunk.Length, buflen - read), SocketFlags.None);
                                if (got == 0)
                                    break;
                                payload.Write(chunk, 0, got);
                                read += got;
                            }
                            if (read < buflen)
                            {
                                payload.Close();
                                DoRead = false;
                                SocketClosedFormOtherEndPoint();
                                break;
                            }
                            byte[] buffer = payload.ToArray();
                            payload.Close();
                            // A false result means Read2 has already reconnected on another
                            // socket, so this loop must stop.
                            if (!Read2(buffer, fullData, s))
                                break;
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        connected = false;
                        this.DoRead = false;
                    }
                    catch (Exception) {}

                } while (connected && DoRead);
            }
        }

        /// <summary>
        /// Shows the error state on the taskbar button, plays the disconnect sound, marks the link
        /// down and reconnects. DoRead is set back to true because Read clears it before calling
        /// here, and the read task started by the new hello depends on it. Connect runs on the
        /// calling thread and blocks it until a socket connects or STOP is set, writing the new
        /// socket into ACTIVE_SOCKET through the ref.
        /// </summary>
        private void SocketClosedFormOtherEndPoint()
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                TaskbarManager.Instance.SetProgressValue(1, 1);
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error);
            }

            SoundConnected(false, "Sounds\\TCPDC.wav");
            m_net.SetConnected(false);

            ACTIVE_SOCKET = null;
            DoRead = true;
            CONNECTED_TO_ZUSI = false;

            Connect(ref ACTIVE_SOCKET, m_server_Zusi2, m_port_Zusi2, m_server_Zusi3, m_port_Zusi3, m_id, m_useIPv6);
        }

        /// <summary>
        /// Decodes one frame whose first two bytes are the message type. 00 02 carries a status
        /// byte: 0 sends the data request, 1 reports too many connections and stops reading, and 2
        /// closes and reconnects. 00 04 is answered once per connection, 00 0A carries data
        /// records, and any other type raises UnknownDataReceivedEvent. The method returns false
        /// only after status 2, when the frame's socket has been closed and replaced.
        /// </summary>
        private Boolean Read2(byte[] payLoadData, Boolean fullData, Socket socket)
        {
            MemoryStream stream = new MemoryStream(payLoadData);
            BinaryReader reader = new BinaryReader(stream);
            byte[] type = reader.ReadBytes(2);
            byte value1;
            byte[] sendBuffer;
            if (type[0] == 0x00 && type[1] == 0x02)
            {
                //Data ?
                value1 = reader.ReadByte();
                ackReceived = false;
                switch (value1)
                {
                    case 0x00:
                        //"Hi, I'm Zusi" aus den InitialDaten
                        m_net.SetConnected(true);
                        
                            // Status 0: the data request goes out on the same socket, using the
                            // full-data choice the read loop was started with.
                            SendRequestToZusi2(socket, fullData);
                        
                        break;
                    case 0x01:
                        //Zuviele Verbindungen
                        if (!isEmbeded)
                        {
                            MessageBox.Show("Achtung! Es existieren bereits zu viele Verbindungen zum TCP Server!");
                        }
                        m_net.SetConnected(false);
                        DoRead = false;
                        break;
                    // Socket errors during the close are ignored. The one-second pause comes
                    // before Connect builds a new socket into the local variable, and the new
                    // hello starts a fresh read task.
                    case 0x02:
                        //Der Server hat die Verbindung neu gestartet, also selbst runterfahren
                        //und neuen Verbindungsaufbau triggern
                        try
                        {
                            socket.Shutdown(SocketShutdown.Both);
                        }
                        catch (Exception) { }
                        try
                        {
                            socket.Close();
                        }
                        catch (Exception) { }
                        Thread.Sleep(1000);
                        Connect(ref socket, m_server_Zusi2, m_port_Zusi2, m_server_Zusi3, m_port_Zusi3, m_id, m_useIPv6);
                        return false;
                    default:
                        break;
                }
            }
            else if (type[0] == 0x00 && type[1] == 0x04)
            {
                //Alive ?
                reader.ReadByte();
                if (!ackReceived)
                {
                    // Frame with length 4, type 00 03 and two zero bytes. The TCP2 sound plays
                    // only for the Zusi2 protocol and, through SoundConnected, only once per
                    // connection.
                    sendBuffer = new byte[] { 4, 0, 0, 0, 0, 3, 0, 0 };
                    socket.Send(sendBuffer);

                     if (!ZUSI3)
                     {
                         SoundConnected(true, "Sounds\\TCP2.wav");
                         
                     }
                    ackReceived = true;
                }
            }
            else if (type[0] == 0x00 && type[1] == 0x0A)
            {
                //Data
                while (stream.Position < stream.Length)
                {
                    handleZusi2DataPacket(reader);

                }
            }
            else
            {
                UnknonwDataReceived();
            }

            reader.Close();
            stream.Close();
            return true;
        }

        /// <summary>
        /// Nothing plays unless SOUND_CONNECTED is set. A one-time call plays only while
        /// connectedButNoDataReceived is true, and any call that plays clears it. After a
        /// disconnect sound, the connect sound therefore stays silent until Connect re-arms it.
        /// </summary>
        public static void SoundConnected(Boolean onlyOnce, String file)
        {
            if (SOUND_CONNECTED)
            {
                if ((onlyOnce && connectedButNoDataReceived) || !onlyOnce)
                {
                    connectedButNoDataReceived = false;
                    PlayFile(file);
                }
            }
        }

        /// <summary>
        /// Each call starts its own thread. The lock on the shared player is held for the length
        /// PlayWav returns, which Thread.Sleep takes as milliseconds, so overlapping calls play in
        /// turn instead of at once.
        /// </summary>
        public static void PlayFile(String file)
        {
            new Thread(new ThreadStart(() =>
            {
                lock (si)
                {
                    int length = si.PlayWav(file);
                    Thread.Sleep(length);
                }
            })).Start();
        }
        
        /// <summary>
        /// Raises UnknownDataReceivedEvent for a frame whose type Read2 does not recognise; with no
        /// subscribers nothing happens.
        /// </summary>
        private void UnknonwDataReceived()
        {
            if (unknownDataReceivedHandler != null)
            {
                unknownDataReceivedHandler();
            }
        }

        /// <summary>
        /// Custom accessors that add or remove a handler without a lock. Each pass builds the
        /// combined delegate and swaps it in with CompareExchange only if the field still holds the
        /// delegate it started from, retrying when another thread changed it in between.
        /// </summary>
        public event UnkonwDataReceivedMessage UnknownDataReceivedEvent
        {
            add
            {
                UnkonwDataReceivedMessage prevHandler;
                UnkonwDataReceivedMessage currentHandler = this.unknownDataReceivedHandler;
                do
                {
                    prevHandler = currentHandler;
                    UnkonwDataReceivedMessage newHandler = (UnkonwDataReceivedMessage)Delegate.Combine(prevHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<UnkonwDataReceivedMessage>(ref this.unknownDataReceivedHandler, newHandler, prevHandler);
                }
                while (currentHandler != prevHandler);
            }
            remove
            {
                UnkonwDataReceivedMessage prevHandler;
                UnkonwDataReceivedMessage currentHandler = this.unknownDataReceivedHandler;
                do
                {
                    prevHandler = currentHandler;
                    UnkonwDataReceivedMessage newHandler = (UnkonwDataReceivedMessage)Delegate.Remove(prevHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<UnkonwDataReceivedMessage>(ref this.unknownDataReceivedHandler, newHandler, prevHandler);
                }
                while (currentHandler != prevHandler);
            }
        }


        /// <summary>
        /// Reads one record: an id byte, then 8 value bytes for id 50, a length byte plus that many
        /// bytes for the ids isNotString marks as strings, or 4 bytes for any other id. A string
        /// value is queued with its length in front, so id 96 with length 3 and bytes 41 42 43 is
        /// queued as 03 41 42 43. A string cut short by the end of the payload is dropped, while
        /// fixed-size values near the end may be queued with fewer bytes because ReadBytes returns
        /// what is left.
        /// </summary>
        private void handleZusi2DataPacket(BinaryReader readerPayload)
        {
            byte dataType = readerPayload.ReadByte();
            if (isNotString(dataType))
            {
                if (dataType == 50)
                {
                    byte[] val = readerPayload.ReadBytes(8);
                    EnqueueNewPackage(dataType, val);
                }
                else
                {
                    byte[] val = readerPayload.ReadBytes(4);
                    EnqueueNewPackage(dataType, val);
                }
            }
            else
            {
                byte length = readerPayload.ReadByte();
                byte[] val = readerPayload.ReadBytes(length);
                if (val.Length < length)
                {
                    return;
                }

                byte[] b = new byte[length + 1];
                b[0] = length;
                Array.Copy(val, 0, b, 1, length);
                EnqueueNewPackage(dataType, b);
            }
        }

        private void EnqueueNewPackage(int id, byte[] buffer)
        {
            // The queue is unbounded, so Add does not block the read task.
            dataQueue.Add(new Tuple<int, byte[]>(id, buffer));
        }

        /// <summary>
        /// Single consumer: Take blocks while the queue is empty, so STOP is only noticed after the
        /// next item arrives; IsCompleted stays false unless CompleteAdding is called.
        /// </summary>
        private void threadLoopQueue()
        {
            while((!dataQueue.IsCompleted) && (!STOP))
            {
                Tuple<int, byte[]> cur = dataQueue.Take();
                SendDataToGUI(cur.Item1, cur.Item2);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread every Interval ms and forwards held-back values whose id
        /// was last forwarded more than Interval + 100 ms ago. At the default rate of 150 the
        /// interval is 200 ms: a value cached for an id last sent 350 ms ago is removed and
        /// forwarded, and one last sent 250 ms ago waits for a later tick. The flush does not
        /// refresh the last-send time.
        /// </summary>
        private void dataQueueTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (dataQueueCacheDict.IsEmpty)
                return;

            System.Timers.Timer s = (System.Timers.Timer)sender;
            int elapseRate = (int)s.Interval + 100;
            foreach (int key in dataQueueCacheDict.Keys)
            {
                Tuple<double, long, long> span = CalcSpan(key);
                if (span.Item1 >= elapseRate)
                {
                    // TryRemove yields null if the consumer removed the entry meanwhile, which
                    // skips the forward.
                    byte[] byteVal = null;
                    dataQueueCacheDict.TryRemove(key, out byteVal);
                    if (byteVal != null)
                    {
                        m_net.ChangeState(key, byteVal);
                    }

                }
            }                           
        }

        /// <summary>
        /// Forwards a value to the INetwork, except when ZUSI3 is set, the rate is positive and a
        /// mass-data id arrives sooner than MassDataRejectRate ms after its last forward. That
        /// value is only cached, replacing any older cached value. At a rate of 150, a value 100 ms
        /// after the last forward is cached, and one 160 ms after is forwarded, records the new
        /// send time and discards the cached value it supersedes.
        /// </summary>
        private void SendDataToGUI(int id, byte[] buffer) {

            if ((ZUSI3) && (MassDataRejectRate > 0))
            {
                if ((IsMassData(id)))
                {
                    Tuple<double, long, long> span = CalcSpan(id);
                    if (span.Item1 < MassDataRejectRate)
                    {
                        dataQueueCacheDict.AddOrUpdate(id, buffer, (int key, byte[] oldValue) => { return buffer; });
                        return;
                    }
                    else
                    {
                        byte[] byteVal = null;
                        // The update succeeds only if the stored time is still the one CalcSpan
                        // read, and only for ids already in the dictionary.
                        dataQueueElapsedDict.TryUpdate(id, span.Item2, span.Item3);
                        dataQueueCacheDict.TryRemove(id, out byteVal);
                    }
                }
            }

            m_net.ChangeState(id, buffer);
        }

        /// <summary>
        /// Returns the milliseconds since the id was last forwarded, the current DateTime.Now tick
        /// count and the stored one. An id without an entry counts as last sent at tick 0, which
        /// gives a very large span, so its value passes the throttle.
        /// </summary>
        private Tuple<double, long, long> CalcSpan(int id)
        {
            Int64 lastSend = 0;
            dataQueueElapsedDict.TryGetValue(id, out lastSend);

            long val = DateTime.Now.Ticks;
            var m = new TimeSpan(val - lastSend).TotalMilliseconds;

            return new Tuple<double,long,long>(m, val, lastSend);

        }

        /// <summary>
        /// Ids subject to the throttle in SendDataToGUI and seeded in the constructor.
        /// </summary>
        private bool IsMassData(int dataByteID)
        {
            switch (dataByteID)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 19:
                case 10011:
                case 10012:
                case 10097:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false for the six ids whose values are length-prefixed strings in a data record;
        /// handleZusi2DataPacket reads every other id as a fixed-size value.
        /// </summary>
        private bool isNotString(int dataByteID)
        {
            switch (dataByteID)
            {
                case 77:
                case 92:
                case 93:
                case 96:
                case 104:
                case 105:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Copies the bytes after the 4-byte prefix into a buffer of read bytes and checks for type
        /// 00 02 with a status byte. Status 0 sends the data request for the active protocol, 1
        /// reports too many connections, 2 closes and reconnects, and anything else is shown as
        /// unexpected data and stops reading. A read of two bytes or less does nothing, and the
        /// tail of data beyond read - 4 stays zero.
        /// </summary>
        private void ReadAckHello(Socket s, byte[] buffer, int read, Boolean fullData)
        {
            byte[] data = new byte[read];

            for (int i = 4; i < read; i++)
                data[i - 4] = buffer[i];

            if (data != null)
                if (data.Length > 2)
                {
                    if (data[0] == 0 && data[1] == 2 && data[2] == 0)
                    {
                        m_net.SetConnected(true);
                        if (ZUSI3)
                            SendRequestToZusi3(s);
                        else
                        {
                            SendRequestToZusi2(s, fullData);
                        }
                    }
                    else if (data[0] == 0 && data[1] == 2 && data[2] == 1)
                    {
                        if (!isEmbeded)
                        {
                            MessageBox.Show("Achtung! Es existieren bereits zu viele Verbindungen zum TCP Server!");
                        }
                        m_net.SetConnected(false);
                        DoRead = false;
                    }
                    else if (data[0] == 0 && data[1] == 2 && data[2] == 2)
                    {
                        s.Shutdown(SocketShutdown.Both);
                        s.Close();
                        Thread.Sleep(1000);
                        Connect(ref s, m_server_Zusi2, m_port_Zusi2, m_server_Zusi3, m_port_Zusi3, m_id, m_useIPv6);
                    }
                    else
                    {
                        MessageBox.Show("Server hat unerwartete Daten gesendet!");
                        m_net.SetConnected(false);
                        DoRead = false;
                    }
                }
        }


        /// <summary>
        /// Sends an 8-byte frame: length 4 in the first prefix byte, type 00 1A, the id, and 1 or 0
        /// for the flag. An id that does not fit in a byte makes Convert.ToByte throw
        /// OverflowException before anything is sent. Poll's result is ignored; only an exception
        /// from it cancels the send, after a message box.
        /// </summary>
        public void SendToFISServer(Socket s, int data_id, Boolean data)
        {
            int length = 4 + 4;
            byte[] buffer = new byte[length];
            buffer[0] = Convert.ToByte(length - 4);
            buffer[1] = Convert.ToByte(0);
            buffer[2] = Convert.ToByte(0);
            buffer[3] = Convert.ToByte(0);

            buffer[4] = Convert.ToByte(0);
            buffer[5] = Convert.ToByte(26);
            buffer[6] = Convert.ToByte(data_id);
            buffer[7] = Convert.ToByte(data);

            try
            {
                s.Poll(1000, SelectMode.SelectWrite);
            }
            catch (Exception e)
            {
                MessageBox.Show("Fehler im Socket: " + e.Message);
                return;
            }
            s.Send(buffer);
            Console.WriteLine("FIS SENT!");
        }

        /// <summary>
        /// Sends a frame holding a prefix of total length minus 4, type 00 1A, the id, the UTF-8
        /// byte count and the bytes. "AB" gives 10 bytes with prefix 6, and an empty string gives 9
        /// bytes with prefix 5 and a single 0 after the count. Because prefix and count are one
        /// byte each, strings longer than 251 UTF-8 bytes make Convert.ToByte throw. A null or
        /// disconnected socket sends nothing.
        /// </summary>
        public void SendToFISServer(Socket s, int data_id, string data)
        {
            if (s == null)
                return;
            if (s.Connected)
            {
                byte[] dataBytes = Encoding.UTF8.GetBytes(data);

                int length = 0;
                if (dataBytes.Length == 0)
                {
                    length = 4 + 4 + 1;
                }
                else
                {
                    length = dataBytes.Length + 4 + 4;
                }
                byte[] buffer = new byte[length];
                buffer[0] = Convert.ToByte(length - 4);
                buffer[1] = Convert.ToByte(0);
                buffer[2] = Convert.ToByte(0);
                buffer[3] = Convert.ToByte(0);

                buffer[4] = Convert.ToByte(0);
                buffer[5] = Convert.ToByte(26);
                buffer[6] = Convert.ToByte(data_id);
                buffer[7] = Convert.ToByte(dataBytes.Length);
                for (int i = 0; i < dataBytes.Length; i++)
                {
                    buffer[i + 8] = dataBytes[i];
                }
                if (dataBytes.Length == 0)
                {
                    buffer[4 + 4] = Convert.ToByte(0);
                }

                try
                {
                    s.Poll(1000, SelectMode.SelectWrite);
                }
                catch (Exception e)
                {
                    MessageBox.Show("Fehler im Socket: " + e.Message);
                    return;
                }
                s.Send(buffer);
            }
        }
        
        /// <summary>
        /// Builds the hello for the active protocol, records the socket and data choice in fields,
        /// sends the hello and starts the read task. The fields must be set before the task starts,
        /// because threadRead reads ACTIVE_SOCKET and FULL_DATA instead of taking arguments.
        /// </summary>
        private void SendHelloToZusi(Socket s, Boolean fullData)
        {
            byte[] sendBuffer2 = null;
            if (ZUSI3)
            {   // Version 3
                sendBuffer2 = Zusi3TcpNodeConnectionHELLO.CreateZusi3TcpNodeConnectionHELLO(2, Zusi3TcpNodeConnectionHELLO.Zusi3TcpNodeConnectionHELLOClientType.Fahrpult, client_id, "1.0").ToArray();
            }
            else
            {   // Version 2
                // Zusi2 hello: a prefix byte of id length + 5, then 00 01, two fixed bytes, the id
                // length and the ASCII id. A 10-byte id gives prefix 15 and a 19-byte frame, and
                // the one-byte lengths limit ids to 250 bytes.
                byte[] loc_id = Encoding.ASCII.GetBytes(client_id);
                byte length = (byte)(loc_id.Length + 5);
                sendBuffer2 = new byte[length + 4];
                sendBuffer2[0] = length;
                sendBuffer2[1] = 0;
                sendBuffer2[2] = 0;
                sendBuffer2[3] = 0;
                sendBuffer2[4] = 0;
                sendBuffer2[5] = 1;
                sendBuffer2[6] = 2;
                sendBuffer2[7] = 2;
                sendBuffer2[8] = Convert.ToByte(loc_id.Length);
                for (int i = 0; i < loc_id.Length; i++)
                {
                    sendBuffer2[i + 9] = loc_id[i];
                }
            }

            ZusiAknSent = true;
            ACTIVE_SOCKET = s;
            FULL_DATA = fullData;

            LOGGER.Info("TCP-Socket: Sende Zusi-HELLO");
            s.Send(sendBuffer2);

            LOGGER.Info("Starte TCP-Lesen-Thread.");
            readTask = Task.Factory.StartNew(threadRead);
        }

        /// <summary>
        /// Body of the read task: runs the read loop for the protocol chosen at connect time, on
        /// the socket stored by SendHelloToZusi.
        /// </summary>
        private void threadRead()
        {
            if (ZUSI3)
                ReadZusi3(ACTIVE_SOCKET);
            else
                Read(ACTIVE_SOCKET, FULL_DATA);
        }

        /// <summary>
        /// Server side: the hello's contents are not checked; the reply and the data request go out
        /// on the client's socket right away.
        /// </summary>
        private void ReadZusiHello(Socket s, byte[] buffer, int read, Boolean fullData)
        {
            byte[] data = new byte[read];

            for (int i = 8; i < read; i++)
                data[i - 8] = buffer[i];

            String str = Encoding.ASCII.GetString(buffer, 8, read - 8);

            SendAknToZusi(s, fullData);
        }

        /// <summary>
        /// Replies with type 00 02 and status 0, the status that makes Read2 send its data request,
        /// then sends the request itself.
        /// </summary>
        private void SendAknToZusi(Socket s, Boolean fullData)
        {
            byte[] sendBuffer;
            sendBuffer = new byte[] { 7, 0, 0, 0, 0, 2, 0 };
            s.Send(sendBuffer);
            ZusiAknSent = true;
            SendRequestToZusi2(s, fullData);
        }

        /// <summary>
        /// Sends the data request, an optional extra request and a closing frame. The full list is
        /// 8 header bytes plus 61 ids, and its first byte is set to the array length, 69. The
        /// reduced list asks for ids 1, 50 and 86, with a first byte of 11, also its array length.
        /// Both lists use type 00 03 followed by 00 0A.
        /// </summary>
        private void SendRequestToZusi2(Socket s, Boolean fullData)
        {
            if (fullData)
            {
                byte[] zusi2DataList = {
                                          0, 0, 0, 0,
                                          0, 3, 0, 10, 
                                          1, 
                                          2,
                                          3,
                                          4,
                                          5,
                                          6,
                                          7,
                                          8,
                                          9,
                                          10,
                                          13,
                                          16,
                                          18,
                                          20,
                                          21,
                                          22,
                                          23,
                                          24,
                                          25,
                                          27,
                                          30,
                                          32, 
                                          33,
                                          34, 
                                          36, 37, 39, 40, 41, 45, 47, 50, 51, 52, 53, 54, 55, 56, 58, 59, 60, 64, 70,
                                          74, 75, 76, 77, 79, 80, 81, 82, 85, 86, 88, 89, 94, 95, 97, 99, 106, 107

                };
                zusi2DataList[0] = (byte)zusi2DataList.Length;
                s.Send(zusi2DataList);
            }
            else
            {
                byte[] zusi2DataList = {
                                          11, 0, 0, 0,
                                          0, 3, 0, 10,
                                          1, 50, 86
                };
                s.Send(zusi2DataList);
            }

            // The extra 8-byte frame is sent only for the Zusi2 protocol and a client id
            // containing "ET42", matched case-sensitively.
            if (!ZUSI3)
                if (client_id.IndexOf("ET42") > -1)
                {
                    byte[] abfrage_ec = { 8, 0, 0, 0, 0, 3, 1, 10 };
                    s.Send(abfrage_ec);
                }

            // The closing frame has type 00 03 and payload 00 00, and goes out last, after all id
            // requests.
            byte[] sendBuffer;
            sendBuffer = new byte[] { 8, 0, 0, 0, 0, 3, 0, 0 };
            s.Send(sendBuffer);
        }

        /// <summary>
        /// Pads to three digits so the debug window's sorted keys follow the numeric order: 7 gives
        /// "007", 42 gives "042", and 123 stays "123".
        /// </summary>
        private string AddLeadingZero(int value)
        {
            if (value < 10)
                return "00" + value;
            else if (value < 100)
                return "0" + value;
            else
                return "" + value;
        }


        /// <summary>
        /// Expects a SortedDictionary&lt;String, bool&gt; boxed as object; another type throws
        /// InvalidCastException. ShowDialog blocks the calling thread until the window closes, and
        /// it is skipped if the window is already showing.
        /// </summary>
        private void ShowDebugWindow(Object obj)
        {
            debugWindow.Data = (SortedDictionary<String, bool>)obj;

            if (!debugWindow.Visible)
            {
                debugWindow.ShowDialog();
            }
        }

        /// <summary>
        /// Maps a data id to its German label for the debug keys; ids outside 0–54 and 75–101 give
        /// "unbekannt".
        /// </summary>
        private string getZusi3DataName(int id)
        {
            switch (id)
            {
                case 0: return "keine Funktion";
                case 1: return "Geschwindigkeit";
                case 2: return "Druck Hauptluftleitung";
                case 3: return "Druck Bremszylinder";
                case 4: return "Druck Hauptluftbehälter";
                case 5: return "Luftpresser läuft";
                case 6: return "Luftstrom Fvb";
                case 7: return "Luftstrom Zbv";
                case 8: return "Lüfter an";
                case 9: return "Zugkraft gesamt";
                case 10: return "Zugkraft pro Achse";
                case 11: return "Zugkraft-Soll gesamt";
                case 12: return "Zugkraft-Soll pro Achse";
                case 13: return "Oberstrom";
                case 14: return "Spannung";
                case 15: return "Motordrehzahl";
                case 16: return "Uhrzeit Stunde";
                case 17: return "Uhrzeit Minute";
                case 18: return "Uhrzeit Sekunde";
                case 19: return "Hauptschalter";
                case 20: return "Trennschütz";
                case 21: return "Fahrstufe";
                case 22: return "3D-Fenster";
                case 23: return "AFB Soll-Geschwindigkeit";
                case 24: return "Druck Hilfsluftbehälter";
                case 25: return "LM Hauptschalter";
                case 26: return "LM Getriebe";
                case 27: return "LM Schleudern";
                case 28: return "LM Gleiten";
                case 29: return "LM Mg-Bremse";
                case 30: return "LM H-Bremse";
                case 31: return "LM R-Bremse";
                case 32: return "LM Hochabbremsung";
                case 33: return "LM Schnellbremsung";
                case 34: return "LM Notbremsung";
                case 35: return "LM Uhrzeit (digital)";
                case 36: return "LM Drehzahlverstellung";
                case 37: return "LM Fahrtrichtung vor";
                case 38: return "LM Fahrtrichtung zurück";
                case 39: return "LM Block, bis zu dem die Strecke frei ist";
                case 40: return "Hintergrundbild";
                case 41: return "Motordrehmoment";
                case 42: return "Motorlast (0...1)";
                case 43: return "Tunnel";
                case 44: return "Schienenstoß/Weiche";
                case 45: return "Stahlbrücke";
                case 46: return "Steinbrücke";
                case 47: return "x-Koordinate";
                case 48: return "y-Koordinate";
                case 49: return "z-Koordinate";
                case 50: return "UTM-Referenzpunkt x";
                case 51: return "UTM-Referenzpunkt y";
                case 52: return "UTM-Zone";
                case 53: return "UTM-Zone 2";
                case 54: return "AFB an";
                case 75: return "Datum";
                case 76: return "Gleiskrümmung";
                case 77: return "Streckenhöchstgeschwindigkeit";
                case 78: return "Zugkraftvorschlag Autopilot";
                case 79: return "Beschleunigung x";
                case 80: return "Beschleunigung y";
                case 81: return "Beschleunigung z";
                case 82: return "Drehbeschleunigung x-Achse";
                case 83: return "Drehbeschleunigung y-Achse";
                case 84: return "Drehbeschleunigung z-Achse";
                case 85: return "Stromabnehmer";
                case 86: return "Pfeife";
                case 87: return "Sander";
                case 88: return "Indusi LM U";
                case 89: return "Indusi LM M";
                case 90: return "Indusi LM O";
                case 91: return "Indusi LM 1000 Hz";
                case 92: return "Indusi LM 500 Hz";
                case 93: return "Indusi LM Befehl";
                case 94: return "Indusi Hupe";
                case 95: return "Sifa LM";
                case 96: return "Sifa Hupe";
                case 97: return "Kilometrierung";
                case 98: return "Motorstrom";
                case 99: return "Motorspannung";
                case 100: return "Bremskraft normiert";
                case 101: return "Status Zugsicherung";
                default: return "unbekannt";
            }
        }

        private Zusi3TcpNodeFahrpult_101_Zugsicherung m_101Zugsicherung_Old = null;

        /// <summary>
        /// Sends a frame with a 4-byte payload 00 03 00 00. For ZUSI3 the length 4 is written
        /// big-endian as 00 00 00 04, otherwise little-endian.
        /// </summary>
        private void ReadZusiAknNeededData(Socket s, byte[] got_buffer)
        {
            byte[] sendBuffer;
            sendBuffer = new byte[] { 4, 0, 0, 0, 0, 3, 0, 0 };
            if (ZUSI3)
                sendBuffer = new byte[] { 0, 0, 0, 4, 0, 3, 0, 0 };
            s.Send(sendBuffer);
        }

        /// <summary>
        /// Records under the debug window's lock that an id arrived, along with its latest bytes,
        /// keyed like "003 Druck Bremszylinder" for id 3. Both dictionaries are read, changed and
        /// assigned back inside the lock, so updates from different threads do not interleave. Does
        /// nothing while no debug window exists.
        /// </summary>
        private void updateDebugWindow(int type, Byte[] buffer)
        {
            if (debugWindow == null)
                return;
            lock (TCP_Debug.SYNC_OBJECT)
            {
                var data = debugWindow.Data;
                data[AddLeadingZero(type) + " " + getZusi3DataName(type)] = true;
                debugWindow.Data = data;

                var values = debugWindow.Values;
                values[AddLeadingZero(type) + " " + getZusi3DataName(type)] = buffer;
                debugWindow.Values = values;
            }

        }


        /// <summary>
        /// Takes its argument as object so it can serve as a one-argument callback; the object must
        /// be a boxed KeyValuePair&lt;int, byte[]&gt;.
        /// </summary>
        private void ChangeStateHelper(Object content)
        {
            KeyValuePair<int, byte[]> ob = (KeyValuePair<int, byte[]>)content;
            m_net.ChangeState(ob.Key, ob.Value);
        }
        /// <summary>
        /// Parses data records straight from a raw receive buffer, starting after 4 prefix and 2
        /// type bytes, and forwards each to the INetwork without the queue or throttle. The layout
        /// matches handleZusi2DataPacket, except that string values are passed on without their
        /// length byte. An index past the buffer inside an 8-byte or string value is caught and
        /// leaves the rest of that value zero; inside a 4-byte value it ends the whole parse in the
        /// outer catch.
        /// </summary>
        private void ReadZusiData(System.Net.Sockets.Socket s, byte[] buffer, int read)
        {
            try
            {
                for (int i = 6; i < read; i++)
                {
                    if (i >= buffer.Length)
                    {
                        MessageBox.Show("Puffer ist übergelaufen!");
                        break;
                    }
                    int parm_id = buffer[i]; // Steuerelement ID oder <50?
                    if (parm_id == 50)
                    {
                        valBig = new byte[8];
                        try
                        {
                            valBig[0] = buffer[++i];
                            valBig[1] = buffer[++i];
                            valBig[2] = buffer[++i];
                            valBig[3] = buffer[++i];
                            valBig[4] = buffer[++i];
                            valBig[5] = buffer[++i];
                            valBig[6] = buffer[++i];
                            valBig[7] = buffer[++i];
                        }
                        catch (Exception) { };
                        m_net.ChangeState(parm_id, valBig);
                    }
                    else if ((parm_id == 96) || (parm_id == 77) || (parm_id == 92) || (parm_id == 93) || (parm_id == 104) || (parm_id == 105))
                    {
                        Byte length = buffer[++i];
                        valBig = new byte[length];
                        int start = i;
                        // i is advanced before the array access, so a failing access still moves
                        // the loop on, and it ends after length steps.
                        while (i < start + length)
                        {
                            try
                            {
                                valBig[i - start] = buffer[++i];
                            }
                            catch (Exception) { };
                        }
                        m_net.ChangeState(parm_id, valBig);
                    }
                    else
                    {
                        byte[] value = new byte[4];
                        value[0] = buffer[++i];
                        value[1] = buffer[++i];
                        value[2] = buffer[++i];
                        value[3] = buffer[++i];
                        m_net.ChangeState(parm_id, value);
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("ERROR in SuperNetwork (" + ex.Message+ "): " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards fixed 5-byte records, an id and 4 value bytes, found after 6 header bytes. read
        /// = 16 gives (16 - 6) / 5 = 2 records at offsets 6 and 11, and the integer division
        /// ignores a trailing partial record.
        /// </summary>
        private void ReadFISData(System.Net.Sockets.Socket s, byte[] buffer, int read)
        {
            Console.WriteLine("SENDING FIS DATA");
            int numberOfDataItems = (read - 4 - 2) / 5;

            for (int j = 0; j < numberOfDataItems; j++)
            {
                if (j * 5 + 6 >= buffer.Length)
                {
                    MessageBox.Show("Puffer ist übergelaufen!");
                    break;
                }
                byte[] value = new byte[4];

                int parm_id = buffer[j * 5 + 6]; // Steuerelement ID

                value[0] = buffer[j * 5 + 6 + 1];
                value[1] = buffer[j * 5 + 6 + 2];
                value[2] = buffer[j * 5 + 6 + 3];
                value[3] = buffer[j * 5 + 6 + 4];

                m_net.ChangeFISState(parm_id, value);
            }
        }

        /// <summary>
        /// Prepends a 4-byte length prefix holding only the low byte: 10 input bytes give a 14-byte
        /// array starting 0A 00 00 00. Inputs longer than 255 bytes make Convert.ToByte throw
        /// OverflowException.
        /// </summary>
        private byte[] AddLengthToBuffer(byte[] buffer)
        {
            int length = buffer.Length;
            byte[] newBuffer = new byte[length + 4]; // + 4 Byte als Zahl für die Länge
            newBuffer[0] = Convert.ToByte(length);
            for(int i=0;i<length;i++)
            {
                newBuffer[i + 4] = buffer[i];
            }
            return newBuffer; 
        }

        /// <summary>
        /// Prints up to bytes values as decimals, padded to two digits and each followed by a
        /// space, so 05 C8 gives "05 200 ". A count above the buffer length is capped to it.
        /// </summary>
        public static String BufferToString(byte[] buffer, int bytes)
        {
            int length = buffer.Length;
            if (bytes < length)
                length = bytes;
            String output = "";
            for (int i = 0; i < length; i++)
            {
                byte x = buffer[i];
                String s = "";
                if (x < 10)
                    s = "0" + ((int)x);
                else
                    s = "" + ((int)x);
                s += " ";
                output += s;
            }
            return output;
        }

        /// <summary>
        /// Compares the first byte, taken as the payload size, with read minus the 4 prefix bytes.
        /// buffer[0] = 8 with read = 12 returns 0, and buffer[0] = 20 with read = 12 returns 8;
        /// either way outread gets the size. An empty buffer throws at buffer[0].
        /// </summary>
        private int CheckLength(byte[] buffer, out int outread, int read)
        {
            outread = -1;
            if (buffer.Length < 0)
            {
                // Fehler, kein Datenvolumen angegeben!
                return -1;
            }
            int data_size = buffer[0];
            if (data_size == (read - 4))
            {
                outread = data_size;
                return 0;
            }
            outread = data_size;
            return data_size - read;
        }

        /// <summary>
        /// Swaps the two halves in place instead of reversing: 01 02 03 04 becomes 03 04 01 02.
        /// With an odd length the last byte stays, so 01 02 03 04 05 becomes 03 04 01 02 05.
        /// Returns the same array.
        /// </summary>
        private byte[] ReverseOrder(ref byte[] buffer)
        {
            byte tmp = 0;
            int offset = buffer.Length / 2;
            for (int i = 0; i < buffer.Length / 2; i++)
            {
                tmp = buffer[i];
                buffer[i] = buffer[offset + i];
                buffer[offset + i] = tmp;
            }
            return buffer;
        }

        /// <summary>
        /// Reverses the array in place and returns it: 01 02 03 04 becomes 04 03 02 01, and the
        /// middle byte of an odd length stays put.
        /// </summary>
        private byte[] ReverseOrder2(ref byte[] buffer)
        {
            byte tmp = 0;
            for (int i = 0; i < buffer.Length / 2; i++)
            {
                tmp = buffer[i];
                buffer[i] = buffer[buffer.Length - i - 1];
                buffer[buffer.Length - i - 1] = tmp;
            }
            return buffer;
        }
        
        
        /// <summary>
        /// Backing delegate for UnknownDataReceivedEvent; the event's accessors update it with
        /// CompareExchange and UnknonwDataReceived invokes it.
        /// </summary>
        UnkonwDataReceivedMessage unknownDataReceivedHandler;

        /// <summary>
        /// Shows an error dialog with the footer as an information note; clicking a hyperlink in it
        /// starts a process with the link text. Without task-dialog support, a message box shows
        /// the text and footer together.
        /// </summary>
        private void ShowTaskDialogWithOkButtonAndErrorIcon(String header, String text, String footerText)
        {
            if (TaskDialog.IsPlatformSupported)
            {
                TaskDialog dlg = new TaskDialog();
                dlg.Caption = dlg.InstructionText = header;
                dlg.Text = text;
                dlg.StandardButtons = TaskDialogStandardButtons.Close;
                dlg.Icon = TaskDialogStandardIcon.SecurityError;
                dlg.StartupLocation = TaskDialogStartupLocation.CenterScreen;
                dlg.FooterText = footerText;
                dlg.FooterIcon = TaskDialogStandardIcon.Information;
                dlg.HyperlinksEnabled = true;
                dlg.HyperlinkClick += new EventHandler<TaskDialogHyperlinkClickedEventArgs>((object sender, TaskDialogHyperlinkClickedEventArgs e) =>
                    {
                        System.Diagnostics.Process.Start(e.LinkText);
                    });
                dlg.Show();
            }
            else
            {
                MessageBox.Show(text + "\n\n" + footerText, header,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
