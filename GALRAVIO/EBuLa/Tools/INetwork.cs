namespace GALRAVIO.EBuLa.Tools
{
    /// <summary>
    /// Sink for the values SuperNetwork reads from the simulator: one call per value, with the
    /// raw bytes of that value, and the state of the link.
    /// </summary>
    public interface INetwork
    {
        void SetConnected(bool connected);

        bool GetConnectedStatus();

        void ChangeState(int id, byte[] value);

        void ChangeFISState(int id, byte[] value);
    }
}
