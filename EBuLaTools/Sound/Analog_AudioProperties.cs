using NAudio.Wave;

namespace EBuLaTools.Sound
{
    /// <summary>
    /// analog modulation, do not modify the data
    /// </summary>
    public class Analog_AudioProperties : IAudioProperties
    {
        /// <summary>
        /// Sample rate 8 kHz, sample size 8 bit, mono
        /// </summary>
        private static readonly WaveFormat wf = new WaveFormat(8000, 8, 1);

        /// <summary>
        /// Every instance shares one static format: 8000 samples of one byte each give 8000 bytes
        /// per second.
        /// </summary>
        public WaveFormat WaveFormat
        {
            get { return wf; }
        }

        /// <summary>
        /// Encode and Decode ignore offset and length and hand back the same array.
        /// </summary>
        public byte[] Encode(byte[] data, int offset, int length)
        {
            return data;
        }

        public byte[] Decode(byte[] data, int offset, int length)
        {
            return data;
        }
    }
}
