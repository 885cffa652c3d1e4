/*
 * Converts a ProtocolCmdPurchaseIosRequest to and from UTF-8 JSON as an object with Receipt,
 * Timestamp, UserId, SessionId and Token. The constructor fills ____keyMapping and
 * ____stringByteKeys in that order, so index 0 to 4 names the same member in the constructor,
 * Serialize and the Deserialize switch. Receipt is written and read as a plain JSON string. Only
 * Timestamp goes through a formatter obtained from the resolver.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdPurchaseIosRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest>
    {
        /// <summary>
        /// Maps a property name's UTF-8 bytes to its index; unmatched names are skipped when
        /// reading.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Name tokens with quotes and colon; entry 0 opens the object and entries 1 to 4 begin
        /// with a comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdPurchaseIosRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Receipt"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Receipt"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null request is written as JSON null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Must be the first write, since this token opens the object before the Receipt name.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // Receipt is written straight through WriteString, so a null receipt becomes JSON null
            // under its key.
            writer.WriteString(value.Receipt);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Timestamp's representation is left to the resolver's DateTimeOffset formatter;
            // GetFormatterWithVerify throws if none is available.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);
            
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null request.
            if (reader.ReadIsNull()) return null;

            // Per-member value slots and found flags, copied into the result only after the loop.
            var __Receipt__ = default(string);
            var __Receipt__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            var ____count = 0;
            // Throws unless an object starts here; ____count tracks whether a comma must precede
            // the next member.
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                // Example: {"Receipt":"r","UserId":12} runs case 0 then case 2, leaving Timestamp,
                // SessionId and Token unflagged. An unknown name gives -1, and a repeated name
                // keeps its last value.
                switch (this.____keyMapping.TryGetValueSafe(stringKey, out int key) ? key : -1)
                {
                    case 0:
                        // Read directly as a string, matching the WriteString in Serialize.
                        __Receipt__ = reader.ReadString();
                        __Receipt__b__ = true;
                        break;
                    case 1:
                        __Timestamp__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 2:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 3:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 4:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        // Skips the unknown member's whole value, nested content included.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Members missing from the input keep the parameterless constructor's defaults because
            // only flagged values are assigned.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest();
            if (__Receipt__b__) ____result.Receipt = __Receipt__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
