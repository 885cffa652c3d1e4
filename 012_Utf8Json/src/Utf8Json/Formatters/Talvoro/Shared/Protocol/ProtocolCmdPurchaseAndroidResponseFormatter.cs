/*
 * Converts ProtocolCmdPurchaseAndroidResponse objects to and from UTF-8 JSON objects holding
 * ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. The constructor encodes the
 * property names once, into a lookup table for reading and a prefix table for writing, and neither
 * table changes afterwards. Serialize emits all six properties in a fixed order. Deserialize reads
 * them in any order, ignores names it does not know and assigns only those it found. ServerTime
 * and ExtraObject are handed to formatters obtained from the resolver, while ResCode and the
 * strings are written and read directly.
 */
using System;
using Utf8Json;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdPurchaseAndroidResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse>
    {
        /// <summary>
        /// Maps raw, unquoted UTF-8 name bytes to the case numbers 0 to 5 used in Deserialize; a
        /// name added here needs a matching case there.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Write-side prefixes: entry 0 holds the opening brace with the first name, and each later
        /// entry starts with a comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        
        public ProtocolCmdPurchaseAndroidResponseFormatter()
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
                
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // The WriteRaw calls must follow the table order, because only entry 0 opens the
            // object; starting with any other entry would produce JSON that begins with a comma.
            writer.WriteRaw(this.____stringByteKeys[0]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // ResCode is written as a plain JSON number, so a value of 0 still appears as
            // "ResCode":0 rather than being left out.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // ExtraObject is handed to the resolver's byte[] formatter, the same formatter
            // Deserialize asks for in case 4, so the array's JSON form is whatever that formatter
            // defines.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed and returned as null, the counterpart of the null branch in
            // Serialize.
            if (reader.ReadIsNull()) return null;

    
            // Slots start at their type defaults, but only slots whose flag is set are copied out,
            // so keys absent from the input never touch the new object.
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
            reader.ReadIsBeginObjectWithVerify();
            // The loop stops at the closing brace; ____count lets the call tell the first
            // property, which has no comma before it, from the later ones.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unmatched name such as "Debug" has its value skipped whole, whether that
                // value is a number, string, array or object, and reading resumes at the next
                // property.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // Cases run in the order keys appear in the input, not in table order;
                // {"Token":"t","ResCode":3} runs case 5 and then case 1.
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

            
            // The response is built only once the whole object has been read, so an exception
            // midway leaves no half-filled instance.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse();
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
