using System;
using System.Drawing;

namespace GALRAVIO.MVBDevice
{
    /// <summary>
    /// Enums
    /// </summary>
    [Serializable]
    public enum DatenQuelle
    {
        /// <summary>
        /// Records where train or brake data came from. Unbekannt is the first member, so it is the
        /// default value of this type.
        /// </summary>
        Unbekannt,
        ZugdatenEingabe,                /// Daten stammen aus dem GUI
        Grunddaten,                     /// Jedes Mal neu berechnet
        ZusiDaten,                      /// Bremsdaten aus Zusi
        Ersatzdaten                     /// Errechnete BREMSDATEN!
    };

    /// <summary>
    /// Members have implicit values that follow declaration order. Inserting a member in the middle
    /// renumbers everything after it, which changes any stored or serialized numbers.
    /// </summary>
    [Serializable]
    // Enum Devices
    public enum DisplayType
    {
        BR101,
        BR101_ETCS,
        BR101_MET,
        BR145_146,
        P160AC,
        F140AC,
        P160MS,
        P160DE,
        P160DE_ME,
        Stwg_E_Three_Phase,
        Stwg_E,
        Stwg_D_218,
        ES64F,
        ES64U2,
        ES64U4,
        ES64F4,
        ER20,
        ET422,
        ET423,
        ET424,
        ET425,
        ET425_GPS,
        ET426,
        ET430,
        ET442_0,
        ET442_1,
        ET442_2,
        ET442_3,
        ET442_4,
        BR401,
        BR402,
        BR403,
        BR406,
        BR407,
        BR411,
        BR415,
        BR605,
        VT611,
        VT612,
        Undefined
    };

    /// <summary>
    /// The first member, UNBEKANNT, is the default for an unset value.
    /// </summary>
    public enum Fahrtrichtung { UNBEKANNT, KEIN, VOR, ZURUECK, MITTEL };

    // StoerMeldung - ZUSI-Err!
    [Serializable]
    public enum ENUMStoerung
    { UNDEF, NONE, S01_ZUSIKomm, S02_Trennschütz, S11_ZUSIKomm };

    /// <summary>
    /// Explicit numbers fix each state's value independent of declaration order, so renaming or
    /// reordering members keeps the stored numbers.
    /// </summary>
    [Serializable]
    public enum PZBState
    {
        NoPower = 0,
        PowerOn = 1,
        FunctionCheck = 2,
        PZB_Ready = 3,
        PZB_1000 = 4,
        PZB_500 = 5,
        PZB_Startprogram = 6,
        PZB_1000_Restricted = 7,
        PZB_500_Restricted = 8,
        PZB_1000_Release_Possible = 9,
        PZB_Restricted_Release_Possible = 10,
        PZB_Trip = 11,
        PZB_NoHLL = 12,
        PZB_Staff = 13,
        NONE = 14

    };

    /// <summary>
    /// Numbered like PZBState. Trip is 11 and NoHLL is 12 in both enums, so those codes line up
    /// across the two systems.
    /// </summary>
    [Serializable]
    public enum LZBState
    {
        NoPower = 0,
        PowerOn = 1,
        DataExpected = 2,
        LZB_Online = 3,
        LZB_Ready = 4,
        LZB_AwaitReduceSpeed = 5,
        LZB_ReduceSpeedWarning = 6,
        LZB_ReduceSpeedRunning = 7,
        LZB_End = 8,
        LZB_End_Confirmed = 9,
        LZB_Overspeed = 10,
        LZB_Trip = 11,
        LZB_NoHLL = 12,
        LZB_Halt_ueberfahren = 13,
        NONE = 14
    };

    /// <summary>
    /// Die verschiedenen Arten von Fahrzeugen (Zugartenwahlschalter im Fzg)
    /// </summary>
    [Serializable]
    public enum Zugart
    {
        /// <summary>
        /// The switch setting maps to its colour as noted. NONE marks that no setting has been
        /// made.
        /// </summary>
        O,  // Fern Grün
        M,  // m… gelb
        U,  // Nah Rot
        NONE
    }

    [Serializable]
    public enum PruefenMode
    {
        Begin,
        HL_Entlueftet,
        LM_Pruefen,
        Inaktiv
    }

    [Serializable]
    public enum ETCSLevel
    {
        Level0,
        Level1,
        Level2,
        Level3,
        LevelSTM,
    }

    public enum SIGNUM_STATE
    {
        Offline = 0,
        Ready = 1,
        Yellow_NoConfirmed = 2,
        Yellow_On = 3,
        Red_On = 4
    }


    [Serializable]
    public enum SpecificTransmissionModuleType
    {
        I54,
        I60,
        I60R,
        PZB90_15,
        PZB90_16,
        PZ80,
        PZ80R,
        LZB80_I80,
        LZB80_PZB90_16,
        SIGNUM,
        NONE,
        ZBS
    }

    /// <summary>
    /// ZBS: BR146, LZB80-80E
    /// MFA: BR101, LZB80-16 / DB
    /// EBICAB 500: BR145 DB
    /// INDUSI: IC, BR120
    /// </summary>
    [Serializable]
    public enum SpecificTransmissionModuleSubType
    {
        LZB80_16,
        LZB80E,
        LZB80E_STM,      // STM LZB
        TRAINGUARD_BASIC_INDUSI,
        EBICAB500,
        EBICAB2000,
        I60R,
        UNKNOWN,
        UNDEFINIERT = UNKNOWN
    }

    [Serializable]
    public struct ETCSTextLine
    {
        public string Text;
        public string Time;
        public bool Acknowledge;
    }

    [Serializable]
    public struct SpecialTextLine
    {
        public string Text;
        public Color Color;
        public bool trainControlPart;
        public bool isFlashing;
        public uint FlashingSpeed;
    }

    [Serializable]
    public enum ETCSState
    {
        /// <summary>
        /// Only the first member is numbered explicitly, at 0. The rest count up in declaration
        /// order, so position matters here as well.
        /// </summary>
        FullSupervision_FS = 0,
        LimitedSupervision_LS,
        Standby_SB,
        StaffResponsible_SR,
        OnSight_OS,
        Shuntung_SH,
        Unfitted_UF,
        Sleeping_SL,
        Trip_TR,
        PostTrip_TR,
        SystemFailure_SF,
        Isolation_IS,
        NoPower_NP,
        NonLeading_NL,
        STMNational_SN,
        Reversing_RV,
        Override_EOA_OA
    };

    [Serializable]
    public enum ETCSOrderSymbol
    {

        PantographDown = 0,
        LowerPantograph,
        LowerPantographYellow,
        RaisePantograph,
        RaisePantographYellow,
        NeutralSection,
        NeutralSectionYellow,
        EndOfNeutralSection,
        EndOfNeutralSectionYellow,
        NonStoppingArea,
        RadioHole,
        NoMagneticShoeBrake,
        NoMagneticShoeBrakeYellow,
        NoEddyCurrentBrake,
        NoEddyCurrentBrakeYellow,
        NoRegenerativeBrake,
        NoRegenerativeBrakeYellow,
        CloseAC,
        CloseACYellow,
        OpenAC,
        OpenACYellow,
        NonStoppingAreaYellow,
        Empty
    }

    public enum ETCSBRT
    {
        K,
        S
    }

    public enum ETCSBRA
    {
        G,
        P,
        R
    }

    /// <summary>
    /// The first member starts at 1, so default(TÜREN), which is 0, is not any named member.
    /// </summary>
    public enum TÜREN { ZU_ABFAHRT = 1, ZU, SCHLIESSEN, FAHRGÄSTE_I_O, AUF, FREIGEGEBEN, UNBEKANNT };

    /// <summary>
    /// Selects which GNT lamp GetLMList and GetTextList work on. Adding a member here also needs a
    /// case in both switches, or the new member sends nothing.
    /// </summary>
    public enum GNT_TYPE
    {
        LM_G,
        LM_S,
        LM_B,
        LM_Ü
    }
}
