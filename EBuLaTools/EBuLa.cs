/*
 * Holds the shared enumerations for authority creation results, button functions, compression
 * types, frame types and modules, plus a small interface exposing a settable update-button string.
 * Many enum members are aliases with the same underlying value, so equality checks cannot tell
 * aliases apart, a switch may hold only one case label per value, and ToString or Enum.GetName may
 * return any alias's name.
 */
namespace EBuLaTools
{
    /// <summary>
    /// OK is zero, so default(AuthorityCreationResult) and an unset field both read as OK.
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
    /// OFF is zero and is the default value; the named functions 0 to 52 are distinct, and every
    /// later member reuses one of them.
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
        // used by MMIBR185: the eleven softkeys of the vehicle displays, L1..L6, R1..R5 in slot order
        // 1..11 (ButtonsTextDictionary numbers 1..10), then the names each vehicle family gives them
        L1 = 42,
        L2 = 43,
        L3 = 44,
        L4 = 45,
        L5 = 46,
        L6 = 47,
        R1 = 48,
        R2 = 49,
        R3 = 50,
        R4 = 51,
        R5 = 52,
        /// <summary>
        /// Each row names one softkey five ways. For example, Menu, Button_3_Right, A7, e1 and B118
        /// all equal L1, which is 42.
        /// </summary>
        Menu = L1, Button_3_Right = L1, A7 = L1, e1 = L1, B118 = L1,
        StatusLok = L2, Button_4_Right = L2, A8 = L2, e2 = L2, Z218 = L2,
        StatusZug = L3, Button_5_Right = L3, A9 = L3, e3 = L3, Z618 = L3,
        ZusiEingabe = L4, Button_6_Right = L4, A10 = L4, e4 = L4, Z718 = L4,
        Unbenutzt28 = L5, Button_7_Right = L5, A11 = L5, e5 = L5, Z818 = L5,
        DisplayUmschaltenGALRAVIO = L6, Button_8_Right = L6, A12 = L6, e6 = L6, Z918 = L6,
        ETCS_MenuFunktion = R1, Button_9_Right = R1, A13 = R1, e7 = R1, Z1018 = R1,
        EnterMake = R2, Button_10_Right = R2, A14 = R2, e8 = R2, Z1118 = R2,
        Unbenutzt26 = R3, Display_Text_Unten_Rechts = R3, A15 = R3, e9 = R3, Z1218 = R3,
        QuitMake = R4, Display_Text_Oben_Rechts = R4, A16 = R4, e10 = R4, Z1318 = R4,
        /// <summary>
        /// R5 has this single extra name and no other aliases.
        /// </summary>
        Display_Text_Unten_Links = R5,
        // IBIS-MDT-Tastenfeld (FIS_CLIENT): Ziffern, rechte (N11-N14) und untere Tasten (N21-N25)
        Key_1 = N1, Key_2 = N2, Key_3 = N3, Key_4 = N4, Key_5 = N5,
        Key_6 = N6, Key_7 = N7, Key_8 = N8, Key_9 = N9, Key_0 = N0,
        Button_Right1 = N11, Button_Right2 = N12, Button_Right3 = N13, Button_Right4 = N14,
        Button_Lower1 = N21, Button_Lower2 = N22, Button_Lower3 = N23, Button_Lower4 = N24, Button_Lower5 = N25,

        // names of the radio (Zugfunk)
        ArrowUp = UP,
        ArrowDown = DOWN,
    }

    /// <summary>
    /// Zip and GZip both equal GZIP, which is 0, so the default value also means GZIP.
    /// </summary>
    public enum CompressionType
    {
        GZIP = 0,
        LZMA = 1,
        Zip = GZIP,
        GZip = GZIP,
    }

    /// <summary>
    /// FIS_wm shares 13 with IBIS_MDT, and ZusiDisplay shares 10 with MESA_23.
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

        // the radio (Zugfunk) has the MESA_23 keys
        ZusiDisplay = MESA_23,
    }

    public interface IUpdateWatcherButton
    {
        string UpdateButtonString { get; set; }
    }

    /// <summary>
    /// Values 0 to 7 are all distinct, and Diagnose is the default.
    /// </summary>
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
