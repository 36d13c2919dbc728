using System;

namespace GALRAVIO.EBuLa.Tools
{
    #region GALRAVIO.EBuLa.Tools

    /// <summary>
    /// enumDisplay
    /// </summary>
    /// <remarks>Enum für verschiedene Anzeigen im Namespace GALRAVIO</remarks>
    [Serializable()]
    public enum enumDisplay
    {
        /// <summary>Leer-Anzeige: Buchfahrplan</summary>
        Buchfahrplan = 1,
        /// <summary>Leer-Anzeige: GALRAVIO</summary>
        GALRAVIO = 2,
        /// <summary>Leer-Anzeige: Diagnose</summary>
        DIAGNOSE = 3,
        /// <summary>Leer-Anzeige: David 1</summary>
        DAVID1 = 4,
        /// <summary>Leer-Anzeige: David 2</summary>
        DAVID2 = 5,
        /// <summary>Leer-Anzeige: ICE 3 DF4</summary>
        ICE3_1 = 6,
        /// <summary>Leer-Anzeige: ICE 3 DF5</summary>
        ICE3_2 = 7,
        /// <summary>Leer-Anzeige: et 425</summary>
        ET42X = 8,
        /// <summary>Leer-Anzeige: vt 612</summary>
        VT612 = 9,
        /// <summary>Leer-Anzeige: eBuLa Menü</summary>
        Menu = 10,
        /// <summary>Leer-Anzeige: FIS Term</summary>
        FIS_TERM = 11,
        /// <summary>Leer-Anzeige: BR 122</summary>
        TALENT = 12,
        /// <summary>Leer-Anzeige: Zugfunk</summary>
        ZUGFUNK = 13,
        /// <summary>Leer-Anzeige: FIS Term</summary>
        FIS_TERM_ZUGFUNK = 14
    }

    /// <summary>
    /// NETZ
    /// </summary>
    /// <remarks>Enum für verschiedene Netze im Namespace GALRAVIO</remarks>
    public enum NETZ
    {
        /// <summary>DB Netz</summary>
        DB = 1,
        /// <summary>SNCF Netz</summary>
        SNCF = 2,
        /// <summary>ÖBB Netz</summary>
        ÖBB = 3,
        /// <summary>SBB Netz</summary>
        SBB = 4
    }

    /// <summary>
    /// ZUGBEEINFLUSSUNG
    /// </summary>
    /// <remarks>Enum für verschiedene Zugbeeinflussungssysteme im Namespace GALRAVIO und RBC90</remarks>
    public enum ZUGBEEINFLUSSUNG
    {
        /// <summary>I54</summary>
        I54 = 1,
        /// <summary>I60</summary>
        I60 = 2,
        /// <summary>I60R</summary>
        I60R = 3,
        /// <summary>PZB90-15</summary>
        PZB90_15 = 4,
        /// <summary>PZB90-16</summary>
        PZB90_16 = 5,
        /// <summary>PZ80</summary>
        PZ80 = 6,
        /// <summary>PZ80R</summary>
        PZ80R = 7,
        /// <summary>LZB 80-I80</summary>
        LZB80_I80 = 8,
        /// <summary>Signum / LZB-S</summary>
        SIGNUM = 9,
        /// <summary>Keine</summary>
        NONE = 10
    }

    /// <summary>
    /// Zusi
    /// </summary>
    /// <remarks>Enum für Zusi</remarks>
    public enum ZusiVersion
    {
        /// <summary>Zusi 2</summary>
        Zusi2 = 0,
        /// <summary>Zusi 3</summary>
        Zusi3 = 1,
        /// <summary>Ohne Zusi</summary>
        None = 2
    }

    /// <summary>
    /// Türschließung
    /// </summary>
    /// <remarks>Enum für die Türschließung</remarks>
    public enum TÜRSCHlIESSUNG
    {
        /// <summary>Keine</summary>
        KEINE = 1,
        /// <summary>Klassisch</summary>
        TB0 = 2,
        /// <summary>ICE</summary>
        ICE = 3,
        /// <summary>Talent</summary>
        SAT = 4,
        /// <summary>TAV</summary>
        TAV = 5,
        // used by MVBDevice
        TÜRSCHLIESSUNG_TAV = TAV,
        TÜRSCHLIESSUNG_SELBSTFERTIGUNG_SAT = SAT,
        TÜRSCHLIESSUNG_ELEKTRONISCH = 6
    }

    /// <summary>
    /// Zugtyp
    /// </summary>
    /// <remarks>Enum für Zugtypen im MVB</remarks>
    public enum TRAIN_TYPE_D
    {
        /// <summary>BR 185</summary>
        BR185 = 1,
        /// <summary>BR 146.1</summary>
        BR146_1 = 2,
        /// <summary>BR 189</summary>
        BR189 = 3,
        /// <summary>DBpzfa 766.1</summary>
        DBpzfa766_1 = 4
    }

    /// <summary>
    /// Bremsstellung
    /// </summary>
    /// <remarks>Enum für die Bremsstellungen der BR146 / BR152</remarks>
    public enum BREMSSTELLUNG
    {
        /// <summary>Nicht bekannt</summary>
        UNKNOWN = 1,
        /// <summary>Bremsstellung G</summary>
        G = 2,
        /// <summary>Bremsstellung P</summary>
        P = 3,
        /// <summary>Bremsstellung R</summary>
        R = 4,
        /// <summary>Bremsstellung R-Mg</summary>
        R_Mg = 5,
        /// <summary>Bremsstellung P-Mg</summary>
        P_Mg = 6,
        // used by MVBDevice
        Ue = 7,
        Z = 8,
        Ge_GP = 9,
        Ge_REISE = 10,
        Bremse = 11,
        RANGIERBREMSEINSTELLUNG = 12,
        SCHNELLBREMSEINSTELLUNG = 13,
        // used by MMIBR185
        Betriebsstellung__Fahrstellung = 14,
        Bremsstellung_of_P_und_R_nicht_vorhanden = 15,
        Löse = 16,
        Löse_Überstellung = 17,
        Lösestellung = 18,
        Mittelstellung = 19,
        k_Al_P = 20,
        k_Al_R = 21,
        k_Ehemstellg = 22,
        k_G = 23,
        k_P2 = 24,
        k_P2_R = 25
    }

    /// <summary>
    /// Members start at 1, so default(PZBState) equals 0, which names no member; code must set
    /// KEINE explicitly rather than rely on the default.
    /// </summary>
    public enum PZBState
    {
        KEINE = 1,
        ZA_LM1000 = 2,
        ZA_WB_LM1000 = 3,
        LM500 = 4,
        ZA_WB_LM500 = 5,
        ZA = 6,
        ZA_WB = 7,
    }

    /// <summary>
    /// Interface IFISNetwork implementiert eine Funktion,
    /// um Daten im Netzwerk zu senden
    /// </summary>
    public interface IFISNetwork
    {
        /// <summary>
        /// Funktion, um Daten im Netzwerk zu senden
        /// </summary>
        /// <param name="type">Typ der Daten</param>
        /// <param name="data">Daten</param>
        void SendData(GALRAVIO.IBIS.FIS_DATA type, String data);
    }

    /// <summary>
    /// MVB Mode
    /// </summary>
    /// <remarks>Enum für verschiedene MVB-Modi</remarks>
    [Serializable()]
    public enum MVBMode
    {
        /// <summary>Automatischer Betriebsmodus</summary>
        Automatic = 0,
        /// <summary>Client-Only-Modus</summary>
        ClientOnly = 1,
        /// <summary>Server-Only-Modus</summary>
        MasterOnly = 2,
        /// <summary>Starrer Client-Only-Modus</summary>
        FixedClient = 3,
        // Namen der Aufrufer (FIS_CLIENT, Zugfunk, GALRAVIO_FIS)
        Auto = Automatic,
        Client = ClientOnly,
        SERVER = MasterOnly,
        CLIENT_ONLY = FixedClient,
        Error_Standby_Client = 4,
        FlexDisplayClient = 5
    }

    #endregion
}

namespace GALRAVIO.IBIS
{
    #region GALRAVIO.IBIS

    /// <summary>
    /// FIS_DATA
    /// </summary>
    public enum FIS_DATA
    {
        /// <summary>Status</summary>
        Status = 1,
        /// <summary>GPS-Status</summary>
        GPS_Status = 2,
        /// <summary>Nächster Halt</summary>
        Naechster_Halt = 3,
        /// <summary>Route</summary>
        Route_Data = 4,
        /// <summary>Naechster Eintrag</summary>
        Next_Entry = 5,
        /// <summary>Vorheriger Eintrag</summary>
        Prev_Entry = 6,
        /// <summary>FIS Ausloesen</summary>
        FIS_Ausloesen = 7,
        /// <summary>FIS Start</summary>
        FIS_Start = 8,
        /// <summary>FIS Aus</summary>
        FIS_Aus = 9,
        /// <summary>Einstellung Status</summary>
        Set_Status = 10,
        /// <summary>Einstellung naechster Halt</summary>
        Set_NaechsterHalt = 11,
        /// <summary>Route Netz</summary>
        Set_Route_Netz = 12,
        /// <summary>Route Linie</summary>
        Set_Route_Linie = 13,
        /// <summary>Route Start</summary>
        Set_Route_Start = 14,
        /// <summary>Route Ziel</summary>
        Set_Route_Ziel = 15,
        /// <summary>FIS Typ</summary>
        Set_FISTYPE = 16
    }

    #endregion
}
