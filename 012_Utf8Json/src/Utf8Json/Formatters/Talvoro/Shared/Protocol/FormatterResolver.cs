/*
 * Converts four protocol message types to and from JSON with Utf8Json, using one IJsonFormatter
 * per type, all built on the same pattern. Each constructor encodes the property names twice. One
 * copy goes into an AutomataDictionary as bare UTF-8 keys that map each name to a small integer
 * index. The other copy is a set of ready-to-write byte prefixes that already hold the opening
 * brace or the separating comma. Serialize writes the prefixes in index order and writes every
 * property, while Deserialize accepts properties in any order, looks up each name's index, and
 * buffers values before building the object. The login response formatter gets the
 * LoginMessageInfo type only through the resolver, by asking it for a formatter of
 * LoginMessageInfo arrays.
 */
using System;
using Talvoro.Shared.Protocol;
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol {
    /// <summary>
    /// Maps ProtocolCmdRegisterUserResponse to a JSON object with eleven properties. The indices 0
    /// to 10 tie together the key map, the prefix array and the switch in Deserialize, so a
    /// property that is added or moved must get the same index in all three places.
    /// </summary>
    public sealed class ProtocolCmdRegisterUserResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse>
    {
        /// <summary>
        /// Looks up a raw UTF-8 property name, without quotes, and returns its index. Matching is
        /// by exact bytes, so a name that differs only in letter case is treated as unknown and
        /// skipped.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds the pre-encoded name prefixes, indexed like the key map. Entry 0 starts with the
        /// opening brace and every later entry starts with a comma, which is why Serialize must
        /// write entry 0 first.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRegisterUserResponseFormatter()
        {
            // Keys are added without surrounding quotes because the reader hands property names
            // back without them, so lookup compares the bare name bytes.
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TransferId"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("CreateTs"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("FriendCode"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 6);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 7);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 8);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 9);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 10);
            this.____keyMapping = ____keyMapping;
            // For example, entry 0 encodes as {"AccountId": and entry 1 as ,"TransferId":, so
            // writing the entries in order with each value between them gives valid JSON without
            // tracking whether a comma is needed.
            this.____stringByteKeys = new byte[][]{
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("TransferId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("CreateTs")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("FriendCode")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes all eleven properties in index order on every call, including those holding
        /// default values. The output never leaves out a key, because there is no per-property
        /// condition.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null message becomes the JSON literal null rather than an object, and Deserialize
            // turns that literal back into a null reference.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }


            // Entry 0 opens the object. Moving any other write before it would emit a leading
            // comma and no opening brace.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.TransferId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // The nullable date goes through the resolver, so its text form is whatever formatter
            // that resolver supplies. GetFormatterWithVerify throws when the resolver has none for
            // the type.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Serialize(ref writer, value.CreateTs, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.FriendCode);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Uuid);

            writer.WriteRaw(this.____stringByteKeys[5]);
            // ServerTime is a non-nullable DateTimeOffset, so it is written by a different
            // resolver formatter from the one used for CreateTs.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[8]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[9]);
            // ExtraObject is a byte array, and it too is written by the resolver's byte[]
            // formatter rather than by a direct writer call.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[10]);
            writer.WriteString(value.Token);

            // Closes the object opened by entry 0. These are the only two calls that produce
            // braces.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads one JSON object into a new instance. Properties may arrive in any order,
        /// unrecognised ones are skipped, and absent ones leave the instance as its parameterless
        /// constructor made it.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // ReadIsNull consumes a null literal and reports it, so a null payload yields a null
            // reference instead of an empty instance.
            if (reader.ReadIsNull()) return null;


            // Each value has a flag beside it so that an absent property can be told apart from
            // one sent as 0 or null. Without the flags, a FriendCode left out of the JSON would
            // overwrite any constructor default with 0.
            var __AccountId__ = default(string); var __AccountId__b__ = false;
            var __TransferId__ = default(string); var __TransferId__b__ = false;
            var __CreateTs__ = default(global::System.Nullable<global::System.DateTimeOffset>); var __CreateTs__b__ = false;
            var __FriendCode__ = default(long); var __FriendCode__b__ = false;
            var __Uuid__ = default(string); var __Uuid__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            // Counts the properties seen so far. The loop condition uses it to tell whether a
            // comma must come before the next name.
            var ____count = 0;
            // Throws when the next token is not an opening brace, so arrays and scalars other than
            // null are rejected at this point.
            reader.ReadIsBeginObjectWithVerify();
            // Returns true on the closing brace. Otherwise, for every property after the first, it
            // consumes the separating comma before the name is read.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Yields the name bytes without quotes and moves the reader past the colon,
                // leaving it at the value.
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // For example, in {"AccountId":"a","Zone":5} the name Zone has no entry, so
                // ReadNextBlock skips the value 5, including any nested object or array. The loop
                // then goes on to the closing brace.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // If a name appears twice, the later value overwrites the buffered one, so the
                // last occurrence wins.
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
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 6:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 7:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 8:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 9:
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 10:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    // Any index without its own case also has its value skipped, keeping the
                    // reader positioned at the next separator or closing brace.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is built only after the whole object has been read, so a read that
            // throws midway leaves no half-filled instance behind.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse();
            // Only flagged properties are assigned, so a property absent from the JSON keeps
            // whatever value the constructor gave it.
            if (__AccountId__b__) ____result.AccountId = __AccountId__;
            if (__TransferId__b__) ____result.TransferId = __TransferId__;
            if (__CreateTs__b__) ____result.CreateTs = __CreateTs__;
            if (__FriendCode__b__) ____result.FriendCode = __FriendCode__;
            if (__Uuid__b__) ____result.Uuid = __Uuid__;
            if (__ServerTime__b__) ____result.ServerTime = __ServerTime__;
            if (__ResCode__b__) ____result.ResCode = __ResCode__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__MasterVersion__b__) ____result.MasterVersion = __MasterVersion__;
            if (__ExtraObject__b__) ____result.ExtraObject = __ExtraObject__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }

    /// <summary>
    /// Applies the same pattern to ProtocolCmdLoginRequest, with nine properties whose indices 0 to
    /// 8 are shared by the key map, the prefix array and the switch.
    /// </summary>
    public sealed class ProtocolCmdLoginRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest>
    {
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdLoginRequestFormatter()
        {
            // Any name not added here is skipped on read, and that includes a different-case
            // spelling of a listed name.
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SecureId"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Platform"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Language"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 6);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 7);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 8);
            this.____keyMapping = ____keyMapping;
            // The first prefix carries the opening brace and the other eight carry a leading
            // comma, matching the order of the writes in Serialize.
            this.____stringByteKeys = new byte[][]{
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SecureId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Platform")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Language")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Always emits nine keys in this order, from {"AccountId":... through "Token":... and the
        /// closing brace, whatever the property values are.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }


            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.SecureId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Uuid);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // Platform and Language are written as plain JSON integers from their int values, and
            // Deserialize reads them back with ReadInt32.
            writer.WriteInt32(value.Platform);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteInt32(value.Language);

            writer.WriteRaw(this.____stringByteKeys[5]);
            // Timestamp goes through the resolver's DateTimeOffset formatter. The writer and
            // reader therefore need resolvers whose DateTimeOffset formatters agree for the value
            // to come back unchanged.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[8]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Mirrors Serialize, but accepts properties in any order and tolerates absent or extra
        /// ones.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;


            var __AccountId__ = default(string); var __AccountId__b__ = false;
            var __SecureId__ = default(string); var __SecureId__b__ = false;
            var __Uuid__ = default(string); var __Uuid__b__ = false;
            // The starting values are 0 for the ints and the long and default(DateTimeOffset) for
            // Timestamp. They reach the instance only when the matching flag is set.
            var __Platform__ = default(int); var __Platform__b__ = false;
            var __Language__ = default(int); var __Language__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // For {"UserId":9,"AccountId":"x"}, the first pass reads UserId with ____count at 0,
            // so no comma is expected. The second pass consumes the comma and reads AccountId, and
            // the third sees the brace and ends the loop.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unrecognised names are skipped along with their whole value, so a sender can
                // include fields this reader does not know without breaking the read.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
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
                        __SecureId__ = reader.ReadString();
                        __SecureId__b__ = true;
                        break;
                    case 2:
                        __Uuid__ = reader.ReadString();
                        __Uuid__b__ = true;
                        break;
                    case 3:
                        __Platform__ = reader.ReadInt32();
                        __Platform__b__ = true;
                        break;
                    case 4:
                        __Language__ = reader.ReadInt32();
                        __Language__b__ = true;
                        break;
                    case 5:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 6:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 7:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 8:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // For example, from {"UserId":9} only UserId is assigned, with 9. AccountId, Token and
            // the rest stay as the constructor left them.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest();
            if (__AccountId__b__) ____result.AccountId = __AccountId__;
            if (__SecureId__b__) ____result.SecureId = __SecureId__;
            if (__Uuid__b__) ____result.Uuid = __Uuid__;
            if (__Platform__b__) ____result.Platform = __Platform__;
            if (__Language__b__) ____result.Language = __Language__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
    

    /// <summary>
    /// The smallest formatter here, with three properties at indices 0 to 2. Its type appears as
    /// the elements of the login response's Messages array, which the login response formatter
    /// writes through the resolver.
    /// </summary>
    public sealed class LoginMessageInfoFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.LoginMessageInfo>
    {
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public LoginMessageInfoFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MessageId"), 2);
            this.____keyMapping = ____keyMapping;
            // Message and MessageId are separate keys even though one name begins the other.
            // Lookup matches the whole name segment, so Message never resolves to index 2.
            this.____stringByteKeys = new byte[][]{
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TypeId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MessageId")
            };
        }

        /// <summary>
        /// For example, TypeId 1, Message "hi" and MessageId 2 are written as
        /// {"TypeId":1,"Message":"hi","MessageId":2}.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.LoginMessageInfo value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }


            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt64(value.TypeId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.MessageId);

            writer.WriteEndObject();
        }

        /// <summary>
        /// For example, {"MessageId":7,"Extra":[1,2],"TypeId":3} yields TypeId 3 and MessageId 7.
        /// The Extra array is skipped whole, and Message keeps the constructor's value.
        /// </summary>
        public global::Talvoro.Shared.Protocol.LoginMessageInfo Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;


            // Both long values start at 0, and the flags keep that 0 from overwriting the instance
            // unless the key was actually present.
            var __TypeId__ = default(long); var __TypeId__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MessageId__ = default(long); var __MessageId__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __TypeId__ = reader.ReadInt64();
                        __TypeId__b__ = true;
                        break;
                    case 1:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 2:
                        __MessageId__ = reader.ReadInt64();
                        __MessageId__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Assigns only the fields read, in the same way as the larger formatters.
            var ____result = new global::Talvoro.Shared.Protocol.LoginMessageInfo();
            if (__TypeId__b__) ____result.TypeId = __TypeId__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__MessageId__b__) ____result.MessageId = __MessageId__;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for ProtocolCmdLoginResponse, with sixteen properties at indices 0 to 15. The
    /// first five names have the same indices as in the register response formatter. The last six
    /// are shifted up by five, because SessionId, UserId, Ban, Messages and Country sit between
    /// them.
    /// </summary>
    public sealed class ProtocolCmdLoginResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse>
    {
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdLoginResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TransferId"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("CreateTs"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("FriendCode"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 6);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Ban"), 7);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Messages"), 8);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Country"), 9);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 10);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 11);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 12);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 13);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 14);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 15);
            this.____keyMapping = ____keyMapping;
            // Prefix order must follow the key map exactly, because Serialize indexes this array
            // by the same numbers as the switch in Deserialize.
            this.____stringByteKeys = new byte[][]{
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("TransferId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("CreateTs")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("FriendCode")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Ban")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Messages")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Country")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject")
                ,global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes sixteen keys in index order, ending with Token and the closing brace.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }


            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.TransferId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Serialize(ref writer, value.CreateTs, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.FriendCode);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Uuid);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[7]);
            // Ban is a long and is written as a JSON integer, like UserId and FriendCode.
            writer.WriteInt64(value.Ban);

            writer.WriteRaw(this.____stringByteKeys[8]);
            // The Messages array is written by whatever formatter the resolver returns for
            // LoginMessageInfo[], and GetFormatterWithVerify requires one to exist. The elements
            // are not formatted here.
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
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[15]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Parses the response in the same way as the other Deserialize methods, buffering all
        /// sixteen values before it constructs the result.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;


            var __AccountId__ = default(string); var __AccountId__b__ = false;
            var __TransferId__ = default(string); var __TransferId__b__ = false;
            var __CreateTs__ = default(global::System.Nullable<global::System.DateTimeOffset>); var __CreateTs__b__ = false;
            var __FriendCode__ = default(long); var __FriendCode__b__ = false;
            var __Uuid__ = default(string); var __Uuid__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __Ban__ = default(long); var __Ban__b__ = false;
            // Messages starts as a null array reference. If the key is absent, the instance's own
            // Messages value is left unchanged; if the key is present, the array is taken as the
            // array formatter returns it.
            var __Messages__ = default(global::Talvoro.Shared.Protocol.LoginMessageInfo[]); var __Messages__b__ = false;
            var __Country__ = default(string); var __Country__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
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
                        __TransferId__ = reader.ReadString();
                        __TransferId__b__ = true;
                        break;
                    case 2:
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
                        // The nested read consumes the whole array, so the loop resumes at the
                        // next separator or the closing brace.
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
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // For example, {"ResCode":1,"Message":"m"} sets only ResCode to 1 and Message to "m",
            // and all other fields keep the constructor's values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse();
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
