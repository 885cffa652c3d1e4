/*
 * Converts a ProtocolCmdMasterDataResponse to and from UTF-8 JSON as an object of seven members:
 * MasterTableCollection, ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. The
 * constructor prepares ____keyMapping, which Deserialize uses to turn each incoming name into an
 * index from 0 to 6. It also prepares ____stringByteKeys, whose name tokens Serialize writes in
 * that same order. The MasterTable array, the DateTimeOffset and the byte array go to formatters
 * obtained from the resolver passed to each call, while the int and string members are written and
 * read directly. The indices must stay aligned across the constructor, Serialize and the
 * Deserialize switch.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterDataResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse>
    {
        /// <summary>
        /// Lookup from a property name's UTF-8 bytes to its member index; a name that does not
        /// match byte for byte is treated as unknown.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Seven name tokens including quotes and colon; index 0 also carries the opening brace and
        /// indices 1 to 6 a leading comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdMasterDataResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterTableCollection"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("MasterTableCollection"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null is written as the JSON literal null, not as an object whose members are null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Must come first because this token opens the object; every later token adds the
            // comma itself.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // The resolver's formatter for MasterTable[] writes the array and its elements;
            // GetFormatterWithVerify throws if the resolver cannot supply one.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterTable[]>(formatterResolver).Serialize(ref writer, value.MasterTableCollection, formatterResolver);
            
            writer.WriteRaw(this.____stringByteKeys[1]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // ResCode goes out as a bare JSON number with no resolver lookup.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject's JSON form is decided by the resolver's byte[] formatter, not by this
            // class, and Deserialize reads it back through the same kind of formatter, so writer
            // and reader need compatible resolvers.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            
            // Closes the object opened by token 0; all seven members are always present in the
            // output.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null response.
            if (reader.ReadIsNull()) return null;

            // Value slots and found flags for the seven members; nothing touches the result object
            // until the loop ends.
            var __MasterTableCollection__ = default(global::Talvoro.Shared.Master.MasterTable[]);
            var __MasterTableCollection__b__ = false;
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
            // Throws unless the next token opens an object; ____count lets the loop require commas
            // between members and stop at the closing brace.
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                // Example: {"ResCode":0,"Message":"ok"} runs case 2, storing 0 and flagging
                // ResCode, then case 3, storing "ok"; the other five flags stay false. Names not
                // in ____keyMapping give -1, and a repeated name keeps its last value.
                switch (this.____keyMapping.TryGetValueSafe(stringKey, out int key) ? key : -1)
                {
                    case 0:
                        __MasterTableCollection__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterTable[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __MasterTableCollection__b__ = true;
                        break;
                    case 1:
                        __ServerTime__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 2:
                        // Read directly as a 32-bit number, mirroring WriteInt32 in Serialize.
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
                        // Skips the whole value of an unknown member so the loop can continue at
                        // the next name.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only flagged members are assigned, so a missing member keeps the parameterless
            // constructor's default, while a member present as null is set to null.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse();
            if (__MasterTableCollection__b__) ____result.MasterTableCollection = __MasterTableCollection__;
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
