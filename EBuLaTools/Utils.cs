#region Using Directives

using EBuLaTools;
using Microsoft.WindowsAPICodePack.Dialogs;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Application = System.Windows.Forms.Application;
using ApplicationException = System.ApplicationException;
using CheckBox = System.Windows.Forms.CheckBox;
using DataObject = System.Windows.Forms.DataObject;

#endregion Using Directives

namespace EBuLaTools
{
    #region Classes

    /// <summary>
    /// Holds a value-type value in a reference type, so several holders can share and change the
    /// same value.
    /// </summary>
    public class ValueWrapper<T> where T : struct
    {
        public ValueWrapper(T value)
        {
            Value = value;
        }

        public T Value;
    }

    public static class Utils
    {
        #region Constants

        /// <summary>
        /// Flag values for the dwFlags field of FLASHWINFO passed to FlashWindowEx; FLASHW_ALL is
        /// CAPTION | TRAY (1 | 2 = 3).
        /// </summary>
        private static int FLASHW_STOP = 0;
        private static int FLASHW_CAPTION = 1;
        private static int FLASHW_TRAY = 2;
        private static int FLASHW_ALL = 3;
        private static int FLASHW_TIMER = 4;
        private static int FLASHW_TIMERNOFG = 12;

        /// <summary>
        /// nCmdShow values for ShowWindowAsync.
        /// </summary>
        public static readonly int SW_SHOWNORMAL = 1;
        public static readonly int SW_SHOWMINIMIZED = 2;
        public static readonly int SW_SHOWMAXIMIZED = 3;

        #endregion

        #region Fields

        // key: Dateiname -> value: PrivateFontCollection
        private static Dictionary<string, PrivateFontCollection> pvcFontDictionary;

        #endregion Fields

        #region Win32

        [DllImport("user32.dll")]
        private static extern int FlashWindowEx(ref FLASHWINFO pwfi);

        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteDC(IntPtr hDc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr hDc);

        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr bmp);

        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        #endregion Win32

        /// <summary>
        /// Builds the context menu entries for switching module and restarting; the caller inserts
        /// the returned items. The maximized state is captured when the menu is built, not when it
        /// is clicked.
        /// </summary>
        public static ToolStripItem[] GetSwitchModuleItems(Module ownModule, bool maximized)
        {
            ToolStripMenuItem switchModule = new ToolStripMenuItem();
            switchModule.Text = "Zu anderem Modul wechseln...";
            switchModule.Click += (sender, e) => ShowSwitchModuleDialog(ownModule, maximized);

            ToolStripMenuItem restart = new ToolStripMenuItem();
            restart.Text = "Neustarten...";
            restart.Click += (sender, e) => RestartZusiDisplay(ownModule, maximized);

            return new ToolStripItem[] {
                    switchModule,
                    new ToolStripSeparator(),
                    restart,
                    new ToolStripSeparator()
                };
        }

        /// <summary>
        /// Startet ZusiDisplay neu.
        /// </summary>
        /// <param name="maximized">Ist das laufende ZusiDisplayModul gerade im Vollbild?</param>
        private static void RestartZusiDisplay(Module ownModule, bool maximized)
        {
            DialogResult resultAsk = MessageBox.Show("Möchten Sie dieses Modul beenden und ZusiDisplay neustarten?", "Neustarten?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (resultAsk != DialogResult.OK)
                return;
            
            // Updater.exe must sit next to the running executable. It gets the current process id,
            // "restart", the module it starts again and, only in full screen, "-fullscreen".
            string updaterExe = Path.Combine(Application.StartupPath, "Updater.exe");
            string param = Process.GetCurrentProcess().Id + " restart " + ownModule + (maximized ? " -fullscreen" : "");
            Process.Start(new ProcessStartInfo(updaterExe, param));
            // Exits immediately after starting the updater, without closing the forms normally, so
            // that it can restart this process.
            Environment.Exit(0);
        }

        public static void ShowSwitchModuleDialog(Module ownModule, bool maximized)
        {
            SwitchModuleDialog switchDialog = new SwitchModuleDialog(ownModule);
            var result = switchDialog.ShowDialog();
            if (result == DialogResult.Cancel)
                return;

            // Opens the target in the same window state (maximized or normal) as the module that
            // is being left.
            SwitchToZusiDisplayModule(GetModuleString(switchDialog.TargetModule), maximized ? SW_SHOWMAXIMIZED : SW_SHOWNORMAL);
        }

        /// <summary>
        /// Maps a module to a fragment of its window title; GetProcess looks for that fragment in
        /// lower case, so every string here must be lower case.
        /// </summary>
        public static string GetModuleString(Module module)
        {
            switch (module)
            {
                case Module.EBuLa:
                    return "buchfahrplan";

                case Module.Zugfunk:
                    return "zugfunk";

                case Module.Diagnose:
                    return "diagnose";

                case Module.Bedientafel:
                    return "bedientafel";

                case Module.LZB:
                    return "lzb80/16";

                case Module.I60:
                    return "i60/er24";

                case Module.I60R:
                    return "i60r";

                case Module.FIS:
                    return "fahrgastinformation";

                // Unknown modules get a string that no window title should contain, so GetProcess
                // finds nothing.
                default:
                    return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            }
        }

        /// <summary>
        /// Findet heraus ob ein gewünschtes Modul läuft oder nicht
        /// </summary>
        /// <param name="module">Modul welches überprüft werden soll</param>
        /// <returns>True wenn das Modul läuft, False wenn es nicht läuft</returns>
        public static bool IsModuleAvailable(Module module)
        {
            return MONO ? XWindow(GetModuleString(module)) : (GetProcess(GetModuleString(module)) != null);
        }

        /// <summary>
        /// Returns the first process whose main window title contains "zusidisplay" and
        /// titlebarText, ignoring case only if titlebarText is lower case. If several processes
        /// match, the order of GetProcesses decides which one is returned. Returns null if nothing
        /// matches.
        /// </summary>
        public static Process GetProcess(string titlebarText)
        {
            Process process = null;

            foreach (Process p in Process.GetProcesses())
            {
                if (p.MainWindowTitle.ToLower().Contains("zusidisplay") && p.MainWindowTitle.ToLower().Contains(titlebarText))
                {
                    process = p;
                    break;
                }
            }

            return process;
        }

        /// <summary>
        /// Does nothing if the target module is not running.
        /// </summary>
        public static void SwitchToZusiDisplayModule(string titlebarText, int TARGET_STATE)
        {
            if (MONO)
            {
                if (XWindow(titlebarText, "windowmap windowraise windowfocus"))
                    Application.OpenForms[0].WindowState = FormWindowState.Minimized;
                return;
            }
            Process process = GetProcess(titlebarText);
            //Wenn das gewünschte Modul zurzeit läuft (dann existiert der Process-Handle)
            if (process != null)
            {
                // Application.OpenForms[0] must exist, otherwise this throws.
                Utils.ShowWindowAsync(Application.OpenForms[0].Handle, Utils.SW_SHOWMINIMIZED);   // Das aktuelle Fenster minimieren (muss auf .Handle gesetzt werden, sonst wird das MainWindow minimiert das noch nicht zu sehen ist)
                Utils.ShowWindowAsync(process.MainWindowHandle, TARGET_STATE); // Show Target-Window in maximized mode
                Utils.SetForegroundWindow(process.MainWindowHandle);           // Put Taget-Window in front
            }
        }

        /// <summary>
        /// Mono kennt die Fenstertitel anderer Prozesse nicht (MainWindowTitle, user32): dort sucht xdotool das
        /// X-Fenster, dessen Titel "zusidisplay" und titlebarText enthält, und führt die Befehle daran aus.
        /// </summary>
        private static bool XWindow(string titlebarText, string commands = "")
        {
            try
            {
                Process x = Process.Start(new ProcessStartInfo("xdotool", "search --name \"zusidisplay.*" + titlebarText + "\" " + commands) { UseShellExecute = false });
                x.WaitForExit();
                return x.ExitCode == 0;
            }
            catch (Exception) { return false; }
        }

        private static readonly bool MONO = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Serially use a thread safe or normal delegate action inline
        /// </summary>
        /// <param name="Control">The control class this extension is implemented on</param>
        /// <param name="Action">The action delegate of the methodic values</param>
        public static void ExecuteThreadSafe(this Control control, Action action)
        {
            // Every exception from the action is swallowed, whichever thread runs it, so callers
            // never see a failure.
            if (control.InvokeRequired)
            {
                try
                {
                    // Invoke blocks until the UI thread has run the action.
                    control.Invoke(action);
                }
                catch (Exception Ex)
                {
                }
            }
            else
            {
                try
                {
                    action();
                }
                catch (Exception Ex)
                {
                }
            }
        }

        public static IEnumerable<Type> ListSubClassesForType(this Assembly asm, Type baseClassType)
        {
            // Finds indirect subclasses too. GetTypes throws if a type in the assembly cannot be
            // loaded.
            return asm.GetTypes().Where(type => type.IsSubclassOf(baseClassType));
        }

        /// <summary>
        /// Berechnet die aktuelle Position der Taskleiste
        /// </summary>
        /// <returns>Bei Taskleiste oben -> AnchorStyles.Top, AnchorStyles.Bottom, AnchorStyles.Left, AnchorStyles.Right, bei versteckter Taskleiste -> NULL</returns>
        public static AnchorStyles? TaskbarLocation
        {
            get
            {
                Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                // The checks run in this order: a reduced height means a horizontal taskbar, and Y
                // > 0 means it sits at the top. Only the primary screen is checked.
                if (workingArea.Height < screenBounds.Height && workingArea.Y > 0) // Taskbar is located on top
                {
                    return AnchorStyles.Top;
                }
                else if (workingArea.Height < screenBounds.Height && workingArea.Y == 0) // Taskbar is located on bottom
                {
                    return AnchorStyles.Bottom;
                }
                else if (workingArea.Width < screenBounds.Width && workingArea.X > 0) // Taskbar is located on left
                {
                    return AnchorStyles.Left;
                }
                else if (workingArea.Width < screenBounds.Width && workingArea.X == 0) // Taskbar is located on right
                {
                    return AnchorStyles.Right;
                }
                else // unknown location (maybe taskbar is hidden)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Berechnet (absolut) die aktuelle Größe der Taskleiste
        /// </summary>
        /// <returns>Größe der Taskleiste in Pixel</returns>
        public static int TaskbarSize
        {
            get
            {
                Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                // The branches match TaskbarLocation; for example, screen height 1080 and working
                // height 1040 give 40.
                if (workingArea.Height < screenBounds.Height && workingArea.Y > 0) // Taskbar is located on top
                {
                    return Math.Abs(workingArea.Height - screenBounds.Height);
                }
                else if (workingArea.Height < screenBounds.Height && workingArea.Y == 0) // Taskbar is located on bottom
                {
                    return Math.Abs(workingArea.Height - screenBounds.Height);
                }
                else if (workingArea.Width < screenBounds.Width && workingArea.X > 0) // Taskbar is located on left
                {
                    return Math.Abs(workingArea.Width - screenBounds.Width);
                }
                else if (workingArea.Width < screenBounds.Width && workingArea.X == 0) // Taskbar is located on right
                {
                    return Math.Abs(workingArea.Width - screenBounds.Width);
                }
                else // Taskbar is hidden
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// FLASHW_ALL without a timer flag makes caption and taskbar button flash exactly counts
        /// times.
        /// </summary>
        public static void FlashTray(IntPtr handle, uint counts)
        {
            FLASHWINFO fInfo = new FLASHWINFO();

            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(typeof(FLASHWINFO)));
            fInfo.hwnd = handle;
            fInfo.dwFlags = Utils.FLASHW_ALL;
            fInfo.uCount = counts;

            FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Stoppt das Blinken eines Fensters
        /// </summary>
        /// <param name="handle">Handle des Fensters</param>
        public static void StopFlashTray(IntPtr handle)
        {
            FLASHWINFO fInfo = new FLASHWINFO();

            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(typeof(FLASHWINFO)));
            fInfo.hwnd = handle;
            fInfo.dwFlags = Utils.FLASHW_STOP;
            // FLASHW_STOP puts the window back into its normal state; uCount is ignored.
            fInfo.uCount = 0;

            FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Findet heraus um welche Windows-Version es sich handelt
        /// Quelle: http://stackoverflow.com/a/745432/874467
        /// </summary>
        /// <returns>Der WindowsVersion Enumerator wird mit der erkannten Windows-Version zurück gegeben</returns>
        public static WindowsVersion GetWindowsVersion()
        {
            // Any platform or version not listed, including Windows 8.1 and later, stays Unknown.
            WindowsVersion ver = WindowsVersion.Unknown;

            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32Windows:

                    switch (Environment.OSVersion.Version.Minor)
                    {
                        case 0:
                            ver = WindowsVersion.Windows95;
                            break;

                        case 10:
                            ver = WindowsVersion.Windows98;
                            break;

                        case 90:
                            ver = WindowsVersion.WindowsME;
                            break;
                    }
                    break;

                case PlatformID.Win32NT:

                    switch (Environment.OSVersion.Version.Major)
                    {
                        case 4:
                            ver = WindowsVersion.WindowsNT4;
                            break;

                        case 5:

                            switch (Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    ver = WindowsVersion.Windows2000;
                                    break;

                                case 1:
                                    ver = WindowsVersion.WindowsXP;
                                    break;

                                case 2:
                                    ver = WindowsVersion.WindowsServer2003;
                                    break;
                            }
                            break;

                        case 6:

                            switch (Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    ver = WindowsVersion.WindowsVista;
                                    break;

                                case 1:
                                    ver = WindowsVersion.Windows7;
                                    break;

                                case 2:
                                    ver = WindowsVersion.Windows8;
                                    break;
                            }
                            break;
                    }
                    break;
            }

            return ver;
        }

        /// <summary>
        /// Fügt einem Text eine beliebige Anzahl von 0 am Anfang hinzu
        /// </summary>
        /// <param name="text">Text dem 0 hinzugefügt werden</param>
        /// <param name="digits">Anzahl der Stellen endgültigen Stellen</param>
        /// <returns>Den Text mit den Nullen</returns>
        public static String GetLeadingZero(String text, int digits)
        {
            String retVal = String.Empty;

            // A string longer than digits is returned unchanged. For example, "7" with digits 3
            // gives "007". Throws if text is null.
            retVal = (String)text.Clone();

            while (retVal.Length < digits)
            {
                retVal = "0" + retVal;
            }

            return retVal;
        }

        /// <summary>
        /// Invertiert einen Byte Array
        /// Quelle: https://stackoverflow.com/questions/3926097/cant-get-bitconverter-getbytes-to-return-a-byte-array-ordered-from-high-to-low
        /// </summary>
        /// <param name="array">Array welches invertiert werden soll</param>
        /// <returns>Invertierter Array</returns>
        public static byte[] ReverseArray(byte[] array)
        {
            // Works on a copy, so the caller's array stays unchanged.
            byte[] res = new byte[array.Length];

            Array.Copy(array, res, res.Length);
            Array.Reverse(res);

            return res;
        }

        /// <summary>
        /// Swaps neighbouring bits, then bit pairs, then nibbles. Together this reverses the bits
        /// within each byte.
        /// </summary>
        private static uint bitSwap1(uint x)
        {
            uint b1010101010101010101010101010101 = 0x55555555;
            return ((x & b1010101010101010101010101010101) << 1) | ((x & ~b1010101010101010101010101010101) >> 1);
        }

        private static uint bitSwap2(uint x)
        {
            uint b110011001100110011001100110011 = 0x33333333;
            return ((x & b110011001100110011001100110011) << 2) | ((x & ~b110011001100110011001100110011) >> 2);
        }

        private static uint bitSwap4(uint x)
        {
            uint b111100001111000011110000111100 = 0x0f0f0f0f;
            return ((x & b111100001111000011110000111100) << 4) | ((x & ~b111100001111000011110000111100) >> 4);
        }

        /// <summary>
        /// Invertiert die Bits innerhalb eines Bytes. Also 0 <-> 7, 1 <-> 6, ...
        /// Qelle: https://stackoverflow.com/a/2490448
        /// </summary>
        /// <param name="value">To swap the Byte</param>
        /// <returns>Byte where Bit position is swapped</returns>
        public static byte SwapBits(byte value)
        {
            checked
            {
                // The result of the swaps never goes above 0xFF for a byte input, so the checked
                // cast does not throw. Example: 0x01 becomes 0x80.
                return (byte)bitSwap4(bitSwap2(bitSwap1(value)));
            }
        }

        /// <summary>
        /// Lädt die Fenstergröße und Position aus einem String
        /// und setzt die Werte in ein gegebenes Fenster.
        /// Ist die Position auf Grund einer geänderten Bildschirmauflösung
        /// oder ähnlichem bizarr, wird die Fenstergröße geladen, aber die Position nicht.
        /// </summary>
        /// <param name="thisWindowGeometry">Der GeometrieString</param>
        /// <param name="formIn">Das zu bearbeitende Fenster</param>
        public static void GeometryFromString(string thisWindowGeometry, Form formIn)
        {
            // Wenn der String leer ist, kann nichts geladen werden.
            if (string.IsNullOrEmpty(thisWindowGeometry))
                return;

            // Expects at least five '|' separated parts, as written by GeometryToString. Fewer
            // parts throw IndexOutOfRangeException, and numbers that do not parse throw
            // FormatException.
            string[] points = thisWindowGeometry.Split('|');

            string windowState = points[4];

            if (windowState == "Normal")
            {
                // Die Zeichenkette in vier Integer zerlegen
                Point loc = new Point(int.Parse(points[0]), int.Parse(points[1]));
                Size size = new Size(int.Parse(points[2]), int.Parse(points[3]));

                // Although the helpers are named "Bizarre", they return true when the value fits
                // on screen.
                bool locationIsBizarre = GeometryIsBizarreLocation(loc, size);
                bool sizeIsBizarre = GeometryIsBizarreSize(size);

                // Eine etwaig bizarre Position, die ein solches Verhalten des
                // Fensters unwahrscheinlich macht, oder eine Fenstergröße, die
                // größer ist als der PrimaryScreen.
                if (locationIsBizarre && sizeIsBizarre)
                {
                    formIn.Location = loc;
                    formIn.Size = size;
                    formIn.StartPosition = FormStartPosition.Manual;
                    formIn.WindowState = FormWindowState.Normal;
                }
                else if (sizeIsBizarre)
                    formIn.Size = size;
            }
            else if (windowState == "Maximized")
            {
                // A fixed position puts the window on the primary screen before it is maximized.
                formIn.Location = new Point(100, 100);
                formIn.StartPosition = FormStartPosition.Manual;
                formIn.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// True when the window lies completely within the primary working area.
        /// </summary>
        private static bool GeometryIsBizarreLocation(Point loc, Size size)
        {
            // Negative Positionierung ist bizarr.
            if (loc.X < 0 || loc.Y < 0)
                return false;

            // Wenn der Großteil des Fensters außerhalb des Sichtbereichs liegt, ist das bizarr.
            if (loc.X + size.Width > Screen.PrimaryScreen.WorkingArea.Width)
                return false;

            if (loc.Y + size.Height > Screen.PrimaryScreen.WorkingArea.Height)
                return false;

            return true;
        }

        /// <summary>
        /// True when the size fits within the primary working area.
        /// </summary>
        private static bool GeometryIsBizarreSize(Size size)
        {
            // Wenn das Fenster größer ist als der sichtbare Bereich, ist der Wert bizarr
            if (size.Height > Screen.PrimaryScreen.WorkingArea.Height)
                return false;

            if (size.Width > Screen.PrimaryScreen.WorkingArea.Width)
                return false;

            return true;
        }

        /// <summary>
        /// Erstellt einen Geometrie-String aus einem Spezifischen Fenster.
        /// Dieser String wird formatiert: und enthält vier durch Pipes
        /// abgetrennte Integer und eine Zeichenkette, die Aussagt, ob das Fenster
        /// maximiert ist.
        /// </summary>
        /// <param name="mainForm">Die Form die ausgelesen werden soll</param>
        /// <returns>Der Geometrie-String in der Form X-Position|Y-Position|Breite|Höhe|Fensterstatus</returns>
        public static string GeometryToString(Form mainForm)
        {
            // Uses the plain ToString of int, with no thousands separators, so GeometryFromString
            // can parse the result again. The window state is written as an enum name such as
            // "Normal" or "Maximized".
            return mainForm.Location.X.ToString() + "|" + mainForm.Location.Y.ToString() + "|" +
                   mainForm.Size.Width.ToString() + "|" + mainForm.Size.Height.ToString() + "|" + mainForm.WindowState.ToString();
        }

        /// <summary>
        /// Wandelt "BitBlt" um in eine Grafikoperation, da sonst die Grafikkarte unter Umständen einen Absturz riskiert.
        /// Quelle: http://www.c-sharpcorner.com/UploadFile/mahesh/10432007032417PM/10432007032417PM.aspx
        /// Quelle: http://social.msdn.microsoft.com/Forums/de-DE/9a8c4eaf-35e0-40ac-beac-89d059139c84/script-control-appcrash-bittb-in-dllgdi32dll
        /// </summary>
        /// <param name="x">X-Position ab der der Grafikaufruf gemacht wird</param>
        /// <param name="y">Y-Position ab der der Grafikaufruf gemacht wird</param>
        /// <param name="width">Breite des zu zeichnenden Bildes</param>
        /// <param name="height">Höhe des zu zeichnenden Bildes</param>
        /// <param name="bmpSrc">Bild welches in die Grafik gezeichnet werden soll</param>
        /// <param name="gDest">Zielgrafik auf welche BitBlt gezeichnet werden soll</param>
        /// <param name="src">True: Das aktuelle Bild auf den Hintergrund zeichnen, False: Das aktuelle Bild über den Hintergrund setzen</param>
        public static void BitBlt(int x, int y, int width, int height, Bitmap bmpSrc, Graphics gDest, Boolean src)
        {
            // Draws the bitmap through an in-memory DC, then blits it to gDest. Every HDC taken
            // with GetHdc must be released before that Graphics is used again.
            // Mono has no gdi32: the bitmap is drawn straight onto gDest.
            if (Type.GetType("Mono.Runtime") != null) { gDest.DrawImageUnscaled(bmpSrc, x, y); return; }
            IntPtr hdcDest = gDest.GetHdc();
            try
            {
                IntPtr hdcSrc = CreateCompatibleDC(hdcDest);
                IntPtr hdcBmp = CreateCompatibleBitmap(hdcDest, bmpSrc.Width, bmpSrc.Height);
                SelectObject(hdcSrc, hdcBmp);

                using (Graphics gSrc = Graphics.FromHdc(hdcSrc))
                {
                    gSrc.DrawImage(bmpSrc, 0, 0);
                    IntPtr hSrc = gSrc.GetHdc();

                    // src true ORs the source onto the destination (SourcePaint); false ANDs it
                    // (SourceAnd).
                    Utils.BitBlt(hdcDest, x, y, width, height, hSrc, 0, 0, src ? (int)CopyPixelOperation.SourcePaint : (int)CopyPixelOperation.SourceAnd);

                    gSrc.ReleaseHdc(hSrc);
                }

                DeleteDC(hdcSrc);
                DeleteObject(hdcBmp);
            }
            finally
            {
                gDest.ReleaseHdc(hdcDest);
            }
        }

        /// <summary> 
        /// Startet das WIndows herunterfahren
        /// Quelle: http://technet.microsoft.com/de-de/library/cc770416.aspx
        /// </summary>
        public static void ShutdownSystem()
        {
            // "/s /f /t 0" shuts down immediately and forces applications to close. The process is
            // started on a pool thread so the caller is not blocked.
            var startInfo = new ProcessStartInfo("shutdown", "/s /f /t 0");

            ThreadPool.QueueUserWorkItem(state =>
            {
                Process.Start(startInfo);
            });
        }

        private static void Shutdown()
        {
            ManagementClass win32OS = new ManagementClass("Win32_OperatingSystem");
            win32OS.Get();
            win32OS.Scope.Options.EnablePrivileges = true;
            ManagementBaseObject prms;
            prms = win32OS.GetMethodParameters("Win32Shutdown");
            // Flags 1 logs the user off through WMI Win32Shutdown. EnablePrivileges is needed for
            // the call to succeed.
            prms["Flags"] = "1"; // 1 = LogOff, 2 = Shut down I'm sure
            prms["Reserved"] = "0";
            foreach (ManagementObject mo in win32OS.GetInstances())
            {
                mo.InvokeMethod("Win32Shutdown", prms, null);
            }
        }

        /// <summary>
        /// Serialisiert ein Objekt in einen String
        /// Quelle: http://stackoverflow.com/a/2434533/874467
        /// </summary>
        /// <param name="obj">Das Objkt welches serialisiert werden soll</param>
        /// <returns>Den serialisierten String</returns>
        public static string SerializeToString(object obj)
        {
            // Works only for types that XmlSerializer can handle, meaning public types with a
            // parameterless constructor. Throws if obj is null.
            XmlSerializer _xmlizer = new XmlSerializer(obj.GetType());

            using (StringWriter output = new StringWriter())
            {
                _xmlizer.Serialize(output, obj);
                return output.ToString();
            }
        }

        /// <summary>
        /// Deserialisiert ein Objekt aus einen String
        /// Quelle: http://stackoverflow.com/a/2434533/874467
        /// </summary>
        /// <typeparam name="T">Der Datentyp welcher erstellt werden soll</typeparam>
        /// <param name="xml">Der serialisierte String aus dem der Datentyp erstellt werden soll</param>
        /// <returns>Den vom Typ TReturn erstellten Datentyp</returns>
        public static T SerializeFromString<T>(string xml)
        {
            XmlSerializer _xmlizer = new XmlSerializer(typeof(T));

            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are rejected and no external resources are resolved while the XML is read.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;

            using (StringReader source = new StringReader(xml))
            using (XmlReader reader = XmlReader.Create(source, settings))
            {
                return (T)_xmlizer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Lädt Font aus Datei xxx.ffiles und zerlegt Dateinamen in Unterverzeichnis und Dateiname
        /// </summary>
        /// <param name="fileName">Vollständiger Pfad.</param>
        /// <param name="size">Fontgröße</param>
        /// <param name="style">Fontstile</param>
        /// <param name="unit">Fontseinheit</param>
        /// <param name="fontName">Ersatzfontname.</param>
        /// <returns></returns>
        public static System.Drawing.Font GetFont(string fileName, string fontName, float size, FontStyle style, GraphicsUnit unit)
        {
            // Lazy, unsynchronized cache of fonts per file name. Each file is loaded only once,
            // and only when the file exists.
            if (pvcFontDictionary == null)
            {
                pvcFontDictionary = new Dictionary<string, PrivateFontCollection>();
            }

            if (!pvcFontDictionary.ContainsKey(fileName))
            {
                PrivateFontCollection pfc = new PrivateFontCollection();

                var ffile = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Fonts\\" + fileName;
                if (File.Exists(ffile))
                {
                    pfc.AddFontFile(ffile);
                    pvcFontDictionary.Add(fileName, pfc);
                }
                else
                {
                    // A missing file is not cached, so the message appears again on every call
                    // with that name.
                    MessageBox.Show($"Die Schriftart '{fontName}' konnte nicht gefunden werden (Suchort: '{ffile}').", "Schrift nicht gefunden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Falls back to the installed font fontName if the file is missing or contains no font
            // family.
            if (!pvcFontDictionary.ContainsKey(fileName) || pvcFontDictionary[fileName].Families.Length < 1)
            {
                return new Font(fontName, size, style, unit);
            }
            else
            {
                // Mono (libgdiplus) draws a private font's glyphs as boxes, by its family name it draws them.
                if (Type.GetType("Mono.Runtime") != null)
                    return new Font(pvcFontDictionary[fileName].Families[0].Name, size, style, unit);
                return new Font(pvcFontDictionary[fileName].Families[0], size, style, unit);
            }
        }

    }
    #endregion Classes
}
