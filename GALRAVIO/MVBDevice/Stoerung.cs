/*
 * Describes a fault entry with a type, a priority, a name, a header and two description texts,
 * plus a read flag and an added time that callers set later. A Stoerung is built either from
 * explicit texts, which marks it UNDEF, or from an ENUMStoerung value, which copies the texts of a
 * matching fault class. The LZB and PZB fault classes each keep one lazily created instance,
 * returned by GetStatic, all with name "LZB/PROT" and priority 9. Equality compares type and texts
 * only, so instances built separately with the same texts compare equal.
 */
using System;

namespace GALRAVIO.MVBDevice
{
    [Serializable]
    public class Stoerung
    {
        /// <summary>
        /// Protected so the enum constructor can read them from the fault objects it builds.
        /// </summary>
        protected ENUMStoerung enum_st;
        protected int priority;
        protected string name, header, description_v_gr_0, description_v_eq_0;
        /// <summary>
        /// No constructor sets these: Added holds DateTime's default and Read is false until a
        /// caller assigns them.
        /// </summary>
        private DateTime added;
        private bool read;

        /// <summary>
        /// Used by the fault classes below; the type is UNDEF here whatever texts are given.
        /// </summary>
        public Stoerung(string name, string header, string description_v_gr_0, string desciption_v_eq_0, int priority)
        {
            this.enum_st = ENUMStoerung.UNDEF;
            this.name = name;
            this.header = header;
            this.priority = priority;
            this.description_v_gr_0 = description_v_gr_0;
            this.description_v_eq_0 = desciption_v_eq_0;
        }

        /// <summary>
        /// Fills the fields only for the values listed in the switch. Any other value matches no
        /// case, so every field keeps its default, with priority 0 and null strings. Type then
        /// returns the enum's zero value rather than new_st.
        /// </summary>
        public Stoerung(ENUMStoerung new_st)
        {
	        switch (new_st)
	        {
		        case ENUMStoerung.NONE:
			        enum_st = new_st;
			
			        // int.MaxValue, which is above the 9 given to every fault class in this file.
			        priority = int.MaxValue;
			
			        name = "";
			        description_v_gr_0 = "";
			        description_v_eq_0 = "";
			
			        break;
		
		        // Each case builds an instance of the matching fault class only to copy its
		        // priority and texts; the instance is not kept.
		        case ENUMStoerung.S01_ZUSIKomm:
			        StoerungKommunikationMitZusiNichtMoeglich sks = new StoerungKommunikationMitZusiNichtMoeglich(null, null, null, null);

			        enum_st = new_st;
			
			        priority = sks.priority;
			
			        name = sks.name;
			        header = sks.header;
			        description_v_gr_0 = sks.description_v_gr_0;
			        description_v_eq_0 = sks.description_v_eq_0;

			        break;
                case ENUMStoerung.S11_ZUSIKomm:
                    StoerungZusiSchonMitTCPServerVerbunden sks1 = new StoerungZusiSchonMitTCPServerVerbunden();

                    enum_st = new_st;

                    priority = sks1.priority;

                    name = sks1.name;
                    header = sks1.header;
                    description_v_gr_0 = sks1.description_v_gr_0;
                    description_v_eq_0 = sks1.description_v_eq_0;

                    break;
                case ENUMStoerung.S02_Trennschütz:
                    StoerungTrennschuetzeGefallen sk2 = new StoerungTrennschuetzeGefallen();

                    enum_st = new_st;

                    priority = sk2.priority;

                    name = sk2.name;
                    header = sk2.header;
                    description_v_gr_0 = sk2.description_v_gr_0;
                    description_v_eq_0 = sk2.description_v_eq_0;

                    break;
	        }
        }

        public ENUMStoerung Type
        {
            get { return enum_st; }
        }

        public int Priority
        {
            get { return priority; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Header
        {
            get { return header; }
        }
        public string Description_V_GR_0
        {
            get { return description_v_gr_0; }
        }

        public string Description_V_EQ_0
        {
            get { return description_v_eq_0; }
        }

        /// <summary>
        /// Settable after construction; on an instance from GetStatic, the flag is shared by every
        /// holder of that instance.
        /// </summary>
        public bool Read
        {
          get { return read; }
          set { read = value; }
        }
        public DateTime Added
        {
          get { return added; }
          set { added = value; }
        }
        /// <summary>
        /// Faults are equal when type, name, header and both descriptions match; priority and read
        /// state are ignored. A non-Stoerung argument fails the cast and returns false.
        /// </summary>
        public override bool Equals(Object other)
        {
            try
            {
                // A null argument passes the cast but throws on the first field access, so it also
                // ends in the catch and returns false.
                Stoerung test = (Stoerung)other;
                return this.enum_st == test.enum_st && this.name == test.name && this.header == test.header
                    && this.description_v_gr_0 == test.description_v_gr_0 && this.description_v_eq_0 == test.description_v_eq_0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The hash is derived from type, name and header, so two instances that Equals calls equal
        /// hash alike in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing. Example:
            // with a type value of 2 and null name and header, h goes from 2 to 62 to 1922.
            unchecked
            {
                int h = (int)enum_st;
                h = h * 31 + (name == null ? 0 : name.GetHashCode());
                h = h * 31 + (header == null ? 0 : header.GetHashCode());
                return h;
            }
        }
    }


    /// <summary>
    /// A deserialized copy is a separate object from the one GetStatic returns; Equals still
    /// matches it because it compares type and texts.
    /// </summary>
    [Serializable]
    public class PZB_Zwangsbremsung : Stoerung
    {
        /// <summary>
        /// Created on the first GetStatic call and returned on every later one; the private
        /// constructor leaves GetStatic as the only way to get an instance.
        /// </summary>
        private static PZB_Zwangsbremsung m_static;

        public static PZB_Zwangsbremsung GetStatic()
        {
            if (m_static == null)
                m_static = new PZB_Zwangsbremsung();
            return m_static;
        }

        /// <summary>
        /// The base constructor stores these texts with priority 9 and type UNDEF.
        /// </summary>
        private PZB_Zwangsbremsung() : base("LZB/PROT", "Indusi-Zwangsbremsung", "Zug anhalten!\n\nPZB-Zwangsbremsung", "PZB-Zwangsbremsung durch 2000Hz, 1000Hz oder 500Hz:\n- Freitaste betätigen\n\nHINWEIS:\nbei einer Zwangsbremsung an einem Haupt- oder Sperrsignal\nist für die Weiterfahrt ein schriftlicher Befehl Ad\nerforderlich", 9)
        {

        }
    }

    [Serializable]
    public class LZB_Zwangsbremsung : Stoerung
    {
        /// <summary>
        /// Same single-instance pattern as PZB_Zwangsbremsung.
        /// </summary>
        private static LZB_Zwangsbremsung m_static;

        public static LZB_Zwangsbremsung GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Zwangsbremsung();
            return m_static;
        }

        private LZB_Zwangsbremsung()
            : base("LZB/PROT", "LZB-Zwangsbremsung", "Zug anhalten!\n\nLZB-Zwangsbremsung", "", 9)
        {

        }
    }

    [Serializable]
    public class LZB_Uebertragungsausfall_ohne_FDL : Stoerung
    {
        private static LZB_Uebertragungsausfall_ohne_FDL m_static;

        public static LZB_Uebertragungsausfall_ohne_FDL GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Uebertragungsausfall_ohne_FDL();
            return m_static;
        }

        private LZB_Uebertragungsausfall_ohne_FDL()
            : base("LZB/PROT", "LZB-Übertragungsausfall", "Übertragungsausfall!\n\nQuittieren!\n\nAbbremsen!", "Quittieren Sie die Wahrnehmung des LZB-Übertragungsausfalles mit der Freitaste\n\nDer LM 'Ü' erlischt.\n\nSignale und Fahrplan beachten!\n\nAuf Prüfgeschwindigkeit abbremsen!", 9)
        {

        }
    }

    [Serializable]
    public class LZB_Uebertragungsausfall_mit_FDL : Stoerung
    {
        private static LZB_Uebertragungsausfall_mit_FDL m_static;

        public static LZB_Uebertragungsausfall_mit_FDL GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Uebertragungsausfall_mit_FDL();
            return m_static;
        }
        /// <summary>
        /// Shares name and header with LZB_Uebertragungsausfall_ohne_FDL, so both hash alike, but
        /// the descriptions differ, so Equals returns false between them.
        /// </summary>
        private LZB_Uebertragungsausfall_mit_FDL()
            : base("LZB/PROT", "LZB-Übertragungsausfall", "Übertragungsausfall!\n\nQuittieren!\n\nAnhalten!", "Quittieren Sie die Wahrnehmung des LZB-Übertragungsausfalles mit der Freitaste\n\nDer LM 'Ü' erlischt.\n\nSignale und Fahrplan beachten!\n\nAuf Betriebsbremsung anhalten!\n\nFDL kontaktieren!", 9)
        {

        }
    }

    [Serializable]
    public class LZB_Rechnerausfall : Stoerung
    {
        private static LZB_Rechnerausfall m_static;

        public static LZB_Rechnerausfall GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Rechnerausfall();
            return m_static;
        }
        private LZB_Rechnerausfall()
            : base("LZB/PROT", "LZB-Rechnerausfall", "Zug anhalten!\n\nLZB-Rechnerausfall", "Zug anhalten!\n\nLZB-Rechnerausfall\n\nFDL kontaktieren.", 9)
        {

        }
    }

	[Serializable]
    public class LZB_Halt_Ueberfahren : Stoerung
    {
        private static LZB_Halt_Ueberfahren m_static;

        public static LZB_Halt_Ueberfahren GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Halt_Ueberfahren();
            return m_static;
        }
        private LZB_Halt_Ueberfahren()
            : base("LZB/PROT", "LZB-Halt überfahren", "LZB-Halt überfahren\n\nFDL kontaktieren.", "LZB-Halt überfahren\n\nFDL kontaktieren.", 9 )
        {

        }
    }

	[Serializable]
    public class LZB_Nothalt_Ueberfahren : Stoerung
    {
        private static LZB_Nothalt_Ueberfahren m_static;

        public static LZB_Nothalt_Ueberfahren GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Nothalt_Ueberfahren();
            return m_static;
        }
        private LZB_Nothalt_Ueberfahren()
            : base("LZB/PROT", "LZB-Nothalt überfahren", "LZB-Nothalt überfahren\n\nFDL kontaktieren.", "LZB-Nothalt überfahren\n\nFDL kontaktieren.", 9 )
        {

        }
    }

	[Serializable]
    public class LZB_Ue_Ausfall_Aufnahme_CE : Stoerung
    {
        private static LZB_Ue_Ausfall_Aufnahme_CE m_static;

        public static LZB_Ue_Ausfall_Aufnahme_CE GetStatic()
        {
            if (m_static == null)
                m_static = new LZB_Ue_Ausfall_Aufnahme_CE();
            return m_static;
        }
        private LZB_Ue_Ausfall_Aufnahme_CE()
            : base("LZB/PROT", "LZB-Übertragungsausfall", "LZB-Übertragungsausfall\n\nFDL kontaktieren.", "LZB-Übertragungsausfall während verdeckter Aufnahme.\n\nFDL kontaktieren.", 9 )
        {

        }
    }
}
