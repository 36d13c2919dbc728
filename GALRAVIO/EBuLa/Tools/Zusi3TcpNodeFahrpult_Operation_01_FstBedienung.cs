using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Creates a complete Zusi3TcpNodeFahrpult node with input protocol from zs1FV
    /// to the Zusi3-Trainsimulator.
    /// </summary>
	/// <remarks>
	/// 	<![CDATA[
	///<Knoten Fahrpult="266">
	///	<Knoten Operation="1">
	///		<Attribut ID="1" Tastaturzuordnung="4"/>
	///		<Attribut ID="2" Tastaturkommando="0"/>
	///		<Attribut ID="3" Schalterposition="0"/>
	///		<Attribut ID="4" Stoerschalter="0"/>
	///		<Attribut ID="5" Wert="7.89"/>
	///	</Knoten>
	///</Knoten>
	/// ]]>
	/// </remarks>
	public class Zusi3TcpNodeFahrpult_Operation_01_FstBedienung : Zusi3TcpNode
	{
		#region Properties

		/// <summary>
		/// Tastaturzuordnung, wenn Zusi eine vom Lokführer ausgelöste Aktion an den zs2FST-FahrpultInput-Schnittstelle meldet
		/// </summary>
		public ushort? Tastaturzuordnung
		{
			get
			{
				// Returns null when attribute 1 is missing, so the value must be checked before
				// use.
				return GetUShortValue(Attributes, 1);
			}
		}

		/// <summary>
		/// Tastaturkommando, wenn Zusi eine vom Lokführer ausgelöste Aktion an den zs2FST-FahrpultInput-Schnittstelle meldet
		/// </summary>
		public ushort? Tastaturkommando
		{
			get
			{
				return GetUShortValue(Attributes, 2);
			}
		}

		/// <summary>
		/// Schalterposition, wenn Zusi eine vom Lokführer ausgelöste Aktion an den zs2FST-FahrpultInput-Schnittstelle meldet
		/// </summary>
		public ushort? Schalterposition
		{
			get
			{
				return GetUShortValue(Attributes, 3);
			}
		}

		#endregion


		#region Constuktoren
		
		/// <summary>
		/// PRIVATER Construktor, da über statische Methoden benutzt werden soll!
		/// </summary>
		private Zusi3TcpNodeFahrpult_Operation_01_FstBedienung()
		{
		}

		#endregion


		#region Creation

		/// <summary>
		/// Creates a new Zusi3TcpNodeFahrpult_Operation_01_FstBedienung node.
		/// 	<Knoten Fahrpult="266">
		/// </summary>
		/// <returns>New Zusi3TcpNodeFahrpult_Operation_01_FstBedienung instance.</returns>
		public static Zusi3TcpNode CreateNode(ushort Tastaturzuordnung, ushort Tastaturkommando, ushort Schalterposition)
		{
			// This message is rooted at a plain node with ID 2 wrapping node 266, not at a
			// Zusi3TcpNodeFahrpult.
			Zusi3TcpNode FpNode = new Zusi3TcpNode();
			FpNode.ID = 2;
			FpNode.Nodes = new List<Zusi3TcpNode>();
			
			Zusi3TcpNode FpIn = new Zusi3TcpNode() { ID = 266 };
			FpIn.Nodes = new List<Zusi3TcpNode>();
			FpNode.Nodes.Add(FpIn);
			
			Zusi3TcpNode Operation = new Zusi3TcpNode() { ID = 1 };
			FpIn.Nodes.Add(Operation);
			// Operation has Attributes but no Nodes list, so code that walks its child nodes must
			// handle null.
			Operation.Attributes = new List<Zusi3TcpAttribute>();
			Operation.Attributes.Add(new Zusi3TcpAttribute { ID = 1, Value = System.BitConverter.GetBytes(Tastaturzuordnung) });
			Operation.Attributes.Add(new Zusi3TcpAttribute { ID = 2, Value = System.BitConverter.GetBytes(Tastaturkommando) });
			Operation.Attributes.Add(new Zusi3TcpAttribute { ID = 3, Value = System.BitConverter.GetBytes(Schalterposition) });
			// Attribute 4 (fault switch) is always sent as a two-byte 0.
			Operation.Attributes.Add(new Zusi3TcpAttribute { ID = 4, Value = System.BitConverter.GetBytes((short)0) });
			// Attribute 5 (value) is always sent as a four-byte float 0.0.
			Operation.Attributes.Add(new Zusi3TcpAttribute { ID = 5, Value = System.BitConverter.GetBytes((float)0.0) });

			//Rückgabewert zs2FST-Datenknoten
			return FpNode;
		}

		/// <summary>
		/// Creates a full Zusi3TcpNodeFahrpult_Operation_01_FstBedienung from any given generic node.
		/// </summary>
		/// <param name="node">Zusi3TcpNode with correct ID to convert into Zusi3TcpNodeFahrpult_Operation_01_FstBedienung node.</param>
		/// <returns>New Zusi3TcpNodeFahrpult_Operation_01_FstBedienung instance.</returns>
		public static Zusi3TcpNodeFahrpult_Operation_01_FstBedienung CreateFromNode(Zusi3TcpNode node)
		{
			// This shares the node's lists rather than copying them, and the ID is not carried
			// over, so it keeps its default.
			Zusi3TcpNodeFahrpult_Operation_01_FstBedienung result = new Zusi3TcpNodeFahrpult_Operation_01_FstBedienung
				{ Attributes = node.Attributes, Nodes = node.Nodes };
			return result;
		}

		#endregion
	}
}
