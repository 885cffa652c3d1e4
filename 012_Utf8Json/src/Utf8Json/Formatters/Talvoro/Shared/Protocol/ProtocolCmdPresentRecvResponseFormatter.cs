/*
 * Converts ProtocolCmdPresentRecvResponse to and from a JSON object with ServerTime, ResCode,
 * Message, MasterVersion, ExtraObject and Token. The constructor prepares a name lookup and a list
 * of name prefixes once, for reuse by both methods. Serialize emits the prefixes in list order,
 * each followed by its value, and ends the object. Deserialize reads names in any order, routes
 * each through the lookup to a switch case, and keeps the value and a seen flag. It then builds
 * the response from the flagged values only. ServerTime and ExtraObject use formatters obtained
 * from the resolver, so their JSON form follows that resolver.
 */
using System;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdPresentRecvResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse>
    {

        /// <summary>
        /// UTF-8 name bytes without quotes mapped to case numbers, ServerTime 0 through Token 5,
        /// matching the switch in Deserialize.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Six prefixes in write order; entry 0 opens the object and the rest each start with a
        /// comma, so this order fixes the property order of the output.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdPresentRecvResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject")
                ,JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null response serializes as the literal null.
            if (value == null) { writer.WriteNull(); return; }

            // The output opens with {"ServerTime": followed by the value from the resolver's
            // DateTimeOffset formatter.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // ResCode is a 32-bit integer written directly, e.g. ,"ResCode":0.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // ExtraObject is a byte array, and its JSON text is produced by the resolver's byte[]
            // formatter.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            // Closes the object opened by the first prefix.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null returns a null response.
            if (reader.ReadIsNull()) return null;

            // Slots hold values as they are read; the flags record which names were present.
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
            // __count__ lets the reader skip the comma before each property after the first, and
            // the closing brace ends the loop.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name missing from the lookup has its value skipped with ReadNextBlock; for
                // example an extra "Debug":{"a":1} is passed over whole and the next name is read
                // normally.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        ____ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____ServerTime__b__ = true;
                        break;
                    case 1:
                        // A repeated ResCode overwrites the earlier one, so the last occurrence
                        // wins.
                        ____ResCode__ = reader.ReadInt32();
                        ____ResCode__b__ = true;
                        break;
                    case 2:
                        ____Message__ = reader.ReadString();
                        ____Message__b__ = true;
                        break;
                    case 3:
                        ____MasterVersion__ = reader.ReadString();
                        ____MasterVersion__b__ = true;
                        break;
                    case 4:
                        ____ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        ____ExtraObject__b__ = true;
                        break;
                    case 5:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        // Skips the value so the reader stays aligned with the next property.
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The response is built after the loop, and only flagged slots are assigned; an absent
            // property keeps the value from the parameterless constructor.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse();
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
