/*
 * Defines enums for when an announcement plays and which side passengers exit on.
 */
using System.Xml.Serialization;
using GALRAVIO.MVB;
using NLog;

namespace GALRAVIO_FIS
{
    public enum AnsageTyp
    {
        NACH_ABFAHRT,
        VOR_ANKUNFT,
        /// <summary>
        /// NORMAL shares VOR_ANKUNFT's value, so formatting that value may show either name.
        /// </summary>
        NORMAL = VOR_ANKUNFT
    };

    /// <summary>
    /// default(Ausstiegsseite) is Keine (0).
    /// </summary>
    public enum Ausstiegsseite
    {
        Keine,
        Links,
        Rechts,
        Beide,
        Integriert
    }
}
