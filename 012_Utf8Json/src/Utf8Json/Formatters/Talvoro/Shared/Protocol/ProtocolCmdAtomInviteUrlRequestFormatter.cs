/*
 * Converts ProtocolCmdAtomInviteUrlRequest objects to and from UTF-8 JSON through the six members
 * Cid, NoahId, Timestamp, UserId, SessionId and Token. The constructor builds two tables once. One
 * is a name lookup used when reading, and the other holds prefixed name fragments used when
 * writing. Serialize and Deserialize only read these tables afterwards. Writing emits every member
 * in one fixed order. Reading accepts members in any order, skips names it does not know and
 * leaves absent members at the new object's defaults.
 */
using System;
using Utf8Json;
using Utf8Json.Internal;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAtomInviteUrlRequestFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest>
    {

        /// <summary>
        /// Maps each member name, held as unquoted UTF-8 bytes, to the case number in Deserialize's
        /// switch; the numbers 0 to 5 must stay in step with those cases.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Fragments that Serialize writes verbatim, indexed in write order: entry 0 also opens the
        /// object, and each later entry starts with the comma that separates members.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAtomInviteUrlRequestFormatter()
        {
            var ____keyMapping = new AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Cid"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("NoahId"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            // Only the first fragment may carry the opening brace, so if members are reordered,
            // the new first entry must use the begin-object variant and the rest must keep their
            // leading comma, or the output is not valid JSON.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Cid"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("NoahId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null request is written as the JSON literal null, with no braces.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            // Each member is a raw name fragment followed by its value, so Cid "a" and NoahId "b"
            // start the output as {"Cid":"a","NoahId":"b", and it continues in table order.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.Cid);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.NoahId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // GetFormatterWithVerify raises an error when the resolver has no DateTimeOffset
            // formatter, so the resolver passed in decides both success and the timestamp's text
            // form.
            formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            // Closes the brace opened by the first fragment; a non-null request always produces
            // all six members.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // Each member gets a value slot and a seen flag, so the result is assigned only the
            // members that actually appeared.
            var __Cid__ = default(string); var __Cid__b__ = false;
            var __NoahId__ = default(string); var __NoahId__b__ = false;
            var __Timestamp__ = default(DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The count lets the reader require and consume the comma before every member after
            // the first; the loop ends at the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Names are compared byte for byte, so matching is case-sensitive; an unknown
                // member's whole value, nested parts included, is skipped.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // If a name occurs twice, the later value overwrites the earlier one.
                        __Cid__ = reader.ReadString();
                        __Cid__b__ = true;
                        break;
                    case 1:
                        __NoahId__ = reader.ReadString();
                        __NoahId__b__ = true;
                        break;
                    case 2:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, formatterResolver);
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

            // Members whose flag stayed false keep what the parameterless constructor gives them,
            // e.g. input {"UserId":7} sets only UserId.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest();
            if (__Cid__b__) ____result.Cid = __Cid__;
            if (__NoahId__b__) ____result.NoahId = __NoahId__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }
}
