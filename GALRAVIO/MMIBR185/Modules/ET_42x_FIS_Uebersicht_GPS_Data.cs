/*
 * Holds line, destination and train-number strings, each defaulting to empty.
 */
namespace GALRAVIO.MMIBR185.Modules
{
    public class ET_42x_FIS_Uebersicht_GPS_Data
    {
        public string Line = "";
        public string Destination = "";
        public string Zugnr = "";
    }
}
