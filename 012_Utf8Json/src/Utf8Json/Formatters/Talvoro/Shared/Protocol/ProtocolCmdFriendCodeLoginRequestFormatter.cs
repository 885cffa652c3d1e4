/*
 * Converts a friend-code login request to and from a JSON object with five members: two long ids,
 * a DateTimeOffset timestamp handled through the formatter resolver, and two strings. Serialize
 * writes every member in fixed table order starting with FriendCode. Deserialize matches names
 * through the byte lookup, skips unknown ones, and assigns only the members it saw.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;
    using Talvoro.Shared.Protocol;

    public sealed class ProtocolCmdFriendCodeLoginRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest>
    {

        /// <summary>
        /// Gives each name its switch index from 0 to 4; these indexes must match the cases in
        /// Deserialize.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Entry 0 holds the opening brace plus FriendCode and the rest start with a comma, so
        /// their order is the output order.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdFriendCodeLoginRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("FriendCode"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("FriendCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null request becomes the JSON literal null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // FriendCode and UserId are written as bare JSON integers with no quoting.
            writer.WriteInt64(value.FriendCode);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // The timestamp's text form comes from whichever DateTimeOffset formatter the resolver
            // returns, so changing the resolver changes the wire format for this member.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[4]);
            // Null strings are written as JSON null rather than omitted.
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }


        public global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null request instead of an empty one.
            if (reader.ReadIsNull()) return null;

            // Slots start at 0 for longs and null for strings, but absent members keep whatever
            // the request's constructor sets, since the flags block their assignment.
            var _FriendCode = default(long);
            var __FriendCode__ = false;
            var _Timestamp = default(global::System.DateTimeOffset);
            var __Timestamp__ = false;
            var _UserId = default(long);
            var __UserId__ = false;
            var _SessionId = default(string);
            var __SessionId__ = false;
            var _Token = default(string);
            var __Token__ = false;
            var ____count = 0;

            reader.ReadIsBeginObjectWithVerify();
            // Reads one name and one value per pass; the count tells the reader whether a comma
            // must come before the next member.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var ____key = reader.ReadPropertyNameSegmentRaw();
                int __key__;
                // A name not in the lookup has its value skipped whole and is otherwise ignored.
                if (!____keyMapping.TryGetValueSafe(____key, out __key__))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key__)
                {
                    case 0:
                        // ReadInt64 reads a number token into the long slot; a repeated FriendCode
                        // overwrites the earlier one.
                        _FriendCode = reader.ReadInt64();
                        __FriendCode__ = true;
                        break;
                    case 1:
                        _Timestamp = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__ = true;
                        break;
                    case 2:
                        _UserId = reader.ReadInt64();
                        __UserId__ = true;
                        break;
                    case 3:
                        _SessionId = reader.ReadString();
                        __SessionId__ = true;
                        break;
                    case 4:
                        _Token = reader.ReadString();
                        __Token__ = true;
                        break;
                    // Skips the value the same way as an unknown name.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Example: for {"UserId":7} only the UserId flag is true, so the result gets UserId 7
            // and the other four properties keep their initial values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest();
            if (__FriendCode__) ____result.FriendCode = _FriendCode;
            if (__Timestamp__) ____result.Timestamp = _Timestamp;
            if (__UserId__) ____result.UserId = _UserId;
            if (__SessionId__) ____result.SessionId = _SessionId;
            if (__Token__) ____result.Token = _Token;
            return ____result;
        }
    }
}
