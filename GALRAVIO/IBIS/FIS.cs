/*
 * Holds the state of the passenger information terminal: input buffers, status flags and the
 * current and next stop over the list of networks. SetupFISWithNo reads the six-digit FahrzielID
 * as one-based network, start and destination numbers, stores them zero-based when all three are
 * in range, and then always calls SetUp, which puts the trip back at the first stop.
 * SwitchNaechsterHalt and PlayNaechsterHalt step through the selected destination's stops and
 * announcements. They find that destination through GetStructZiel, which follows Netze_ID,
 * Start_ID and Ziel_ID and returns null if any index is out of range. The text getters return ""
 * in that case.
 */
using System;
using System.Collections.Generic;
using GALRAVIO.EBuLa.Tools;

namespace GALRAVIO.IBIS
{
    /// <summary>
    /// Zustand des Fahrgastinformations-Terminals: Eingabepuffer (Fahrziel-ID, Linie/Kurs),
    /// Zugtaufe, GPS und die Haltefolge über dem Netz-Modell (Struct_Netz/Start/Ziel). Die
    /// Fahrziel-ID "NNSSZZ" wählt Netz, Start und Ziel (je zweistellig, ab 1).
    /// </summary>
    public class FIS
    {
        private SoundInterface m_sound;

        public string FahrzielID = "";
        public string KursID = "";
        public string tempLinie = "";
        public string tempKurs = "";
        public List<Kurs> tempKurse = new List<Kurs>();

        public bool ZugtaufeOK;
        public bool OnTravel;
        public bool GPSStatus;
        public bool UserEnabled;
        public bool PreSelectionDone;
        public bool PreSelectionTodo;
        public bool AnsageAtStationDone;

        public int NaechsterHalt;
        public int AktuellerHalt;
        public int Netze_ID;
        public List<Struct_Netz> Netze = new List<Struct_Netz>();

        public FIS(SoundInterface sound)
        {
            m_sound = sound;
        }

        /// <summary>Setzt Netz, Start und Ziel aus der Fahrziel-ID und beginnt die Fahrt neu.</summary>
        public void SetupFISWithNo()
        {
            int n, s, z;
            // For example, "020103" gives n=2, s=1, z=3, which becomes Netze_ID 1, Start_ID 0 and
            // Ziel_ID 2. A wrong length, a non-numeric pair or any number out of range leaves the
            // previous selection unchanged.
            if (FahrzielID.Length == 6 && int.TryParse(FahrzielID.Substring(0, 2), out n) && int.TryParse(FahrzielID.Substring(2, 2), out s) && int.TryParse(FahrzielID.Substring(4, 2), out z)
                && n >= 1 && n <= Netze.Count)
            {
                Struct_Netz netz = Netze[n - 1];
                if (netz.Start != null && s >= 1 && s <= netz.Start.Count)
                {
                    Struct_Start start = (Struct_Start)netz.Start[s - 1];
                    if (start.Ziel != null && z >= 1 && z <= start.Ziel.Count)
                    {
                        Netze_ID = n - 1;
                        netz.Start_ID = s - 1;
                        start.Ziel_ID = z - 1;
                    }
                }
            }
            // Runs even when the ID was rejected, so bad input still restarts the trip on the old
            // selection.
            SetUp();
        }

        /// <summary>Beginnt die Fahrt am ersten Halt.</summary>
        public void SetUp()
        {
            AktuellerHalt = 0;
            NaechsterHalt = 0;
            OnTravel = false;
            PreSelectionDone = false;
            PreSelectionTodo = false;
            AnsageAtStationDone = false;
        }

        /// <summary>Der nächste Halt wird zum aktuellen; am letzten Halt bleibt er stehen.</summary>
        public void SwitchNaechsterHalt()
        {
            AktuellerHalt = NaechsterHalt;
            Struct_Ziel ziel = GetStructZiel();
            // Stops at the last index: with 5 stops NaechsterHalt climbs 1, 2, 3, 4 and then stays
            // at 4. AktuellerHalt takes the old value first, so after SetUp the first call gives 0
            // and 1.
            if (ziel != null && ziel.Verkehrshalte != null && NaechsterHalt < ziel.Verkehrshalte.Count - 1)
                NaechsterHalt++;
        }

        /// <summary>Spielt die Ansage des nächsten Halts.</summary>
        public void PlayNaechsterHalt()
        {
            Struct_Ziel ziel = GetStructZiel();
            // Announcements are indexed by the same position as the stops. Without a matching
            // entry nothing plays and AnsageAtStationDone stays false.
            if (ziel == null || ziel.Ansagen == null || NaechsterHalt >= ziel.Ansagen.Count)
                return;
            m_sound.PlaySoundFromFile(Netze[Netze_ID].AnsagenPath + (string)ziel.Ansagen[NaechsterHalt]);
            AnsageAtStationDone = true;
        }

        public void StopPlay()
        {
            m_sound.StopPlaying();
        }

        public void UpdateSound()
        {
            m_sound.UpdateSound();
        }

        public string GetLinie()
        {
            return Netze_ID < Netze.Count ? Netze[Netze_ID].Linie ?? "" : "";
        }

        public string GetStart()
        {
            Struct_Start start = GetStructStart();
            return start == null ? "" : start.Start ?? "";
        }

        public string GetZiel()
        {
            Struct_Ziel ziel = GetStructZiel();
            return ziel == null ? "" : ziel.Ziel;
        }

        /// <summary>Kopie für Eingaben; die Kursliste wird nicht geteilt.</summary>
        public FIS Clone()
        {
            // MemberwiseClone is shallow: the clone shares m_sound, the Netze list and its
            // entries. Only tempKurse gets a list of its own, and its Kurs items are still shared.
            FIS f = (FIS)MemberwiseClone();
            f.tempKurse = new List<Kurs>(tempKurse);
            return f;
        }

        private Struct_Start GetStructStart()
        {
            // Null here means no valid selection. Both GetStart and GetStructZiel rely on it
            // instead of throwing.
            if (Netze_ID >= Netze.Count || Netze[Netze_ID].Start == null || Netze[Netze_ID].Start_ID >= Netze[Netze_ID].Start.Count)
                return null;
            return (Struct_Start)Netze[Netze_ID].Start[Netze[Netze_ID].Start_ID];
        }

        private Struct_Ziel GetStructZiel()
        {
            Struct_Start start = GetStructStart();
            if (start == null || start.Ziel == null || start.Ziel_ID >= start.Ziel.Count)
                return null;
            return (Struct_Ziel)start.Ziel[start.Ziel_ID];
        }
    }
}
