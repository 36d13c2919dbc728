using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using GALRAVIO.EBuLa.Tools;
using EBuLaTools;

namespace GALRAVIO_FIS
{
    /// <summary>
    /// Eine Fahrt einer Linie: Halte, der aktive (nächste bzw. aktuelle) Halt und die Ansagen.
    /// Gelesen aus einem Route-Element unter Railway/Line:
    /// &lt;Route Start="" StartIntern="" Ziel="" LinieAufAnzeige="" Kurs="" Zugnummer=""&gt;
    ///   &lt;Station Name="" NameIntern="" Ankunft="HH:mm" Abfahrt="HH:mm" Entfernung="m" Position="km" Ausstieg="Links" File="x.wav"&gt;
    ///     &lt;Connection Type="Bus" Farbe="Red" Text="101"/&gt;
    ///   &lt;/Station&gt;
    ///   &lt;Merge Folder="" Line="" Route="StartIntern - Ziel" Number="Kurs"/&gt;
    /// &lt;/Route&gt;
    /// </summary>
    public class Route
    {
        private string m_localPath;
        private int m_active;
        private string m_fileLeft;
        private string m_fileRight;
        private string m_fileBoth;
        /// <summary>Wird bei jeder neuen Ansage und bei StopELA erhöht; ältere Ansagen brechen ab.</summary>
        private int m_ansageNr;

        public string Nummer;
        public string Netz;
        public string Linie;
        public string LinieAufAnzeige;
        public string Kurs;
        public string Zugnummer;
        public string Start;
        public string StartIntern;
        public string Ziel;
        public string NaechsteStationText;
        public List<Station> Stationen;
        public RouteMerge? RouteMerge;
        public Route NaechsteRoute;
        public Route VorgerigeRoute;

        public Route(string localPath)
        {
            m_localPath = localPath;
        }

        public Station ActiveStation { get { return GetActiveStationPlus(0); } }
        public Station ActiveStationMinus1 { get { return GetActiveStationPlus(-1); } }
        public Station ActiveStationPlus1 { get { return GetActiveStationPlus(1); } }
        public Station ActiveStationPlus2 { get { return GetActiveStationPlus(2); } }
        public Station ActiveStationPlus3 { get { return GetActiveStationPlus(3); } }

        public bool IsTerminus { get { return Stationen != null && m_active >= Stationen.Count - 1; } }

        /// <summary>Halt relativ zum aktiven, null außerhalb der Route.</summary>
        public Station GetActiveStationPlus(int offset)
        {
            long pos = (long)m_active + offset;
            if (Stationen == null || pos < 0 || pos >= Stationen.Count)
                return null;
            return Stationen[(int)pos];
        }

        /// <summary>
        /// Wie GetActiveStationPlus(offset), mit nurMitZeit werden nur Halte mit Ankunft oder Abfahrt
        /// gezählt (0 = erster solcher ab dem aktiven). Int32.MaxValue liefert den letzten Halt. Die
        /// Zeiten des Ergebnisses sind um delay Minuten verschoben; index erhält seine Position.
        /// </summary>
        public Station GetActiveStationPlus(int offset, int delay, ref int index, bool nurMitZeit)
        {
            if (Stationen == null || Stationen.Count == 0)
                return null;
            if (offset == Int32.MaxValue)
                index = Stationen.Count - 1;
            else if (!nurMitZeit)
                index = m_active + offset;
            else
            {
                index = -1;
                int gezaehlt = -1;
                for (int i = m_active; i < Stationen.Count && gezaehlt < offset; i++)
                {
                    if (Stationen[i].Ankunft.Year != 1 || Stationen[i].Abfahrt.Year != 1)
                    {
                        gezaehlt++;
                        index = i;
                    }
                }
                if (gezaehlt < offset)
                    index = -1;
            }
            if (index < 0 || index >= Stationen.Count)
                return null;
            return delay == 0 ? Stationen[index] : Stationen[index].Verschoben(delay);
        }

        /// <summary>
        /// Kommende Halte für die Innenanzeige: "Name|||voraussichtlich|||planmäßig" je Halt, getrennt
        /// durch "###"; die voraussichtliche Zeit ist die planmäßige plus delay Minuten.
        /// </summary>
        public string GetNextStopDetails(int delay)
        {
            StringBuilder sb = new StringBuilder();
            if (Stationen == null)
                return "";
            for (int i = m_active; i < Stationen.Count; i++)
            {
                Station s = Stationen[i];
                DateTime zeit = s.Ankunft.Year != 1 ? s.Ankunft : s.Abfahrt;
                string plan = zeit.Year != 1 ? zeit.ToString("HH:mm") : "";
                string vsl = zeit.Year != 1 ? zeit.AddMinutes(delay).ToString("HH:mm") : "";
                sb.Append(s.Name + "|||" + vsl + "|||" + plan + "###");
            }
            return sb.ToString();
        }

        public void ResetActiveStation()
        {
            m_active = 0;
        }

        public bool SwitchToNextStation()
        {
            return SwitchToStation(1);
        }

        public bool SwitchToPrevStation()
        {
            return SwitchToStation(-1);
        }

        /// <summary>Wechselt um offset Halte; false, wenn dort kein Halt ist.</summary>
        public bool SwitchToStation(int offset)
        {
            if (GetActiveStationPlus(offset) == null)
                return false;
            m_active += offset;
            return true;
        }

        /// <summary>
        /// Spielt die Ansage des aktiven Halts und danach die der Ausstiegsseite (ausstieg, sonst die
        /// des Halts) im Hintergrund nacheinander ab.
        /// </summary>
        public void AnsageAbspielen(SoundInterface si, Ausstiegsseite? ausstieg)
        {
            Station s = ActiveStation;
            if (s == null)
                return;
            Abspielen(si, s.AnsageDatei, GetAusstiegDatei(ausstieg ?? s.Ausstieg));
        }

        public void AnsageAusstiegAbspielen(SoundInterface si, Ausstiegsseite ausstieg)
        {
            Abspielen(si, GetAusstiegDatei(ausstieg));
        }

        public void StopELA(SoundInterface si)
        {
            Interlocked.Increment(ref m_ansageNr);
            si.StopPlaying();
        }

        private string GetAusstiegDatei(Ausstiegsseite ausstieg)
        {
            switch (ausstieg)
            {
                case Ausstiegsseite.Links: return m_fileLeft;
                case Ausstiegsseite.Rechts: return m_fileRight;
                case Ausstiegsseite.Beide: return m_fileBoth;
                default: return null;
            }
        }

        private void Abspielen(SoundInterface si, params string[] dateien)
        {
            int nr = Interlocked.Increment(ref m_ansageNr);
            si.StopPlaying();
            ThreadPool.QueueUserWorkItem(delegate(object _)
            {
                foreach (string datei in dateien)
                {
                    if (nr != m_ansageNr)
                        return;
                    if (!string.IsNullOrEmpty(datei))
                        si.PlaySoundFromFile(datei);
                }
            });
        }

        private string GetDatei(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            return m_localPath + Path.DirectorySeparatorChar + name;
        }

        /// <summary>
        /// Füllt diese Route aus einem Route-Element. Die Liste enthält weitere, aus dem Element
        /// entstandene Routen (keine: das Format kennt je Element eine Fahrt).
        /// </summary>
        public List<Route> LoadFromXmlNode(XmlNode node, string localpath, string netz, string linie, string fileLeft, string fileRight, string fileBoth, string nextStopText, string nummer)
        {
            m_localPath = localpath;
            Netz = netz;
            Linie = linie;
            Nummer = nummer;
            NaechsteStationText = nextStopText;
            m_fileLeft = GetDatei(fileLeft);
            m_fileRight = GetDatei(fileRight);
            m_fileBoth = GetDatei(fileBoth);
            Start = Attribut(node, "Start");
            StartIntern = Attribut(node, "StartIntern") ?? Start;
            Ziel = Attribut(node, "Ziel");
            LinieAufAnzeige = Attribut(node, "LinieAufAnzeige");
            Kurs = Attribut(node, "Kurs");
            Zugnummer = Attribut(node, "Zugnummer");
            Stationen = new List<Station>();
            foreach (XmlNode n in node.ChildNodes)
            {
                if (n.Name == "Station")
                    Stationen.Add(LoadStation(n));
                else if (n.Name == "Merge")
                    RouteMerge = new RouteMerge() { Folder = Attribut(n, "Folder"), Line = Attribut(n, "Line"), Route = Attribut(n, "Route"), Number = Attribut(n, "Number") };
            }
            if (Start == null && Stationen.Count > 0)
                Start = Stationen[0].Name;
            if (StartIntern == null && Stationen.Count > 0)
                StartIntern = Stationen[0].NameIntern;
            if (Ziel == null && Stationen.Count > 0)
                Ziel = Stationen[Stationen.Count - 1].Name;
            return new List<Route>();
        }

        private Station LoadStation(XmlNode n)
        {
            Station s = new Station();
            s.Name = Attribut(n, "Name");
            s.NameIntern = Attribut(n, "NameIntern") ?? s.Name;
            s.Ankunft = Zeit(Attribut(n, "Ankunft"));
            // Ohne Abfahrt (Endhalt) gilt die Ankunft: FIS rechnet am Halt die Verspätung ab der Abfahrt.
            s.Abfahrt = Zeit(Attribut(n, "Abfahrt") ?? Attribut(n, "Ankunft"));
            string wert = Attribut(n, "Entfernung");
            if (wert != null)
                s.Entfernung = int.Parse(wert, CultureInfo.InvariantCulture);
            wert = Attribut(n, "Position");
            if (wert != null)
                s.Position = float.Parse(wert, CultureInfo.InvariantCulture);
            wert = Attribut(n, "Ausstieg");
            if (wert != null)
                s.Ausstieg = (Ausstiegsseite)Enum.Parse(typeof(Ausstiegsseite), wert, true);
            s.AnsageDatei = GetDatei(Attribut(n, "File"));
            foreach (XmlNode c in n.ChildNodes)
            {
                if (c.Name != "Connection")
                    continue;
                if (s.Anschluesse == null)
                    s.Anschluesse = new SerializableDictionary<ConnectionType, List<Connection>>();
                ConnectionType typ = (ConnectionType)Enum.Parse(typeof(ConnectionType), Attribut(c, "Type"), true);
                if (!s.Anschluesse.ContainsKey(typ))
                    s.Anschluesse.Add(typ, new List<Connection>());
                s.Anschluesse[typ].Add(new Connection() { Farbe = Attribut(c, "Farbe"), Text = Attribut(c, "Text") });
            }
            return s;
        }

        private static string Attribut(XmlNode n, string name)
        {
            XmlAttribute a = n.Attributes == null ? null : n.Attributes[name];
            return a == null ? null : a.Value;
        }

        /// <summary>"HH:mm" oder "HH:mm:ss" als heutige Uhrzeit; fehlt sie, default (Year 1).</summary>
        private static DateTime Zeit(string wert)
        {
            if (string.IsNullOrEmpty(wert))
                return new DateTime();
            return DateTime.ParseExact(wert, new string[] { "H:mm", "H:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }
    }
}
