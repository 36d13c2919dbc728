/*
 * Checks whether a newer release of the running program is offered, lets the user update it, and
 * checks the runtime version. CheckForNewVersion starts a background thread that reads
 * MostRecentVersion, a tuple of version, download URL and details text. If that tuple is not null,
 * the thread shows a balloon tip whose click opens ShowDialogNewVersion. There the user picks an
 * automatic update, the browser, or nothing. The automatic path, UpdateToNewVersion, streams the
 * file into a temporary archive behind a progress dialog, starts an updater elevated and ends this
 * process. ShowTaskDialog is the shared dialog builder, and callers fall back to MessageBox where
 * TaskDialog is unavailable or throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace GALRAVIO
{
    /// <summary>
    /// Diese Klasse prüft, ob die zuletzt von mir bereitgestellte Version einer Anwendung auf dem
    /// WebServer zB. neuer als die laufende ist. Falls ja, dann warnt er den Nutzer.
    /// </summary>
    public class UpToDateHandler
    {
        /// <summary>
        /// Hostet diese Datei auf dem Server: Sie enthält das Erscheinungsdatum und die Versionsnummer 
        /// des Programms.
        /// </summary>
        const string NEW_VERSION_URL = "http://updates.example/currentversion_v2";
        /// <summary>
        /// Address handed to the shell by ShowBrowserForNewVersion when the user picks the browser
        /// option.
        /// </summary>
        const string OPEN_BROWSER_URL = "ftp://downloads.example/files/";
        public static void CheckForNewVersion(IntPtr owner, NotifyIcon icon)
        {
			// ParameterizedThreadStart passes a single object, so the icon and owner handle travel
			// as one tuple, which CheckForNewVersionInternal unpacks in the same order. The caller
			// returns at once without waiting for the check.
			new Thread(new ParameterizedThreadStart(CheckForNewVersionInternal)).Start(new Tuple<NotifyIcon, IntPtr>(icon, owner));
        }

        private static void CheckForNewVersionInternal(object obj)
        {
			var input = (Tuple<NotifyIcon, IntPtr>) obj;
            var icon = input.Item1;
            var owner = input.Item2;
            // Read once, so the balloon text and the click handler both use the same snapshot of
            // the version data.
            var mrv = MostRecentVersion;

            // Falls eine neuere Version der Programms vorliegt:
            if (mrv == null)
            {
                // With no newer version the tray icon is hidden instead of staying visible, and no
                // balloon is shown.
                icon.Visible = false;
                return;
            }
            // The handler captures owner and the offered version, so a later click opens the
            // update dialog for exactly the version named in the balloon.
            icon.BalloonTipClicked += (sender, e) => ShowDialogNewVersion(owner, mrv.Item1);
            icon.BalloonTipIcon = ToolTipIcon.Warning;
            icon.BalloonTipTitle = "Neue ZusiDisplay-Version";
            icon.BalloonTipText = "Es ist eine neue ZusiDisplay-Version verfügbar (" + mrv.Item1.ToString() + "). Klicken Sie hier, um weitere Informationen anzuzeigen.";
            icon.ShowBalloonTip(15000);
        }

        private static void ShowBrowserForNewVersion()
        {
            Process.Start(OPEN_BROWSER_URL);
        }

        /// <summary>
        /// newVersion is used only in the title of the install dialog, while url is what gets
        /// downloaded. On any failure before the download starts, an error dialog is shown and the
        /// method returns without touching the disk.
        /// </summary>
        private static void UpdateToNewVersion(IntPtr owner, string newVersion, string url)
        {
            var client = new WebClient();
            var read = (Stream)null;
            var uri = new Uri(url);
            var fileSize = 0;

            // Dateigröße ermitteln
            if (uri.Scheme == "ftp")
            {
                try
                {
                    var ftpRequest = (FtpWebRequest)WebRequest.Create(uri);
                    ftpRequest.Method = "SIZE";
                    ftpRequest.UseBinary = true;
                    var response = (FtpWebResponse)ftpRequest.GetResponse();
                    fileSize = (int)(response.ContentLength / 1024f);
                    response.Close();
                } catch (Exception ) 
                { 
                    // Any failure of the size query aborts the update before the download stream
                    // is opened.
                    ShowTaskDialog(owner, "Die Datei konnte nicht automatisch herunter geladen werden, bitte besuchen Sie die ZusiDisplay Homepage.", "Fehler", TaskDialogStandardIcon.Error, null);
                    return; 
                }
            }

            try
            {
                read = client.OpenRead(uri);

                // A seekable stream's length overrides the FTP size. If neither source yields a
                // size, fileSize stays 0, so the progress bar range is 0..0 and the clamp in the
                // Tick handler keeps the bar at 0.
                if (read.CanSeek)
                {
                    fileSize = (int)(read.Length / 1024f);
                }
            } catch (Exception ) {
                ShowTaskDialog(owner, "Die Datei konnte nicht automatisch herunter geladen werden, bitte besuchen Sie die ZusiDisplay Homepage.", "Fehler", TaskDialogStandardIcon.Error, null);
                return; 
            }


            if (read == null)
            {
                ShowTaskDialog(owner, "Die Datei konnte nicht automatisch herunter geladen werden, bitte besuchen Sie die ZusiDisplay Homepage.", "Fehler", TaskDialogStandardIcon.Error, null);
                return; 
            }

            // A GUID file name in the temp folder keeps separate runs from overwriting each
            // other's archive. This path is later handed to the updater.
            var targetFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".7z";
            var br = new BinaryReader(read);
            var sw = new BinaryWriter(new FileStream(targetFile, FileMode.Create));
            // done counts bytes copied so far. It and the three flags below are captured by both
            // the download thread and the Tick handler, which is how the two sides talk to each
            // other.
            var done = 0;
            var stopDownload = false;
            var downloadFinished = false;
            var downloadFailed = false;

            var tdprogress = new TaskDialog();
            tdprogress.Icon = TaskDialogStandardIcon.Information;
            tdprogress.FooterText = "Bitte warten";
            tdprogress.Caption = "Neue Version wird heruntergeladen";
            tdprogress.OwnerWindowHandle = owner;
            tdprogress.StartupLocation = TaskDialogStartupLocation.CenterOwner;
            // Runs repeatedly while the dialog is open. It shows progress in kB (done = 5000 gives
            // 4 kB) and clamps to fileSize so the bar never passes its maximum. Once the worker
            // sets a flag, it closes the dialog with Ok on success or Cancel on failure.
            tdprogress.Tick += (sender, e) =>
            {
                var kbDone = (int)(done / 1024f);
                var actDialog = sender as TaskDialog;
                actDialog.ProgressBar.Value = Math.Min(kbDone, fileSize);
                tdprogress.Text = "Download läuft: " + kbDone + " kB von " + fileSize + " kB";
                if (downloadFinished)
                {
                    actDialog.Close(TaskDialogResult.Ok);
                }
                else if (downloadFailed)
                {
                    actDialog.Close(TaskDialogResult.Cancel);
                }
            };
            // Cancel is the only standard button, so a user abort and a failed download both come
            // back from Show as Cancel.
            tdprogress.StandardButtons = TaskDialogStandardButtons.Cancel;
            var pb = new TaskDialogProgressBar(0, fileSize, 0);
            tdprogress.ProgressBar = pb;

            // Copies one byte per loop until BinaryReader.ReadByte throws EndOfStreamException at
            // the end of the data, which counts as success. Any other exception marks the download
            // failed. stopDownload is checked before every byte, so a cancel stops the copy after
            // at most one more byte.
            new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            if (stopDownload) break;

                            var b = br.ReadByte();
                            sw.Write(b);
                            done++;
                        }
                    }
                    catch (EndOfStreamException) { downloadFinished = true; }
                    catch (Exception) { downloadFailed = true; }
                }).Start();

            // Blocks until the Tick handler closes the dialog or the user presses Cancel.
            var tdRes = tdprogress.Show();
            // On cancel or failure the worker is told to stop, both streams are closed and the
            // partial archive is removed, so nothing is passed to the updater.
            if (tdRes == TaskDialogResult.Cancel)
            {
                stopDownload = true;
                br.Close();
                sw.Close();
                if (File.Exists(targetFile))
                {
                    File.Delete(targetFile);
                }
                return;
            }
            // Closing the writer flushes the archive to disk before the updater is started on it.
            br.Close();
            sw.Close();

            var messageAdmin = "Die neue Version wurde heruntergeladen und wird nun installiert. ";
            var messageAdmin2 = "Sie müssen dazu im nächsten Schritt der Anwendung 'updater.exe' Admin-Rechte gewähren. ";
            var messageAdmin3 = "Im Anschluss wird die neue Version automatisch gestartet.";
            var adminMessage = "";

            // An already elevated process skips the sentence asking the user to grant admin
            // rights.
            if (UacHelper.IsProcessElevated)
            {
                adminMessage = messageAdmin + messageAdmin3;
            }
            else
            {
                adminMessage = messageAdmin + messageAdmin2 + messageAdmin3;
            }
            // Shown modally, so the user has read the notice before the elevation prompt appears.
            ShowTaskDialog(owner, adminMessage, "Update auf Version " + newVersion + "" , TaskDialogStandardIcon.Information, "");

            var updaterExePath = Application.StartupPath + "\\Updater2.exe";
            // Arguments are the current process id, the archive path and the program folder.
            // Quoting the paths keeps paths with spaces as single arguments, e.g. 1234
            // "<temp>\<guid>.7z" "<startup folder>".
            var updaterArguments = Process.GetCurrentProcess().Id + " \"" + targetFile + "\" \"" + Application.StartupPath + "\"";
            // The "runas" verb asks the shell to start the updater with elevated rights.
            Process.Start(new ProcessStartInfo(updaterExePath, updaterArguments)
            {
                Verb = "runas",
            });

            // Ends this process right after the updater starts. Nothing the caller does after
            // UpdateToNewVersion runs on this path.
            Environment.Exit(0);
        }

        /// <summary>
        /// showDialogIfNoError only controls the success message. Every warning case always shows a
        /// dialog.
        /// </summary>
        public static void CheckForDotNetVersion(IntPtr owner, bool showDialogIfNoError)
        {
            var message = "";
            var title = ".NET-Überprüfung";
            var additionalText = "";
            var icon = TaskDialogStandardIcon.None;
            var msIcon = MessageBoxIcon.None;
            // Environment.Version is compared against fixed builds. For example, 4.0.30319 passes
            // the first test, 4.0.30128 gets the RC warning, and 2.0.50727 matches no branch and
            // gets the generic warning. All three components must meet their bounds for the first
            // branch.
            if (System.Environment.Version.Major >= 4 &&
                System.Environment.Version.Minor >= 0 &&
                System.Environment.Version.Build >= 30319)
            {
                // A silent return on success keeps start-up quiet unless the caller asked for
                // confirmation.
                if (!showDialogIfNoError) return;
                message = "Die Version Ihres .NET-Frameworks ist ok!";
                msIcon = MessageBoxIcon.Information;
                icon = TaskDialogStandardIcon.SecuritySuccess;
            }
            else if (System.Environment.Version.Major == 4 &&
                System.Environment.Version.Minor == 0 &&
                System.Environment.Version.Build == 30128)
            {
                message = "Sie verwenden noch die RC-Version des .NET-Frameworks (" + System.Environment.Version.Major + "." + System.Environment.Version.Minor + "." + System.Environment.Version.Build + "). Sie sollten diese aktualisieren!";
                msIcon = MessageBoxIcon.Warning;
                icon = TaskDialogStandardIcon.SecurityWarning;
            }
            else if (System.Environment.Version.Major == 4 &&
                System.Environment.Version.Minor == 0 &&
                System.Environment.Version.Build == 21006)
            {
                message = "Sie verwenden noch die Beta2-Version des .NET-Frameworks (" + System.Environment.Version.Major + "." + System.Environment.Version.Minor + "." + System.Environment.Version.Build + "). Sie sollten diese aktualisieren!";
                msIcon = MessageBoxIcon.Warning;
                icon = TaskDialogStandardIcon.SecurityWarning;
            }
            else if (System.Environment.Version.Major == 4 &&
                System.Environment.Version.Minor == 0 &&
                System.Environment.Version.Build == 20506)
            {
                message = "Sie verwenden noch die Beta1-Version des .NET-Frameworks (" + System.Environment.Version.Major + "." + System.Environment.Version.Minor + "." + System.Environment.Version.Build + "). Sie sollten diese aktualisieren!";
                msIcon = MessageBoxIcon.Warning;
                icon = TaskDialogStandardIcon.SecurityWarning;
            }
            else
            {
                message = "Sie verwenden nicht die neueste .NET-Version (" + System.Environment.Version.Major + "." + System.Environment.Version.Minor + "." + System.Environment.Version.Build + "). Sie sollten diese aktualisieren!";
                msIcon = MessageBoxIcon.Warning;
                icon = TaskDialogStandardIcon.SecurityWarning;
            }
            // The MessageBox fallback uses the same text with the MessageBoxIcon chosen alongside
            // the TaskDialog icon. additionalText stays empty here, so no blank-line suffix is
            // appended.
            if (TaskDialog.IsPlatformSupported)
            {
                try
                {
                    // The same icon is passed as both the main and the footer icon. Any exception
                    // while showing falls through to the MessageBox below.
                    ShowTaskDialog(owner, message, title, icon, additionalText, icon);
	            }
	            catch (Exception)
                {
                    MessageBox.Show(message + (additionalText.Length>0?"\n\n" + additionalText:""), title, MessageBoxButtons.OK, msIcon);
                }
            }
            else
            {
                MessageBox.Show(message + (additionalText.Length>0?"\n\n" + additionalText:""), title, MessageBoxButtons.OK, msIcon);
            }
        }

        /// <summary>
        /// Passing null makes ShowDialogNewVersion query MostRecentVersion itself. If no newer
        /// version is found, the user gets the "already up to date" dialog.
        /// </summary>
        public static void SearchForNewVersion(IntPtr owner)
        {
            ShowDialogNewVersion(owner, null);
        }

        /// <summary>
        /// A null newVersion is replaced by the version from MostRecentVersion. If both are null,
        /// the "no update" branch runs.
        /// </summary>
        public static void ShowDialogNewVersion(IntPtr owner, Version newVersion)
        {
            var mrv = MostRecentVersion;
            if (newVersion == null && mrv != null)
            {
                newVersion = mrv.Item1;
            }
            DialogResult result;
            if (newVersion != null)
            {
                var header = "Eine aktuellere ZusiDisplay Version ist verfügbar: " + newVersion.ToString() + "\n" +
                                "Installiert ist Version: " + Application.ProductVersion + "\n\n";
                var title = "Update verfügbar";
                var additionalText = "Achtung: Version " + newVersion.ToString() + " ist eine Testversion!";
                if (TaskDialog.IsPlatformSupported)
                {
                    // Each command link is named after a DialogResult member ("OK", "Yes", "No"),
                    // and ShowTaskDialog parses the clicked link's name back into that value. The
                    // OK link carries the elevation shield because that path runs the updater with
                    // admin rights.
                    var downloadButton = new TaskDialogCommandLink(DialogResult.OK.ToString(), "Neue Version automatisch herunterladen\nund installieren.");
                    downloadButton.UseElevationIcon = true;
                    var openButton = new TaskDialogCommandLink(DialogResult.Yes.ToString(), "Webbrowser öffnen\nund ZusiDisplay-Homepage anzeigen.");
                    var noButton = new TaskDialogCommandLink(DialogResult.No.ToString(), "Keine Aktion durchführen\nund neue Version später herunterladen.");
                    // mrv.Item3 fills the collapsible details area below the footer.
                    result = ShowTaskDialog(owner, header + "Wie möchten Sie weiter vorgehen?", title, TaskDialogStandardIcon.SecurityWarning, additionalText, TaskDialogStandardIcon.Warning, TaskDialogStandardButtons.None, new TaskDialogCommandLink[] { downloadButton, openButton, noButton }, "Informationen zur neuen Version verbergen", "Informationen zur neuen Version anzeigen", mrv.Item3);
                }
                else
                {
                    // Without TaskDialog only two choices exist. Yes opens the browser and No does
                    // nothing, so the automatic update is not offered here.
                    result = MessageBox.Show(header + "Möchten Sie nun die neue Version mit Hilfe Ihres Browsers herunterladen?\n\n" + additionalText, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                // Only Yes (browser) and OK (automatic update) act. No, Cancel and any other
                // result leave the dialog without effect.
                switch (result)
                {
                    case DialogResult.Yes: ShowBrowserForNewVersion(); break;
                    // The download uses the version and URL from MostRecentVersion (Item1, Item2),
                    // not the newVersion parameter.
                    case DialogResult.OK: UpdateToNewVersion(owner, mrv.Item1.ToString(), mrv.Item2); break;
                }
            }
            else
            {
                var message = "Sie nutzen bereits die aktuellste Version. (" + Application.ProductVersion + ")";
                var title = "Kein Update verfügbar";
                var additionalText = "Hinweis: ZusiDisplay sucht bei jedem Start automatisch nach einer aktuelleren Version.";
                if (TaskDialog.IsPlatformSupported)
                {
                    // Any exception from the TaskDialog path falls back to a MessageBox with the
                    // same text and footer joined by a blank line.
                    try { ShowTaskDialog(owner, message, title, TaskDialogStandardIcon.SecuritySuccess, additionalText, TaskDialogStandardIcon.Information); }
                    catch(Exception) { MessageBox.Show(message + "\n\n" + additionalText, title, MessageBoxButtons.OK, MessageBoxIcon.Information); }
                }
                else
                {
                    MessageBox.Show(message + "\n\n" + additionalText, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
        }

        /// <summary>
        /// Erlaubt das Anzeigen eines TaskDialogs mit allen Parametern und ausgewerteten Rückgaben.
        /// </summary>
        /// <param name="text">Der Text</param>
        /// <param name="header">Die Überschrift</param>
        /// <param name="icon">Das Icon</param>
        /// <param name="footerText">Der Fußtext</param>
        /// <param name="footerIcon">Das Fußicon</param>
        /// <param name="buttons">Die anzuzeigenden Buttons (wenn largeButtons gesetzt ist, dann sollte es leer sein!)</param>
        /// <param name="largeButtons">Provide here CommandsLink array (type: TaskDialogCommandLink) to generate custom dialog box with large buttons layout</param>
        /// <param name="expandText">Der Text zum Ausklappen</param>
        /// <param name="deExpandText">Der Text zum Einklappen</param>
        /// <param name="expendedText">Der Text zum Ausgeklappten Zustand</param>
        /// <returns>Die gewählte Antwort</returns>
        public static DialogResult ShowTaskDialog(IntPtr owner, string text, string header, TaskDialogStandardIcon icon, string footerText, TaskDialogStandardIcon footerIcon = TaskDialogStandardIcon.None, TaskDialogStandardButtons buttons = TaskDialogStandardButtons.Ok, TaskDialogCommandLink[] largeButtons = null, string expandText = null, string deExpandText = null, string expendedText = null)
        {
            // Holds the Name of the command link clicked. It stays empty when the dialog ends
            // through a standard button or by closing, which selects the mapping branch below.
            string calledButton = "";
            var td = new TaskDialog();
            td.Icon = icon;
            td.StandardButtons = buttons;
            td.Text = text;
            td.Caption = header;
            // header is used both as the window caption and as the bold instruction line.
            td.InstructionText = header;
            td.FooterText = footerText;
            td.FooterIcon = footerIcon;
            td.StartupLocation = TaskDialogStartupLocation.CenterOwner;
            td.OwnerWindowHandle = owner;
            // The expanded and collapsed labels toggle expendedText, which is shown in the footer
            // area set by ExpansionMode.
            td.DetailsExpandedLabel = expandText;
            td.DetailsCollapsedLabel = deExpandText;
            td.DetailsExpandedText = expendedText;
            td.ExpansionMode = TaskDialogExpandedDetailsLocation.ExpandFooter;
            if (largeButtons != null)
            {
                foreach (var button in largeButtons)
                {
                    // The handler records the link's name and closes the dialog, so Show returns
                    // and the name takes priority over the TaskDialogResult.
                    button.Click += (sender, e) =>
                    {
                        calledButton = (sender as TaskDialogCommandLink).Name;
                        td.Close();
                    };
                    td.Controls.Add(button);
                }
            }

            var res = td.Show();
            // Only Yes, Cancel, Retry and Ok are mapped. Every other result, such as No or Close,
            // becomes DialogResult.No.
            if (String.IsNullOrEmpty(calledButton))
            {
                if (res == TaskDialogResult.Yes) return DialogResult.Yes;
                if (res == TaskDialogResult.Cancel) return DialogResult.Cancel;
                if (res == TaskDialogResult.Retry) return DialogResult.Retry;
                if (res == TaskDialogResult.Ok) return DialogResult.OK;
                return DialogResult.No;
            }
            // Link names must be DialogResult member names. For example, "Yes" parses to
            // DialogResult.Yes, and a name that is not a member makes Enum.Parse throw
            // ArgumentException.
            return (DialogResult)Enum.Parse(typeof(DialogResult), calledButton);
        }

        /// <summary>
        /// Callers read this as (version, download URL, details text). The getter returns null,
        /// which every caller in this class treats as "no newer version".
        /// </summary>
        public static Tuple<Version, string, string> MostRecentVersion
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the whole text at NEW_VERSION_URL, or null if opening it throws WebException or
        /// yields no stream. Other exceptions reach the caller. Closing the StreamReader also
        /// closes the underlying stream.
        /// </summary>
        private static string GetNewVersionFileText()
        {
            var client = new WebClient();
            var read = (Stream)null;
            var uri = new Uri(NEW_VERSION_URL);

            try
            {
                read = client.OpenRead(uri);
            }
            catch (WebException) { return null; }

            if (read == null) return null;

            var sr = new StreamReader(read);
            var returnString = sr.ReadToEnd();
            sr.Close();
            return returnString;
        }

        /// <summary>
        /// Maps each TaskDialog icon to the nearest MessageBox icon for fallback dialogs, folding
        /// the security variants into Error, Information or Warning. Anything unlisted maps to
        /// None.
        /// </summary>
        private static MessageBoxIcon ConvertMessageBoxIcon(TaskDialogStandardIcon icon)
        {
            switch (icon)
            {
                case TaskDialogStandardIcon.Error:
                case TaskDialogStandardIcon.SecurityError:
                    return MessageBoxIcon.Error;
                case TaskDialogStandardIcon.Information:
                case TaskDialogStandardIcon.SecuritySuccess:
                case TaskDialogStandardIcon.SecurityShieldBlue:
                case TaskDialogStandardIcon.SecurityShieldGray:
                    return MessageBoxIcon.Information;
                case TaskDialogStandardIcon.Warning:
                case TaskDialogStandardIcon.SecurityWarning:
                    return MessageBoxIcon.Warning;
                default:
                    return MessageBoxIcon.None;
            }
        }

        /// <summary>
        /// Matches whole flag combinations, not single bits. A lone Cancel or Close becomes a plain
        /// OK box, Ok|Retry|Cancel becomes AbortRetryIgnore, and any unlisted combination falls
        /// back to OK.
        /// </summary>
        private static MessageBoxButtons ConvertMessageBoxButtons(TaskDialogStandardButtons buttons)
        {
            switch (buttons)
            {
                case TaskDialogStandardButtons.Cancel:
                case TaskDialogStandardButtons.Ok:
                    return MessageBoxButtons.OK;
                case TaskDialogStandardButtons.Close:
                    return MessageBoxButtons.OK;
                case TaskDialogStandardButtons.Yes | TaskDialogStandardButtons.No:
                    return MessageBoxButtons.YesNo;
                case TaskDialogStandardButtons.Ok | TaskDialogStandardButtons.Cancel:
                    return MessageBoxButtons.OKCancel;
                case TaskDialogStandardButtons.Retry | TaskDialogStandardButtons.Cancel:
                    return MessageBoxButtons.RetryCancel;
                case TaskDialogStandardButtons.Yes | TaskDialogStandardButtons.No | TaskDialogStandardButtons.Cancel:
                    return MessageBoxButtons.YesNoCancel;
                case TaskDialogStandardButtons.Ok | TaskDialogStandardButtons.Retry | TaskDialogStandardButtons.Cancel:
                    return MessageBoxButtons.AbortRetryIgnore;
                default:
                    return MessageBoxButtons.OK;
            }
        }
    }
}
