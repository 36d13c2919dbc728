/*
 * Enumerations for display type, journey state and door state.
 */
using System.Xml.Serialization;

namespace GALRAVIO_FIS
{
    public enum FISType { Dosto, ET42x, Talent2, VT61x, GT6N };

    public enum Zustand { AM_BAHNHOF, UNTERWEGS_ZIELANZEIGE, UNTERWEGS_NAECHSTESTATION, ANSAGE_ABGESPIELT };

    /// <summary>
    /// Door states start at 1, so a default value of 0 matches no named state.
    /// </summary>
    public enum TUEREN { ZU_ABFAHRT = 1, ZU = 2, SCHLIESSEN = 3, FAHRGÄSTE_I_O = 4, AUF = 5, FREIGEGEBEN = 6 };
}
