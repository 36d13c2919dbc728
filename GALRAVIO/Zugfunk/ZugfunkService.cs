/*
 * Acts as a telephone switch: clients register an audio UDP endpoint and callback channel, get
 * numbers in a digital or analog telephone book, and then ask the switch to place, accept, cancel
 * or end calls, broadcast SOS or local radio, and pass messages, sounds and analog commands.
 * Operations find the caller by its callback channel, resolve numbers through the books and notify
 * the other side through its callback, often on pool threads. A call sits in callRequestPending
 * until accepted, then in activeCalls until ended. A 100 ms timer pings clients and purges those
 * whose callback fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using System.ServiceModel;
using System.Security.Cryptography;
using EBuLaTools;
using System.Collections.Concurrent;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using GALRAVIO.Zugfunk;
using System.Text;
using System.ServiceModel.Configuration;
using Timer = System.Timers.Timer;

namespace GALRAVIO.Zugfunk
{
    /// <summary>
    /// Single instance with multiple concurrency means every client request runs against this one
    /// object's fields, possibly on several threads at once. With UseSynchronizationContext off,
    /// operations are not marshalled to a UI or other context thread.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
        AddressFilterMode = AddressFilterMode.Any,
        ConcurrencyMode = ConcurrencyMode.Multiple,
        UseSynchronizationContext = false)]
    public class ZugfunkService : IZugfunkService
    {
        /// <summary>
        /// Returned unchanged by GetDigitalNetworkName; the constant below it is returned by
        /// GetAnalogNetworkName.
        /// </summary>
        private const string NETWORK_NAME_GSM_R = "GSM-R (D)";
        private const string NETWORK_NAME_ANALOG_D = "analoger ZF (D)";

        /// <summary>
        /// Created in the constructor with a 100 ms interval; each Elapsed event runs
        /// timer_Elapsed, the liveness check for registered clients.
        /// </summary>
        [DataMember]
        private Timer timer;

        /// <summary>
        /// Clients that joined through Register. Register, DeRegister and ClearDeadRCDs change it
        /// inside a lock on the list itself; CallRiR and GetLocalRadioEndpoint enumerate a copy
        /// because RemoveDeadEndpoint inside their loops removes from this list.
        /// </summary>
        [DataMember]
        private List<RegisterClientData> registeredClientsDigital = new List<RegisterClientData>();

        /// <summary>
        /// Clients that joined through RegisterAnalog, added under a lock on the list. Besides
        /// DeRegister, SignalChannelChange removes entries whose AnalogChannelStateChanged callback
        /// throws.
        /// </summary>
        [DataMember]
        private List<RegisterClientData> registeredClientsAnalog = new List<RegisterClientData>();

        /// <summary>
        /// Maps a number to the client that holds it. One client can hold many keys here: its
        /// generated 900/901 number from Register plus vehicle, train, speed-call, RiR and
        /// free-form numbers. Finding a client's numbers means scanning every key, as there is no
        /// reverse index.
        /// </summary>
        [DataMember]
        private ConcurrentDictionary<string, RegisterClientData> telephoneBook = new ConcurrentDictionary<string, RegisterClientData>();
        [DataMember]
        private ConcurrentDictionary<string, RegisterClientData> telephoneBookAnalog = new ConcurrentDictionary<string, RegisterClientData>();

        /// <summary>
        /// Caller number to callee number for calls that ring but are not answered yet.
        /// CallWithCallerNumber and CallRiR add an entry after the callee's IncommingCall succeeds;
        /// AcceptIncommingCall moves it to activeCalls; the cancel methods and
        /// StopDeadRCDRingBackTone remove it. Keyed by caller number, so one caller number has at
        /// most one ringing call.
        /// </summary>
        [DataMember]
        private ConcurrentDictionary<string, string> callRequestPending = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Original number to deflection number. AddDeflectionData applies a single lookup, so
        /// deflections are not followed in chains.
        /// </summary>
        [DataMember]
        private ConcurrentDictionary<string, string> callDeflectionList = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Caller number to callee number for answered calls. CancelOngoingCall finds a call from
        /// either side: directly by the caller key, or by scanning values for the callee.
        /// </summary>
        [DataMember]
        private ConcurrentDictionary<string, string> activeCalls = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// Clients that declared themselves busy through SetBusy; CallWithCallerNumber answers Busy
        /// for a callee found here instead of ringing it.
        /// </summary>
        [DataMember]
        private HashSet<RegisterClientData> busyStations = new HashSet<RegisterClientData>();

        /// <summary>
        /// Threads playing sounds to a client: the looping ringback of SendRingBackTone and the
        /// announcement sequence of SendRemoteNotRegisteredTone. StopRingBackTone aborts every
        /// thread listed for the client, whichever kind it is.
        /// </summary>
        [DataMember]
        private ConcurrentDictionary<RegisterClientData, List<Thread>> activeSounds = new ConcurrentDictionary<RegisterClientData, List<Thread>>();

        /// <summary>
        /// Record set by RegisterAnalogFDL. It is in neither client list nor telephone book;
        /// SignalTelephoneBookChange, CancelOngoingCall and SendAnalogCommand fall back to it when
        /// a lookup finds nothing, and SendAnalogCommand sets it to null when its callback fails.
        /// </summary>
        [DataMember]
        private RegisterClientData rcdAnalogFDL;

        /// <summary>
        /// Address and first free UDP port found by the constructor; handed to clients by
        /// GetSwitchAudioEP and compared with rcdAnalogFDL's address in SignalTelephoneBookChange.
        /// </summary>
        [DataMember]
        private IPEndPoint endpoint;

        /// <summary>
        /// Set while timer_Elapsed runs, so a tick arriving before the previous one has finished
        /// returns at once instead of pinging every client a second time.
        /// </summary>
        [DataMember]
        private bool timerRunning = false;

        /// <summary>
        /// Zip-compressed contents of the three wave files read in the constructor, passed as they
        /// are to PlayWavFile. Being static, they are read again and overwritten by each new
        /// instance.
        /// </summary>
        static private byte[] FREITON;
        static private byte[] FN_NICHT_REG;
        static private byte[] FN_NOT_REG;

        /// <summary>
        /// Finds a local IPv4 address and a free UDP port for the switch's audio endpoint, starts
        /// the liveness timer and loads the sounds. A missing sound file makes FileStream throw, so
        /// construction needs all three files under Sounds relative to the current directory.
        /// </summary>
        public ZugfunkService()
        {
            // CheckIPAddress pings each IPv4 address of this host and takes the first that answers
            // within 500 ms; with none answering it returns null.
            IPAddress[] list = Dns.GetHostAddresses(Dns.GetHostName());
            IPAddress ip = CheckIPAddress(list);

            // suche nach freiem UDP port
            for (int i = 60000; i < 65535; ++i)
            {
                // Ports are probed upward from 60000: binding a UDP socket throws SocketException
                // when the port is in use, which moves on to the next port. After a successful
                // bind the socket is closed and the break below ends the search with endpoint
                // holding that port. If every bind fails, endpoint is left at the last port tried,
                // 65534.
                try
                {
                    Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    endpoint = new IPEndPoint(ip, i);
                    s.Bind(endpoint);
                    s.Close();
                }
                catch (SocketException)
                {
                    continue;
                }
                break;
            }

            // The timer starts before the sound files load, so its first ticks can run during the
            // rest of the constructor; the client lists are empty then and timer_Elapsed only
            // resets its flag.
            timer = new Timer();
            timer.Interval = 100;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Start();

            // The whole file is read into a buffer sized by the file length and then compressed
            // with Compressor; FREITON is the sound SendRingBackTone repeats.
            FileStream f = new FileStream("Sounds\\Freiton.wav", FileMode.Open);
            byte[] b = new byte[f.Length];
            f.Read(b, 0, b.Length);
            f.Close();
            f.Dispose();
            FREITON = Compressor.Compress(CompressionType.Zip, b);

            // This file and the next are the announcements SendRemoteNotRegisteredTone plays in
            // alternation to a caller whose callee number is unknown.
            FileStream f2 = new FileStream("Sounds\\fn_nicht_registriert.wav", FileMode.Open);
            byte[] b2 = new byte[f2.Length];
            f2.Read(b2, 0, (int)f2.Length);
            f2.Close();
            f2.Dispose();
            FN_NICHT_REG = Compressor.Compress(CompressionType.Zip, b2);

            FileStream f3 = new FileStream("Sounds\\fn_not_registered.wav", FileMode.Open);
            byte[] b3 = new byte[f3.Length];
            f3.Read(b3, 0, (int)f3.Length);
            f3.Close();
            f3.Dispose();
            FN_NOT_REG = Compressor.Compress(CompressionType.Zip, b3);
        }


        /// <summary>
        /// Liveness check on each timer tick: every client in both lists gets AliveMessage, and a
        /// client whose call throws is collected as dead. Dead clients are cleared only after both
        /// loops, because ClearDeadRCDs removes from registeredClientsDigital and removing while
        /// that list is enumerated would break the enumeration.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.timerRunning)
            {
                return;
            }
            this.timerRunning = true;

            List<RegisterClientData> deadRCDs = new List<RegisterClientData>();
            // If enumerating a list itself throws, for example when another thread adds or removes
            // a client mid-loop, the whole tick is dropped, already collected dead clients
            // included, and the flag is cleared so the next tick starts over.
            try
            {
                foreach (RegisterClientData rcd in registeredClientsDigital)
                {
                    try
                    {
                        // The same per-client lock guards TelephoneBookChanged in
                        // SignalTelephoneBookChange, so a digital client never receives callbacks
                        // from these two paths at the same time.
                        lock (rcd) rcd.ZugfunkServiceCallBack.AliveMessage(); // one call at a time on a callback channel (Mono)
                    }
                    catch (Exception)
                    {
                        deadRCDs.Add(rcd);
                    }
                }

                foreach (RegisterClientData rcd in registeredClientsAnalog)
                {
                    try
                    {
                        // Analog clients are pinged without the per-client lock used for digital
                        // ones.
                        rcd.ZugfunkServiceCallBack.AliveMessage();
                    }
                    catch (Exception)
                    {
                        deadRCDs.Add(rcd);
                    }
                }
            }
            catch (Exception)
            {
                this.timerRunning = false;
                return;
            }

            // ClearDeadRCDs stops the dead clients' sounds, drops their pending calls, removes
            // them from registeredClientsDigital and removes their numbers from both telephone
            // books.
            if (deadRCDs.Count > 0)
            {
                this.ClearDeadRCDs(deadRCDs);
            }
            this.timerRunning = false;
        }

        /// <summary>
        /// Each ping is synchronous with a 500 ms timeout, so three unreachable IPv4 addresses can
        /// block about 1.5 s; IPv6 addresses are skipped without a ping.
        /// </summary>
        public IPAddress CheckIPAddress(IPAddress[] list)
        {
            Ping p = new Ping();
            foreach (IPAddress address in list)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    PingReply reply = p.Send(address, 500);
                    if (reply.Status == IPStatus.Success)
                    {
                        return address;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Check if given IP and Port are available
        /// </summary>
        /// <param name="ep">IPEndPoint to Check</param>
        /// <returns>true if avaiable, false if already taken</returns>
        public bool IsIPAndPortAvailable(IPEndPoint ep)
        {
            foreach (RegisterClientData rcd in this.registeredClientsDigital)
            {
                if (rcd.AudioSocketEP.Address.ToString() == ep.Address.ToString() &&
                    rcd.AudioSocketEP.Port == ep.Port)
                {
                    return false;
                }
            }

            return true;
        }

        #region Seriell
        /// <summary>
        /// Registriert den Client für den Empfang von Ereignisnachrichten
        /// </summary>
        /// <param name="audioSocketEP">Audioport des Clients, der den Anruf tätigen soll</param>
        /// <returns>liefert Ergebnis der Registrierung</returns>
        public RegisterResultType Register(IPEndPoint audioSocketEP, Vocoder vocoder, EndpointType type)
        {
            // Digital registration. A client other than a stationary one is refused until at least
            // one stationary client is in registeredClientsDigital, so the first digital
            // registration must be stationary. Example: on an empty switch a Car gets Failed, a
            // Stationary gets Ok, and a Car after that gets Ok.
            bool fixedStationExist = false;
            foreach (RegisterClientData item in this.registeredClientsDigital)
            {
                if (item.EndpointType == EndpointType.Stationary)
                {
                    fixedStationExist = true;
                    break;
                }
            }

            // && binds tighter than ||, so this reads: no audio endpoint, or (no stationary client
            // yet and this one is not stationary).
            if (audioSocketEP == null || !fixedStationExist && type != EndpointType.Stationary)
            {
                return RegisterResultType.Failed;
            }

            // The callback channel of the current request is what identifies the client in every
            // later operation, so it is taken here on the request thread.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(audioSocketEP, endpoint);
            if (rcd != null)
            {
                return RegisterResultType.Failed;
            }

            // The record keeps the opened callback proxy; ExistsClient and the other lookups
            // compare later request channels against it.
            rcd = new RegisterClientData
            {
                AudioSocketEP = audioSocketEP,
                Vocoder = vocoder,
                ZugfunkServiceCallBack = Opened(endpoint),
                EndpointType = type
            };

            // The lock pairs with the locks taken in DeRegister and ClearDeadRCDs when removing
            // from this list.
            lock (this.registeredClientsDigital)
            {
                this.registeredClientsDigital.Add(rcd);
            }

            // The generated number is "900" for a car or "901" for a stationary client followed by
            // six digits from a hash of address and port, so the same endpoint yields the same
            // number, which GetSIMNumber recomputes instead of reading the book.
            string number = this.GeneratePhoneNumber(audioSocketEP, type);
            this.telephoneBook.TryAdd(number, rcd);

            // The announcement must follow TryAdd: SignalTelephoneBookChange looks the number up
            // in the books to get the owner's audio endpoint and sends nothing for a number it
            // cannot find.
            this.SignalTelephoneBookChange(number, type, null, true);

            return RegisterResultType.Ok;
        }

        /// <summary>
        /// liefert Namen des GSM-R
        /// </summary>
        /// <returns>Name des GSM-R</returns>
        public string GetDigitalNetworkName()
        {
            return NETWORK_NAME_GSM_R;
        }

        /// <summary>
        /// liefert Namen des analogen Zugfunks (B, K oder VZF95)
        /// </summary>
        /// <returns>Name des analogen Zugfunks (B, K oder VZF95)</returns>
        public string GetAnalogNetworkName()
        {
            return NETWORK_NAME_ANALOG_D;
        }

        /// <summary>
        /// liefert Endpunkt des Sprachverteilers
        /// </summary>
        /// <returns>Endpunkt des Sprachverteilers</returns>
        public IPEndPoint GetSwitchAudioEP()
        {
            // Returns the address and port the constructor found free.
            return endpoint;
        }

        /// <summary>
        /// Meldet Anwendung vom Endpunkt ab.
        /// </summary>
        /// <returns>Ergebnis des Vorgangs</returns>
        public RegisterResultType DeRegister()
        {
            // Looks for the caller among digital clients first, then among analog ones. When
            // neither knows it, rcd is null, Remove(null) finds nothing and the result is Failed.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                rcd = this.ExistsClientAnalog(endpoint);
                lock (this.registeredClientsAnalog)
                {
                    if (!this.registeredClientsAnalog.Remove(rcd))
                    {
                        return RegisterResultType.Failed;
                    }
                }

                // RemoveFromTelephoneBook takes out every number the client holds in both books,
                // drops active calls keyed by those numbers and announces each removal while the
                // entry still exists.
                if (!this.RemoveFromTelephoneBook(rcd))
                {
                    return RegisterResultType.Failed;
                }

                this.SignalTelephoneBookChange(this.GetAnalogPhoneNumbersFromRegisterClientData(rcd), rcd.EndpointType, null, false);

                return RegisterResultType.Ok;
            }

            // Digital path: the same removal steps against registeredClientsDigital, under the
            // lock that Register also takes.
            lock (this.registeredClientsDigital)
            {
                if (!this.registeredClientsDigital.Remove(rcd))
                {
                    return RegisterResultType.Failed;
                }
            }

            if (!this.RemoveFromTelephoneBook(rcd))
            {
                return RegisterResultType.Failed;
            }

            this.SignalTelephoneBookChange(this.GetPhoneNumbersFromRegisterClientData(rcd), rcd.EndpointType, null, false);

            return RegisterResultType.Ok;
        }

        #endregion

        #region In

        /// <summary>
        /// Funktion zur Registraion am Switch, OnBoard Unit
        /// Fahrzeugtyp wird 7-stellig, voreingestellt 4LLXXXXXXX## (## = "01")
        /// Fahrzeugtyp wird 6-stellig, voreingestellt 3LLXXXXXX## (## = "01")
        /// </summary>
        /// <param name="vehicleID">Fahrzeugnummer (FZN)("XXXXX")</param>
        /// <param name="isCar">isCar=true -> wird als Fahrzeug angesehen</param>
        /// <param name="langCode">Kennung um welche Sprache es sich handelt, voreingestellt 80 (Deutsch)</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType RegisterWithVehicleID(string vehicleID, bool isCar=false, string langCode="80")
        {
            // Builds a vehicle number: "4" for a car or "3" otherwise, the two-character language
            // code, the vehicle ID and "01". Example: car "1234567" with "80" gives
            // "480123456701"; non-car "123456" gives "38012345601". Lengths are checked in
            // characters, not digits; the caller must already be a registered digital client, and
            // both branches announce the number as Car.
            if(langCode.Length != 2)
            {
                return RegisterResultType.Failed;
            }

            if (isCar)
            {
                if (vehicleID.Length != 7)
                {
                    return RegisterResultType.Failed;
                }

                IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
                RegisterClientData rcd = this.ExistsClient(endpoint);
                if (rcd == null)
                {
                    return RegisterResultType.Failed;
                }

                string number = "4" + langCode + vehicleID + "01";
                // ContainsKey gives the early Failed for a taken number; TryAdd still returns
                // false if another thread adds the same key in between, which also ends in Failed.
                if (this.telephoneBook.ContainsKey(number))
                {
                    return RegisterResultType.Failed;
                }

                if (!this.telephoneBook.TryAdd(number, rcd))
                {
                    return RegisterResultType.Failed;
                }

                this.SignalTelephoneBookChange(number, EndpointType.Car, null, true);

                return RegisterResultType.Ok;
            }
            else
            {
                if (vehicleID.Length != 6)
                {
                    return RegisterResultType.Failed;
                }

                IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
                RegisterClientData rcd = this.ExistsClient(endpoint);
                if (rcd == null)
                {
                    return RegisterResultType.Failed;
                }
             
                string number = "3" + langCode + vehicleID + "01";
                if (this.telephoneBook.ContainsKey(number))
                {
                    return RegisterResultType.Failed;
                }

                if (!this.telephoneBook.TryAdd(number, rcd))
                {
                    return RegisterResultType.Failed;
                }

                this.SignalTelephoneBookChange(number, EndpointType.Car, null, true);

                return RegisterResultType.Ok;
            }
        }

        /// <summary>
        /// Funktion zur Registraion am Switch, OnBoard Unit
        /// 2XXXXXRR
        /// RR -> Relationstyp
        /// </summary>
        /// <param name="trainnumber">Zugnummer ("XXXXX")</param>
        /// <param name="relationType">Relationstyp</param>
        /// <param name="evu">Betreiber-EVU, bei analogem Zugfunk VZF95 erforderlich, bei GSM-R nicht erforderlich</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType RegisterWithTrainData(string trainnumber, TrainRelationType relationType, string evu)
        {
            // Non-forced variant: a train number already held makes the registration fail.
            return this.RegisterWithTrainData(trainnumber, relationType, evu, false);
        }

        /// <summary>
        /// Funktion zur Registraion am Switch, OnBoard Unit, Erzwingung der Registrierung
        /// 2XXXXXRR
        /// RR -> Relationstyp
        /// </summary>
        /// <param name="trainnumber">Zugnummer ("XXXXX")</param>
        /// <param name="relationType">Relationstyp</param>
        /// <param name="evu">Betreiber-EVU, bei analogem Zugfunk VZF95 erforderlich, bei GSM-R nicht erforderlich</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType RegisterWithTrainDataForced(string trainnumber, TrainRelationType relationType, string evu)
        {
            // Forced variant: an existing holder of the train number is told it was deregistered
            // and loses both the number and its "08" companion, as the private
            // RegisterWithTrainData does.
            return this.RegisterWithTrainData(trainnumber, relationType, evu, true);
        }

        /// <summary>
        /// Funktion zur Registraion am Switch, OnBoard Unit
        /// 987AAGG
        /// AA -> Bereichsnummer, GG -> Gruppennummer
        /// </summary>
        /// <param name="area">Bereichsnummer</param>
        /// <param name="group">Gruppennummer</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType RegisterWithRiRData(string area, string group)
        {
            // Registers the caller under "987" + area + group, e.g. area "12" and group "34" give
            // "9871234". Unlike the train and speed-call registrations, an existing holder is
            // always replaced: its loss is announced while the entry still exists, so its audio
            // endpoint can be reported, then it gets Deregistered and the entry is removed.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            if (area == null || group == null)
            {
                return RegisterResultType.Failed;
            }

            string number = this.GetRiRPhoneNumber(area, group);

            if (this.telephoneBook.ContainsKey(number))
            {
                RegisterClientData crcd;
                this.telephoneBook.TryGetValue(number, out crcd);
                if(crcd != null)
                {
                    this.SignalTelephoneBookChange(number, crcd.EndpointType, null, false);
                    // An exception from the old holder's Deregistered callback is not caught here;
                    // it leaves the method before TryRemove, with the old entry still in place.
                    crcd.ZugfunkServiceCallBack.Deregistered(number);
                    this.telephoneBook.TryRemove(number, out crcd);
                }
            }

            if (!this.telephoneBook.TryAdd(number, rcd))
            {
                return RegisterResultType.Failed;
            }

            this.SignalTelephoneBookChange(number, EndpointType.Car, null, true);

            return RegisterResultType.Ok;
        }

        public RegisterResultType RegisterWithSpeedCalling(CallID id)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            string number = null;
            // Speed-call numbers per CallID; DeRegisterWithSpeedCalling holds the same table, so
            // the two must stay in step. CallID.RiR maps to the literal key "RiR", the callee
            // label CallRiR also uses. Any other CallID value fails.
            switch (id)
            {
                case CallID.BZ:
                    number = "1200";
                    break;
                case CallID.FDL:
                    number = "1300";
                    break;
                case CallID.ZES:
                    number = "1400";
                    break;
                case CallID.TP:
                    number = "1500";
                    break;
                case CallID.Ww:
                    number = "1350";
                    break;
                case CallID.HOT:
                    number = "9994685463";
                    break;
                case CallID.RiR:
                    number = "RiR";
                    break;
                default:
                    return RegisterResultType.Failed;
            }

            // Each speed-call number has one holder; a second registrant gets Failed rather than
            // taking it over.
            if (this.telephoneBook.ContainsKey(number))
            {
                return RegisterResultType.Failed;
            }

            if(!this.telephoneBook.TryAdd(number, rcd))
            {
                return RegisterResultType.Failed;
            }

            // Announced as Stationary whatever type the caller registered with.
            this.SignalTelephoneBookChange(number, EndpointType.Stationary, null, true);

            return RegisterResultType.Ok;
        }

        /// <summary>
        /// Registers any string as a number for the caller. The announced type depends only on the
        /// text: starting with "2" and ending with "08" gives Car, e.g. "21234508"; anything else,
        /// e.g. "1600", gives Stationary.
        /// </summary>
        public RegisterResultType RegisterWithOtherNumber(string phoneNumber)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            if (this.telephoneBook.ContainsKey(phoneNumber))
            {
                return RegisterResultType.Failed;
            }

            if(!this.telephoneBook.TryAdd(phoneNumber, rcd))
            {
                return RegisterResultType.Failed;
            }

            if (phoneNumber.StartsWith("2") && phoneNumber.EndsWith("08"))
            {
                this.SignalTelephoneBookChange(phoneNumber, EndpointType.Car, null, true);
            }
            else
            {
                this.SignalTelephoneBookChange(phoneNumber, EndpointType.Stationary, null, true);
            }

            return RegisterResultType.Ok;
        }



        /// <summary>
        /// Funktion zur Deregistraion am Switch, OnBoard Unit
        /// Fahrzeugtyp wird 7-stellig, voreingestellt 4LLXXXXXXX##
        /// Fahrzeugtyp wird 6-stellig, voreingestellt 3LLXXXXXX##
        /// </summary>
        /// <param name="vehicleID">Fahrzeugnummer</param>
        /// <param name="isCar">isCar=true -> wird als Fahrzeug angesehen</param>
        /// <param name="langCode">Kennung um welche Sprache es sich handelt, voreingestellt 80 (Deutsch)</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType DeRegisterWithVehicleID(string vehicleID, bool isCar=false, string langCode="80")
        {
            // Builds the same number as RegisterWithVehicleID from the same arguments; the caller
            // must be a registered digital client. TryRemove's out argument replaces rcd with the
            // removed entry's owner, whose EndpointType is then announced.
            if (langCode.Length != 2)
            {
                return RegisterResultType.Failed;
            }

            if (isCar)
            {
                if (vehicleID.Length != 7)
                {
                    return RegisterResultType.Failed;
                }

                IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
                RegisterClientData rcd = this.ExistsClient(endpoint);
                if (rcd == null)
                {
                    return RegisterResultType.Failed;
                }

                string number = "4" + langCode + vehicleID + "01";
                if (!this.telephoneBook.ContainsKey(number))
                {
                    return RegisterResultType.Failed;
                }

                if (!this.telephoneBook.TryRemove(number, out rcd))
                {
                    return RegisterResultType.Failed;
                }

                this.SignalTelephoneBookChange(number, rcd.EndpointType, null, false);

                return RegisterResultType.Ok;
            }
            else
            {
                if (vehicleID.Length != 6)
                {
                    return RegisterResultType.Failed;
                }

                IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
                RegisterClientData rcd = this.ExistsClient(endpoint);
                if (rcd == null)
                {
                    return RegisterResultType.Failed;
                }

                string number = "3" + langCode + vehicleID + "01";

                if (!this.telephoneBook.ContainsKey(number))
                {
                    return RegisterResultType.Failed;
                }

                if (!this.telephoneBook.TryRemove(number, out rcd))
                {
                    return RegisterResultType.Failed;
                }

                this.SignalTelephoneBookChange(number, rcd.EndpointType, null, false);

                return RegisterResultType.Ok;
            }
        }

        /// <summary>
        /// Funktion zur Deregistraion am Switch, OnBoard Unit
        /// 2XXXXXRR
        /// RR -> Relationstyp
        /// </summary>
        /// <param name="trainnumber">Zugnummer</param>
        /// <param name="relationType">Relationstyp</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType DeRegisterTrainData(string trainnumber, TrainRelationType relationType, string evu)
        {
            // Removes "2" + train number + relation code, the number the train registrations
            // build, e.g. "12345" with LEADING gives "21234501". The removal is announced before
            // TryRemove so the owner's audio endpoint can still be looked up, with the caller's
            // EndpointType and the given evu.
            if (trainnumber == null)
            {
                return RegisterResultType.Failed;
            }

            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            string relationNumber = this.GetPhoneNumberPartFromRelationType(relationType);
            if (relationNumber == null)
            {
                return RegisterResultType.Failed;
            }

            string number = "2" + trainnumber + relationNumber;

            if (!this.telephoneBook.ContainsKey(number))
            {
                return RegisterResultType.Failed;
            }

            this.SignalTelephoneBookChange(number, rcd.EndpointType, evu, false);

            if (!this.telephoneBook.TryRemove(number, out rcd))
            {
                return RegisterResultType.Failed;
            }

            return RegisterResultType.Ok;
        }

        /// <summary>
        /// Same number table as RegisterWithSpeedCalling; the removal is announced while the entry
        /// exists, then the entry is removed.
        /// </summary>
        public RegisterResultType DeRegisterWithSpeedCalling(CallID id)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            string number = null;
            switch (id)
            {
                case CallID.BZ:
                    number = "1200";
                    break;
                case CallID.FDL:
                    number = "1300";
                    break;
                case CallID.ZES:
                    number = "1400";
                    break;
                case CallID.TP:
                    number = "1500";
                    break;
                case CallID.Ww:
                    number = "1350";
                    break;
                case CallID.HOT:
                    number = "9994685463";
                    break;
                case CallID.RiR:
                    number = "RiR";
                    break;
                default:
                    return RegisterResultType.Failed;
            }

            if (!this.telephoneBook.ContainsKey(number))
            {
                return RegisterResultType.Failed;
            }

            this.SignalTelephoneBookChange(number, rcd.EndpointType, null, false);
            if (!this.telephoneBook.TryRemove(number, out rcd))
            {
                return RegisterResultType.Failed;
            }

            return RegisterResultType.Ok;
        }

        /// <summary>
        /// Counterpart of RegisterWithOtherNumber, except that numbers starting with "987", the RiR
        /// form, are also announced as Car, e.g. "9871234"; "2…08" numbers are Car and the rest
        /// Stationary. The announcement precedes TryRemove for the owner lookup.
        /// </summary>
        public RegisterResultType DeRegisterWithOtherNumber(string phoneNumber)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            if (!this.telephoneBook.ContainsKey(phoneNumber))
            {
                return RegisterResultType.Failed;
            }

            if (phoneNumber.StartsWith("2") && phoneNumber.EndsWith("08") || phoneNumber.StartsWith("987"))
            {
                this.SignalTelephoneBookChange(phoneNumber, EndpointType.Car, null, false);
            }
            else
            {
                this.SignalTelephoneBookChange(phoneNumber, EndpointType.Stationary, null, false);
            }

            if (!this.telephoneBook.TryRemove(phoneNumber, out rcd))
            {
                return RegisterResultType.Failed;
            }

            return RegisterResultType.Ok;
        }

        /// <summary>
        /// Funktion zur Abmeldung am Switch, OnBoard Unit
        /// 987AAGG
        /// AA -> Bereichsnummer, GG -> Gruppennummer
        /// </summary>
        /// <param name="area">Bereichsnummer</param>
        /// <param name="group">Gruppennummer</param>
        /// <returns>Register-Ergebnis</returns>
        public RegisterResultType DeRegisterWithRiRData(string area, string group)
        {
            // Builds the RiR number from area and group the same way RegisterWithRiRData does,
            // then removes it as a free-form number.
            return this.DeRegisterWithOtherNumber(this.GetRiRPhoneNumber(area, group));
        }

        #endregion

        #region Status

        /// <summary>
        /// Setzt den Besetzt-Status des aufrufenden Clients
        /// </summary>
        /// <param name="busy">true -> besetzt</param>
        /// <returns>false, wenn der Client nicht registriert ist</returns>
        public bool SetBusy(bool busy)
        {
            // Marks or unmarks the calling digital client as busy; repeating the same value
            // changes nothing. Analog clients are not found by ExistsClient and get false.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return false;
            }

            if (busy)
            {
                if (!this.busyStations.Contains(rcd))
                {
                    this.busyStations.Add(rcd);
                }
            }
            else if (this.busyStations.Contains(rcd))
            {
                this.busyStations.Remove(rcd);
            }

            return true;
        }

        /// <summary>
        /// Sendet Datum und Uhrzeit an BZ und FDL
        /// </summary>
        /// <param name="datetime">Datum und Uhrzeit</param>
        public void SendDateTimeToExchange(DateTime datetime)
        {
            // The work runs on a pool thread, so this returns before any update is sent. Only
            // holders of "1200" and "1300", the numbers RegisterWithSpeedCalling gives CallID.BZ
            // and CallID.FDL, receive TimeUpdate with their own audio endpoint; callback failures
            // are ignored without removing the client.
            ThreadPool.QueueUserWorkItem(ob =>
            {
                foreach (string number in this.telephoneBook.Keys)
                {
                    if (number == "1200" || number == "1300")
                    {
                        RegisterClientData rcd = null;
                        this.telephoneBook.TryGetValue(number, out rcd);
                        try
                        {
                            if (rcd != null)
                            {
                                rcd.ZugfunkServiceCallBack.TimeUpdate(rcd.AudioSocketEP, datetime);
                            }
                        }
                        catch (Exception) { }
                    }
                }
            });
        }

        #endregion

        #region call deflection

        /// <summary>
        /// With originalNumber null the caller's first number is deflected, the first key
        /// GetPhoneNumbersFromRegisterClientData returns; ConcurrentDictionary enumeration order is
        /// not defined, so for a client with several numbers which one that is can vary, and a
        /// client with no number makes [0] throw ArgumentOutOfRangeException. An existing
        /// deflection is not overwritten: Error.
        /// </summary>
        public ActionResult SetCallDeflection(string originalNumber, string deflectionNumber)
        {
            if (originalNumber == null)
            {
                IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
                RegisterClientData rcd = this.ExistsClient(endpoint);
                if (rcd == null)
                {
                    return ActionResult.Error;
                }

                originalNumber = this.GetPhoneNumbersFromRegisterClientData(rcd)[0];
            }

            if (this.callDeflectionList.ContainsKey(originalNumber))
            {
                return ActionResult.Error;
            }

            if (this.callDeflectionList.TryAdd(originalNumber, deflectionNumber))
            {
                return ActionResult.OK;
            }

            return ActionResult.Error;
        }

        /// <summary>
        /// Removes the deflection of originalNumber, or of the caller's first number when null. A
        /// given deflectionNumber must match the stored target, but the entry is already removed
        /// when the comparison runs, so a mismatch returns Error and still leaves no deflection
        /// behind.
        /// </summary>
        public ActionResult RemoveCallDeflection(string originalNumber, string deflectionNumber)
        {
            if (originalNumber == null)
            {
                IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
                RegisterClientData rcd = this.ExistsClient(endpoint);
                if (rcd == null)
                {
                    return ActionResult.Error;
                }

                originalNumber = this.GetPhoneNumbersFromRegisterClientData(rcd)[0];
            }

            string removedNumber = null;
            if (this.callDeflectionList.TryRemove(originalNumber, out removedNumber))
            {
                if (deflectionNumber != null && deflectionNumber != removedNumber)
                {
                    return ActionResult.Error;
                }

                return ActionResult.OK;
            }

            return ActionResult.Error;
        }

        /// <summary>
        /// Applies at most one deflection. Example: with A→B and B→C stored, calling A reaches B,
        /// not C; a number without an entry comes back unchanged.
        /// </summary>
        private string AddDeflectionData(string calleePhoneNumber)
        {
            string deflectionNumber = null;
            if (this.callDeflectionList.TryGetValue(calleePhoneNumber, out deflectionNumber))
            {
                calleePhoneNumber = deflectionNumber;
            }

            return calleePhoneNumber;
        }

        #endregion  // call deflection

        #region Anruffunktionen

        /// <summary>
        /// Ruft die übergebene Nummer mit der ersten Rufnummer des Clients an
        /// </summary>
        /// <param name="calleePhoneNumber">Zielrufnummer</param>
        public void Call(string calleePhoneNumber)
        {
            // Places a call with the caller's first number as caller ID. The ActionResult of
            // CallWithCallerNumber is dropped, and a caller without numbers returns without
            // calling.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return;
            }

            List<string> numbers = this.GetPhoneNumbersFromRegisterClientData(rcd);
            if (numbers == null || numbers.Count < 1)
            {
                return;
            }

            string callerNumber = numbers[0];
            this.CallWithCallerNumber(calleePhoneNumber, callerNumber);
        }

        /// <summary>
        /// Ruft die übergebene Nummer mit der angegebenen Rufnummer des Clients an
        /// </summary>
        /// <param name="calleePhoneNumber">Zielrufnummer</param>
        /// <param name="callerPhoneNumber">Rufnummer des Anrufers</param>
        /// <returns>Ergebnis des Anrufversuchs</returns>
        public ActionResult CallWithCallerNumber(string calleePhoneNumber, string callerPhoneNumber)
        {
            // Call setup. The caller must own callerPhoneNumber, the callee number is deflected
            // once, and numbers with the "@@ANALOG@@" prefix are looked up in the analog book,
            // others in the digital book. An unknown digital callee starts the not-registered
            // announcement and returns UnknownNumber. OK only means the IncommingCall notice was
            // queued: delivery, the pending entry and the ringback all happen later on a pool
            // thread.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData callerRCD = this.ExistsClient(endpoint, callerPhoneNumber);
            if (callerRCD == null)
            {
                return ActionResult.UnknownNumber;
            }

            calleePhoneNumber = this.AddDeflectionData(calleePhoneNumber);

            RegisterClientData calleeRCD = null;
            if (calleePhoneNumber.StartsWith("@@ANALOG@@"))
            {
                this.telephoneBookAnalog.TryGetValue(calleePhoneNumber, out calleeRCD);
            }
            else
            {
                this.telephoneBook.TryGetValue(calleePhoneNumber, out calleeRCD);
                if (calleeRCD == null)
                {
                    this.SendRemoteNotRegisteredTone(callerRCD, calleePhoneNumber);
                    return ActionResult.UnknownNumber;
                }
            }

            // Reference comparison of records: a client calling one of its own numbers from
            // another of its numbers gets SelfCall.
            if (callerRCD == calleeRCD)
            {
                return ActionResult.SelfCall;
            }

            // Busy callees are not rung; the caller learns of it through CalleeIsBusy on a pool
            // thread and is removed as dead if that callback throws.
            if (this.busyStations.Contains(calleeRCD))
            {
                ThreadPool.QueueUserWorkItem(ob =>
                {
                    try
                    {
                        callerRCD.ZugfunkServiceCallBack.CalleeIsBusy();
                    }
                    catch (Exception)
                    {
                        this.RemoveDeadEndpoint(callerRCD);
                    }
                });

                return ActionResult.Busy;
            }

            // Order matters: the pending entry and ringback come only after IncommingCall returns,
            // so a callee whose callback throws leaves no pending call and no tone, and is treated
            // as dead.
            ThreadPool.QueueUserWorkItem(ob =>
            {
                try
                {
                    calleeRCD.ZugfunkServiceCallBack.IncommingCall(callerRCD.AudioSocketEP, callerPhoneNumber, calleePhoneNumber);
                    // Keyed by caller number; while an earlier call from the same number is still
                    // pending, TryAdd returns false and the old entry stays.
                    this.callRequestPending.TryAdd(callerPhoneNumber, calleePhoneNumber);
                    this.SendRingBackTone(callerRCD);
                }
                catch (Exception)
                {
                    this.RemoveDeadEndpoint(calleeRCD);
                }
            });

            return ActionResult.OK;
        }

        /// <summary>
        /// Rundruf (RiR) an den ersten erreichbaren anderen Client
        /// </summary>
        /// <param name="callerArea">Bereichsnummer</param>
        /// <param name="callerGroup">Gruppennummer</param>
        /// <returns>Ergebnis</returns>
        public ActionResult CallRiR(string callerArea, string callerGroup)
        {
            // OperationContext.Current belongs to the request thread and is not available on pool
            // threads, so the caller's callback is taken here and captured by the work item.
            IZugfunkServiceCallBack callerCB = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();

            // Rings exactly one other digital client: the caller's record is found first, then
            // clients are tried in list order and the first whose IncommingCall succeeds gets the
            // call, recorded as pending from "987" + area + group to "RiR". Clients whose callback
            // throws are removed and the next is tried. OK is returned before any of this happens.
            ThreadPool.QueueUserWorkItem(ob =>
            {
                try
                {
                    RegisterClientData callerRCD = null;
                    foreach (RegisterClientData rcd in this.registeredClientsDigital)
                    {
                        if (RegisterClientData.SameClient(rcd.ZugfunkServiceCallBack, callerCB))
                        {
                            callerRCD = rcd;
                            break;
                        }
                    }

                    // A copy is walked because RemoveDeadEndpoint removes from
                    // registeredClientsDigital during the loop.
                    foreach (RegisterClientData rcd in new List<RegisterClientData>(this.registeredClientsDigital))
                    {
                        if (!RegisterClientData.SameClient(rcd.ZugfunkServiceCallBack, callerCB))
                        {
                            try
                            {
                                rcd.ZugfunkServiceCallBack.IncommingCall(callerRCD.AudioSocketEP, "987" + callerArea + callerGroup, "RiR");
                                this.callRequestPending.TryAdd("987" + callerArea + callerGroup, "RiR");
                                return;
                            }
                            catch (Exception)
                            {
                                this.RemoveDeadEndpoint(rcd);
                            }
                        }
                    }
                }
                catch (Exception) { }
            });

            return ActionResult.OK;
        }

        /// <summary>
        /// Answer path for the callee, digital or analog. The pending entry for callerPhoneNumber
        /// must name one of the callee's numbers, otherwise nothing happens. The entry then moves
        /// from callRequestPending to activeCalls, the caller gets OutgoingCallAccepted with the
        /// callee's audio endpoint on a pool thread, and the ringback stops.
        /// </summary>
        public void AcceptIncommingCall(string callerPhoneNumber, bool muted)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData calleeRCD = this.ExistsClient(endpoint);
            if (calleeRCD == null)
            {
                calleeRCD = this.ExistsClientAnalog(endpoint);
                if (calleeRCD == null)
                {
                    return;
                }
            }

            List<string> calleeNumbers = this.GetPhoneNumbersFromRegisterClientData(calleeRCD);
            string pendingNumber = null;
            this.callRequestPending.TryGetValue(callerPhoneNumber, out pendingNumber);
            if (pendingNumber == null || !calleeNumbers.Contains(pendingNumber))
            {
                return;
            }

            try
            {
                RegisterClientData callerRCD = null;
                // The caller record comes from the digital book only.
                this.telephoneBook.TryGetValue(callerPhoneNumber, out callerRCD);

                string calleePhoneNumber = null;
                this.callRequestPending.TryRemove(callerPhoneNumber, out calleePhoneNumber);
                this.activeCalls.TryAdd(callerPhoneNumber, calleePhoneNumber);

                if (calleePhoneNumber != null)
                {
                    ThreadPool.QueueUserWorkItem(ob =>
                    {
                        try
                        {
                            callerRCD.ZugfunkServiceCallBack.OutgoingCallAccepted(calleeRCD.AudioSocketEP, calleePhoneNumber, muted);
                        }
                        catch (Exception)
                        {
                            this.StopRingBackTone(callerRCD);
                            this.RemoveDeadEndpoint(callerRCD);
                        }
                    });

                    // The tone is stopped right away, without waiting for the queued notice; if
                    // that notice fails, the work item stops it again and removes the caller.
                    this.StopRingBackTone(callerRCD);

                    // For an analog callee the channel is the two characters after the type letter
                    // and is marked busy. Example: "@@ANALOG@@A12::4711" loses its prefix to give
                    // "A12::4711", and Substring(1, 2) yields "12".
                    if (calleePhoneNumber.StartsWith("@@ANALOG@@"))
                    {
                        this.SignalChannelChange(AnalogChannelType.A, calleePhoneNumber.Replace("@@ANALOG@@", "").Substring(1, 2), false);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reject path for a digital callee, with the same pending check as AcceptIncommingCall.
        /// The pending entry is removed without creating an active call, the caller gets
        /// OutgoingCallCanceled with RemoteAbort, and the ringback stops whether or not that
        /// callback succeeds.
        /// </summary>
        public void CancelIncommingCall(string callerPhoneNumber)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData calleeRCD = this.ExistsClient(endpoint);
            if (calleeRCD == null)
            {
                return;
            }

            List<string> calleeNumbers = this.GetPhoneNumbersFromRegisterClientData(calleeRCD);
            string pendingNumber = null;
            this.callRequestPending.TryGetValue(callerPhoneNumber, out pendingNumber);
            if (pendingNumber == null || !calleeNumbers.Contains(pendingNumber))
            {
                return;
            }

            try
            {
                RegisterClientData callerRCD = null;
                this.telephoneBook.TryGetValue(callerPhoneNumber, out callerRCD);

                string calleePhoneNumber = null;
                this.callRequestPending.TryRemove(callerPhoneNumber, out calleePhoneNumber);

                if (calleePhoneNumber != null)
                {
                    ThreadPool.QueueUserWorkItem(ob =>
                    {
                        try
                        {
                            callerRCD.ZugfunkServiceCallBack.OutgoingCallCanceled(calleeRCD.AudioSocketEP, calleePhoneNumber, CancelReason.RemoteAbort);
                        }
                        catch (Exception)
                        {
                            this.StopRingBackTone(callerRCD);
                            this.RemoveDeadEndpoint(callerRCD);
                        }
                        this.StopRingBackTone(callerRCD);
                    });
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Abort path for the caller, digital or analog. If the callee number is not in the digital
        /// book, only the caller's tones stop, which also cuts a running not-registered
        /// announcement short.
        /// </summary>
        public void CancelOutgoingCall(string calleePhoneNumber)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData callerRCD = this.ExistsClient(endpoint);
            if (callerRCD == null)
            {
                callerRCD = this.ExistsClientAnalog(endpoint);
                if (callerRCD == null)
                {
                    return;
                }
            }

            RegisterClientData calleeRCD = null;
            this.telephoneBook.TryGetValue(calleePhoneNumber, out calleeRCD);
            if (calleeRCD == null)
            {
                this.StopRingBackTone(callerRCD);
                return;
            }

            // Every pending entry keyed by one of the caller's numbers is removed, whatever callee
            // it names, and calleeRCD is told for each. The parameter is reused as the out
            // variable, so after each TryRemove it holds the removed callee number or null, and
            // that value goes to the work item as state.
            List<string> callerNumbers = this.GetPhoneNumbersFromRegisterClientData(callerRCD);
            foreach (string callerPhoneNumber in callerNumbers)
            {
                this.callRequestPending.TryRemove(callerPhoneNumber, out calleePhoneNumber);
                if (calleePhoneNumber != null)
                {
                    // callerPhoneNumber is a fresh variable in each pass of a C# foreach, so each
                    // work item reports its own caller number.
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        string pendingNumber = (string)state;
                        try
                        {
                            if (pendingNumber != null)
                            {
                                calleeRCD.ZugfunkServiceCallBack.IncommingCallCanceled(callerRCD.AudioSocketEP, callerPhoneNumber);
                            }
                        }
                        catch (Exception)
                        {
                            this.RemoveDeadEndpoint(calleeRCD);
                        }
                        this.StopRingBackTone(callerRCD);
                    }, calleePhoneNumber);
                }
            }
        }

        /// <summary>
        /// Hang-up from either side; phoneNumber may be the caller's number (an activeCalls key) or
        /// the callee's (a value). Example: A called B. If B hangs up giving A's number, the key
        /// lookup succeeds, initRCD B differs from the caller record, and A gets
        /// OngoingCallCanceled with B's endpoint. If A hangs up giving B's number, the values are
        /// scanned for the caller, initRCD equals the caller record, and B is notified.
        /// </summary>
        public void CancelOngoingCall(string phoneNumber)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData initRCD = this.ExistsClient(endpoint);
            // An analog number, or a caller not found among digital clients, is looked up among
            // analog clients; for an analog number with no analog caller found, rcdAnalogFDL
            // stands in as initiator.
            if (initRCD == null || phoneNumber.StartsWith("@@ANALOG@@"))
            {
                initRCD = this.ExistsClientAnalog(endpoint);
                if (initRCD == null && phoneNumber.StartsWith("@@ANALOG@@"))
                {
                    initRCD = this.rcdAnalogFDL;
                }
                else if (initRCD == null)
                {
                    return;
                }
            }

            ThreadPool.QueueUserWorkItem(ob =>
            {
                string calleeNumber = null;
                string callerNumber = null;
                this.activeCalls.TryGetValue(phoneNumber, out calleeNumber);
                if (calleeNumber == null)
                {
                    calleeNumber = phoneNumber;
                    foreach (string key in this.activeCalls.Keys)
                    {
                        string activeCallee = null;
                        this.activeCalls.TryGetValue(key, out activeCallee);
                        if (activeCallee == phoneNumber)
                        {
                            callerNumber = key;
                            break;
                        }
                    }
                }
                else
                {
                    callerNumber = phoneNumber;
                }

                // If neither lookup finds an active call, callerNumber stays null and
                // TryGetValue(null) throws ArgumentNullException, which the catch below swallows,
                // so nothing is sent.
                try
                {
                    RegisterClientData callerRCD = null;
                    RegisterClientData calleeRCD = null;
                    this.telephoneBook.TryGetValue(callerNumber, out callerRCD);
                    this.telephoneBook.TryGetValue(calleeNumber, out calleeRCD);
                    if (calleeRCD == null)
                    {
                        this.telephoneBookAnalog.TryGetValue(calleeNumber, out calleeRCD);
                    }

                    // TryRemove writes the removed value back into calleeNumber, the same callee
                    // number as before when the entry is present.
                    this.activeCalls.TryRemove(callerNumber, out calleeNumber);

                    if (initRCD != callerRCD && !calleeNumber.StartsWith("@@ANALOG@@"))
                    {
                        try
                        {
                            callerRCD.ZugfunkServiceCallBack.OngoingCallCanceled(calleeRCD.AudioSocketEP, calleeNumber);
                        }
                        catch (Exception)
                        {
                            this.RemoveDeadEndpoint(callerRCD);
                        }
                    }
                    else
                    {
                        try
                        {
                            calleeRCD.ZugfunkServiceCallBack.OngoingCallCanceled(callerRCD.AudioSocketEP, callerNumber);
                        }
                        catch (Exception)
                        {
                            this.RemoveDeadEndpoint(calleeRCD);
                        }

                        // Ending a call to an analog callee marks its channel free again, the
                        // reverse of AcceptIncommingCall.
                        if (calleeNumber.StartsWith("@@ANALOG@@"))
                        {
                            this.SignalChannelChange(AnalogChannelType.A, calleeNumber.Replace("@@ANALOG@@", "").Substring(1, 2), true);
                        }
                    }
                }
                catch (Exception) { }
            });
        }

        #endregion  // Anruffunktionen

        #region Anderes

        /// <summary>
        /// liefert die generierte Rufnummer des Clients
        /// </summary>
        /// <returns>Rufnummer oder null, wenn der Client nicht registriert ist</returns>
        public string GetSIMNumber()
        {
            // Recomputes the generated number from the caller's audio endpoint and type rather
            // than reading the book; types other than Car and Stationary give null.
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return null;
            }

            return this.GeneratePhoneNumber(rcd.AudioSocketEP, rcd.EndpointType);
        }

        /// <summary>
        /// SOS broadcast. Every other registered client is a receiver, digital ones through their
        /// first number after deflection, analog ones through their first analog number; the audio
        /// endpoints of the resolved targets are returned to the caller. Each receiver is then
        /// told, on a pool thread, the endpoints of everyone else in the group, caller included.
        /// </summary>
        public List<IPEndPoint> SOSCall()
        {
            bool isAnalog = false;
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData callerRCD = this.ExistsClient(endpoint);
            if (callerRCD == null)
            {
                callerRCD = this.ExistsClientAnalog(endpoint);
                if (callerRCD == null)
                {
                    return null;
                }
                isAnalog = true;
            }

            if (isAnalog)
            {
                // An analog caller marks channel "-1" of type A busy; this happens before the
                // client-count check below, so it is sent even when the method then returns null.
                this.SignalChannelChange(AnalogChannelType.A, "-1", false);
            }

            // The caller needs at least one number, otherwise [0] throws
            // ArgumentOutOfRangeException.
            string callerNumber = this.GetPhoneNumbersFromRegisterClientData(callerRCD)[0];
            List<RegisterClientData> receivers = new List<RegisterClientData>();
            List<IPEndPoint> list = new List<IPEndPoint>();

            // Fewer than two clients across both lists leaves nobody to reach, so the result is
            // null.
            if (this.registeredClientsDigital.Count + this.registeredClientsAnalog.Count < 2)
            {
                return null;
            }

            foreach (RegisterClientData rcd in this.registeredClientsDigital)
            {
                if (rcd != callerRCD)
                {
                    // With deflection, rcd stays the receiver while target supplies the endpoint.
                    // Example: if X's first number is deflected to Y's number, X gets the notice
                    // but Y's audio endpoint goes into the list.
                    string number = this.GetPhoneNumbersFromRegisterClientData(rcd)[0];
                    number = this.AddDeflectionData(number);
                    RegisterClientData target = null;
                    this.telephoneBook.TryGetValue(number, out target);
                    if (target != null)
                    {
                        try
                        {
                            receivers.Add(rcd);
                            list.Add(target.AudioSocketEP);
                        }
                        catch (Exception)
                        {
                            this.RemoveDeadEndpoint(target);
                        }
                    }
                }
            }

            foreach (RegisterClientData rcd in this.registeredClientsAnalog)
            {
                if (rcd != callerRCD)
                {
                    List<string> numbers = this.GetAnalogPhoneNumbersFromRegisterClientData(rcd);
                    if (numbers.Count >= 1)
                    {
                        string number = numbers[0];
                        RegisterClientData target = null;
                        this.telephoneBookAnalog.TryGetValue(number, out target);
                        if (target != null)
                        {
                            try
                            {
                                receivers.Add(rcd);
                                list.Add(target.AudioSocketEP);
                            }
                            catch (Exception)
                            {
                                this.RemoveDeadEndpoint(target);
                            }
                        }
                    }
                }
            }

            ThreadPool.QueueUserWorkItem(ob =>
            {
                foreach (RegisterClientData rcd in receivers)
                {
                    // Each receiver's list is the shared list plus the caller minus itself.
                    // Example: receivers R1 and R2 with endpoints e1 and e2 and caller c: R1 gets
                    // e2 and c, R2 gets e1 and c. Remove uses IPEndPoint.Equals, which compares
                    // address and port.
                    List<IPEndPoint> endpoints = new List<IPEndPoint>(list);
                    endpoints.Add(callerRCD.AudioSocketEP);
                    endpoints.Remove(rcd.AudioSocketEP);
                    try
                    {
                        rcd.ZugfunkServiceCallBack.IncommingSOSCall(endpoints.ToArray(), callerNumber);
                    }
                    catch (Exception)
                    {
                        this.RemoveDeadEndpoint(rcd);
                    }
                }
            });

            return list;
        }

        /// <summary>
        /// Undoes SOSCall: receivers are picked by the same rules and each gets SOSCallCanceled in
        /// its own work item, removed if the callback throws. For an analog caller, channel "-1" of
        /// type A is marked free again at the end.
        /// </summary>
        public void CancelSOSCall()
        {
            bool isAnalog = false;
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData callerRCD = this.ExistsClient(endpoint);
            if (callerRCD == null)
            {
                callerRCD = this.ExistsClientAnalog(endpoint);
                if (callerRCD == null)
                {
                    return;
                }
                isAnalog = true;
            }

            foreach (RegisterClientData rcd in this.registeredClientsDigital)
            {
                if (rcd != callerRCD)
                {
                    string number = this.GetPhoneNumbersFromRegisterClientData(rcd)[0];
                    number = this.AddDeflectionData(number);
                    RegisterClientData calleeRCD = null;
                    this.telephoneBook.TryGetValue(number, out calleeRCD);
                    if (calleeRCD != null)
                    {
                        ThreadPool.QueueUserWorkItem(ob =>
                        {
                            try
                            {
                                calleeRCD.ZugfunkServiceCallBack.SOSCallCanceled();
                            }
                            catch (Exception)
                            {
                                this.RemoveDeadEndpoint(calleeRCD);
                            }
                        });
                    }
                }
            }

            foreach (RegisterClientData rcd in this.registeredClientsAnalog)
            {
                if (rcd != callerRCD)
                {
                    List<string> numbers = this.GetAnalogPhoneNumbersFromRegisterClientData(rcd);
                    if (numbers.Count >= 1)
                    {
                        string number = numbers[0];
                        RegisterClientData calleeRCD = null;
                        this.telephoneBookAnalog.TryGetValue(number, out calleeRCD);
                        if (calleeRCD != null)
                        {
                            ThreadPool.QueueUserWorkItem(ob =>
                            {
                                try
                                {
                                    calleeRCD.ZugfunkServiceCallBack.SOSCallCanceled();
                                }
                                catch (Exception)
                                {
                                    this.RemoveDeadEndpoint(calleeRCD);
                                }
                            });
                        }
                    }
                }
            }

            if (isAnalog)
            {
                this.SignalChannelChange(AnalogChannelType.A, "-1", true);
            }
        }

        /// <summary>
        /// Relays a short message from a registered digital client to a number in the digital book;
        /// unknown callees are dropped silently. A null caller number becomes the sender's first
        /// number. Delivery is queued, so no result reaches the sender.
        /// </summary>
        public void SendShortMessage(string calleePhoneNumber, string callerPhoneNumber, string message)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return;
            }

            RegisterClientData calleeRCD = null;
            this.telephoneBook.TryGetValue(calleePhoneNumber, out calleeRCD);
            if (calleeRCD == null)
            {
                return;
            }

            if (callerPhoneNumber == null)
            {
                callerPhoneNumber = this.GetPhoneNumbersFromRegisterClientData(rcd)[0];
            }

            ThreadPool.QueueUserWorkItem(ob =>
            {
                try
                {
                    calleeRCD.ZugfunkServiceCallBack.IncommingShortMessage(calleePhoneNumber, callerPhoneNumber, message);
                }
                catch (Exception)
                {
                    this.RemoveDeadEndpoint(calleeRCD);
                }
            });
        }

        /// <summary>
        /// The target is found by number alone in the digital book; the request's callback channel
        /// is not consulted. The bytes go to PlayWavFile unchanged, and SendPlayWavFile swallows
        /// failures.
        /// </summary>
        public void SendWaveFileToCaller(string callerNumber, byte[] waveFile)
        {
            RegisterClientData rcd = this.GetRegisterClientDataFromPhoneNumber(callerNumber);
            if (rcd == null)
            {
                return;
            }

            this.SendPlayWavFile(waveFile, rcd.ZugfunkServiceCallBack);
        }

        /// <summary>
        /// Works like SOSCall but synchronously: each candidate is pinged with AliveMessage first
        /// and only those that answer are included, and IncommingLocalRadio goes out on the request
        /// thread. An exception from that last call is not caught and ends the request.
        /// </summary>
        public List<IPEndPoint> GetLocalRadioEndpoint(AnalogChannelType type, int analogChannel)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData callerRCD = this.ExistsClient(endpoint);
            if (callerRCD == null)
            {
                callerRCD = this.ExistsClientAnalog(endpoint);
                if (callerRCD == null)
                {
                    return null;
                }
            }

            string callerNumber = this.GetPhoneNumbersFromRegisterClientData(callerRCD)[0];
            List<RegisterClientData> receivers = new List<RegisterClientData>();
            List<IPEndPoint> list = new List<IPEndPoint>();

            if (this.registeredClientsDigital.Count + this.registeredClientsAnalog.Count < 2)
            {
                return null;
            }

            // A copy is walked because a failed ping removes the client from
            // registeredClientsDigital inside the loop.
            foreach (RegisterClientData rcd in new List<RegisterClientData>(this.registeredClientsDigital))
            {
                if (rcd != callerRCD)
                {
                    string number = this.GetPhoneNumbersFromRegisterClientData(rcd)[0];
                    number = this.AddDeflectionData(number);
                    RegisterClientData target = null;
                    this.telephoneBook.TryGetValue(number, out target);
                    if (target != null)
                    {
                        try
                        {
                            rcd.ZugfunkServiceCallBack.AliveMessage();
                            receivers.Add(rcd);
                            list.Add(target.AudioSocketEP);
                        }
                        catch (Exception)
                        {
                            this.RemoveDeadEndpoint(rcd);
                        }
                    }
                }
            }

            foreach (RegisterClientData rcd in this.registeredClientsAnalog)
            {
                if (rcd != callerRCD)
                {
                    List<string> numbers = this.GetAnalogPhoneNumbersFromRegisterClientData(rcd);
                    if (numbers.Count >= 1)
                    {
                        string number = numbers[0];
                        RegisterClientData target = null;
                        this.telephoneBookAnalog.TryGetValue(number, out target);
                        if (target != null)
                        {
                            try
                            {
                                rcd.ZugfunkServiceCallBack.AliveMessage();
                                receivers.Add(rcd);
                                list.Add(target.AudioSocketEP);
                            }
                            catch (Exception)
                            {
                                this.RemoveDeadEndpoint(target);
                            }
                        }
                    }
                }
            }

            foreach (RegisterClientData rcd in receivers)
            {
                List<IPEndPoint> endpoints = new List<IPEndPoint>(list);
                endpoints.Add(callerRCD.AudioSocketEP);
                endpoints.Remove(rcd.AudioSocketEP);
                rcd.ZugfunkServiceCallBack.IncommingLocalRadio(endpoints.ToArray(), callerNumber);
            }

            return list;
        }

        #endregion  // Anderes

        #region RiR
        /// <summary>
        /// Example: area "12" and group "34" give "9871234"; null parts concatenate as empty
        /// strings, so both null give "987".
        /// </summary>
        private string GetRiRPhoneNumber(string area, string group)
        {
            // 987AAGG
            return "987" + area + group;
        }

        /// <summary>
        /// Shared body of the public train registrations. The number is "2" + train number +
        /// relation code, e.g. "12345" with PUSHING gives "21234503". A taken number fails unless
        /// forced; when forced, the holder loses that number and its companion with the last two
        /// digits replaced by "08", here "21234508", each announced before removal, and gets
        /// Deregistered for both.
        /// </summary>
        private RegisterResultType RegisterWithTrainData(string trainnumber, TrainRelationType relationType, string evu, bool forced)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(endpoint);
            if (rcd == null)
            {
                return RegisterResultType.Failed;
            }

            string relationNumber = this.GetPhoneNumberPartFromRelationType(relationType);
            if (relationNumber == null)
            {
                return RegisterResultType.Failed;
            }

            string number = "2" + trainnumber + relationNumber;

            if (this.telephoneBook.ContainsKey(number))
            {
                if (!forced)
                {
                    return RegisterResultType.Failed;
                }

                RegisterClientData crcd;
                this.telephoneBook.TryGetValue(number, out crcd);
                if (crcd != null)
                {
                    // The companion is announced and deregistered whether or not it is in the
                    // book; SignalTelephoneBookChange sends nothing for a number it cannot
                    // resolve.
                    string number2 = number.Substring(0, number.Length - 2) + "08";
                    this.SignalTelephoneBookChange(number, crcd.EndpointType, evu, false);
                    crcd.ZugfunkServiceCallBack.Deregistered(number);
                    this.telephoneBook.TryRemove(number, out crcd);
                    this.SignalTelephoneBookChange(number2, crcd.EndpointType, evu, false);
                    crcd.ZugfunkServiceCallBack.Deregistered(number2);

                    this.telephoneBook.TryRemove(number2, out crcd);
                }
            }

            if (!this.telephoneBook.TryAdd(number, rcd))
            {
                return RegisterResultType.Failed;
            }

            this.SignalTelephoneBookChange(number, EndpointType.Car, evu, true);

            return RegisterResultType.Ok;
        }
        #endregion

        #region Telephonebook

        //phonebook
        private void SignalTelephoneBookChange(List<string> list, EndpointType endPointType, string evu, bool appeared)
        {
            // Announces each number of the list in turn; an empty list sends nothing.
            foreach (string number in list)
            {
                this.SignalTelephoneBookChange(number, endPointType, evu, appeared);
            }
        }

        /// <summary>
        /// Tells stationary digital clients that a number appeared or vanished, with its owner's
        /// audio endpoint. The owner is looked up in the digital book, then the analog book; if
        /// both miss, rcdAnalogFDL is used, but only when its audio address equals the switch's
        /// own. With no owner nothing is sent, which is why removals are announced before the entry
        /// goes.
        /// </summary>
        private void SignalTelephoneBookChange(string number, EndpointType endPointType, string evu, bool appeared)
        {
            RegisterClientData rcd = null;

            // check if our number is in either telephonebook
            if (!this.telephoneBook.TryGetValue(number, out rcd) &&
                !this.telephoneBookAnalog.TryGetValue(number, out rcd) &&
                this.rcdAnalogFDL != null &&
                this.rcdAnalogFDL.AudioSocketEP.Address.Equals(this.endpoint.Address))
            {
                rcd = this.rcdAnalogFDL;
            }

            if (rcd == null)
            {
                return;
            }

            IPEndPoint audioEP = rcd.AudioSocketEP;
            List<RegisterClientData> deadRCDs = new List<RegisterClientData>();

            // A copy is walked so the list can change during the callbacks; dead clients are
            // removed only after the loop.
            List<RegisterClientData> newRegisteredClientsDigital = new
                    List<RegisterClientData>(this.registeredClientsDigital);

            // go throug all registered switches
            foreach (RegisterClientData item in newRegisteredClientsDigital)
            {
                // send info about telephonebook change
                // only full switches should receive, base switches recreate telephonebook by themselves
                if (item.EndpointType == EndpointType.Stationary)
                {
                    try
                    {
                        // The lock on the receiving record pairs with the AliveMessage lock in
                        // timer_Elapsed.
                        lock (item) item.ZugfunkServiceCallBack.TelephoneBookChanged(audioEP, endPointType, evu, number, appeared);
                    }
                    catch (Exception)
                    {
                        deadRCDs.Add(item);
                    }
                }
            }

            if (deadRCDs.Count > 0)
            {
                // ClearDeadRCDs re-enters this method through RemoveFromTelephoneBook for each
                // number it removes.
                this.ClearDeadRCDs(deadRCDs);
            }
        }

        #endregion

        #region Telefonbuch Funktionen
        /// <summary>
        /// Order matters: sounds and pending calls go first, while StopDeadRCDRingBackTone can
        /// still find the client's numbers in the books; the list entry goes before the numbers, so
        /// the removal announcements RemoveFromTelephoneBook sends are not sent to the dead client
        /// itself. Among the lists, only registeredClientsDigital is touched.
        /// </summary>
        private void ClearDeadRCDs(List<RegisterClientData> deadRCDs)
        {
            // remove any remaining RCDs
            foreach (RegisterClientData item in deadRCDs)
            {
                // stop any remaining sound
                this.StopDeadRCDRingBackTone(item);

                // remove it from the list of registered switches
                lock (this.registeredClientsDigital)
                {
                    this.registeredClientsDigital.Remove(item);
                }

                // remove it from the telephone book
                this.RemoveFromTelephoneBook(item);
            }
        }

        /// <summary>
        /// For each number of the dead client two kinds of pending call end: one it made itself,
        /// whose ringback on the dead client stops, and calls to it, whose callers' ringback stops.
        /// Keys are collected and removed after the loops; callers are not notified.
        /// </summary>
        private void StopDeadRCDRingBackTone(RegisterClientData deadRCD)
        {
            List<string> keysToDelete = new List<string>();
            List<string> callerNumbers = this.GetPhoneNumbersFromRegisterClientData(deadRCD);

            foreach (string callerNumber in callerNumbers)
            {
                // a call the dead client made itself: its own ringback tone
                if (this.callRequestPending.ContainsKey(callerNumber))
                {
                    keysToDelete.Add(callerNumber);
                    this.StopRingBackTone(deadRCD);
                }

                // Values are compared with the dead client's number, so every caller ringing that
                // number is found.
                foreach (string key in this.callRequestPending.Keys)
                {
                    if (this.callRequestPending[key] == callerNumber)
                    {
                        keysToDelete.Add(key);
                        this.StopRingBackTone(this.GetRegisterClientDataFromPhoneNumber(key));
                    }
                }
            }

            string sTemp;
            foreach (string key in keysToDelete)
            {
                this.callRequestPending.TryRemove(key, out sTemp);
            }
        }

        /// <summary>
        /// Mono opens a callback proxy on its first call; a stored one is opened here, so the alive timer
        /// and the registration's own notice cannot both be its first call.
        /// </summary>
        private static IZugfunkServiceCallBack Opened(IZugfunkServiceCallBack endpoint)
        {
            // Proxies that are not ICommunicationObject, or are already past Created, are returned
            // as they are; the same object is returned either way.
            ICommunicationObject channel = endpoint as ICommunicationObject;
            if (channel != null && channel.State == CommunicationState.Created)
                channel.Open();
            return endpoint;
        }

        /// <summary>
        /// Matches only when both the callback and the endpoint object agree; IPEndPoint defines no
        /// == operator, so the endpoint test compares references, not address and port.
        /// </summary>
        private RegisterClientData ExistsClient(IPEndPoint audioSocketEP, IZugfunkServiceCallBack endpoint)
        {
            foreach (RegisterClientData rcd in this.registeredClientsDigital)
            {
                if ((rcd.AudioSocketEP == audioSocketEP) && (RegisterClientData.SameClient(rcd.ZugfunkServiceCallBack, endpoint)))
                {
                    return rcd;
                }
            }

            return null;
        }

        /// <summary>
        /// Prüft, ob der zugehörige Client schon registriert wurde.
        /// </summary>
        /// <param name="endpoint">Endpunkt des Clients</param>
        /// <returns>liefert RegisterClientData wenn Client gefunden wurde, anderenfalls null</returns>
        private RegisterClientData ExistsClient(IZugfunkServiceCallBack endpoint)
        {
            // Linear scan in list order; the first record that RegisterClientData.SameClient
            // matches wins, and null means not registered digitally.
            foreach (RegisterClientData rcd in this.registeredClientsDigital)
            {
                if (RegisterClientData.SameClient(rcd.ZugfunkServiceCallBack, endpoint))
                {
                    return rcd;
                }
            }

            return null;
        }

        /// <summary>
        /// Prüft, ob der zugehörige Client schon registriert wurde (Analog Version).
        /// </summary>
        /// <param name="endpoint">Endpunkt des Clients</param>
        /// <returns>liefert RegisterClientData wenn Client gefunden wurde, anderenfalls null</returns>
        private RegisterClientData ExistsClientAnalog(IZugfunkServiceCallBack endpoint)
        {
            // Same scan over analog clients; rcdAnalogFDL is not included.
            foreach (RegisterClientData rcd in this.registeredClientsAnalog)
            {
                if (RegisterClientData.SameClient(rcd.ZugfunkServiceCallBack, endpoint))
                {
                    return rcd;
                }
            }

            return null;
        }

        /// <summary>
        /// Prüft, ob der zugehörige Client schon registriert wurde.
        /// </summary>
        /// <param name="endpoint">Endpunkt des Clients</param>
        /// <param name="phoneNumber">Rufnummer des Clients</param>
        /// <returns>liefert RegisterClientData wenn Client gefunden wurde, anderenfalls null</returns>
        private RegisterClientData ExistsClient(IZugfunkServiceCallBack endpoint, string phoneNumber)
        {
            // Returns the caller's record only if that record also holds phoneNumber in the
            // digital book. Example: client A holding "1300" and asking with "1300" gets A; asking
            // with "1200", held by B, gets null.
            foreach (RegisterClientData rcd in this.registeredClientsDigital)
            {
                RegisterClientData crcd = null;
                this.telephoneBook.TryGetValue(phoneNumber, out crcd);

                if (RegisterClientData.SameClient(rcd.ZugfunkServiceCallBack, endpoint) && crcd!=null && crcd == rcd)
                {
                    return rcd;
                }
            }

            return null;
        }

        /// <summary>
        /// Digital keys first, then analog keys, each in dictionary enumeration order, which is not
        /// defined; "first number" in callers means whatever comes first here. A client with no
        /// numbers gets an empty list.
        /// </summary>
        private List<string> GetPhoneNumbersFromRegisterClientData(RegisterClientData rcd)
        {
            List<string> list = new List<string>();

            foreach (string key in this.telephoneBook.Keys)
            {
                RegisterClientData crcd = null;
                this.telephoneBook.TryGetValue(key, out crcd);
                if (crcd != null && crcd == rcd)
                {
                    list.Add(key);
                }
            }

            foreach (string key in this.telephoneBookAnalog.Keys)
            {
                RegisterClientData crcd = null;
                this.telephoneBookAnalog.TryGetValue(key, out crcd);
                if (crcd != null && crcd == rcd)
                {
                    list.Add(key);
                }
            }

            return list;
        }

        /// <summary>
        /// Same scan limited to the analog book.
        /// </summary>
        private List<string> GetAnalogPhoneNumbersFromRegisterClientData(RegisterClientData rcd)
        {
            List<string> list = new List<string>();

            foreach (string key in this.telephoneBookAnalog.Keys)
            {
                RegisterClientData crcd = null;
                this.telephoneBookAnalog.TryGetValue(key, out crcd);
                if (crcd != null && crcd == rcd)
                {
                    list.Add(key);
                }
            }

            return list;
        }


        private string GetPhoneNumberFromIPEndpoint(IPEndPoint endpoint)
        {
            foreach (string key in this.telephoneBook.Keys)
            {
                RegisterClientData crcd = null;
                this.telephoneBook.TryGetValue(key, out crcd);
                if (crcd != null && crcd.AudioSocketEP.ToString() == endpoint.ToString())
                {
                    return key;
                }
            }

            return null;
        }

        /// <summary>
        /// Digital book only; null for an unknown number.
        /// </summary>
        private RegisterClientData GetRegisterClientDataFromPhoneNumber(string phoneNumber)
        {
            if (this.telephoneBook.ContainsKey(phoneNumber))
            {
                return this.telephoneBook[phoneNumber];
            }

            return null;
        }

        /// <summary>
        /// Removes every entry owned by rd from both books, announcing each removal before
        /// TryRemove so the owner can still be resolved, and dropping the activeCalls entry keyed
        /// by that number. Enumerating a ConcurrentDictionary while removing from it is allowed. A
        /// lookup that fails or yields null mid-scan returns false at once, leaving the rest
        /// unprocessed; otherwise the result is true, also when rd held nothing.
        /// </summary>
        private bool RemoveFromTelephoneBook(RegisterClientData rd)
        {
            foreach (string key in this.telephoneBook.Keys)
            {
                RegisterClientData crcd = null;
                if (!this.telephoneBook.TryGetValue(key, out crcd))
                {
                    return false;
                }

                if (crcd == null)
                {
                    return false;
                }

                if (crcd == rd)
                {
                    string sTemp = null;
                    // Only activeCalls entries where this number is the caller key are dropped
                    // here.
                    this.activeCalls.TryRemove(key, out sTemp);

                    this.SignalTelephoneBookChange(key, rd.EndpointType, null, false);

                    this.telephoneBook.TryRemove(key, out crcd);
                }
            }

            foreach (string key in this.telephoneBookAnalog.Keys)
            {
                RegisterClientData crcd = null;
                if (!this.telephoneBookAnalog.TryGetValue(key, out crcd))
                {
                    return false;
                }

                if (crcd == null)
                {
                    return false;
                }

                if (crcd == rd)
                {
                    string sTemp = null;
                    this.activeCalls.TryRemove(key, out sTemp);

                    this.SignalTelephoneBookChange(key, rd.EndpointType, null, false);

                    this.telephoneBookAnalog.TryRemove(key, out crcd);
                }
            }

            return true;
        }
        #endregion

        #region Rufnummer
        /// <summary>
        /// Generiert die individuellen 6 Zahlen unserer Rufnummern
        /// </summary>
        /// <param name="audioSocketEP"></param>
        /// <returns>6 Zahlen (von 9..6xxxxx), um genannte Range von Rufnummern zu haben</returns>
        private string GeneratePhoneNumberIndividualPart(IPEndPoint audioSocketEP)
        {
            // Takes the first six decimal digit characters of the uppercase hex SHA-256 of address
            // text plus port. Example: if the hex began "A3F09B12C4…", the digits read are 3, 0,
            // 9, 1, 2, 4, giving "309124". If the 64 hex characters held fewer than six digits,
            // the result would be shorter.
            string ipData = audioSocketEP.Address.ToString() + audioSocketEP.Port;
            string hash = sha256encrypt(ipData);

            string fin = "";
            for(int i = 0; i < hash.Length; ++i)
            {
                char c = hash[i];
                if(Char.IsDigit(c))
                {
                    fin += c;
                }
                if(fin.Length == 6)
                {
                    break;
                }
            }
            return fin;
        }

        /// <summary>
        /// Generiert aus der übergebenen IpAdresse und dem Port die zu verwendende Telephonnummer.
        /// </summary>
        /// <param name="audioSocketEP">IPEndPoint</param>
        /// <param name="endpoint">Endpunkttyp</param>
        /// <returns>Rufnummer für den übergebenen Endpunkt</returns>
        private string GeneratePhoneNumber(IPEndPoint audioSocketEP, EndpointType endpoint)
        {
            // Car gets prefix "900", Stationary "901", each followed by the six hash digits; any
            // other type gives null.
            switch (endpoint)
            {
                case EndpointType.Car:
                    return "900" + this.GeneratePhoneNumberIndividualPart(audioSocketEP);

                case EndpointType.Stationary:
                    return "901" + this.GeneratePhoneNumberIndividualPart(audioSocketEP);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Two-digit relation code used in train numbers, e.g. SECONDARY gives "02". Any other
        /// value gives null, which the train registrations turn into Failed.
        /// </summary>
        private string GetPhoneNumberPartFromRelationType(TrainRelationType type)
        {
            switch (type)
            {
                case TrainRelationType.LEADING:
                    return "01";
                case TrainRelationType.COMMING:
                    return "04";
                case TrainRelationType.LEAVING:
                    return "05";
                case TrainRelationType.SECONDARY:
                    return "02";
                case TrainRelationType.PUSHING:
                    return "03";

                default:
                    return null;
            }
        }
        #endregion


        #region Hash
        /// <summary>
        /// UTF-8 bytes of the phrase, hashed with SHA-256, returned as 64 uppercase hex characters.
        /// </summary>
        private static string sha256encrypt(string phrase)
        {
            UTF8Encoding encoder = new UTF8Encoding();
            SHA256Managed sha256hasher = new SHA256Managed();
            byte[] hashedDataBytes = sha256hasher.ComputeHash(encoder.GetBytes(phrase));
            return byteArrayToString(hashedDataBytes);
        }

        /// <summary>
        /// Two uppercase hex digits per byte, e.g. 10 becomes "0A" and 255 becomes "FF".
        /// </summary>
        private static string byteArrayToString(byte[] inputArray)
        {
            StringBuilder output = new StringBuilder("");
            for (int i = 0; i < inputArray.Length; i++)
            {
              output.Append(inputArray[i].ToString("X2"));
            }
            return output.ToString();
        }
        #endregion
        #region RingBack tone

        /// <summary>
        /// Starts a thread that plays FREITON, sleeps 5 s and repeats without end; only
        /// StopRingBackTone, by aborting it, ends it. PlayWavFile is called synchronously, so the
        /// period is 5 s plus that call's time. When the client already has a list, TryAdd returns
        /// false, but the thread was added to that same list object.
        /// </summary>
        private void SendRingBackTone(RegisterClientData rcd)
        {
            Thread t = new Thread(new ThreadStart(delegate()
            {
                while (true)
                {
                    this.SendPlayWavFile(FREITON, rcd.ZugfunkServiceCallBack);

                    Thread.Sleep(5000);
                }
            }));

            List<Thread> list = null;
            this.activeSounds.TryGetValue(rcd, out list);
            if (list == null)
            {
                list = new List<Thread>();
            }

            list.Add(t);
            this.activeSounds.TryAdd(rcd, list);

            t.Start();
        }

        /// <summary>
        /// Aborts each thread from an array copy of the client's list, then clears and drops the
        /// entry; a client without an entry is left as is.
        /// </summary>
        private void StopRingBackTone(RegisterClientData rcd)
        {
            List<Thread> list = null;

            if (this.activeSounds.TryGetValue(rcd, out list))
            {
                Thread[] array = new Thread[list.Count];
                list.CopyTo(array);
                foreach (Thread thread in array)
                {
                    thread.Abort();
                }
                list.Clear();
                this.activeSounds.TryRemove(rcd, out list);
            }
        }

        /// <summary>
        /// Announcement for an unknown callee on its own thread: wait 1.5 s, then FN_NICHT_REG,
        /// FN_NOT_REG, FN_NICHT_REG, FN_NOT_REG with 4.7 s and 3.6 s pauses, then
        /// OutgoingCallCanceled with UnknownNumber and no endpoint. The sleeps before that notice
        /// total 1.5 + 4.7 + 3.6 + 4.7 + 3.6 = 18.1 s plus playback calls. Being listed in
        /// activeSounds, it can be aborted early, and then the cancel notice is not sent.
        /// </summary>
        private void SendRemoteNotRegisteredTone(RegisterClientData rcd, string calleePhoneNumber)
        {
            Thread t = new Thread(new ThreadStart(delegate()
            {
                Thread.Sleep(1500);
                this.SendPlayWavFile(FN_NICHT_REG, rcd.ZugfunkServiceCallBack);
                Thread.Sleep(4700);

                this.SendPlayWavFile(FN_NOT_REG, rcd.ZugfunkServiceCallBack);
                Thread.Sleep(3600);

                this.SendPlayWavFile(FN_NICHT_REG, rcd.ZugfunkServiceCallBack);
                Thread.Sleep(4700);

                this.SendPlayWavFile(FN_NOT_REG, rcd.ZugfunkServiceCallBack);
                Thread.Sleep(3600);
                try
                {
                    rcd.ZugfunkServiceCallBack.OutgoingCallCanceled(null, calleePhoneNumber, CancelReason.UnknownNumber);
                    Thread.Sleep(1500);
                }
                catch (Exception) { }

            }));

            List<Thread> list = null;
            this.activeSounds.TryGetValue(rcd, out list);
            if (list == null)
            {
                list = new List<Thread>();
            }

            list.Add(t);
            this.activeSounds.TryAdd(rcd, list);

            t.Start();
        }
        #endregion  // RingBack tone

        #region Helper Funktionen
        /// <summary>
        /// Clears one client through ClearDeadRCDs; for an analog client that removes its numbers
        /// and sounds but not its entry in registeredClientsAnalog.
        /// </summary>
        private void RemoveDeadEndpoint(RegisterClientData rcd)
        {
            this.ClearDeadRCDs(new List<RegisterClientData> { rcd });
        }
        #endregion  // Helper Funktionen

        #region UDP Send
        /// <summary>
        /// Splits the buffer into datagrams of at most 512 bytes sent in order to remoteEndpoint.
        /// Example: 1300 bytes go as 512, 512 and 276; an empty buffer sends nothing.
        /// </summary>
        private void SendViaUDP(UdpClient client, byte[] buffer, IPEndPoint remoteEndpoint)
        {
            int i = 0;
            while (i < buffer.Length)
            {
                int size = Math.Min(512, buffer.Length - i);
                byte[] block = new byte[size];
                Array.Copy(buffer, i, block, 0, block.Length);
                client.Send(block, block.Length, remoteEndpoint);
                i += block.Length;
            }
        }

        /// <summary>
        /// Every exception from the playback callback is swallowed, so a failed playback neither
        /// ends the ringback loop nor marks the client dead.
        /// </summary>
        private void SendPlayWavFile(byte[] waveFileArray, IZugfunkServiceCallBack cb)
        {
            try
            {
                cb.PlayWavFile(waveFileArray);
            }
            catch (Exception) { }
        }

        #endregion // UDP Send


        /// <summary>
        /// Stores the caller as rcdAnalogFDL, replacing any earlier record without telling it; the
        /// record goes into no list and no book. The name announced is not a book key, so
        /// SignalTelephoneBookChange resolves it only through its rcdAnalogFDL fallback, which
        /// needs this endpoint's address to equal the switch's own.
        /// </summary>
        public RegisterResultType RegisterAnalogFDL(IPEndPoint audioSocketEP, Vocoder vocoder, EndpointType type)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();

            this.rcdAnalogFDL = new RegisterClientData
            {
                AudioSocketEP = audioSocketEP,
                Vocoder = vocoder,
                ZugfunkServiceCallBack = Opened(endpoint),
                EndpointType = type
            };
            this.SignalTelephoneBookChange("Alle analoge Kanäle (A+C)", EndpointType.Stationary, null, true);

            return RegisterResultType.Ok;
        }

        public RegisterResultType RegisterAnalog(IPEndPoint audioSocketEP, Vocoder vocoder,
            EndpointType type,
            AnalogChannelType channelType,
                string channel, string trainnumber, string evu, bool isVZF95)
        {
            if (audioSocketEP == null)
            {
                return RegisterResultType.Failed;
            }

            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClient(audioSocketEP, endpoint);
            if (rcd != null)
            {
                return RegisterResultType.Failed;
            }

            rcd = new RegisterClientData
            {
                AudioSocketEP = audioSocketEP,
                Vocoder = vocoder,
                ZugfunkServiceCallBack = Opened(endpoint),
                EndpointType = type
            };

            lock (this.registeredClientsAnalog)
            {
                this.registeredClientsAnalog.Add(rcd);
            }

            string t = this.GenerateAnalogPhoneNumber(channelType, channel, false, trainnumber, isVZF95);
            if (!this.telephoneBookAnalog.TryAdd(t, rcd))
            {
                return RegisterResultType.Failed;
            }
            this.SignalTelephoneBookChange(t, EndpointType.Car, evu, true);

            return RegisterResultType.Ok;
        }

        /// <summary>
        /// Forwards an analog command. The sender is the calling analog client or else
        /// rcdAnalogFDL, and its train number part comes from FindAnalogTrainnumber. A Client
        /// target is looked up by a key built without the VZF95 suffix, and a failed callback
        /// removes it and frees the channel; an Fdl target goes to rcdAnalogFDL, which is set to
        /// null when its callback throws.
        /// </summary>
        public void SendAnalogCommand(AnalogCommand command, AnalogTarget target,
            AnalogChannelType channelType, string channel, string trainNumber)
        {
            // Waits 1 s on the request thread before doing anything.
            Thread.Sleep(1000);
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClientAnalog(endpoint);

            if (rcd == null)
            {
                rcd = this.rcdAnalogFDL;
            }

            string tn = this.FindAnalogTrainnumber(rcd);

            switch (target)
            {
                case AnalogTarget.Client:
                    RegisterClientData crd = null;
                    this.telephoneBookAnalog.TryGetValue(this.GenerateAnalogPhoneNumber(channelType, channel, false, trainNumber, false), out crd);
                    try
                    {
                        crd.ZugfunkServiceCallBack.IncommingAnalogCommand(command, channelType, channel, tn, rcd.AudioSocketEP);
                    }
                    catch (Exception)
                    {
                        this.RemoveDeadEndpoint(crd);
                        this.SignalChannelChange(channelType, channel, true);
                    }
                    break;

                case AnalogTarget.Fdl:
                    try
                    {
                        this.rcdAnalogFDL.ZugfunkServiceCallBack.IncommingAnalogCommand(command,
                            channelType, channel, tn, rcd.AudioSocketEP);
                    }
                    catch (Exception)
                    {
                        this.rcdAnalogFDL = null;
                        this.SignalChannelChange(channelType, channel, true);
                    }
                    break;

                default:
                    // Tue nichts
                    break;
            }

            
        }

        /// <summary>
        /// Broadcasts a channel state to every analog client on a pool thread; clients whose
        /// callback throws are removed from registeredClientsAnalog only, their numbers staying in
        /// the analog book. Channel "-1" is the one SOSCall and CancelSOSCall use.
        /// </summary>
        private void SignalChannelChange(AnalogChannelType type, string channel, bool free)
        {
            ThreadPool.QueueUserWorkItem(ob =>
            {
                List<RegisterClientData> removed = new List<RegisterClientData>();
                foreach (RegisterClientData item in this.registeredClientsAnalog)
                {
                    try
                    {
                        item.ZugfunkServiceCallBack.AnalogChannelStateChanged(type, channel, free);
                    }
                    catch (Exception)
                    {
                        removed.Add(item);
                    }
                }
                foreach (RegisterClientData item in removed)
                {
                    this.registeredClientsAnalog.Remove(item);
                }
            });
        }

        public void UpdateAnalogChannel(AnalogChannelType newChannelType,
            string newChannel, string evu, bool isVZF95)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClientAnalog(endpoint);
            if (rcd == null)
            {
                return;
            }

            string cN = null;
            string oldTelephone = null;
            string oldChannel = null;
            foreach (KeyValuePair<string, RegisterClientData> pair in this.telephoneBookAnalog)
            {
                if (pair.Value == rcd)
                {
                    oldTelephone = pair.Key;
                    int index = pair.Key.IndexOf("::");
                    oldChannel = pair.Key.Substring(index - 2, 2);
                    cN = "@@ANALOG@@" + newChannelType.ToString() + newChannel + "::" + pair.Key.Substring(index + 2).Replace("VZF95", "") + (isVZF95 ? "VZF95" : "");
                    break;
                }
            }

            if (cN != null && oldTelephone != null)
            {
                if (oldChannel != "00")
                {
                    this.SignalTelephoneBookChange(oldTelephone, EndpointType.Car, evu, false);
                }
                // The old key is removed after its announcement so the owner could still be
                // resolved; if TryAdd of the new key then fails, the method returns with the old
                // key already gone.
                this.telephoneBookAnalog.TryRemove(oldTelephone, out rcd);
                if (!this.telephoneBookAnalog.TryAdd(cN, rcd))
                {
                    return;
                }
                if (newChannel != "00")
                {
                    this.SignalTelephoneBookChange(cN, EndpointType.Car, evu, true);
                }
            }
        }

        public void UpdateAnalogTrainnumber(string newTrainnumber, string evu)
        {
            IZugfunkServiceCallBack endpoint = OperationContext.Current.GetCallbackChannel<IZugfunkServiceCallBack>();
            RegisterClientData rcd = this.ExistsClientAnalog(endpoint);
            if (rcd == null)
            {
                return;
            }

            string cN = null;
            string oldTelephone = null;
            foreach (KeyValuePair<string, RegisterClientData> pair in this.telephoneBookAnalog)
            {
                if (pair.Value == rcd)
                {
                    oldTelephone = pair.Key;
                    int index = pair.Key.IndexOf("::");
                    cN = pair.Key.Substring(0, index) + "::" + newTrainnumber;
                    break;
                }
            }

            if (cN != null && oldTelephone != null)
            {
                this.SignalTelephoneBookChange(oldTelephone, EndpointType.Car, evu, false);
                this.telephoneBookAnalog.TryRemove(oldTelephone, out rcd);
                if (!this.telephoneBookAnalog.TryAdd(cN, rcd))
                {
                    return;
                }
                this.SignalTelephoneBookChange(cN, EndpointType.Car, evu, true);
            }
        }

        private string GenerateAnalogPhoneNumber(AnalogChannelType channelType, string channel, bool isFDL, string trainNumber, bool isVZF95 = false)
        {
            string resultNumber = channelType.ToString() + channel;
            if (isFDL)
            {
                resultNumber = "FDL::" + resultNumber;
            }
            return "@@ANALOG@@" + resultNumber + "::"+trainNumber + (isVZF95 ? "VZF95" : "");
        }

        private string FindAnalogTrainnumber(RegisterClientData rd)
        {
            foreach (string key in this.telephoneBookAnalog.Keys)
            {
                RegisterClientData crcd = this.telephoneBookAnalog[key];
                if (crcd == rd)
                {
                    if (key.StartsWith("Kanal"))
                    {
                        return null;
                    }
                    string tNr = key.Replace("FDL:", "");
                    int pos = tNr.IndexOf("::");
                    tNr = tNr.Substring(pos + 2);
                    return tNr;
                }
            }
            return null;
        }

    }
}
