/*
 * Handles JSON for ProtocolCmdPresentRecvRequest, an object of UniqIdList, Timestamp, UserId,
 * SessionId and Token. The two tables built in the constructor are shared read-only by both
 * methods. Serialize writes each stored prefix and then the property at the same index.
 * Deserialize maps each name found in the input to a case number and reads that property's value.
 * The Int64 array and the DateTimeOffset are handed to formatters from the resolver, while UserId
 * and the strings are read and written directly. Keeping the mapping numbers, switch cases and
 * prefix order in line is what makes the written and read properties agree.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdPresentRecvRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest>
    {

        /// <summary>
        /// Unquoted name bytes mapped to case numbers: UniqIdList 0, Timestamp 1, UserId 2,
        /// SessionId 3, Token 4.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Prefixes used by Serialize in this order; the first holds the opening brace, each later
        /// one a leading comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdPresentRecvRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UniqIdList"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("UniqIdList")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null produces the literal null and no object.
            if (value == null) { writer.WriteNull(); return; }

            // UniqIdList is written first, so the output begins {"UniqIdList": and then the array
            // from the resolver's Int64[] formatter.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // The formatter comes from the resolver each call; GetFormatterWithVerify throws if
            // the resolver cannot supply one.
            formatterResolver.GetFormatterWithVerify<global::System.Int64[]>().Serialize(ref writer, value.UniqIdList, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // UserId is written as a JSON integer.
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);
            // Closes the object the first prefix opened.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null returns a null request.
            if (reader.ReadIsNull()) return null;

            // Each slot starts at its type default with its flag false; only flagged slots reach
            // the result.
            var ____UniqIdList__ = default(global::System.Int64[]);
            var ____UniqIdList__b__ = false;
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
            // The count lets every property after the first be preceded by a comma; reaching the
            // closing brace ends the loop.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Names are compared as raw bytes; unmatched ones have their value skipped whole,
                // whether number, string, array or object.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The whole Int64 array is read by the resolver's formatter in one call,
                        // leaving the reader after its closing bracket.
                        ____UniqIdList__ = formatterResolver.GetFormatterWithVerify<global::System.Int64[]>().Deserialize(ref reader, formatterResolver);
                        ____UniqIdList__b__ = true;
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
                        // Skips the value so the next name is read from the right position.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Created only after the object is fully read; a name given twice keeps its last
            // value, and an absent name leaves the constructor's value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest();
            if (____UniqIdList__b__) ____result.UniqIdList = ____UniqIdList__;
            if (____Timestamp__b__) ____result.Timestamp = ____Timestamp__;
            if (____UserId__b__) ____result.UserId = ____UserId__;
            if (____SessionId__b__) ____result.SessionId = ____SessionId__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }
}
