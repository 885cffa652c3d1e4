/*
 * Carries cipher settings, and ToBytes turns a hex string such as KeyString or IVString into
 * bytes.
 */
namespace Talvoro.Shared.Common.CryptTool
{
    using System;
    using System.Linq;

    public class CryptToolOptions
    {
        public bool Enable { get; set; }

        public string KeyString { get; set; }

        public string IVString { get; set; }

        public int BlockSize { get; set; }

        public byte[] Key { get; set; }

        public byte[] IV { get; set; }

        public static byte[] ToBytes(string dataString)
        {
            // Reads two hex digits per byte, so "0aff" gives {0x0A, 0xFF}. An odd trailing digit
            // is dropped, and a non-hex pair throws.
            return Enumerable.Range(0, dataString.Length / 2).Select((p) => Convert.ToByte(dataString.Substring(p * 2, 2), 16)).ToArray();
        }
    }
}
