/*
 * Reads and writes ProtocolCmdAtomInviteUrlResponse as UTF-8 JSON with seven members: Url,
 * ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. The constructor builds a
 * name lookup and a set of write fragments, and both directions then use them read-only. Writing
 * always emits all seven members in table order. Reading takes them in any order and ignores
 * unknown names. ServerTime and ExtraObject are handed to resolver-supplied formatters for
 * DateTimeOffset and byte[]. The other members use the writer's and reader's own string and Int32
 * calls.
 */
using System;
using Utf8Json;
using Utf8Json.Internal;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAtomInviteUrlResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse>
    {

        /// <summary>
        /// Key numbers 0 to 6 are the switch cases in Deserialize, so adding a member means adding
        /// both a mapping entry here and a case with the same number.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Index i holds the prefix written before the i-th member that Serialize writes, so this
        /// array's order and the write sequence must match.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAtomInviteUrlResponseFormatter()
        {
            var ____keyMapping = new AutomataDictionary();
            // Names are stored without quotes because lookup in Deserialize uses the bare name
            // bytes the reader returns.
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Url"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = ____keyMapping;
            // Entry 0 begins with the opening brace and entries 1 to 6 with a comma, giving
            // {"Url":…,"ServerTime":…,…} when they are written in sequence.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Url"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse value, IJsonFormatterResolver formatterResolver)
        {
            // A null response becomes the literal null instead of an object.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.Url);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // The text form of ServerTime is whatever the DateTimeOffset formatter from the
            // resolver produces.
            formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // ResCode is written as a bare JSON number; for example, 200 becomes "ResCode":200.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject goes through the resolver's byte[] formatter, so its JSON shape depends
            // on that formatter rather than on this class.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            // Closes the object; every non-null response serializes to exactly seven members.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            var __Url__ = default(string); var __Url__b__ = false;
            var __ServerTime__ = default(DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            // The ExtraObject slot stays a null array unless its member is read.
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    // An unrecognized member, such as "Extra":{"a":1}, has its full value skipped
                    // so that the next pass starts at the following member.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __Url__ = reader.ReadString();
                        __Url__b__ = true;
                        break;
                    case 1:
                        // Reading must use the same resolver-supplied DateTimeOffset formatter as
                        // writing, or round-tripped ServerTime text may not parse back.
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 2:
                        // ResCode is read as an Int32 number, matching WriteInt32 in Serialize.
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 3:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 4:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 5:
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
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

            // The result is created only after the closing brace, so a member that is absent from
            // the input keeps the constructor's value, e.g. {"Url":"x"} sets Url alone.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse();
            if (__Url__b__) ____result.Url = __Url__;
            if (__ServerTime__b__) ____result.ServerTime = __ServerTime__;
            if (__ResCode__b__) ____result.ResCode = __ResCode__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__MasterVersion__b__) ____result.MasterVersion = __MasterVersion__;
            if (__ExtraObject__b__) ____result.ExtraObject = __ExtraObject__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }
}
