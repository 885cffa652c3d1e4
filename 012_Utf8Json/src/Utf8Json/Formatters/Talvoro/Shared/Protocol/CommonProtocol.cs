/*
 * Converts four protocol message types to and from UTF-8 JSON for Utf8Json, and writes two more,
 * IProtocolCommonRequest and IProtocolCommonResponse, whose formatters refuse to read. Each
 * formatter builds two tables in its constructor and keeps them for its lifetime: an
 * AutomataDictionary from bare property-name bytes to a case index, used when reading, and an
 * array of ready-made name prefixes, used when writing. Serialize emits properties in one fixed
 * order by pasting those prefixes before each value. Deserialize walks an object's keys in any
 * order, collects values into locals with presence flags, and builds the result last.
 * DateTimeOffset and byte[] members go through the resolver's formatters.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;
    using Utf8Json.Internal;

    /// <summary>
    /// Reads and writes the six-property response; its key indices 0 to 5, the prefix array and the
    /// switch cases must keep the same property at the same position.
    /// </summary>
    public sealed class ProtocolCmdAppReportUserResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse>
    {
        /// <summary>
        /// Maps the unquoted UTF-8 bytes of each property name to its switch case, so Deserialize
        /// can match a key by bytes without building a string; a name missing from the table turns
        /// into -1 in the switch.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds each name already encoded with its punctuation: the first entry starts with the
        /// object's opening brace and the rest start with a comma, so Serialize never writes
        /// separators itself and only slot 0 may use the brace form.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppReportUserResponseFormatter()
        {
            // These indices are the numbers the Deserialize switch tests, so renumbering an entry
            // without its case would store a value into the wrong local.
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            // Array order is write order: index 0 yields {"ServerTime": and index 1 yields
            // ,"ResCode":, so the finished text reads
            // {"ServerTime":...,"ResCode":0,...,"Token":...} once WriteEndObject adds the closing
            // brace.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token"),
            };
        }

        /// <summary>
        /// Writes one JSON object with all six properties in table order, even when they hold null
        /// or default values; a null object becomes the JSON literal null instead.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Each WriteRaw copies a stored prefix unchanged, and the index must climb by one per
            // property; skipping index 0 would leave the object without its opening brace.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // DateTimeOffset is written by whatever formatter the resolver returns for it;
            // GetFormatterWithVerify throws if the resolver has none, leaving the output partly
            // written.
            formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // ExtraObject goes through the resolver's byte[] formatter rather than a writer call,
            // so its JSON form, including how a null array appears, is decided by that formatter.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            // Closes the object opened by the first prefix; the braces balance only because slot 0
            // carries the opening one.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Accepts JSON null or an object whose keys may come in any order; unknown keys are
        /// skipped, a key seen twice keeps its last value, and properties missing from the input
        /// keep whatever the parameterless constructor gave them.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed here and yields a null reference rather than an empty
            // object.
            if (reader.ReadIsNull())
            {
                return null;
            }

            // Each value has a matching flag so that a key sent with a zero, empty or default
            // value can be told apart from a key that never appeared.
            var __ServerTime__ = default(System.DateTimeOffset);
            bool __ServerTime__b__ = false;
            var __ResCode__ = default(int);
            bool __ResCode__b__ = false;
            var __Message__ = default(string);
            bool __Message__b__ = false;
            var __MasterVersion__ = default(string);
            bool __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]);
            bool __ExtraObject__b__ = false;
            var __Token__ = default(string);
            bool __Token__b__ = false;

            // Counts members read so far; ReadIsEndObjectWithSkipValueSeparator uses it to expect
            // a comma before every member after the first.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Stops at the closing brace. For {"ResCode":3,"Token":"a"} the body runs twice: on
            // the first pass the count is 0 so no comma is read, on the second it is 1 so the
            // comma is consumed before the key, and the third check meets the brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Reads the quoted key and the colon after it, leaving the reader at the value,
                // and returns the key's bytes without the quotes.
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                // A table miss becomes -1, which no case handles, so it falls to default; for the
                // key ResCode the lookup gives 1 and the value is read as an Int32.
                switch (____keyMapping.TryGetValueSafe(__key__, out var key) ? key : -1)
                {
                    case 0:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 1:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 2:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 3:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 4:
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 5:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    // An unknown key still has a value that must be consumed; ReadNextBlock skips
                    // it whole, nested objects and arrays included, so the next pass starts at a
                    // comma or the closing brace.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Building the object only after the loop lets properties arrive in any order while
            // each setter runs at most once, in a fixed order.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse();
            // Only flagged properties are set, so for the input {} every property keeps its
            // constructor value.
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
    /// Writes this common request type as its four members in a fixed order; reading is refused for
    /// any non-null input.
    /// </summary>
    public sealed class IProtocolCommonRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.IProtocolCommonRequest>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public IProtocolCommonRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token"),
            };
        }

        /// <summary>
        /// Produces the same layout as ProtocolCmdRequestFormatter,
        /// {"Timestamp":...,"UserId":...,"SessionId":...,"Token":...}, with UserId written as a
        /// 64-bit integer.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.IProtocolCommonRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        /// <summary>
        /// JSON null yields null; anything else reaches the throw, so a value of this type can be
        /// read back only when it is null.
        /// </summary>
        public global::Talvoro.Shared.Protocol.IProtocolCommonRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // Any non-null input ends here regardless of its content.
            throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }
    }

    /// <summary>
    /// Writes this common response type with the same six members and order as the concrete
    /// response formatters, and like the request counterpart it cannot read.
    /// </summary>
    public sealed class IProtocolCommonResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.IProtocolCommonResponse>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public IProtocolCommonResponseFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token"),
            };
        }

        /// <summary>
        /// For equal property values and the same resolver this emits the same bytes as
        /// ProtocolCmdResponseFormatter, so the concrete response formatters can read what it
        /// writes.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.IProtocolCommonResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Returns null for JSON null and throws for anything else, as the common request formatter
        /// does.
        /// </summary>
        public global::Talvoro.Shared.Protocol.IProtocolCommonResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }
    }

    /// <summary>
    /// Concrete request type with four members; unlike the common request formatter it can also
    /// read, using the same key indices.
    /// </summary>
    public sealed class ProtocolCmdRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRequest>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token"),
            };
        }

        /// <summary>
        /// Writes Timestamp, UserId, SessionId and Token in that order; Timestamp and UserId are
        /// value types, so only the two strings can be null here.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads the four members in any order into flagged locals and then builds the request;
        /// keys outside the table are skipped.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Timestamp__ = default(System.DateTimeOffset);
            bool __Timestamp__b__ = false;
            var __UserId__ = default(long);
            bool __UserId__b__ = false;
            var __SessionId__ = default(string);
            bool __SessionId__b__ = false;
            var __Token__ = default(string);
            bool __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // For {"UserId":7} the body runs once: the count is 0 so no comma is expected, case 1
            // reads 7 as an Int64, and the next check meets the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                switch (____keyMapping.TryGetValueSafe(__key__, out var key) ? key : -1)
                {
                    case 0:
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 1:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 2:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 3:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    // A key that differs only in letter case, such as userid, misses the byte
                    // table and its value is skipped, so the property keeps its constructor value.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The request is created only after all keys are read, so setters run in this fixed
            // order, not in input order.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRequest();
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }

    /// <summary>
    /// Concrete response type with the same six members, indices and prefixes as
    /// ProtocolCmdAppReportUserResponseFormatter, so both write identical JSON for equal values.
    /// </summary>
    public sealed class ProtocolCmdResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdResponse>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdResponseFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token"),
            };
        }

        /// <summary>
        /// ResCode is written as a plain Int32 and ExtraObject through the resolver's byte[]
        /// formatter, between the Message and Token strings.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Follows the same reading rules as the other concrete formatters: null in gives null out,
        /// keys may come in any order, unknown keys are skipped and the last duplicate wins.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __ServerTime__ = default(System.DateTimeOffset);
            bool __ServerTime__b__ = false;
            var __ResCode__ = default(int);
            bool __ResCode__b__ = false;
            var __Message__ = default(string);
            bool __Message__b__ = false;
            var __MasterVersion__ = default(string);
            bool __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]);
            bool __ExtraObject__b__ = false;
            var __Token__ = default(string);
            bool __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                switch (____keyMapping.TryGetValueSafe(__key__, out var key) ? key : -1)
                {
                    case 0:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 1:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 2:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 3:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 4:
                        // If the resolver has no byte[] formatter, GetFormatterWithVerify throws
                        // here mid-object and no result is returned.
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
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

            // Unflagged members, for example ExtraObject when the input lacks it, keep the
            // constructor's value, which need not be default(byte[]).
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdResponse();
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
    /// Registration request: AccountId and Platform come before the four common request members,
    /// and that order is fixed by both the prefix array and the key indices.
    /// </summary>
    public sealed class ProtocolCmdRegisterUserRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdRegisterUserRequestFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Platform"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Platform"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token"),
            };
        }

        /// <summary>
        /// AccountId is written first, so for this type slot 0 carries the opening brace in front
        /// of AccountId rather than Timestamp.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Platform is written as a bare Int32 number.
            writer.WriteInt32(value.Platform);
            writer.WriteRaw(this.____stringByteKeys[2]);
            formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads keys in any order; for {"Platform":2,"AccountId":"x"} case 1 and then case 0 run,
        /// the other four flags stay false, and only Platform and AccountId are assigned.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __AccountId__ = default(string);
            bool __AccountId__b__ = false;
            var __Platform__ = default(int);
            bool __Platform__b__ = false;
            var __Timestamp__ = default(System.DateTimeOffset);
            bool __Timestamp__b__ = false;
            var __UserId__ = default(long);
            bool __UserId__b__ = false;
            var __SessionId__ = default(string);
            bool __SessionId__b__ = false;
            var __Token__ = default(string);
            bool __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                switch (____keyMapping.TryGetValueSafe(__key__, out var key) ? key : -1)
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
                        __Timestamp__ = formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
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
                    // Keys that belong to other message types, such as ResCode, are not in this
                    // table and are skipped here.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Setters run only for flagged members, so a partial registration request keeps
            // constructor values in the members it lacks.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest();
            if (__AccountId__b__) ____result.AccountId = __AccountId__;
            if (__Platform__b__) ____result.Platform = __Platform__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
