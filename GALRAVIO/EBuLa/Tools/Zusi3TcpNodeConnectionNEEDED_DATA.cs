using System.Collections.Generic;

namespace GALRAVIO.EBuLa.Tools
{
	/// <summary>
	/// TCP Structure for "NEEDED_DATA"
	/// 	<![CDATA[
	/// <Knoten NEEDED_DATA="3">
	/// 	<Knoten ID_FST="10">
	/// 		<Attribut ID="1" FstID="5" />
	/// 		<Attribut ID="1" FstID="14" />
	/// 	</Knoten>
	/// 	<Knoten Fst_Bedien="11" />
	/// 	<Knoten ID_Prog="12">
	/// 		<Attribut ID="1" ProgID="7" />
	/// 		<Attribut ID="1" ProgID="8" />
	/// 		<Attribut ID="1" ProgID="91" />
	/// 	</Knoten>
	/// </Knoten>
	/// 	]]>
	/// </summary>
	public class Zusi3TcpNodeConnectionNEEDED_DATA : Zusi3TcpNode
	{
		#region static CreateZusi3TcpNodeConnectionNEEDED_DATA-method

		/// <summary>
		/// CreateZusi3TcpNodeConnection: To register Zusi of Zusi3TcpModul
		/// </summary>
		/// <param name="fstIDs">FST-IDs of Zusi (Elektrische Fahrzeugsteuerung im Zusi-Fahrzeug; shown in page 4.1.1 in Trainsimulator-SDK.pdf)</param>
		/// <param name="progIDs">Program-IDs of Zusi (e.g. time or session values; shown in page 3.3.2 in Trainsimulator-SDK.pdf)</param>
		public static Zusi3TcpNode CreateZusi3TcpNodeConnectionNEEDED_DATA(List<ushort> fstIDs, List<ushort> progIDs)
		{
			// The NEEDED_DATA node (ID 3) is wrapped in a Zusi3TcpNodeFahrpult, so callers get a
			// complete message root rather than the bare registration node.
			return new Zusi3TcpNodeFahrpult
			{
				Nodes = { new Zusi3TcpNodeConnectionNEEDED_DATA(fstIDs, progIDs) }
			};
		}

		#endregion
		
		#region Construktoren (2xprivat)

		/// <summary>
		/// PRIVATER Default-Construktor
		/// </summary>
		private Zusi3TcpNodeConnectionNEEDED_DATA()
		{
			// Nichts zu tun!
		}

		/// <summary>
		/// PRIVATER Construktor
		/// </summary>
		/// <param name="fstIDs">FST-IDs of Zusi (Elektrische Fahrzeugsteuerung im Zusi-Fahrzeug; shown in page 4.1.1 in Trainsimulator-SDK.pdf)</param>
		/// <param name="progIDs">Program-IDs of Zusi (e.g. time or session values; shown in page 3.3.2 in Trainsimulator-SDK.pdf)</param>
		private Zusi3TcpNodeConnectionNEEDED_DATA(List<ushort> fstIDs, List<ushort> progIDs)
		{
			//NodeID muss bei "NEEDED_DATA" 3 sein.
			ID = 3;

			//Nodes- und Attributes-Collections initialisieren:
			Nodes = new List<Zusi3TcpNode>();
			// Both collections are created here because the Create*Node helpers and the caller add
			// to them straight away.
			Attributes = new List<Zusi3TcpAttribute>();

			//ID_FST hinzufügen
			Nodes.Add(CreateFstIDNode(fstIDs));

			//Fst_Bedien hinzufügen
			Nodes.Add(CreateFstBedienungNode());

			//id_Prog hinzufügen
			Nodes.Add(CreateProgIDNode(progIDs));
		}
		#endregion

		#region Zusi3TcpNode-Create-Methods (used by Construktor)

		/// <summary>
		/// only used by "CreateProgIDNode" / "CreateFstIDNode" / "CreateFstBedienungNode" to reduce redundancy.
		/// </summary>
		private Zusi3TcpNode CreateIDNode(List<ushort> IDs, ushort nodeID)
		{
			// create new empty Node
			Zusi3TcpNode idNode = new Zusi3TcpNode() { ID = nodeID };

			// init empty lists
			idNode.Nodes = new List<Zusi3TcpNode>();
			// Empty lists are set even when no attribute follows, so an ID node with no entries
			// still carries its collections.
			idNode.Attributes = new List<Zusi3TcpAttribute>();

			// add ID-Attributes
			foreach (ushort id in IDs)
			{
				// Every entry uses attribute ID 1; the entries are told apart only by their order.
				// BitConverter writes the ushort in machine byte order, which is little-endian on
				// x86, so 14 becomes { 0x0E, 0x00 }.
				idNode.Attributes.Add(new Zusi3TcpAttribute { ID = 1, Value = System.BitConverter.GetBytes(id) });
			}
			return idNode;
		}

		/// <summary>
		/// CreateFstBedienungNode: Generiert einen Fst_Bedien-Knoten für die Registrierung eines 3D-Haupt(Face)Clients bei Zusi
		/// </summary>
		private Zusi3TcpNode CreateFstBedienungNode()
		{
			// Fst_Bedien (node 11) is sent with an empty list, so it goes out with no attributes.
			return CreateIDNode(new List<ushort>(), 11);
		}

		/// <summary>
		/// CreateFstIDNode: Generiert einen ID_FST-Knoten
		/// </summary>
		/// <param name="IDs">FST-IDs</param>
		private Zusi3TcpNode CreateFstIDNode(List<ushort> IDs)
		{
			// Node 10 carries the FST IDs. An empty list gives a node with no attributes, and a
			// null list throws in the foreach.
			return CreateIDNode(IDs, 10);
		}

		/// <summary>
		/// CreateProgIDNode: Generiert einen ID_Prog-Knoten
		/// </summary>
		/// <param name="IDs">Program-IDs</param>
		private Zusi3TcpNode CreateProgIDNode(List<ushort> IDs)
		{
			// Node 12 carries the program IDs. It is added last, after nodes 10 and 11, so it is
			// the third child of the NEEDED_DATA node.
			return CreateIDNode(IDs, 12);
		}

		#endregion
	}
}
