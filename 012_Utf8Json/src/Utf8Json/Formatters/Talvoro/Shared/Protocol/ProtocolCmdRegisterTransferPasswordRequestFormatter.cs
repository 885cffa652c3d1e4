/*
 * Converts ProtocolCmdRegisterTransferPasswordRequest objects to and from UTF-8 JSON with eight
 * properties: TransferId, SecureId, Uuid, Password, Timestamp, UserId, SessionId and Token. The
 * constructor prepares a read table that maps each encoded name to an index from 0 to 7, and a
 * write table of eight encoded name prefixes; neither changes afterwards. Serialize writes all
 * eight properties in a fixed order. Deserialize takes them in any order, skips unknown names and
 * assigns only the properties present. Six properties are strings, UserId is a 64-bit integer, and
 * Timestamp goes through the resolver's DateTimeOffset formatter.
 */
using System;
using Utf8Json;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdRegisterTransferPasswordRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest>
    {
        /// <summary>
        /// Read-side lookup whose indices 0 to 7 are the case labels of the switch in Deserialize,
        /// so a new property must be added both here and there.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Eight write-side prefixes, indexed in the order Serialize writes them.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        
        public ProtocolCmdRegisterTransferPasswordRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TransferId"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SecureId"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Password"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 6);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 7);
            
            this.____keyMapping = ____keyMapping;
            // Entry 0 starts the object as {"TransferId": and each of the other seven starts with
            // a comma, as in ,"Password":. Reordering the entries without reordering Serialize
            // would put values under the wrong names.
            this.____stringByteKeys = new byte[][]
            {
                
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TransferId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SecureId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Password"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Prefix i is paired with property i; TransferId's prefix comes first because it
            // carries the opening brace.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.TransferId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.SecureId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Uuid);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Password);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // The encoding of Timestamp depends on the resolver argument, and
            // GetFormatterWithVerify fails when no DateTimeOffset formatter is registered.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Token);
            // The closing brace ends an object that always contains all eight names, including
            // properties that hold default values.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed and null is returned, so no object is built.
            if (reader.ReadIsNull()) return null;

    
            var __TransferId__ = default(string);
            // Each of the eight flags marks whether its key appeared; an unset flag means the
            // property keeps whatever the parameterless constructor gave it.
            var __TransferId__b__ = false;
            var __SecureId__ = default(string);
            var __SecureId__b__ = false;
            var __Uuid__ = default(string);
            var __Uuid__b__ = false;
            var __Password__ = default(string);
            var __Password__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            // Counter for ReadIsEndObjectWithSkipValueSeparator: at 0 no comma is expected, and
            // after each property the call consumes the comma before the next one.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // The raw UTF-8 name bytes, without quotes, are compared byte for byte against the
                // table, so no string is created for the key.
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unknown name has its whole value skipped; for {"Uuid":"u","Note":{"a":1}} the
                // nested object is passed over and only Uuid is stored.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A repeated name runs its case again and the later value replaces the earlier
                // one, so with two "Password" keys the second is kept.
                switch (key)
                {
                    case 0:
                        __TransferId__ = reader.ReadString();
                        __TransferId__b__ = true;
                        break;
                    case 1:
                        __SecureId__ = reader.ReadString();
                        __SecureId__b__ = true;
                        break;
                    case 2:
                        __Uuid__ = reader.ReadString();
                        __Uuid__b__ = true;
                        break;
                    case 3:
                        __Password__ = reader.ReadString();
                        __Password__b__ = true;
                        break;
                    case 4:
                        // Reading uses the same resolver lookup as writing, so a Timestamp written
                        // in one resolver's DateTimeOffset format reads back only through a
                        // formatter that accepts that format.
                        __Timestamp__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 5:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 6:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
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

            
            // The instance is created after the loop reaches the closing brace, so malformed input
            // throws before any instance exists.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest();
            if (__TransferId__b__) ____result.TransferId = __TransferId__;
            if (__SecureId__b__) ____result.SecureId = __SecureId__;
            if (__Uuid__b__) ____result.Uuid = __Uuid__;
            if (__Password__b__) ____result.Password = __Password__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
