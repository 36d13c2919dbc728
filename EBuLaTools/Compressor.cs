/*
 * Compresses byte arrays to GZip format and restores them, working entirely in memory streams.
 */
using System.IO;
using System.IO.Compression;

namespace EBuLaTools
{
    /// <summary>
    /// Packs data sent over the radio exchange (ZugfunkService compresses its WAV files, the radio unpacks them).
    /// </summary>
    public static class Compressor
    {
        public static byte[] Compress(CompressionType type, byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                {
                    gz.Write(data, 0, data.Length);
                }
                // This reads ms only after gz is disposed, because closing gz writes the last
                // block and footer; ToArray still works even though ms is closed by then.
                return ms.ToArray();
            }
        }

        public static byte[] Decompress(CompressionType type, byte[] data)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                // CopyTo reads to the end of the data, so the output size need not be known
                // beforehand.
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
