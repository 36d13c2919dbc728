namespace WaveLib
{
    /// <summary>
    /// Delegate für das Abspielen eines Buffers
    /// </summary>
    /// <param name="data">Pointer zu den Daten</param>
    /// <param name="size">Größe der Daten</param>
    public delegate void BufferFillEventHandler(System.IntPtr data, int size);

    /// <summary>
    /// Delegate für das Beenden des Bufferns
    /// </summary>
    /// <param name="data">Pointer zu den Daten</param>
    /// <param name="size">Größe der Daten</param>
    public delegate void BufferDoneEventHandler(System.IntPtr data, int size);
}
