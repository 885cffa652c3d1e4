/*
 * Converts a ProtocolCmdMasterHashRequest to and from UTF-8 JSON as an object with Timestamp,
 * UserId, SessionId and Token. The constructor fills ____keyMapping and ____stringByteKeys in that
 * same order. This gives each member an index from 0 to 3, which Serialize uses to pick its name
 * token and Deserialize uses as its switch case. Serialize always writes all four members in index
 * order; Deserialize accepts them in any order, skips unknown names and sets only those it saw.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterHashRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest>
    {
        /// <summary>
        /// Matches incoming property names by their UTF-8 bytes to the indices 0 to 3.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdMasterHashRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);
            this.____keyMapping = ____keyMapping;
            // Index 0 carries the opening brace before the Timestamp name and the rest a leading
            // comma, so Serialize must write them in index order and then close with
            // WriteEndObject.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null becomes the JSON literal null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Timestamp's text form comes from the resolver's DateTimeOffset formatter, and
            // Deserialize reads it back through the same resolver lookup.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            
            writer.WriteRaw(this.____stringByteKeys[1]);
            // UserId is a 64-bit integer written as a bare JSON number.
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Token);
            
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null request.
            if (reader.ReadIsNull()) return null;

            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            // ____count tells the end-of-object check whether a comma must precede the next
            // member; a non-object input throws at ReadIsBeginObjectWithVerify.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                // Member order in the input does not matter. Example: {"Token":"t","UserId":3}
                // runs case 3, then case 1. Any other name gives -1 and is skipped.
                switch (this.____keyMapping.TryGetValueSafe(stringKey, out int key) ? key : -1)
                {
                    case 0:
                        __Timestamp__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 1:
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
                        // Skips the unknown member's value, however deeply nested.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Unflagged members keep the constructor's defaults, so an empty object yields a
            // default request.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest();
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
