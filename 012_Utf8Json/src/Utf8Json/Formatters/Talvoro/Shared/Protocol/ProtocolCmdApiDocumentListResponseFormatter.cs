/*
 * Reads and writes a ProtocolCmdApiDocumentListResponse as a JSON object with seven properties:
 * ApiPathArray, ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. The
 * constructor fills a name-to-number mapping and an array of name prefixes once, and both methods
 * share them read-only. Serialize emits the prefixes in array order, each followed by its value.
 * Deserialize uses the mapping to route every incoming name to its switch case. The string array,
 * DateTimeOffset and byte array values go through whatever formatter the caller's resolver
 * supplies, so their JSON shape depends on that resolver; ResCode and the strings are handled by
 * the reader and writer directly.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdApiDocumentListResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse>
    {

        /// <summary>
        /// Name bytes to case number, 0 for ApiPathArray through 6 for Token; these numbers must
        /// match the cases in Deserialize.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Seven prefixes in the exact order Serialize uses them; entry 0 includes the opening
        /// brace and each later one starts with a comma, so the array index and the write sequence
        /// must stay aligned.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdApiDocumentListResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ApiPathArray"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ApiPathArray")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null writes the literal null and nothing else.
            if (value == null) { writer.WriteNull(); return; }

            // The output begins {"ApiPathArray": followed by the array as the resolver's formatter
            // writes it.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // The formatter is fetched from the resolver on every call; GetFormatterWithVerify
            // throws when the resolver has none for the type.
            formatterResolver.GetFormatterWithVerify<global::System.String[]>().Serialize(ref writer, value.ApiPathArray, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // ResCode is written as a plain JSON number, e.g. ,"ResCode":0.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject is a byte array, so its JSON form comes from the resolver's byte[]
            // formatter rather than from the writer.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            // Closes the object opened by the first prefix.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null gives back a null response.
            if (reader.ReadIsNull()) return null;

            // Value slots start at type defaults; the paired flags decide later whether each value
            // is copied onto the result.
            var ____ApiPathArray__ = default(global::System.String[]);
            var ____ApiPathArray__b__ = false;
            var ____ServerTime__ = default(global::System.DateTimeOffset);
            var ____ServerTime__b__ = false;
            var ____ResCode__ = default(int);
            var ____ResCode__b__ = false;
            var ____Message__ = default(string);
            var ____Message__b__ = false;
            var ____MasterVersion__ = default(string);
            var ____MasterVersion__b__ = false;
            var ____ExtraObject__ = default(byte[]);
            var ____ExtraObject__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            var __count__ = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The count makes the reader expect a comma before every property except the first; a
            // closing brace ends the loop.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Trace for {"ResCode":0,"Foo":[1,2],"Message":"ok"}: ResCode maps to 2 and is
                // read, Foo is not in the mapping so its whole array is skipped, and Message maps
                // to 3.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        ____ApiPathArray__ = formatterResolver.GetFormatterWithVerify<global::System.String[]>().Deserialize(ref reader, formatterResolver);
                        ____ApiPathArray__b__ = true;
                        break;
                    case 1:
                        ____ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____ServerTime__b__ = true;
                        break;
                    case 2:
                        ____ResCode__ = reader.ReadInt32();
                        ____ResCode__b__ = true;
                        break;
                    case 3:
                        ____Message__ = reader.ReadString();
                        ____Message__b__ = true;
                        break;
                    case 4:
                        ____MasterVersion__ = reader.ReadString();
                        ____MasterVersion__b__ = true;
                        break;
                    case 5:
                        ____ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        ____ExtraObject__b__ = true;
                        break;
                    case 6:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        // Skips the value so the reader stays positioned at the next property.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only properties whose flag is set are assigned; in the trace above only ResCode and
            // Message change, and the others keep the values the parameterless constructor gave
            // them.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse();
            if (____ApiPathArray__b__) ____result.ApiPathArray = ____ApiPathArray__;
            if (____ServerTime__b__) ____result.ServerTime = ____ServerTime__;
            if (____ResCode__b__) ____result.ResCode = ____ResCode__;
            if (____Message__b__) ____result.Message = ____Message__;
            if (____MasterVersion__b__) ____result.MasterVersion = ____MasterVersion__;
            if (____ExtraObject__b__) ____result.ExtraObject = ____ExtraObject__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }
}
