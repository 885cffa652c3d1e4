/*
 * Converts four protocol message types to and from JSON through the Utf8Json formatter interface,
 * with one sealed formatter class per type, all built the same way. Each constructor prepares two
 * lookup structures that share one index per property: a byte-keyed dictionary used while reading
 * and an array of pre-encoded name fragments used while writing. Serialize writes every property
 * in a fixed order as a single JSON object. Deserialize accepts properties in any order, skips
 * names it does not know, and leaves absent properties at whatever the type's parameterless
 * constructor sets. Timestamps, byte arrays and message arrays are handed to formatters fetched
 * from the resolver passed into each call.
 */
using System;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol 
{
    /// <summary>
    /// Formatter for the registration response. Indices 0 to 7 tie together three places: the
    /// dictionary entries, the byte fragments, and the switch cases in Deserialize. Adding,
    /// removing or reordering a property means changing all three consistently.
    /// </summary>
    public sealed class ProtocolCmdAmRegisterUserResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse>
    {
        /// <summary>
        /// Maps the UTF-8 bytes of each known property name, without quotes, to its index.
        /// Deserialize uses it to turn the raw name it just read into a switch case without
        /// allocating a string.
        /// </summary>
        private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds, per index, the bytes written in front of each value. Entry 0 also opens the
        /// object, and entries 1 to 7 each start with a comma, so Serialize needs no separator
        /// logic of its own.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmRegisterUserResponseFormatter()
        {
            // Built in a local and stored in the readonly field once every name is added. The
            // field is only read after construction.
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            // The key is the bare encoded name, which is the same form ReadPropertyNameSegmentRaw
            // produces, so dictionary lookups compare bytes directly.
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("CreateTs"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 4);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 5);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 6);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 7);

            // From here on the map is only read. Each Deserialize call works on its own reader and
            // result object.
            this.____keyMapping = ____keyMapping;
            // Only the first fragment carries the opening brace, so AccountId must stay first both
            // here and in Serialize. Written out, index 0 gives {"AccountId": and index 1 gives
            // ,"CreateTs":.
            this.____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("CreateTs"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes all eight properties in index order, and none is dropped for being null or
        /// default. A response with AccountId "a1" and ResCode 0 yields
        /// {"AccountId":"a1","CreateTs":…,"ResCode":0,… and ends with the Token value followed by
        /// the closing brace.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null object becomes the JSON literal null, which Deserialize turns back into null
            // through ReadIsNull.
            if (value == null) 
            {
                writer.WriteNull();
                return;
            }

            // One raw write emits the brace, the quoted name and the colon together, because the
            // fragment was encoded ahead of time.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // CreateTs is nullable, so it uses the resolver's Nullable<DateTimeOffset> formatter,
            // which decides how an empty value appears. GetFormatterWithVerify fails if the
            // resolver has no formatter for the type.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Serialize(ref writer, value.CreateTs, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // ServerTime is a plain DateTimeOffset, so it goes through the non-nullable formatter.
            // Its text form is whatever that resolver entry produces.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // ResCode is an Int32 and is written inline as a JSON number, without a resolver
            // lookup.
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[6]);
            // ExtraObject is a byte array. Its JSON shape is left entirely to the resolver's
            // byte[] formatter instead of being written inline.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Token);

            // Closes the object opened by fragment 0; none of the fragments contains a closing
            // brace.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Creates a new instance and fills only the properties that appear in the JSON. For
        /// example, {"ResCode":3,"Extra":1} sets ResCode to 3, skips Extra, and leaves every other
        /// property at its constructor default.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null token is consumed and yields null. Any other token is left in place for the
            // object check below.
            if (reader.ReadIsNull()) 
            {
                return null;
            }

            // Created before reading starts, so any property missing from the input keeps the
            // value the constructor gives it.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse();

            // Requires '{' as the next token and throws otherwise, so an array or scalar in place
            // of the object is rejected here.
            reader.ReadIsBeginObjectWithVerify();
            // Counts the properties read so far. The end-of-object check uses it to know when a
            // comma must come before the next name.
            var __count__ = 0;
            // The loop stops at '}'. After the first property, each pass first consumes the comma
            // between entries. An empty {} ends on the first check and returns all defaults.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                // Reads the property name as raw bytes together with the colon after it, leaving
                // the reader positioned at the value.
                var ____stringKey = reader.ReadPropertyNameSegmentRaw();
                int ____key;
                // Lookup is an exact byte match, so a name spelled with different letter case,
                // such as "accountid", is treated as unknown.
                if (!____keyMapping.TryGetValueSafe(____stringKey, out ____key))
                {
                    // Skips the entire value of an unknown name, nested objects and arrays
                    // included, so the next pass starts at the comma or closing brace.
                    reader.ReadNextBlock();
                    continue;
                }
                
                // Each case reads its value with the reader call or resolver formatter that
                // matches the property's type. If a name occurs twice, the later value overwrites
                // the earlier one.
                switch (____key)
                {
                    case 0:
                        ____result.AccountId = reader.ReadString();
                        break;
                    case 1:
                        // Uses the same nullable formatter as Serialize, so a CreateTs written by
                        // this class reads back through the same rules.
                        ____result.CreateTs = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 2:
                        ____result.ServerTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 3:
                        ____result.ResCode = reader.ReadInt32();
                        break;
                    case 4:
                        ____result.Message = reader.ReadString();
                        break;
                    case 5:
                        ____result.MasterVersion = reader.ReadString();
                        break;
                    case 6:
                        // The resolver's byte[] formatter must accept whatever its Serialize
                        // counterpart wrote, because this class adds no handling of its own.
                        ____result.ExtraObject = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 7:
                        ____result.Token = reader.ReadString();
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            return ____result;
        }
    }
}

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol 
{
    /// <summary>
    /// Formatter for the login request, with fourteen properties at indices 0 to 13. SecureId is
    /// index 0 and therefore carries the opening brace.
    /// </summary>
    public sealed class ProtocolCmdAmLoginRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest>
    {
        /// <summary>
        /// Same role as in the other formatters, here covering names 0 to 13. The switch in
        /// Deserialize relies on these exact numbers.
        /// </summary>
        private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Fragment order must match the write order in Serialize. Entry 0, for SecureId, is the
        /// only one without a leading comma.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmLoginRequestFormatter()
        {
            // Fourteen names go in. A new property needs the next free index, 14, here, in the
            // fragment array, and as a switch case.
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SecureId"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Language"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AllnetId"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AllnetPlaceId"), 4);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AllnetName"), 5);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AllnetNickname"), 6);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AllnetCountry"), 7);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AllnetRegion0"), 8);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("KeychipId"), 9);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 10);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 11);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 12);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 13);

            this.____keyMapping = ____keyMapping;
            // Index 0 yields {"SecureId": and index 13 yields ,"Token":, so the serialized object
            // always starts with SecureId and ends with Token.
            this.____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("SecureId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Language"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AccountId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AllnetId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AllnetPlaceId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AllnetName"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AllnetNickname"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AllnetCountry"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AllnetRegion0"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("KeychipId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes all fourteen properties. Strings, Int32 and Int64 values are written inline, and
        /// only Timestamp goes through the resolver.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null) 
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.SecureId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // Language is an Int32 and appears as a bare JSON number, for example 1, not a quoted
            // string.
            writer.WriteInt32(value.Language);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // AllnetId is an Int32 written inline. AllnetPlaceId next to it is a string, so the
            // two are read back with different reader calls.
            writer.WriteInt32(value.AllnetId);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.AllnetPlaceId);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.AllnetName);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.AllnetNickname);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.AllnetCountry);

            writer.WriteRaw(this.____stringByteKeys[8]);
            // AllnetRegion0 is an Int32 and is read back with ReadInt32 in case 8.
            writer.WriteInt32(value.AllnetRegion0);

            writer.WriteRaw(this.____stringByteKeys[9]);
            writer.WriteString(value.KeychipId);

            writer.WriteRaw(this.____stringByteKeys[10]);
            // Timestamp is a non-nullable DateTimeOffset, so its text form comes from the resolver
            // rather than the writer.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[11]);
            // UserId is an Int64, written with WriteInt64 so the full 64-bit range survives the
            // round trip.
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[12]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[13]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Works like the other Deserialize methods. A login JSON containing only {"UserId":7}
        /// yields an object with UserId 7 and every other member left as the constructor set it.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) 
            {
                return null;
            }

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest();

            // Rejects anything but an object before any property is assigned. The result created
            // above is then discarded with the exception.
            reader.ReadIsBeginObjectWithVerify();
            var __count__ = 0;
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var ____stringKey = reader.ReadPropertyNameSegmentRaw();
                int ____key;
                // Only the fourteen registered names pass this check; every other key falls
                // through to the skip below.
                if (!____keyMapping.TryGetValueSafe(____stringKey, out ____key))
                {
                    reader.ReadNextBlock();
                    continue;
                }
                
                switch (____key)
                {
                    case 0:
                        ____result.SecureId = reader.ReadString();
                        break;
                    case 1:
                        // Language is read as an Int32 to match WriteInt32 in Serialize.
                        ____result.Language = reader.ReadInt32();
                        break;
                    case 2:
                        ____result.AccountId = reader.ReadString();
                        break;
                    case 3:
                        ____result.AllnetId = reader.ReadInt32();
                        break;
                    case 4:
                        ____result.AllnetPlaceId = reader.ReadString();
                        break;
                    case 5:
                        ____result.AllnetName = reader.ReadString();
                        break;
                    case 6:
                        ____result.AllnetNickname = reader.ReadString();
                        break;
                    case 7:
                        ____result.AllnetCountry = reader.ReadString();
                        break;
                    case 8:
                        ____result.AllnetRegion0 = reader.ReadInt32();
                        break;
                    case 9:
                        ____result.KeychipId = reader.ReadString();
                        break;
                    case 10:
                        // Timestamp is read through the same resolver formatter that wrote it.
                        ____result.Timestamp = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 11:
                        // UserId is read as Int64, matching the 64-bit write in Serialize.
                        ____result.UserId = reader.ReadInt64();
                        break;
                    case 12:
                        ____result.SessionId = reader.ReadString();
                        break;
                    case 13:
                        ____result.Token = reader.ReadString();
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            return ____result;
        }
    }
}

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol 
{
    /// <summary>
    /// Formatter for the login response, with eleven properties at indices 0 to 10. SessionId leads
    /// the object, and a nested array of LoginMessageInfo is handled through the resolver.
    /// </summary>
    public sealed class ProtocolCmdAmLoginResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse>
    {
        /// <summary>
        /// Maps the eleven names, from SessionId to Token, onto indices 0 to 10 for the switch in
        /// Deserialize.
        /// </summary>
        private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Entry 0 opens the object with SessionId. The remaining ten fragments each start with a
        /// comma and follow the Serialize write order.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmLoginResponseFormatter()
        {
            // Both "Message" and "Messages" are registered. Lookup is an exact byte match, so each
            // name reaches only its own case (7 and 3).
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Ban"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Messages"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Country"), 4);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 5);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 6);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 7);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 8);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 9);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 10);

            this.____keyMapping = ____keyMapping;
            // The order here sets the key order of the output: SessionId, UserId, Ban, Messages,
            // Country, ServerTime, ResCode, Message, MasterVersion, ExtraObject, Token.
            this.____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("SessionId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Ban"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Messages"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Country"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes all eleven properties. Messages, ServerTime and ExtraObject are delegated to
        /// resolver formatters, and the rest are written inline.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null) 
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // Ban is an Int64 written as a plain JSON number, just like UserId above it.
            writer.WriteInt64(value.Ban);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // The whole LoginMessageInfo array, including how each element is written, is left to
            // whatever formatter the resolver supplies for that array type.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Serialize(ref writer, value.Messages, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Country);

            writer.WriteRaw(this.____stringByteKeys[5]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[8]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[9]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[10]);
            writer.WriteString(value.Token);

            // Closes the object after Token, the last fragment.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same reading pattern as the other formatters, with eleven cases. Messages stays at its
        /// constructor value unless the JSON contains the key.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) 
            {
                return null;
            }

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse();

            reader.ReadIsBeginObjectWithVerify();
            var __count__ = 0;
            // Each pass handles one key/value pair. The loop ends only when the reader reaches the
            // closing brace of this object, after any nested Messages array has been fully
            // consumed.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var ____stringKey = reader.ReadPropertyNameSegmentRaw();
                int ____key;
                if (!____keyMapping.TryGetValueSafe(____stringKey, out ____key))
                {
                    reader.ReadNextBlock();
                    continue;
                }
                
                switch (____key)
                {
                    case 0:
                        ____result.SessionId = reader.ReadString();
                        break;
                    case 1:
                        ____result.UserId = reader.ReadInt64();
                        break;
                    case 2:
                        // Ban is read as Int64, mirroring WriteInt64 in Serialize.
                        ____result.Ban = reader.ReadInt64();
                        break;
                    case 3:
                        // The array formatter from the resolver reads the nested Messages value
                        // and leaves the reader just after it, ready for the next separator.
                        ____result.Messages = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 4:
                        ____result.Country = reader.ReadString();
                        break;
                    case 5:
                        ____result.ServerTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 6:
                        ____result.ResCode = reader.ReadInt32();
                        break;
                    case 7:
                        ____result.Message = reader.ReadString();
                        break;
                    case 8:
                        ____result.MasterVersion = reader.ReadString();
                        break;
                    case 9:
                        // ExtraObject is read back through the same byte[] formatter used for
                        // writing.
                        ____result.ExtraObject = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 10:
                        ____result.Token = reader.ReadString();
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            return ____result;
        }
    }
}

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol 
{
    /// <summary>
    /// Formatter for the logout request, with only four properties at indices 0 to 3. Timestamp is
    /// index 0 and so opens the object.
    /// </summary>
    public sealed class ProtocolCmdAmLogoutRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest>
    {
        /// <summary>
        /// Holds four names, from Timestamp to Token, at indices 0 to 3.
        /// </summary>
        private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// With UserId 42, SessionId "s" and Token "t", the fragments produce
        /// {"Timestamp":…,"UserId":42,"SessionId":"s","Token":"t"}, where the timestamp text comes
        /// from the resolver.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmLogoutRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);

            this.____keyMapping = ____keyMapping;
            // Timestamp must keep the begin-object fragment as long as it is written first in
            // Serialize. Moving another property to the front means swapping which entry opens the
            // object.
            this.____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes the four properties in index order and then closes the object.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null) 
            {
                writer.WriteNull();
                return;
            }

            // Writes the opening brace and the Timestamp name in one step, before the resolver
            // writes the value.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.SessionId);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads a logout request. Any key other than the four registered names is skipped, and the
        /// loop continues until the closing brace.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) 
            {
                return null;
            }

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest();

            reader.ReadIsBeginObjectWithVerify();
            var __count__ = 0;
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref __count__))
            {
                var ____stringKey = reader.ReadPropertyNameSegmentRaw();
                int ____key;
                // A name outside the four registered ones has its value skipped, so additions on
                // the sending side do not break reading here.
                if (!____keyMapping.TryGetValueSafe(____stringKey, out ____key))
                {
                    reader.ReadNextBlock();
                    continue;
                }
                
                switch (____key)
                {
                    case 0:
                        // Timestamp is read through the resolver's DateTimeOffset formatter, the
                        // same one used in Serialize.
                        ____result.Timestamp = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 1:
                        // UserId is read as Int64 to match the writer.
                        ____result.UserId = reader.ReadInt64();
                        break;
                    case 2:
                        ____result.SessionId = reader.ReadString();
                        break;
                    case 3:
                        ____result.Token = reader.ReadString();
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            return ____result;
        }
    }
}
