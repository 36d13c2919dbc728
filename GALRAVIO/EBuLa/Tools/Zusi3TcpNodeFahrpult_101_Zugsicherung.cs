using System;
using System.Collections.Generic;
using System.Linq;

namespace GALRAVIO.EBuLa.Tools
{
	/// <summary>
	/// Base class for zs2-Stationsdaten-TCP-Datenknoten Nachricht-Subknoten "Zusi3TcpNodeFahrpult_101_Zugsicherung".
	/// </summary>
	/// <class cat="Main Class" />
	public abstract class Zusi3TcpNodeFahrpult_101_Zugsicherung : Zusi3TcpNode
	{

		/// <summary>
		/// PROTECTED Construktor
		/// </summary>
		protected Zusi3TcpNodeFahrpult_101_Zugsicherung()
		{
		}

		/// <summary>
		/// Generic Methode for parsing "Zusi3TcpNodeFahrpult_101_ZugbesyTyp/Zusi3TcpNodeFahrpult_101_IndusiInitData" 
		/// Node-Protocol with the Trainsimulator!
		/// </summary>
		/// <param name="node">"Zusi3TcpNodeFahrpult_101_ZugbesyTyp/Zusi3TcpNodeFahrpult_101_IndusiInitData" Node from Trainsimulator</param>
		/// <returns>Filled "Zusi3TcpNodeFahrpult_101_ZugbesyTyp/Zusi3TcpNodeFahrpult_101_IndusiInitData" Instance</returns>
		public static List<Zusi3TcpNodeFahrpult_101_Zugsicherung> CreateZusi3TcpNodeFahrpult_101_ZugsicherungNode(Zusi3TcpNode node)
		{
			List<Zusi3TcpNodeFahrpult_101_Zugsicherung> result = new List<Zusi3TcpNodeFahrpult_101_Zugsicherung>();
			// The node's own attributes become one ZugbesyTyp entry, and only when at least one
			// attribute exists.
			if(node.Attributes.Count > 0)
				result.Add(new Zusi3TcpNodeFahrpult_101_ZugbesyTyp(node.Attributes));
			
            foreach (var item in node.Nodes)
			{
            	// Only child IDs 2 and 3 are handled; child nodes with any other ID are skipped
            	// silently.
            	switch(item.ID)
            	{
            		case 2:
						// Both types are added to one list in the order the nodes arrive, so
						// callers must sort them by type.
						result.Add(new Zusi3TcpNodeFahrpult_101_IndusiInitData(item));
            			break;
					case 3:
						result.Add(new Zusi3TcpNodeFahrpult_101_IndusiAndLZBOpsData(item));
            			break;
            	}
			}

			return result;
		}

	}

	/// <summary>
	/// This class wraps attribute 1 of a node 101 as the protection-system type string.
	/// </summary>
	public class Zusi3TcpNodeFahrpult_101_ZugbesyTyp : Zusi3TcpNodeFahrpult_101_Zugsicherung
	{
		#region Construktoren

		/// <summary>
		/// PUBLIC Construktor
		/// </summary>
		public Zusi3TcpNodeFahrpult_101_ZugbesyTyp(List<Zusi3TcpAttribute> attributes)
		{
			// The list is shared with the source node, so later changes to either one are seen by
			// both.
			this.Attributes = attributes;
		}
		
		/// <summary>
		/// PRIVATE Default-Construktor
		/// </summary>
		private Zusi3TcpNodeFahrpult_101_ZugbesyTyp()
		{
			// Nichts zu tun hier
		}
		#endregion
		
		#region CreateFromDefaultNode

		/// <summary>
		/// Erstellt das Zusi3TcpNodeFahrpult_101_ZugbesyTyp-Objekt aus der Nachricht
		/// des übergebenen Nodes.
		/// </summary>
		public static Zusi3TcpNodeFahrpult_101_ZugbesyTyp CreateFromDefaultNode(Zusi3TcpNode node)
		{
			Zusi3TcpNodeFahrpult_101_ZugbesyTyp result = new Zusi3TcpNodeFahrpult_101_ZugbesyTyp
			{
				Attributes = node.Attributes, Nodes = node.Nodes, ID = node.ID
			};
			return result;
		}
		#endregion
		
		#region GetStringValue

		public string ZugBesyType
		{
			get
			{
				// Only the first attribute with ID 1 is read; any later duplicates are ignored.
				IEnumerable<byte[]> enumerable = Attributes.Where(att => att.ID == 1).Select(att => att.Value);
				if (enumerable == null || enumerable.Count() < 1)
					return null;

				byte[] bytes = enumerable.First();
				if(bytes == null)
					return null;


				// The bytes are decoded as ASCII with no trimming, so any padding or terminator
				// bytes end up in the string.
				return System.Text.Encoding.ASCII.GetString(bytes);
			}
		}
		#endregion
    }
}
