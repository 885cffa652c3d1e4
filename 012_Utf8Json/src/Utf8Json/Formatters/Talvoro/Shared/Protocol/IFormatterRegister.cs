/*
 * Converts four protocol message types to and from UTF-8 JSON with Utf8Json, using one sealed
 * formatter per type, all with the same structure. Each constructor builds two readonly tables
 * once. One is a byte-keyed dictionary from unquoted property names to indices, used for reading.
 * The other is an array of pre-encoded name prefixes, used for writing. Serialize writes each
 * listed property in a fixed order and passes dates, arrays and byte arrays to formatters from the
 * resolver. Deserialize reads members in any order into locals, then copies only the members it
 * saw onto a new instance.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the login response: sixteen properties, mixing strings, 64-bit and 32-bit
    /// integers, a nullable and a non-nullable DateTimeOffset, an array of LoginMessageInfo and a
    /// byte array. Instances hold only readonly tables built in the constructor, so one instance
    /// can be shared across calls.
    /// </summary>
    public sealed class ProtocolCmdUserIdLoginResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse>
    {
        /// <summary>
        /// Maps the UTF-8 bytes of each property name, without quotes, to the switch index that
        /// Deserialize uses. Matching is on exact bytes, so a key such as "accountId" does not
        /// match "AccountId" and is skipped.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Pre-encoded name prefixes indexed in write order. Entry 0 carries the opening brace and
        /// every later entry a leading comma, so the writer never has to track whether a separator
        /// is due.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdUserIdLoginResponseFormatter()
        {
            // The indices given here must match the case labels in Deserialize. If a name is
            // renumbered without changing its case, that value is read into the wrong local.
            var keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TransferId"), 1);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("CreateTs"), 2);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("FriendCode"), 3);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 4);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 5);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 6);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Ban"), 7);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Messages"), 8);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Country"), 9);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 10);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 11);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 12);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 13);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 14);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 15);
            this.____keyMapping = keyMapping;
            // Array position is the write order used by Serialize. Only index 0 may use the
            // begin-object form, because it is the first thing written. Putting it elsewhere would
            // produce a misplaced "{" and a missing comma.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("TransferId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("CreateTs"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("FriendCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Ban"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Messages"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Country"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes one JSON object with all sixteen members, always in the same order and always
        /// present, including null strings. Each member is a raw prefix write followed by a typed
        /// value write.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null instance becomes the JSON literal null, not an empty object. Deserialize
            // turns that literal back into a null reference.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // This prefix opens the object and names the first member. For AccountId "a1" the
            // output so far is {"AccountId":"a1".
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.TransferId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // The nullable date goes through the resolver's formatter for
            // Nullable<DateTimeOffset>, so how an empty value is written is decided by that
            // formatter, not here.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Serialize(ref writer, value.CreateTs, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // FriendCode, UserId and Ban are written as 64-bit integers, and ResCode below as a
            // 32-bit one. Deserialize reads each with the matching width.
            writer.WriteInt64(value.FriendCode);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Uuid);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteInt64(value.Ban);

            writer.WriteRaw(this.____stringByteKeys[8]);
            // The message array is handed to the resolver's array formatter, which in turn
            // resolves a formatter for each LoginMessageInfo element.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Serialize(ref writer, value.Messages, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[9]);
            writer.WriteString(value.Country);

            writer.WriteRaw(this.____stringByteKeys[10]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[11]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[12]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[13]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[14]);
            // The byte array is written by whatever formatter the resolver supplies for byte[], so
            // its JSON shape depends on that resolver and must match on the reading side.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[15]);
            writer.WriteString(value.Token);

            // Closes the object opened by the prefix at index 0. Every non-null path through
            // Serialize reaches this single closing brace.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads a JSON object whose members may come in any order, with unknown members skipped.
        /// Each known value is kept in a local, and a flag records that it was present.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed here and yields a null reference, so nothing below runs for
            // it.
            if (reader.ReadIsNull()) return null;

            // Each property has a value local and a "seen" flag. The flag, not the value, decides
            // later whether the property is assigned, so an explicit 0 or null in the JSON is
            // still copied over.
            var __AccountId__ = default(string);
            var __AccountId__b__ = false;
            var __TransferId__ = default(string);
            var __TransferId__b__ = false;
            var __CreateTs__ = default(global::System.Nullable<global::System.DateTimeOffset>);
            var __CreateTs__b__ = false;
            var __FriendCode__ = default(long);
            var __FriendCode__b__ = false;
            var __Uuid__ = default(string);
            var __Uuid__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __Ban__ = default(long);
            var __Ban__b__ = false;
            var __Messages__ = default(global::Talvoro.Shared.Protocol.LoginMessageInfo[]);
            var __Messages__b__ = false;
            var __Country__ = default(string);
            var __Country__b__ = false;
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

            // Member counter for the loop condition below. It lets the reader tell the first
            // member from later ones, which are preceded by a comma.
            var ____count = 0;
            // Requires an opening brace here. Input such as an array or a number fails at this
            // point instead of being read as fields.
            reader.ReadIsBeginObjectWithVerify();
            // Each pass consumes the separating comma when one is due, and the loop ends when the
            // closing brace is read. An empty object {} ends on the first check and yields an
            // instance with nothing assigned.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Reads the raw bytes of the member name, without unescaping, so the dictionary
                // lookup compares bytes directly with the encoded names from the constructor.
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name missing from the dictionary has its whole value skipped, including nested
                // objects or arrays. Extra members sent by newer peers do not break reading.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // If a key appears twice, its case runs twice and the later value overwrites the
                // earlier one. For example, "ResCode":1 followed by "ResCode":2 leaves 2.
                switch (key)
                {
                    case 0:
                        __AccountId__ = reader.ReadString();
                        __AccountId__b__ = true;
                        break;
                    case 1:
                        __TransferId__ = reader.ReadString();
                        __TransferId__b__ = true;
                        break;
                    case 2:
                        // Uses the same resolver formatter as Serialize for the nullable date, so
                        // both directions agree on the JSON form of an absent value.
                        __CreateTs__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Deserialize(ref reader, formatterResolver);
                        __CreateTs__b__ = true;
                        break;
                    case 3:
                        __FriendCode__ = reader.ReadInt64();
                        __FriendCode__b__ = true;
                        break;
                    case 4:
                        __Uuid__ = reader.ReadString();
                        __Uuid__b__ = true;
                        break;
                    case 5:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 6:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 7:
                        __Ban__ = reader.ReadInt64();
                        __Ban__b__ = true;
                        break;
                    case 8:
                        __Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, formatterResolver);
                        __Messages__b__ = true;
                        break;
                    case 9:
                        __Country__ = reader.ReadString();
                        __Country__b__ = true;
                        break;
                    case 10:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 11:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 12:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 13:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 14:
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 15:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    // Skips the value for any index without a case, keeping the reader positioned
                    // at the next member.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is built only after the whole object is read, through the parameterless
            // constructor. Any property whose flag stays false keeps whatever value that
            // constructor leaves.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse();
            // Given {"UserId":7,"Other":1}, only the UserId flag is true, so UserId becomes 7 and
            // every other property keeps its constructed value.
            if (__AccountId__b__) ____result.AccountId = __AccountId__;
            if (__TransferId__b__) ____result.TransferId = __TransferId__;
            if (__CreateTs__b__) ____result.CreateTs = __CreateTs__;
            if (__FriendCode__b__) ____result.FriendCode = __FriendCode__;
            if (__Uuid__b__) ____result.Uuid = __Uuid__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__Ban__b__) ____result.Ban = __Ban__;
            if (__Messages__b__) ____result.Messages = __Messages__;
            if (__Country__b__) ____result.Country = __Country__;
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

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the birthday registration request: two DateTimeOffset values, a 64-bit user id
    /// and two strings, handled with the same table-driven pattern as the other formatters here.
    /// </summary>
    public sealed class ProtocolCmdRegisterBirthdayRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest>
    {
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRegisterBirthdayRequestFormatter()
        {
            var keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            // Birthday and Timestamp get indices 0 and 1, which must match both their case labels
            // in Deserialize and their positions in the prefix array below.
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Birthday"), 0);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);
            this.____keyMapping = keyMapping;
            // Five prefixes in write order. Birthday is first, so it carries the opening brace.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Birthday"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes all five members in a fixed order. For UserId 42 the middle of the output reads
        /// ,"UserId":42, between the Timestamp and SessionId members.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Both dates are written through the resolver's DateTimeOffset formatter rather than
            // by the writer directly, so their text form depends on the resolver in use.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Birthday, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);

            // Closes the object started by the Birthday prefix.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Mirrors Serialize: the same five names are accepted in any order, and anything else is
        /// skipped.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null JSON maps to a null request rather than an empty one.
            if (reader.ReadIsNull()) return null;

            // A DateTimeOffset local defaults to its zero value, but it is only copied to the
            // result when its flag is set, so a missing Birthday leaves the constructed value
            // unchanged.
            var __Birthday__ = default(global::System.DateTimeOffset);
            var __Birthday__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Stops at the closing brace, so members after an unknown one are still read. For
            // example, {"X":[1,2],"Token":"t"} skips the array and then sets Token.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name must match byte for byte, including case. Only the five registered names
                // reach the switch.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // Reads the date with the same resolver formatter used for writing, so the
                        // two sides must use compatible resolvers.
                        __Birthday__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Birthday__b__ = true;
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

            // Properties are assigned one by one after reading, not passed to a constructor, so
            // the request type needs a parameterless constructor and settable properties.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest();
            if (__Birthday__b__) ____result.Birthday = __Birthday__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            // The returned instance holds only the members present in the JSON. The others keep
            // their constructed values.
            return ____result;
        }
    }
}

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the birthday registration response. Age is a 64-bit integer and the remaining
    /// members are the ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token fields
    /// also found in the login response.
    /// </summary>
    public sealed class ProtocolCmdRegisterBirthdayResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse>
    {
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRegisterBirthdayResponseFormatter()
        {
            var keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            // Indices 0 to 6 in this dictionary line up with the seven prefixes below and the
            // seven case labels in Deserialize.
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Age"), 0);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = keyMapping;
            // Age is first, so its prefix opens the object. The other six begin with a comma.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Age"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes Age, ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token in that
        /// order. Null strings are still written as members, not left out.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Age is written as a 64-bit integer, and Deserialize reads it with ReadInt64 to keep
            // the same range.
            writer.WriteInt64(value.Age);

            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[5]);
            // The byte array goes through the resolver's byte[] formatter, the same path the login
            // response uses for its ExtraObject.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);

            // Ends the object opened by the Age prefix.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads the response into seven value and flag pairs, then builds the result from the
        /// flags that were set.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null returns null before any object syntax is checked.
            if (reader.ReadIsNull()) return null;

            var __Age__ = default(long);
            var __Age__b__ = false;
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
            // A trailing member such as "Age":3 followed by } sets Age, and then the loop exits on
            // the brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unknown names, and names that differ only in case, have their values skipped and
                // leave no trace in the result.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // ResCode below is read as a 32-bit integer and Age here as a 64-bit one,
                        // matching the widths used in Serialize.
                        __Age__ = reader.ReadInt64();
                        __Age__b__ = true;
                        break;
                    case 1:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 2:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 3:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 4:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 5:
                        // The byte array is decoded with the resolver's byte[] formatter, which
                        // must match the formatter that wrote it.
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 6:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Built after the loop ends, so a failure partway through the JSON produces no partly
            // filled instance from this method.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse();
            if (__Age__b__) ____result.Age = __Age__;
            if (__ServerTime__b__) ____result.ServerTime = __ServerTime__;
            if (__ResCode__b__) ____result.ResCode = __ResCode__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__MasterVersion__b__) ____result.MasterVersion = __MasterVersion__;
            if (__ExtraObject__b__) ____result.ExtraObject = __ExtraObject__;
            if (__Token__b__) ____result.Token = __Token__;
            // Members missing from the JSON keep the values set by the parameterless constructor.
            return ____result;
        }
    }
}

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the user registration request: a string account id, a 32-bit Platform value, a
    /// DateTimeOffset, a 64-bit user id and two strings.
    /// </summary>
    public sealed class ProtocolCmdAmRegisterUserRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest>
    {
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmRegisterUserRequestFormatter()
        {
            var keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            // Each name maps to the switch index used for it in Deserialize. AccountId is 0 and
            // Token is 5.
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Platform"), 1);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 2);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 3);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 4);
            keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = keyMapping;
            // Six prefixes in write order. AccountId opens the object, and the rest start with a
            // comma.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Platform"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Produces an object of the form
        /// {"AccountId":...,"Platform":...,"Timestamp":...,"UserId":...,"SessionId":...,"Token":...},
        /// always with all six members.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // Platform is written as a 32-bit integer, and Deserialize reads it back with
            // ReadInt32.
            writer.WriteInt32(value.Platform);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // The timestamp uses the resolver's DateTimeOffset formatter, like the other date
            // members in these formatters.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);

            // Closes the object opened by the AccountId prefix.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Accepts the six members in any order and skips any others. For example,
        /// {"Platform":2,"AccountId":"x"} sets just those two properties.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null literal yields a null request without reading further.
            if (reader.ReadIsNull()) return null;

            var __AccountId__ = default(string);
            var __AccountId__b__ = false;
            var __Platform__ = default(int);
            var __Platform__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __Timestamp__b__ = false;
            var __UserId__ = default(long);
            var __UserId__b__ = false;
            var __SessionId__ = default(string);
            var __SessionId__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Consumes a comma between members and stops at the closing brace. An empty object
            // sets nothing.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // The lookup is on raw, still-escaped name bytes, so a name written with escape
                // sequences does not match and is skipped.
                if (!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __AccountId__ = reader.ReadString();
                        __AccountId__b__ = true;
                        break;
                    case 1:
                        __Platform__ = reader.ReadInt32();
                        __Platform__b__ = true;
                        break;
                    case 2:
                        // Reads the timestamp through the resolver, matching how Serialize wrote
                        // it.
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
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

            // The new instance gets only the properties whose flags were set while reading.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest();
            if (__AccountId__b__) ____result.AccountId = __AccountId__;
            if (__Platform__b__) ____result.Platform = __Platform__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            // Returns the populated request. Members absent from the JSON keep their constructed
            // values rather than being reset.
            return ____result;
        }
    }
}
