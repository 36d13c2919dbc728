/*
 * Builds audio UDP clients, bound to a given local endpoint or left unbound, and holds the port
 * numbers used for the WCF service and for audio traffic.
 */
namespace ZugfunkSwitch
{
public class Tools
{
  
      #region UDP-Sockets erstellen

    public static System.Net.Sockets.UdpClient CreateUdpClient(System.Net.IPEndPoint ownAudioEP)
    {
        System.Net.Sockets.UdpClient udpClient;
        // With a null endpoint the socket is not bound here; the system picks a local port when it
        // is first used.
        if (ownAudioEP == null)
        {
            udpClient = new System.Net.Sockets.UdpClient();
        }
        else
        {
            udpClient = new System.Net.Sockets.UdpClient(ownAudioEP);
        }
        udpClient.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.Debug, true);
        udpClient.Client.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, true);
        return udpClient;
    }

    #endregion

    public static int FUNK_WCF_PORT = 1441;
    public static int FUNK_AUDIO_PORT_GEGENSTELLE = 1442;
    public static int FUNK_AUDIO_PORT_CLIENT = 1443;
}


}
