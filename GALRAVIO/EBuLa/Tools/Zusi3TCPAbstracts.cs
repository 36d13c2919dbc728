/*
 * Reads and writes a tree of nodes and attributes in a length-prefixed binary format.
 * Zusi3TcpNode.CreateFromStream walks the stream with a stack of open nodes. It hands each
 * attribute record to Zusi3TcpAttribute.CreateFromStreamWithGivenLength, and ToStream and ToArray
 * write the same layout back recursively. FuseWithOtherNode merges a second tree into this one by
 * matching child IDs. The protected Get helpers let subclasses read typed values out of attribute
 * and child lists, returning null instead of throwing on a missing or malformed entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Subclasses are:
    /// * Zusi3TcpNodeConnection
    /// * Zusi3TcpNodeConnectionHELLO
    /// * Zusi3TcpNodeConnectionACK_HELLO
    /// * Zusi3TcpNodeFahrpult
    /// </summary>
    public class Zusi3TcpNode
    {
        /// <summary>
        /// Read as an Int32 this is -1, so the parser handles it in the negative-count branch,
        /// which closes the innermost open node.
        /// </summary>
        public static readonly byte[] END_TAG = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
        public UInt16 ID { get; set; }
        /// <summary>
        /// Either list may be null on nodes not built by the parser or a subclass constructor;
        /// ToStream skips a null list, while ToString and the attribute step of FuseWithOtherNode
        /// need both lists non-null.
        /// </summary>
        public List<Zusi3TcpNode> Nodes { get; set; }
        public List<Zusi3TcpAttribute> Attributes { get; set; }

        public static Zusi3TcpNode CreateFromArray(byte[] buffer)
        {
            return CreateFromStream(new MemoryStream(buffer));
        }

        public static Zusi3TcpNode CreateFromStream(Stream ms)
        {
            Zusi3TcpAttribute dummyAtt = null;
            // The out attribute is set only when the stream starts with an attribute record rather
            // than a node, and it is dropped here, so such input yields null.
            return CreateFromStreamInternal(ms, out dummyAtt);
        }

        /// <summary>
        /// Each 4-byte prefix picks the record type: 0 opens a node, a positive value is an
        /// attribute of that length, and a negative value closes the innermost node. Example: 00 00
        /// 00 00, 01 00 pushes node 1; 04 00 00 00, 03 00, 2A 00 adds attribute 3 with value {2A,
        /// 00}; FF FF FF FF pops node 1 and, with the stack empty, returns it.
        /// </summary>
        private static Zusi3TcpNode CreateFromStreamInternal(Stream ms, out Zusi3TcpAttribute att)
        {
            att = null;
            var open = new Stack<Zusi3TcpNode>();

            var br = new BinaryReader(ms);
            while (true)
            {
                // If the stream ends, ReadBytes returns fewer than 4 bytes and BitConverter
                // throws, so truncated input fails instead of returning a partial tree.
                var len = br.ReadBytes(4);
                int count = BitConverter.ToInt32(len, 0);

                // Attribute or node end detected
                if (count != 0)
                {
                    Zusi3TcpAttribute readAtt = null;
                    if (count > 0)
                    {
                        readAtt = Zusi3TcpAttribute.CreateFromStreamWithGivenLength(ms, count);
                    }
                    // A record outside any open node ends parsing at once: the attribute, or null
                    // for an end tag, goes out through att and null is returned.
                    if (open.Count == 0)
                    {
                        att = readAtt;
                        return null;
                    }
                    if (readAtt != null)
                    {
                        open.Peek().Attributes.Add(readAtt);
                        continue;
                    }
                    // An end tag completes the innermost node, which is returned if it was the
                    // outermost and otherwise is attached to its parent in stream order.
                    var finished = open.Pop();
                    if (open.Count == 0)
                    {
                        return finished;
                    }
                    open.Peek().Nodes.Add(finished);
                    continue;
                }

                // A zero prefix is a node header followed by a 2-byte ID; the new node gets empty
                // lists so attributes and children can be added as they arrive.
                var nodeID = br.ReadBytes(2);
                var id = BitConverter.ToUInt16(nodeID, 0);
                open.Push(new Zusi3TcpNode { ID = id, Attributes = new List<Zusi3TcpAttribute>(), Nodes = new List<Zusi3TcpNode>() });
            }
        }

        /// <summary>
        /// All of otherNode's attributes are appended, duplicates included; children are merged
        /// recursively by ID, each into the first own child with that ID.
        /// </summary>
        public void FuseWithOtherNode(Zusi3TcpNode otherNode)
        {
            Attributes.AddRange(otherNode.Attributes);
            if (Nodes == null || Nodes.Count < 1)
            {
                // The list object is shared, not copied, so later changes through either node show
                // up in both.
                Nodes = otherNode.Nodes;
                return;
            }
            // Unmatched children are collected and appended after the loop, so they are never
            // matched against each other; two unmatched children with one ID both end up in the
            // list.
            List<Zusi3TcpNode> nodesToAdd = new List<Zusi3TcpNode>();
            foreach (Zusi3TcpNode om in otherNode.Nodes)
            {
                Zusi3TcpNode match = Nodes.FirstOrDefault(n => n.ID == om.ID);
                if (match != null)
                {
                    match.FuseWithOtherNode(om);
                }
                else
                {
                    nodesToAdd.Add(om);
                }
            }
            Nodes.AddRange(nodesToAdd);
        }
        
        /// <summary>
        /// Layout is 4 zero bytes, the 2-byte ID, each attribute record, each child's full encoding
        /// in list order, then END_TAG. Example: ID 1 with one 2-byte attribute value gives 4 + 2 +
        /// (4 + 2 + 2) + 4 = 18 bytes.
        /// </summary>
        public Stream ToStream()
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);
            int length = 6; // 4 bytes header, 2 byte node ID
            if (Attributes != null)
            {
                foreach (var att in Attributes)
                {
                    var masAtt = att.ToArray();
                    length += masAtt.Length;
                }
            }
            if (Nodes != null)
            {
                foreach (var node in Nodes)
                {
                    var masNode = node.ToArray();
                    length += masNode.Length;
                }
            }
            // Write(0) writes an Int32, giving the 4 zero bytes the parser reads as a node start.
            bw.Write(0); // We want to write a node
            bw.Write(ID); // We want to write an ID
            if (Attributes != null)
            {
                foreach (var att in Attributes)
                {
                    bw.Write(att.ToArray());
                }
            }
            if (Nodes != null)
            {
                foreach (var node in Nodes)
                {
                    bw.Write(node.ToArray());
                }
            }
            bw.Write(END_TAG);
            // Rewound so callers, ToArray included, read the encoding from the start.
            ms.Position = 0;
            return ms;
        }

        public byte[] ToArray()
        {
            var stream = ToStream();
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        // Helper methods for retrieving values from a node
        protected static bool? GetBooleanValue(List<Zusi3TcpAttribute> attList, UInt16 id)
        {
            try
            {
                // The result is true only when the first value byte is exactly 1; any other byte
                // gives false, and a missing attribute gives null.
                var ergByte = GetByteValue(attList, id);
                if (ergByte == null)
                {
                    return null;
                }
                return ergByte == 1;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static byte? GetByteValue(List<Zusi3TcpAttribute> attList, UInt16 id)
        {
            try
            {
                if (attList == null || attList.Count < 1)
                {
                    return null;
                }
                // Attributes with an empty value are skipped, so an ID whose only entries are
                // empty counts as missing; the first remaining match in list order wins.
                var erg = from att in attList where (att.ID == id && att.Value.Length > 0) select att.Value[0];
                if (erg.Count() > 0)
                {
                    return erg.First();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static string GetStringValue(List<Zusi3TcpAttribute> attList, UInt16 id)
        {
            try
            {
                if (attList == null || attList.Count < 1)
                {
                    return null;
                }
                var erg = from att in attList where (att.ID == id) select att.Value;
                if (erg.Count() > 0)
                {
                    return System.Text.Encoding.ASCII.GetString(erg.First());
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static UInt16? GetUShortValue(List<Zusi3TcpAttribute> attList, UInt16 id)
        {
            try
            {
                if (attList == null || attList.Count < 1)
                {
                    return null;
                }
                var erg = from att in attList where (att.ID == id) select att.Value;
                if (erg.Count() > 0)
                {
                    var ergVal = erg.First();
                    // This needs at least 2 value bytes; a shorter value makes BitConverter throw,
                    // which the catch turns into null.
                    return BitConverter.ToUInt16(ergVal, 0);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static float? GetSingleValue(List<Zusi3TcpAttribute> attList, UInt16 id)
        {
            try
            {
                if (attList == null || attList.Count < 1)
                {
                    return null;
                }
                var erg = from att in attList where (att.ID == id) select att.Value;
                if (erg.Count() > 0)
                {
                    var ergVal = erg.First();
                    // The first 4 value bytes are read as a float; fewer bytes end in null via the
                    // catch.
                    return BitConverter.ToSingle(ergVal, 0);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static UInt16? GetUShortValueInSubNode(List<Zusi3TcpNode> nodes, UInt16 id)
        {
            try
            {
                if (nodes == null || nodes.Count < 1)
                {
                    return null;
                }
                // Takes the first child with this ID that has any attributes and reads that
                // child's first attribute, whatever its attribute ID.
                var erg = from node in nodes where (node.ID == id && node.Attributes.Count > 0) select node.Attributes[0].Value;
                if (erg.Count() > 0)
                {
                    var ergVal = erg.First();
                    return BitConverter.ToUInt16(ergVal, 0);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static byte? GetByteValueInSubNode(List<Zusi3TcpNode> nodes, UInt16 id)
        {
            return GetByteValueInSubNode(nodes, id, 1);
        }

        protected static byte? GetByteValueInSubNode(List<Zusi3TcpNode> nodes, UInt16 id, UInt16 attritbuteID)
        {
            try
            {
                if (nodes == null || nodes.Count < 1)
                {
                    return null;
                }
                // Only the first child with this ID and a non-empty attribute list is examined; if
                // it lacks the requested attribute, First() throws and the result is null, even
                // when a later child with the same ID has it.
                var erg =
                    from node in nodes where (node.ID == id && node.Attributes.Count > 0) select (from att in node.Attributes where (att.ID == attritbuteID) select att.Value);
                if (erg.Count() > 0)
                {
                    return erg.First().First()[0];
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static float? GetFloatValueInSubNode(List<Zusi3TcpNode> nodes, UInt16 id, UInt16 attritbuteID)
        {
            try
            {
                if (nodes == null || nodes.Count < 1)
                {
                    return null;
                }
                var erg =
                    from node in nodes where (node.ID == id && node.Attributes.Count > 0) select (from att in node.Attributes where (att.ID == attritbuteID) select att.Value);
                if (erg.Count() > 0)
                {
                    // Uses the same child selection as GetByteValueInSubNode, reading the first 4
                    // bytes as a float.
                    return BitConverter.ToSingle(erg.First().First(), 0);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static UInt16? GetUShortValueInSubNode(List<Zusi3TcpNode> nodes, UInt16 id, UInt16 attritbuteID)
        {
            try
            {
                if (nodes == null || nodes.Count < 1)
                {
                    return null;
                }
                var erg =
                    from node in nodes where (node.ID == id && node.Attributes.Count > 0) select (from att in node.Attributes where (att.ID == attritbuteID) select att.Value);
                if (erg.Count() > 0)
                {
                    // Uses the same child selection, reading the first 2 bytes as a UInt16.
                    return BitConverter.ToUInt16(erg.First().First(), 0);
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected static bool IsSubNodeAvailable(List<Zusi3TcpNode> nodes, UInt16 id)
        {
            try
            {
                // A null list throws here, and the catch reports it as false.
                foreach (var node in nodes)
                {
                    if (node.ID == id)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override string ToString()
        {
            return "ID=" + ID + " #Nodes=" + Nodes.Count + " #Attributs=" + Attributes.Count;
        }
    }

    /// <summary>
    /// Holds one attribute record: a 2-byte ID and its raw value bytes, which are interpreted
    /// through the ValueAs properties or the node helpers.
    /// </summary>
    public class Zusi3TcpAttribute
    {
        public UInt16 ID { get; set; }
        public byte[] Value { get; set; }

        public static Zusi3TcpAttribute CreateFromArray(byte[] buffer)
        {
            return CreateFromStream(new MemoryStream(buffer));
        }

        /// <summary>
        /// Reads a full record: an Int32 length covering ID plus value, the ID, then length - 2
        /// value bytes; a length below 2 makes ReadValueBytes throw.
        /// </summary>
        public static Zusi3TcpAttribute CreateFromStream(Stream ms)
        {
            var br = new BinaryReader(ms);
            var length = br.ReadInt32();
            var id = br.ReadUInt16();
            var val = ReadValueBytes(br, length - 2);
            return new Zusi3TcpAttribute { ID = id, Value = val };
        }

        /// <summary>
        /// Reads in chunks of at most 4096 bytes, so a large declared length allocates only what
        /// the stream delivers; if the stream ends early, the shorter array is returned without an
        /// error.
        /// </summary>
        private static byte[] ReadValueBytes(BinaryReader br, int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            const int chunkSize = 4096;
            var buffer = new MemoryStream(Math.Min(count, chunkSize));
            var remaining = count;
            while (remaining > 0)
            {
                var chunk = br.ReadBytes(Math.Min(remaining, chunkSize));
                if (chunk.Length == 0)
                {
                    break;
                }
                buffer.Write(chunk, 0, chunk.Length);
                remaining -= chunk.Length;
            }
            return buffer.ToArray();
        }

        /// <summary>
        /// The first parameter is the length *including* the att-ID!
        /// </summary>
        internal static Zusi3TcpAttribute CreateFromStreamWithGivenLength(Stream ms, int length)
        {
            // The node parser has already consumed the length prefix, so only the ID and the value
            // remain to be read.
            var br = new BinaryReader(ms);
            var c = br.ReadBytes(2);
            UInt16 id = System.BitConverter.ToUInt16(c, 0);
            var val = ReadValueBytes(br, length - 2);
            return new Zusi3TcpAttribute {ID = id, Value = val};
        }

        public bool ValueAsBool
        {
            // Only the first byte counts, and any non-zero byte is true; an empty Value throws.
            get { return BitConverter.ToBoolean(Value, 0); }
        }

        public float ValueAsSingle
        {
            get { return BitConverter.ToSingle(Value, 0); }
        }

        public string ValueAsString
        {
            get { return (new System.Text.ASCIIEncoding()).GetString(Value); }
        }

        /// <summary>
        /// Example: a 4-byte value gives a length prefix of 6 and 10 bytes in total.
        /// </summary>
        public Stream ToStream()
        {
            var ms = new MemoryStream();
            var bw = new BinaryWriter(ms);            
            var length = 2 + Value.Length; // 2 Byte-ID + x byte-value
            bw.Write(length);
            bw.Write(ID);
            bw.Write(Value);
            ms.Position = 0;
            return ms;
        }

        public byte[] ToArray()
        {
            var stream = ToStream();
            var buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);

            var t = CreateFromArray(buffer);
            if (t.ID != ID && t.Value != Value)
            {
                System.Windows.Forms.MessageBox.Show("ERROR: ATT");
            }

            return buffer;
        }

        public override string ToString()
        {
            // The value is shown through ValueAsBool, so this reports true for any non-zero first
            // byte and throws on an empty Value.
            return "ID=" + ID + " Value=" + ValueAsBool;
        }
    }
}
