/*
 * Declares the shared enumerations and small value structs that the MVB device classes use to
 * describe train-control state: data sources, display and vehicle types, PZB, LZB, ETCS and SIGNUM
 * states, transmission modules, door states and GNT message groups. The types hold no logic. Other
 * classes exchange them, for example as bus package payloads. Several enums give a second name to
 * an existing value, so two identifiers compare equal and stand for the same state.
 */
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
        /// Unbekannt is 0, so it is the value of any DatenQuelle field that was never set.
        /// </summary>
        Unbekannt,
        ZugdatenEingabe,                /// Daten stammen aus dem GUI
        Grunddaten,                     /// Jedes Mal neu berechnet
        ZusiDaten,                      /// Bremsdaten aus Zusi
        Ersatzdaten                     /// Errechnete BREMSDATEN!
    };

    /// <summary>
    /// Numbering is implicit from BR101 = 0 except where a member is assigned. Aliases share the
    /// number of the member they name, so Enum.ToString on such a value may return either name, and
    /// a switch cannot have a case for both.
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
        Undefined,
        // used by MMIBR185
        AUSSCHLAG425,
        BR101_AFB,
        BR101_Client,
        BR101_DISP,
        BR101_Member,
        BR101_ZDISP,
        BR112,
        BR112_AFB,
        BR112_DISPLAY,
        BR115,
        BR119,
        BR120,
        BR143,
        BR143_DISPLAY,
        BR1440,
        BR1441,
        BR145,
        BR151,
        BR162,
        BR181_LZB,
        BR182,
        BR182_LZB,
        BR183,
        BR185,
        BR185_7Z_EG,
        BR185_7Z_ET42x,
        BR185_BR,
        BR185_EG,
        BR185_NB,
        BR245,
        BR290,
        BR401Daylight,
        BR411S,
        BR411Sz,
        BR411Sz1,
        BR411Sz2,
        BR411Sz3,
        BR411Sz4,
        BR411Sz5,
        BR411_LZB,
        BR412,
        BR412_LZB,
        BR415_LZB,
        BR420_LZB,
        BR423_LZB,
        BR430,
        BR440,
        BR442,
        BR462,
        BR463,
        Cpd,
        DMI,
        ES64F_4,
        ET111_403_LZB,
        ET111_765_LZB,
        ET422BackupMonitor,
        ET424PosRechtsMonitor,
        ET42_BR422_424,
        ET42_BR422_424_VSP,
        // the unit names the ET42x pages compare stand for the units ZSG sends; the member after
        // each such alias keeps its number
        ET42_BR426 = ET426,
        /// <summary>
        /// The +2 leaves the number right after ET42_BR422_424_VSP unnamed. Implicit numbering then
        /// resumes from ET_CIRCLE instead of from ET426 + 1, which is ET430.
        /// </summary>
        ET_CIRCLE = ET42_BR422_424_VSP + 2,
        FSM_Traxx,
        FV4440_CIRCLE_DIESEL,
        FV4440_CIRCLE_GALRAVIO,
        FV4440_GALRAVIO,
        F_GB_NB,
        GALRAVIO17_MFD,
        GALRAVIO17_MFD_P,
        Info,
        KOMBI_491,
        Keine,
        Leer,
        Lok10,
        Lok11,
        Lok12,
        Lok17,
        Lok18,
        Lok21,
        Lok23,
        Lok24,
        Lok25,
        Lok26,
        Lok30,
        Lok31,
        Lok45,
        Lst,
        MFD_BR420_NB_GPS = ET425_GPS,
        /// <summary>
        /// Lst + 2 leaves Lst + 1 unnamed, and MRe, Mfd and NBR_DISP continue from here as Lst + 3
        /// to Lst + 5.
        /// </summary>
        MFD_BR420_NB_HAS_NO_LZB = Lst + 2,
        MRe,
        Mfd,
        NBR_DISP,
        /// <summary>
        /// Both NORMAL_BR120 names are aliases of ET422, so they are equal to each other and to
        /// Talent2_Desiro_ET422_SN001_to_SN060.
        /// </summary>
        NORMAL_BR120_WITH_POWER = ET422,
        NORMAL_BR120_WITH_POWER_WITH_MG = ET422,
        /// <summary>
        /// The explicit value is required because after the alias above, implicit numbering would
        /// continue at ET422 + 1 and collide with ET423. The +3 leaves NBR_DISP + 1 and + 2
        /// unnamed.
        /// </summary>
        NOTHING = NBR_DISP + 3,
        NotConnected,
        REIHE_425,
        REIHE_425_BR462,
        TRAXX,
        TRAXX2,
        TYPE_B,
        Tav,
        Tdd,
        Traxx_2_3_MFA,
        Twa,
        Unknown,
        Vectron_AT,
        Vectron_HU,
        Vectron_MS,
        Wa1,
        ZSG,
        _24_zu_tags_dunkel,
        _474_BEWEGLICH,
        _474_WAGEN,
        /// <summary>
        /// From here on every member is an alias with an explicit value, so none of them adds a new
        /// number. For example, Loco_146 and BR_145 both equal BR145_146, which is 3.
        /// </summary>
        BR_145 = BR145_146,
        /// <summary>
        /// BuLa maps to Undefined, which is separate from Unknown and NotConnected.
        /// </summary>
        BuLa = Undefined,
        DE_ER20_FUTURE = ER20,
        DE_ES64U4_FUTURE = ES64U4,
        ICE_401 = BR401,
        ICE_403 = BR403,
        ICE_406 = BR406,
        ICE_407 = BR407,
        Loco_101 = BR101,
        Loco_146 = BR145_146,
        Loco_ER20 = ER20,
        Loco_ES64F = ES64F,
        Loco_ES64F4 = ES64F4,
        Loco_ES64U2 = ES64U2,
        Loco_ES64U4_De = ES64U4,
        Loco_F140 = F140AC,
        Loco_P160 = P160AC,
        Loco_P160_DE = P160DE,
        Loco_P160_DE_ME = P160DE_ME,
        Loco_P160_MS = P160MS,
        Stwg_mit_BR111 = Stwg_E,
        Stwg_mit_BR120 = Stwg_E_Three_Phase,
        Stwg_mit_BR218 = Stwg_D_218,
        Talent2_Desiro442_0 = ET442_0,
        Talent2_Desiro442_1 = ET442_1,
        Talent2_Desiro442_2 = ET442_2,
        Talent2_Desiro442_3 = ET442_3,
        Talent2_Desiro442_4 = ET442_4,
        Talent2_Desiro_ET422_SN001_to_SN060 = ET422,
        Talent2_Desiro_ET430 = ET430,
        Traxx2_DE = P160DE,
        Traxx2_DE_ME = P160DE_ME,
        Traxx2_F140 = F140AC,
        Traxx2_MS = P160MS,
        Traxx2_P160 = P160AC,
        taurus_2___WW___LOK = Stwg_E_Three_Phase,

    };

    /// <summary>
    /// UNBEKANNT is 0 and therefore the default value. KEIN and MITTEL are separate states from it.
    /// </summary>
    public enum Fahrtrichtung { UNBEKANNT, KEIN, VOR, ZURUECK, MITTEL };

    // StoerMeldung - ZUSI-Err!
    [Serializable]
    public enum ENUMStoerung
    { UNDEF, NONE, S01_ZUSIKomm, S02_Trennschütz, S11_ZUSIKomm,
      /// <summary>
      /// KeineStoerung is another name for NONE (1). UNDEF (0) is the default, so an unset field
      /// does not mean "no fault".
      /// </summary>
      KeineStoerung = NONE };

    /// <summary>
    /// Values are fixed explicitly, so casting from an integer code keeps its meaning. NoPower (0),
    /// PowerOn (1), the trip state (11), the no-HLL state (12) and NONE (14) use the same numbers
    /// as in LZBState.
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
    /// NoPower (0) is the default value. NONE is 14, not 0.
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
        /// O is 0 and so the default for an unset field. NONE is 3.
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


    /// <summary>
    /// I54 is 0 and so the value of an unset field. NONE sits between SIGNUM (9) and ZBS (11) as
    /// 10.
    /// </summary>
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
        /// <summary>
        /// UNDEFINIERT equals UNKNOWN (7), so both names test as the same subtype.
        /// </summary>
        UNDEFINIERT = UNKNOWN
    }

    /// <summary>
    /// Being a struct, a line is copied on assignment, so a changed copy taken from a list has no
    /// effect until it is written back.
    /// </summary>
    [Serializable]
    public struct ETCSTextLine
    {
        public string Text;
        public string Time;
        public bool Acknowledge;
    }

    /// <summary>
    /// A default instance has a null Text, Color.Empty, no flashing and a FlashingSpeed of 0.
    /// FlashingSpeed is unsigned and cannot be negative.
    /// </summary>
    [Serializable]
    public struct SpecialTextLine
    {
        public string Text;
        public Color Color;
        public bool trainControlPart;
        public bool isFlashing;
        public uint FlashingSpeed;
    }

    /// <summary>
    /// Members count up from FullSupervision_FS = 0. Trip_TR is 8 and PostTrip_TR is 9, so they
    /// differ despite the shared suffix.
    /// </summary>
    [Serializable]
    public enum ETCSState
    {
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
        Empty,
        // used by MMIBR185
        AcknowDistance,
        Brake,
        DecelerationCurve,
        Distance,
        EBAtTarget,
        End,
        ExceddDecreas,
        ExceedAckn,
        ExceedSpeed,
        MaxSpeed,
        ModeRelease,
        NextSpeed,
        Override,
        Power,
        SlowdownIndication,
        SpeedDecrease,
        SpeedRestriction,
        Stop,
        StopDistance,
        Target,
        TargetAcknowledge,
        Unknown,
        VbEngaged,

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
    /// Numbering starts at ZU_ABFAHRT = 1 and runs up to UNBEKANNT = 7, so default(TÜREN) is 0 and
    /// matches no named member.
    /// </summary>
    public enum TÜREN { ZU_ABFAHRT = 1, ZU, SCHLIESSEN, FAHRGÄSTE_I_O, AUF, FREIGEGEBEN, UNBEKANNT };

    /// <summary>
    /// These are the four GNT message groups. ZUB122_262_GNT maps each one to the LM and text
    /// entries it adds or removes.
    /// </summary>
    public enum GNT_TYPE
    {
        LM_G,
        LM_S,
        LM_B,
        LM_Ü
    }
}
