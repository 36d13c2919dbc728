/*
 * Converts GSM-R voice between 16-bit linear PCM and A-law in the 8 kHz mono format, one byte per
 * sample on the wire. Encode halves the byte count and Decode doubles it, and neither keeps any
 * state between calls.
 */
using NAudio.Codecs;
using NAudio.Wave;

namespace EBuLaTools.Sound
{
    /// <summary>
    /// GSM-R voice: 16 bit samples are sent A-law coded, one byte per sample.
    /// </summary>
    public class GSMR_AudioProperties : IAudioProperties
    {
        /// <summary>
        /// Sample rate 8 kHz, sample size 16 bit, mono
        /// </summary>
        private static readonly WaveFormat wf = new WaveFormat(8000, 16, 1);

        public WaveFormat WaveFormat
        {
            get { return wf; }
        }

        public byte[] Encode(byte[] data, int offset, int length)
        {
            byte[] encoded = new byte[length / 2];
            for (int i = 0; i < encoded.Length; i++)
            {
                // Builds a little-endian sample from two bytes, so 0x34 then 0x12 gives 0x1234. An
                // odd length drops its last byte, because encoded has only length / 2 slots.
                encoded[i] = ALawEncoder.LinearToALawSample((short)(data[offset + 2 * i] | (data[offset + 2 * i + 1] << 8)));
            }
            return encoded;
        }

        public byte[] Decode(byte[] data, int offset, int length)
        {
            byte[] decoded = new byte[length * 2];
            for (int i = 0; i < length; i++)
            {
                short sample = ALawDecoder.ALawToLinearSample(data[offset + i]);
                // Writes the low byte first, the same order Encode reads.
                decoded[2 * i] = (byte)(sample & 0xFF);
                decoded[2 * i + 1] = (byte)(sample >> 8);
            }
            return decoded;
        }
    }
}
