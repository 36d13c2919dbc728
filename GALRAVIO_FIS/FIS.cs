/*
 * Runs a train passenger information system. It loads route and announcement definitions from XML
 * folders and follows travelled distance, speed, virtual time and door state from bus packages.
 * From these it drives stop announcements and the texts sent to driver and passenger displays.
 * Packages arrive in m_mvb_MVBEvent, which updates m_gefahreneMeter, m_tueren and the door-release
 * fields and handles operator commands such as route selection or manual announcements. A 500 ms
 * timer, m_timer_Elapsed, reads that shared state and moves m_zustand from AM_BAHNHOF through the
 * UNTERWEGS states to ANSAGE_ABGESPIELT and on to the next station, calling AnnounceNextStop and
 * UpdateAnzeige along the way. The constructor subscribes to the bus and loads all files and
 * lookup indexes before it starts the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRAVIO.MVB;
using GALRAVIO.EBuLa.Tools;
using System.IO;
using System.Xml;
using System.Timers;
using System.Threading;
using Microsoft.Win32;
using System.Windows.Forms;

namespace GALRAVIO_FIS
{
    public class FIS
    {
        /// <summary>
        /// Number of 500 ms timer ticks between flips of m_toggle, so the alternating ET42x text
        /// changes about every 2.5 seconds.
        /// </summary>
        private const int m_toogleThreshold = 5;

        private List<Route> m_routen;
        /// <summary>
        /// Exit side chosen by the operator or taken from the door release. Null means the active
        /// station's own Ausstieg side applies. It is cleared whenever the active station changes
        /// or doors open.
        /// </summary>
        private Ausstiegsseite? m_ausstiegOverride = null;
        /// <summary>
        /// Last cumulative distance reading from package 10025. Int32.MinValue marks that no
        /// reading has arrived yet, so the first reading only primes the value and adds nothing to
        /// m_gefahreneMeter.
        /// </summary>
        private float m_zusi3Laufweg = Int32.MinValue;
        /// <summary>
        /// Last value of package 97. It is rounded to one decimal and compared with a station's
        /// Position for the position-based announcement in the timer.
        /// </summary>
        private float m_zusi2KM = float.MinValue;
        private TUEREN m_tueren = TUEREN.ZU;
        /// <summary>
        /// Latest door release received in package 22288. It is written on the bus thread under
        /// SYNC and applied by UpdateTuerFreigabe from the timer.
        /// </summary>
        private GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe m_tuerfreigabe;
        /// <summary>
        /// Time of the last door-release change that still waits to be applied. DateTime.MaxValue
        /// means nothing is pending. The timer applies a change once it is more than two seconds
        /// old.
        /// </summary>
        private DateTime m_tuerfreigabeUpdate = DateTime.MaxValue;
        /// <summary>
        /// Once set, the exit-side announcement is replayed even when the released side equals the
        /// station's planned side. It stays set until doors open or close at a station in
        /// UpdateTueren.
        /// </summary>
        private bool m_forceTuerFreigabeAnsage;

        /// <summary>
        /// Static, so this lock is shared by every FIS instance, not only by the bus handler and
        /// timer of one object.
        /// </summary>
        public static object SYNC = new object();
        private bool m_toggle;
        private int m_toggleCounter;
        /// <summary>
        /// Selection index: "Netz / Linie" key, then Start, then Ziel, then the route. The panels
        /// address entries by 1-based positions in the sorted key order of each level. On duplicate
        /// Start/Ziel pairs the first route keeps the slot.
        /// </summary>
        private SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, Route>>> m_et42xLinien;
        private Route m_activeRoute;
        /// <summary>
        /// Last virtual time received. It starts at the wall clock so the first virtual_time
        /// package gives a difference that is positive only if the virtual clock is ahead.
        /// </summary>
        private DateTime m_vtime = DateTime.Now;
        private XMLLoader m_conf;
        private System.Timers.Timer m_timer;
        private SoundInterface m_si;
        private MVB m_mvb;
        private int m_route_selection_index;
        private float m_geschwindigkeit;
        private Zustand m_zustand;
        /// <summary>
        /// Metres travelled since the last reference point. It is 0 when doors open at a station,
        /// HALF_MAX_STATION_LENGTH after a station is passed without stopping, and Int32.MinValue
        /// when unknown. Any value below -1000 makes TransferArrivalTime report an unknown delay.
        /// </summary>
        private float m_gefahreneMeter;
        /// <summary>
        /// Half platform length in metres. The active station counts as passed once the distance
        /// exceeds its Entfernung plus this value. fis_load_train overwrites it with 50 or 250.
        /// </summary>
        private int HALF_MAX_STATION_LENGTH;
        private int ANNOUNCEMENT_BEFORE_STATION;
        private int ANNOUNCEMENT_AFTER_STATION;
        /// <summary>
        /// Set by packages 10025, 22286 and 22288. While true, virtual-time distance integration
        /// and the position-based announcement are skipped.
        /// </summary>
        private bool m_zusi3;
        private bool m_et42xFISStartSet = false;
        /// <summary>
        /// Makes the first toggled ET42x text after arriving at a station show the next-station
        /// label rather than the exit side.
        /// </summary>
        private bool m_stationTextFirstTime = true;
      

        /// <summary>
        /// Keyed by destination name. Only the first route with a given Ziel is stored, and each
        /// entry carries a four-digit ID used by the VT61x panel.
        /// </summary>
        private Dictionary<string, DestinationIDAndAreaName> m_vt61xZiele;
        private AnsageTyp m_ansageTyp = AnsageTyp.VOR_ANKUNFT;
        private bool m_elaAus = false;
        private bool m_ibis_stumm = false;
        private FISType m_fisType;

        /// <summary>
        /// Four announcement slots. Each slot holds a 1-based index into m_directAnnounceList as
        /// text, and "00" marks an empty slot.
        /// </summary>
        private string[] m_directAnnounce = new string[] { "00", "00", "00", "00" };
        private List<Announcement> m_directAnnounceList = new List<Announcement>();
        
        /// <summary>
        /// Defaults: announce 900 m before a station or 65 m after leaving it, with half platform
        /// length 250 m. Files are loaded and indexes built before the timer starts, so the first
        /// tick sees complete route data.
        /// </summary>
        public FIS(SoundInterface sound, MVB mvb, XMLLoader conf, AnsageTyp typ = AnsageTyp.NORMAL, int announcementBeforeStation = 900, int announcementAfterStation = 65, int halfMaxStationLength = 250, FISType fisType = FISType.Dosto)
        {
            HALF_MAX_STATION_LENGTH = halfMaxStationLength;
            ANNOUNCEMENT_BEFORE_STATION = announcementBeforeStation;
            ANNOUNCEMENT_AFTER_STATION = announcementAfterStation;
            m_ansageTyp = typ;
            m_conf = conf;
            m_si = sound;
            m_mvb = mvb;
            m_fisType = fisType;
            m_mvb.MVBEvent += new MVB.MVBEventHandler(m_mvb_MVBEvent);
            LoadFiles();

            m_timer = new System.Timers.Timer();
            m_timer.Elapsed += m_timer_Elapsed;
            // Distance rules are checked only twice a second. At 72 km/h, 20 m/s, a threshold can
            // be passed by up to about 10 m before the state changes.
            m_timer.Interval = 500;
            m_timer.Start();
        }

        /// <summary>
        /// Must be called explicitly. Until then the bus keeps delivering events to this instance
        /// and the timer keeps firing.
        /// </summary>
        public void Dispose()
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // object and method.
            m_mvb.MVBEvent -= new MVB.MVBEventHandler(m_mvb_MVBEvent);
            m_timer.Stop();
            m_timer.Elapsed -= m_timer_Elapsed; 
        }

        /// <summary>
        /// Dispatches by Target and Source. Broadcasts from "zsg" carry virtual time, broadcasts
        /// from "tcp" carry numbered telemetry, and packages with Target "fis" are commands from
        /// the panels. This runs on the bus thread, at the same time as the timer, and shares
        /// m_gefahreneMeter, m_zustand and m_activeRoute with it.
        /// </summary>
        private void m_mvb_MVBEvent(MVBPackage package)
        {
            if (package.Target == "broadcast" && package.Source == "zsg")
            {
                switch (package.ID)
                {
                    case "virtual_time":
                        //Uhrzeitupdate
                        DateTime virtTime = (DateTime) package.Data;
                        //Mit der gefahrenen Geschwindigkeit ein "Laufwegupdate" simulieren (wenn Zusi3 nicht aktiv ist)
                        TimeSpan realtimeDifference = new TimeSpan(virtTime.Ticks - m_vtime.Ticks);
                        // Without the m_zusi3 source, distance is estimated from speed times
                        // elapsed virtual time. Example: 72 km/h over 2 s gives 72 / 3.6 * 2 = 40
                        // m. A step of 100 m or more, such as 10 s at 72 km/h giving 200 m, is
                        // dropped entirely rather than added.
                        if (!SuperNetwork.ZUSI3 && m_zusi3 == false && m_geschwindigkeit > 0 && realtimeDifference.TotalSeconds > 0)
                        {
                            float updateMeter = System.Convert.ToSingle(((m_geschwindigkeit / 3.6) * realtimeDifference.TotalSeconds));
                            if (updateMeter < 100) m_gefahreneMeter += updateMeter;
                        }
                        // The old minute must be read before m_vtime is overwritten, otherwise the
                        // comparison below would always see equal minutes.
                        int oldMinute = m_vtime.Minute;
                        int newMinute = virtTime.Minute;
                        m_vtime = virtTime;
                        // Displays are refreshed only when the minute changes or at least a full
                        // minute has passed since the previous time stamp, which keeps the per-tick
                        // traffic low.
                        if (oldMinute != newMinute || realtimeDifference.TotalMinutes >= 1)
                        {
                            UpdateAnzeige();
                        }
                        break;
                        
                }
            }
            else if (package.Target == "broadcast" && package.Source == "tcp")
            {
                switch (package.ID)
                {
                    // The reading is cumulative, so only the change since the last reading is
                    // added. A reading lower than the previous one reduces m_gefahreneMeter.
                    // Example: 1500 after 1200 adds 300 m.
                    case "10025":
                        m_zusi3 = true;
                        float lauf = float.Parse((string) package.Data);
                        float difference = lauf - m_zusi3Laufweg;
                        if (m_zusi3Laufweg != Int32.MinValue)
                            m_gefahreneMeter += difference;
                        m_zusi3Laufweg = lauf;
                        break;
                    case "1":
                        // Stored speed is treated as km/h by the /3.6 conversion in the
                        // virtual_time branch.
                        m_geschwindigkeit = float.Parse((string) package.Data);
                        break;
                    case "86":
                        // SetTueren maps the raw float to a door state, then UpdateTueren reacts
                        // to that state in the current m_zustand.
                        SetTueren(float.Parse((string) package.Data));
                        UpdateTueren();
                        break;
                    case "97":
                        m_zusi2KM = float.Parse((string) package.Data);
                        break;
                    //Zusi3
                    case "22286":
                        m_zusi3 = true;
                        try
                        {
                            // The text must be an enum member name. Unparsable values are
                            // swallowed and leave m_tueren and the display unchanged.
                            m_tueren = (TUEREN)Enum.Parse(typeof(TUEREN), (string)package.Data);
                            UpdateTueren();
                        }
                        catch (Exception e) {
                        }

                        break;
                    //FIS Tuerfreigabe
                    case "22288":
                        m_zusi3 = true;
                        // Locked because the timer reads and resets m_tuerfreigabeUpdate under the
                        // same lock.
                        lock (SYNC)
                        {
                            try
                            {
                                GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe value = (GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe)Enum.Parse(typeof(GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe), (string)package.Data);
                                bool changed = value != m_tuerfreigabe;
                                m_tuerfreigabe = value;
                                // Changes at a station are stored but not timed. On the way, every
                                // change restarts the two-second wait, so a release that flickers
                                // is only applied once it has been stable.
                                if (changed && m_zustand != Zustand.AM_BAHNHOF)
                                {
                                    // The force flag becomes set as soon as a released side
                                    // differs from the station's planned Ausstieg, and stays set
                                    // after a later change back to the planned side.
                                    if (m_forceTuerFreigabeAnsage || this.GetAusstieg(m_tuerfreigabe) != this.m_activeRoute.ActiveStation.Ausstieg)
                                        m_forceTuerFreigabeAnsage = true;

                                    m_tuerfreigabeUpdate = DateTime.Now;
                                }
                            }
                            catch (Exception e) { }

                        }
                        break;
                }
            }
            else if (package.Target == "fis")
            {
                switch (package.ID)
                {
                    case "request_ping":
                        m_mvb.TransferPackage(new MVBPackage() { Source = "fis", Target = "broadcast", ID = "fis_ping" });
                        break;
                    case "request_fis_update_tf":
                        UpdateAnzeigeTf();
                        break;

                    case "fis_announce_stop":
                        // Manual announcement. The distance is set to Int32.MinValue, so later
                        // distance increments leave it far below any station distance. The route
                        // therefore does not advance automatically until doors open and
                        // UpdateTueren resets it to 0.
                        m_zustand = Zustand.ANSAGE_ABGESPIELT;
                        //Ansage abspielen
                        m_gefahreneMeter = Int32.MinValue;
                        AnnounceNextStop();
                        UpdateAnzeige();
                        break;
                    case "fis_announce_select_no_exit":
                        // Clearing the override makes displays and later announcements fall back
                        // to the station's own exit side.
                        m_ausstiegOverride = null;
                        UpdateAnzeige();
                        break;
                    case "fis_announce_select_exit_left":
                        // If the stop announcement has already played, only the exit-side part is
                        // replayed with the new side. Otherwise the override is passed along when
                        // AnnounceNextStop runs later.
                        m_ausstiegOverride = Ausstiegsseite.Links;
                        //Ansage überschreiben
                        if (m_zustand == Zustand.ANSAGE_ABGESPIELT)
                        {
                            m_activeRoute.AnsageAusstiegAbspielen(m_si, (Ausstiegsseite)m_ausstiegOverride);
                        }
                        UpdateAnzeige();
                        break;
                    case "fis_announce_select_exit_right":
                        m_ausstiegOverride = Ausstiegsseite.Rechts;
                        //Ansage überschreiben
                        if (m_zustand == Zustand.ANSAGE_ABGESPIELT)
                        {
                            m_activeRoute.AnsageAusstiegAbspielen(m_si, (Ausstiegsseite)m_ausstiegOverride);
                        }
                        UpdateAnzeige();
                        break;
                    case "fis_switch_to_next_stop":
                        // The state is reset only when the route actually moved, so pressing next
                        // at the last station changes nothing.
                        bool switched = m_activeRoute.SwitchToNextStation();
                        if (switched)
                            ActiveStationReset();
                        break;
                    case "fis_switch_to_prev_stop":
                        bool switched2 = m_activeRoute.SwitchToPrevStation();
                        if (switched2)
                            ActiveStationReset();
                        break;
                    case "fis_load_train":
                        string nummer = (string)package.Data;
                        // "0" unloads the route; the displays are blanked and the panel is told
                        // that no valid route exists.
                        if (nummer == "0")
                        {
                            m_activeRoute = null;
                            UpdateAnzeige();
                            TransferPackage("fis_no_valid_route", null);
                        }
                        else
                        {
                            // Linear search by Nummer; the first match wins. A route with a Kurs
                            // uses a 50 m half platform length, one without uses 250 m. For ET42x
                            // and Talent2 this value is set while the delayed refresh started by
                            // SetActiveRoute is still waiting.
                            foreach (Route route in m_routen)
                            {
                                if (route.Nummer == nummer)
                                {
                                    SetActiveRoute(route);
                                    if (string.IsNullOrEmpty(route.Kurs))
                                    {
                                        HALF_MAX_STATION_LENGTH = 250;
                                    }
                                    else
                                    {
                                        HALF_MAX_STATION_LENGTH = 50;
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    case "fis_send_linie_kurs_selection_data":
                        // Data has the form "linie#kurs". Courses are compared as integers in
                        // TransferLinieKursData, so "7" and "07" select the same routes.
                        string data = (string) package.Data;
                        string[] input = data.Split('#');
                        TransferLinieKursData(input[0],input[1]);
                        break;
                    case "fis_send_route_selection_data":
                        // Opening the selection always starts at the first route.
                        m_route_selection_index = 0;
                        TransferRouteSelectionData();
                        break;
                    case "fis_switch_to_next_route":
                        // Stepping is clamped at both ends rather than wrapping around.
                        if (m_route_selection_index < m_routen.Count - 1)
                            m_route_selection_index++;
                        TransferRouteSelectionData();
                        break;
                    case "fis_switch_to_prev_route":
                        if (0 < m_route_selection_index)
                            m_route_selection_index--;
                        TransferRouteSelectionData();
                        break;
                    case "fis_get_linie_et42x":
                        // Position is 1-based in the sorted line index.
                        TransferLinie(Int32.Parse((string)package.Data),package.Source);
                        break;
                    case "fis_get_start_et42x":
                        string data2 = (string)package.Data;
                        string[] input2 = data2.Split('#');
                        TransferStart(Int32.Parse(input2[0]), Int32.Parse(input2[1]),package.Source);
                        break;
                    case "fis_get_dest_et42x":
                        string data3 = (string)package.Data;
                        string[] input3 = data3.Split('#');
                        TransferDest(Int32.Parse(input3[0]), Int32.Parse(input3[1]), Int32.Parse(input3[2]), package.Source);
                        break;
                    case "fis_set_route_et42x":
                        string data4 = (string)package.Data;
                        string[] input4 = data4.Split('#');
                        SetET42xRoute(Int32.Parse(input4[0]), Int32.Parse(input4[1]), Int32.Parse(input4[2]));
                        break;
                    case "fis_set_route_et42x_zugnummer":
                        string data5 = (string)package.Data;
                        string[] input5 = data5.Split('#');
                        SetET42xRoute(input5[0], input5[1]);
                        break;
                    case "fis_get_stop_et42x":
                        int arg = Int32.Parse((string)package.Data);
                        // When no station exists at the requested offset, the reply is
                        // Int32.MinValue text for negative offsets and Int32.MaxValue text
                        // otherwise. This lets the panel tell which end of the route was passed.
                        Station s = m_activeRoute.GetActiveStationPlus(arg);
                        if (s != null)
                            TransferPackage("fis_stop_et42x", s.NameIntern);
                        else
                        {
                            if (arg < 0)
                                TransferPackage("fis_stop_et42x", Int32.MinValue + "");
                            else
                                TransferPackage("fis_stop_et42x", Int32.MaxValue + "");
                        }
                        break;
                    case "fis_set_new_stop_et42x":
                        int targetpos = Int32.Parse((string)package.Data);
                        bool ret = m_activeRoute.SwitchToStation(targetpos);
                        if (ret)
                            ActiveStationReset();
                        break;
                    case "fis_start_et42x":
                        // For ET42x and Talent2 the timer does not advance the state machine until
                        // this flag is set. SetET42xRoute clears it again.
                        m_et42xFISStartSet = true;
                        break;
                    case "fis_ela_an":
                        m_elaAus = false;
                        TransferPackage("fis_elaAus_status", this.m_elaAus.ToString());
                        break;
                    case "fis_ela_aus":
                        m_elaAus = true;
                        TransferPackage("fis_elaAus_status", this.m_elaAus.ToString());
                        break;
                    case "fis_ibis_stumm":
                        // One boolean drives both the announcement mute and the display mute. Any
                        // running announcement is stopped. When muting, the passenger displays are
                        // blanked at once; when unmuting they refill on the next UpdateAnzeige.
                        m_elaAus = Boolean.Parse((string)package.Data);
                        this.m_ibis_stumm = this.m_elaAus;
                        if (m_activeRoute != null)
                            m_activeRoute.StopELA(m_si);
                        TransferPackage("fis_elaAus_status", this.m_elaAus.ToString());
                        if(this.m_ibis_stumm)
                            UpdateAnzeigeFahrgast();
                        break;
                    case "request_fis_direct_announce":
                        // The four slots are sent as one text joined with "|", for example
                        // "03|00|01|00".
                        TransferPackage("fis_direct_announce", m_directAnnounce[0] + "|" + m_directAnnounce[1] + "|" + m_directAnnounce[2] + "|" + m_directAnnounce[3]);
                        break;
                    case "request_fis_direct_announce_list":
                        StringBuilder sb = new StringBuilder();
                        foreach (Announcement a in m_directAnnounceList)                        
                            sb.Append(a.Text + "|");
                        // Removes the trailing separator; an empty list yields an empty string.
                        if (sb.Length > 0)
                            sb.Remove(sb.Length-1, 1);
                        TransferPackage("fis_direct_announce_list", sb.ToString());
                        break;
                    case "fis_start_direct_announce":
                        PlayDirectAnnounce();
                        break;
                    case "fis_direct_announce_pos_1":
                        // Slot values are used as 1-based indexes into m_directAnnounceList by
                        // PlayDirectAnnounce.
                        m_directAnnounce[0] = (string)package.Data;
                        break;
                    case "fis_direct_announce_pos_2":
                        m_directAnnounce[1] = (string)package.Data;
                        break;
                    case "fis_direct_announce_pos_3":
                        m_directAnnounce[2] = (string)package.Data;
                        break;
                    case "fis_direct_announce_pos_4":
                        m_directAnnounce[3] = (string)package.Data;
                        break;
                    case "request_fis_max_line_no":
                        // Number of "Netz / Linie" entries, the highest valid line position.
                        TransferPackage("fis_linie_no", m_et42xLinien.Count + "");
                        break;
                    case "request_fis_max_start_no":
                        try
                        {
                            string nodeLinie = (string)package.Data;
                            // Position is 1-based. A bad number or an out-of-range position throws
                            // and is swallowed, so the panel gets no reply.
                            KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, Route>>> linie3 = m_et42xLinien.ElementAt(int.Parse(nodeLinie) - 1);
                            TransferPackage("fis_start_no", linie3.Value.Count + "");
                        }
                        catch (Exception ex) { }
                        break;
                    case "request_fis_max_dest_no":
                        try
                        {
                            string dataR = (string)package.Data;
                            string[] input6 = dataR.Split('#');
                            KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, Route>>> linie6 = m_et42xLinien.ElementAt(int.Parse(input6[0]) - 1);
                            KeyValuePair<string, SortedDictionary<string, Route>> start6 = linie6.Value.ElementAt(int.Parse(input6[1]) - 1);
                            TransferPackage("fis_dest_no", start6.Value.Count + "");
                        }
                        catch (Exception ex) { }
                        
                        break;
                    case "fis_set_target_vt61x":
                        string destinationID = (string) package.Data;
                        // An unknown destination ID leaves the route unchanged and only refreshes
                        // the driver display.
                        Route targetRoute = GetRouteFromVT61xDict(destinationID);
                        if (targetRoute != null)
                        {
                            SetActiveRoute(targetRoute);
                        }
                        else
                        {
                            UpdateAnzeigeTf();
                        }
                        break;
                    case "fis_request_vt61x_data":
                        TransferVT61xData();
                        break;
                }
            }
        }

        /// <summary>
        /// Linear search over the destination entries; returns the route of the first entry whose
        /// ID matches, or null. IDs come from a counter that rises for every route, so two entries
        /// never share one.
        /// </summary>
        private Route GetRouteFromVT61xDict(string id)
        {
            foreach (KeyValuePair<string, DestinationIDAndAreaName> pair in m_vt61xZiele)
            {
                if (pair.Value.DestinationID == id)
                {
                    return (Route) pair.Value.Route;
                }
            }
            return null;
        }

        private void PlayDirectAnnounce()
        {
            // Plays slots 1 to 4 in order on a pool thread, so the bus thread returns at once
            // while the sounds play one after another.
            ThreadPool.QueueUserWorkItem(delegate(object _) { PlayDirectAnnounce(0); PlayDirectAnnounce(1); PlayDirectAnnounce(2); PlayDirectAnnounce(3); });

        }

        private void PlayDirectAnnounce(int pos)
        {
            // Example: slot "03" plays the third loaded announcement, index 2; "00" is skipped.
            if (m_directAnnounce[pos] != "00")
                m_si.PlaySoundFromFile(m_directAnnounceList[Int32.Parse(m_directAnnounce[pos])-1].File);

        }

        /// <summary>
        /// Used after a manual station change: the train counts as standing at the new station.
        /// With doors open the distance starts at 0, so leaving is detected after 10 m. With doors
        /// closed it is Int32.MinValue, so the station is not left until doors open and reset it.
        /// </summary>
        private void ActiveStationReset()
        {
            m_ausstiegOverride = null;
            m_zustand = Zustand.AM_BAHNHOF;
            if (m_tueren == TUEREN.AUF || m_tueren == TUEREN.FAHRGÄSTE_I_O)
            {
                m_gefahreneMeter = 0;
            }
            else
            {
                m_gefahreneMeter = Int32.MinValue;
            }
            UpdateAnzeige();
        }

        private void SetET42xRoute(string zugnummer, string variante)
        {
            // The start flag is cleared before the lookup, so the automatic sequence waits for a
            // new fis_start_et42x even if no route matches and the old route stays active.
            m_et42xFISStartSet = false;
            IEnumerable<Route> result = m_routen.Where(r => r.Zugnummer == zugnummer);
            Route route = result.FirstOrDefault();
            if (route == null)
                return;
            SetActiveRoute(route);
        }

        /// <summary>
        /// All three positions are 1-based and checked against the entry count of their level. A
        /// rejected position replies with an empty fis_dest_et42x and keeps the current route.
        /// </summary>
        private void SetET42xRoute(int linePos, int startPos, int destPos)
        {
            if (linePos < 0 || linePos > m_et42xLinien.Count)
            {
                TransferPackage("fis_dest_et42x", null);
                return;
            }

            // ElementAt walks the sorted dictionary from its start, so each lookup costs time
            // linear in the position.
            KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, Route>>> linie = m_et42xLinien.ElementAt(linePos - 1);
            if (startPos < 0 || startPos > linie.Value.Count)
            {
                TransferPackage("fis_dest_et42x", null);
                return;
            }
            KeyValuePair<string, SortedDictionary<string, Route>> start = linie.Value.ElementAt(startPos - 1);
            if (destPos < 0 || destPos > start.Value.Count)
            {
                TransferPackage("fis_dest_et42x", null);
                return;
            }

            KeyValuePair<string, Route> dest = start.Value.ElementAt(destPos - 1);
            m_et42xFISStartSet = false;
            SetActiveRoute(dest.Value);
        }

        private void TransferLinie(int pos, string source)
        {
            // With no routes indexed, a status text goes to the "zsg" target instead of a line
            // entry; the "#5000" suffix is part of that text.
            if (m_et42xLinien.Count < 1)
            {
                TransferPackage("NEW_STATUS_TTL", "Keine FIS Daten gespeichert#5000", "zsg");
                return;
            }

            if (pos < 0 || pos > m_et42xLinien.Count)
            {
                TransferPackage("fis_linie_et42x", null);
                return;
            }
            KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, Route>>> linie = m_et42xLinien.ElementAt(pos - 1);
            TransferPackage("fis_linie_et42x", linie.Key);
        }

        private void TransferStart(int linePos, int startPos, string source)
        {
            if (linePos < 0 || linePos > m_et42xLinien.Count)
            {
                TransferPackage("fis_start_et42x", null);
                return;
            }
            KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, Route>>> linie = m_et42xLinien.ElementAt(linePos - 1);
            if (startPos < 0 || startPos > linie.Value.Count)
            {
                TransferPackage("fis_start_et42x", null);
                return;
            }
            KeyValuePair<string, SortedDictionary<string, Route>> start = linie.Value.ElementAt(startPos - 1);
            TransferPackage("fis_start_et42x", start.Key);
        }

        private void TransferDest(int linePos, int startPos, int destPos, string source)
        {
            if (linePos < 0 || linePos > m_et42xLinien.Count)
            {
                TransferPackage("fis_dest_et42x", null);
                return;
            }
            KeyValuePair<string, SortedDictionary<string, SortedDictionary<string, Route>>> linie = m_et42xLinien.ElementAt(linePos - 1);
            if (startPos < 0 || startPos > linie.Value.Count)
            {
                TransferPackage("fis_dest_et42x", null);
                return;
            }
            KeyValuePair<string, SortedDictionary<string, Route>> start = linie.Value.ElementAt(startPos - 1);
            if (destPos < 0 || destPos > start.Value.Count)
            {
                TransferPackage("fis_dest_et42x", null);
                return;
            }

            KeyValuePair<string, Route> dest = start.Value.ElementAt(destPos - 1);
            TransferPackage("fis_dest_et42x", dest.Key);
        }

        /// <summary>
        /// Collects routes of one line and course, sorts them and sends them as
        /// "Nummer###StartIntern###Ziel###departure ticks|||" per route. The trailing "|||" is
        /// kept. Routes without a Kurs are skipped before any number is parsed.
        /// </summary>
        private void TransferLinieKursData(string linie, string kurs)
        {
            List<Route> finding = new List<Route>();
            foreach (Route route in m_routen)
            {
                if (route.Linie == linie && route.Kurs != null && int.Parse(route.Kurs) == int.Parse(kurs))
                {
                    finding.Add(route);
                }
            }

            // Sorts by first departure, latest first.
            finding.Sort(delegate(Route r1, Route r2) {
                // Routes without stations compare as equal to anything, so they keep no defined
                // place in the order.
                if (r1 == null || r2 == null || r1.Stationen == null || r2.Stationen == null || r1.Stationen.Count == 0 || r2.Stationen.Count == 0)
                    return 0;
                return r2.Stationen[0].Abfahrt.Ticks.CompareTo(r1.Stationen[0].Abfahrt.Ticks);
            });

            StringBuilder sb = new StringBuilder();
            foreach (Route route in finding)
            {
                // Stationen[0] is read here without the checks used in the sort, so every matching
                // route is expected to have at least one station.
                sb.Append(route.Nummer + "###" + route.StartIntern + "###" + route.Ziel + "###" + route.Stationen[0].Abfahrt.Ticks + "|||");
            }
            TransferPackage("fis_linie_kurs_selection_data", sb.ToString());
        }

        /// <summary>
        /// Sends the total, the 1-based current position, the route number and a shortened "Linie
        /// Start-&gt;Ziel" text for the route picked with next/previous.
        /// </summary>
        private void TransferRouteSelectionData()
        {
            Route selected = m_routen[m_route_selection_index];
            int selectedNo = m_route_selection_index + 1;
            // Pads to three digits: 7 gives "007", 42 gives "042", 123 stays "123".
            TransferPackage("fis_routes_sum", m_routen.Count > 9 ? (m_routen.Count > 99 ? "" + m_routen.Count : "0" + m_routen.Count) : "00"+m_routen.Count);
            TransferPackage("fis_routes_current", selectedNo > 9 ? (selectedNo > 99 ? "" + selectedNo : "0" + selectedNo) : "00" + selectedNo);
            TransferPackage("fis_routes_current_number", selected.Nummer);
            // Only the names and line count toward the 28-character limit; the "->" and the space
            // are not counted.
            int length = selected.Start.Length + selected.Ziel.Length + selected.Linie.Length;
            string combination = selected.Start + "->" + selected.Ziel;
            if (length > 28)
            {
                int extracharacters = length - 28;
                // Example: Start 20, Ziel 12 and Linie 2 characters give 34, so 6 extra.
                // extracharacters / 2 is already integer division, so floored is 3 and ceiled 3.
                // Start keeps 20 - 3 - 1 = 16 characters plus ".", and Ziel keeps 12 - 3 - 1 = 8
                // plus ".". With 7 extra, Start loses 4 and Ziel 3.
                int floored = (int) Math.Floor((float) (extracharacters / 2));
                int ceiled = extracharacters - floored;
                combination = ceiled == 0 ? selected.Start : selected.Start.Substring(0, selected.Start.Length - ceiled - 1).Trim() + ".";
                combination += "->";
                combination += floored == 0 ? selected.Ziel : selected.Ziel.Substring(0, selected.Ziel.Length - floored - 1).Trim() + ".";
            }

            TransferPackage("fis_routes_current_dest", selected.Linie + " " + combination);
        }

        /// <summary>
        /// Heartbeat of the state machine. It runs on a thread-pool thread every 500 ms, at the
        /// same time as the bus handler.
        /// </summary>
        private void m_timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // VT61x has no automatic sequence; its route is set only through fis_set_target_vt61x.
            if (m_activeRoute == null || m_fisType == FISType.VT61x)
                return;

            lock(SYNC)
            {
                // Applies a pending door-release change once it is more than two seconds old, then
                // marks nothing as pending.
                if (m_tuerfreigabeUpdate != DateTime.MaxValue)
                {
                    DateTime now = DateTime.Now;
                    var span = new TimeSpan(now.Ticks - m_tuerfreigabeUpdate.Ticks);

                    if (span.TotalSeconds > 2)
                    {
                        m_tuerfreigabeUpdate = DateTime.MaxValue;
                        UpdateTuerFreigabe();
                    }
                }
            }
                

            //FIS Toggle
            m_toggleCounter++;
            // The display toggle runs before the ET42x start check, so the alternating text keeps
            // changing even before the automatic sequence is started.
            if (m_toggleCounter >= m_toogleThreshold)
            {
                m_toggleCounter = 0;
                m_toggle = !m_toggle;
                UpdateAnzeigeET42x();
            }
            // ET42x and Talent2 wait for fis_start_et42x before doing any state progression.
            if (m_fisType == FISType.ET42x || m_fisType == FISType.Talent2)
            {
                if (m_et42xFISStartSet == false)
                {
                    return;
                }
            }
            // With noTransfer true this only refreshes fis_current_delay each tick; exit text and
            // arrival times are sent only from UpdateAnzeige.
            TransferArrivalTime(true);
            switch (m_zustand)
            {
                case Zustand.AM_BAHNHOF:
                    // Leaving the station after more than 10 m makes the next station the target,
                    // and the display switches to destination mode.
                    if (m_gefahreneMeter > (10))
                    {
                        m_zustand = Zustand.UNTERWEGS_ZIELANZEIGE;
                        m_activeRoute.SwitchToNextStation();
                        UpdateAnzeige();
                    }
                    break;
                case Zustand.UNTERWEGS_ZIELANZEIGE:
                case Zustand.UNTERWEGS_NAECHSTESTATION:
                    // Position-based path: without the m_zusi3 source, for a station without a
                    // distance but with a Position, the announcement fires only when the rounded
                    // value of m_zusi2KM equals that Position. Otherwise break leaves the state
                    // switch without trying the distance rules below.
                    if (!m_zusi3 && this.m_activeRoute.ActiveStation.Entfernung <= 0 && m_ansageTyp == AnsageTyp.VOR_ANKUNFT)
                    {
                        if (this.m_activeRoute.ActiveStation.Position != null)
                        {
                            if (Math.Round(m_zusi2KM, 1) != (float)this.m_activeRoute.ActiveStation.Position)
                                break;
                            AnnounceNextStop();
                            m_zustand = Zustand.ANSAGE_ABGESPIELT;
                            UpdateAnzeige();
                            return;
                        }
                    }
                    switch (m_ansageTyp)
                    {
                        case AnsageTyp.VOR_ANKUNFT:
                            // VOR_ANKUNFT: a station without a distance is announced once the
                            // train is more than ANNOUNCEMENT_AFTER_STATION metres out. Otherwise
                            // it is announced when the distance comes within
                            // ANNOUNCEMENT_BEFORE_STATION of it. Example: Entfernung 2000 with 900
                            // before announces past 1100 m.
                            if (m_activeRoute.ActiveStation.Entfernung <= 0)
                            {
                                if (m_gefahreneMeter > ANNOUNCEMENT_AFTER_STATION)
                                {
                                    AnnounceNextStop();
                                    m_zustand = Zustand.ANSAGE_ABGESPIELT;
                                    UpdateAnzeige();
                                }
                            }
                            else if (m_gefahreneMeter > m_activeRoute.ActiveStation.Entfernung - ANNOUNCEMENT_BEFORE_STATION)
                            {
                                AnnounceNextStop();
                                m_zustand = Zustand.ANSAGE_ABGESPIELT;
                                UpdateAnzeige();
                            }
                            break;
                        // NACH_ABFAHRT announces shortly after departure, 65 m by default,
                        // whatever the station distance. Any other AnsageTyp, such as the
                        // constructor default NORMAL, matches neither case, so no automatic
                        // announcement happens.
                        case AnsageTyp.NACH_ABFAHRT:
                            if (m_gefahreneMeter > ANNOUNCEMENT_AFTER_STATION)
                            {
                                AnnounceNextStop();
                                m_zustand = Zustand.ANSAGE_ABGESPIELT;
                                UpdateAnzeige();
                            }
                            break;
                    }

                    break;
                case Zustand.ANSAGE_ABGESPIELT:
                    // A station without a distance is never passed automatically; only open doors
                    // or a manual switch move on from it.
                    if (m_activeRoute.ActiveStation.Entfernung <= 0)
                        return;
                    // Passing Entfernung plus HALF_MAX_STATION_LENGTH without doors opening counts
                    // as running through the station. Example: 2000 + 250 means advance past 2250
                    // m. The distance then restarts at HALF_MAX_STATION_LENGTH instead of 0 for
                    // the next station.
                    if (m_gefahreneMeter > (m_activeRoute.ActiveStation.Entfernung + HALF_MAX_STATION_LENGTH))
                    {
                        m_ausstiegOverride = null;
                        m_activeRoute.SwitchToNextStation();
                        m_gefahreneMeter = HALF_MAX_STATION_LENGTH;
                        m_zustand = Zustand.UNTERWEGS_NAECHSTESTATION;
                        UpdateAnzeige();
                    }
                    break;
            }
        }
        /// <summary>
        /// Driver display first, then passenger displays; both read the same state, so calling only
        /// one leaves the other stale.
        /// </summary>
        private void UpdateAnzeige()
        {
            UpdateAnzeigeTf();
            UpdateAnzeigeFahrgast();
        }
        private void UpdateAnzeigeFahrgast()
        {
            // No route or a muted IBIS blanks every passenger field and skips all route lookups
            // below, which would otherwise need an active route.
            if (m_activeRoute == null || this.m_ibis_stumm) //Ela Ausgeschalten
            {
                TransferPackage("fis_line", "");
                TransferPackage("fis_line_static","");
                TransferPackage("fis_line_and_trainnumber", "");
                TransferPackage("fis_centered_text", "");
                TransferPackage("center_text_42x", "");
                TransferPackage("fis_centered_text_425.2", "");
                TransferPackage("fis_centered_text2", "");
                TransferPackage("fis_alt_centered_text", "");
                TransferPackage("fis_upper_line", "");
                TransferPackage("fis_exit_text", "");
                TransferPackage("fis_next_stop_details", "");
                TransferPackage("fis_ibis_text","");
                return;

            }
            // Delay in minutes, filled by TransferArrivalTime in most states. It feeds the
            // next-stop details and the later station entries.
            int arrivalDelay = 0;

            // LinieAufAnzeige overrides Linie for display whenever it is not empty.
            TransferPackage("fis_line_static", string.IsNullOrEmpty(m_activeRoute.LinieAufAnzeige) ? m_activeRoute.Linie : m_activeRoute.LinieAufAnzeige);

            switch (m_zustand)
            {
                case Zustand.AM_BAHNHOF:
                    // Entering AM_BAHNHOF rearms the first-time flag so the next ET42x toggle
                    // after departure starts with the next-station label.
                    m_stationTextFirstTime = true;
                    TransferPackage("fis_line", string.IsNullOrEmpty(m_activeRoute.LinieAufAnzeige) ? m_activeRoute.Linie : m_activeRoute.LinieAufAnzeige);
                    TransferPackage("fis_centered_text", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);
                    TransferPackage("fis_centered_text_42x", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);
                    TransferPackage("fis_centered_text_425.2", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);

                    // The IBIS text is blank while doors are closing or closed and shows line and
                    // destination only while they are released or open.
                    if (this.m_tueren == TUEREN.SCHLIESSEN || this.m_tueren == TUEREN.ZU || this.m_tueren == TUEREN.ZU_ABFAHRT)
                    {
                        TransferPackage("fis_ibis_text", "");
                    } else
                    {
                        TransferPackage("fis_ibis_text", m_activeRoute.LinieAufAnzeige + " " + (string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel));
                    }

                    // At the last station the upper line says the train ends; otherwise it names
                    // the current station after "Zug nach".
                    if(m_activeRoute.IsTerminus)
                    {
                        TransferPackage("fis_upper_line", "Endstation");
                        TransferPackage("fis_centered_text2", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);
                    }
                    else
                    {
                        TransferPackage("fis_upper_line", "Zug nach");
                        TransferPackage("fis_centered_text2", m_activeRoute.ActiveStation.Name);
                    }

                    TransferPackage("fis_alt_centered_text", m_vtime.ToShortDateString() + " " + m_vtime.ToShortTimeString());
                    
                    if (m_activeRoute.IsTerminus)
                    {
                        TransferPackage("fis_exit_text", "Der Zug endet hier. Bitte aussteigen!");
                    }
                    else
                    {
                        // Year 1 is the default DateTime and means no departure time is set. Only
                        // hour and minute are compared. Example: departure 10:05 at 10:02 gives
                        // "Weiterfahrt in 3 Minuten" when a previous station exists, "Abfahrt in 3
                        // Minuten" otherwise. At 10:07 the text becomes "Aktuelle Verspätung: 2
                        // Minuten".
                        if (m_activeRoute.ActiveStation.Abfahrt.Year != 1)
                        {
                            DateTime d1 = new DateTime() + new TimeSpan(m_activeRoute.ActiveStation.Abfahrt.Hour, m_activeRoute.ActiveStation.Abfahrt.Minute, 00);
                            DateTime d2 = new DateTime() + new TimeSpan(m_vtime.Hour, m_vtime.Minute, 00);
                            TimeSpan timespan1 = new TimeSpan(d1.Ticks - d2.Ticks);
                            string textArrivalTrain = "Abfahrt";
                            if (m_activeRoute.ActiveStationMinus1 != null)
                                textArrivalTrain = "Weiterfahrt";
                            if (timespan1.TotalSeconds < 0)
                                textArrivalTrain = "Aktuelle Verspätung: " + ((-1) * ((int)timespan1.TotalMinutes)) + " Minuten";
                            else if (timespan1.TotalSeconds == 0)
                                textArrivalTrain += " in Kürze";
                            else
                                textArrivalTrain += " in " + timespan1.TotalMinutes + (timespan1.TotalMinutes == 1 ? " Minute" : " Minuten");
                            TransferPackage("fis_exit_text", textArrivalTrain);
                        }
                        else
                            TransferPackage("fis_exit_text", "");
                    }
                    // Sends the planned departure as raw ticks, or an empty value at the terminus
                    // or without a time.
                    if (m_activeRoute.IsTerminus || m_activeRoute.ActiveStation.Abfahrt.Year == 1)
                        TransferPackage("fis_next_stop_time", "");
                    else
                        TransferPackage("fis_next_stop_time",  m_activeRoute.ActiveStation.Abfahrt.Ticks + "");
                    TransferPackage("fis_next_stop_time_current", "");
                    arrivalDelay = TransferArrivalTime(true);

                    break;
                case Zustand.UNTERWEGS_ZIELANZEIGE:
                    TransferPackage("fis_line", string.IsNullOrEmpty(m_activeRoute.LinieAufAnzeige) ? m_activeRoute.Linie : m_activeRoute.LinieAufAnzeige);
                    TransferPackage("fis_centered_text", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);
                    TransferPackage("fis_centered_text_42x", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);
                    TransferPackage("fis_centered_text_425.2", string.IsNullOrEmpty(m_activeRoute.Ziel) ? "" : m_activeRoute.Ziel);
                    TransferPackage("fis_alt_centered_text", m_vtime.ToShortDateString() + " " + m_vtime.ToShortTimeString());
                    // NaechsteStationText from the route overrides the default "Nächste Station:"
                    // label when set.
                    TransferPackage("fis_upper_line", string.IsNullOrEmpty(m_activeRoute.NaechsteStationText) ? "Nächste Station:" : m_activeRoute.NaechsteStationText);
                    TransferPackage("fis_centered_text2", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    arrivalDelay = TransferArrivalTime(false);
                    TransferPackage("fis_ibis_text", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    break;
                case Zustand.UNTERWEGS_NAECHSTESTATION:
                    TransferPackage("fis_line", "");
                    TransferPackage("fis_alt_centered_text", "Nächste Station:");
                    TransferPackage("fis_centered_text", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    TransferPackage("fis_centered_text2", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    string txtb = "";
                    // An override wins over the station's planned side; with neither, txtb stays
                    // empty and that sentence is left out of the scrolling text.
                    if (m_ausstiegOverride != null)
                    {
                        switch (m_ausstiegOverride)
                        {
                            case Ausstiegsseite.Links:
                                txtb = "Ausstieg links";
                                break;
                            case Ausstiegsseite.Rechts:
                                txtb = "Ausstieg rechts";
                                break;
                            case Ausstiegsseite.Beide:
                                txtb = "Ausstieg links und rechts";
                                break;

                        }
                        
                    }
                    else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Beide)
                        txtb = "Ausstieg links und rechts";
                    else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Links)
                        txtb = "Ausstieg links";
                    else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Rechts)
                        txtb = "Ausstieg rechts";
                    // One running sentence for the 425.2 display: next station, optional exit side
                    // and destination, ended by the "|$ONE_LINE$" marker.
                    TransferPackage("fis_centered_text_425.2", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : "Nächste Station: " + m_activeRoute.ActiveStation.Name + ". " + (string.IsNullOrEmpty(txtb) ? "" : txtb + ". ") + "Der Zielbahnhof dieses Fahrzeuges ist " + m_activeRoute.Ziel + ".|$ONE_LINE$");
                    TransferPackage("fis_upper_line", string.IsNullOrEmpty(m_activeRoute.NaechsteStationText) ? "Nächste Station:" : m_activeRoute.NaechsteStationText);

                    arrivalDelay = TransferArrivalTime(false);
                    TransferPackage("fis_ibis_text", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    break;
                case Zustand.ANSAGE_ABGESPIELT:
                    TransferPackage("fis_line", "");
                    TransferPackage("fis_alt_centered_text", "Nächste Station:");
                    TransferPackage("fis_centered_text", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    TransferPackage("fis_centered_text2", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    TransferPackage("fis_ibis_text", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    TransferPackage("fis_upper_line", string.IsNullOrEmpty(m_activeRoute.NaechsteStationText) ? "Nächste Station:" : m_activeRoute.NaechsteStationText);
                    string txt = "";
                    if (m_ausstiegOverride != null)
                    {
                        switch (m_ausstiegOverride)
                        {
                            case Ausstiegsseite.Links:
                                TransferPackage("fis_exit_text", "Ausstieg in Fahrtrichtung links");
                                txt = "Ausstieg links";
                                break;
                            case Ausstiegsseite.Rechts:
                                TransferPackage("fis_exit_text", "Ausstieg in Fahrtrichtung rechts");
                                txt = "Ausstieg rechts";
                                break;
                            case Ausstiegsseite.Beide:
                                TransferPackage("fis_exit_text", "Ausstieg in Fahrtrichtung links und rechts");
                                txt = "Ausstieg links und rechts";
                                break;
                            // Reached only when the override is Keine; the exit line then shows
                            // the arrival estimate instead of a side.
                            default:
                                arrivalDelay = TransferArrivalTime(false);
                                break;

                        }
                        
                    }
                    else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Beide)
                    {
                        TransferPackage("fis_exit_text", "Ausstieg in Fahrtrichtung links und rechts");
                        txt = "Ausstieg links und rechts";
                    }
                    else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Links)
                    {
                        TransferPackage("fis_exit_text", "Ausstieg in Fahrtrichtung links");
                        txt = "Ausstieg links";
                    }
                    else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Rechts)
                    {
                        TransferPackage("fis_exit_text", "Ausstieg in Fahrtrichtung rechts");
                        txt = "Ausstieg rechts";
                    }
                    else
                    {
                        arrivalDelay = TransferArrivalTime(false);
                    }
                    TransferPackage("fis_centered_text_425.2", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : "Nächste Station: " + m_activeRoute.ActiveStation.Name +". "+ (string.IsNullOrEmpty(txt) ? "" : txt + ". ") + "Der Zielbahnhof dieses Fahrzeuges ist " + m_activeRoute.Ziel + ".|$ONE_LINE$");
                    break;
            }

            // Combined line and train number, for example "S1 12345"; without a Zugnummer only the
            // line is sent.
            string trainnumber = string.IsNullOrEmpty(m_activeRoute.LinieAufAnzeige) ? m_activeRoute.Linie : m_activeRoute.LinieAufAnzeige;
            if (!string.IsNullOrEmpty(m_activeRoute.Zugnummer))
                trainnumber += " " + m_activeRoute.Zugnummer;
            TransferPackage("fis_line_and_trainnumber", trainnumber);

            TransferPackage("fis_next_stop_details", m_activeRoute.GetNextStopDetails(arrivalDelay));

            int dummy = 0;
            // Offsets 0 to 3 and Int32.MaxValue are fetched through the overload with the final
            // true argument. The delay is passed only for offsets 2 and 3. The result for
            // Int32.MaxValue is sent as the destination entry.
            Station schnittstelle1 = m_activeRoute.GetActiveStationPlus(0,0,ref dummy,true);
            Station schnittstelle2 = m_activeRoute.GetActiveStationPlus(1, 0, ref dummy, true);
            Station schnittstelle3 = m_activeRoute.GetActiveStationPlus(2, arrivalDelay, ref dummy, true);
            Station schnittstelle4 = m_activeRoute.GetActiveStationPlus(3, arrivalDelay, ref dummy, true);
            Station schnittstelle5 = m_activeRoute.GetActiveStationPlus(Int32.MaxValue, 0, ref dummy, true);

            // The active station is sent with "###0" as its minute field when it has connections,
            // so all entries with connections share one "name###minutes###data" layout.
            if (m_activeRoute.ActiveStation == null)
            {
                TransferPackage("fis_station_mfd", "");
            }
            else if (m_activeRoute.ActiveStation.Anschluesse != null)
            {
                string anschluesse = EBuLaTools.Utils.SerializeToString(m_activeRoute.ActiveStation.Anschluesse);
                TransferPackage("fis_station_mfd", m_activeRoute.ActiveStation.Name + "###0" + "###" + anschluesse);
            }
            else
                TransferPackage("fis_station_mfd", m_activeRoute.ActiveStation.Name);
            // Entries equal by NameIntern to the final entry are blanked so the destination does
            // not appear twice in the list.
            if (schnittstelle2 == null || (schnittstelle2.NameIntern == schnittstelle5.NameIntern))
                TransferPackage("fis_station_mfd_plus_1", "");
            else
            {
                // Minutes from the offset-0 departure to this station's arrival, truncated: 7.5
                // minutes becomes 7.
                TimeSpan d1 = schnittstelle2.Ankunft - schnittstelle1.Abfahrt;
                if (schnittstelle2.Anschluesse != null)
                {
                    string anschluesse = EBuLaTools.Utils.SerializeToString(schnittstelle2.Anschluesse);
                    TransferPackage("fis_station_mfd_plus_1", schnittstelle2.Name + "###" + ((int)d1.TotalMinutes) + "###" + anschluesse);
                }
                else
                    TransferPackage("fis_station_mfd_plus_1", schnittstelle2.Name + "###" + ((int)d1.TotalMinutes));
            }

            if (schnittstelle3 == null || (schnittstelle3.NameIntern == schnittstelle5.NameIntern))
                TransferPackage("fis_station_mfd_plus_2", "");
            else
            {
                TimeSpan d1 = schnittstelle3.Ankunft - schnittstelle1.Abfahrt;
                TransferPackage("fis_station_mfd_plus_2", schnittstelle3.Name + "###" + ((int)d1.TotalMinutes));
            }

            if (schnittstelle4 == null || (schnittstelle4.NameIntern == schnittstelle5.NameIntern))
                TransferPackage("fis_station_mfd_plus_3", "");
            else
            {
                TimeSpan d1 = schnittstelle4.Ankunft - schnittstelle1.Abfahrt;
                TransferPackage("fis_station_mfd_plus_3", schnittstelle4.Name + "###" + ((int)d1.TotalMinutes));
            }
            // Only the destination entry is sent without comparing it to the others.
            if (schnittstelle5 == null)
                TransferPackage("fis_station_mfd_dest", "");
            else
            {
                TimeSpan d1 = schnittstelle5.Ankunft - schnittstelle1.Abfahrt;
                TransferPackage("fis_station_mfd_dest", schnittstelle5.Name + "###" + ((int)d1.TotalMinutes));
            }
        }

        /// <summary>
        /// Fills only fis_centered_text_42x, and only between departure and arrival. When m_toggle
        /// is true it shows a label, otherwise the station name. In the other states the last sent
        /// text stays.
        /// </summary>
        private void UpdateAnzeigeET42x()
        {
            switch (m_zustand)
            {
                case Zustand.UNTERWEGS_NAECHSTESTATION:
                case Zustand.ANSAGE_ABGESPIELT:
                    if (m_toggle)
                    {
                        string ret = "";
                        // First label after each arrival is the next-station text. Later labels
                        // show the exit side, falling back to the next-station text when no side
                        // is known.
                        if (m_stationTextFirstTime)
                        {
                            m_stationTextFirstTime = false;
                            if (string.IsNullOrEmpty(m_activeRoute.NaechsteStationText))
                            {
                                ret = "Nächste Station:";
                            }
                            else
                            {
                                ret = m_activeRoute.NaechsteStationText;
                            }
                        }
                        else
                        {
                            // Override first, then the station's planned side, matching the
                            // priority used in UpdateAnzeigeFahrgast.
                            if (m_ausstiegOverride != null)
                            {
                                switch (m_ausstiegOverride)
                                {
                                    case Ausstiegsseite.Links:
                                        ret = "Ausstieg links";
                                        break;
                                    case Ausstiegsseite.Rechts:
                                        ret = "Ausstieg rechts";
                                        break;
                                    case Ausstiegsseite.Beide:
                                        ret = "Ausstieg links und rechts";
                                        break;

                                }
                            }
                            else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Beide)
                            {
                                ret = "Ausstieg links und rechts";
                            }
                            else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Links)
                            {
                                ret = "Ausstieg links";
                            }
                            else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Rechts)
                            {
                                ret = "Ausstieg rechts";
                            }
                            else
                            {
                                if(string.IsNullOrEmpty(m_activeRoute.NaechsteStationText))
                                {
                                    ret = "Nächste Station:";
                                }
                                else
                                {
                                    ret = m_activeRoute.NaechsteStationText;
                                }
                            }
                        }
                        TransferPackage("fis_centered_text_42x", ret);
                    }
                    else
                    {
                        // The other half of the toggle shows the active station's name.
                        TransferPackage("fis_centered_text_42x", string.IsNullOrEmpty(m_activeRoute.ActiveStation.Name) ? "" : m_activeRoute.ActiveStation.Name);
                    }
                    break;
            }
        }

        /// <summary>
        /// Estimates arrival time and delay at the next timed stop and returns the delay in whole
        /// minutes. With noTransfer true, only fis_current_delay is sent. Otherwise exit text,
        /// planned and expected arrival times are sent too.
        /// </summary>
        private int TransferArrivalTime(bool noTransfer)
        {
            Station previous = null;
            Station next = m_activeRoute.ActiveStation;
            int entfernung = 0;
            // Finds the active station by reference. Then it walks back to the last station with a
            // departure time, summing the Entfernung of untimed stations skipped on the way.
            for (int i = 0; i < m_activeRoute.Stationen.Count; i++)
            {
                if (m_activeRoute.Stationen[i] == m_activeRoute.ActiveStation)
                {
                    for (int previousPos = i - 1; previousPos >= 0; previousPos--)
                    {
                        Station st = m_activeRoute.Stationen[previousPos];
                        if (st.Abfahrt.Year != 1)
                        {
                            previous = st;
                            break;
                        }
                        else
                        {
                            entfernung = entfernung + st.Entfernung;
                        }
                    }
                    // If the active station has no arrival time, the first later station with a
                    // departure time becomes the target.
                    if (next.Ankunft.Year == 1)
                    {
                        for (int nextPos = i + 1; nextPos < m_activeRoute.Stationen.Count; nextPos++)
                        {
                            Station st = m_activeRoute.Stationen[nextPos];
                            if (st.Abfahrt.Year != 1)
                            {
                                next = st;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
            long arrivalTimestamp = 0;
            DateTime arrivalTime = DateTime.MinValue;
            TimeSpan arrivalDelay = TimeSpan.Zero;
            // At a station the delay is the virtual time minus today's planned departure. Example:
            // departure 10:05:00 at 10:07:30 gives +2.5 minutes. A distance below -1000, the
            // unknown marker, sends long.MinValue instead.
            if (m_zustand == Zustand.AM_BAHNHOF)
            {
                DateTime stationDepartureChanged = new DateTime(m_vtime.Year, m_vtime.Month, m_vtime.Day,
                           m_activeRoute.ActiveStation.Abfahrt.Hour, m_activeRoute.ActiveStation.Abfahrt.Minute,
                           m_activeRoute.ActiveStation.Abfahrt.Second);
                arrivalDelay = new TimeSpan(m_vtime.Ticks - stationDepartureChanged.Ticks);
                if (m_gefahreneMeter < -1000)
                    TransferPackage("fis_current_delay", long.MinValue + "");
                else
                    TransferPackage("fis_current_delay", arrivalDelay.Ticks + "");
            }
            else
            {
                int dummy = 0;
                int arrivalDistance = m_activeRoute.ActiveStation.Entfernung;
                Station checkStation = m_activeRoute.ActiveStation;
                // A station with no arrival ticks is replaced by the result of
                // GetActiveStationPlus, and that station's Entfernung is added to the distance to
                // cover.
                if (checkStation.Ankunft.Ticks == 0)
                {
                    checkStation = m_activeRoute.GetActiveStationPlus(0,0,ref dummy,true);
                    arrivalDistance = arrivalDistance + checkStation.Entfernung;
                }
                // Linear interpolation between the previous timed departure and the next timed
                // arrival. Example: 10:00 to 10:10 is 10 minutes, and 500 m of 2000 m done is 25
                // %. That leaves 7.5 minutes, shown as "Ankunft vsl. in 8 Minuten" after Ceiling,
                // with an expected time of virtual time plus 7.5 minutes.
                if (next.Ankunft.Year != 1 && previous != null && previous.Abfahrt.Year != 1 && m_gefahreneMeter >= 0)
                {
                    DateTime nextArrivalTime = new DateTime() + new TimeSpan(next.Ankunft.Hour, next.Ankunft.Minute, 00);
                    DateTime previousDepartureTime = new DateTime() + new TimeSpan(previous.Abfahrt.Hour, previous.Abfahrt.Minute, 00);
                    TimeSpan d1 = new TimeSpan(nextArrivalTime.Ticks - previousDepartureTime.Ticks);
                    float percent = (m_gefahreneMeter + entfernung) / (arrivalDistance + entfernung);
                    TimeSpan d2 = new TimeSpan((d1.Ticks) - (long)(d1.Ticks * percent));
                    double arrivalTimeText = Math.Ceiling(d2.TotalMinutes);
                    if (!noTransfer)
                        TransferPackage("fis_exit_text", "Ankunft vsl. in " + arrivalTimeText + (arrivalTimeText == 1 ? " Minute" : " Minuten"));
                    arrivalTimestamp = m_vtime.Ticks + d2.Ticks;
                }
                else
                {
                    // Without usable times or distance the exit text is cleared and
                    // arrivalTimestamp stays 0.
                    if (!noTransfer)
                        TransferPackage("fis_exit_text", "");
                }
                arrivalTime = new DateTime(arrivalTimestamp);

                // The estimated time of day is moved onto the date of the planned arrival so the
                // two can be subtracted. Example: planned 10:10, estimated 10:12 gives +2 minutes.
                DateTime arrivalTimeChanged = new DateTime(checkStation.Ankunft.Year, checkStation.Ankunft.Month,
                    checkStation.Ankunft.Day, arrivalTime.Hour, arrivalTime.Minute, arrivalTime.Second);

                arrivalDelay = new TimeSpan(arrivalTimeChanged.Ticks - checkStation.Ankunft.Ticks);
                if (m_gefahreneMeter < -1000)
                    TransferPackage("fis_current_delay", long.MinValue + "");
                else
                    TransferPackage("fis_current_delay", arrivalDelay.Ticks + "");
            }
            if (!noTransfer)
            {
                if (next.Ankunft.Year == 1)
                {
                    TransferPackage("fis_next_stop_time", "");
                }
                else
                {
                    TransferPackage("fis_next_stop_time", next.Ankunft.Ticks + "");
                }

                // An expected arrival is sent only when at least one minute late; otherwise the
                // field is cleared.
                if (arrivalDelay.TotalMinutes >= 1)
                {
                    TransferPackage("fis_next_stop_time_current", m_activeRoute.ActiveStation.Ankunft.AddMinutes(arrivalDelay.TotalMinutes).Ticks + "");
                }
                else
                {
                    TransferPackage("fis_next_stop_time_current", "");
                }

            }
           // The cast truncates toward zero: 2.9 minutes returns 2, and -0.5 returns 0.
           return (int) arrivalDelay.TotalMinutes;
        }

        /// <summary>
        /// Builds the driver-side texts: start, destination, the surrounding stations with
        /// exit-side marks, course, line and the ET42x summary. With no route every field is
        /// cleared.
        /// </summary>
        private void UpdateAnzeigeTf()
        {
            if (m_activeRoute == null)
            {
                TransferPackage("fis_start", "");
                TransferPackage("fis_destination", "");
                TransferPackage("fis_station", "");
                TransferPackage("fis_centered_text_42x", "");
                TransferPackage("fis_station_et42x", "");
                TransferPackage("fis_station_plus_2", "");
                TransferPackage("fis_station_plus_3", "");
                TransferPackage("fis_station_minus_1", "");
                TransferPackage("fis_kurs", "");
                TransferPackage("fis_linie_ibis", "");
                TransferPackage("fis_et42x", "");
                TransferPackage("fis_vt612_id", "");
                TransferPackage("fis_et42x_zugnr_variante", "");
                return;
            }

            TransferPackage("fis_start", m_activeRoute.Start);
            TransferPackage("fis_destination", m_activeRoute.Ziel);
            // Every route indexed in LoadFiles has its Ziel as a key here, since the first route
            // with each destination was stored.
            TransferPackage("fis_vt612_id", m_vt61xZiele[m_activeRoute.Ziel].DestinationID);

            // Marks the planned exit side after the name, then wraps it with arrows for the
            // override. Example: "Mitte" planned left with override right becomes "Mitte li >>",
            // and with override both it becomes "<< Mitte li >>".
            string activeStation = m_activeRoute.ActiveStation.NameIntern;
            if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Links)
                activeStation += " li";
            else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Rechts)
                activeStation += " re";
            else if (m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Beide)
                activeStation += " li+re";
            if (m_ausstiegOverride != null)
            {
                if (m_ausstiegOverride == Ausstiegsseite.Links)
                {
                    activeStation = "<< " + activeStation;
                } else if (m_ausstiegOverride == Ausstiegsseite.Rechts)
                {
                    activeStation += " >>";
                } else if (m_ausstiegOverride == Ausstiegsseite.Beide)
                {
                    activeStation = "<< " + activeStation + " >>";
                }
            }

            // For ET42x and Talent2, a station without a planned side raises a prompt to choose
            // one while under way; otherwise the prompt is removed.
            if (m_fisType == FISType.ET42x || m_fisType == FISType.Talent2)
            {
                if (m_zustand != Zustand.AM_BAHNHOF && m_ausstiegOverride == null && m_activeRoute.ActiveStation.Ausstieg == Ausstiegsseite.Keine)
                {
                    TransferPackage("NEW_STATUS", "Ansage Ausstiegseite\nwählen", "zsg");
                    TransferPackage("fis_request_exit_selection", null);
                }
                else
                {
                    TransferPackage("REMOVE_STATUS", "Ansage Ausstiegseite\nwählen", "zsg");
                    TransferPackage("fis_disable_exit_selection", null);
                }
            }
            // Lights the matching exit buttons; both are sent for Beide. Nothing is sent to switch
            // them off here.
            if (m_ausstiegOverride != null && m_ausstiegOverride == Ausstiegsseite.Links)
            {
                TransferPackage("fis_exit_selection_left", null);
            }
            else if (m_ausstiegOverride != null && m_ausstiegOverride == Ausstiegsseite.Rechts)
            {
                TransferPackage("fis_exit_selection_right", null);
            }
            else if (m_ausstiegOverride != null && m_ausstiegOverride == Ausstiegsseite.Beide)
            {
                TransferPackage("fis_exit_selection_left", null);
                TransferPackage("fis_exit_selection_right", null);
            }
            
            TransferPackage("fis_station", activeStation);
            TransferPackage("fis_station_et42x", m_activeRoute.ActiveStation.NameIntern);
            // After the last station the following entries show "Endstation".
            if (m_activeRoute.ActiveStationPlus1 != null)
            {
                string activeStationPlus1 = m_activeRoute.ActiveStationPlus1.NameIntern;
                if (m_activeRoute.ActiveStationPlus1.Ausstieg == Ausstiegsseite.Links)
                    activeStationPlus1 += " li";
                else if (m_activeRoute.ActiveStationPlus1.Ausstieg == Ausstiegsseite.Rechts)
                    activeStationPlus1 += " re";
                else if (m_activeRoute.ActiveStationPlus1.Ausstieg == Ausstiegsseite.Beide)
                    activeStationPlus1 += " li+re";
                TransferPackage("fis_station_plus_1", activeStationPlus1);
            }
            else
                TransferPackage("fis_station_plus_1", "Endstation");
            TransferPackage("fis_station_plus_2", m_activeRoute.ActiveStationPlus2 == null ? "Endstation" : m_activeRoute.ActiveStationPlus2.NameIntern);
            TransferPackage("fis_station_plus_3", m_activeRoute.ActiveStationPlus3 == null ? "Endstation" : m_activeRoute.ActiveStationPlus3.NameIntern);
            TransferPackage("fis_station_minus_1", m_activeRoute.ActiveStationMinus1 == null ? "" : m_activeRoute.ActiveStationMinus1.NameIntern);
            TransferPackage("fis_kurs", m_activeRoute.Kurs);
            TransferPackage("fis_linie_ibis", m_activeRoute.Linie);
            TransferPackage("fis_et42x", m_activeRoute.Linie + " / " + m_activeRoute.Ziel + " / " + m_activeRoute.ActiveStation.NameIntern);
            // Train number with the fixed suffix " 1"; empty without a Zugnummer.
            TransferPackage("fis_et42x_zugnr_variante", string.IsNullOrEmpty(m_activeRoute.Zugnummer) ? "" : m_activeRoute.Zugnummer + " 1");
        }

        /// <summary>
        /// Activates a route from its first station, standing at the station. m_gefahreneMeter is
        /// not touched here.
        /// </summary>
        public void SetActiveRoute(Route route)
        {
            m_activeRoute = route;
            m_activeRoute.ResetActiveStation();
            m_zustand = Zustand.AM_BAHNHOF;

            // For ET42x and Talent2 the completion messages and display refresh come three seconds
            // later from a pool thread. The caller returns at once, and the refresh reads whatever
            // state exists then.
            if (m_fisType == FISType.ET42x || m_fisType == FISType.Talent2)
            {
                TransferPackage("NEW_STATUS_TTL", "Datenübertragung FIS\nbitte warten#3000", "zsg");
                ThreadPool.QueueUserWorkItem(delegate(object _) { 
                    Thread.Sleep(3000); 
                    UpdateAnzeige();
                    TransferPackage("fis_route_setup_completed", null);
                    TransferPackage("fis_valid_route_set", null);
                    UpdateAnzeige(); 
                });
            } else
            {
                // Other types finish synchronously before returning.
                TransferPackage("fis_route_setup_completed", null);
                TransferPackage("fis_valid_route_set", null);
                UpdateAnzeige();
            }
        }

        /// <summary>
        /// Numbers of all loaded routes in load order.
        /// </summary>
        public List<string> GetRoutennummern()
        {
            IEnumerable<string> nummern = m_routen.Select(route => route.Nummer);
            return nummern.ToList();
        }

        /// <summary>
        /// Returns a new list, so callers can change it without affecting m_routen; the Route
        /// objects themselves are shared.
        /// </summary>
        public List<Route> GetRouten()
        {
            IEnumerable<Route> routen = m_routen.Select(route => route);
            return routen.ToList();
        }

        /// <summary>
        /// First route matching both network and line, or null.
        /// </summary>
        public Route GetRoute(string netz,string linie)
        {
            IEnumerable<Route> routen = m_routen.Where(route => route.Netz == netz && route.Linie == linie);
            return routen.FirstOrDefault();
        }
        public Route GetRoute(string nummer)
        {
            IEnumerable<Route> routen = m_routen.Where(route => route.Nummer == nummer);
            return routen.FirstOrDefault();
        }

        /// <summary>
        /// Collects routes from two sources: the configured path or a registry value with an
        /// "Ansagen" folder, and a second registry location with an "Announcements" folder. Each
        /// source has its own try block, so a failure in one still loads the other. Then the
        /// destination and line indexes and the merge links are built.
        /// </summary>
        private void LoadFiles()
        {
            string directoryName = "";
            m_routen = new List<Route>();
            m_directAnnounceList = new List<Announcement>();

            // Shared counter across both sources, so network numbers keep rising instead of
            // restarting for the second source.
            int i = 1;
            //Neue Implementation:
            //Das Verzeichnis MUSS eine FIS-Datei enthalten, ansonsten wird es nicht eingelesen
            try
            {
                if(m_conf.Path != "")
                {
                    directoryName = m_conf.Path;
                    // A single trailing backslash is removed so adding the separator does not
                    // double it.
                    char c = directoryName[directoryName.Length-1];
                    if (c.ToString() == "\\")
                    {
                        directoryName = directoryName.Substring(0, directoryName.Length - 1);
                    }
                }
                else
                {
                    // Without a configured path the base folder is read from a registry value
                    // under the current user; a missing key throws and skips this source.
                    directoryName = Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Zusi").GetValue("ZusiDir").ToString();
                }

                if (directoryName != "")
                {
                    if (new DirectoryInfo(directoryName + Path.DirectorySeparatorChar + "Ansagen").Exists)
                    {
                        List<string> listOfFiles = new List<string>();
                        FillFISFromDirectories(directoryName + Path.DirectorySeparatorChar + "Ansagen", ref listOfFiles);
                        foreach(string fileName in listOfFiles)
                        {
                            int count = m_routen.Count;
                            LoadFile(fileName, ref i);
                            int mergecount = m_routen.Count;
                        }
                    }
                }
            } catch (Exception ex) { }

            //Zusi 3 FIS einlesen
            try
            {
                // The 32-bit view of the current-user hive is tried first; any failure falls back
                // to a key under ClassesRoot in the 64-bit view.
                RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32);
                RegistryKey sk1;
                
                try
                {
                    sk1 = rk.OpenSubKey("SOFTWARE\\Zusi3");
                    string[] names = sk1.GetValueNames();
                    directoryName = sk1.GetValue("DatenDir").ToString();
                }
                catch (Exception ex)
                {
                    RegistryKey rk2 = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry64);
                    RegistryKey sk2 = rk2.OpenSubKey("VirtualStore\\Machine\\Software\\Wow6432Node\\Zusi3");
                    directoryName = sk2.GetValue("DatenDir").ToString();
                }
                
                if (directoryName != "")
                {
                    if (new DirectoryInfo(directoryName + Path.DirectorySeparatorChar + "Announcements").Exists)
                    {
                        List<string> listOfFiles = new List<string>();
                        FillFISFromDirectories(directoryName + Path.DirectorySeparatorChar + "Announcements", ref listOfFiles);
                        foreach (string fileName in listOfFiles)
                        {
                            LoadFile(fileName, ref i);
                        }
                    }
                }
            }
            catch (Exception ex) { }
            
            // A duplicate route number shows a message and returns. Routes after it are not
            // indexed, and no merge links are set at all.
            HashSet<string> nummern = new HashSet<string>();
            m_vt61xZiele = new Dictionary<string, DestinationIDAndAreaName>();
            int counter = 1;
            m_et42xLinien = new SortedDictionary<string, SortedDictionary<string, SortedDictionary<string, Route>>>();
            foreach (Route route in m_routen)
            {
                if (nummern.Contains(route.Nummer))
                {
                    MessageBox.Show("Doppelte Nummer :" + route.Nummer);
                    return;
                }

                // Counter rises for every route, including routes whose destination is already
                // present, so IDs can have gaps. Destinations A, A, B get "0001" and "0003".
                if (!m_vt61xZiele.ContainsKey(route.Ziel))
                    m_vt61xZiele.Add(route.Ziel, new DestinationIDAndAreaName() { DestinationID = GetCounterID(counter), AreaName = route.Netz, Route = route});
                counter++;
                nummern.Add(route.Nummer);
                // Line key joins network and line, for example "Netz / S1". Start and Ziel then
                // form the two lower levels.
                string netzLinie = route.Netz + " / " + route.Linie;
                if (!m_et42xLinien.ContainsKey(netzLinie))
                {
                    m_et42xLinien.Add(netzLinie, new SortedDictionary<string, SortedDictionary<string, Route>>());
                }
                SortedDictionary<string, SortedDictionary<string, Route>> linie = m_et42xLinien[netzLinie];

                if (!linie.ContainsKey(route.Start))
                {
                    linie.Add(route.Start, new SortedDictionary<string, Route>());
                }
                SortedDictionary<string, Route> start = linie[route.Start];

                if (!start.ContainsKey(route.Ziel))
                {
                    start.Add(route.Ziel, route);
                }
            }

            // Links each route whose RouteMerge is set to another route with the same folder and
            // line, "StartIntern - Ziel" and course number. UpdateTueren later continues onto
            // NaechsteRoute at a terminus.
            foreach (Route route in m_routen)
            {
                if (route.RouteMerge == null)
                    continue;
                
                Route mergeRoute = null;
                foreach(Route r2 in m_routen)
                {
                    if (r2 == route)
                        continue;
                    if (r2.Netz != route.RouteMerge.Value.Folder)
                        continue;
                    if (r2.Linie != route.RouteMerge.Value.Line)
                        continue;
                    if (r2.StartIntern + " - " + r2.Ziel != route.RouteMerge.Value.Route)
                        continue;
                    if (r2.Kurs != route.RouteMerge.Value.Number)
                        continue;
                    mergeRoute = r2;
                    break;
                }

                // A missing merge target shows a message and stops linking; routes after it stay
                // unlinked.
                if (mergeRoute == null)
                {
                    MessageBox.Show("Keine Route für merge gefunden. Gefordert: " + route.RouteMerge.Value.Route);
                    return;
                }
                
                route.NaechsteRoute = mergeRoute;
                mergeRoute.VorgerigeRoute = route;
            }
        }

        /// <summary>
        /// Pads to at least four digits: 7 gives "0007", 42 gives "0042", 1234 stays "1234", and
        /// 12345 stays five digits.
        /// </summary>
        private string GetCounterID(int counter)
        {
            if (counter < 10)
                return "000" + counter;
            if (counter < 100)
                return "00" + counter;
            if (counter < 1000)
                return "0" + counter;
            return "" + counter;
        }

        /// <summary>
        /// Depth-first: the XML files of a folder come before those of its subfolders.
        /// </summary>
        private void FillFISFromDirectories(string dir, ref List<string> list)
        {
            list.AddRange(Directory.GetFiles(dir, "*.xml"));
            var directoryPaths = Directory.GetDirectories(dir);
            foreach (string str in directoryPaths)
            {
                FillFISFromDirectories(str, ref list);
            }
        }

        /// <summary>
        /// Reads one XML file. The root must be "Railway", and the name of its first child decides
        /// whether every child is read as a line or as special announcements. Files that fail to
        /// parse are skipped silently.
        /// </summary>
        private void LoadFile(string fileName, ref int pos)
        {
            if(fileName == null || fileName == "")
                return;

            string localpath = Path.GetDirectoryName(Path.GetFullPath(fileName));
            XmlTextReader reader = new XmlTextReader(fileName);
            // With no resolver, external entities and DTDs referenced by the file are not fetched.
            reader.XmlResolver = null;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                reader.MoveToContent();
                doc.Load(reader);
            } catch (Exception e)
            {
                return;
            }
            
            XmlNode root = doc.DocumentElement;
            if (root.Name != "Railway")
                return;
            XmlNodeList list = root.ChildNodes;
            if (list.Count > 0)
            {
                switch (list[0].Name)
                {
                    case "Line":
                        foreach (XmlNode node in list)
                        {
                            // Network number is "9" plus the counter padded to three digits: 5
                            // gives "9005", 42 gives "9042", 123 gives "9123". The counter rises
                            // once per Line node, across files.
                            string zahl = pos + "";
                            if (pos < 10)
                                zahl = "00" + zahl;
                            else if (pos < 100)
                                zahl = "0" + zahl;
                            m_routen.AddRange(LoadFromXmlNode(node, localpath,"9" + zahl));
                            pos++;
                        }
                        break;
                    case "Special":
                        foreach (XmlNode node in list)
                        {
                            LoadSpecialFromXmlNode(node, localpath);
                        }
                        break;
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Adds each Announcement child with its path relative to the XML's folder. The load order
        /// sets the 1-based numbers used by the direct-announce slots. A missing File or Text
        /// attribute throws to the caller.
        /// </summary>
        public void LoadSpecialFromXmlNode(XmlNode node, string localpath)
        {
            foreach (XmlNode n2 in node.ChildNodes)
            {
                if (n2.Name == "Announcement")
                {
                    string file = n2.Attributes["File"].Value;
                    string text = n2.Attributes["Text"].Value;
                    m_directAnnounceList.Add(new Announcement(localpath + Path.DirectorySeparatorChar + file, text));
                }
            }
        }

        /// <summary>
        /// Reads one Line: its attributes apply to all contained routes. Each child becomes a route
        /// with ID network number plus two-digit counter: "9005" and route 3 give "900503", route
        /// 12 gives "900512".
        /// </summary>
        public List<Route> LoadFromXmlNode(XmlNode node, string localpath, string netzNummer)
        {
            List<Route> routen = new List<Route>();
            if (node.Name != "Line")
                return routen;
            try
            {
                string linie = "";
                string netz = "";

                string fileleft = "";
                string fileright = "";
                string fileboth = "";
                string ansageNaechsterBhfText = "";

                foreach (XmlAttribute attribute in node.Attributes)
                {
                    if (attribute.Name == "Name")
                    {
                        linie = attribute.Value.Trim();
                    }
                    else if (attribute.Name == "Folder")
                    {
                        netz = attribute.Value;
                    }
                    else if (attribute.Name == "AnnounceExitLeftFile")
                    {
                        fileleft = attribute.Value;
                    }
                    else if (attribute.Name == "AnnounceExitRightFile")
                    {
                        fileright = attribute.Value;
                    }
                    else if (attribute.Name == "AnnounceExitBothFile")
                    {
                        fileboth = attribute.Value;
                    }
                    else if (attribute.Name == "NextStopText")
                    {
                        ansageNaechsterBhfText = attribute.Value;
                    }
                }
                int routeCounter = 1;
                foreach (XmlNode routeNode in node.ChildNodes)
                {
                    string routeZahl = routeCounter + "";
                    if (routeCounter < 10)
                        routeZahl = "0" + routeZahl;
                    Route route = new Route(localpath);
                    List<Route> routenTemp = route.LoadFromXmlNode(routeNode,localpath,netz,linie,fileleft,fileright,fileboth,ansageNaechsterBhfText,netzNummer + routeZahl);
                    routen.Add(route);
                    // Extra routes returned by a route's own loader are added after it.
                    if (routenTemp != null && routenTemp.Count > 0)
                        routen.AddRange(routenTemp);
                    routeCounter++;
                }
            }
            catch (Exception ex)
            {
                // On an error the message is shown and the routes read so far are still returned.
                MessageBox.Show("FIS.LoadFromXmlNode(): " + ex.Message + "\n" + ex.StackTrace);
            }

            return routen;
        }

        private void FillSonstiges2()
        {

        }

        /// <summary>
        /// Groups destinations by network and sends "area|id#Ziel@id#Ziel@§" per area. Example:
        /// "N1|0001#A@0003#B@§".
        /// </summary>
        private void TransferVT61xData()
        {
            //VT61x-Daten
            StringBuilder destinationData = new StringBuilder();

            Dictionary<string, List<DestinationIDAndAreaName>> areaBuilder = new Dictionary<string, List<DestinationIDAndAreaName>>();
            foreach(DestinationIDAndAreaName d in m_vt61xZiele.Values)
            {
                if (!areaBuilder.ContainsKey(d.AreaName))
                    areaBuilder.Add(d.AreaName, new List<DestinationIDAndAreaName>());
                areaBuilder[d.AreaName].Add(d);
            }

            foreach (string area in areaBuilder.Keys)
            {
                destinationData.Append(area + "|");
                foreach(DestinationIDAndAreaName b in areaBuilder[area])
                {
                    destinationData.Append(b.DestinationID + "#" + b.Route.Ziel + "@");
                }
                destinationData.Append("§");
            }

            m_mvb.TransferPackage(new MVBPackage() { Source = "fis", Target = "broadcast", ID = "fis_vt61x_dest_data", Data = destinationData.ToString() });
        }

        /// <summary>
        /// Plays the stop announcement and announces the station on the bus. Setting the counter to
        /// the threshold makes the next tick flip m_toggle to true, so the ET42x display shows the
        /// label right after the announcement. The 200 ms sleep blocks whichever thread called.
        /// </summary>
        private void AnnounceNextStop()
        {
            //FIS Toggle
            m_toggle = false;
            m_toggleCounter = m_toogleThreshold;
            
            //Bissel Delay, weil der Timer asynchron zum aufrufenden Thread läuft
            Thread.Sleep(200);
            
            // A muted announcement system skips only the sound; the station packages below are
            // still sent.
            if(!m_elaAus)
                m_activeRoute.AnsageAbspielen(m_si, m_ausstiegOverride);
            Station s = m_activeRoute.ActiveStation;
            TransferPackage("station_name", s.Name);
            TransferPackage("station_name_internal", s.NameIntern);
            TransferPackage("exit_announcement", s.Ausstieg.ToString());
        }

        /// <summary>
        /// Every outgoing package uses "fis" as its source; this overload broadcasts.
        /// </summary>
        private void TransferPackage(string id, string data)
        {
            m_mvb.TransferPackage(new MVBPackage() { ID = id, Data = data, Source = "fis", Target = "broadcast" });
        }

        /// <summary>
        /// Same as above but with an explicit target, used for status texts to "zsg".
        /// </summary>
        private void TransferPackage(string id, string data, string target)
        {
            m_mvb.TransferPackage(new MVBPackage() { ID = id, Data = data, Source = "fis", Target = target });
        }


        /// <summary>
        /// Replaces m_routen with four placeholder routes without stations and two short sample
        /// routes, then activates the second sample route. These routes are not added to the
        /// indexes built in LoadFiles.
        /// </summary>
        private void FillSonstiges()
        {
            m_routen = new List<Route>();
            m_routen.Add(new Route(null) { Netz="kein Netz",Linie = "999", Nummer = "01", Ziel = "nicht einsteigen" });
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "02", Ziel = "Sonderfahrt" });
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "03", Ziel = "Überführungsfahrt" });
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "04", Ziel = "Werkstatt" });
            Route standardRoute = new Route(null) { Netz="Saarbahn",Linie = "001", LinieAufAnzeige="S1",Nummer = "01", Ziel = "Brebach" };
            standardRoute.Stationen = new List<Station>();
            standardRoute.Stationen.Add(new Station() { Name = "Hauptbahnhof" });
            standardRoute.Stationen.Add(new Station() { Name = "Kaiserstraße" });
            standardRoute.Stationen.Add(new Station() { Name = "Johanneskirche" });
            m_routen.Add(standardRoute);

            Route standardRoute2 = new Route(null) { Netz="Saarbahn",Linie = "001", LinieAufAnzeige = "S1",Nummer = "02", Ziel = "Siedlerheim" };
            standardRoute2.Stationen = new List<Station>();
            standardRoute2.Stationen.Add(new Station() { Name = "Hauptbahnhof" });
            standardRoute2.Stationen.Add(new Station() { Name = "Trierer Straße" });
            standardRoute2.Stationen.Add(new Station() { Name = "Ludwigstraße" });
            standardRoute2.Stationen.Add(new Station() { Name = "Cottbuser Platz" });
            standardRoute2.Stationen.Add(new Station() { Name = "Pariser Platz\nSt. Paulus" });
            standardRoute2.Stationen.Add(new Station() { Name = "Rastpfuhl" });
            standardRoute2.Stationen.Add(new Station() { Name = "Siedlerheim" });
            m_routen.Add(standardRoute2);
            SetActiveRoute(standardRoute2);
        }

        /// <summary>
        /// Builds the same placeholder and sample routes as FillSonstiges and activates the second
        /// sample route.
        /// </summary>
        private void FillFisManual()
        {
            m_routen = new List<Route>();
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "01", Ziel = "nicht einsteigen" });
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "02", Ziel = "Sonderfahrt" });
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "03", Ziel = "Überführungsfahrt" });
            m_routen.Add(new Route(null) { Netz = "kein Netz", Linie = "999", Nummer = "04", Ziel = "Werkstatt" });
            Route standardRoute = new Route(null) { Netz = "Saarbahn", Linie = "001", LinieAufAnzeige = "S1", Nummer = "01", Ziel = "Brebach" };
            standardRoute.Stationen = new List<Station>();
            standardRoute.Stationen.Add(new Station() { Name = "Hauptbahnhof" });
            standardRoute.Stationen.Add(new Station() { Name = "Kaiserstraße" });
            standardRoute.Stationen.Add(new Station() { Name = "Johanneskirche" });
            m_routen.Add(standardRoute);

            Route standardRoute2 = new Route(null) { Netz = "Saarbahn", Linie = "001", LinieAufAnzeige = "S1", Nummer = "02", Ziel = "Siedlerheim" };
            standardRoute2.Stationen = new List<Station>();
            standardRoute2.Stationen.Add(new Station() { Name = "Hauptbahnhof" });
            standardRoute2.Stationen.Add(new Station() { Name = "Trierer Straße" });
            standardRoute2.Stationen.Add(new Station() { Name = "Ludwigstraße" });
            standardRoute2.Stationen.Add(new Station() { Name = "Cottbuser Platz" });
            standardRoute2.Stationen.Add(new Station() { Name = "Pariser Platz\nSt. Paulus" });
            standardRoute2.Stationen.Add(new Station() { Name = "Rastpfuhl" });
            standardRoute2.Stationen.Add(new Station() { Name = "Siedlerheim" });
            m_routen.Add(standardRoute2);
            SetActiveRoute(standardRoute2);
        }

        /// <summary>
        /// Scales the raw value by 10^45 and tests the bands in order; the first match wins. A
        /// scaled 7.5 lies in both of the first two bands and becomes ZU_ABFAHRT. Values in no
        /// band, such as exactly 1.5 or 3.0, leave m_tueren unchanged.
        /// </summary>
        private void SetTueren(float valu)
        {
            if ((valu * Math.Pow(10, 45) > 7.3) && (valu * Math.Pow(10, 45) < 8.7))
            {
                m_tueren = TUEREN.ZU_ABFAHRT;
            }
            else if ((valu * Math.Pow(10, 45) > 6.3) && (valu * Math.Pow(10, 45) < 7.7))
            {
                m_tueren = TUEREN.ZU;
            }
            else if ((valu * Math.Pow(10, 45) > 4.3) && (valu * Math.Pow(10, 45) < 5.7))
            {
                m_tueren = TUEREN.SCHLIESSEN;
            }
            else if ((valu * Math.Pow(10, 45) > 1.5) && (valu * Math.Pow(10, 45) < 2.9))
            {
                m_tueren = TUEREN.FAHRGÄSTE_I_O;
            }

            else if ((valu * Math.Pow(10, 45) < 1.5) && (valu * Math.Pow(10, 45) > 1.3))
            {
                m_tueren = TUEREN.AUF;
            }

            else if (valu * Math.Pow(10, 45) < 1.0)
            {
                m_tueren = TUEREN.FREIGEGEBEN;
            }
        }

        /// <summary>
        /// At a station, closed doors with zero or unknown distance set it to 0 so departure can be
        /// measured, while open doors always do. Under way, open doors mean the train has stopped:
        /// state returns to AM_BAHNHOF. At a terminus with a merged route, the train continues on
        /// that route.
        /// </summary>
        private void UpdateTueren()
        {
            //Wenn wir im Zustand "Am Bahnhof" sind, können wir auch FIS immer rücksetzen
            switch (m_zustand)
            {
                case Zustand.AM_BAHNHOF:

                    switch (m_tueren)
                    {
                        case TUEREN.ZU_ABFAHRT:
                        case TUEREN.ZU:
                        case TUEREN.SCHLIESSEN:
                            // Closed doors after some distance is already counted leave it alone,
                            // so a closing door just before departure does not erase the distance.
                            if (m_gefahreneMeter <= 0)
                            {
                                m_forceTuerFreigabeAnsage = false;
                                m_ausstiegOverride = null;
                                m_gefahreneMeter = 0;
                                UpdateAnzeige();
                            }
                            break;
                        case TUEREN.FAHRGÄSTE_I_O:
                        case TUEREN.AUF:
                            m_forceTuerFreigabeAnsage = false;
                            m_ausstiegOverride = null;
                            m_gefahreneMeter = 0;
                            UpdateAnzeige();
                            break;
                    }
                    break;
                case Zustand.UNTERWEGS_ZIELANZEIGE:
                case Zustand.UNTERWEGS_NAECHSTESTATION:
                case Zustand.ANSAGE_ABGESPIELT:
                    switch (m_tueren)
                    {
                        case TUEREN.FAHRGÄSTE_I_O:
                        case TUEREN.AUF:
                            //Sind an einem Halt
                            m_forceTuerFreigabeAnsage = false;
                            m_ausstiegOverride = null;
                            m_gefahreneMeter = 0;
                            m_zustand = Zustand.AM_BAHNHOF;
                            // The old route is reset before switching so it starts from its first
                            // station if it is chosen again.
                            if (m_activeRoute.IsTerminus && m_activeRoute.NaechsteRoute != null)
                            {
                                m_activeRoute.ResetActiveStation();
                                SetActiveRoute(m_activeRoute.NaechsteRoute);
                            }
                            UpdateAnzeige();
                            break;
                    }
                    break;

            }

        }

        /// <summary>
        /// Applies a settled door release. Under way it only sets the override. After the
        /// announcement it also replays the exit-side announcement when the side differs from the
        /// planned one or the force flag is set.
        /// </summary>
        private void UpdateTuerFreigabe()
        {
            switch (m_zustand)
            {
                case Zustand.UNTERWEGS_ZIELANZEIGE:
                case Zustand.UNTERWEGS_NAECHSTESTATION:
                    m_ausstiegOverride = GetAusstieg(m_tuerfreigabe);
                    break;
                case Zustand.ANSAGE_ABGESPIELT:
                    m_ausstiegOverride = GetAusstieg(m_tuerfreigabe);
                    // A release that maps to Keine is stored but never replayed.
                    if (m_ausstiegOverride != null && m_ausstiegOverride != Ausstiegsseite.Keine)
                    {
                        if (m_ausstiegOverride != m_activeRoute.ActiveStation.Ausstieg || m_forceTuerFreigabeAnsage)
                            m_activeRoute.AnsageAusstiegAbspielen(m_si, (Ausstiegsseite)m_ausstiegOverride);
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps the door-release value to an exit side; any value other than left, right or both
        /// gives Keine.
        /// </summary>
        private Ausstiegsseite GetAusstieg(GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe tf)
        {
            switch (tf)
            {
                case GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe.Links:
                    return Ausstiegsseite.Links;
                case GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe.Rechts:
                    return Ausstiegsseite.Rechts;
                case GALRAVIO.EBuLa.Tools.Zusi3TcpNodeFahrpult_102_Tueren.TuerFreigabe.LinksUndRechts:
                    return Ausstiegsseite.Beide;
                default:
                    return Ausstiegsseite.Keine;
            }
        }

        /// <summary>
        /// Counts distinct networks across the loaded routes and pads to two digits: 3 gives "03",
        /// 12 stays "12".
        /// </summary>
        private string GetRoutenString()
        {
            HashSet<string> netze = new HashSet<string>();
            foreach (Route r in this.m_routen)
            {
                if (!netze.Contains(r.Netz))
                    netze.Add(r.Netz);
            }
            if (netze.Count <= 9)
                return "0" + netze.Count;
            return "" + netze.Count;
        }
    }
}
