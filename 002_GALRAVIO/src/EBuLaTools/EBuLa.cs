namespace EBuLaTools
{
    /// <summary>
    /// OK is 0, so a default value reads as success; failures are 1 to 4.
    /// </summary>
    public enum AuthorityCreationResult
    {
        OK = 0,
        CERTIFICATE_NOT_FOUND = 1,
        CERTIFICATE_INVALID = 2,
        AUTHORITY_NOT_FOUND = 3,
        AUTHORITY_INVALID = 4,
    }

    /// <summary>
    /// Values run from 0 to 41 without gaps, and OFF is 0, so an unset field reads as no function;
    /// renumbering changes the meaning of stored or sent values.
    /// </summary>
    public enum ButtonFunction
    {
        OFF = 0,
        S = 1,
        I = 2,
        St = 3,
        V_EQ = 4,
        V_GR = 5,
        SUN = 6,
        MOON = 7,
        UD = 8,
        C = 9,
        E = 10,
        UP = 11,
        DOWN = 12,
        LEFT = 13,
        RIGHT = 14,
        DOT = 15,
        /// <summary>
        /// N1 to N9 are 16 to 24, so digit d maps to 15 + d, but N0 is 25, after N9, so zero needs
        /// its own case.
        /// </summary>
        N1 = 16,
        N2 = 17,
        N3 = 18,
        N4 = 19,
        N5 = 20,
        N6 = 21,
        N7 = 22,
        N8 = 23,
        N9 = 24,
        N0 = 25,
        N11 = 26,
        N12 = 27,
        N13 = 28,
        N14 = 29,
        N15 = 30,
        N21 = 31,
        N22 = 32,
        N23 = 33,
        N24 = 34,
        N25 = 35,
        FDL = 36,
        ZUB = 37,
        LokLok = 38,
        Durchsage = 39,
        SOS = 40,
        R = 41,
        // used by 003 (MMIBR185)
        A10 = 42,
        A11 = 43,
        A12 = 44,
        A13 = 45,
        A14 = 46,
        A15 = 47,
        A16 = 48,
        A7 = 49,
        A8 = 50,
        A9 = 51,
        B118 = 52,
        Button_10_Right = 53,
        Button_3_Right = 54,
        Button_4_Right = 55,
        Button_5_Right = 56,
        Button_6_Right = 57,
        Button_7_Right = 58,
        Button_8_Right = 59,
        Button_9_Right = 60,
        DisplayUmschaltenGALRAVIO = 61,
        Display_Text_Oben_Rechts = 62,
        Display_Text_Unten_Links = 63,
        Display_Text_Unten_Rechts = 64,
        ETCS_MenuFunktion = 65,
        EnterMake = 66,
        L1 = 67,
        L2 = 68,
        L3 = 69,
        L4 = 70,
        L5 = 71,
        L6 = 72,
        Menu = 73,
        QuitMake = 74,
        R1 = 75,
        R2 = 76,
        R3 = 77,
        R4 = 78,
        R5 = 79,
        StatusLok = 80,
        StatusZug = 81,
        Unbenutzt26 = 82,
        Unbenutzt28 = 83,
        Z1018 = 84,
        Z1118 = 85,
        Z1218 = 86,
        Z1318 = 87,
        Z218 = 88,
        Z618 = 89,
        Z718 = 90,
        Z818 = 91,
        Z918 = 92,
        ZusiEingabe = 93,
        e1 = 94,
        e10 = 95,
        e2 = 96,
        e3 = 97,
        e4 = 98,
        e5 = 99,
        e6 = 100,
        e7 = 101,
        e8 = 102,
        e9 = 103,
        // IBIS-MDT-Tastenfeld (005): Ziffern, rechte (N11-N14) und untere Tasten (N21-N25)
        Key_1 = N1, Key_2 = N2, Key_3 = N3, Key_4 = N4, Key_5 = N5,
        Key_6 = N6, Key_7 = N7, Key_8 = N8, Key_9 = N9, Key_0 = N0,
        Button_Right1 = N11, Button_Right2 = N12, Button_Right3 = N13, Button_Right4 = N14,
        Button_Lower1 = N21, Button_Lower2 = N22, Button_Lower3 = N23, Button_Lower4 = N24, Button_Lower5 = N25,
    }

    public enum CompressionType
    {
        GZIP = 0,
        LZMA = 1,
    }

    /// <summary>
    /// EBuLa is 0, so it is the default frame type.
    /// </summary>
    public enum FrameType
    {
        EBuLa = 0,
        BO = 1,
        SI = 2,
        SI_BLANK = 3,
        ICE3_T_TD = 4,
        L401 = 5,
        R401 = 6,
        ETCS101 = 7,
        ETCS401 = 8,
        VT61x = 9,
        MESA_23 = 10,
        EUDD = 11,
        TALENT2 = 12,
        IBIS_MDT = 13,
        FIS_wm = IBIS_MDT,
    }

    public interface IUpdateWatcherButton
    {
        string UpdateButtonString { get; set; }
    }

    public enum Module
    {
        Diagnose = 0,
        Zugfunk = 1,
        EBuLa = 2,
        Bedientafel = 3,
        LZB = 4,
        I60 = 5,
        I60R = 6,
        FIS = 7,
    }
}
