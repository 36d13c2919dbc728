/*
 * Builds the outgoing HELLO message and reads a parsed reply. CreateZusi3TcpNodeConnectionHELLO
 * nests a HELLO node with ID 1 and four attributes inside an outer node with ID 1, ready for
 * ToArray. Zusi3TcpNodeConnectionACK_HELLO takes a parsed reply tree, checks its shape and exposes
 * attributes of its first child as properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALRAVIO.EBuLa.Tools
{
    public class Zusi3TcpNodeConnection : Zusi3TcpNode
    {
        internal Zusi3TcpNodeConnection()
        {
            ID = 0x0001; // 1 = Verbindungsebene => Zusi3TcpNodeConnection
            Nodes = new List<Zusi3TcpNode>();
            Attributes = new List<Zusi3TcpAttribute>();
        }
    }

    public class Zusi3TcpNodeConnectionHELLO : Zusi3TcpNode
    {
        public enum Zusi3TcpNodeConnectionHELLOClientType { Zusi = 1, Fahrpult = 2, Ausbilder = 3};

        public static Zusi3TcpNode CreateZusi3TcpNodeConnectionHELLO(UInt16 protocolVersion, Zusi3TcpNodeConnectionHELLOClientType clientType, String clientName, String clientVersion)
        {
            // The collection initializer adds to the list that the internal constructor created,
            // so that constructor must keep creating it.
            return new Zusi3TcpNodeConnection
                {
                    Nodes =
                        {
                            new Zusi3TcpNodeConnectionHELLO(protocolVersion, clientType, clientName, clientVersion)
                        }
                };
        }

        private Zusi3TcpNodeConnectionHELLO() {
        }

        private Zusi3TcpNodeConnectionHELLO(
            UInt16 protocolVersion,
            Zusi3TcpNodeConnectionHELLOClientType clientType, 
            String clientName,
            String clientVersion)
        {
            ID = 0x0001; // 1 = HELLO

            Nodes = new List<Zusi3TcpNode>();
            Attributes = new List<Zusi3TcpAttribute>();

            // Protocol version and client type go out as 2-byte values; name and version go out as
            // plain ASCII bytes, delimited only by the record length.
            Attributes.Add(new Zusi3TcpAttribute { ID = 1, Value = BitConverter.GetBytes(protocolVersion) });
            Attributes.Add(new Zusi3TcpAttribute { ID = 2, Value = BitConverter.GetBytes((ushort)clientType) });
            Attributes.Add(new Zusi3TcpAttribute { ID = 3, Value = Encoding.ASCII.GetBytes(clientName) });
            Attributes.Add(new Zusi3TcpAttribute { ID = 4, Value = Encoding.ASCII.GetBytes(clientVersion) });
        }
    }

    public class Zusi3TcpNodeConnectionACK_HELLO : Zusi3TcpNode
    {
        public Zusi3TcpNodeConnectionACK_HELLO(Zusi3TcpNode value)
        {
            // Only an outer node with ID 1 whose first child has ID 2 is accepted; just the child
            // list is taken over, so ID stays 0 and Attributes stays null.
            if ((value.ID != 1) ||
                (value.Nodes == null ||
                value.Nodes.Count < 1 ||
                value.Nodes[0].ID != 2))
            {
                throw new ArgumentException("Given node is not a Zusi3TcpNodeConnectionACK_HELLO node!");
            }
            Nodes = value.Nodes;
        }

        public string ZusiVersion
        {
            get
            {
                // Each property reads the first attribute with its ID from the first child, and a
                // missing attribute makes First() throw.
                return
                    (from att in Nodes[0].Attributes where (att.ID == 1) select System.Text.ASCIIEncoding.ASCII.GetString(att.Value)).First();
            }
        }

        public string ZusiConnectionInfo
        {
            get
            {
                return
                    (from att in Nodes[0].Attributes where (att.ID == 2) select System.Text.ASCIIEncoding.ASCII.GetString(att.Value)).First();
            }
        }

        public byte ConnectionResult
        {
            get
            {
                return
                    (from att in Nodes[0].Attributes where (att.ID == 3) select att.Value[0]).First();
            }
        }
    }
}
