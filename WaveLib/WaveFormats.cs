namespace WaveLib
{
    /// <summary>
    /// Formate für das Audio Encoding
    /// </summary>
    public enum WaveFormats
    {
        /// <summary>PCM Format</summary>
        Pcm = 1,
        /// <summary>Gleitkomma</summary>
        Float = 3
    }
}
