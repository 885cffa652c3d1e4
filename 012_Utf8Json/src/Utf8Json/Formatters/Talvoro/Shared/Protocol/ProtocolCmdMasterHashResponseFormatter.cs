/*
 * Converts a ProtocolCmdMasterHashResponse to and from UTF-8 JSON as an object with
 * MasterHashList, ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. The
 * constructor builds ____keyMapping for reading and ____stringByteKeys for writing, both in that
 * member order, so each member has one index from 0 to 6 shared by the constructor, Serialize and
 * the Deserialize switch. The MasterHash array, the DateTimeOffset and the byte array are handled
 * by formatters the resolver supplies on each call. The int and string members are handled
 * directly by the writer and reader.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterHashResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse>
    {
        /// <summary>
        /// Byte-wise lookup from an unquoted property name to its index; names outside these seven
        /// count as unknown.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Pre-encoded tokens: the first opens the object, the other six begin with a comma, and
        /// all include quotes and colon.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdMasterHashResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterHashList"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("MasterHashList"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null response is written as JSON null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Writes the opening brace and the MasterHashList name in one step; it must precede
            // all other writes.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // The resolver's MasterHash[] formatter writes the array and each element; if the
            // resolver has no such formatter, GetFormatterWithVerify throws.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterHash[]>(formatterResolver).Serialize(ref writer, value.MasterHashList, formatterResolver);
            
            writer.WriteRaw(this.____stringByteKeys[1]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // The byte array is serialized by whatever byte[] formatter the resolver provides, so
            // its JSON form is set there.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            
            // Ends the object; every one of the seven members has been written, null values
            // included.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null response.
            if (reader.ReadIsNull()) return null;

            // Value slots with found flags; the loop fills them and the result object is built
            // only afterwards.
            var __MasterHashList__ = default(global::Talvoro.Shared.Master.MasterHash[]);
            var __MasterHashList__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ServerTime__b__ = false;
            var __ResCode__ = default(int);
            var __ResCode__b__ = false;
            var __Message__ = default(string);
            var __Message__b__ = false;
            var __MasterVersion__ = default(string);
            var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]);
            var __ExtraObject__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            var ____count = 0;
            // Throws if the input is not an object; ____count drives comma handling between
            // members until the closing brace.
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                // Example: {"MasterHashList":[],"Token":null} runs case 0 with an empty array and
                // case 6 with null, flagging both. Unknown names give -1, and the last of any
                // repeated name wins.
                switch (this.____keyMapping.TryGetValueSafe(stringKey, out int key) ? key : -1)
                {
                    case 0:
                        __MasterHashList__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterHash[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __MasterHashList__b__ = true;
                        break;
                    case 1:
                        __ServerTime__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 2:
                        // ResCode is read as a 32-bit number, matching WriteInt32 in Serialize.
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
                        __ExtraObject__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 6:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        // Discards the whole value of an unknown member so parsing resumes at the
                        // next name.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only members seen in the JSON are assigned; others keep the parameterless
            // constructor's values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse();
            if (__MasterHashList__b__) ____result.MasterHashList = __MasterHashList__;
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
