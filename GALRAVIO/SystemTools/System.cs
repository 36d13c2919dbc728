using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using global::System.Windows.Forms;

namespace GALRAVIO.SystemTools
{
    /// <summary>
    /// Window and keyboard helpers: finds the simulator's window, brings it forward, sends it keys,
    /// and tells whether a key was pressed since it was last asked (as GetAsyncKeyState does,
    /// -32767), from the key messages of this program's windows.
    /// </summary>
    public class System
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_KEYUP = 0x101;
        private const int PRESSED = -32767;

        private static readonly HashSet<long> pressedKeys = new HashSet<long>();

        [global::System.ThreadStatic]
        private static bool filterInstalled;

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindowNative(global::System.IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(global::System.IntPtr hWnd, int msg, global::System.IntPtr wParam, global::System.IntPtr lParam);

        public System()
        {
            if (!filterInstalled)
            {
                filterInstalled = true;
                Application.AddMessageFilter(new KeyFilter());
            }
        }

        /// <summary>
        /// Handle of the simulator's main window, 0 if it does not run.
        /// </summary>
        public int GetZusiHwnd()
        {
            foreach (Process p in Process.GetProcesses())
            {
                string title = p.MainWindowTitle ?? "";
                if (title.StartsWith("Zusi") && !title.ToLower().Contains("zusidisplay") && p.MainWindowHandle != global::System.IntPtr.Zero)
                    return p.MainWindowHandle.ToInt32();
            }
            return 0;
        }

        public static void SetForegroundWindow(int hwnd)
        {
            SetForegroundWindowNative(new global::System.IntPtr(hwnd));
        }

        public static void SendKey(int hwnd, Keys key)
        {
            PostMessage(new global::System.IntPtr(hwnd), WM_KEYDOWN, new global::System.IntPtr((int)key), global::System.IntPtr.Zero);
            PostMessage(new global::System.IntPtr(hwnd), WM_KEYUP, new global::System.IntPtr((int)key), global::System.IntPtr.Zero);
        }

        /// <summary>
        /// True when the window with this handle, or the form it lies on, is the active one.
        /// </summary>
        public static bool IsActiveWindows(int handle)
        {
            Control control = Control.FromHandle(new global::System.IntPtr(handle));
            return control != null && Form.ActiveForm != null && (control == Form.ActiveForm || control.FindForm() == Form.ActiveForm);
        }

        /// <summary>
        /// -32767 when the key was pressed since the last call for it, else 0.
        /// </summary>
        public int GetKey(long keyCode)
        {
            lock (pressedKeys)
                return pressedKeys.Remove(keyCode) ? PRESSED : 0;
        }

        private class KeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == WM_KEYDOWN)
                    lock (pressedKeys)
                        pressedKeys.Add(m.WParam.ToInt64() & 0xFFFF);
                return false;
            }
        }
    }
}
