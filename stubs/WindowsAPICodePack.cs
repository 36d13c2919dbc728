// Stand-in for Microsoft.WindowsAPICodePack (Dialogs, Taskbar, Shell): the Windows-only library is
// not served by the package registry. Only the members the program calls; IsPlatformSupported is
// false, so the callers take their MessageBox paths, and the taskbar calls do nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.WindowsAPICodePack.Shell
{
}

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState { NoProgress = 0, Indeterminate = 1, Error = 4 }

    public class TaskbarManager
    {
        /// <summary>
        /// Fixed to false here, whereas the library reports true on Windows 7 and later.
        /// </summary>
        public static bool IsPlatformSupported { get { return false; } }
        public static TaskbarManager Instance { get; } = new TaskbarManager();
        /// <summary>
        /// This and SetProgressValue have empty bodies, whereas the library sets the progress shown
        /// on the window's taskbar button.
        /// </summary>
        public void SetProgressState(TaskbarProgressBarState state) { }
        public void SetProgressValue(int currentValue, int maximumValue) { }
    }
}

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum TaskDialogStandardIcon { None, Warning, Error, Information, SecurityShieldBlue, SecurityWarning, SecurityError, SecuritySuccess, SecurityShieldGray }

    [Flags]
    public enum TaskDialogStandardButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }

    public enum TaskDialogResult { Ok, Yes, Cancel, Retry }

    public enum TaskDialogStartupLocation { CenterScreen, CenterOwner }

    public enum TaskDialogExpandedDetailsLocation { ExpandFooter }

    public class TaskDialogHyperlinkClickedEventArgs : EventArgs
    {
        public string LinkText { get; set; }
    }

    public class TaskDialogProgressBar
    {
        public TaskDialogProgressBar(int minimum, int maximum, int value) { Minimum = minimum; Maximum = maximum; Value = value; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Value { get; set; }
    }

    public class TaskDialogCommandLink
    {
        public TaskDialogCommandLink(string name, string text) { Name = name; Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool UseElevationIcon { get; set; }
        public event EventHandler Click;
    }

    public class TaskDialog
    {
        /// <summary>
        /// Fixed to false here, whereas the library reports true on Windows Vista and later.
        /// </summary>
        public static bool IsPlatformSupported { get { return false; } }
        public string Caption { get; set; }
        public string InstructionText { get; set; }
        public string Text { get; set; }
        public string FooterText { get; set; }
        public TaskDialogStandardIcon Icon { get; set; }
        public TaskDialogStandardIcon FooterIcon { get; set; }
        public TaskDialogStandardButtons StandardButtons { get; set; }
        public TaskDialogStartupLocation StartupLocation { get; set; }
        public TaskDialogExpandedDetailsLocation ExpansionMode { get; set; }
        public IntPtr OwnerWindowHandle { get; set; }
        public string DetailsExpandedLabel { get; set; }
        public string DetailsCollapsedLabel { get; set; }
        public string DetailsExpandedText { get; set; }
        public bool HyperlinksEnabled { get; set; }
        public TaskDialogProgressBar ProgressBar { get; set; }
        public List<TaskDialogCommandLink> Controls { get; } = new List<TaskDialogCommandLink>();
        public event EventHandler Tick;
        public event EventHandler<TaskDialogHyperlinkClickedEventArgs> HyperlinkClick;

        /// <summary>Task dialogs need Windows; the callers check IsPlatformSupported first.</summary>
        public TaskDialogResult Show() { throw new PlatformNotSupportedException("TaskDialog needs Windows"); }
        /// <summary>
        /// Both Close methods are empty here, whereas the library closes a dialog that is showing.
        /// </summary>
        public void Close() { }
        public void Close(TaskDialogResult result) { }
    }
}
