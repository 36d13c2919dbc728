using System;
using System.Windows.Forms;

namespace EBuLaTools
{
    #region Windows

    /// <summary>
    /// WindowsVersion
    /// </summary>
    /// <remarks>Enum für Windows-Versionen</remarks>
    public enum WindowsVersion
    {
        /// <summary>Windows 95</summary>
        Windows95,
        /// <summary>Windows 98</summary>
        Windows98,
        /// <summary>Windows ME</summary>
        WindowsME,
        /// <summary>Windows NT 4.0</summary>
        WindowsNT4,
        /// <summary>Windows 2000</summary>
        Windows2000,
        /// <summary>Windows XP</summary>
        WindowsXP,
        /// <summary>Windows Server 2003</summary>
        WindowsServer2003,
        /// <summary>Windows Vista</summary>
        WindowsVista,
        /// <summary>Windows 7</summary>
        Windows7,
        /// <summary>Windows 8</summary>
        Windows8,
        /// <summary>Nicht eindeutig erkannt</summary>
        Unknown
    }

    #endregion

    #region Zusi

    /// <summary>
    /// ZusiConnection
    /// </summary>
    /// <remarks>Enum für verschiedene Mög. der Zusi3-Verbindung</remarks>
    [FlagsAttribute]
    public enum ZusiConnection
    {
        /// <summary>Zusi 2</summary>
        Zusi2 = 1,
        /// <summary>Zusi 3</summary>
        Zusi3 = 2
    }

    #endregion
}
