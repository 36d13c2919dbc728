using System;
using System.Collections.Generic;
using EBuLaTools;

namespace GALRAVIO_FIS
{
    /// <summary>
    /// Ein Halt einer Route. Zeiten mit Year 1 (default) gelten als "nicht gesetzt"; Entfernung ist
    /// die Strecke in Metern vom vorigen Halt bis zu diesem (0 = unbekannt).
    /// </summary>
    public class Station
    {
        public string Name;
        public string NameIntern;
        public DateTime Ankunft;
        public DateTime Abfahrt;
        public int Entfernung;
        /// <summary>Streckenkilometer des Halts, null = nicht angegeben.</summary>
        public float? Position;
        public Ausstiegsseite Ausstieg;
        /// <summary>Ansage des Halts (voller Pfad), null = keine.</summary>
        public string AnsageDatei;
        public SerializableDictionary<ConnectionType, List<Connection>> Anschluesse;

        /// <summary>Kopie mit um delay Minuten verschobenen Zeiten (nicht gesetzte bleiben leer).</summary>
        public Station Verschoben(int delay)
        {
            Station s = (Station)MemberwiseClone();
            if (Ankunft.Year != 1) s.Ankunft = Ankunft.AddMinutes(delay);
            if (Abfahrt.Year != 1) s.Abfahrt = Abfahrt.AddMinutes(delay);
            return s;
        }
    }

    /// <summary>
    /// Anschluss an einem Halt: Farbe ist ein Farbname für Color.FromName, Text die Linie.
    /// </summary>
    public class Connection
    {
        public string Farbe;
        public string Text;
    }
}
