namespace GALRAVIO.FIS_CLIENT
{
    /// <summary>
    /// Kennungen der Buspakete, die das Terminal auswertet.
    /// </summary>
    public static class MVBInterface
    {
        /// <summary>Simulatorzeit vom ZSG (Quelle "zsg").</summary>
        public const string VIRTUAL_TIME = "virtual_time";
    }

    /// <summary>
    /// Zeichenfläche der alten Textausgabe; nur noch Parametertyp von GSP_FT95_CONTROL.SetText.
    /// </summary>
    public class DBGraphics
    {
    }
}
