namespace GALRAVIO.EBuLa
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using GALRAVIO.EBuLa.Tools;

    /// <summary>
    /// The EBuLa core: reads the timetables of the folder the configuration names (TimetablePath,
    /// next to the program) into the train list, and loads the one chosen in Zugauswahl into Route.
    /// A timetable is a UTF-8 text file "*.fpl", one record per line, fields separated by ';',
    /// several lines of one field by '|', '#' starts a comment:
    ///   Zug;4711;RE
    ///   Gueltig;01.01.2026;31.12.2026
    ///   Zeile;lfd. Meter;km;Betriebsstelle;an;ab;Geschwindigkeit;Symbol
    ///   La;Art;lfd. Meter;Strecke;Richtung;Ort;km;Inhalt;Einschränkung;von;bis;Hinweis
    /// La-Art is Geschwindigkeit (Inhalt: the speed), Symbol (Inhalt: SYMBOL|Text), Besonderheit or
    /// Text (Inhalt: the text). Departure and arrival are the first and last Betriebsstelle.
    /// </summary>
    public class Control
    {
        public const string FILE_PATTERN = "*.fpl";

        public XMLLoader XMLConf;
        public List<TrainInfo> train_list = new List<TrainInfo>();
        public Route Route;
        public bool inverse;

        public string buffer_trainnumber;
        public string buffer_traintype;
        public string buffer_trainpath;
        public TrainInfo current_Train;

        public Control(XMLLoader conf)
        {
            XMLConf = conf;
        }

        /// <summary>
        /// Adds every timetable of the folder to train_list; l_top tells that they are read.
        /// </summary>
        public void ParseDirectory(Label l_top)
        {
            l_top.Text = "Fahrpläne werden eingelesen ...";
            l_top.Update();

            string dir = Path.Combine(Application.StartupPath, XMLConf.TimetablePath);
            if (!Directory.Exists(dir))
                return;

            string[] files = Directory.GetFiles(dir, FILE_PATTERN);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                TrainInfo train = ReadSchedule(file, new Route());
                if (train.Number != "")
                    train_list.Add(train);
            }
        }

        /// <summary>
        /// File of the timetable of this train number and buffer_traintype, "" if none.
        /// </summary>
        public string getSchedule(string trainNumber)
        {
            foreach (TrainInfo train in train_list)
            {
                if (train.Number == trainNumber && (buffer_traintype == null || train.Type == buffer_traintype))
                    return train.File;
            }
            return "";
        }

        /// <summary>
        /// Loads the timetable chosen in Zugauswahl (buffer_trainnumber, buffer_traintype) into Route.
        /// </summary>
        public Route LoadSchedule()
        {
            Route = new Route();
            ReadSchedule(getSchedule(buffer_trainnumber), Route);
            return Route;
        }

        private static TrainInfo ReadSchedule(string file, Route route)
        {
            TrainInfo train = new TrainInfo { File = file };
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                if (line.Trim() == "" || line.TrimStart().StartsWith("#"))
                    continue;

                string[] f = line.Split(';');
                switch (f[0].Trim())
                {
                    case "Zug":
                        train.Number = f[1].Trim();
                        train.Type = f[2].Trim();
                        break;
                    case "Gueltig":
                        train.ValidFrom = f[1].Trim();
                        train.ValidTo = f[2].Trim();
                        break;
                    case "Zeile":
                        route.Entrys.Add(new Entry
                        {
                            m_laufenderMeter = double.Parse(f[1], CultureInfo.InvariantCulture),
                            m_km = f[2],
                            m_ops_name = f[3],
                            m_arrival = f[4],
                            m_departure = f[5],
                            m_speed = f[6],
                            m_symbol = Symbol(f[7])
                        });
                        break;
                    case "La":
                        route.LaEntrys.Add(ReadLa(f));
                        break;
                }
            }

            foreach (Entry entry in route.Entrys)
            {
                if (entry.m_ops_name == "")
                    continue;
                if (train.Departure == "")
                    train.Departure = entry.m_ops_name;
                train.Arrival = entry.m_ops_name;
            }
            return train;
        }

        private static LaEntry ReadLa(string[] f)
        {
            LaEntry la;
            switch (f[1].Trim())
            {
                case "Geschwindigkeit":
                    la = new SpeedLaEntry { Geschwindigkeit = f[7] };
                    break;
                case "Symbol":
                    string[] symbol = f[7].Split(new[] { '|' }, 2);
                    la = new SymbolLaEntry { Symbol = Symbol(symbol[0]), Text = LaPanel.SplitLaText(symbol.Length > 1 ? symbol[1] : "", true) };
                    break;
                case "Besonderheit":
                    la = new OertlicheBesonderheitLa { Text = LaPanel.SplitLaText(f[7], false) };
                    break;
                default:
                    la = new TextLaEntry { Text = LaPanel.SplitLaText(f[7], false) };
                    break;
            }

            la.LaufenderMeter = double.Parse(f[2], CultureInfo.InvariantCulture);
            la.StreckenNummer = f[3];
            la.Richtung = f[4];
            la.Ort = f[5].Split('|');
            la.KmAngabe = f[6].Split('|');
            la.Einschraenkung = f[8].Split('|');
            la.DatumVon = f[9].Split('|');
            la.DatumBis = f[10].Split('|');
            la.Hinweis = f[11].Split('|');
            return la;
        }

        private static EntryType Symbol(string name)
        {
            return name.Trim() == "" ? EntryType.OHNE_SYMBOL : (EntryType)Enum.Parse(typeof(EntryType), name.Trim(), true);
        }
    }
}
