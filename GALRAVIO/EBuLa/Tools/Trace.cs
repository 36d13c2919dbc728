using NLog;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Ablaufprotokoll der Module (ins NLog-Log).
    /// </summary>
    public static class Trace
    {
        private static Logger LOGGER = LogManager.GetLogger("Trace");

        public static void WriteLine(string text)
        {
            LOGGER.Info(text);
        }
    }

    /// <summary>
    /// Angaben zum laufenden Programm für das Protokoll.
    /// </summary>
    public static class Utils
    {
        /// <summary>Programmname, Version und Laufzeitumgebung, z. B. "ZusiDisplay 1.0.0.0 (.NET 4.0.30319.42000)".</summary>
        public static string getProgramm_Versions_Information()
        {
            System.Reflection.AssemblyName name = System.Reflection.Assembly.GetEntryAssembly() != null ? System.Reflection.Assembly.GetEntryAssembly().GetName() : System.Reflection.Assembly.GetExecutingAssembly().GetName();
            return name.Name + " " + name.Version + " (.NET " + System.Environment.Version + ", " + System.Environment.OSVersion + ")";
        }
    }
}
