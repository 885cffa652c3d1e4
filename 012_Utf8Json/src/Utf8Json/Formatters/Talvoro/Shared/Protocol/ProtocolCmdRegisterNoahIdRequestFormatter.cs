/*
 * Converts the NoahId registration request to and from a JSON object with five members. The
 * constructor derives a byte-name lookup for reading and matching encoded name prefixes for
 * writing from one ordered name list. Serialize always writes the five members in that order.
 * Deserialize accepts them in any order, skips unknown names, and assigns only the members it
 * found.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdRegisterNoahIdRequestFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest>
    {
        /// <summary>
        /// Maps the unquoted UTF-8 property name to the switch index 0 to 4.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Prefixes written before each value, in index order.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRegisterNoahIdRequestFormatter()
        {
            var ____n_keyMapping = new AutomataDictionary();

            // These indices must match the cases in Deserialize and the positions in the byte-key
            // array.
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("NoahId"), 0);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);

            this.____keyMapping = ____n_keyMapping;
            // Only the first prefix opens the object, so NoahId has to stay first in the output.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("NoahId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null request is written as JSON null.
            if (value == null) { writer.WriteNull(); return; }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.NoahId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // The Timestamp format is decided by the resolver's DateTimeOffset formatter.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // UserId is written as a 64-bit integer.
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);

            // Closes the object opened by the first prefix.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // JSON null gives a null result.
            if (reader.ReadIsNull()) return null;

            // Values and their seen flags are collected here and applied only after the scan.
            var __NoahId__ = default(global::System.String); var __NoahId__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(global::System.Int64); var __UserId__b__ = false;
            var __SessionId__ = default(global::System.String); var __SessionId__b__ = false;
            var __Token__ = default(global::System.String); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The first member needs no comma, and every later one does; the counter tracks which
            // case applies.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unknown name, or one that differs in case, has its value skipped.
                if(!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // If a key repeats, the last occurrence wins.
                switch (key)
                {
                    case 0:
                        __NoahId__ = reader.ReadString();
                        __NoahId__b__ = true;
                        break;
                    case 1:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 2:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 3:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 4:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Given {"Token":"t"}, only Token is assigned, and the other four keep their
            // constructor values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest();
            if(__NoahId__b__) ____result.NoahId = __NoahId__;
            if(__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if(__UserId__b__) ____result.UserId = __UserId__;
            if(__SessionId__b__) ____result.SessionId = __SessionId__;
            if(__Token__b__) ____result.Token = __Token__;
        
            return ____result;
        }
    }
}
