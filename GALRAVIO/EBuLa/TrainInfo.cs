namespace GALRAVIO.EBuLa
{
    /// <summary>
    /// One timetable of the train list: what Zugauswahl lists and shows of it, and the file it
    /// comes from. Zugauswahl uses the instance as dictionary key, so it keeps reference equality.
    /// </summary>
    public class TrainInfo
    {
        public string Number = "";
        public string Type = "";
        /// <summary>Betriebsstelle of the first timetable line.</summary>
        public string Departure = "";
        /// <summary>Betriebsstelle of the last timetable line.</summary>
        public string Arrival = "";
        public string ValidFrom = "";
        public string ValidTo = "";
        public string File = "";
        /// <summary>A timetable file of the simulator's buchfahrplaene folder.</summary>
        public bool DB;
        /// <summary>A timetable the simulator handed over in memory (background timetables).</summary>
        public bool IsZusi3Mem;
    }
}
