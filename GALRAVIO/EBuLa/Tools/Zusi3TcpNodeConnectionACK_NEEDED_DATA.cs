using System;
using System.Linq;

namespace GALRAVIO.EBuLa.Tools
{
	/// <summary>
	/// TCP Structure for "ACK_NEEDED_DATA"
	/// 	<![CDATA[
	/// <Knoten ACK_NEEDED_DATA="2">
	///		<Knoten REGISTER="4">
	///			<Attribut ID="1" Status="0" />
	///		</Knoten>
	/// </Knoten>
	/// 	]]>
	/// </summary>
	public class Zusi3TcpNodeConnectionACK_NEEDED_DATA : Zusi3TcpNode
	{
		#region Construktoren (1xpublic)
		/// <summary>
		/// Construktor
		/// </summary>
		public Zusi3TcpNodeConnectionACK_NEEDED_DATA(Zusi3TcpNode value)
		{
			//NodeID muss bei "ACK_NEEDED_DATA" 2 sein.
			if(value.ID != 2 || value.Nodes == null || value.Nodes.Count < 1 || value.Nodes[0].ID != 4)
				throw new ArgumentException("Given node is not a Zusi3TcpNodeConnectionACK_NEEDED_DATA node!");

			//Nodes-Collection übernehmen:
			this.Nodes = value.Nodes;
		}
		#endregion

		#region Wichtige Properties
		/// <summary>
		/// Wert der internen Bool-Property sollte IMMER auf true stehen! Rest liefert false!
		/// </summary>
		public bool Accepted
		{
			get
			{
				// Throws if node 4 has no attribute with ID 1 (First) or if that attribute's value
				// is empty. A status byte of 0 means accepted, and any other value gives false.
				return Nodes[0].Attributes.Where(att=>att.ID == 1).Select(att=>att.Value[0]).First() == 0;
			}
		}
		#endregion
	}
}
