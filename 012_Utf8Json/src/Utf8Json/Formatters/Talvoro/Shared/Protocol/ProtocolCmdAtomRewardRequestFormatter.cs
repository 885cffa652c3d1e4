/*
 * Turns ProtocolCmdAtomRewardRequest objects into UTF-8 JSON and back using seven members:
 * UrlScheme, Platform, NoahId, Timestamp, UserId, SessionId and Token. Name bytes are prepared
 * once in the constructor. A lookup table lets Deserialize map incoming names to switch cases, and
 * a fragment array lets Serialize emit names with their braces and commas already attached. Output
 * always contains every member in one order. Input may list members in any order, and unknown ones
 * are skipped. Only Timestamp needs a formatter from the resolver, while Platform and UserId are
 * plain numbers.
 */
using System;
using Utf8Json;
using Utf8Json.Internal;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAtomRewardRequestFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest>
    {

        /// <summary>
        /// Case numbers 0 to 6; the number given to a name here must equal its case in Deserialize,
        /// or the value would land in the wrong slot.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Write-side fragments whose order fixes the member order of the JSON output.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAtomRewardRequestFormatter()
        {
            var ____keyMapping = new AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UrlScheme"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Platform"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("NoahId"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = ____keyMapping;
            // The begin-object fragment must stay first and the prefix-separator fragments must
            // follow it, because Serialize writes no brace or comma of its own.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("UrlScheme"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Platform"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("NoahId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                // Null in, null literal out.
                writer.WriteNull();
                return;
            }
            // The output opens as {"UrlScheme": and then the scheme string.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.UrlScheme);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Platform is an Int32 written as a JSON number, e.g. 2 appears as ,"Platform":2.
            writer.WriteInt32(value.Platform);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.NoahId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            // The resolver must hold a DateTimeOffset formatter; GetFormatterWithVerify raises an
            // error otherwise.
            formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // UserId is a 64-bit integer written as plain digits, e.g. 9007199254740993 stays
            // exact in the text.
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            // Ends the object opened by the first fragment.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null gives back a null request.
            if (reader.ReadIsNull()) return null;

            var __UrlScheme__ = default(string); var __UrlScheme__b__ = false;
            // Value-type slots start at zero, but the flags keep those zeros from being copied
            // unless the member was present.
            var __Platform__ = default(int); var __Platform__b__ = false;
            var __NoahId__ = default(string); var __NoahId__b__ = false;
            var __Timestamp__ = default(DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The counter tracks members read, so the comma before each member after the first is
            // consumed, and the loop stops at the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Lookup is an exact byte match on the name, so "platform" in lower case is
                // treated as unknown and its value is skipped.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __UrlScheme__ = reader.ReadString();
                        __UrlScheme__b__ = true;
                        break;
                    case 1:
                        // Platform must be a JSON number here, to match how Serialize writes it.
                        __Platform__ = reader.ReadInt32();
                        __Platform__b__ = true;
                        break;
                    case 2:
                        __NoahId__ = reader.ReadString();
                        __NoahId__b__ = true;
                        break;
                    case 3:
                        // Uses the same resolver-based path as Serialize so that the two
                        // directions agree on the timestamp format.
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 4:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 5:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 6:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }

            }

            // The object is built after the loop; fields not seen keep the constructor's values,
            // and a repeated member contributes only its last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest();
            if (__UrlScheme__b__) ____result.UrlScheme = __UrlScheme__;
            if (__Platform__b__) ____result.Platform = __Platform__;
            if (__NoahId__b__) ____result.NoahId = __NoahId__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }
}
