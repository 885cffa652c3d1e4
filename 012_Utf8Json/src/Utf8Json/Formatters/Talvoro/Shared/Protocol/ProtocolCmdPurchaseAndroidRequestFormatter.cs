/*
 * Converts ProtocolCmdPurchaseAndroidRequest objects to and from UTF-8 JSON with six properties.
 * The constructor encodes every property name once into two tables, and later calls only read
 * them, so one instance can serve many calls. Serialize writes the properties in a fixed order
 * from pre-encoded name bytes. Deserialize accepts them in any order, skips unknown names and
 * copies only the properties it read onto a new instance. Timestamp goes through the
 * DateTimeOffset formatter of the resolver passed in, while the reader and writer handle the
 * strings and the 64-bit UserId directly.
 */
using System;
using Utf8Json;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdPurchaseAndroidRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest>
    {
        /// <summary>
        /// Maps each property name's UTF-8 bytes, without quotes, to a case number in the switch in
        /// Deserialize, so the numbers added below must match those cases.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        
        public ProtocolCmdPurchaseAndroidRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Receipt"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Sig"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            
            this.____keyMapping = ____keyMapping;
            // Entry 0 comes from the begin-object helper and the rest from the separator helper,
            // giving bytes such as {"Receipt": and then ,"Sig":. Serialize must write the entries
            // in this array order.
            this.____stringByteKeys = new byte[][]
            {
                
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Receipt"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Sig"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Entry 0 opens the brace along with the first name, and every later entry carries its
            // own leading comma, so no separator calls are needed between values.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.Receipt);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Sig);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // The JSON form of Timestamp depends on the resolver passed in, and
            // GetFormatterWithVerify fails when that resolver has no DateTimeOffset formatter.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed and yields null, which matches what Serialize writes for a
            // null request.
            if (reader.ReadIsNull()) return null;

    
            var __Receipt__ = default(string);
            // Each flag records whether its key was seen, so a missing key leaves the property as
            // the parameterless constructor set it instead of forcing a default over it.
            var __Receipt__b__ = false;
            var __Sig__ = default(string);
            var __Sig__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            // Counts the properties read so far; the end-of-object check expects no comma before
            // the first property and consumes one before each later property.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name not in the table has its whole value skipped, nested parts included; for
                // {"Sig":"a","Extra":[1,2]} only Sig is kept.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A duplicate name overwrites its slot, so the last occurrence wins.
                switch (key)
                {
                    case 0:
                        __Receipt__ = reader.ReadString();
                        __Receipt__b__ = true;
                        break;
                    case 1:
                        __Sig__ = reader.ReadString();
                        __Sig__b__ = true;
                        break;
                    case 2:
                        __Timestamp__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 3:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 4:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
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

            
            // The instance is built only after the closing brace is read, so a read error partway
            // through throws before any object exists.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest();
            if (__Receipt__b__) ____result.Receipt = __Receipt__;
            if (__Sig__b__) ____result.Sig = __Sig__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
