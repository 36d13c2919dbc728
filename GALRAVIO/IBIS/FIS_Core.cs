using System;
using System.Collections.Generic;
using System.Collections;

namespace GALRAVIO.IBIS
{
    /// <summary>
    /// Beschreibt die Struktur der Sonderansage
    /// </summary>
    public class Struct_Sepcial
    {
        public string Text;
        public string URL;
    }

    /// <summary>
    /// Beschreibt die Struktur einer Netz-Klasse. 
    /// Ein Netz kann dabei den Namen Regionalbahn Süd, Regionalbahn Ost ... beinhalten. Eine Linie besitzt ein spezielles 
    /// Streckennet und Start-/Zielbahnhof. Start-/Zielbahnhof tauchen in einem oder mehreren Linien auf.
    /// </summary>
    public class Struct_Netz
    {
        public string Netz;
        public string Linie;
        /// <summary>
        /// Created empty here so callers can add to it without a null check. Start and the
        /// Struct_Ziel lists are not created and stay null until assigned.
        /// </summary>
        public List<string> TimetableURLList = new List<string>();

        /// <summary>
        /// Infotext des nächsten Haltes 
        /// Parameter:
        /// {0} = nächster Halt
        /// </summary>
        public string NextStopText;

        /// <summary>
        /// Liste mit Sepzialansagen
        /// </summary>
        public List<Struct_Sepcial> SpecialAnnouncement = new List<Struct_Sepcial>();

        /// <summary>
        /// Physikalische Bahnhöfe einer Strecke incl Hof-ID
        /// </summary>
        public ArrayList Start;
        public int Start_ID;

        /// <summary>
        /// Pfad zu den Ansagen einer Strecke
        /// </summary>
        public string AnsagenPath;
        public string AnsageLeftFile;
        public string AnsageRightFile;
    }

    /// <summary>
    /// Beschreibt die Struktur der Start-Klasse
    /// Ein Start-Bahnhof (physikalisch), der in verschiedenen Linien als Startbahnhof auftauchen kann
    /// </summary>
    public class Struct_Start
    {
        /// <summary>
        /// Startbahnhof
        /// </summary>
        public string Start;

        /// <summary>
        /// Liste von Zielbahnhöfen
        /// </summary>
        public ArrayList Ziel;
        /// <summary>
        /// Identifikationsnummer des Zielbahnhofs
        /// </summary>
        public int Ziel_ID;
    }

    /// <summary>
    /// Beschreibt eine Struktur eines Ziels
    /// </summary>
    public class Struct_Ziel : IComparable
    {
        /// <summary>
        /// Sorts alphabetically by Ziel with the default string comparison. A null or
        /// non-Struct_Ziel argument is caught and treated as equal, so it never throws during
        /// sorting.
        /// </summary>
        public int CompareTo(object obj)
        {
            try
            {
                Struct_Ziel s = (Struct_Ziel)obj;
                return this.Ziel.CompareTo(s.Ziel);
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Initialized to "" so CompareTo does not fail on an unset Ziel.
        /// </summary>
        public string Ziel = "";
        
        //Anzeige im Fahrtzielanzeiger
        public string Number;
        //Direkter link auf die Liste im Internet
        public string TimetableURL;
        //Liste der physikalischen Haltebahnhöfe auf dem Weg zum Ziel als string.
        public ArrayList Verkehrshalte;
        //Position in der Linie zwischen den 2 physikalischen Bahnhöfen bzw an einem
        public Hashtable Position;
        //Entfernung zum nächsten Haltebahnhof
        public Hashtable Distance;
        //Liste von Ansagen einer Bahnhofs-Ansage pro Zielbahnhof
        public ArrayList Ansagen;
        //Ansagen, sobald der Zug im Bahnhof steht (nur falls Halten=true)
        public ArrayList AnsagenAmBahnsteig;
        //Ausstieg
        public ArrayList Exit;

        /// <summary>
        /// Nested dictionaries of string pairs. Their key meaning is fixed by the code that fills
        /// them.
        /// </summary>
        public Dictionary<String, Dictionary<String, KeyValuePair<string, string>>> Timetable;

        public Dictionary<String, KeyValuePair<string, string>> NextRun;
    }

    /// <summary>
    /// Beschreibt die kompklette Struktur einer Zugfahrt (=Kurs). Dabei enthält ein Kurs einen kompletten Umlauf (Start, über mehrere Haltestellen)
    /// und wieder ins Depot. 
    /// </summary>
    public class Kurs : IComparable
    { 
        /// <summary>
        /// Orders runs by the earlier of arrival and departure (Uhrzeit), using the same "HH:MM"
        /// positions. Any exception is swallowed and the result is 0. This covers a malformed time,
        /// a null argument, or an object that is not a Kurs.
        /// </summary>
        public int CompareTo(object obj)
        {
            try
            {
                Kurs s = (Kurs)obj;

                // The names ankunft/abfahrt are misleading. Both are Uhrzeit values, for this run
                // and for the other run.
                string ankunft = this.Uhrzeit;
                string abfahrt = s.Uhrzeit;

                int ah = Convert.ToInt32(ankunft[0] + "" + ankunft[1]);
                int am = Convert.ToInt32(ankunft[3] + "" + ankunft[4]);
                
                int aH = Convert.ToInt32(abfahrt[0] + "" + abfahrt[1]);
                int aM = Convert.ToInt32(abfahrt[3] + "" + abfahrt[4]);

                // Hours are compared as numbers, so "23:00" sorts after "00:30". Times after
                // midnight therefore come first in the sort.
                if (ah < aH) 
                    return -1;
                else if (ah > aH)
                    return 1;
                else
                {
                    if (am < aM)
                        return -1;
                    else if (am > aM)
                        return 1;
                    else
                        return 0;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// IBIS_Netz
        /// </summary>
        public int NetzID;
        /// <summary>
        /// Startbahnhof
        /// </summary>
        public int StartID;
        /// <summary>
        /// Zielbahnhof
        /// </summary>
        public int ZielID;

        /// <summary>
        /// Startbahnhof
        /// </summary>
        public string Start = "";
        /// <summary>
        /// Zielbahnhof
        /// </summary>
        public string Ziel = "";
        /// <summary>
        /// Ankunftszeit
        /// </summary>
        public string Ankunft = "";
        /// <summary>
        /// Abfahrtszeit
        /// </summary>
        public string Abfahrt = "";
        /// <summary>
        /// Linie 
        /// </summary>
        public string Linie = "";
        /// <summary>
        /// Kursbezeichnung (Text in der Kursanzeige
        /// </summary>
        public string KursName = "";

        /// <summary>
        /// Die frühere der beiden Zeiten Ankunft und Abfahrt, bei Gleichstand die Abfahrt
        /// </summary>
        public string Uhrzeit
        {
            // Expects Ankunft and Abfahrt in the form "HH:MM": characters 0-1 are hours, 3-4 are
            // minutes, and character 2 is ignored. An empty or shorter string throws here, because
            // the getter has no catch.
            get
            {
                string uhrzeit = "";
                int AA_HH, AA_MM, AB_HH, AB_MM;

                AA_HH = Convert.ToInt32(Ankunft[0] + "" + Ankunft[1]);
                AA_MM = Convert.ToInt32(Ankunft[3] + "" + Ankunft[4]);

                AB_HH = Convert.ToInt32(Abfahrt[0] + "" + Abfahrt[1]);
                AB_MM = Convert.ToInt32(Abfahrt[3] + "" + Abfahrt[4]);

                // Compares hours first, then minutes. Example: Ankunft "08:15" and Abfahrt "08:10"
                // give "08:10". If the minutes are equal, the last branch returns Abfahrt.
                if (AA_HH < AB_HH) uhrzeit = Ankunft;
                else if (AA_HH > AB_HH) uhrzeit = Abfahrt;
                else if (AA_MM < AB_MM) uhrzeit = Ankunft;
                else if (AA_MM >= AB_MM) uhrzeit = Abfahrt;


                // Returns the original string unchanged, not a normalized one.
                return uhrzeit;

            }
        }
    }

}
