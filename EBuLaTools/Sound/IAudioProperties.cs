using NAudio.Wave;

namespace EBuLaTools.Sound
{
    /// <summary>
    /// Format and coding of the radio's voice data.
    /// </summary>
    public interface IAudioProperties
    {
        WaveFormat WaveFormat { get; }

        byte[] Encode(byte[] data, int offset, int length);

        byte[] Decode(byte[] data, int offset, int length);
    }
}
