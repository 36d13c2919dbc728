using System;
using System.Collections.Generic;
using System.Linq;

namespace GALRAVIO.EBuLa.Tools
{
	/// <summary>
	/// Node with ID 101
	/// containing Indusi and LZB operating data
	/// </summary>
	public class Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData : Zusi3TcpNodeFahrpult_101_Zugsicherung
	{
		private Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData() { }

		public static Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData CreateFromDefaultNode(Zusi3TcpNode node)
		{
			// The attribute and node lists are shared with the source node, not copied, so later
			// changes to either list show in both nodes.
			Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData createdNode = new Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData()
			{
				Attributes = node.Attributes,
				Nodes = node.Nodes,
				ID = node.ID
			};

			return createdNode;
		}
		/// <summary>
		/// Builds a node holding only the attributes whose value differs between this node and
		/// otherNode, taking the value from otherNode. An attribute found in only one of the two
		/// nodes is left out, and Nodes is not filled, so sub-node changes are not part of the
		/// result. With duplicate IDs every matching pair is compared, so one attribute can be
		/// added more than once.
		/// </summary>
		public Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData CreateDiff(Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData otherNode)
		{
			Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData createdNode = new Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData();
			createdNode.Attributes= new List<Zusi3TcpAttribute>();
			foreach (var attrib in Attributes)
			{
				foreach (var otherAttrib in otherNode.Attributes)
				{
					// The byte contents are compared, not the references, so an attribute that was
					// sent again with the same bytes counts as unchanged.
					if ((attrib.ID == otherAttrib.ID) && !attrib.Value.SequenceEqual(otherAttrib.Value))
					{
						createdNode.Attributes.Add(otherAttrib);
					}
				}
			}

			return createdNode;
		}


		/// <summary>
		/// Only attributes and sub-nodes are taken over; ID keeps its default value here, unlike in
		/// CreateFromDefaultNode.
		/// </summary>
		public Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData(Zusi3TcpNode node)
		{
			Attributes = node.Attributes;
			Nodes = node.Nodes;
		}


		#region INDUSI

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  1<para />
		/// 2 Byte Unsigned Short
		/// </summary>
		public IndusiZustandEnum? IndusiZustand
		{
			get
			{
				try
				{
					// First throws when no attribute has this ID, and ToUInt16 throws on fewer
					// than two bytes; both cases end in the catch and give null.
					byte[] valueBytes = (from att in Attributes where (att.ID == 2) select att.Value).First();
					// BitConverter reads in the machine's byte order; on a little-endian machine
					// the bytes 05 00 give 5, which is Normalbetrieb.
					ushort zustand = BitConverter.ToUInt16(valueBytes, 0);
					// A number with no named member is still cast and returned, not turned into
					// null, so callers must expect values outside the enum.
					return (IndusiZustandEnum)zustand;
				}
				catch (Exception)
				{
					return null;
				}
			}
		}
		public enum IndusiZustandEnum : int
		{
			Ausgeschaltet = 1,
			Gestoert = 2,
			HL_unter_2bar = 3,
			ZugdateneingabeErwartet = 4,
			Normalbetrieb = 5,
			Funktionsprüfung = 6,
			// used by MVBDevice
			Alles_i_O = Ausgeschaltet,
			Quittierung = Gestoert,
			GeschwZuHoch = HL_unter_2bar,
			Zugdateneingabe = ZugdateneingabeErwartet,
			Induktion_Aktiv = Normalbetrieb,
			Funktionspruefung_Induktionsueberwachung = Funktionsprüfung
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  2<para />
		/// 2 Byte Unsigned Short
		/// </summary>
		public ZwangsbremsungsTyp? Zwangsbremsung
		{
			get
			{

				// Null means the attribute is absent or unreadable; 0 means it was sent and there
				// is no forced braking, so the two must not be treated alike.
				ushort? value = GetUShortValue(Attributes, 3);
				
				{
					if ((value == null)) { return null; }
					return (ZwangsbremsungsTyp)value;
				}
			}
		}
		public enum ZwangsbremsungsTyp : int
		{
			KeineZwangsbremsung = 0,
			ZB_Indusi_Wachsam_zu_spaet = 1,
			ZB_1000_Hz_Ueberwachung = 2,
			ZB_500_Hz_Ueberwachung = 3,
			ZB_Indusi_2000 = 4,
			ZB_Kein_Halt_nach_ZB = 5,
			ZB_Indusi_Vmax_Ueberwachung = 6,
			ZB_Funktionspruefung = 7,
			ZB_500_Hz_nach_Befreiung = 8,
			ZB_LZB_Halt_ueberfahren = 9,
			ZB_LZB_Rechnerausfall = 10,
			ZB_LZB_Nothalt_ueberfahren = 11,
			ZB_LZB_Ue_Aufall_verdeckte_Aufnahme = 12,
			// used by MVBDevice
			Keine = KeineZwangsbremsung,
			Zielgeschwindigkeit_überschritten = 13,
			Grenzgeschwindigkeit_überschritten = 14,
			Endegeschwindigkeit_überschritten = 15,
			Endegeschw_Ueberschr_Ende_Ablehnung = 16,
			Zielentfernung_unbestimmt = 17,
			Zielgeschw_berschrittenbung_angezeigte_Entfernung = 18,
			Folge_von_95_zu_80 = 19,
			Folge_von_95_zu_80_Ablehnung = 20,
			Folge_von_95_zu_80_Auftrag = 21,
			Folge_von_UntlVZ = 22,
			Unvereinb_Geschw_vor_Beg_AG_nach_AB_Befoerd = 23,
			Zwangsbremsung_ohne_Anzeige = 24
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  3<para />
		/// 128 Byte Zeichenfolge
		/// </summary>
		public string ZwangsbremsungsText
		{
			get
			{
				return GetStringValue(Attributes, 4);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  4<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_1000Hz_An
		{
			get
			{
				return GetBooleanValue(Attributes, 5);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  5<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_ZA_U_An
		{
			get
			{
				return GetBooleanValue(Attributes, 6);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  6<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_ZA_M_An
		{
			get
			{
				return GetBooleanValue(Attributes, 7);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  7<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_ZA_O_An
		{
			get
			{
				return GetBooleanValue(Attributes, 8);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  8<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? IndusiHupe
		{
			get
			{
				// Attribute 9 is shared with IndusiHupeZwangsbremsung: 1 sets this property and 2
				// sets the other. Any other value, including 0, makes both false, and at most one
				// of them is ever true.
				byte? value = GetByteValue(Attributes, 9);
				
				{
					if (value == null) { return null; }
					return (value == 1);
				}
			}
		}
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  8<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? IndusiHupeZwangsbremsung
		{
			get
			{
				byte? value = GetByteValue(Attributes, 9);
				
				{
					if (value == null) { return null; }
					return (value == 2);
				}
			}
		}
		

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  9<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_500Hz_An
		{
			get
			{
				return GetBooleanValue(Attributes, 10);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  10<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_Befehl
		{
			get
			{
				return GetBooleanValue(Attributes, 11);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  11<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? PZB90_1000Hz_700M
		{
			get
			{
				// Attribute 12 is read by five properties that each test one value from 1 to 5, so
				// at most one of them is true. A value of 0 or above 5 makes all five false, while
				// an absent attribute makes all five null.
				byte? value = GetByteValue(Attributes, 12);
				
				{
					if (value == null) { return null; }
					return (value == 1);
				}
			}
		}
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  11<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? PZB90_Restriktiv
		{
			get
			{
				byte? value = GetByteValue(Attributes, 12);
				
				{
					if (value == null) { return null; }
					return (value == 2);
				}
			}
		}
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  11<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? PZB90_Restriktiv_1000Hz
		{
			get
			{
				byte? value = GetByteValue(Attributes, 12);
				
				{
					if (value == null) { return null; }
					return (value == 3);
				}
			}
		}
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  11<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? PZB90_Restriktiv_500Hz
		{
			get
			{
				byte? value = GetByteValue(Attributes, 12);
				
				{
					if (value == null) { return null; }
					return (value == 4);
				}
			}
		}
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  11<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public bool? PrueflaufNachLZBAusfall
		{
			get
			{
				byte? value = GetByteValue(Attributes, 12);
				
				{
					if (value == null) { return null; }
					return (value == 5);
				}
			}
		}
		#endregion INDUSI

		#region LZB

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  13<para />
		/// 2 Byte Unsigned Short
		/// </summary>
		public LZBZustandEnum? LZBZustand
		{
			get
			{
				try
				{
					
					// An empty or missing attribute list gives null right away instead of going
					// through the exception path.
					if (Attributes == null || Attributes.Count < 1)
					{
						return null;
					}

					byte[] valueBytes = (from att in Attributes where (att.ID == 13) select att.Value).First();
					ushort zustand = BitConverter.ToUInt16(valueBytes, 0);
					return (LZBZustandEnum)zustand;
				}
				catch (Exception)
				{
					return null;
				}
			}
		}
		public enum LZBZustandEnum : int
		{
			KeineLZBFuehrung = 0,
			NormaleFahrt = 1,
			Nothalt = 2,
			LZB_Halt_Ueberfahren = 3,
			Rechnerausfall = 4,
			Nachfahrauftrag = 5,
			// used by MVBDevice
			Aus = KeineLZBFuehrung,
			LZB_Fuehrung = NormaleFahrt,
			LZB_Nothalt = Nothalt,
			LZB_Zwangsbremsung = LZB_Halt_Ueberfahren,
			LZB_Ersatzbetrieb = Rechnerausfall,
			LZB_Gefuehrter_Betrieb = Nachfahrauftrag
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '14' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public LZBEndeStatus? EndeVerfahren
		{
			get
			{
				// The byte is read from sub-node 14 with no attribute ID given, unlike the reads
				// of sub-nodes 20 to 22, which pass ID 1 or 2.
				byte? value = GetByteValueInSubNode(Nodes, 14);

				{
					if (value == null) { return null; }
					return (LZBEndeStatus)value;
				}
			}
		}
		public enum LZBEndeStatus : int
		{
			NA = 0,
			Quittiert = 1,
			Eingeleitet = 2,
			// used by MVBDevice
			Ende_Aktiv = Quittiert,
			Fuehrung_Aktiv = Eingeleitet
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '15' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public bool ErsatzauftragAktiv
		{
			get
			{
				 // Only the presence of sub-node 15 is tested, not its content, so the result is
				 // never null and an empty sub-node still counts as active.
				 return IsSubNodeAvailable(Nodes, 15);
			}
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '16' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public Status? Falschfahrauftrag
		{
			get
			{
				// Sub-nodes 16 and 17 share the Status enum. Its numbering is not the one used by
				// LZBEndeStatus: here 1 is Eingeleitet and 2 is Quittiert.
				byte? value = GetByteValueInSubNode(Nodes, 16);

				{
					if (value == null) { return null; }
					return (Status)value;
				}
			}
		}
		public enum Status : int
		{
			NA = 0,
			Eingeleitet = 1,
			Quittiert = 2,
			Dunkelschaltung = 3,
			// used by MVBDevice
			Aus = NA,
			Anfang = Eingeleitet,
			Ende = Quittiert
		}
		
		/// <summary>
		/// Hier werden Werte des Subnodes '17' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public Status? Vorsichtauftrag
		{
			get
			{
				byte? value = GetByteValueInSubNode(Nodes, 17);

				{
					if (value == null) { return null; }
					return (Status)value;
				}
			}
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '18' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public bool FahrtUeberLZBHaltPerBefehl
		{
			get
			{
				// As with ErsatzauftragAktiv, only the presence of sub-node 18 decides the result.
				return IsSubNodeAvailable(Nodes, 18);
			}
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '19' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public float? UebertragungsausfallZielgeschwindigkeit
		{
			get
			{
				float? value = GetFloatValueInSubNode(Nodes, 19, 1);

				return value;
			}
		}
		/// <summary>
		/// Hier werden Werte des Subnodes '19' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  2
		/// </summary>
		public UebertragungsausfallTyp? Uebertragungsausfall
		{
			get
			{
				// Sub-node 19 carries three values under IDs 1, 2 and 3, each read on its own, so
				// one of them can be null while the others are set.
				ushort? value = GetUShortValueInSubNode(Nodes, 19, 2);

				{
					if (value == null) { return null; }
					return (UebertragungsausfallTyp)value;
				}
			}
		}
		public enum UebertragungsausfallTyp : int
		{
			Unbekannt = 0,
			Eingeleitet = 1,
			Ue_blinkt = 2,
			Erst_Quittierung_erfolgt = 3,
			Bedingung_fuer_zweite_Quittierung = 4,
			Zweite_Quittierung_erfolgt = 5,
			Ausfall_bei_verdeckter_Uebertragung_ZB = 6,
			Ausfall_bei_verdeckter_Uebertragung_Befehl = 7,
			// used by MVBDevice
			PZB_Uebertragungsausfall = 8,
			LZB_Uebertragungsausfall_mit_FDL = 9,
			LZB_Uebertragungsausfall_mit_Fuehrerstandsabschaltung = 10,
			LZB_Uebertragungsausfall_mit_Zusatzbremse = 11,
			LZB_Uebertragungsausfall_nur_PZB_Bremskurven = 12,
			LZB_Uebertragungsausfall_mit_Auffahren_auf_CE = 13,
			PZB_Uebertragungsausfall_mit_Auffahren_auf_CE = 14,
			Kein_Empfang = 15,
			Kein_Empfang_Richtung_Streckenanfang = 16,
			Kein_Empfang_Richtung_Streckenende = 17,
			Gleisfreimeldeanlage_nicht_frei = 18,
			Streckeninfo_unbekannt = 19,
			Streckeninfo_ungültig = 20
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '19' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  3
		/// </summary>
		public float? Zielweg_CIR_ELKE
		{
			get
			{
				float? value = GetFloatValueInSubNode(Nodes, 19, 3);

				return value;
			}
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '20' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public NothaltTyp? LZBNothalt
		{
			get
			{
				byte? value = GetByteValueInSubNode(Nodes, 20, 1);

				{
					if (value == null) { return null; }
					return (NothaltTyp)value;
				}
			}
		}
		public enum NothaltTyp : int
		{
			Unbekannt = 0,
			NothaltEmpfangen = 1,
			NothaltUeberfahren = 2,
			NothaltAufgehoben = 3,
			// used by MVBDevice
			Initiierter_Nothalt = NothaltEmpfangen,
			Nothalt_ohne_Bremsung = NothaltUeberfahren,
			Nothalt_Aktiv = 4
		}
		
		/// <summary>
		/// Hier werden Werte des Subnodes '20' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  2
		/// </summary>
		public bool? LZBNothaltSchalterAktiv
		{
			get
			{
				byte? value = GetByteValueInSubNode(Nodes, 20, 2);

				{
					if (value == null) { return null; }
					// Only a value of 1 counts as active; any other byte gives false.
					return (value == 1);
				}
			}
		}

		/// <summary>
		/// Hier werden Werte des Subnodes '21' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public Rechnerausfall? LZBRechnerausfall
		{
			get
			{
				byte? value = GetByteValueInSubNode(Nodes, 21, 1);
				{
					if (value == null) { return null; }
					return (Rechnerausfall)value;
				}
			}	
		}
		public enum Rechnerausfall : int
		{
			Unbekannt = 0,
			AllesAus = 1,
			BefehlBlinkt = 2,
			// used by MVBDevice
			FührerstandA_Aus = AllesAus,
			FührerstandA_Abgeschlossen = BefehlBlinkt
		}
		
		/// <summary>
		/// Hier werden Werte des Subnodes '22' gelesen<para />
		/// Die Bedeutung ist wie folgt:<para />
		/// Standard: NaN<para />
		/// Merkmalscode:  1
		/// </summary>
		public MelderStatus? LM_EL_Status
		{
			get
			{
				byte? value = GetByteValueInSubNode(Nodes, 22, 1);

				{
					if (value == null) { return null; }
					return (MelderStatus)value;
				}
			}
		}
		public enum MelderStatus : int
		{
			Aus = 0,
			An = 1,
			Blinkt = 2,
			// used by MVBDevice
			Anfang = An,
			Ende = Blinkt
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  23<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_H_An
		{
			get
			{
				return GetBooleanValue(Attributes, 23);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  24<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_E40_An
		{
			get
			{
				return GetBooleanValue(Attributes, 24);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  25<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_Ende_An
		{
			get
			{
				return GetBooleanValue(Attributes, 25);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  26<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_B_An
		{
			get
			{
				return GetBooleanValue(Attributes, 26);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  27<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_Ue_An
		{
			get
			{
				return GetBooleanValue(Attributes, 27);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  28<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_G_An
		{
			get
			{
				return GetBooleanValue(Attributes, 28);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  29<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_El_An
		{
			get
			{
				return GetBooleanValue(Attributes, 29);
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  30<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_V40_An
		{
			get
			{
				return GetBooleanValue(Attributes, 30);
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  31<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_S_An
		{
			get
			{
				return GetBooleanValue(Attributes, 31);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  32<para />
		/// 1 Byte Boolean
		/// </summary>
		public bool? LM_PruefStoer_An
		{
			get
			{
				return GetBooleanValue(Attributes, 32);
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  33<para />
		/// 4 Byte Float
		/// </summary>
		public float? Sollgeschwindigkeit
		{
			get
			{
				// The float is returned as read, so a NaN sent by the simulator comes through as a
				// value, not as null.
				return GetSingleValue(Attributes, 33);
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  34<para />
		/// 4 Byte Float
		/// </summary>
		public float? Zielgeschwindigkeit
		{
			get
			{
				return GetSingleValue(Attributes, 34);
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  35<para />
		/// 4 Byte Float
		/// </summary>
		public float? Zielweg
		{
			get
			{
				return GetSingleValue(Attributes, 35);
			}
		}

		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  36<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public MelderStatus? LM_G_Status
		{
			get
			{
				byte? value = GetByteValue(Attributes, 36);

				{
					if (value == null) { return null; }
					return (MelderStatus)value;
				}
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  37<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public MelderStatus? LM_Stoer_Status
		{
			get
			{
				byte? value = GetByteValue(Attributes, 37);

				{
					if (value == null) { return null; }
					return (MelderStatus)value;
				}
			}
		}
		
		/// <summary>
		/// Standard: NaN<para />
		/// Merkmalscode:  38<para />
		/// 1 Byte Unsigned Char
		/// </summary>
		public LZBModus? LZB_Modus
		{
			get
			{
				byte? value = GetByteValue(Attributes, 38);

				{
					if (value == null) { return null; }
					return (LZBModus)value;
				}
			}
		}

		/// <summary>
		/// LZB_Modus casts the raw byte, so a byte other than 0 or 1 gives an unnamed LZBModus
		/// value.
		/// </summary>
		public enum LZBModus : int
		{
			L72 = 0,
			CE = 1,
			// used by MVBDevice
			W = CE
		}

		#endregion
	}
}
