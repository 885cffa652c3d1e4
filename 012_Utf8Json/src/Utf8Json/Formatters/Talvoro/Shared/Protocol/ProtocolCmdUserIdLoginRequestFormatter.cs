/*
 * Converts a user-id login request to and from a JSON object with five members: DebugUserId, a
 * DateTimeOffset Timestamp handled through the formatter resolver, UserId, SessionId and Token.
 * Serialize writes every member in fixed table order starting with DebugUserId. Deserialize maps
 * each name through the byte lookup, skips unknown ones, and assigns only members it saw.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;
    using Talvoro.Shared.Protocol;

    public sealed class ProtocolCmdUserIdLoginRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest>
    {

        /// <summary>
        /// Gives each name its switch index from 0 to 4; these indexes must match the cases in
        /// Deserialize.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Entry 0 holds the opening brace plus DebugUserId and the rest start with a comma, so
        /// their order is the output order.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdUserIdLoginRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("DebugUserId"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("DebugUserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null request becomes the JSON literal null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // DebugUserId and UserId are written as bare JSON integers, so both always appear in
            // the output, even when 0.
            writer.WriteInt64(value.DebugUserId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // The timestamp's text form comes from whichever DateTimeOffset formatter the resolver
            // returns; GetFormatterWithVerify throws if it has none.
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


        public global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null request instead of an empty one.
            if (reader.ReadIsNull()) return null;

            // Slots start at 0 for longs and null for strings, but absent members keep whatever
            // the request's constructor sets, since the flags block their assignment.
            var _DebugUserId = default(long);
            var __DebugUserId__ = false;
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
                        // A repeated DebugUserId overwrites the earlier one, so the last value
                        // wins.
                        _DebugUserId = reader.ReadInt64();
                        __DebugUserId__ = true;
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

            // Example: for {"DebugUserId":5,"Token":"x"} the flags for indexes 0 and 4 are true,
            // so only DebugUserId and Token are assigned.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest();
            if (__DebugUserId__) ____result.DebugUserId = _DebugUserId;
            if (__Timestamp__) ____result.Timestamp = _Timestamp;
            if (__UserId__) ____result.UserId = _UserId;
            if (__SessionId__) ____result.SessionId = _SessionId;
            if (__Token__) ____result.Token = _Token;
            return ____result;
        }
    }
}
