/*
 * Keeps the fault messages (Stoerung) of one cab in two lists. The active list is ordered by
 * ascending priority value, and its head is the current fault. The passive list holds popped
 * faults, ordered newest first by their Added time. Both lists hold one shared null object of type
 * NONE, added in the constructor, and several members rely on it, for example StoerungsCount and
 * the WONone views. Add and both DeleteStoerung overloads lock the static SYNC_OBJ, so all
 * managers share one lock. The fault subclasses supply fixed texts, and the ZUSI communication
 * fault builds its help text from the static configuration and the local host's addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using GALRAVIO.EBuLa.Tools;
using System.Net;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class StoerungKommunikationMitZusiNichtMoeglich : Stoerung
    {
        /// <summary>
        /// A null host or port falls back to the static StörungsManager.m_conf when that is set,
        /// and ports become strings by concatenation with "". The standstill help text is rebuilt
        /// here. If the DNS lookup of the local host name returns no address, it lists network
        /// setup steps. Otherwise it lists ZUSI2 TCP server steps and adds the host/port line only
        /// when both ZUSI2 values are known. Exceptions from the DNS calls propagate out of the
        /// constructor.
        /// </summary>
        public StoerungKommunikationMitZusiNichtMoeglich(string zusi3Host, string zusi3Port, string zusi2Host, string zusi2Port) : base("ZSG/TCP", "Komm. mit ZUSI gestört", "Zug anhalten (SB)!\n\nDie Kommunikation\nmit ZUSI ist im\nAugenblick gestört!\n", null, 1)
        {
            if (zusi3Host == null && StörungsManager.m_conf != null)
                zusi3Host = StörungsManager.m_conf.Host_Zusi3;
            if (zusi2Host == null && StörungsManager.m_conf != null)
                zusi2Host = StörungsManager.m_conf.Host;
            if (zusi3Port == null && StörungsManager.m_conf != null)
                zusi3Port = StörungsManager.m_conf.Port_Zusi3 + "";
            if (zusi2Port == null && StörungsManager.m_conf != null)
                zusi2Port = StörungsManager.m_conf.Port + "";
                    

            description_v_eq_0 = "";

            IPAddress[] adapters = Dns.GetHostAddresses(System.Net.Dns.GetHostName());
            if (adapters.Length < 1)
            {
                description_v_eq_0 += "Die Kommunikation mit ZUSI ist im Augenblick gestört!\n";
                description_v_eq_0 += "Ihr Rechner hat im Augenblick keine eindeutige IP-Adresse!\n";
                description_v_eq_0 += "- Systemsteuerung benutzen\n";
                description_v_eq_0 += "- Netzwerkkarte oder Loopback-Adapter installieren\n";
                description_v_eq_0 += "- Statische IP-Adresse zuweisen\n";
                description_v_eq_0 += "- Netzwerk aktivieren\n";
                description_v_eq_0 += "- System neu starten\n";
            }
            else
            {
                description_v_eq_0 += "Die Kommunikation mit ZUSI ist im Augenblick gestört!\n\n";
                description_v_eq_0 += "- ZUSI2 starten + TCP-Server starten und einschalten\n";

                if (zusi2Host != null && zusi2Port != null)
                {
                    description_v_eq_0 += "- Host: '"+zusi2Host+"' und Port: " + zusi2Port + " überprüfen\n";
                }
                description_v_eq_0 += "- Automatisches Anmelden des Displays überwachen\n";
                description_v_eq_0 += "- Im Fehlerfall TCP Server ausschalten und wieder einschalten\n";
                description_v_eq_0 += "- Display sollte neu verbinden\n";
                description_v_eq_0 += "- ZUSI verbinden und Feld 'Angeforderte Größen' beobachten\n";
            }
        }
    }

    [Serializable]
    public class StoerungZusiSchonMitTCPServerVerbunden : Stoerung
    {
        /// <summary>
        /// Fixed texts only; it shares the ZSG/TCP code and the final base argument 1 with the ZUSI
        /// communication fault.
        /// </summary>
        public StoerungZusiSchonMitTCPServerVerbunden() : base("ZSG/TCP", "ZUSI mit TCP Server verb.", "Zug anhalten (SB)!\n\nDie Kommunikation\nmit ZUSI ist im\nAugenblick gestört!\n",

            "Die Kommunikation mit ZUSI2 ist im Augenblick gestört!\nZUSI2 ist bereits mit dem TCP Server verbunden!\n" +
            "- Verbindung zwischen ZUSI und TCP Server trennen\n" +
            "- Display meldet sich automatisch an Server an\n" +
            "- ZUSI2 wieder verbinden\n",
            1)
        { }
    }

    [Serializable]
    public class StoerungTrennschuetzeGefallen : Stoerung
    {
        /// <summary>
        /// Reuses the ZUSI header text but passes 20 as the final base argument instead of 1.
        /// </summary>
        public StoerungTrennschuetzeGefallen() : base("ZSG/ANT", "Trennschütze gefallen", "Zug anhalten (SB)!\n\nDie Kommunikation\nmit ZUSI ist im\nAugenblick gestört!\n",
            "Trennschütze gefallen!\nWeitere Anweisungen einholen!", 20)
        { }
    }

    [Serializable]
    public class StoerungUnbekannteMVBDaten : Stoerung
    {
        public StoerungUnbekannteMVBDaten() : base("MVB/UNDA", "Unbekannte Daten empfangen", "Zug anhalten (SB)!\n\nEs wurden unbekannte\nDaten empfangen!\n",
            "Es wurden unbekannte Daten empfangen!\nDie Datenverbindung ist daher gestört!\n\n" +
            "FDL + Transportleitung informieren!", 20)
        { }
    }

    [Serializable]
    public class StoerungZSGZwangsbremsungBombardierTraxx : Stoerung
    {
        public StoerungZSGZwangsbremsungBombardierTraxx() : base("ZSG/PNEU", "Zwangsbremsung", "Zug anhalten (SB)!\n\nZwangsbremsung!\n",
            "Zwangsbremsung!\n", 20)
        { }
    }

    /// <summary>
    /// Manager für Störungsmeldungen, eine Instanz per Führerstand
    /// </summary>
    [Serializable]
    public class StörungsManager
    {
        /// <summary>
        /// zusätzliche Objekte zum locken
        /// </summary>
        public static object SYNC_OBJ = new object();

        /// <summary>
        /// Aktuelle Störungsmeldung, NullObject wenn keine Erfasst wurden
        /// </summary>
        public Stoerung StoerStack;

        /// <summary>
        /// Interne Liste aller möglichen Fehlermeldungen in einer Priorisierung
        /// </summary>
        List<Stoerung> m_stoerungen = new List<Stoerung>();

        /// <summary>
        /// Interne Liste von Störungsmeldungen die nicht mehr aktiv sind aber noch Speicherbar sind (inkl einem NullObjekt)
        /// </summary>
        List<Stoerung> m_pass_stoerungen = new List<Stoerung>();

        /// <summary>
        /// geladene Konfiguration
        /// </summary>
        public static XMLLoader m_conf;

        /// <summary>
        /// The same null-object instance goes into both lists, which is why StoerungsCount
        /// subtracts 2 and StoerungenComplete must drop it twice. Add never inserts behind the last
        /// entry, so the null object stays at the end of the active list.
        /// </summary>
        public StörungsManager()
        {
            // das NULLObjekt hinzufügen
            Stoerung st_Null = new Stoerung(ENUMStoerung.NONE);
            m_stoerungen.Add(st_Null);
            m_pass_stoerungen.Add(st_Null);
        }

        /// <summary>
        /// Head of the active list, or the passive head when the active head is the null object.
        /// Unlike CurrentWithPass, it does not check for empty lists.
        /// </summary>
        public Stoerung LastStoerung
        {
            get
            {
                Stoerung st = m_stoerungen[0];
                if (st.Type == ENUMStoerung.NONE)
                    return m_pass_stoerungen[0];
                return st;
            }
        }


        /// <summary>
        /// The passive list is sorted by Added, newest first, so this is the most recently added
        /// entry, or the null object if nothing sorts ahead of it.
        /// </summary>
        public Stoerung FirstPassiveStoerung
        {
            get
            {
                Stoerung st = m_pass_stoerungen[0];
                return st;
            }
        }

        /// <summary>
        /// das in der GALRAVIO.EBuLa.Tools.Config geladene Config Objekt
        /// XMLLoader.data[00] muss besetzt sein
        /// </summary>
        public XMLLoader Conf
        {
            get { return m_conf; }
            // Writes the static field, so setting it on any instance changes the configuration for
            // every manager and for the ZUSI communication fault.
            set { m_conf = value; }
        }

        /// <summary>
        /// liefert alle Störungsmeldungen in Form einer dynamischen Liste
        /// wird von GALRAVIO.EBuLa.StoerungsFormInhalt aufgerufen!
        /// </summary>
        /// <returns>formatierter Text</returns>
        public string GetErrorList()
        {
            // Each fault becomes one line of priority, name and header separated by tabs. Active
            // faults get a leading '*': an active fault of priority 1 starts with '*1', while a
            // passive one of priority 20 starts with '20'. The null objects are skipped.
            string st = "";

            // erstmal die real aktiven Störungen:
            foreach (Stoerung s0 in m_stoerungen)
            {
                if (s0.Type == ENUMStoerung.NONE)
                    continue;

                st += "*" + s0.Priority.ToString() + "\t";
                st += s0.Name + "\t";
                st += s0.Header;
                st += "\n";
            }
            // dann die passiven:
            foreach (Stoerung s1 in m_pass_stoerungen)
            {
                if (s1.Type == ENUMStoerung.NONE)
                    continue;

                st += s1.Priority.ToString() + "\t";
                st += s1.Name + "\t";
                st += s1.Header;
                st += "\n";
            }

            return st;
        }

        /// <summary>
        /// Liefert die aktuelle Hilfe für die Störungsmeldung bei v > 0
        /// </summary>
        /// <returns>string</returns>
        public string GetErrorHelp_Gr_0()
        {
            // Falls back to the passive head when the current active entry is the null object.
            Stoerung st = this.Current;
            if (st.Type == ENUMStoerung.NONE)
                st = m_pass_stoerungen[0];
            return (st.Description_V_GR_0);
        }

        /// <summary>
        /// Liefert die aktuelle Hilfe für die Störungsmeldung bei v = 0
        /// </summary>
        /// <returns>string - aufbereiteter (%V,%T) [GALRAVIO.EBuLa.Tools.STDComClass.InsertData]
        /// </returns>
        public string GetErrorHelp_Eq_0()
        {
            // Uses the same fallback as GetErrorHelp_Gr_0 but returns the standstill help text.
            Stoerung st = this.Current;
            if (st.Type == ENUMStoerung.NONE)
                st = m_pass_stoerungen[0];
            return (st.Description_V_EQ_0);
        }

        public Stoerung Current
        {
            get
            {
                // While the constructor's entry is present, this returns the null object rather
                // than null; only an emptied list gives null.
                if (m_stoerungen.Count < 1)
                    return null;
                Stoerung st = m_stoerungen[0];
                return st;
            }
        }

        /// <summary>
        /// Liefert die aktuelle Aktive Meldung oder wenn diese ein Nullobjekt ist, die letzte überhaupt
        /// </summary>
        /// <returns>Stoerung</returns>
        public Stoerung CurrentWithPass
        {
            get
            {
                Stoerung st = null;
                // Falls back to the passive head when the active list is empty or headed by the
                // null object. It returns null only when the needed list is empty as well.
                if (m_stoerungen.Count < 1 || m_stoerungen[0].Type == ENUMStoerung.NONE)
                {
                    if (m_pass_stoerungen.Count < 1)
                        return null;
                    Stoerung sterr = m_pass_stoerungen[0];
                    return sterr;
                }
                st = m_stoerungen[0];
                return st;
            }
        }

        public List<Stoerung> GetPassives()
        {
            // Returns the live list, not a copy, so changes made through it bypass the ordering
            // and the lock.
            return m_pass_stoerungen;
        }

        /// <summary>
        /// Pop the error-Stack.
        /// </summary>
        public bool PopCurrent()
        {
            // A head with priority int.MaxValue is never moved. Otherwise the head moves to the
            // passive list and StoerStack becomes the new head, and the result is true while a
            // real fault is still current. Example: with A(1) and B(20) active, A is popped,
            // StoerStack becomes B and the result is true.
            Stoerung st = m_stoerungen[0];
            // prio = max wird nie Popped
            if (st.Priority != int.MaxValue)
            {
                m_stoerungen.Remove(st);// aus der Aktivliste entfernen
                this.AddToPassive(st);  // in die Passivliste kopieren
                this.StoerStack = m_stoerungen[0];
            }
            return (StoerStack != null && StoerStack.Type != ENUMStoerung.NONE);
        }

        /// <summary>
        /// Entfernt jetzt nicht nur das eingeg. Objekt sondern direkt die angegebene Störung
        /// </summary>
        /// <param name="st">die zu löschende Störung</param>
        /// <returns>true wenn noch Rest vorhanden</returns>
        public bool PopEntry(Stoerung st)
        {
            // prio = max wird nie Popped
            if (st.Priority != int.MaxValue)
            {
                // Only an entry actually present in the active list is moved. An unknown entry, or
                // one with priority int.MaxValue, leaves both lists unchanged, and the result then
                // reflects the existing StoerStack.
                if (m_stoerungen.Contains(st))
                {
                    m_stoerungen.Remove(st);// aus der Aktivliste entfernen
                    this.AddToPassive(st);  // in die Passivliste kopieren
                    this.StoerStack = m_stoerungen[0];
                }
            }
            return (StoerStack != null && StoerStack.Type != ENUMStoerung.NONE);
        }

        /// <summary>
        /// Löscht die aktuelle Meldung ohne Sie in die passive Liste zu übertragen
        /// </summary>
        public void DeleteCurrent()
        {
            // Drops the head outright, so it never reaches the passive list. StoerStack is cleared
            // once at most one entry, normally the null object, remains.
            Stoerung st = m_stoerungen[0];
            if (st.Priority != int.MaxValue)
            {
                m_stoerungen.Remove(st);
                if (m_stoerungen.Count < 2)
                    this.StoerStack = null;
            }
        }

        /// <summary>
        /// Löscht die übergebene Störung - auf Null ist kein Effekt
        /// </summary>
        public bool DeleteStoerung(Stoerung st)
        {
            bool ret;
            //Multitracking
            lock (SYNC_OBJ)
            {
                // List.Remove returns false for an entry that is not present, so an unknown entry
                // changes neither list.
                m_pass_stoerungen.Remove(st);
                m_stoerungen.Remove(st);
                // StoerStack is set to null only when at most one active entry remains; otherwise
                // it keeps its previous value.
                if (m_stoerungen.Count < 2)
                    this.StoerStack = null;
                ret = (StoerStack != null && StoerStack.Type != ENUMStoerung.NONE);
            }
            return ret;
        }

        /// <summary>
        /// löscht ALLE Fehlermeldungen des angegebenen Typs - auf Null ist kein Effekt
        /// </summary>
        /// <param name="st">Enumerationswert des Stoerungstypen</param>
        /// <returns>true wenn Entfernt - false sonst</returns>
        public bool DeleteStoerung(ENUMStoerung st)
        {
            bool ret;
            //Multitracking
            lock (SYNC_OBJ)
            {
                ret = false;
                // Any exception is swallowed, and ret keeps whatever was set before it.
                try
                {
                    // NONE is refused, so the null object cannot be removed by type.
                    if (st != ENUMStoerung.NONE)
                    {
                        // RemoveAt(i) followed by i++ skips the entry that slid into index i, so
                        // passes repeat until one removes nothing. Example: for active [X, X, null
                        // object] and type X, pass one removes index 0 and then checks the null
                        // object, pass two removes the other X, and pass three finds none and
                        // ends.
                        for (; ; )
                        {
                            bool end = true;
                            int i;

                            for (i = 0; i < m_stoerungen.Count; i++)
                            {
                                if (m_stoerungen[i].Type == st)
                                {
                                    m_stoerungen.RemoveAt(i);
                                    end = false;
                                    ret = true;
                                }
                            }
                            for (i = 0; i < m_pass_stoerungen.Count; i++)
                            {
                                if (m_pass_stoerungen[i].Type == st)
                                {
                                    m_pass_stoerungen.RemoveAt(i);
                                    end = false;
                                    ret = true;
                                }
                            }
                            if (end)
                                break;
                        }
                    }                    
                }
                catch (Exception) { }
            }

            return ret;
        }

        /// <summary>
        /// Fügt eine neue Fehlermeldung neu ein
        /// Doppelte Störungn werden Ignoriert!
        /// </summary>
        /// <returns>bool: True -> OK, False -> Stoerung bereits gelistet</returns>
        public bool Add(Stoerung newst)
        {
            //Multitracking
            lock (SYNC_OBJ)
            {
                //Wenn bereits als Aktiv vorhanden Add ignorieren
                if (m_stoerungen.IndexOf(newst, 0) > -1)
                    return false;
                //Wenn bereits als Passive vorhanden Add ignorieren
                if (m_pass_stoerungen.IndexOf(newst, 0) > -1)
                    return false;
                // Inserts before the first entry whose priority value is >= the new one, so lower
                // values move toward the head and ties go ahead of existing entries. The i >=
                // end-1 clause inserts at end-1 at the latest, keeping the last entry last.
                // Example: with [1, 20, null object], a new 20 lands at index 1 and a new 50 at
                // index 2. With an empty list the loop never runs, nothing is inserted, and true
                // is still returned.
                int end = m_stoerungen.Count;
                for (int i = 0; i < end; i++)
                {
                    Stoerung st = m_stoerungen[i];
                    if (st.Priority >= newst.Priority || (i >= (end - 1)))
                    {
                        // Added takes the current VTime. This class sets VTime only at
                        // construction, so entries share that time unless a caller updates the
                        // public field.
                        newst.Added = VTime;
                        m_stoerungen.Insert(i, newst);
                        // StoerStack is refreshed to the head after every insertion, even when the
                        // new entry lands behind it.
                        this.StoerStack = m_stoerungen[0];
                        break; // wenn der kleinere gefunden ist abbrechen
                    }
                }
            }

            return true;
        }

        private void AddToPassive(Stoerung newst)
        {
            // The insertion mirrors Add, but the Sort below reorders the whole list by Added,
            // newest first, so Added alone decides the final order. List.Sort is not stable, so
            // entries with equal Added may swap places. With an empty passive list nothing is
            // inserted.
            int end = m_pass_stoerungen.Count;
            for (int i = 0; i < end; i++)
            {
                Stoerung st = m_pass_stoerungen[i];
                if (st.Priority >= newst.Priority || (i >= (end - 1)))
                {
                    m_pass_stoerungen.Insert(i, newst);
                    break; // wenn der kleinere gefunden ist abbrechen
                }
            }
            m_pass_stoerungen.Sort(delegate(Stoerung st, Stoerung st2)
                { return st2.Added.Ticks.CompareTo(st.Added.Ticks); }
            );
        }
        /// <summary>
        /// Time stamp that Add gives to new entries; it is fixed at construction unless set from
        /// outside.
        /// </summary>
        public DateTime VTime = DateTime.Now;

        public bool IsStoerungPresent(Stoerung st)
        {
            // Checks both lists with Stoerung's equality, the same test Add uses to reject
            // duplicates.
            return (m_stoerungen.Contains(st) || m_pass_stoerungen.Contains(st));
        }

        public int StoerungsCount
        {
            // Subtracts the shared null object once per list. Example: two active faults and one
            // passive give 3 + 2 - 2 = 3.
            get { return m_stoerungen.Count + m_pass_stoerungen.Count - 2; }
        }

        public List<Stoerung> Stoerungen
        {
            // Live list; it stays ordered only while changes go through this class.
            get { return m_stoerungen; }
        }
        public List<Stoerung> StoerungenWONone
        {
            get
            {
                // Copy without the last element, which Add keeps as the null object.
                List<Stoerung> list = new List<Stoerung>(m_stoerungen);
                list.RemoveAt(list.Count - 1);    // entfernt das letzte Element (Nullobjekt)
                return list;
            }
        }

        public List<Stoerung> StoerungenReversed
        {
            get
            {
                // Snapshot copy in reverse priority order, so the null object comes first and the
                // current fault last.
                Stoerung[] arr = new Stoerung[m_stoerungen.Count];
                m_stoerungen.CopyTo(arr);
                List<Stoerung> list = new List<Stoerung>(arr);
                list.Reverse();
                return list;
            }
        }

        public List<Stoerung> PStoerungen
        {
            get { return m_pass_stoerungen; }
        }

        public List<Stoerung> PStoerungenWONone
        {
            get
            {
                // Drops the last entry of the Added-sorted passive list, which is the null object
                // only if it sorts last.
                List<Stoerung> list = new List<Stoerung>(m_pass_stoerungen);
                list.RemoveAt(list.Count - 1);    // entfernt das letzte Element (Nullobjekt)
                return list;
            }
        }

        public List<Stoerung> StoerungenComplete
        {
            get
            {
                // Active entries followed by passive ones, then every NONE entry removed. The
                // shared null object sits in both lists and is queued twice, so both copies go.
                Stoerung[] arr = new Stoerung[m_stoerungen.Count + m_pass_stoerungen.Count];
                m_stoerungen.CopyTo(arr);
                m_pass_stoerungen.CopyTo(arr, m_stoerungen.Count);
                List<Stoerung> list = new List<Stoerung>(arr);

                List<Stoerung> listToRemove = new List<Stoerung>();
                foreach (Stoerung st in list)
                    if (st.Type == ENUMStoerung.NONE)
                        listToRemove.Add(st);
                foreach (Stoerung st in listToRemove)
                    list.Remove(st);
                return list;
            }
        }




    }
}
