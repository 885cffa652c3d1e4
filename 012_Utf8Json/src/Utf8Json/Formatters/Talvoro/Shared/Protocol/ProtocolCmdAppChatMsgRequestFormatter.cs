/*
 * Converts a chat message request object to and from UTF-8 JSON with the Utf8Json writer and
 * reader. The constructor builds two lookup tables once: a dictionary that maps each raw property
 * name to a small index used by Deserialize, and an array of pre-encoded name tokens that
 * Serialize writes in a fixed order. Serialize emits all nine properties every time, while
 * Deserialize accepts them in any order, skips names it does not know and assigns only the
 * properties actually present. Both tables and the switch cases share one index numbering, so
 * adding a property means updating all three together.
 */
using Talvoro.Shared.Protocol;
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAppChatMsgRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest>
    {
        /// <summary>
        /// Maps the unquoted UTF-8 bytes of each property name to its case number in Deserialize;
        /// it is filled in the constructor.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Pre-encoded name tokens indexed in write order; entry 0 carries the opening brace and
        /// the rest carry a leading comma, so Serialize needs no separator logic of its own.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppChatMsgRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            // The numbers here must match the case labels in Deserialize; a mismatch would store a
            // value into the wrong property.
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("LastMsgIdx"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Msg"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MsgType"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MsgParam"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("BanIdx"), 4);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 5);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 6);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 7);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 8);
            this.____keyMapping = ____keyMapping;
            // Order must match the WriteRaw calls in Serialize: only the first entry opens the
            // object, so moving another name to slot 0 would give output without a leading brace
            // or with a stray comma.
            ____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("LastMsgIdx"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Msg"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MsgType"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MsgParam"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("BanIdx"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null object is written as the JSON literal null, with no braces.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // For LastMsgIdx 5 and Msg "hi" the output starts {"LastMsgIdx":5,"Msg":"hi", and
            // continues the same way through Token.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt64(value.LastMsgIdx);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Msg);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.MsgType);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.MsgParam);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteInt64(value.BanIdx);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // The timestamp goes through the resolver's DateTimeOffset formatter rather than a
            // writer primitive, so its text form depends on the resolver passed in.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[8]);
            writer.WriteString(value.Token);
            // Closes the object opened by the first key token; every member written above sits
            // between these braces.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null object instead of an empty instance.
            if (reader.ReadIsNull()) return null;

            // The instance is created up front, so any property absent from the JSON keeps
            // whatever value its constructor or initializer gives it.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest();
            // Each property gets a local value plus a flag recording whether the JSON contained
            // it; the flags drive the assignments after the loop.
            var ____LastMsgIdx__ = default(long);
            var ____LastMsgIdx__b__ = false;
            var ____Msg__ = default(string);
            var ____Msg__b__ = false;
            var ____MsgType__ = default(int);
            var ____MsgType__b__ = false;
            var ____MsgParam__ = default(long);
            var ____MsgParam__b__ = false;
            var ____BanIdx__ = default(long);
            var ____BanIdx__b__ = false;
            var ____Timestamp__ = default(global::System.DateTimeOffset);
            var ____Timestamp__b__ = false;
            var ____UserId__ = default(long);
            var ____UserId__b__ = false;
            var ____SessionId__ = default(string);
            var ____SessionId__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            // Counts members read so far; the reader uses it to expect a comma before every member
            // but the first.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Loops until the closing brace, consuming the separator between members on each pass.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name not in the mapping has its whole value, including nested objects or
                // arrays, skipped so the reader lands on the next member.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // If a property appears twice, the later case overwrites the local, so the last
                // occurrence wins: UserId 1 then UserId 2 leaves 2.
                switch (key)
                {
                    case 0:
                        ____LastMsgIdx__ = reader.ReadInt64();
                        ____LastMsgIdx__b__ = true;
                        break;
                    case 1:
                        ____Msg__ = reader.ReadString();
                        ____Msg__b__ = true;
                        break;
                    case 2:
                        ____MsgType__ = reader.ReadInt32();
                        ____MsgType__b__ = true;
                        break;
                    case 3:
                        ____MsgParam__ = reader.ReadInt64();
                        ____MsgParam__b__ = true;
                        break;
                    case 4:
                        ____BanIdx__ = reader.ReadInt64();
                        ____BanIdx__b__ = true;
                        break;
                    case 5:
                        ____Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____Timestamp__b__ = true;
                        break;
                    case 6:
                        ____UserId__ = reader.ReadInt64();
                        ____UserId__b__ = true;
                        break;
                    case 7:
                        ____SessionId__ = reader.ReadString();
                        ____SessionId__b__ = true;
                        break;
                    case 8:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only properties seen in the input are copied; an input of {} returns the new
            // instance untouched.
            if (____LastMsgIdx__b__) ____result.LastMsgIdx = ____LastMsgIdx__;
            if (____Msg__b__) ____result.Msg = ____Msg__;
            if (____MsgType__b__) ____result.MsgType = ____MsgType__;
            if (____MsgParam__b__) ____result.MsgParam = ____MsgParam__;
            if (____BanIdx__b__) ____result.BanIdx = ____BanIdx__;
            if (____Timestamp__b__) ____result.Timestamp = ____Timestamp__;
            if (____UserId__b__) ____result.UserId = ____UserId__;
            if (____SessionId__b__) ____result.SessionId = ____SessionId__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }

}
