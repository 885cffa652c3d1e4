/*
 * Converts ProtocolCmdTransferResponse objects to and from UTF-8 JSON with eight members:
 * AccountId, Uuid, ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. Name tables
 * are built once by the constructor and are then only read. Deserialize uses the lookup to route
 * each incoming name to a case, and Serialize uses the fragments to write names with their
 * punctuation. ServerTime and ExtraObject depend on the formatters the resolver supplies for
 * DateTimeOffset and byte[]. The remaining members are handled with direct string and Int32 calls.
 * Output always has every member in table order, while input order is free.
 */
using System;
using Utf8Json;
using Utf8Json.Internal;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdTransferResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse>
    {

        /// <summary>
        /// Maps names to cases 0 to 7; the numbers follow the fragment order but are only required
        /// to match the switch cases in Deserialize.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Fragments in write order; only entry 0 contains the opening brace.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdTransferResponseFormatter()
        {
            var ____keyMapping = new AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 6);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 7);
            this.____keyMapping = ____keyMapping;
            // Rearranging these entries changes the output order, and then the indexes in
            // Serialize must be rearranged to match, or names and values get paired wrongly.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse value, IJsonFormatterResolver formatterResolver)
        {
            // A null response is written as the null literal.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            // The output begins {"AccountId": followed by that string, then ,"Uuid": and its
            // string.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Uuid);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // The ServerTime text depends on the resolver's DateTimeOffset formatter, and an error
            // is raised if none is registered.
            formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            // ResCode is written as a plain number, for example "ResCode":0.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[6]);
            // ExtraObject is written by the resolver's byte[] formatter, so its JSON form,
            // including for a null array, is that formatter's choice.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Token);
            // Ends the object, which always holds eight members for a non-null response.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A null token produces a null response.
            if (reader.ReadIsNull()) return null;

            var __AccountId__ = default(string); var __AccountId__b__ = false;
            var __Uuid__ = default(string); var __Uuid__b__ = false;
            var __ServerTime__ = default(DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            // ExtraObject remains a null array unless its member is present in the input.
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Loops until the closing brace, and the counter makes the reader expect a comma
            // before each member after the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unknown names, or known names in other letter case, have their values skipped so
                // that parsing continues with the next member.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __AccountId__ = reader.ReadString();
                        __AccountId__b__ = true;
                        break;
                    case 1:
                        __Uuid__ = reader.ReadString();
                        __Uuid__b__ = true;
                        break;
                    case 2:
                        // Uses the same resolver formatter as Serialize, so whatever that
                        // formatter writes for ServerTime it can read back.
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 3:
                        // ResCode is read as an Int32, mirroring WriteInt32.
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 4:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 5:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 6:
                        // The byte[] value is parsed by the resolver's formatter, which must
                        // understand the form Serialize produced.
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 7:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }

            }

            // The result is assembled after parsing; a member that appears twice keeps its last
            // value, and one that is missing keeps the constructor's default.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse();
            if (__AccountId__b__) ____result.AccountId = __AccountId__;
            if (__Uuid__b__) ____result.Uuid = __Uuid__;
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
