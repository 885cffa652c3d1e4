/*
 * Gzip-compresses and decompresses whole byte arrays in memory.
 */
using System.IO;
using System.IO.Compression;

namespace ZALBETRO.Http
{
    public static class GZip
    {
        public static byte[] Compress(byte[] bytes)
        {
            using var outStream = new MemoryStream();
            // The gzip stream is disposed before ToArray so that its final block and footer are
            // written to outStream.
            using (var zipStream = new GZipStream(outStream, CompressionLevel.Fastest))
            {
                zipStream.Write(bytes, 0, bytes.Length);
            }

            return outStream.ToArray();
        }

        public static byte[] Decompress(byte[] bytes)
        {
            var buffer = new byte[1024];
            using var outStream = new MemoryStream();
            using var inStream  = new MemoryStream(bytes);
            using var zipStream = new GZipStream(inStream, CompressionMode.Decompress);
            while (true)
            {
                // Reads in 1024-byte chunks; a Read that returns 0 marks the end of the
                // decompressed data.
                var len = zipStream.Read(buffer, 0, buffer.Length);
                if (len == 0)
                {
                    break;
                }

                outStream.Write(buffer, 0, len);
            }

            return outStream.ToArray();
        }
    }
}
