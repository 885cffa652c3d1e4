/*
 * Serializes and deserializes ProtocolCmdTransferRequest as UTF-8 JSON over eight members:
 * TransferId, Password, IsAgree, Platform, Timestamp, UserId, SessionId and Token. The constructor
 * prepares a name-to-case lookup for reading and a list of ready-made name fragments for writing.
 * Both stay unchanged afterwards and are shared by every call. Writing produces all eight members
 * in fixed order. Reading matches names exactly, skips unknown ones and assigns only members that
 * were present.
 */
using System;
using Utf8Json;
using Utf8Json.Internal;
using Talvoro.Shared.Protocol;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdTransferRequestFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest>
    {

        /// <summary>
        /// Holds the eight names as unquoted UTF-8 bytes with case numbers 0 to 7, which must match
        /// the switch in Deserialize.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Index order here is the output order: index 0 is TransferId with the opening brace, and
        /// index 7 is Token.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdTransferRequestFormatter()
        {
            var ____keyMapping = new AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("TransferId"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Password"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("IsAgree"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Platform"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 6);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 7);
            this.____keyMapping = ____keyMapping;
            // Every fragment after the first includes the separating comma, so inserting a member
            // means inserting a prefix-separator fragment at the matching index and shifting the
            // indexes in Serialize.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("TransferId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Password"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("IsAgree"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Platform"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null request is written as null, and nothing else is emitted.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            // Writing starts with {"TransferId": followed by the string value.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.TransferId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Password is written as an ordinary JSON string, like the other string members.
            writer.WriteString(value.Password);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // IsAgree is written with WriteInt32, so it appears as a number such as 1 or 0, not as
            // true or false.
            writer.WriteInt32(value.IsAgree);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.Platform);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // The Timestamp text comes from the resolver's DateTimeOffset formatter, which must be
            // registered.
            formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // UserId is written as a 64-bit integer.
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Token);
            // Closes the object; a non-null request always yields eight members.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // Returns null when the input token is null, before any object syntax is checked.
            if (reader.ReadIsNull()) return null;

            var __TransferId__ = default(string); var __TransferId__b__ = false;
            var __Password__ = default(string); var __Password__b__ = false;
            // IsAgree and Platform start at 0, but the flags keep those zeros from being assigned
            // unless the member appeared.
            var __IsAgree__ = default(int); var __IsAgree__b__ = false;
            var __Platform__ = default(int); var __Platform__b__ = false;
            var __Timestamp__ = default(DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The loop consumes one member per pass and relies on the counter to expect a comma
            // before every member except the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unmatched name costs one skip of its value; case differences or extra names
                // from a newer sender do not cause an error.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __TransferId__ = reader.ReadString();
                        __TransferId__b__ = true;
                        break;
                    case 1:
                        __Password__ = reader.ReadString();
                        __Password__b__ = true;
                        break;
                    case 2:
                        // IsAgree must arrive as a JSON number, because a literal true or false is
                        // not a valid Int32 read.
                        __IsAgree__ = reader.ReadInt32();
                        __IsAgree__b__ = true;
                        break;
                    case 3:
                        __Platform__ = reader.ReadInt32();
                        __Platform__b__ = true;
                        break;
                    case 4:
                        // Reading Timestamp through the resolver keeps it symmetric with
                        // Serialize.
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, formatterResolver);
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

            // The object is created after the whole input is read, so for example
            // {"TransferId":"t","IsAgree":1} sets just those two members and leaves the rest at
            // constructor values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest();
            if (__TransferId__b__) ____result.TransferId = __TransferId__;
            if (__Password__b__) ____result.Password = __Password__;
            if (__IsAgree__b__) ____result.IsAgree = __IsAgree__;
            if (__Platform__b__) ____result.Platform = __Platform__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }
}
