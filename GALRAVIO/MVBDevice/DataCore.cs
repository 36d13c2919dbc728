/*
 * Holds a snapshot of many simulator values in public fields and reports changes through two
 * events. Each Set method stores a value and raises DataCoreStringEvent with a fixed integer id
 * and the value as text. Some setters convert, scale or round the value first. Some raise only
 * when the stored value actually changes, while others raise on every call. The static IsZUSI3
 * flag, shared by all instances and clones, switches the scaling in the speed and voltage setters.
 * Clone and deserialization reset both events to empty handlers, so the setters can raise them
 * without a null check.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace GALRAVIO.MVBDevice
{
    /// <summary>
    /// Class collects the required data allocated by the indexes.
    /// </summary>
    [Serializable]
    public class DataCore : ICloneable
    {
        #region events

        /// <summary>
        /// Subscribers get the numeric id plus the value already turned into text. Float and bool
        /// values go through ToString, so the text follows the current culture; for example, the
        /// decimal separator may be a comma.
        /// </summary>
        public delegate void DataCoreStringEventHandler(int id, string data);
        /// <summary>
        /// NonSerialized on the event's backing field keeps subscriber objects out of the
        /// serialized data. The empty-delegate initializer lets every setter raise the event
        /// without checking for null.
        /// </summary>
        [field: NonSerialized]
        public event DataCoreStringEventHandler DataCoreStringEvent = delegate { };

        /// <summary>
        /// Only JustInvoke(int, byte[]) raises this event. It hands the caller's array to
        /// subscribers as is.
        /// </summary>
        public delegate void DataCoreBufferEventHandler(int id, byte[] data);
        [field: NonSerialized]
        public event DataCoreBufferEventHandler DataCoreBufferEvent = delegate { };

        /// <summary>
        /// With formatter-based deserialization, field initializers do not run and NonSerialized
        /// backing fields come back null. Without resetting both events here, the first setter call
        /// after deserializing would throw NullReferenceException.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            DataCoreStringEvent = delegate { };
            DataCoreBufferEvent = delegate { };
        }

        #endregion events

        #region properties

        /// <summary>
        /// Enables an Zusi3 (higher 2.3.0) or a (lower 2.3.0) Zusi2 instance for connection.
        /// </summary>
        public static bool IsZUSI3;

        #region properties via indexes

        #region "core"-properties

        /// <summary>
        /// When written by SetGeschwindigkeit, this field holds the scaled value, rounded to one
        /// decimal and made non-negative by Math.Abs.
        /// </summary>
        public float Geschwindigkeit;
        /// <summary>
        /// SetC_Druck stores this rounded to two decimals, and SetHBL does the same for HBL below.
        /// </summary>
        public float C_Druck;
        public float HBL;
        public float Zugkraft_gesammt;
        public float Zugkraft_pro_Achse;
        public float Strom;
        public float Spannung;
        public float Motordrehzahl;
        /// <summary>
        /// The three clock fields are floats, but SetUhrzeit_Stunde, SetUhrzeit_Minute and
        /// SetUhrzeit_Sekunde only ever store whole numbers in them.
        /// </summary>
        public float Uhrzeit_Stunde;
        public float Uhrzeit_Minute;
        public float Uhrzeit_Sekunde;
        public float LZB_Zielgeschwindigkeit;
        public float AFB_LZB_Sollgeschwindigkeit;
        public float LZB_Zielweg;
        public float Fahrstufe;
        public float DreiD_Fenster;
        public float AFB_Zielgeschwindigkeit;
        public float Druck_Hilfsluftbehälter;
        /// <summary>
        /// SetGefahreneMeter stores a whole number here, using round-half-to-even.
        /// </summary>
        public float GefahreneMeter;
        public float LM_Tfz_Nummer;
        public float LM_max_Tfz_Geschwindidigkeit;

        /// <summary>
        /// Both target-force fields are compared raw, with no rounding, so any change in value
        /// raises an event.
        /// </summary>
        public float ZugkraftSoll_Fahrzeug;
        public float ZugkraftSoll_Achse;

        /// <summary>
        /// SetKilometrierung raises its event only when the new float differs exactly from this
        /// field.
        /// </summary>
        public float Kilometrierung;   //KILO_RICHTIG_HM

        #endregion

        #region "Lampen"

        /// <summary>
        /// Every lamp flag in this region has a setter that stores the flag and raises its event on
        /// every call, even when the flag is unchanged.
        /// </summary>
        public bool LM_PZB_1000;
        public bool LM_PZB_500;
        public bool LM_PZB_Befehl;
        public bool LM_Zugart_U;
        public bool LM_Zugart_M;
        public bool LM_Zugart_O;
        public bool LM_LZB_H;
        public bool LM_LZB_G;
        public bool LM_LZB_E40;
        public bool LM_LZB_EL;
        public bool LM_LZB_Ende;
        public bool LM_LZB_V40;
        public bool LM_LZB_B;
        public bool LM_LZB_S;
        public bool LM_LZB_Ü;
        public bool LM_LZB_Prüfen;
        public bool LM_Sifa;
        public bool LM_Hauptschalter;
        public bool LM_Getriebe;
        public bool LM_Schleudern;
        public bool LM_Gleiten;
        public bool LM_Mg_Bremse;
        public bool LM_H_Bremse;
        public bool LM_R_Bremse;
        public bool LM_Hochabbremsung;
        public bool LM_Schnellbremsung;
        public bool LM_Notbremsung;
        public bool LM_Türen;

        #endregion

        /// <summary>
        /// Both SetUhrzeit_digital and SetDatum write this field and both raise id 50, so a
        /// subscriber cannot tell which setter produced the value.
        /// </summary>
        public DateTime Uhrzeit_digital;

        #region "Schalter"

        /// <summary>
        /// The switch positions are stored as floats exactly as given and raised on every call.
        /// </summary>
        public float Schalter_Fahrstufen;
        public float Schalter_Führerbremsventil;
        public float Schalter_E_Bremse;
        public float Schalter_Zusatzbremse;
        public float Schalter_AFB_Geschwindigkeit;
        public float Schalter_Fahrtrichtung;
        public float Schalter_Signum;

        public float LM_LZB_Zielweg_ab0;
        public float LZB_Sollgeschwindigkeit;

        /// <summary>
        /// The bool switch setters raise on every call, with the text "True" or "False".
        /// </summary>
        public bool Schalter_AFB;
        public bool Schalter_Schleuderschutzbremse;
        public bool Schalter_Mg_Bremse;
        public bool Schalter_PZB_Wachsam;
        public bool Schalter_PZB_Frei;
        public bool Schalter_PZB_Befehl;
        public bool Schalter_Sifa;
        public bool Schalter_Hauptschalter;
        public bool Schalter_Motor;
        public bool Schalter_Pfeife;
        public bool Schalter_Sanden;
        public bool Schalter_Türen;
        public bool Schalter_Glocke;
        public bool Schalter_Lokbremse_entlüften;
        public bool Schalter_Lüfter;

        #endregion

        /// <summary>
        /// SetPZB_Zwangsbremsung stores this flag and raises id 107 on every call.
        /// </summary>
        public bool PZB_Zwangsbremsung;

        public bool LM_Drehzahlverstellung;
        public bool LM_Fahrtrichtung_vor;
        public bool LM_Fahrtrichtung_zurück;

        #region "GNT"

        //keine Zuordnung möglich, Lampe u. Schalter gleich.
        public bool LM_GNT_G;
        public bool LM_GNT_Ü;
        public bool LM_GNT_B;
        public bool LM_GNT_S;

        #endregion

        #region "Block"
        /// <summary>
        /// Holds the string passed to SetLM_Block_Strecke_frei without any parsing.
        /// </summary>
        public string LM_Block_Strecke_frei;
        #endregion "Block"

        #endregion properties via indexes

        #region "Zug & Strecke..."
        /// <summary>
        /// Blockname, Gleis and ZugDatei are filled only by their setters, each of which raises its
        /// own id on every call.
        /// </summary>
        public string Blockname;

        public string Gleis;
        
        public string ZugDatei;
        #endregion "Zug & Strecke..."

        /// <summary>
        /// SetStrecken_KM stores the raw float and raises id 85.
        /// </summary>
        public float Strecken_KM;

        #region "Umgebung..."
        /// <summary>
        /// Keeps the raw float given to SetTüren, while the state derived from it goes into
        /// TuerZustand.
        /// </summary>
        public float Türen;
        /// <summary>
        /// SetPZB_System stores this unchanged and raises id 89.
        /// </summary>
        public float PZB_System;
        #endregion "Umgebung..."

        #region Variables

        /// <summary>
        /// fps and Führerstand_sichtbar are stored raw, with no change check.
        /// </summary>
        public float fps;
        public float Führerstand_sichtbar;
        public string Name_nächster_Reisezughalt;
        public string Planzeit_nächster_Reisezughalt;

        #region "Bremsdruck" 
        //angegebene HLL für alle
        public float HLL = 5.0f;
        //Hauptluftbehälterdruck
        public float Brh;
        //Bremsstellung
        public float Bremsstellung;
        #endregion "Bremsdruck" 

        #region "Beschleunigungen"
        public float Längsbeschleunigung;
        public float Querbeschleunigung; 
        public float Querneigung;
        #region "Geschwindigkeiten"
        //Aktuelle Höchstgeschwindigkeit (bezieht sich auf die Strecke, das Tfz, den Zug und Zusi))
        public float Aktuelle_Höchstgeschwindigkeit; 
        //Aktuelle Zielgeschwindigkeit (z.B. nach dem Senken der Fahrstufe abweichend von der aktuellen Geschw.)
        public float Aktuelle_Zielgeschwindigkeit;
        #endregion
        #region "Wege"
        //Zielweg in m
        public float Zielweg;
        #endregion

        /// <summary>
        /// SetAbstand_nächster_Reisezughalt writes this field and raises id 103 on every call.
        /// </summary>
        public float Abstand_nächster_Reisezughalt;
        /// <summary>
        /// Holds the caller's array by reference after SetBuchfahrplan. Clone gives each copy its
        /// own array.
        /// </summary>
        public byte[] Buchfahrplan;
        #endregion "Beschleunigungen"
        #region "Zeiten seit..."
        /// <summary>
        /// The -1 start values mean the first Zusi3 time setter call raises an event for any value
        /// that does not truncate to -1.
        /// </summary>
        public int zusi3_Min = -1;
        public int zusi3_Std = -1;
        public int zusi3_Sec = -1;
        #region "Weiteres"
        /// <summary>
        /// Starts true. SetStromabnehmerGehoben overwrites it and raises id 10085.
        /// </summary>
        public bool StromabnehmerGehoben = true;
        /// <summary>
        /// Only SetTüren changes this field, and only when its scaled value falls inside one of the
        /// checked ranges.
        /// </summary>
        public TÜREN TuerZustand = TÜREN.ZU;
        #endregion "Weiteres"
        #endregion "Zeiten seit..."
        #region "Zustände"
        #region "--Zug"
        /// <summary>
        /// The three direction setters all update this field and raise id 10037 with the enum name
        /// as text.
        /// </summary>
        public Fahrtrichtung Fahrtrichtung = Fahrtrichtung.VOR;
        #endregion "--Zug"
        #endregion "Zustände"
        #region unused / not to be set

        //sehr selten nur
        public bool Autopilot;
        /// <summary>
        /// SetReisezug raises id 88. The two radio-handset flags below have setters that raise
        /// nothing.
        /// </summary>
        public bool Reisezug;
        public bool ZugfunkHoehrerAbgehoben;
        public bool ZugfunkHoehrerSprechknopfGedrueckt;
        /// <summary>
        /// SetTrennschuetz raises id 10020 with the stored flag.
        /// </summary>
        public bool Trennschuetz;

        public bool PZB_restriktiv;   //SYS_PZB_RESTRIKTIV

        /// <summary>
        /// Set by SetBremsstellungEnum from the raw Bremsstellung. That method never assigns G, so
        /// G is seen only until the first SetBremsstellung call.
        /// </summary>
        public GALRAVIO.EBuLa.Tools.BREMSSTELLUNG BremsstellungEnum = GALRAVIO.EBuLa.Tools.BREMSSTELLUNG.G;

        #endregion unused / not to be set
        #endregion Variables

        #endregion properties

        #region Setters und OnSet-Events

        #region setter strings

        /// <summary>
        /// Fills attribute LM_Block_Strecke_frei with a blockline STREAM directly from the file device.
        /// No check is implemented yet... 
        /// </summary>
        /// <param name="value">blockline STREAM</param>
        public void SetLM_Block_Strecke_frei(string value)
        {
            // Any string is accepted, including null, and the event passes on the same reference.
            this.LM_Block_Strecke_frei = value;
            // Each string setter uses its own fixed id and raises on every call, even when the
            // value is unchanged.
            DataCoreStringEvent(77, value);
        }

        public void SetBlockname(string value)
        {
            this.Blockname = value;
            DataCoreStringEvent(92, value);
        }

        public void SetGleis(string value)
        {
            this.Gleis = value;
            DataCoreStringEvent(93, value);
        }

        public void SetZugDatei(string value)
        {
            this.ZugDatei = value;
            DataCoreStringEvent(96, value);
        }

        public void SetName_nächster_Reisezughalt(string value)
        {
            this.Name_nächster_Reisezughalt = value;
            DataCoreStringEvent(104, value);
        }
        #endregion setter strings

        #region double variables

        /// <summary>
        /// Sets the current field time.
        /// </summary>
        /// <param name="time">time to be set</param>
        public void SetUhrzeit_digital(double time)
        {
            // FromOADate throws ArgumentException for values outside the OLE Automation date
            // range.
            try
            {
                // If FromOADate throws, this assignment never happens, so the field keeps its old
                // value and no event is raised.
                this.Uhrzeit_digital = DateTime.FromOADate(time);
                DataCoreStringEvent(50, Uhrzeit_digital.ToString());
            }
            catch (Exception e)
            {
                // The error goes only to the console, and nothing tells the caller or subscribers
                // that the value was rejected.
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Calculates a day string into a correct DateTime 
        /// </summary>
        /// <param name="value">float day variable from the Zusi file device</param>
        public void SetDatum(float value)
        {
            // 1899-12-30 is day zero of the OLE Automation date scheme. Adding the day count gives
            // the same result as FromOADate for non-negative values; for example, 1.5 becomes
            // 1899-12-31 12:00.
            this.Uhrzeit_digital = new DateTime(1899, 12, 30);
            // AddDays rounds to the nearest millisecond. It throws ArgumentOutOfRangeException if
            // the result leaves the DateTime range, and this method does not catch that, unlike
            // SetUhrzeit_digital.
            this.Uhrzeit_digital = this.Uhrzeit_digital.AddDays(value);
            // The text is formatted with the current culture's date and time pattern.
            DataCoreStringEvent(50, Uhrzeit_digital.ToString());
        }

        #endregion double variables

        #region digital states

        /// <summary>
        /// Sets a travel direction.
        /// </summary>
        /// <param name="state">displayed direction</param>
        public void SetLMFahrtrichtungVor(bool state)
        {
            // With true, the direction becomes VOR. With false, it drops to KEIN only if it is not
            // ZURUECK, so switching off the forward lamp leaves an active reverse alone; for
            // example, state ZURUECK with false stays ZURUECK.
            if (state)
                this.Fahrtrichtung = GALRAVIO.MVBDevice.Fahrtrichtung.VOR;
            else if (this.Fahrtrichtung != GALRAVIO.MVBDevice.Fahrtrichtung.ZURUECK)
                this.Fahrtrichtung = GALRAVIO.MVBDevice.Fahrtrichtung.KEIN;

            // Raised on every call, including when the direction did not change.
            DataCoreStringEvent(10037, Fahrtrichtung.ToString());
        }
        
        /// <summary>
        /// Sets a travel direction.
        /// </summary>
        /// <param name="state">displayed direction</param>
        public void SetLMFahrtrichtungZurueck(bool state)
        {
            // Mirrors SetLMFahrtrichtungVor: if the current state is VOR, calling this with false
            // leaves VOR in place instead of clearing it to KEIN.
            if (state)
                this.Fahrtrichtung = GALRAVIO.MVBDevice.Fahrtrichtung.ZURUECK;
            else if(this.Fahrtrichtung!=GALRAVIO.MVBDevice.Fahrtrichtung.VOR)
                this.Fahrtrichtung = GALRAVIO.MVBDevice.Fahrtrichtung.KEIN;

            DataCoreStringEvent(10037, Fahrtrichtung.ToString());
        }

        public void SetFahrtrichtung(Fahrtrichtung fr)
        {
            // Assigns the direction directly, without the lamp-based rules of the two setters
            // above.
            this.Fahrtrichtung = fr;

            DataCoreStringEvent(10037, Fahrtrichtung.ToString());
        }

        /// <summary>
        /// Like the lamp and switch setters that follow, this stores the flag and raises its event
        /// without checking whether the flag changed.
        /// </summary>
        public void SetLM_PZB_1000(bool state)
        {
            LM_PZB_1000 = state;
            DataCoreStringEvent(20, state.ToString());
        }

        public void SetLM_PZB_500(bool state)
        {
            LM_PZB_500 = state;
            DataCoreStringEvent(21, state.ToString());
        }

        public void SetLM_PZB_Befehl(bool state)
        {
            LM_PZB_Befehl = state;
            DataCoreStringEvent(22, state.ToString());
        }

        public void SetLM_Zugart_U(bool state)
        {
            LM_Zugart_U = state;
            DataCoreStringEvent(23, state.ToString());
        }

        public void SetLM_Zugart_M(bool state)
        {
            LM_Zugart_M = state;
            DataCoreStringEvent(24, state.ToString());
        }

        public void SetLM_Zugart_O(bool state)
        {
            LM_Zugart_O = state;
            DataCoreStringEvent(25, state.ToString());
        }

        public void SetLM_LZB_H(bool state)
        {
            LM_LZB_H = state;
            DataCoreStringEvent(26, state.ToString());
        }

        public void SetLM_LZB_G(bool state)
        {
            LM_LZB_G = state;
            DataCoreStringEvent(27, state.ToString());
        }

        public void SetLM_LZB_E40(bool state)
        {
            LM_LZB_E40 = state;
            DataCoreStringEvent(28, state.ToString());
        }

        /// <summary>
        /// The ids do not follow source order: V40 raises 31, while EL and Ende below raise 29 and
        /// 30. Subscribers key on the id, not on the method's position.
        /// </summary>
        public void SetLM_LZB_V40(bool state)
        {
            LM_LZB_V40 = state;
            DataCoreStringEvent(31, state.ToString());
        }

        public void SetLM_LZB_EL(bool state)
        {
            LM_LZB_EL = state;
            DataCoreStringEvent(29, state.ToString());
        }

        public void SetLM_LZB_Ende(bool state)
        {
            LM_LZB_Ende = state;
            DataCoreStringEvent(30, state.ToString());
        }

        public void SetLM_LZB_B(bool state)
        {
            LM_LZB_B = state;
            DataCoreStringEvent(32, state.ToString());
        }

        public void SetLM_LZB_S(bool state)
        {
            LM_LZB_S = state;
            DataCoreStringEvent(33, state.ToString());
        }

        public void SetLM_LZB_Ü(bool state)
        {
            LM_LZB_Ü = state;
            DataCoreStringEvent(34, state.ToString());
        }

        public void SetLM_LZB_Prüfen(bool state)
        {
            LM_LZB_Prüfen = state;
            DataCoreStringEvent(35, state.ToString());
        }

        public void SetLM_Sifa(bool state)
        {
            LM_Sifa = state;
            DataCoreStringEvent(36, state.ToString());
        }

        public void SetLM_Hauptschalter(bool state)
        {
            LM_Hauptschalter = state;
            DataCoreStringEvent(37, state.ToString());
        }

        public void SetLM_Getriebe(bool state)
        {
            LM_Getriebe = state;
            DataCoreStringEvent(38, state.ToString());
        }

        public void SetLM_Schleudern(bool state)
        {
            LM_Schleudern = state;
            DataCoreStringEvent(39, state.ToString());
        }

        public void SetLM_Gleiten(bool state)
        {
            LM_Gleiten = state;
            DataCoreStringEvent(40, state.ToString());
        }

        public void SetLM_Mg_Bremse(bool state)
        {
            LM_Mg_Bremse = state;
            DataCoreStringEvent(41, state.ToString());
        }
        
        public void SetLM_H_Bremse(bool state)
        {
            LM_H_Bremse = state;
            DataCoreStringEvent(42, state.ToString());
        }

        public void SetLM_R_Bremse(bool state)
        {
            LM_R_Bremse = state;
            DataCoreStringEvent(43, state.ToString());
        }

        public void SetLM_Hochabbremsung(bool state)
        {
            LM_Hochabbremsung = state;
            DataCoreStringEvent(44, state.ToString());
        }

        public void SetLM_Schnellbremsung(bool state)
        {
            LM_Schnellbremsung = state;
            DataCoreStringEvent(45, state.ToString());
        }

        public void SetLM_Notbremsung(bool state)
        {
            LM_Notbremsung = state;
            DataCoreStringEvent(46, state.ToString());
        }

        public void SetLM_Türen(bool state)
        {
            LM_Türen = state;
            DataCoreStringEvent(47, state.ToString());
        }

        public void SetSchalter_AFB(bool state)
        {
            Schalter_AFB = state;
            DataCoreStringEvent(56, state.ToString());
        }

        public void SetSchalter_Mg_Bremse(bool state)
        {
            Schalter_Mg_Bremse = state;
            DataCoreStringEvent(57, state.ToString());
        }

        public void SetSchalter_PZB_Wachsam(bool state)
        {
            Schalter_PZB_Wachsam = state;
            DataCoreStringEvent(58, state.ToString());
        }

        public void SetSchalter_PZB_Frei(bool state)
        {
            Schalter_PZB_Frei = state;
            DataCoreStringEvent(59, state.ToString());
        }

        public void SetSchalter_PZB_Befehl(bool state)
        {
            Schalter_PZB_Befehl = state;
            DataCoreStringEvent(60, state.ToString());
        }

        public void SetSchalter_Sifa(bool state)
        {
            Schalter_Sifa = state;
            DataCoreStringEvent(61, state.ToString());
        }

        public void SetSchalter_Hauptschalter(bool state)
        {
            Schalter_Hauptschalter = state;
            DataCoreStringEvent(62, state.ToString());
        }

        public void SetSchalter_Motor(bool state)
        {
            Schalter_Motor = state;
            DataCoreStringEvent(63, state.ToString());
        }
        /// <summary>
        /// A float setter among the bool switch setters, so its event text is a formatted number
        /// rather than True or False.
        /// </summary>
        public void SetSchalter_Fahrtrichtung(float state)
        {
            Schalter_Fahrtrichtung = state;
            DataCoreStringEvent(64, state.ToString());
        }

        public void SetSchalter_Pfeife(bool state)
        {
            Schalter_Pfeife = state;
            DataCoreStringEvent(65, state.ToString());
        }

        public void SetSchalter_Sanden(bool state)
        {
            Schalter_Sanden = state;
            DataCoreStringEvent(66, state.ToString());
        }

        public void SetSchalter_Türen(bool state)
        {
            Schalter_Türen = state;
            DataCoreStringEvent(67, state.ToString());
        }

        public void SetSchalter_Glocke(bool state)
        {
            Schalter_Glocke = state;
            DataCoreStringEvent(68, state.ToString());
        }

        public void SetSchalter_Lokbremse_entlüften(bool state)
        {
            Schalter_Lokbremse_entlüften = state;
            DataCoreStringEvent(69, state.ToString());
        }

        /// <summary>
        /// Raises id 78, not the next id after 69; id 70 belongs to
        /// SetSchalter_Schleuderschutzbremse below.
        /// </summary>
        public void SetSchalter_Lüfter(bool state)
        {
            Schalter_Lüfter = state;
            DataCoreStringEvent(78, state.ToString());
        }

        public void SetSchalter_Schleuderschutzbremse(bool state)
        {
            Schalter_Schleuderschutzbremse = state;
            DataCoreStringEvent(70, state.ToString());
        }

        public void SetLM_Drehzahlverstellung(bool state)
        {
            LM_Drehzahlverstellung = state;
            DataCoreStringEvent(71, state.ToString());
        }

        public void SetLM_Fahrtrichtung_vor(bool state)
        {
            LM_Fahrtrichtung_vor = state;
            DataCoreStringEvent(72, state.ToString());
        }

        public void SetLM_Fahrtrichtung_zurück(bool state)
        {
            LM_Fahrtrichtung_zurück = state;
            DataCoreStringEvent(73, state.ToString());
        }

        public void SetLM_GNT_G(bool state)
        {
            LM_GNT_G = state;
            DataCoreStringEvent(79, state.ToString());
        }

        public void SetLM_GNT_Ü(bool state)
        {
            LM_GNT_Ü = state;
            DataCoreStringEvent(80, state.ToString());
        }

        public void SetLM_GNT_B(bool state)
        {
            LM_GNT_B = state;
            DataCoreStringEvent(81, state.ToString());
        }

        public void SetLM_GNT_S(bool state)
        {
            LM_GNT_S = state;
            DataCoreStringEvent(82, state.ToString());
        }

        /// <summary>
        /// Raises id 106, which is outside the 7x and 8x block used by the neighbouring setters.
        /// </summary>
        public void SetPZB_restriktiv(bool state)
        {
            PZB_restriktiv = state;
            DataCoreStringEvent(106, state.ToString());
        }

        public void SetAutopilot(bool state)
        {
            Autopilot = state;
            DataCoreStringEvent(87, state.ToString());
        }

        public void SetReisezug(bool state)
        {
            Reisezug = state;
            DataCoreStringEvent(88, state.ToString());
        }

        public void SetStromabnehmerGehoben(bool state)
        {
            StromabnehmerGehoben = state;

            // Uses an id in the 10000 range, like 10020 in SetTrennschuetz and 10037 for the
            // direction.
            DataCoreStringEvent(10085, state.ToString());
        }


        public void SetTrennschuetz(bool state)
        {
            Trennschuetz = state;
            DataCoreStringEvent(10020, Trennschuetz.ToString());
        }
        #endregion digital states

        #region analog states

        /// <summary>
        /// Fills attribute Geschwindigkeit and assigns it with an event.
        /// </summary>
        /// <param name="value">current speed</param>
        public void SetGeschwindigkeit(float value)
        {
            // Under IsZUSI3 the value is multiplied by 3.6 before rounding; for example, 10.27
            // becomes 36.972 and then 37.0.
            if (IsZUSI3)
                value *= 3.6f;

            // Math.Round works on the value widened to double, with one decimal and midpoints away
            // from zero. Math.Abs then drops the sign, so -5.04 is stored as 5.0.
            float newSpeed = Math.Abs((float)Math.Round(value, 1, MidpointRounding.AwayFromZero));
            // Only a change in the rounded value raises an event, so jitter below 0.05 stays
            // silent. Since the field starts at 0, a first reading that rounds to 0 raises
            // nothing.
            if (newSpeed != Geschwindigkeit)
            {
                this.Geschwindigkeit = newSpeed;
                DataCoreStringEvent(1, Geschwindigkeit.ToString());
            }
        }

        /// <summary>
        /// Fills attribute HLL and assigns it with an event.
        /// </summary>
        /// <param name="value">hauptltung</param>
        public void SetHLL(float value)
        {
            // HLL starts at 5.0f, so a first reading that rounds to 5.00 raises no event.
            float newValue = (float)Math.Round(value, 2, MidpointRounding.AwayFromZero);
            if (HLL != newValue)
            {
                this.HLL = newValue;
                // The event carries the unrounded argument while the field holds the rounded
                // value; for example, 4.987 is stored as 4.99 but sent as "4.987".
                DataCoreStringEvent(2, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute C_Druck and assigns it with an event.
        /// </summary>
        /// <param name="value">bremszylinder</param>
        public void SetC_Druck(float value)
        {
            float newValue = (float)Math.Round(value, 2, MidpointRounding.AwayFromZero);
            // Same two-decimal compare-and-raise pattern as SetHLL, but the field starts at 0, so
            // a first zero reading is silent.
            if (C_Druck != newValue)
            {
                this.C_Druck = newValue;
                DataCoreStringEvent(3, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute HBL and assigns it with an event
        /// </summary>
        /// <param name="value">hauptluftbehaelter</param>
        public void SetHBL(float value)
        {
            float newValue = (float)Math.Round(value, 2, MidpointRounding.AwayFromZero);
            // Compares at two decimals and, like SetHLL, sends the raw argument in the event.
            if (HBL != newValue)
            {
                this.HBL = newValue;
                DataCoreStringEvent(4, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Zugkraft_gesamt and assigns it with an event.
        /// </summary>
        /// <param name="value">currentzugkraft</param>
        public void SetZugkraft_gesammt(float value)
        {
            // Rounds to one decimal for the comparison only. The event still carries the raw
            // value.
            float newValue = (float)Math.Round(value, 1, MidpointRounding.AwayFromZero);
            if (Zugkraft_gesammt != newValue)
            {
                this.Zugkraft_gesammt = newValue;
                DataCoreStringEvent(5, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Zugkraft_pro_Achse and assigns it with an event.
        /// </summary>
        /// <param name="value">zugkraftproachse</param>
        public void SetZugkraft_pro_Achse(float value)
        {
            // Same one-decimal comparison as SetZugkraft_gesammt, again sending the raw value in
            // the event.
            float newValue = (float)Math.Round(value, 1, MidpointRounding.AwayFromZero);
            if (Zugkraft_pro_Achse != newValue)
            {
                this.Zugkraft_pro_Achse = newValue;
                DataCoreStringEvent(6, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Strom and assigns it with an event.
        /// </summary>
        /// <param name="value">gesamtstrom</param>
        public void SetStrom(float value)
        {
            // A raw float comparison with no rounding, so even a change in the last bit raises an
            // event.
            if (Strom != value)
            {
                this.Strom = value;
                DataCoreStringEvent(7, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Spannung and assigns it with an event.
        /// </summary>
        /// <param name="value">spannung</param>
        public void SetSpannung(float value)
        {
            // Under IsZUSI3 the value is divided by 1000 before comparison and storage; for
            // example, 15000 becomes 15.
            if (IsZUSI3)
                value /= 1000;

            if (Spannung != value)
            {
                this.Spannung = value;
                DataCoreStringEvent(8, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Motordrehzahl and assigns it with an event
        /// </summary>
        /// <param name="value">motordrehzahl</param>
        public void SetMotordrehzahl(float value)
        {
            // A raw comparison, as in SetStrom.
            if (Motordrehzahl != value)
            {
                this.Motordrehzahl = value;
                DataCoreStringEvent(9, value.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Uhrzeit_Stunde and assigns it with an event.
        /// </summary>
        /// <param name="value">uhrzeit_Std</param>
        public void SetUhrzeit_Stunde(float value)
        {
            // Math.Round here rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. The int is
            // then compared with, and stored into, the float field.
            int newTime = (int)Math.Round(value);
            if (newTime != Uhrzeit_Stunde)
            {
                this.Uhrzeit_Stunde = newTime;
                // The event text is the whole number, without decimals.
                DataCoreStringEvent(10, newTime.ToString());
            }
        }

        /// <summary>
        /// Fills attribute Uhrzeit_Minute and assigns it with an event.
        /// </summary>
        /// <param name="value">uhrzeit_Min</param>
        public void SetUhrzeit_Minute(float value)
        {
            int newTime = (int)Math.Round(value);
            // Same half-to-even rounding and change check as SetUhrzeit_Stunde.
            if (newTime != Uhrzeit_Minute)
            {
                this.Uhrzeit_Minute = newTime;
                DataCoreStringEvent(11, newTime.ToString());
            }
        }
        
        /// <summary>
        /// Fills attribute Uhrzeit_Sekunde and assigns it with an event
        /// </summary>
        /// <param name="value">uhrzeit_Sec</param>
        public void SetUhrzeit_Sekunde(float value)
        {
            int newTime = (int)Math.Round(value);
            // Same pattern again; for example, 59.5 rounds to 60, which is stored as given,
            // without wrapping to 0.
            if (newTime != Uhrzeit_Sekunde)
            {
                this.Uhrzeit_Sekunde = newTime;
                DataCoreStringEvent(12, newTime.ToString());
            }
        }

        /// <summary>
        /// Fills attribute LZB_Zielgeschwindigkeit and assigns it with an event
        /// </summary>
        /// <param name="value">lzbzielgeschwindigkeit</param>
        public void SetLZB_Zielgeschwindigkeit(float value)
        {
            // Scaled under IsZUSI3 but, unlike SetGeschwindigkeit, not rounded, and raised on
            // every call.
            if (IsZUSI3)
                value *= 3.6f;
            this.LZB_Zielgeschwindigkeit = value;

            DataCoreStringEvent(13, value.ToString());
        }

        /// <summary>
        /// Fills attribute AFB_LZB_Sollgeschwindigkeit and assigns it with an event
        /// </summary>
        /// <param name="value">afbsollgeschwindigkeit</param>
        public void SetAFB_LZB_Sollgeschwindigkeit(float value)
        {
            if (IsZUSI3)
                value *= 3.6f;

            // After scaling, the value is rounded to a whole number, half to even. With IsZUSI3,
            // 12.5 becomes 45.0 and then 45; without it, 44.5 becomes 44. The event sends the
            // rounded value.
            this.AFB_LZB_Sollgeschwindigkeit = (float)Math.Round(value);
            DataCoreStringEvent(14, this.AFB_LZB_Sollgeschwindigkeit.ToString());
        }

        /// <summary>
        /// Fills attribute LZB_Zielweg and assigns it with an event.
        /// </summary>
        /// <param name="value">lzbzielweg</param>
        public void SetLZB_Zielweg(float value)
        {
            // Stored and raised on every call, with no scaling or rounding.
            this.LZB_Zielweg = value;
            DataCoreStringEvent(15, value.ToString());
        }

        /// <summary>
        /// Fills attribute Fahrstufe and assigns it with an event.
        /// </summary>
        /// <param name="value">fahrstufe</param>
        public void SetFahrstufe(float value)
        {
            // Raised only when the stage changes, so repeated identical readings stay silent.
            if (Fahrstufe != value)
            {
                this.Fahrstufe = value;
                DataCoreStringEvent(16, value.ToString());
            }
            else
            {
                this.Fahrstufe = value;
            }
        }

        /// <summary>
        /// Fills attribute DreiD_Fenster and assigns it with an event.
        /// </summary>
        /// <param name="value">ddfenstersichtbarkeit</param>
        public void SetDreiD_Fenster(float value)
        {
            // Stored and raised on every call, with no check.
            this.DreiD_Fenster = value;
            DataCoreStringEvent(17, value.ToString());
        }

        /// <summary>
        /// Fills attribute AFB_Zielgeschwindigkeit and assigns it with an event.
        /// </summary>
        /// <param name="value">zielgeschwindigkeit</param>
        public void SetAFB_Zielgeschwindigkeit(float value)
        {
            if (IsZUSI3)
                value *= 3.6f;
            // Same scaling and half-to-even whole-number rounding as
            // SetAFB_LZB_Sollgeschwindigkeit, with the rounded value in the event.
            this.AFB_Zielgeschwindigkeit = (float)Math.Round(value);

            DataCoreStringEvent(18, AFB_Zielgeschwindigkeit.ToString());
        }

        /// <summary>
        /// Fills attribute Druck_Hilfsluftbehälter and assigns it with an event.
        /// </summary>
        /// <param name="value">druck_Hilfsluftbehaelter</param>
        public void SetDruck_Hilfsluftbehälter(float value)
        {
            // From here down to SetLM_LZB_Zielweg_ab0, each setter stores the raw float and raises
            // its id on every call.
            this.Druck_Hilfsluftbehälter = value;
            DataCoreStringEvent(19, value.ToString());
        }

        /// <summary>
        /// Fills attribute LM_Tfz_Nummer and assigns it with an event.
        /// </summary>
        /// <param name="value">tfznummer</param>
        public void SetLM_Tfz_Nummer(float value)
        {
            this.LM_Tfz_Nummer = value;
            DataCoreStringEvent(48, value.ToString());
        }

        /// <summary>
        /// Fills attribute LM_max_Tfz_Geschwindidigkeit and assigns it with an event.
        /// </summary>
        /// <param name="value">maxgeschwindigkeit</param>
        public void SetLM_max_Tfz_Geschwindidigkeit(float value)
        {
            this.LM_max_Tfz_Geschwindidigkeit = value;
            DataCoreStringEvent(49, value.ToString());
        }

        /// <summary>
        /// Fills attribute Schalter_Fahrstufen and assigns it with an event.
        /// </summary>
        /// <param name="value">fahrstufen</param>
        public void SetSchalter_Fahrstufen(float value)
        {
            this.Schalter_Fahrstufen = value;
            DataCoreStringEvent(51, value.ToString());
        }

        /// <summary>
        /// Fills attribute Schalter_Fuehrerbremsventil and assigns it with an event.
        /// </summary>
        /// <param name="value">ibs_stufen</param>
        public void SetSchalter_Führerbremsventil(float value)
        {
            this.Schalter_Führerbremsventil = value;
            DataCoreStringEvent(52, value.ToString());
        }

        /// <summary>
        /// Fills attribute Schalter_E_Bremse and assigns it with an event.
        /// </summary>
        /// <param name="value">gv_stufen</param>
        public void SetSchalter_E_Bremse(float value)
        {
            this.Schalter_E_Bremse = value;
            DataCoreStringEvent(53, value.ToString());
        }

        /// <summary>
        /// Fills attribute Schalter_Zusatzbremse and assigns it with an event.
        /// </summary>
        /// <param name="value">zusatzbremse_stufen</param>
        public void SetSchalter_Zusatzbremse(float value)
        {
            this.Schalter_Zusatzbremse = value;
            DataCoreStringEvent(54, value.ToString());
        }

        /// <summary>
        /// Fills attribute Schalter_AFB_Geschwindigkeit and assigns it with an event.
        /// </summary>
        /// <param name="value">setzgeschwindigkeitsstufen</param>
        public void SetSchalter_AFB_Geschwindigkeit(float value)
        {
            this.Schalter_AFB_Geschwindigkeit = value;
            DataCoreStringEvent(55, value.ToString());
        }

        /// <summary>
        /// Fills attribute Schalter_Signum and assigns it with an event.
        /// </summary>
        /// <param name="value">signum</param>
        public void SetSchalter_Signum(float value)
        {
            this.Schalter_Signum = value;
            DataCoreStringEvent(74, value.ToString());
        }

        /// <summary>
        /// Fills attribute LM_LZB_Zielweg_ab0 and assigns it with an event.
        /// </summary>
        /// <param name="value">zielwegLVB</param>
        public void SetLM_LZB_Zielweg_ab0(float value)
        {
            this.LM_LZB_Zielweg_ab0 = value;
            DataCoreStringEvent(75, value.ToString());
        }

        /// <summary>
        /// Scaled under IsZUSI3 but not rounded, and raised on every call.
        /// </summary>
        public void SetLZB_Sollgeschwindigkeit(float value)
        {
            if (IsZUSI3)
                value *= 3.6f;

            this.LZB_Sollgeschwindigkeit = value;
            DataCoreStringEvent(76, value.ToString());
        }

        public void SetStrecken_KM(float value)
        {
            // Stored and raised as given.
            this.Strecken_KM = value;
            DataCoreStringEvent(85, value.ToString());
        }

        public void SetTüren(float valu)
        {
            // The raw value is kept even when it matches none of the ranges below.
            this.Türen = valu;
            // The product of valu and 10^45 is computed in double and checked against the ranges
            // in order, and the first match wins. A product of 7.5 lies in both the first and
            // second range and gives ZU_ABFAHRT. Products of 3.5, 6.0, exactly 1.5, or from 1.0 up
            // to 1.3 match nothing and leave TuerZustand unchanged. Zero or a negative value gives
            // FREIGEGEBEN.
            if (valu * Math.Pow(10, 45) > 7.3 && valu * Math.Pow(10, 45) < 8.7)
                this.TuerZustand = TÜREN.ZU_ABFAHRT;
            else if (valu * Math.Pow(10, 45) > 6.3 && valu * Math.Pow(10, 45) < 7.7)
                this.TuerZustand = TÜREN.ZU;
            else if (valu * Math.Pow(10, 45) > 4.3 && valu * Math.Pow(10, 45) < 5.7 )
                this.TuerZustand = TÜREN.SCHLIESSEN;
            else if (valu * Math.Pow(10, 45) > 1.5 && valu * Math.Pow(10, 45) < 2.9)
                this.TuerZustand = TÜREN.FAHRGÄSTE_I_O;
            else if (valu * Math.Pow(10, 45) < 1.5 && valu * Math.Pow(10, 45) > 1.3)
                this.TuerZustand = TÜREN.AUF;
            else if(valu * Math.Pow(10, 45) < 1)
                this.TuerZustand = TÜREN.FREIGEGEBEN;

            // Raised on every call with the raw float, not with the derived TuerZustand.
            DataCoreStringEvent(86, valu.ToString());
        }

        public void SetPZB_System(float value)
        {
            // Stored and raised as given, with no mapping.
            this.PZB_System = value;
            DataCoreStringEvent(89, value.ToString());
        }

        public void Setfps(float value)
        {
            this.fps = value;
            DataCoreStringEvent(90, value.ToString());
        }

        public void SetFührerstand_sichtbar(float value)
        {
            this.Führerstand_sichtbar = value;
            DataCoreStringEvent(91, value.ToString());
        }

        public void SetBrh(float value)
        {
            // Stored raw and raised on every call.
            this.Brh = value;
            DataCoreStringEvent(94, value.ToString());
        }

        public void SetBremsstellung(float value)
        {
            this.Bremsstellung = value;

            // The enum is updated before the event, so a handler for id 95 already sees the
            // matching BremsstellungEnum.
            SetBremsstellungEnum(value);

            DataCoreStringEvent(95, value.ToString());
        }

        public void SetLängsbeschleunigung(float value)
        {
            // Like the setters down to SetZielweg, this stores the value with no conversion and
            // raises on every call.
            this.Längsbeschleunigung = value;
            DataCoreStringEvent(97, value.ToString());
        }

        public void SetQuerbeschleunigung(float value)
        {
            this.Querbeschleunigung = value;
            DataCoreStringEvent(98, value.ToString());
        }

        public void SetQuerneigung(float value)
        {
            this.Querneigung = value;
            DataCoreStringEvent(99, value.ToString());
        }

        public void SetAktuelle_Höchstgeschwindigkeit(float value)
        {
            this.Aktuelle_Höchstgeschwindigkeit = value;
            DataCoreStringEvent(100, value.ToString());
        }

        public void SetAktuelle_Zielgeschwindigkeit(float value)
        {
            this.Aktuelle_Zielgeschwindigkeit = value;
            DataCoreStringEvent(101, value.ToString());
        }

        public void SetZielweg(float value)
        {
            this.Zielweg = value;
            DataCoreStringEvent(102, value.ToString());
        }

        public void SetZugkraftSoll_Achse(float value)
        {
            // A raw equality check, so only an exactly equal float suppresses the event.
            if (value != ZugkraftSoll_Achse)
            {
                this.ZugkraftSoll_Achse = value;
                DataCoreStringEvent(10012, value.ToString());
            }
        }

        public void SetZugkraftSoll_Fahrzeug(float value)
        {
            // Same raw change check as SetZugkraftSoll_Achse, with id 10011.
            if (value != ZugkraftSoll_Fahrzeug)
            {
                this.ZugkraftSoll_Fahrzeug = value;
                DataCoreStringEvent(10011, value.ToString());
            }
        }
        /// <summary>
        /// Zeitzeugs
        /// </summary>
        /// <param name="value"></param>
        public void SetZusi3Stunde(float value)
        {
            // The cast truncates toward zero, so 13.9 becomes 13. Because the field starts at -1,
            // the first call raises unless the value truncates to -1.
            int v = (int)value;
            if (v != zusi3_Std)
            {
                this.zusi3_Std = v;
                DataCoreStringEvent(10016, v.ToString());
            }
        }

        /// <summary>
        /// Zeitzeugs
        /// </summary>
        /// <param name="value"></param>
        public void SetZusi3Minute(float value)
        {
            // Truncates like SetZusi3Stunde, so 59.99 becomes 59. Only a changed whole minute
            // raises id 10017.
            int v = (int)value;
            if (v != zusi3_Min)
            {
                this.zusi3_Min = (int)v;
                DataCoreStringEvent(10017, v.ToString());
            }
        }

        /// <summary>
        /// Zeitzeugs
        /// </summary>
        /// <param name="value"></param>
        public void SetZusi3Sekunde(float value)
        {
            // Same truncation and change check, with id 10018.
            int v = (int)value;
            if (v != zusi3_Sec)
            {
                this.zusi3_Sec = (int)v;
                DataCoreStringEvent(10018, v.ToString());
            }
        }



        /// <summary>
        /// Rounds the sent distance (m) value to an int number and takes it as the full meter value.
        /// For Zusi diplays relevant.
        /// </summary>
        /// <param name="valu"></param>
        public void SetGefahreneMeter(float valu)
        {
            // Rounds half to even, so 12.5 becomes 12 and 13.5 becomes 14. The int is compared
            // with the float field.
            int cylKm = (int)Math.Round(valu); 
            if (cylKm != GefahreneMeter)
            {
                this.GefahreneMeter = cylKm;
                // The event sends the rounded whole number, not the raw argument.
                DataCoreStringEvent(10025, cylKm.ToString());
            }

        }

        /// <summary>
        /// Sets the distance to the next passenger stop
        /// </summary>
        /// <param name="value"></param>
        public void SetAbstand_nächster_Reisezughalt(float value)
        {
            // Stored and raised on every call, with no rounding.
            this.Abstand_nächster_Reisezughalt = value;
            DataCoreStringEvent(103, value.ToString());
        }

        /// <summary>
        /// Sets the planned time of the next passenger stop
        /// </summary>
        /// <param name="value"></param>
        public void SetPlanzeit_nächster_Reisezughalt(string value)
        {
            this.Planzeit_nächster_Reisezughalt = value;
            // ToString on a string returns that same string. A null value is stored first and then
            // throws NullReferenceException here, so no event is raised.
            DataCoreStringEvent(105, value.ToString());
        }

        /// <summary>
        /// Sets a forced brake procedure. Displayed by EBuLa or GNT
        /// </summary>
        /// <param name="p"></param>
        public void SetPZB_Zwangsbremsung(bool p)
        {
            // Stored and raised on every call.
            this.PZB_Zwangsbremsung = p;

            DataCoreStringEvent(107, p.ToString());
        }

        #endregion analog states

        #region setter buffer
        /// <summary>
        /// Raises an event with the given id and value.
        /// </summary>
        /// <param name="id">node's element id</param>
        /// <param name="value">value</param>
        public void JustInvoke(int id, float value)
        {
            // Lets callers raise any id without touching a field. The float is formatted with the
            // current culture.
            DataCoreStringEvent(id, value.ToString());
        }

        /// <summary>
        /// Raises a buffer event with the given id and byte array.
        /// </summary>
        /// <param name="id">node's element id</param>
        /// <param name="value">byte array</param>
        public void JustInvoke(int id, byte[] value)
        {
            // The array reference goes straight to subscribers, so later changes by the caller are
            // visible to them.
            DataCoreBufferEvent(id, value);
        }
        #endregion setter buffer

        #region conversions

        /// <summary>
        /// Converts Zusi's Bremsstellung into the enum.
        /// </summary>
        /// <param name="valu">Bremsstellung von Zusi</param>
        public void SetBremsstellungEnum(float valu)
        {
            if (valu * Math.Pow(10, 45) > 5)
            {
                this.BremsstellungEnum = GALRAVIO.EBuLa.Tools.BREMSSTELLUNG.Ue;
            }
            else if (valu * Math.Pow(10, 45) > 4)
            {
                this.BremsstellungEnum = GALRAVIO.EBuLa.Tools.BREMSSTELLUNG.Z;
            }
            else if (valu * Math.Pow(10, 45) > 2)
            {
                this.BremsstellungEnum = GALRAVIO.EBuLa.Tools.BREMSSTELLUNG.Ge_GP;
            }
            else if (valu * Math.Pow(10, 45) > 1)
            {
                this.BremsstellungEnum = GALRAVIO.EBuLa.Tools.BREMSSTELLUNG.Bremse;
            }
            else
            {
                this.BremsstellungEnum = GALRAVIO.EBuLa.Tools.BREMSSTELLUNG.Ge_REISE;
            }
        }

        #endregion conversions

        #region Buchfahrplan

        /// <summary>
        /// Deep cloning.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies the event backing fields too, so they are reset to empty handlers below.
            // Without this, the copy would raise events to the original's subscribers.
            DataCore copy = (DataCore)this.MemberwiseClone();

            copy.DataCoreStringEvent = delegate { };
            copy.DataCoreBufferEvent = delegate { };

            // Buchfahrplan is the only mutable reference field. Strings are shared between
            // original and copy, value fields are copied by MemberwiseClone, and the static
            // IsZUSI3 stays common to both.
            if (this.Buchfahrplan != null)
                copy.Buchfahrplan = (byte[])this.Buchfahrplan.Clone();

            return copy;
        }

        /// <summary>
        /// Deep-Copy a DataCore and returns it.
        /// </summary>
        /// <returns>A Deep-Copy of an DataCore.</returns>
        public DataCore DeepCopy()
        {
            // A typed wrapper around Clone, so callers get a DataCore without casting.
            return (DataCore)this.Clone();
        }

        /// <summary>
        /// Sets the Kilometrierung
        /// </summary>
        /// <param name="value"></param>
        public void SetKilometrierung(float value)
        {
            // A raw float comparison; only an actual change raises id 10097.
            if (value != Kilometrierung)
            {
                this.Kilometrierung = value;
                DataCoreStringEvent(10097, value.ToString());
            }
        }

        /// <summary>
        /// Sets the buchfahrplan attribute with the buffer.
        /// </summary>
        /// <param name="buffer"></param>
        public void SetBuchfahrplan(byte[] buffer)
        {
            // Stores the caller's array without copying it. A null buffer is stored, and then
            // GetString throws ArgumentNullException before any event is raised.
            this.Buchfahrplan = buffer;

            // Decodes the bytes as UTF-8. Invalid sequences become replacement characters rather
            // than throwing.
            String input = System.Text.Encoding.UTF8.GetString(buffer);
            DataCoreStringEvent(990004, input);
        }

        public void SetZugnummer(byte[] buffer)
        {
            // Nothing is stored; the bytes are decoded only for the event, so no field keeps this
            // value.
            DataCoreStringEvent(990002, System.Text.Encoding.UTF8.GetString(buffer));
        }

        public void SetZugfunkHoehrerAbgehoben(bool p)
        {
            // Unlike most setters here, this and SetZugfunkHoehrerSprechknopfGedrueckt raise no
            // event.
            this.ZugfunkHoehrerAbgehoben = p;
        }

        public void SetZugfunkHoehrerSprechknopfGedrueckt(bool p)
        {
            this.ZugfunkHoehrerSprechknopfGedrueckt = p;
        }

        /// <summary>
        /// Spielt den Beep-Sound ab.
        /// </summary>
        private void PlayBeep()
        {
            // The relative path is resolved against the current working directory, not the
            // assembly's folder.
            System.Media.SoundPlayer nPlayer = new System.Media.SoundPlayer("Sounds\\Beep.wav");
            // Load reads the file synchronously, and Play then plays it on another thread without
            // blocking the caller.
            nPlayer.Load();
            nPlayer.Play();
        }

        #endregion Buchfahrplan
        #endregion Setters und OnSet-Events
    }
}
