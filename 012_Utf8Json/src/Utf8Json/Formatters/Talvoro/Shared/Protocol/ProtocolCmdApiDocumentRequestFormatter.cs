/*
 * Serializes a ProtocolCmdApiDocumentRequest as a JSON object of ApiPath, Timestamp, UserId,
 * SessionId and Token, and parses such an object back. The constructor builds a name-to-number
 * mapping and a list of name prefixes, which both methods then only read. Serialize writes the
 * prefixes in list order, each followed by its value. Deserialize reads names one at a time and
 * uses the mapping number to pick the switch case that fills a local slot. The object is created
 * at the end from the slots whose flags are set. The property order in the mapping, the switch and
 * the prefix list must match.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdApiDocumentRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest>
    {

        /// <summary>
        /// ApiPath 0, Timestamp 1, UserId 2, SessionId 3, Token 4, keyed by the unquoted UTF-8 name
        /// bytes.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Prefix bytes in write order; index 0 also opens the object, later entries begin with a
        /// comma separator.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdApiDocumentRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ApiPath"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ApiPath")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null request serializes as the literal null.
            if (value == null) { writer.WriteNull(); return; }

            // ApiPath comes first here, so the output starts {"ApiPath": followed by the string.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.ApiPath);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Timestamp goes through the resolver's DateTimeOffset formatter, so its text form is
            // set by that resolver.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // UserId is a 64-bit number written directly, e.g. ,"UserId":42.
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);
            // Ends the object opened by the first prefix.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null yields a null request.
            if (reader.ReadIsNull()) return null;

            // One slot and one seen-flag per property; the flag keeps absent names from
            // overwriting the result's own defaults.
            var ____ApiPath__ = default(string);
            var ____ApiPath__b__ = false;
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
            // __count__ tells the reader whether a comma must be skipped before the next name; the
            // loop stops at the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // The raw name bytes are looked up in the mapping; a name it does not contain has
                // its value skipped and the loop moves on.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // Each case reads a value of the property's type; a repeated name runs its case
                // again, so the last occurrence wins.
                switch (key)
                {
                    case 0:
                        ____ApiPath__ = reader.ReadString();
                        ____ApiPath__b__ = true;
                        break;
                    case 1:
                        ____Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____Timestamp__b__ = true;
                        break;
                    case 2:
                        ____UserId__ = reader.ReadInt64();
                        ____UserId__b__ = true;
                        break;
                    case 3:
                        ____SessionId__ = reader.ReadString();
                        ____SessionId__b__ = true;
                        break;
                    case 4:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        // Skips the value so parsing stays aligned.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The request is built after the loop; only flagged slots are copied onto it.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest();
            if (____ApiPath__b__) ____result.ApiPath = ____ApiPath__;
            if (____Timestamp__b__) ____result.Timestamp = ____Timestamp__;
            if (____UserId__b__) ____result.UserId = ____UserId__;
            if (____SessionId__b__) ____result.SessionId = ____SessionId__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }
}
