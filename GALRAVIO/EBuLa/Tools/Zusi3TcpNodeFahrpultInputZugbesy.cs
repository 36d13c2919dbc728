using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALRAVIO.EBuLa.Tools
{
	/// <summary>
	/// Creates a complete Zusi3TcpNodeFahrpult node with input protocol from zs1FV
	/// to the Zusi3-Trainsimulator for Zugbesy relevant data.
	/// 
	/// Simulation: 0x0109 -> 265
	/// Compare to LPARAM, ExternalData <Knoten ID="60107" />
	/// 	<![CDATA[
	/// <Knoten Fahrpult="266">									<!-- "Fahrpult" -->
	///		<Knoten FahrpultInput="2">							<!-- "Eingabedaten (Eingabegeräte am Computer) an das Modul geschickt" Bidirectional-->
	///			<Knoten Zugbesy_Input="5">						<!-- "TrainPanel" ExternalData -->
	///				<Attribut ID="1" Zugart="" />				<!-- "TrainPanel(wParam) / External Data (Command): Zugart beim Einschalten eingestellt" / 1=HGv, 2=V, 3=Sn-->
	///				<Attribut ID="2" Zugnummer="123" />			<!-- "TrainPanel(wParam) / External Data (Command): Tfnummer beim Vergleichstest eingestellt" -->
	///				<Attribut ID="3" Zugeinheit="abc" />		<!-- "TrainPanel(wParam) / External Data (Command): Zugnummer beim Vergleichstest eingestellt" -->
	///				<Attribut ID="4" Indusi_Stoerschalter="1" />	<!-- "TrainPanel(wParam) / External Data (Command): Indusi-Störschalter Stellung" -->
	///				<Attribut ID="5" Indusi_Hauptschalter="1" />	<!-- "TrainPanel(wParam) / External Data (Command): Indusi-Hauptschalter Stellung" -->
	///				<Attribut ID="6" LZB_Stoerschalter="1" />		<!-- "TrainPanel(wParam) / External Data (Command): LZB-Störschalter Stellung" -->
	///				<Attribut ID="7" Indusi_Luftabsperrhahn="1" />	<!-- "TrainPanel(wParam) / External Data (Command): Indusi-Luftabsperrhahn Stellung" -->
	///				<Knoten Grunddaten="4">							<!-- "TrainPanel(wParam) / External Data (Command): Grunddaten über Zugeinheit" -->
	///					<Attribut ID="1" BRH="0" />
	///					<Attribut ID="2" BRA="0" />
	///					<Attribut ID="3" ZL="0" />
	///					<Attribut ID="4" VMZ="0" />
	///					<Attribut ID="5" Zugart="0" />
	///					<Attribut ID="6" Datentyp="0" />
	///				</Knoten>
	///				<Knoten Ersatzdaten="5">						<!-- "TrainPanel(wParam) / External Data (Command): Ersatzdaten über Zugeinheit" -->
	///					<Attribut ID="1" BRH="0" />
	///					<Attribut ID="2" BRA="0" />
	///					<Attribut ID="3" ZL="0" />
	///					<Attribut ID="4" VMZ="0" />
	///					<Attribut ID="5" Zugart="0" />
	///					<Attribut ID="6" Datentyp="0" />
	///				</Knoten>
	///				<Knoten AktiveDaten="6">						<!-- "TrainPanel(wParam) / External Data (Command): Aktive Zugdaten über Zugeinheit" -->
	///					<Attribut ID="1" BRH="0" />
	///					<Attribut ID="2" BRA="0" />
	///					<Attribut ID="3" ZL="0" />
	///					<Attribut ID="4" VMZ="0" />
	///					<Attribut ID="5" Zugart="0" />
	///					<Attribut ID="6" Datentyp="0" />
	///				</Knoten>
	///				<Knoten Zugbesi_Typ="101">
	///					<Attribut ID="1" Zugbesi_Typ="SIFA,INDUSI" />	<!-- Zugbesi_Typ="SIFA" neben Attribut Zugbesi_Typ auch noch LZB_Stoerschalter-Attribute -->
	///				</Knoten>
	///			</Knoten>
	///		</Knoten>
	///	</Knoten>
	/// </Knoten>
	/// ]]>
	/// </summary>
	public class Zusi3TcpNodeFahrpultInputZugbesy : Zusi3TcpNode
	{
		#region Construtor (private)
		/// <summary>
		/// PRIVATER Construktor, da über statische Methode "CreateNode" benutzt werden soll!
		/// </summary>
		private Zusi3TcpNodeFahrpultInputZugbesy()
		{
		}

		#endregion

		#region Zusi3TcpNode-Create-Methods (used by Construktor)
		/// <summary>
		/// Erzeugt einen Zusi3TcpNode des Typs "Zusi3TcpNodeFahrpultInputZugbesy")
		/// </summary>
		/// <returns>Parameter eines Knotens vom Typ Zusi3TcpNodeFahrpultInputZugbesy</returns>
		public static Zusi3TcpNode CreateNode(ushort zugart, ushort bra, ushort brh, ushort zl, ushort vmz, ushort datenTyp)
		{
			// The ASCIIEncoding is created but not used in this overload.
			ASCIIEncoding enc = new ASCIIEncoding();
			Zusi3TcpNode zbInputNode = null;
			// GetNode builds the whole Fahrpult -> 266 -> 2 -> 2 chain and hands back the
			// innermost node in zbInputNode, which is the node that gets the attributes below.
			Zusi3TcpNodeFahrpult zp = GetNode(out zbInputNode);

			// "Zugart" 1 = HGv, 2 = V, 3 = Sn;
			zbInputNode.Attributes.Add(new Zusi3TcpAttribute { ID = 1, Value = System.BitConverter.GetBytes(zugart) });

			//Grunddaten,Ersatzdaten,AktiveDaten
			zbInputNode.Attributes.Add(new Zusi3TcpAttribute { ID = 7, Value = new byte[2] });
			// Attributes 7 to 10 (the switch positions) are sent as two zero bytes each, so this
			// overload always reports every switch as 0.
			zbInputNode.Attributes.Add(new Zusi3TcpAttribute { ID = 8, Value = new byte[2] });
			zbInputNode.Attributes.Add(new Zusi3TcpAttribute { ID = 9, Value = new byte[2] });
			zbInputNode.Attributes.Add(new Zusi3TcpAttribute { ID = 10, Value = new byte[2] });
			// Grunddaten goes out under node ID 6. The class header lists Grunddaten as 4 and
			// AktiveDaten as 6, and GetZugdaten reads them in the same way.
			Zusi3TcpNode zbInput_Grunddaten = new Zusi3TcpNode() { ID = 6, Nodes = new List<Zusi3TcpNode>(), Attributes = new List<Zusi3TcpAttribute>() };
			zbInputNode.Nodes.Add(zbInput_Grunddaten);
			// The order matters: BRH comes first as ID 1 and BRA second as ID 2, even though the
			// parameters are declared bra before brh.
			zbInput_Grunddaten.Attributes.Add(new Zusi3TcpAttribute { ID = 1, Value = System.BitConverter.GetBytes(brh) });
			zbInput_Grunddaten.Attributes.Add(new Zusi3TcpAttribute { ID = 2, Value = System.BitConverter.GetBytes(bra) });
			zbInput_Grunddaten.Attributes.Add(new Zusi3TcpAttribute { ID = 3, Value = System.BitConverter.GetBytes(zl) });
			zbInput_Grunddaten.Attributes.Add(new Zusi3TcpAttribute { ID = 4, Value = System.BitConverter.GetBytes(vmz) });
			// Zugart is written twice, once as attribute 1 of the input node and once as attribute
			// 5 here.
			zbInput_Grunddaten.Attributes.Add(new Zusi3TcpAttribute { ID = 5, Value = System.BitConverter.GetBytes(zugart) });
			zbInput_Grunddaten.Attributes.Add(new Zusi3TcpAttribute { ID = 6, Value = System.BitConverter.GetBytes(datenTyp) });

			//Rückgabewert "ZPFahrpultInputZS"
			return zp;
		}

		/// <summary>
		/// CreateZusi3TcpNodeFahrpultInputZBTrain: To send Zugnumber to Zusi-Trainsimulator
		/// </summary>
		public static Zusi3TcpNode CreateNode(string trainNumber, string driverNumber)
		{
			ASCIIEncoding enc = new ASCIIEncoding();
			Zusi3TcpNode zbInputNode = null;
			Zusi3TcpNodeFahrpult zp = GetNode(out zbInputNode);

			// A null or empty number leaves its attribute out entirely rather than sending an
			// empty value.
			if (!string.IsNullOrEmpty(driverNumber))
			{
				// ASCII encoding turns any non-ASCII character into '?'. The bytes are sent
				// without a terminator or length prefix.
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute {ID = 2, Value = enc.GetBytes(driverNumber)}); //2 = DriverNr-ID
			}

			if (!string.IsNullOrEmpty(trainNumber))
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute {ID = 3, Value = enc.GetBytes(trainNumber)}); //3 = TrainNr-ID
			}
			return zp;
		}

		/// <summary>
		/// Erzeugt einen Zusi3TcpNode des Typs "Zusi3TcpNodeFahrpultInputZugbesy")
		/// </summary>
		/// <returns>Parameter eines Knotens vom Typ Zusi3TcpNodeFahrpultInputZugbesy</returns>
		public static Zusi3TcpNode CreateNode(byte? indusiHS, byte? indusiStoer, byte? lzbStoer, byte? indusiAbsperr, byte? lzbZDE)
		{
			ASCIIEncoding enc = new ASCIIEncoding();
			Zusi3TcpNode zbInputNode = null;
			Zusi3TcpNodeFahrpult zp = GetNode(out zbInputNode);

			//Indusi Hauptschalter Stellung [TrainPanel(wParam) / External Data (Command)]
			if (indusiHS.HasValue)
			{
				// Only the low byte of the value is kept and padded to two bytes, so a value of 2
				// is sent as { 0x02, 0x00 }.
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 7,
					Value = new byte[2] { BitConverter.GetBytes((short)indusiHS.Value)[0], 0 }
				});
			}
			else
			{
				// A null switch position is still sent, as two zero bytes, so attributes 7 to 10
				// are always present.
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 7,
					Value = new byte[2]
				});
			}

			// The same two-byte encoding is used for the Indusi fault switch, attribute 8.
			if (indusiStoer.HasValue)
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 8,
					Value = new byte[2] { BitConverter.GetBytes((short)indusiStoer.Value)[0], 0 }
				});
			}
			else
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 8,
					Value = new byte[2]
				});
			}

			// The same two-byte encoding is used for the LZB fault switch, attribute 9.
			if (lzbStoer.HasValue)
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 9,
					Value = new byte[2] { BitConverter.GetBytes((short)lzbStoer.Value)[0], 0 }
				});
			}
			else
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 9,
					Value = new byte[2]
				});
			}

			// The same two-byte encoding is used for the air cut-off valve, attribute 10. The
			// lzbZDE parameter is never written.
			if (indusiAbsperr.HasValue)
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 10,
					Value = new byte[2] { BitConverter.GetBytes((short)indusiAbsperr.Value)[0], 0 }
				});
			}
			else
			{
				zbInputNode.Attributes.Add(new Zusi3TcpAttribute
				{
					ID = 10,
					Value = new byte[2]
				});
			}
			//Rückgabewert "ZPFahrpultInputZS"
			return zp;
		}
		#endregion
		
		#region Defaultknoten-Erzeugung
		private static Zusi3TcpNodeFahrpult GetNode(out Zusi3TcpNode sn3)
		{
			// create default fahrpult node with inputnode and zusinode
			Zusi3TcpNodeFahrpult zp = new Zusi3TcpNodeFahrpult();
			// This node has ID 266 and sits below the Fahrpult root; it is not the root itself.
			Zusi3TcpNode fahrpultInput = new Zusi3TcpNode { Nodes = new List<Zusi3TcpNode>(), Attributes = new List<Zusi3TcpAttribute>(), ID = 266 };
			zp.Nodes.Add(fahrpultInput);
			Zusi3TcpNode zusiNode = new Zusi3TcpNode { Nodes = new List<Zusi3TcpNode>(), Attributes = new List<Zusi3TcpAttribute>(), ID = 2 };
			fahrpultInput.Nodes.Add(zusiNode);
			// Two levels in a row both have ID 2. The outer one sits under 266 and the inner one
			// under the outer 2, and the caller fills the inner one.
			sn3 = new Zusi3TcpNode { Nodes = new List<Zusi3TcpNode>(), Attributes = new List<Zusi3TcpAttribute>(), ID = 2 }; //ID = 2 normaler Zusi3ID aber in Zusi in eigener "Fahrpult-Adress-Range"
			zusiNode.Nodes.Add(sn3);
			return zp;
		}
		#endregion
    }
}
