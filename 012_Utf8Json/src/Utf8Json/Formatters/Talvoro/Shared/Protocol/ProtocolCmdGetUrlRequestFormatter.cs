/*
 * Converts the URL request type to and from a JSON object with six members. A name-to-index table
 * drives reading, and a parallel array of pre-encoded name prefixes drives writing. Both are built
 * once in the constructor from one ordered name list. Serialize emits every member in that list's
 * order. Deserialize accepts members in any order, skips names it does not know, and assigns only
 * the members that were present.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdGetUrlRequestFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest>
    {
        /// <summary>
        /// Lookup from unquoted UTF-8 property name to the switch index used while reading.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// The write-side prefixes, in the same index order as the key mapping.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdGetUrlRequestFormatter()
        {
            var ____n_keyMapping = new AutomataDictionary();

            // Indices 0 to 5 have to match both the switch cases in Deserialize and the positions
            // in the byte-key array.
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("CheckCode"), 0);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Platform"), 1);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 2);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 3);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 4);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);

            this.____keyMapping = ____n_keyMapping;
            // Entry 0 opens the object and the rest begin with a comma, so CheckCode must remain
            // the first member written.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("CheckCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Platform"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null instance is written as JSON null.
            if (value == null) { writer.WriteNull(); return; }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.CheckCode);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // Platform is an Int32 and is written as a plain JSON number.
            writer.WriteInt32(value.Platform);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // Timestamp goes through whatever DateTimeOffset formatter the resolver returns.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // UserId is an Int64, so values beyond the Int32 range, such as 5000000000, are
            // written and read back intact.
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // JSON null produces a null result.
            if (reader.ReadIsNull()) return null;

            // The locals collect values during the scan, and the matching flags mark which keys
            // were seen.
            var __CheckCode__ = default(global::System.String); var __CheckCode__b__ = false;
            var __Platform__ = default(global::System.Int32); var __Platform__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(global::System.Int64); var __UserId__b__ = false;
            var __SessionId__ = default(global::System.String); var __SessionId__b__ = false;
            var __Token__ = default(global::System.String); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The counter makes the reader expect a comma before each member except the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name missing from the mapping, or differing in case, is skipped together with
                // its complete value.
                if(!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A repeated key replaces the value read earlier.
                switch (key)
                {
                    case 0:
                        __CheckCode__ = reader.ReadString();
                        __CheckCode__b__ = true;
                        break;
                    case 1:
                        __Platform__ = reader.ReadInt32();
                        __Platform__b__ = true;
                        break;
                    case 2:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 3:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 4:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 5:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Given {"UserId":42,"Extra":{}}, only UserId is set to 42; "Extra" was skipped, and
            // the other five members keep the constructor's values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest();
            if(__CheckCode__b__) ____result.CheckCode = __CheckCode__;
            if(__Platform__b__) ____result.Platform = __Platform__;
            if(__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if(__UserId__b__) ____result.UserId = __UserId__;
            if(__SessionId__b__) ____result.SessionId = __SessionId__;
            if(__Token__b__) ____result.Token = __Token__;
        
            return ____result;
        }
    }
}
