// Stand-in for the radio counter-station (the dispatcher's fixed radio, the exchange's
// "Stationary" endpoint): registers with the exchange (ZugfunkService) under the speed-dial
// numbers FDL, BZ, ZES and TP, accepts every incoming call, and prints what it receives.
// Usage: mono CounterStation.exe [exchange host, default 127.0.0.1]
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.Threading;
using GALRAVIO.Zugfunk;

namespace CounterStation
{
    [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class Station : IZugfunkServiceCallBack
    {
        public IZugfunkService Exchange;
        public readonly List<string> Log = new List<string>();

        private void Print(string line)
        {
            lock (Log)
                Log.Add(line);
            Console.WriteLine(line);
        }

        public static Station Connect(string host)
        {
            Station station = new Station();
            DuplexChannelFactory<IZugfunkService> factory = new DuplexChannelFactory<IZugfunkService>(new InstanceContext(station),
                GALRAVIO.MVB.MVB.CreateNetTcpBinding(), "net.tcp://" + host + ":" + ZugfunkSwitch.Tools.FUNK_WCF_PORT + "/zusidisplay/zugfunk/");
            station.Exchange = factory.CreateChannel();
            IPEndPoint audioEP = new IPEndPoint(Dns.GetHostAddresses(host)[0], ZugfunkSwitch.Tools.FUNK_AUDIO_PORT_GEGENSTELLE);
            station.Print("Anmeldung: " + station.Exchange.Register(audioEP, Vocoder.ALaw, EndpointType.Stationary));
            foreach (CallID id in new[] { CallID.FDL, CallID.BZ, CallID.ZES, CallID.TP })
                station.Print("Kurzwahl " + id + ": " + station.Exchange.RegisterWithSpeedCalling(id));
            return station;
        }

        public static void Main(string[] args)
        {
            Connect(args.Length > 0 ? args[0] : "127.0.0.1");
            Thread.Sleep(Timeout.Infinite);
        }

        public void IncommingCall(IPEndPoint callerEP, string callerPhoneNumber, string calleePhoneNumber)
        {
            Print("Anruf von " + callerPhoneNumber + " an " + calleePhoneNumber + ", angenommen");
            ThreadPool.QueueUserWorkItem(o => Exchange.AcceptIncommingCall(callerPhoneNumber, false));
        }

        public void IncommingCallCanceled(IPEndPoint calleeEP, string calleePhoneNumber) { Print("Anruf abgebrochen: " + calleePhoneNumber); }
        public void OngoingCallCanceled(IPEndPoint remoteStation, string phoneNumber) { Print("Gespräch beendet: " + phoneNumber); }
        public void OutgoingCallCanceled(IPEndPoint remoteStation, string phoneNumber, CancelReason reason) { Print("Ruf beendet: " + phoneNumber + " " + reason); }
        public void IncommingShortMessage(string calleePhoneNumber, string callerPhoneNumber, string message) { Print("SMS von " + callerPhoneNumber + " an " + calleePhoneNumber + ": " + message); }
        public void IncommingSOSCall(IPEndPoint[] endPoint, string callerNumber) { Print("Notruf von " + callerNumber); }
        public void SOSCallCanceled() { Print("Notruf beendet"); }
        public void ReceiveClientData(string phonenumber, string trainnumber, TrainRelationType relationType, string provider) { Print("Zugdaten " + phonenumber + ": " + trainnumber + " " + relationType + " " + provider); }
        public void TelephoneBookChanged(IPEndPoint endpoint, EndpointType endpointType, string evu, string phoneNumer, bool appeared) { Print((appeared ? "Angemeldet: " : "Abgemeldet: ") + phoneNumer + " " + endpointType + " " + evu); }
        public void OutgoingCallAccepted(IPEndPoint calleeEP, string calleePhoneNumber, bool muted) { Print("Verbunden: " + calleePhoneNumber); }
        public void CalleeIsBusy() { }
        public void IncommingLocalRadio(IPEndPoint[] endPoint, string callerNumber) { }
        public void TimeUpdate(IPEndPoint endPoint, DateTime time) { }
        public void Deregistered(string phoneNumer) { }
        public void IncommingAnalogCommand(AnalogCommand command, AnalogChannelType channelType, string channel, string trainNumber, IPEndPoint endpoint) { }
        public void PlayWavFile(byte[] data) { }
        public void AliveMessage() { }
        public void AnalogChannelStateChanged(AnalogChannelType type, string channel, bool free) { }
    }
}
