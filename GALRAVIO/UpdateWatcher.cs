using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using EBuLaTools;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO
{
    /// <summary>
    /// Sieht alle 10 s im Verzeichnis '.\update' nach: liegt dort eine neuere ZusiDisplay.exe, wird
    /// "Update verteilen (-> Version)" im Menü angeboten (IUpdateWatcherButton). ArgsList hält die
    /// Startargumente, mit denen der Updater ZusiDisplay nach dem Update neu startet.
    /// </summary>
    public class UpdateWatcher
    {
        public static List<string> ArgsList = new List<string>();

        private IUpdateWatcherButton m_button;
        private string m_offered;
        private System.Timers.Timer m_timer;

        public UpdateWatcher(XMLLoader conf, IUpdateWatcherButton button, List<string> completeArgs)
        {
            ArgsList = completeArgs;
            m_button = button;
            m_timer = new System.Timers.Timer(10000);
            m_timer.Elapsed += (s, e) => Check();
            m_timer.Start();
            Check();
        }

        private void Check()
        {
            string exe = @".\update\ZusiDisplay.exe";
            if (!File.Exists(exe))
                return;
            string version = FileVersionInfo.GetVersionInfo(Path.GetFullPath(exe)).ProductVersion;
            Version v;
            if (version == m_offered || !Version.TryParse(version, out v) || v <= new Version(Application.ProductVersion))
                return;
            m_offered = version;
            m_button.UpdateButtonString = version;
        }
    }
}
