/*
 * Reads settings from an XML configuration file, by default config.xml in the program's startup
 * folder. Each property runs an XPath lookup on the loaded document every time it is read, so
 * nothing is cached. String values are trimmed and numbers use the invariant culture. Every new
 * instance overwrites the shared FPS field.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// The program's configuration: one XML file whose root holds one element per setting
    /// (&lt;Host&gt;127.0.0.1&lt;/Host&gt;) and a &lt;Keys&gt; element with the keyboard keys
    /// (&lt;key_E&gt;E&lt;/key_E&gt;, names of System.Windows.Forms.Keys or numbers). A setting that
    /// is missing keeps its default.
    /// </summary>
    public class XMLLoader
    {
        public const string FILE_NAME = "config.xml";

        /// <summary>Frames per second of the animated displays.</summary>
        public static double FPS = 25;

        private readonly XmlDocument doc = new XmlDocument();

        public XMLLoader()
            : this(System.IO.Path.Combine(Application.StartupPath, FILE_NAME))
        {
        }

        public XMLLoader(string file)
        {
            FileName = file;
            // Without the file the document stays empty, DocumentElement is null, and every getter
            // returns its default.
            if (File.Exists(file))
                doc.Load(file);
            // The last instance constructed sets FPS for everyone. A value such as "12.5" is read
            // with a dot whatever the system locale.
            FPS = GetDouble("FPS", FPS);
        }

        public string FileName { get; private set; }

        /// <summary>
        /// The name is matched case-insensitively, so "automatic" works; a name that is not in
        /// MVBMode throws on every read.
        /// </summary>
        public MVBMode MVBMode { get { return (MVBMode)Enum.Parse(typeof(MVBMode), GetString("MVBMode", MVBMode.Automatic.ToString()), true); } }
        public string MVBClientHost { get { return GetString("MVBClientHost", "localhost"); } }
        public string Host { get { return GetString("Host", "127.0.0.1"); } }
        public int Port { get { return GetInt("Port", 1435); } }
        public string Host_Zusi3 { get { return GetString("Host_Zusi3", "127.0.0.1"); } }
        public int Port_Zusi3 { get { return GetInt("Port_Zusi3", 1436); } }
        public string Path { get { return GetString("Path", ""); } }
        /// <summary>Folder of the EBuLa timetables, relative to the program's folder.</summary>
        public string TimetablePath { get { return GetString("TimetablePath", "Fahrplaene"); } }
        public string FunkGSHost { get { return GetString("FunkGSHost", "127.0.0.1"); } }
        public string DefaultTrainRadioEVU { get { return GetString("DefaultTrainRadioEVU", ""); } }
        public int MicBufferMillseconds { get { return GetInt("MicBufferMillseconds", 100); } }
        public int MicNumberOfBuffers { get { return GetInt("MicNumberOfBuffers", 3); } }
        public int Steps423 { get { return GetInt("Steps423", 1); } }
        public int Steps425 { get { return GetInt("Steps425", 1); } }
        /// <summary>1 = no sound (NullSound), 2 = DxSound.</summary>
        public int Sound { get { return GetInt("Sound", 1); } }
        public int Volume { get { return GetInt("Volume", 255); } }
        public bool SoundErrorMessage { get { return GetBool("SoundErrorMessage", false); } }
        public bool BeepWhenMVB { get { return GetBool("BeepWhenMVB", false); } }
        public bool BeepWhenConnected { get { return GetBool("BeepWhenConnected", false); } }
        public bool AcceptRemoveShutdownCommand { get { return GetBool("AcceptRemoveShutdownCommand", false); } }
        public bool OldStyleMVB { get { return GetBool("OldStyleMVB", false); } }
        public bool TopMost { get { return GetBool("TopMost", false); } }
        public bool GlobalKeyboard { get { return GetBool("GlobalKeyboard", false); } }
        public bool ImmediateSearch { get { return GetBool("ImmediateSearch", false); } }
        public bool FocusToZusi { get { return GetBool("FocusToZusi", false); } }
        public bool ShowFISDisplays { get { return GetBool("ShowFISDisplays", true); } }
        public bool TrainRadioFunctionCode { get { return GetBool("TrainRadioFunctionCode", false); } }
        /// <summary>Train radio (Zugfunk) without the exchange (ZugfunkService): it then only simulates calls.</summary>
        public bool TrainRadioSimulation { get { return GetBool("TrainRadioSimulation", true); } }

        /// <summary>
        /// Virtual key code of a keyboard key of the config's Keys element, 0 if it has none.
        /// </summary>
        public long Key(string name)
        {
            // Looks the name up under the root's Keys element, for example Keys/key_E.
            XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode("Keys/" + name);
            if (node == null || node.InnerText.Trim().Length == 0)
                return 0;
            long code;
            // A number is taken directly as the code. Otherwise the text must be a Keys name in
            // any case: "E" gives 69, "up" gives 38, and an unknown name throws ArgumentException.
            if (long.TryParse(node.InnerText.Trim(), out code))
                return code;
            return (long)(Keys)Enum.Parse(typeof(Keys), node.InnerText.Trim(), true);
        }

        private string GetString(string name, string defaultValue)
        {
            XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode(name);
            // An element that exists but is empty gives "", not the default.
            return node == null ? defaultValue : node.InnerText.Trim();
        }

        private int GetInt(string name, int defaultValue)
        {
            // The default is turned into text and parsed back, so missing and present settings
            // take the same path. Non-numeric or empty text throws FormatException.
            return int.Parse(GetString(name, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
        }

        private double GetDouble(string name, double defaultValue)
        {
            return double.Parse(GetString(name, defaultValue.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
        }

        private bool GetBool(string name, bool defaultValue)
        {
            string value = GetString(name, defaultValue ? "1" : "0");
            // Only "1" and "true" in any case mean true; "yes", "0" and empty text all give false.
            return value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
