/*
 * Data holders for a station's name, arrival and departure strings, a time that defaults to -1,
 * and connections grouped by type. They also hold line and connection labels with color, text and
 * icon. Each Clone builds a new instance and copies its fields.
 */
using System;
using System.Collections.Generic;
using EBuLaTools;
using System.Drawing;
using GALRAVIO_FIS;

namespace GALRAVIO.IBIS
{
    public class StationData
    {
        public string Name;

        public string ETA;

        public string ETD;

        public int Time = -1;

        public SerializableDictionary<ConnectionType, List<Connection>> Connections = new SerializableDictionary<ConnectionType, List<Connection>>();
    }

    public class LineInformation : ICloneable
    {
        public Color Color;
        public string Text;

        public object Clone()
        {
            LineInformation line = new LineInformation();
            line.Color = Color;
            line.Text = Text;
            return line;
        }
    }

    public class ConnectionInformation : LineInformation, ICloneable
    {
        public Image Icon;
        /// <summary>
        /// `new` hides the base Clone. Called through a LineInformation reference, the base method
        /// runs and returns a plain LineInformation, while calls through ICloneable reach this
        /// method. Icon must be non-null, since it is cloned here.
        /// </summary>
        public new object Clone()
        {
            ConnectionInformation connection = new ConnectionInformation();
            connection.Color = Color;
            connection.Icon = (Image)Icon.Clone();
            connection.Text = Text;
            return connection;
        }
    }
}
