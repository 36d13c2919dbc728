using System;
using System.Net;
using System.Net.Sockets;

namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Connects a TCP socket, giving up after the timeout.
    /// </summary>
    public static class TimeoutSocket
    {
        public static Socket Connect(IPEndPoint remoteEndPoint, int timeoutMSec)
        {
            Socket socket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            IAsyncResult result = socket.BeginConnect(remoteEndPoint, null, null);
            if (!result.AsyncWaitHandle.WaitOne(timeoutMSec, true))
            {
                socket.Close();
                throw new TimeoutException("TimeOut Exception");
            }
            socket.EndConnect(result);
            return socket;
        }
    }

    /// <summary>
    /// State of one connection while it is read.
    /// </summary>
    public class StateObject
    {
        public Socket workSocket = null;
        public bool fullData = true;
    }

    public class Zusi2NotAllowedException : Exception
    {
    }

    public class Zusi3NotAllowedException : Exception
    {
    }
}
