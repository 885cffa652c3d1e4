/*
 * Converts the NoahId registration response to and from a JSON object with six members. The
 * constructor builds a byte-name lookup for reading and an ordered array of encoded name prefixes
 * for writing, both from the same name list. Serialize emits every member in that order, and hands
 * DateTimeOffset and the byte array to formatters from the resolver. Deserialize reads members in
 * any order into flagged locals, skips names it does not know, and then copies only the present
 * values onto a new instance.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdRegisterNoahIdResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse>
    {
        /// <summary>
        /// Maps the unquoted UTF-8 property name to an index from 0 to 5.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Write-side prefixes in index order; the first one also carries the opening brace.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRegisterNoahIdResponseFormatter()
        {
            var ____n_keyMapping = new AutomataDictionary();

            // ServerTime takes index 0 here, so it is also the member that opens the object when
            // writing.
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);

            this.____keyMapping = ____n_keyMapping;
            // The array order and the indices above must agree, or values are written under the
            // wrong names.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse value, IJsonFormatterResolver formatterResolver)
        {
            // A null response becomes JSON null.
            if (value == null) { writer.WriteNull(); return; }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // The value follows the opening prefix directly; the resolver's DateTimeOffset
            // formatter chooses its format.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[4]);
            // ExtraObject is written by the resolver's byte[] formatter.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);

            // Closes the object that the ServerTime prefix opened.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // JSON null yields null.
            if (reader.ReadIsNull()) return null;

            // Each local and its flag record one member's value and whether its key was seen.
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(global::System.Int32); var __ResCode__b__ = false;
            var __Message__ = default(global::System.String); var __Message__b__ = false;
            var __MasterVersion__ = default(global::System.String); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(global::System.String); var __Token__b__ = false;

            var ____count = 0;
            // Reading fails here unless the value starts with an opening brace.
            reader.ReadIsBeginObjectWithVerify();
            // The counter lets the reader require a comma before each member after the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Names are compared as raw bytes, so an unknown name or one differing in case is
                // skipped together with its full value.
                if(!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A repeated key overwrites the value read earlier.
                switch (key)
                {
                    case 0:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 1:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 2:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 3:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 4:
                        // Decodes through the same byte[] formatter that Serialize uses.
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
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

            // Created only after the loop has consumed the closing brace.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse();
            // Unseen members are left alone; for example, {"ResCode":2,"Message":"m"} assigns just
            // ResCode and Message.
            if(__ServerTime__b__) ____result.ServerTime = __ServerTime__;
            if(__ResCode__b__) ____result.ResCode = __ResCode__;
            if(__Message__b__) ____result.Message = __Message__;
            if(__MasterVersion__b__) ____result.MasterVersion = __MasterVersion__;
            if(__ExtraObject__b__) ____result.ExtraObject = __ExtraObject__;
            if(__Token__b__) ____result.Token = __Token__;
        
            return ____result;
        }
    }
}
