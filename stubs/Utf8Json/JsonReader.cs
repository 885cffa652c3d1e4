// Stand-in for Utf8Json's JsonReader: reads UTF-8 JSON token by token from a byte array. The
// generated formatters walk objects with ReadIsBeginObjectWithVerify /
// ReadIsEndObjectWithSkipValueSeparator, match keys from ReadPropertyNameSegmentRaw and skip
// unknown values with ReadNextBlock.
using System;
using System.Globalization;
using System.Text;

namespace Utf8Json
{
    public class JsonParsingException : Exception
    {
        public JsonParsingException(string message) : base(message)
        {
        }
    }

    public struct JsonReader
    {
        readonly byte[] bytes;
        int offset;

        public JsonReader(byte[] bytes) : this(bytes, 0)
        {
        }

        public JsonReader(byte[] bytes, int offset)
        {
            this.bytes = bytes;
            this.offset = offset;
        }

        JsonParsingException Error(string expected)
        {
            return new JsonParsingException("expected " + expected + " at offset " + offset);
        }

        void SkipWhiteSpace()
        {
            while (offset < bytes.Length)
            {
                var b = bytes[offset];
                if (b != ' ' && b != '\t' && b != '\r' && b != '\n') return;
                offset++;
            }
        }

        /// <summary>The first byte of the next token (0 at the end).</summary>
        internal byte Peek()
        {
            SkipWhiteSpace();
            return offset < bytes.Length ? bytes[offset] : (byte)0;
        }

        bool ReadIs(byte b)
        {
            if (Peek() != b) return false;
            offset++;
            return true;
        }

        bool ReadIsLiteral(string literal)
        {
            SkipWhiteSpace();
            if (offset + literal.Length > bytes.Length) return false;
            for (int i = 0; i < literal.Length; i++)
            {
                if (bytes[offset + i] != literal[i]) return false;
            }

            offset += literal.Length;
            return true;
        }

        public bool ReadIsNull() { return ReadIsLiteral("null"); }

        public bool ReadIsBeginObject() { return ReadIs((byte)'{'); }
        public void ReadIsBeginObjectWithVerify() { if (!ReadIsBeginObject()) throw Error("{"); }
        public bool ReadIsEndObject() { return ReadIs((byte)'}'); }
        public bool ReadIsBeginArray() { return ReadIs((byte)'['); }
        public void ReadIsBeginArrayWithVerify() { if (!ReadIsBeginArray()) throw Error("["); }
        public bool ReadIsEndArray() { return ReadIs((byte)']'); }
        public void ReadIsValueSeparatorWithVerify() { if (!ReadIs((byte)',')) throw Error(","); }
        public void ReadIsNameSeparatorWithVerify() { if (!ReadIs((byte)':')) throw Error(":"); }

        /// <summary>True at the object's end; otherwise reads the comma before every member but the first.</summary>
        public bool ReadIsEndObjectWithSkipValueSeparator(ref int count)
        {
            if (ReadIsEndObject()) return true;
            if (count++ != 0) ReadIsValueSeparatorWithVerify();
            return false;
        }

        public bool ReadIsEndArrayWithSkipValueSeparator(ref int count)
        {
            if (ReadIsEndArray()) return true;
            if (count++ != 0) ReadIsValueSeparatorWithVerify();
            return false;
        }

        /// <summary>The raw bytes between the quotes of a string, escapes left as they are.</summary>
        public ArraySegment<byte> ReadStringSegmentRaw()
        {
            if (!ReadIs((byte)'"')) throw Error("string");
            var start = offset;
            while (offset < bytes.Length && bytes[offset] != '"')
            {
                offset += bytes[offset] == '\\' ? 2 : 1;
            }

            if (offset >= bytes.Length) throw Error("end of string");
            var segment = new ArraySegment<byte>(bytes, start, offset - start);
            offset++;
            return segment;
        }

        /// <summary>A property name as raw bytes, and the ':' after it.</summary>
        public ArraySegment<byte> ReadPropertyNameSegmentRaw()
        {
            var segment = ReadStringSegmentRaw();
            ReadIsNameSeparatorWithVerify();
            return segment;
        }

        public string ReadPropertyName()
        {
            var name = ReadString();
            ReadIsNameSeparatorWithVerify();
            return name;
        }

        public string ReadString()
        {
            if (ReadIsNull()) return null;

            var raw = ReadStringSegmentRaw();
            var text = Encoding.UTF8.GetString(raw.Array, raw.Offset, raw.Count);
            if (text.IndexOf('\\') < 0) return text;

            var builder = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c != '\\')
                {
                    builder.Append(c);
                    continue;
                }

                c = text[++i];
                switch (c)
                {
                    case 'b': builder.Append('\b'); break;
                    case 'f': builder.Append('\f'); break;
                    case 'n': builder.Append('\n'); break;
                    case 'r': builder.Append('\r'); break;
                    case 't': builder.Append('\t'); break;
                    case 'u':
                        builder.Append((char)int.Parse(text.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        i += 4;
                        break;
                    default: builder.Append(c); break;
                }
            }

            return builder.ToString();
        }

        string ReadNumberToken()
        {
            SkipWhiteSpace();
            var start = offset;
            while (offset < bytes.Length && "+-.eE0123456789".IndexOf((char)bytes[offset]) >= 0) offset++;
            if (start == offset) throw Error("number");
            return Encoding.ASCII.GetString(bytes, start, offset - start);
        }

        public int ReadInt32() { return int.Parse(ReadNumberToken(), NumberStyles.Integer, CultureInfo.InvariantCulture); }
        public long ReadInt64() { return long.Parse(ReadNumberToken(), NumberStyles.Integer, CultureInfo.InvariantCulture); }
        public double ReadDouble() { return double.Parse(ReadNumberToken(), NumberStyles.Float, CultureInfo.InvariantCulture); }

        public bool ReadBoolean()
        {
            if (ReadIsLiteral("true")) return true;
            if (ReadIsLiteral("false")) return false;
            throw Error("true or false");
        }

        /// <summary>Skips one whole value: an object or array with all it holds, a string, a number or a literal.</summary>
        public void ReadNextBlock()
        {
            switch (Peek())
            {
                case (byte)'"':
                    ReadStringSegmentRaw();
                    return;
                case (byte)'{':
                case (byte)'[':
                    var depth = 0;
                    do
                    {
                        var b = Peek();
                        if (b == 0) throw Error("end of block");
                        if (b == '"')
                        {
                            ReadStringSegmentRaw();
                            continue;
                        }

                        if (b == '{' || b == '[') depth++;
                        else if (b == '}' || b == ']') depth--;
                        offset++;
                    }
                    while (depth > 0);
                    return;
                default:
                    var start = offset;
                    while (offset < bytes.Length && ",:}] \t\r\n".IndexOf((char)bytes[offset]) < 0) offset++;
                    if (start == offset) throw Error("value");
                    return;
            }
        }
    }
}
