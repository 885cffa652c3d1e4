/*
 * Reads and writes an echo request object as UTF-8 JSON. Five properties are handled: Serialize
 * writes them all in one fixed order using name tokens prepared in the constructor, and
 * Deserialize looks each incoming name up in a dictionary built alongside them, reading members in
 * any order. The index given to each name ties the dictionary, the token array and the switch
 * together.
 */
using Talvoro.Shared.Protocol;
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAppEchoRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest>
    {
        /// <summary>
        /// Lookup from raw property-name bytes to the switch case that reads that property.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Write-order tokens: slot 0 includes the opening brace, the others a leading comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppEchoRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            // Indexes 0 to 4 must agree with the switch labels in Deserialize.
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("RequestMessage"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = ____keyMapping;
            // Keep this order in step with Serialize; the first entry is the only one that opens
            // the object.
            ____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("RequestMessage"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null is emitted as a bare null literal.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // For a message of ping and user 7 the output looks like
            // {"RequestMessage":"ping","Timestamp":...,"UserId":7,...}, with the timestamp's form
            // set by the resolver.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.RequestMessage);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // DateTimeOffset is delegated to the resolver's formatter, not written directly.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);
            // Emits the closing brace that matches the one in the first token.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null maps to a null result.
            if (reader.ReadIsNull()) return null;

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest();
            // Locals and their seen-flags let Deserialize tell an absent member from one that held
            // the default value.
            var ____RequestMessage__ = default(string);
            var ____RequestMessage__b__ = false;
            var ____Timestamp__ = default(global::System.DateTimeOffset);
            var ____Timestamp__b__ = false;
            var ____UserId__ = default(long);
            var ____UserId__b__ = false;
            var ____SessionId__ = default(string);
            var ____SessionId__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            // Member counter the reader uses to require commas between members.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unknown names are tolerated: their value is skipped whole and reading goes on.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A repeated name overwrites the earlier local, so the last one in the input is
                // kept.
                switch (key)
                {
                    case 0:
                        ____RequestMessage__ = reader.ReadString();
                        ____RequestMessage__b__ = true;
                        break;
                    case 1:
                        ____Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____Timestamp__b__ = true;
                        break;
                    case 2:
                        ____UserId__ = reader.ReadInt64();
                        ____UserId__b__ = true;
                        break;
                    case 3:
                        ____SessionId__ = reader.ReadString();
                        ____SessionId__b__ = true;
                        break;
                    case 4:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Properties missing from the input are left as the new instance had them.
            if (____RequestMessage__b__) ____result.RequestMessage = ____RequestMessage__;
            if (____Timestamp__b__) ____result.Timestamp = ____Timestamp__;
            if (____UserId__b__) ____result.UserId = ____UserId__;
            if (____SessionId__b__) ____result.SessionId = ____SessionId__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }

}
