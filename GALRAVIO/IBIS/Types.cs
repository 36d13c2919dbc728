namespace GALRAVIO.IBIS
{
    /// <summary>
    /// Types for FIS / Typen für FIS.
    /// </summary>
    public enum FIS_TYPE
    {
        /// <summary>
        /// Numbering starts at 1, so default(FIS_TYPE), which is 0, matches no named member.
        /// </summary>
        NONE = 1,
        FIS,
        GPS_FIS,
        GPS_ZN_FIS,
    }

    public enum FIS_POS
    {
        /// <summary>
        /// Also starts at 1, so 0 is not a named position.
        /// </summary>
        NONE = 1,
        LINIE,
        ZIEL,
        START
    }


    /// <summary>
    /// List of display types used for FIS / Liste der Anzeigenarten, die für FIS verwendet werden können.
    /// </summary>
    public enum FISDisplayType
    {
        /// <summary>
        /// Numbering starts at 0, so the default value is ET42x.
        /// </summary>
        ET42x,
        ET425_2,
        DoSto,
        VT64x,
        VT628,
        IBIS,
        ET481,
        // Namen des Fahrgastinformations-Terminals (FIS_CLIENT)
        FIS_DT7_NORMAL = DoSto,
        FIS_DT7_NORMAL_VT64X = VT64x,
        BEV = IBIS,
        B64 = VT64x,
        B75 = DoSto,
    }

    /// <summary>
    /// List of FIS manufacturers / Liste der FIS-Hersteller.
    /// </summary>
    public enum FIS_MANUFACTURER
    {
        /// <summary>
        /// Numbering starts at 0, so the default value is GSP_FT95.
        /// </summary>
        GSP_FT95,
        IBIS_MDT,
        RAILVOX,
        // Namen des Fahrgastinformations-Terminals (FIS_CLIENT)
        URE423 = GSP_FT95,
        IFIS = IBIS_MDT
    }

    /// <summary>
    /// Side of the track / Gleisseite
    /// </summary>
    public enum Side
    {
        /// <summary>
        /// No information available.
        /// </summary>
        none = 1,
        /// <summary>
        /// Left side of the track.
        /// </summary>
        left,
        /// <summary>
        /// Right side of the track.
        /// </summary>
        right,
        /// <summary>
        /// Both sides of the track.
        /// </summary>
        both,
        /// <summary>
        /// Embedded track.
        /// </summary>
        embed,
        Links = left,
        Rechts = right
    }
}
