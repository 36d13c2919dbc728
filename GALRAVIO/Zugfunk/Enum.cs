/*
 * Declares the shared vocabulary of the train radio: display screens, connection states, call
 * targets, radio modes, symbols, soft-key layouts and handset states, plus an SMS record. No
 * member has an explicit number except one alias. Each value is therefore its position from zero,
 * and inserting a member shifts the number of every later member in that enum.
 */
using System;
using GALRAVIO.EBuLa.Tools;
using NLog;
using System.Windows.Forms;

namespace GALRAVIO.Zugfunk
{
    #region enums

    /// <summary>
    /// Each member names one screen or menu of the radio display. Inputs, call screens, SOS, SMS
    /// and vehicle-monitoring screens each have separate entries.
    /// </summary>
    public enum DisplayState
    {
        Hauptmenue,
        FunkSystem,
        Systemmenue,
        Zugdaten,
        Zugnummer,
        EVU,
        Fahrzeugposition,
        EingehenderRuf,
        Verbindung,
        AusgehenderRuf,
        Wahlmenue,
        Rufnummerneingabe,
        Zielwahl,
        Telefonbuch,
        Wahlwiederholung,
        EntgangeneRufe,
        AusgehendSOS,
        EingehendSOS,
        Anmeldefehler,
        Sprachwahl,
        Netzwahl,
        FahrzeugueberwachungOrtskennzahl,
        FahrzeugueberwachungRufziel,
        FahrzeugueberwachungRufzielEingabe,
        FahrzeugueberwachungRufzielTelefonbuch,
        FahrzeugueberwachungAktiv,
        SMSUebersicht,
        SMSEingang,
        SMSAusgang,
        SMSLesen,
        RufumleitungEingabe,
        RufumleitungAktiv,
        Durchsage,
        AnalogerKanalEinstellen,
        Rueckruf,
        VerbindungAnalog,
        AnalogAusgehendSOS,
        VGCAktivieren,
        GebietsnummerEingabeWechsel,
        GebietsnummerEingabe,
        RangiergruppeEingabe,
        FunktionskennungEingabe,
    }

    /// <summary>
    /// States of the radio connection itself, kept apart from the screen shown. Analog calls and
    /// analog SOS have their own members.
    /// </summary>
    public enum SystemState
    {
        Offline,
        Init,
        WaitingForRegisterAck,
        WaitingForDeRegisterAck,
        Ready,
        Connected,
        OutgoingCall,
        IncommingCall,
        Closing,
        OutgoingSOSConnection,
        IncomingSOSConnection,
        CallAnalog,
        OutgoingSOSConnectionAnalog,
        StartOutgoingCall,
        Unknown,
    }

    public enum CommunicationTarget
    {
        Fdl,
        TP,
        BZ,
        ZES,
        SOS,
        Number,
        Zugvorbereitungsmeldung,
        HOT,
        Ww,
    }

    /// <summary>
    /// GSM_R and GSM_R_RiR are digital modes. The two Analog members select different analog radio
    /// variants.
    /// </summary>
    public enum Mode
    {
        GSM_R,
        Analog_DB,
        Analog_VZF95,
        GSM_R_RiR,
    }

    /// <summary>
    /// Members starting with A_ are separate symbols from the plain target symbols such as FDL or
    /// TP.
    /// </summary>
    public enum Symbol
    {
        KEIN,
        FDL,
        TP,
        BZ,
        HOT,
        ZES,
        RUF_AUFBAU,
        VERBINDUNG,
        ZUB,
        LOK_LOK,
        DURCHSAGE,
        SOS,
        ANRUF,
        RUFUMLEITUNG,
        A_SPRECHEN,
        A_FZ_KUERZEN,
        A_FZ_VERLAENGERN,
        A_BREMSE_LOESEN,
        A_BEI_HALT_BEI_FDL_MELDEN,
        A_ZS_ERWARTEN_BA_A,
        A_ZS_ERWARTEN_BA_E,
        A_TEST,
        A_NOTHALT,
        A_QUITTIEREN,
        A_ANNULIEREN,
        A_SPRECHEN_VERMITTLUNG,
        A_SPRECHEN_ZUB,
        A_ANMELDEN,
        A_BL,
        A_NOTRUF,
        RGR,
        /// <summary>
        /// An alias with the same value 0 as KEIN. The two compare equal, and ToString on that
        /// value may give either name.
        /// </summary>
        NoSymbol = KEIN,
    }
    

    public enum SymbolType
    {
        Volume,
        Contrast,
        Brightness,
        Back_Arrow,
        ZUB,
        FDL,
        BZ,
        ZES,
        TF_CONF,
        FORWARDING,
        NO_FORWARDING,
        CALLMENU,
        HANG_UP,
        SECONDARY_CONNECTION,
        CONF,
        CALL,
        SPEAKER,
        NO_SPEAKER,
        SMS,
        HANDSET,
        HANDSET_Z,
        HANDSET_F,
        HANDSET_CROSS,
    }

    /// <summary>
    /// Named soft-key layouts. Default is just one member among them, not value 0.
    /// </summary>
    public enum SoftkeyConf
    {
        Durchsage,
        OnlyBackKey,
        Back_Call,
        Default,
        AnalogKanal,
        Hang_Up,
    }

    /// <summary>
    /// Detached_Blinkng is a separate state from Detached, so checks for a lifted handset must test
    /// both.
    /// </summary>
    public enum HandsetStatus
    {
        Detached,
        Detached_Blinkng,
        Hook,
    }

    #endregion

    /// <summary>
    /// A value type, so assigning or passing it copies all four fields. A default instance has null
    /// strings and DateTime.MinValue.
    /// </summary>
    public struct SMS
    {
        public string Message;
        public string From;
        public string To;
        public DateTime TimeStamp;
    }
}
