/*
 * Maps an account-id request object to UTF-8 JSON and back. Serialize always writes the five
 * properties in one order from tokens prepared once in the constructor, with the timestamp
 * delegated to the resolver. Deserialize reads members in any order through a name-to-index
 * dictionary, ignores unknown names and assigns only what it found.
 */
using Talvoro.Shared.Protocol;
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAppGetAccountIdRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest>
    {
        /// <summary>
        /// Built in the constructor; maps raw name bytes to the switch case for each property.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Tokens used by Serialize in sequence; the first opens the object, the rest are
        /// comma-prefixed.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppGetAccountIdRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            // These indexes are the case labels in Deserialize; renumbering in one place means
            // renumbering in all.
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("DebugUserId"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = ____keyMapping;
            // Order matters: it is the write order, and only entry 0 contains the opening brace.
            ____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("DebugUserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null request becomes the null literal.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // DebugUserId is written first as a 64-bit integer: with 42 the output starts
            // {"DebugUserId":42.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt64(value.DebugUserId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // The timestamp text comes from the resolver's DateTimeOffset formatter.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);
            // Closes the object begun by the first token.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null returns null.
            if (reader.ReadIsNull()) return null;

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest();
            // Each value has a flag so an absent member can be told apart from one equal to its
            // default, such as a DebugUserId of 0.
            var ____DebugUserId__ = default(long);
            var ____DebugUserId__b__ = false;
            var ____Timestamp__ = default(global::System.DateTimeOffset);
            var ____Timestamp__b__ = false;
            var ____UserId__ = default(long);
            var ____UserId__b__ = false;
            var ____SessionId__ = default(string);
            var ____SessionId__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            // The member count lets the reader insist on commas between members.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unknown member: skip its entire value and continue with the next name.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A name seen twice overwrites its local; the last occurrence wins.
                switch (key)
                {
                    case 0:
                        ____DebugUserId__ = reader.ReadInt64();
                        ____DebugUserId__b__ = true;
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

            // Only members present in the input are assigned; others keep the new instance's
            // values.
            if (____DebugUserId__b__) ____result.DebugUserId = ____DebugUserId__;
            if (____Timestamp__b__) ____result.Timestamp = ____Timestamp__;
            if (____UserId__b__) ____result.UserId = ____UserId__;
            if (____SessionId__b__) ____result.SessionId = ____SessionId__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }

}
