/*
 * Converts a ProtocolCmdAmKeepAliveRequest to and from a JSON object with the PascalCase members
 * "Timestamp", "UserId", "SessionId" and "Token". Name bytes are mapped to indices 0 to 3 once in
 * the constructor and reused for every read. Pre-encoded name fragments, in the same order, are
 * reused for every write. Serialize emits all four members, with Timestamp passed to the
 * resolver's DateTimeOffset formatter. Deserialize fills locals with presence flags and assigns
 * only the members found.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;

    public sealed class ProtocolCmdAmKeepAliveRequestFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest>
    {

        /// <summary>
        /// Keys are the exact UTF-8 bytes of the PascalCase names, so lower-case input such as
        /// "userId" does not match and is skipped.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Entry 0 opens the object and the rest start with a comma. Reordering this array without
        /// reordering the writes in Serialize would yield malformed JSON.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmKeepAliveRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            // Output has the shape {"Timestamp":<formatter
            // output>,"UserId":42,"SessionId":"s","Token":"t"}, and the members are written even
            // when a string is null.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // Null input becomes a null request. Any other token must open an object, or the
            // verify call throws.
            if (reader.ReadIsNull()) return null;

            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The count is 0 on the first pass, so no comma is expected before the first name.
            // Afterwards each new member must be preceded by one.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int __key;
                // Unknown members are consumed with ReadNextBlock, which lets newer senders add
                // fields without breaking this reader.
                if (!____keyMapping.TryGetValueSafe(__key__, out __key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key)
                {
                    case 0:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 1:
                        // UserId is read as a 64-bit number. A string or null token here makes
                        // ReadInt64 throw.
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 2:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 3:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only flagged members are copied, so a request with just {"UserId":7} keeps the
            // constructor's values for Timestamp, SessionId and Token.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest();
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
