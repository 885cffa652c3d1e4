/*
 * Converts a ProtocolCmdMasterDataRequest to and from UTF-8 JSON as an object with the members
 * NameList, Timestamp, UserId, SessionId and Token. The constructor builds two lookups once per
 * instance. ____keyMapping turns an incoming property name into an index that Deserialize switches
 * on. ____stringByteKeys holds pre-encoded name tokens that Serialize writes verbatim. Both are
 * filled in the same member order, so index 0 to 4 means the same member in the constructor, in
 * Serialize and in Deserialize; adding or reordering a member means changing all three together.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterDataRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest>
    {
        /// <summary>
        /// Maps the UTF-8 bytes of an unquoted property name to its member index; incoming names
        /// are matched by these bytes, so a name spelled with different casing gets no index.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Name tokens for Serialize, each with quotes and colon: entry 0 starts with the opening
        /// brace and each later entry with a comma, so writing them in index order yields the
        /// separators without per-call bookkeeping.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdMasterDataRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("NameList"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("NameList"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null request becomes the JSON literal null rather than an empty object, and
            // Deserialize maps that literal back to null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Entry 0 emits the opening brace together with the first name, so this must be the
            // first write.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // Array and DateTimeOffset values go through the formatter the resolver supplies, so
            // their JSON shape depends on the resolver passed in; GetFormatterWithVerify throws if
            // the resolver has none for the type.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<string[]>(formatterResolver).Serialize(ref writer, value.NameList, formatterResolver);
            
            writer.WriteRaw(this.____stringByteKeys[1]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);
            
            // Closes the brace opened by entry 0; all five members are written every time, so no
            // key is omitted even when its value is null.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null request instead of an object.
            if (reader.ReadIsNull()) return null;

            // Each member gets a value slot and a found flag; values are held here and copied into
            // the new object only after the whole JSON object has been read.
            var __NameList__ = default(string[]);
            var __NameList__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            // ____count lets ReadIsEndObjectWithSkipValueSeparator expect a comma before every
            // member after the first and stop at the closing brace; input that is not an object
            // makes ReadIsBeginObjectWithVerify throw.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                // An unknown name maps to -1 and falls to default. Example:
                // {"UserId":7,"Extra":[1,2]} sets __UserId__ to 7 through case 2, then skips the
                // whole array under Extra. A repeated name overwrites the earlier value, so the
                // last occurrence wins.
                switch (this.____keyMapping.TryGetValueSafe(stringKey, out int key) ? key : -1)
                {
                    case 0:
                        __NameList__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<string[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __NameList__b__ = true;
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
                        // Skips the complete value of an unrecognised member, nested objects or
                        // arrays included, leaving the reader at the next separator.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only flagged members are assigned, so a member absent from the JSON keeps what the
            // parameterless constructor gave it; {} yields a fresh default instance.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest();
            if (__NameList__b__) ____result.NameList = __NameList__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
