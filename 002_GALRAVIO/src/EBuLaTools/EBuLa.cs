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

        // names of the radio (008)
        ArrowUp = UP,
        ArrowDown = DOWN,
    }

    public enum CompressionType
    {
        GZIP = 0,
        LZMA = 1,
        Zip = GZIP,
        GZip = GZIP,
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

        // the radio (008) has the MESA_23 keys
        ZusiDisplay = MESA_23,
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
