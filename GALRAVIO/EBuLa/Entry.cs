namespace GALRAVIO.EBuLa
{
    /// <summary>
    /// Symbols of a timetable line and of the La list.
    /// </summary>
    public enum EntryType
    {
        OHNE_SYMBOL = 0,
        /// <summary>Oberstrombegrenzung</summary>
        OBERSTROM = 1,
        /// <summary>verkürzter Vorsignalabstand</summary>
        VERKUERTZT = 2,
    }

    /// <summary>
    /// One line of the timetable: position on the route (laufender Meter), km, Betriebsstelle,
    /// times, speed and symbol.
    /// </summary>
    public class Entry
    {
        public double m_laufenderMeter;
        public string m_km = "";
        public string m_ops_name = "";
        public string m_arrival = "";
        public string m_departure = "";
        public string m_speed = "";
        public EntryType m_symbol = EntryType.OHNE_SYMBOL;
    }

    /// <summary>
    /// The loaded timetable: its lines, the line the train is at, and its La list.
    /// </summary>
    public class Route
    {
        public System.Collections.Generic.List<Entry> Entrys = new System.Collections.Generic.List<Entry>();
        public System.Collections.Generic.List<LaEntry> LaEntrys = new System.Collections.Generic.List<LaEntry>();
        public int Position;
    }

    /// <summary>
    /// The La panel's scroll bar; ForeColor and BackColor follow the panel's colours.
    /// </summary>
    public class VScrollBarColor : System.Windows.Forms.VScrollBar
    {
    }
}
