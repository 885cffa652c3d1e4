using System;
using System.IO;
using System.Text;

namespace LedIo.DB
{
    /// <summary>
    /// Reads the table files of loadFromFile: a 32-bit little-endian count, then each record's
    /// fields in order, an int as 32-bit little-endian and a string as its UTF-8 byte length
    /// (32-bit little-endian) followed by the bytes. A short file throws EndOfStreamException.
    /// </summary>
    public static class DBLoader
    {
        public static int readS32(FileStream fs)
        {
            byte[] data = readBytes(fs, 4);
            return data[0] | (data[1] << 8) | (data[2] << 16) | (data[3] << 24);
        }

        public static String readString(FileStream fs)
        {
            int length = readS32(fs);
            if (length < 0)
            {
                throw new InvalidDataException("negative string length");
            }
            return Encoding.UTF8.GetString(readBytes(fs, length));
        }

        private static byte[] readBytes(FileStream fs, int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = fs.Read(data, read, count - read);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                read += n;
            }
            return data;
        }
    }
}
