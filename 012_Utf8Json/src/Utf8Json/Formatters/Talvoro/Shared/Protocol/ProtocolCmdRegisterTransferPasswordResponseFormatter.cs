/*
 * Converts ProtocolCmdRegisterTransferPasswordResponse objects to and from UTF-8 JSON with seven
 * properties, led by LimitDate. The constructor encodes the names once, into a lookup table that
 * maps each name to an index from 0 to 6 and a table of write prefixes, and the two methods only
 * read them. Serialize writes every property in a fixed order. Deserialize reads them in any
 * order, skips unknown names and sets only those present on a new object. LimitDate, ServerTime
 * and ExtraObject are handled by formatters the resolver supplies for nullable DateTimeOffset,
 * DateTimeOffset and byte[], while ResCode and the strings use the reader and writer directly.
 */
using System;
using Utf8Json;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdRegisterTransferPasswordResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse>
    {
        /// <summary>
        /// Maps name bytes without quotes to 0 to 6; these indices are the case labels in
        /// Deserialize, so the table and the switch must change together.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Seven prefixes: the first carries the opening brace and the others carry a leading
        /// comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        
        public ProtocolCmdRegisterTransferPasswordResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("LimitDate"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            
            this.____keyMapping = ____keyMapping;
            // LimitDate comes first here, so its prefix is {"LimitDate": and it must be written
            // first; ServerTime follows as ,"ServerTime":.
            this.____stringByteKeys = new byte[][]
            {
                
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("LimitDate"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Writing starts with entry 0 because it opens the object; each later WriteRaw adds
            // the comma and name before its value.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // LimitDate uses the formatter for Nullable<DateTimeOffset> rather than
            // DateTimeOffset, so the resolver decides how a LimitDate with no value is written;
            // the key itself is always written.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>(formatterResolver).Serialize(ref writer, value.LimitDate, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject is handed to the resolver's byte[] formatter, which also reads it back
            // in case 5.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            // All seven names are always written, so the output never leaves out a property.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null input is consumed and yields null.
            if (reader.ReadIsNull()) return null;

    
            // The flag beside each slot tells an absent key apart from one present with a default
            // value; only flagged slots reach the result.
            var __LimitDate__ = default(global::System.Nullable<global::System.DateTimeOffset>);
            var __LimitDate__b__ = false;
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

            // Tells the end-of-object check whether a comma must come before the next property:
            // none before the first, one before each later property.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Reads the key as raw bytes without quotes, the same encoding the constructor
                // used to fill the lookup table.
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unknown key is skipped together with its value; for
                // {"ResCode":1,"Hint":[1,{"x":2}]} only ResCode is kept.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // Cases run in input order, not table order: {"Token":"t","LimitDate":null} runs
                // case 6 and then case 0.
                switch (key)
                {
                    case 0:
                        // The flag is set even when the nullable formatter yields no value, so a
                        // LimitDate key that appears in the input is always assigned, unlike a
                        // missing key.
                        __LimitDate__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __LimitDate__b__ = true;
                        break;
                    case 1:
                        __ServerTime__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 2:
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
                        reader.ReadNextBlock();
                        break;
                }
            }

            
            // The response is built after the loop, so a parse error throws before any response
            // exists; each property is then assigned only if its key was read.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse();
            if (__LimitDate__b__) ____result.LimitDate = __LimitDate__;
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
