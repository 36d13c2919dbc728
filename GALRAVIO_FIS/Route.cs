/*
 * Defines the connection kinds shown on displays, plus two plain data carriers: one links a
 * destination to its route, the other holds route merge entries as strings.
 */
using System;
using System.Xml.Serialization;
using GALRAVIO.MVB;

namespace GALRAVIO_FIS
{
    [Serializable]
    public enum ConnectionType
    {
        /// <summary>
        /// This is value 0, so a field that was never set reads as Undefiniert.
        /// </summary>
        Undefiniert,
        S_Bahn,
        U_Bahn,
        Bus,
        // Schreibweisen der Anzeigen (IBIS); serialisiert wird unter den Namen oben
        [XmlIgnore] BUS = Bus,
        [XmlIgnore] SBAHN = S_Bahn,
        [XmlIgnore] UBAHN = U_Bahn
    }

    public struct DestinationIDAndAreaName
    {
        public String DestinationID;
        public String AreaName;
        public GALRAVIO_FIS.Route Route;
    }

    public struct RouteMerge
    {
        public String Folder;
        public String Line;
        public String Route;
        public String Number;
    }
}
