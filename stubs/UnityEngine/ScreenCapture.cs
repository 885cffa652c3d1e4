// Stand-in for UnityEngine.ScreenCapture and ImageConversion: nothing is rendered, so a
// screenshot is a blank image of the screen's size, written as a PNG at the end of the frame;
// EncodeToPNG writes a texture's pixels as a real RGBA PNG.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public static partial class ScreenCapture
    {
        static readonly List<string> s_Pending = new List<string>();

        static ScreenCapture() { StandIn.Engine.EndOfFrame += WritePending; }

        public static void CaptureScreenshot(string filename) => CaptureScreenshot(filename, 1);
        /// <summary>
        /// superSize is ignored and the image always has the screen's size, while Unity scales the
        /// capture up by that factor.
        /// </summary>
        public static void CaptureScreenshot(string filename, int superSize)
        {
            lock (s_Pending) s_Pending.Add(filename);
        }

        static void WritePending()
        {
            string[] files;
            lock (s_Pending) { files = s_Pending.ToArray(); s_Pending.Clear(); }
            foreach (var file in files)
                File.WriteAllBytes(file, new Texture2D(Screen.width, Screen.height).EncodeToPNG());
        }
    }

    public static partial class ImageConversion
    {
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            int w = tex.width, h = tex.height;
            var pixels = tex.GetPixels32();
            var raw = new MemoryStream();
            using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + w * 4];
                for (int y = h - 1; y >= 0; y--) // the texture's rows run bottom-up, the PNG's top-down
                {
                    for (int x = 0; x < w; x++)
                    {
                        var p = pixels[y * w + x];
                        row[1 + x * 4] = p.r; row[2 + x * 4] = p.g; row[3 + x * 4] = p.b; row[4 + x * 4] = p.a;
                    }
                    z.Write(row, 0, row.Length);
                }
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new byte[13];
            WriteBigEndian(header, 0, (uint)w);
            WriteBigEndian(header, 4, (uint)h);
            header[8] = 8; header[9] = 6; // 8 bits, RGBA
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", Array.Empty<byte>());
            return png.ToArray();
        }

        static void WriteBigEndian(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24); buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8); buffer[offset + 3] = (byte)value;
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            WriteBigEndian(head, 0, (uint)data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, head, 4);
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFFu;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
            }
            var tail = new byte[4];
            WriteBigEndian(tail, 0, ~crc);
            s.Write(tail, 0, 4);
        }
    }
}
