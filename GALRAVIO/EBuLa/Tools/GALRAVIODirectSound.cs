namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// SoundOutputType
    /// </summary>
    /// <remarks>Enum für verschiedene Ausgabeformate</remarks>
    public enum SoundOutputType
    {
        /// <summary>Wasapi</summary>
        WSAPI=0,
        /// <summary>DirectSound</summary>
        DirectSound=1,
        /// <summary>Windows Wave</summary>
        Wave=2,
    }

    /// <summary>
    /// SoundHelper
    /// </summary>
    /// <remarks>Enum für die nötigen PlaySound-Param.</remarks>
    [System.Flags]
    public enum PlaySoundFlags
    {
        /// <summary>Synchron</summary>
        SND_SYNC = 0,
        /// <summary>Asynchron</summary>
        SND_ASYNC = 1,
        /// <summary>Kein Standardsound</summary>
        SND_NODEFAULT = 2,
        /// <summary>Loop</summary>
        SND_LOOP = 8,
        /// <summary>Nicht löschen</summary>
        SND_NOSTOP = 16,
        /// <summary>Nicht warten</summary>
        SND_NOWAIT = 8192,
        /// <summary>Dateiname</summary>
        SND_FILENAME = 131072,
        /// <summary>Pointer</summary>
        SND_RESOURCE = 262148,
    }
}
