/*
 * Converts ProtocolCmdPurchaseIosResponse objects to and from UTF-8 JSON with the properties
 * ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. The constructor fills a
 * name-to-index table and a table of ready-made name prefixes, and later calls only read them.
 * Serialize writes every property in one fixed order. Deserialize matches incoming names against
 * the table in any order and sets only what it saw on a fresh object. DateTimeOffset and byte[]
 * values go through formatters supplied by the resolver argument.
 */
using System;
using Utf8Json;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdPurchaseIosResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse>
    {
        /// <summary>
        /// Each name is stored as UTF-8 bytes without quotes so the reader's raw key can be
        /// compared byte for byte; the stored numbers select the switch cases in Deserialize.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        
        public ProtocolCmdPurchaseIosResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            
            this.____keyMapping = ____keyMapping;
            // Prefixes for Serialize, in write order: entry 0 is the bytes {"ServerTime": and
            // entry 5 is ,"Token":, so writing all six in sequence and then a closing brace yields
            // a complete object.
            this.____stringByteKeys = new byte[][]
            {
                
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null response is written as null, with no braces or properties.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // GetFormatterWithVerify runs on every call to Serialize and fails if the resolver
            // lacks a DateTimeOffset formatter.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            // Closes the brace that entry 0 opened, completing one object on the writer.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null input is consumed and null is returned, so no object is created.
            if (reader.ReadIsNull()) return null;

    
            var __ServerTime__ = default(global::System.DateTimeOffset);
            // The flags keep "not present" apart from "present with a default value": input
            // {"ResCode":0} sets ResCode to 0 and flags it, while input {} leaves ResCode
            // untouched.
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
            // Verifies the opening brace before the property loop starts.
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // The raw key excludes the quotes, which matches how the constructor encoded the
                // table entries.
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // Skipping the whole value of an unknown key keeps the reader positioned at
                    // the next comma or closing brace.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __ServerTime__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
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
                        // Case 4 reads ExtraObject with the resolver's byte[] formatter, so the
                        // JSON shape accepted for it is whatever that formatter reads.
                        __ExtraObject__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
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

            
            // The result is created after the loop, and only flagged values are assigned; with
            // input {"Message":"ok"} only Message is set.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse();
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
