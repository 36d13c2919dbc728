using System;
using System.Linq;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Base class for zs2-Stationsdaten-TCP-Datenknoten Nachricht-Subknoten "Zusi3TcpNodeFahrpult_101_Zugsicherung_IndusiInitData".
	///
	/// INDUSI: Init- & Ops-Data Nachricht
	///	Knoten 101 (Zugbesys: Sifa, ZBS, PZB, etc.) = Zusi3TcpNodeFahrpult
	///	1zu1:EINGESTELLTE_ZUGART_IN_FST_STAENDIG				// Attribut 1
	///	1zu1:TFNR_RALF											// Attribut 2
	///	1zu1:ZUGNR_RALF											// Attribut 3
	///*1zu1:ERSATZ_WERTE										// Knoten 5
	///	1zu1:PTR_REQ_RpBRH										// Attribut 1
	///	1zu1:PTR_REQ_RpBRA										// Attribut 2
	///	1zu1:PTR_REQ_RpZL										// Attribut 3
	///	1zu1:PTR_REQ_RpVmzul									// Attribut 4
	///	1zu1:[von Zusi spezifizierte Zugart]					// Attribut 5
	///	1zu1:[Wertebereich von Zusi spezifizierte Zugart]		// Attribut 6
    ///*1zu1:GRUND_WERTE                                          // Knoten 4
    ///	1zu1:PTR_REQ_loc_RpBRH									// Attribut 1
	///	1zu1:PTR_REQ_loc_RpBRA									// Attribut 2
	///	1zu1:PTR_REQ_loc_RpZL									// Attribut 3
	///	1zu1:PTR_REQ_loc_RpVmzul								// Attribut 4
    ///	1zu1:[noch unbekannt]/[Datenart: 0=Default,3=Ersatzwerte]	// Attribut 5
	///*1zu1:AKTIV_WERTE										// Knoten 6
	///	1zu1:PTR_REQ_act_RpBRH									// Attribut 1
	///	1zu1:PTR_REQ_act_RpBRA									// Attribut 2
	///	1zu1:PTR_REQ_act_RpZL									// Attribut 3
	///	1zu1:PTR_REQ_act_RpVmzul								// Attribut 4
	///	1zu1:PTR_REQ_act_eingestellteZugart						// Attribut 5
	///	1zu1:PTR_REQ_act_Zugdatenregelbetrieb (=19h in WhReq)	// Attribut 6
	///	1zu1:*DATEN_TYP											// Attribut 7-ff
	///	1zu1:INDUSI 												// Attribut 7
	///	1zu1:INDUSI_STOERSCHALTER									// Attribut 8
	///	1zu1:LZB_STOERSCHALTER										// Attribut 9
	///	1zu1:ZDE / Luftabsperrhahn (Absperrventil)					// Attribut 10
	/// </summary>
	/// <class cat="Main Class" />
	public class Zusi3TcpNodeFahrpult_101_IndusiInitData : Zusi3TcpNodeFahrpult_101_Zugsicherung
	{
		#region Construktoren

		/// <summary>
		/// PRIVATE Construktor
		/// </summary>
		private Zusi3TcpNodeFahrpult_101_IndusiInitData()
		{
			// Nichts zu tun hier
		}

		/// <summary>
		/// Quasi Copy Constructor
		/// </summary>
		/// <param name="node"></param>
		public static Zusi3TcpNodeFahrpult_101_IndusiInitData CreateFromDefaultNode(Zusi3TcpNode node)
		{
			Zusi3TcpNodeFahrpult_101_IndusiInitData result = new Zusi3TcpNodeFahrpult_101_IndusiInitData
				{
					Attributes = node.Attributes, Nodes = node.Nodes, ID = node.ID
				};
			return result;
		}

		/// <summary>
		/// PUBLIC Construktor
		/// </summary>
		public Zusi3TcpNodeFahrpult_101_IndusiInitData(Zusi3TcpNode node)
		{
			// Like CreateFromDefaultNode, this shares the lists but leaves ID at its default.
			Attributes = node.Attributes;
			Nodes = node.Nodes;
		}

		#region Enum Zugart
		/// <summary>
		/// Enumeration for Zugabschnitt-Zugart
		/// </summary>
		public enum Zugart
		{
			NULL = 0,
			NA = 1,
			U = 2,
			M = 3,
			O = 4,
			// used by MVBDevice
			NONE = NULL
		}

		#endregion

		#region Enum Datenart

		/// <summary>
		/// Enumeration for Zugabschnitt-Datenart
		/// </summary>
		public enum Datentyp
		{
			NA = 0,
			NA1 = 1,
			NA2 = 2,
			NA3 = 3,
			Grunddaten = 4,
			Ersatzdaten = 5,
			Normalbetrieb = 6,
			// used by MVBDevice
			EbulaZugdatenEingabe = Normalbetrieb,
			TfGrunddatenEinlesung = Grunddaten,
			TfErsatzdaten = Ersatzdaten
		}
		#endregion

		#region Getting Zugart / Tf-Nummer / Zugnummer

		/// <summary>
		/// Liefert die eingestellte Zugart (Attribut 1).
		/// </summary>
		public Zugart? EingestellteZugart
		{
			get
			{
				byte? value = GetByteValue(Attributes, 1);
				// Any byte is cast to Zugart without a range check, so for example 7 gives an
				// undefined enum value.
				return value.HasValue ? (Zugart?)(Zugart)value.Value : null;
			}
		}

		/// <summary>
		/// Liefert die Tf-Nummer (Attribut 2).
		/// </summary>
		public string TfNummer
		{
			get
			{
				return GetStringValue(Attributes, 2);
			}
		}

		/// <summary>
		/// Liefert die Zugnummer (Attribut 3).
		/// </summary>
		public string Zugnummer
		{
			get
			{
				return GetStringValue(Attributes, 3);
			}
		}
		#endregion

		#region Getting Grund- /Ersatz- /AktiveZugdaten

		/// <summary>
		/// Strukt for Zugdaten
		/// </summary>
		public struct Zugdaten
		{
			/// <summary>
			/// BRA in kmh
			/// </summary>
			public int? BRA;
			/// <summary>
			/// BRH in kmh
			/// </summary>
			public int? BRH;
			/// <summary>
			/// ZL in m
			/// </summary>
			public int? ZL;
			/// <summary>
			/// VMZ in kmh
			/// </summary>
			public int? VMZ;
			/// <summary>
			/// Zugart (0 = NULL, 1 = HGv?, 2 = V?, 3 = Sn?)
			/// </summary>
			public Zugart? Zugart;
			/// <summary>
			/// Datentyp (probably Enum) (0 = NA (?), 3 = ?, 4 = Grunddaten, 5 = Ersatzdaten)
			/// </summary>
			public Datentyp? Datentyp;
		}

		/// <summary>
		/// Grunddaten (Knoten 4)
		/// </summary>
		public Zugdaten? Grunddaten
		{
			get
			{
				return GetZugdaten(4);
			}
		}

		/// <summary>
		/// Ersatzdaten (Knoten 5)
		/// </summary>
		public Zugdaten? Ersatzdaten
		{
			get
			{
				return GetZugdaten(5);
			}
		}

		/// <summary>
		/// Aktive Zugdaten (Knoten 6)
		/// </summary>
		public Zugdaten? AktiveZugdaten
		{
			get
			{
				return GetZugdaten(6);
			}
		}
		
		private Zugdaten? GetZugdaten(int id)
		{
			try
			{
				if (Nodes == null || Nodes.Count < 1)
					return null;

				// First throws when no child node has this ID; the catch below turns that into
				// null.
				Zusi3TcpNode node = Nodes.Where(node2 => node2.ID == id).First();
				Zugdaten result = new Zugdaten
					{
						BRH = Zusi3TcpNode.GetUShortValue(node.Attributes, 1),
						BRA = Zusi3TcpNode.GetUShortValue(node.Attributes, 2),
						ZL = Zusi3TcpNode.GetUShortValue(node.Attributes, 3),
						VMZ = Zusi3TcpNode.GetUShortValue(node.Attributes, 4),
						Zugart = (Zugart?) Zusi3TcpNode.GetByteValue(node.Attributes, 5),
						Datentyp = (Datentyp?) Zusi3TcpNode.GetByteValue(node.Attributes, 6)
					};
				return result;
			}
			catch (Exception) { }
			return null;
		}
		#endregion
		#endregion


		#region Getting Indusi-Stoerschalter/-HS/LZB-Stoerschalter/Indusi-Absperr-Hahn/ZDE

		/// <summary>
		/// Enum SchalterStellung
		/// </summary>
		public enum SchalterStellung
		{
			NULL = 0,
			Aus = 1,
			Ein = 2,
			// used by MVBDevice
			pos1 = Aus,
			pos2 = Ein,
			Stellung1 = Aus,
			Stellung2 = Ein
		}

		/// <summary>
		/// Liefert die Indusi-Hauptschalter-Stellung aus der internen Indusi-Init-Data-Reihe.
		/// (Enum - einer von "NULL", "Aus", "Ein")
		/// </summary>
		public SchalterStellung? Indusi_Hauptschalter
		{
			get
			{
				byte? value = GetByteValue(Attributes, 7);
				// Only the first byte of the attribute is read, so { 0x02, 0x00 } becomes Ein.
				// Values above 2 pass through as undefined enum values.
				return ((int?)value).HasValue ? (SchalterStellung?)value : null;
			}
		}

		/// <summary>
		/// Liefert die Indusi-Störschalter-Stellung aus der internen Indusi-Init-Data-Reihe.
		/// (Enum - einer von "NULL", "Aus", "Ein")
		/// </summary>
		public SchalterStellung? Indusi_Stoerschalter
		{
			get
			{
				byte? value = GetByteValue(Attributes, 8);
				return ((int?)value).HasValue ? (SchalterStellung?)value : null;
			}
		}

		/// <summary>
		/// Liefert die LZB-Störschalter-Stellung aus der internen Indusi-Init-Data-Reihe.
		/// (Enum - einer von "NULL", "Aus", "Ein")
		/// </summary>
		public SchalterStellung? LZB_Stoerschalter
		{
			get
			{
				byte? value = GetByteValue(Attributes, 9);
				return ((int?)value).HasValue ? (SchalterStellung?)value : null;
			}
		}

		/// <summary>
		/// Liefert die Indusi-Luftabsperrhahn-Stellung aus der internen Indusi-Init-Data-Reihe.
		/// (Enum - einer von "NULL", "Aus", "Ein")
		/// </summary>
		public SchalterStellung? Indusi_Luftabsperrhahn
		{
			get
			{
				byte? value = GetByteValue(Attributes, 10);
				return ((int?)value).HasValue ? (SchalterStellung?)value : null;
			}
		}
		#endregion
    }
}
