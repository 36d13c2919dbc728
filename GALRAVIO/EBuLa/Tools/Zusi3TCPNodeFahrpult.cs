/*
 * Gives an internally constructed node ID 2 and empty lists, so children and attributes can be
 * added at once.
 */
using System.Collections.Generic;

namespace GALRAVIO.EBuLa.Tools
{
    public class Zusi3TcpNodeFahrpult : Zusi3TcpNode
    {
        internal Zusi3TcpNodeFahrpult()
        {
            ID = 0x0002; // 2 = Fahrpultebene => Zusi3TcpNodeFahrpult
            Nodes = new List<Zusi3TcpNode>();
            Attributes = new List<Zusi3TcpAttribute>();
        }
    }
}
