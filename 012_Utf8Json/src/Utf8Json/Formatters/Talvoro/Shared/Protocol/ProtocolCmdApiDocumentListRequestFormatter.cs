/*
 * Converts a ProtocolCmdApiDocumentListRequest to and from a JSON object holding Timestamp,
 * UserId, SessionId and Token. The constructor builds two lookup tables once, and both methods
 * only read them afterwards. Serialize walks the byte-key array in index order, writing each
 * prefix and then the matching property. Deserialize looks up each incoming property name in the
 * key mapping and switches on the number it returns. The numbers in the mapping, the switch cases
 * and the array order must stay in step, or the wrong property is written or read.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdApiDocumentListRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest>
    {

        /// <summary>
        /// Maps the UTF-8 bytes of each property name, without quotes, to the case number
        /// Deserialize switches on: Timestamp 0, UserId 1, SessionId 2, Token 3.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Ready-made name prefixes, one per property in write order; only the first carries the
        /// opening brace, the rest a leading comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdApiDocumentListRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null request becomes the JSON literal null rather than an object.
            if (value == null) { writer.WriteNull(); return; }

            // Index 0 opens the object, so it must be written first; for UserId 123 the output
            // starts {"Timestamp": then the timestamp, then ,"UserId":123 and so on.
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

        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null request instead of an empty object.
            if (reader.ReadIsNull()) return null;

            // Each property gets a value slot and a flag; the flag records whether the name
            // appeared, so absent properties are not overwritten on the result.
            var ____Timestamp__ = default(global::System.DateTimeOffset);
            var ____Timestamp__b__ = false;
            var ____UserId__ = default(long);
            var ____UserId__b__ = false;
            var ____SessionId__ = default(string);
            var ____SessionId__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            var __count__ = 0;
            reader.ReadIsBeginObjectWithVerify();
            // __count__ lets the reader skip the comma before every property after the first; the
            // loop ends at the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Names are matched as raw bytes against the mapping; an unknown name has its
                // value skipped with ReadNextBlock so the reader lands on the next property.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        ____Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____Timestamp__b__ = true;
                        break;
                    case 1:
                        ____UserId__ = reader.ReadInt64();
                        ____UserId__b__ = true;
                        break;
                    case 2:
                        ____SessionId__ = reader.ReadString();
                        ____SessionId__b__ = true;
                        break;
                    case 3:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The object is built only after the whole JSON object is read; a repeated name keeps
            // its last value, and a missing one leaves whatever the parameterless constructor set.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest();
            if (____Timestamp__b__) ____result.Timestamp = ____Timestamp__;
            if (____UserId__b__) ____result.UserId = ____UserId__;
            if (____SessionId__b__) ____result.SessionId = ____SessionId__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }
}
