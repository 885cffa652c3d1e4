// Stand-in for Utf8Json's JsonWriter: appends UTF-8 JSON to a growing buffer. The generated
// formatters write pre-encoded property names (GetEncodedPropertyName*) with WriteRaw and the
// values with the Write* methods.
using System;
using System.Globalization;
using System.Text;

namespace Utf8Json
{
    public struct JsonWriter
    {
        byte[] buffer;
        int offset;

        public byte[] ToUtf8ByteArray()
        {
            var result = new byte[offset];
            if (offset != 0) Buffer.BlockCopy(buffer, 0, result, 0, offset);
            return result;
        }

        /// <summary>
        /// The buffer is allocated on the first write, at 256 bytes or the size needed if larger,
        /// and after that it grows to twice its length or to the needed size, whichever is larger.
        /// Utf8Json's JsonWriter can also be given a starting buffer through a constructor, which
        /// this stub does not have.
        /// </summary>
        void Ensure(int count)
        {
            if (buffer == null) buffer = new byte[Math.Max(256, count)];
            else if (offset + count > buffer.Length) Array.Resize(ref buffer, Math.Max(buffer.Length * 2, offset + count));
        }

        void WriteByte(byte b)
        {
            Ensure(1);
            buffer[offset++] = b;
        }

        void WriteAscii(string s)
        {
            Ensure(s.Length);
            for (int i = 0; i < s.Length; i++) buffer[offset++] = (byte)s[i];
        }

        public void WriteRaw(byte[] rawValue)
        {
            Ensure(rawValue.Length);
            Buffer.BlockCopy(rawValue, 0, buffer, offset, rawValue.Length);
            offset += rawValue.Length;
        }

        public void WriteBeginObject() { WriteByte((byte)'{'); }
        public void WriteEndObject() { WriteByte((byte)'}'); }
        public void WriteBeginArray() { WriteByte((byte)'['); }
        public void WriteEndArray() { WriteByte((byte)']'); }
        public void WriteValueSeparator() { WriteByte((byte)','); }
        public void WriteNameSeparator() { WriteByte((byte)':'); }
        public void WriteNull() { WriteAscii("null"); }
        public void WriteBoolean(bool value) { WriteAscii(value ? "true" : "false"); }
        public void WriteInt32(int value) { WriteAscii(value.ToString(CultureInfo.InvariantCulture)); }
        public void WriteInt64(long value) { WriteAscii(value.ToString(CultureInfo.InvariantCulture)); }
        public void WriteDouble(double value) { WriteAscii(value.ToString("R", CultureInfo.InvariantCulture)); }

        public void WritePropertyName(string propertyName)
        {
            WriteString(propertyName);
            WriteNameSeparator();
        }

        /// <summary>A quoted, escaped string; null is written as the literal null.</summary>
        public void WriteString(string value)
        {
            if (value == null)
            {
                WriteNull();
                return;
            }

            WriteByte((byte)'"');
            var start = 0;
            for (int i = 0; i < value.Length; i++)
            {
                var c = value[i];
                string escape;
                switch (c)
                {
                    case '"': escape = "\\\""; break;
                    case '\\': escape = "\\\\"; break;
                    case '\b': escape = "\\b"; break;
                    case '\f': escape = "\\f"; break;
                    case '\n': escape = "\\n"; break;
                    case '\r': escape = "\\r"; break;
                    case '\t': escape = "\\t"; break;
                    default:
                        if (c >= 0x20) continue;
                        escape = "\\u" + ((int)c).ToString("X4");
                        break;
                }

                WriteUtf8(value, start, i - start);
                WriteAscii(escape);
                start = i + 1;
            }

            WriteUtf8(value, start, value.Length - start);
            WriteByte((byte)'"');
        }

        void WriteUtf8(string value, int index, int count)
        {
            if (count == 0) return;
            Ensure(Encoding.UTF8.GetMaxByteCount(count));
            offset += Encoding.UTF8.GetBytes(value, index, count, buffer, offset);
        }

        /// <summary>The name escaped as in a JSON string, without quotes: the key the readers match.</summary>
        public static byte[] GetEncodedPropertyNameWithoutQuotation(string propertyName)
        {
            var writer = new JsonWriter();
            writer.WriteString(propertyName);
            var quoted = writer.ToUtf8ByteArray();
            var result = new byte[quoted.Length - 2];
            Buffer.BlockCopy(quoted, 1, result, 0, result.Length);
            return result;
        }

        /// <summary><c>{"name":</c></summary>
        public static byte[] GetEncodedPropertyNameWithBeginObject(string propertyName)
        {
            var writer = new JsonWriter();
            writer.WriteBeginObject();
            writer.WritePropertyName(propertyName);
            return writer.ToUtf8ByteArray();
        }

        /// <summary><c>,"name":</c></summary>
        public static byte[] GetEncodedPropertyNameWithPrefixValueSeparator(string propertyName)
        {
            var writer = new JsonWriter();
            writer.WriteValueSeparator();
            writer.WritePropertyName(propertyName);
            return writer.ToUtf8ByteArray();
        }
    }
}
