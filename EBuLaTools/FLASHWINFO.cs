using System;

namespace EBuLaTools
{
    #region Allgemeine Structs

    /// <summary>
    /// Struct FLASHWINFO
    /// <para>Allgemeine Informationen zu Flashstati.</para>
    /// </summary>
    public struct FLASHWINFO
    {
        /// <summary>
        /// Win32 expects the size of this struct in bytes here before the struct is passed in.
        /// </summary>
        public uint cbSize;
        public IntPtr hwnd;
        public Int32 dwFlags;
        public uint uCount;
        public Int32 dwTimeout;
    }

    #endregion
}
