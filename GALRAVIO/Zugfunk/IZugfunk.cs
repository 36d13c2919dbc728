/*
 * Defines a session-bound duplex WCF contract. IZugfunkService lists the operations a client calls
 * on the service. IZugfunkServiceCallBack lists the operations the service calls back on that same
 * client's session. The enums are data contracts shared by both directions and travel by member
 * name. Operations marked IsOneWay return at once with no result or fault, so their outcome can
 * only reach the client through callbacks.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Collections.Generic;

namespace GALRAVIO.Zugfunk
{

    /// <summary>
    /// Name and Namespace fix the contract's identity on the wire, so peers built against another
    /// Name or Namespace will not match. SessionMode.Required makes WCF reject bindings without
    /// sessions, and CallbackContract needs a duplex binding. The callback channel the service
    /// obtains therefore belongs to the calling client's session.
    /// </summary>
    [ServiceContract(Name = "ZugfunkService", Namespace = "http://www.trainradio.example/zugfunk/", CallbackContract=typeof(IZugfunkServiceCallBack), SessionMode = SessionMode.Required)]
    public interface IZugfunkService
    {
        /// <summary>
        /// This is a request-reply operation, like every one here not marked IsOneWay: the client
        /// blocks until the service returns, and a service exception comes back to it as a fault.
        /// </summary>
        [OperationContract]
        IPAddress CheckIPAddress(IPAddress[] list);
    
        [OperationContract]
        bool IsIPAndPortAvailable(IPEndPoint ep);
    
        [OperationContract]
        RegisterResultType Register(IPEndPoint audioSocketEP, Vocoder vocoder, EndpointType type);

        /// <summary>
        /// Takes the same first three arguments as Register plus the analog channel and train data.
        /// UpdateAnalogChannel and UpdateAnalogTrainnumber below later send these same fields
        /// one-way.
        /// </summary>
        [OperationContract]
        RegisterResultType RegisterAnalog(IPEndPoint audioSocketEP, Vocoder vocoder, EndpointType type,
            AnalogChannelType channelType, string channel, string trainnumber, string evu, bool isVZF95);
    
        [OperationContract]
        string GetDigitalNetworkName();
    
        [OperationContract]
        string GetAnalogNetworkName();
    
        [OperationContract]
        IPEndPoint GetSwitchAudioEP();
    
        [OperationContract]
        RegisterResultType DeRegister();
    
        /// <summary>
        /// The optional-parameter defaults are filled in by the C# compiler only at call sites
        /// compiled against this interface. The message always carries both isCar and langCode, so
        /// clients generated from metadata must pass them explicitly.
        /// </summary>
        [OperationContract]
        RegisterResultType RegisterWithVehicleID(string vehicleID, bool isCar = false, string langCode = "80");

        [OperationContract]
        RegisterResultType RegisterWithTrainData(string trainnumber, TrainRelationType relationType, string evu);

        [OperationContract]
        RegisterResultType RegisterWithTrainDataForced(string trainnumber, TrainRelationType relationType, string evu);

        [OperationContract]
        RegisterResultType RegisterWithRiRData(string area, string group);
        
        [OperationContract]
        RegisterResultType RegisterWithOtherNumber(string number);

        [OperationContract]
        RegisterResultType RegisterAnalogFDL(IPEndPoint audioSocketEP, Vocoder vocoder, EndpointType type);
    
        [OperationContract]
        RegisterResultType DeRegisterWithVehicleID(string vehicleID, bool isCar = false, string langCode = "80");

        [OperationContract]
        RegisterResultType DeRegisterWithRiRData(string area, string group);

        [OperationContract]
        RegisterResultType RegisterWithSpeedCalling(CallID id);

        [OperationContract]
        RegisterResultType DeRegisterTrainData(string trainnumber, TrainRelationType relationType, string evu);
        
        [OperationContract]
        RegisterResultType DeRegisterWithOtherNumber(string number);
    
        [OperationContract]
        ActionResult SetCallDeflection(string originalNumber, string deflectionNumber);
    
        [OperationContract]
        ActionResult RemoveCallDeflection(string originalNumber, string deflectionNumber);

        [OperationContract]
        string GetSIMNumber();
    
        /// <summary>
        /// One-way, so the client learns nothing about success here. CallWithCallerNumber is the
        /// request-reply variant that returns an ActionResult.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        void Call(string calleePhoneNumber);
    
        [OperationContract]
        ActionResult CallWithCallerNumber(string calleePhoneNumber,  string callerPhoneNumber);

        [OperationContract]
        ActionResult CallRiR(string calllerArea, string callerGroup);

        [OperationContract(IsOneWay = true)]
        void AcceptIncommingCall(string callerPhoneNumber, bool muted);
    
        [OperationContract(IsOneWay = true)]
        void CancelIncommingCall(string callerPhoneNumber);
    
        [OperationContract(IsOneWay=true)]
        void CancelOutgoingCall(string calleePhoneNumber);
    
        [OperationContract(IsOneWay = true)]
        void CancelOngoingCall(string phoneNumber);
    
        /// <summary>
        /// The whole wave file travels inside one message, so its size is bounded by the binding's
        /// configured message size quotas.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SendWaveFileToCaller(string callerNumber, byte[] waveFile);
    
        /// <summary>
        /// Request-reply, unlike the one-way CancelSOSCall that ends it; the client waits for the
        /// returned endpoint list before continuing.
        /// </summary>
        [OperationContract()]
         List<IPEndPoint> SOSCall();
    
        [OperationContract(IsOneWay = true)]
        void CancelSOSCall();
    
        [OperationContract(IsOneWay=true)]
        void  SendShortMessage(string calleePhoneNumber, string callerPhoneNumber, string message);
    
        [OperationContract(IsOneWay = true)]
        void SendAnalogCommand(AnalogCommand command, AnalogTarget target, AnalogChannelType channelType, string channel, string trainNumber);
    
        [OperationContract(IsOneWay = true)]
        void SendDateTimeToExchange(DateTime datetime);
    
        [OperationContract(IsOneWay = true)]
        void UpdateAnalogChannel(AnalogChannelType newChannelType, string newChannel, string evu, bool isVZF95);

        [OperationContract(IsOneWay = true)]
        void UpdateAnalogTrainnumber(string newTrainnumber, string evu);
    
        /// <summary>
        /// Takes the channel as an int, whereas RegisterAnalog, SendAnalogCommand and
        /// UpdateAnalogChannel pass it as a string.
        /// </summary>
        [OperationContract()]
        List<IPEndPoint> GetLocalRadioEndpoint(AnalogChannelType type, int analogChannel);
    
        [OperationContract()]
        bool SetBusy(bool busy);
    }

    /// <summary>
    /// Needs no ServiceContract attribute of its own, because WCF builds the callback contract from
    /// the CallbackContract setting on IZugfunkService.
    /// </summary>
    public interface IZugfunkServiceCallBack
    {

        [OperationContract(IsOneWay=true)]
        void IncommingCall(IPEndPoint callerEP, string callerPhoneNumber, string calleePhoneNumber);

        [OperationContract(IsOneWay=true)]
        void OutgoingCallAccepted(IPEndPoint calleeEP, string calleePhoneNumber, bool muted);

        [OperationContract(IsOneWay = true)]
        void IncommingCallCanceled(IPEndPoint calleeEP, string calleePhoneNumber);

        /// <summary>
        /// This is the only callback not marked IsOneWay. The service's call blocks until the
        /// client's handler returns, and an exception in that handler reaches the service as a
        /// fault.
        /// </summary>
        [OperationContract]
        void OutgoingCallCanceled(IPEndPoint remoteStation, string phoneNumber, CancelReason reason);

        [OperationContract(IsOneWay = true)]
        void OngoingCallCanceled(IPEndPoint remoteStation, string phoneNumber);

        [OperationContract(IsOneWay = true)]
        void CalleeIsBusy();

        /// <summary>
        /// Receives endpoints as an array, while SOSCall hands them to the caller as a List; both
        /// serialize as the same sequence.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void IncommingSOSCall(IPEndPoint[] endPoint, string callerNumber);

        [OperationContract(IsOneWay = true)]
        void SOSCallCanceled();

        [OperationContract(IsOneWay = true)]
        void IncommingLocalRadio(IPEndPoint[] endPoint, string callerNumber);

        [OperationContract(IsOneWay = true)]
        void ReceiveClientData(string phonenumber, string trainnumber, TrainRelationType relationType, string provider);
    
        [OperationContract(IsOneWay = true)]
        void TimeUpdate(IPEndPoint endPoint, DateTime time);
    
        [OperationContract(IsOneWay = true)]
        void TelephoneBookChanged(IPEndPoint endpoint, EndpointType endpointType, string evu,string phoneNumer, bool appeared);
    
        [OperationContract(IsOneWay = true)]
        void Deregistered(string phoneNumer);
    
        [OperationContract(IsOneWay = true)]
        void IncommingAnalogCommand(AnalogCommand command, AnalogChannelType channelType, string channel, string trainNumber, IPEndPoint endpoint);

        [OperationContract(IsOneWay=true)]
        void IncommingShortMessage(string calleePhoneNumber, string callerPhoneNumber, string message);
    
        [OperationContract(IsOneWay=true)]
        void PlayWavFile(byte[] data);
    
        [OperationContract(IsOneWay=true)]
        void AliveMessage();
    
        [OperationContract(IsOneWay = true)]
        void AnalogChannelStateChanged(AnalogChannelType type, string channel, bool free);

    }

    /// <summary>
    /// DataContract enums travel by member name, not by number. Renaming an EnumMember member or
    /// this Name therefore breaks peers, while the numeric values matter only inside one process.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "ActionResult")]
    public enum ActionResult
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelfCall = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Busy = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownNumber = 4,

        /// <summary>
        /// Shares value 4 with UnknownNumber, so the two compare equal in code and a switch cannot
        /// carry case labels for both.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotRegistered = 4,

        // names of the radio (Zugfunk); without EnumMember, so they travel under the names above
        Failed = Error,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "RegisterResultType")]
    public enum RegisterResultType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 1,

        /// <summary>
        /// An alias with value 0 and no EnumMember attribute, so it is not a contract member and a
        /// value set through it is sent as Ok.
        /// </summary>
        OK = Ok,
    }

    /// <summary>
    /// The two non-None members name the G.711 companding laws; None is 0, the default for an unset
    /// field.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "Vocoder")]
    public enum Vocoder
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ALaw = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MuLaw = 2,
    }

    /// <summary>
    /// Used by Register, RegisterAnalog, RegisterAnalogFDL and the TelephoneBookChanged callback.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "EndpointType")]
    public enum EndpointType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Car = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stationary = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 2,

        /// <summary>
        /// An alias equal to Car (0); it is not a contract member and serializes as Car.
        /// </summary>
        EBuLa = Car,
    }

    /// <summary>
    /// Passed to RegisterWithSpeedCalling; the values run contiguously from 0 to 8, with no
    /// aliases.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "CallID")]
    public enum CallID
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FDL = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TP = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        BZ = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZES = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gruppenruf = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EigeneNummer = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ww = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        HOT = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RiR = 8,
    }

    /// <summary>
    /// Passed to RegisterWithTrainData, RegisterWithTrainDataForced and DeRegisterTrainData, and
    /// returned through ReceiveClientData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "TrainRelationType")]
    public enum TrainRelationType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LEADING = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SECONDARY = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PUSHING = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LEAVING = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMMING = 4,

        /// <summary>
        /// Three alias sets of five names each map onto the five contract members and serialize
        /// under those members' names. In every set the fourth alias is COMMING (4) and the fifth
        /// is LEAVING (3), the reverse of declaration order. For example, ExtraVehicleTransfer is 4
        /// and ExtraVehicleSlowdown is 3.
        /// </summary>
        ForerunsVehicle = LEADING,
        SecondVehicle = SECONDARY,
        PusherVehicle = PUSHING,
        ExtraVehicleTransfer = COMMING,
        ExtraVehicleSlowdown = LEAVING,
        /// <summary>
        /// Aliases from different sets compare equal, as Allgemein == ForerunsVehicle ==
        /// Streckengebunden == 0. Because several names share a value, ToString on such a value may
        /// return any of them.
        /// </summary>
        Allgemein = LEADING,
        TfTFix = SECONDARY,
        TfTWechselwei = PUSHING,
        TwTFix = COMMING,
        TwTWechselwei = LEAVING,
        Streckengebunden = LEADING,
        Zielgebunden = SECONDARY,
        Zielgebunden_WR = PUSHING,
        Verkehrslenkung = COMMING,
        Verkehrslenkung_WR = LEAVING,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name = "AnalogTarget")]
    public enum AnalogTarget
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fdl = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 2,
    }

    /// <summary>
    /// The values are not contiguous: 5, 10 to 19 and 27 to 98 have no member. A value cast from
    /// one of those numbers cannot be serialized by the DataContractSerializer.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "AnalogCommand")]
    public enum AnalogCommand
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Call = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReduceJourneyTime = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SlowDown = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReleaseBrake = 4,

        /// <summary>
        /// Numbering jumps from ReleaseBrake (4) to 6 here, so there is no member with value 5.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpectZsSignal_A = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpectZsSignal_E = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmergencyStop = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallZub = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCall = 20,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestRelay = 21,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestZubCall = 22,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 23,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Test = 24,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Register = 25,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallFDLOnHold = 26,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Quitt = 99,

        /// <summary>
        /// Together with Other (0), one of the two contract members with no Kommando_ alias.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NTsignal = 100,

        /// <summary>
        /// Each alias's three digits equal its value. For example,
        /// Kommando_020_Sprechen_ohne_Zuordnung is RequestCall (20) and Kommando_099_Quittieren is
        /// Quitt (99). Without EnumMember, they go over the wire under the English names.
        /// </summary>
        Kommando_001_Sprechen = Call,
        Kommando_002_Fz_kuerzen = ReduceJourneyTime,
        Kommando_003_Fz_verlaengern = SlowDown,
        Kommando_004_Bremse_loesen = ReleaseBrake,
        Kommando_006_ZS_erwarten_BA_a = ExpectZsSignal_A,
        Kommando_007_ZS_erwarten_BA_e = ExpectZsSignal_E,
        Kommando_008_Nothalt = EmergencyStop,
        Kommando_009_Sprechen_ZUB = CallZub,
        Kommando_020_Sprechen_ohne_Zuordnung = RequestCall,
        Kommando_021_Sprechen_Vermittung = RequestRelay,
        Kommando_022_Sprechen_ZUB_ohne_Zuordnung = RequestZubCall,
        Kommando_023_Annullieren = Cancel,
        Kommando_024_Test = Test,
        Kommando_025_Anmelden_Zielkennzahl = Register,
        Kommando_026_Bei_Halt_bei_FD_melden = CallFDLOnHold,
        Kommando_099_Quittieren = Quitt,
    }

    /// <summary>
    /// The values run contiguously from 0 to 7, with no aliases. The enum is used both for channel
    /// selection in requests and in the AnalogChannelStateChanged callback.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "AnalogChannelType")]
    public enum AnalogChannelType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        A = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        E = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        C = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        O = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        B = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        b1 = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        t = 7,
    }

    /// <summary>
    /// Reported only through the request-reply OutgoingCallCanceled callback. Its Busy shares the
    /// number 3 with ActionResult.Busy, but the two enums are unrelated types.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "CancelReason")]
    public enum CancelReason
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteAbort = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownNumber = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Busy = 3,
    }
}
