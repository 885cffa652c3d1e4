/*
 * Converts six protocol message types to and from UTF-8 JSON through the Utf8Json IJsonFormatter
 * interface, with one sealed formatter per type. Each formatter builds two tables once in its
 * constructor: a map from raw property-name bytes to small indexes for reading, and an array of
 * pre-encoded name fragments for writing. Serialize writes every member in a fixed order and then
 * closes the object. Deserialize accepts members in any order, skips names it does not know, and
 * assigns only the members it found onto a new instance. Members of list, DateTimeOffset and
 * byte[] type are handed to whatever formatter the supplied resolver returns, so that resolver
 * must cover those types.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;


    /// <summary>
    /// Writes ChatMsgObject as a flat JSON object in which every member except Msg is a number.
    /// ProtocolCmdAppChatMsgResponse holds a list of this type, and its formatter reaches the list
    /// through the resolver rather than by calling this class directly.
    /// </summary>
    public sealed class ChatMsgObjectFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ChatMsgObject>
    {
        /// <summary>
        /// Maps a property name, held as UTF-8 bytes without quotes, to the index used by the
        /// switch in Deserialize. Indexes 0 to 6 must stay in step with the case labels there, or
        /// values land in the wrong member.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds name fragments that Serialize writes verbatim. Entry 0 starts with the opening
        /// brace and every later entry starts with a comma, so they must be written in array order
        /// with entry 0 first, or the output is not valid JSON.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Every name is encoded once per formatter instance, so Serialize and Deserialize do no
        /// string encoding per call. Both fields are readonly and are never changed after this
        /// point, so one instance can serve any number of calls.
        /// </summary>
        public ChatMsgObjectFormatter()
        {
            var ____mapping = new Utf8Json.Internal.AutomataDictionary();
            // Names are stored without quotation marks to match the segment that
            // ReadPropertyNameSegmentRaw returns. Lookups compare bytes, so a name written with
            // different letter case, such as "idx", counts as unknown and is skipped.
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Idx"), 0);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Msg"), 2);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MsgType"), 3);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MsgParam"), 4);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("BanCnt"), 5);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 6);

            this.____keyMapping = ____mapping;
            // The position in this array fixes the output order, so Idx is always written first
            // and Timestamp always last.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Idx"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Msg"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MsgType"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MsgParam"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("BanCnt"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp")
            };
        }

        /// <summary>
        /// Writes all seven members every time. For example, Idx 5, UserId 42, Msg "hi", MsgType 1,
        /// MsgParam 0, BanCnt 0 and Timestamp 123 produce
        /// {"Idx":5,"UserId":42,"Msg":"hi","MsgType":1,"MsgParam":0,"BanCnt":0,"Timestamp":123}.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ChatMsgObject value, IJsonFormatterResolver formatterResolver)
        {
            // A null reference becomes the JSON literal null, which the matching Deserialize turns
            // back into null through ReadIsNull.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Writes {"Idx": in one call. The opening brace comes from this fragment rather than
            // from a separate begin-object call, which is why this write must stay first.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt64(value.Idx);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // Msg is the only string member and is written as an escaped JSON string. The other
            // members are written as bare JSON numbers.
            writer.WriteString(value.Msg);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.MsgType);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteInt64(value.MsgParam);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteInt32(value.BanCnt);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteInt64(value.Timestamp);

            // Closes the brace opened by fragment 0. No trailing comma can appear, because each
            // comma is written as the prefix of the name that follows it.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Accepts either null or an object whose properties come in any order. Each recognised
        /// name overwrites its local, so when a name appears twice the last occurrence wins.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ChatMsgObject Deserialize(ref Utf8Json.JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // ReadIsNull consumes a null token and returns true. Otherwise it leaves the reader at
            // the value, so the object check below still sees it.
            if (reader.ReadIsNull()) return null;

            // Each member gets a local value and a flag that records whether the input contained
            // it. The flags let an absent property keep the new object's own initial value instead
            // of overwriting it with the type default.
            var __Idx__ = default(long); var __Idx__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __Msg__ = default(string); var __Msg__b__ = false;
            var __MsgType__ = default(int); var __MsgType__b__ = false;
            var __MsgParam__ = default(long); var __MsgParam__b__ = false;
            var __BanCnt__ = default(int); var __BanCnt__b__ = false;
            var __Timestamp__ = default(long); var __Timestamp__b__ = false;

            // Counts the properties read so far. ReadIsEndObjectWithSkipValueSeparator uses the
            // count to decide whether a comma must be consumed before the next name.
            var ____count = 0;
            // Throws unless the next token is an opening brace, so an array or a number in this
            // position fails here.
            reader.ReadIsBeginObjectWithVerify();
            // The loop ends at the closing brace, so an empty object {} yields an instance with no
            // members assigned.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // The name is kept as raw bytes and is not decoded into a string, which is the
                // form the byte-keyed map expects.
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unknown name fails the lookup, for example "Extra" in
                // {"Idx":1,"Extra":[1,2]}. ReadNextBlock then skips its whole value, including
                // nested arrays or objects, and parsing resumes at the next property.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // The key is the index that the constructor gave to the name. Index 2 reads Msg as
                // a string, and every other index reads an integer.
                switch (key)
                {
                    case 0:
                        // Idx, UserId, MsgParam and Timestamp are read as 64-bit values. MsgType
                        // and BanCnt are read with ReadInt32, matching the writer calls in
                        // Serialize.
                        __Idx__ = reader.ReadInt64();
                        __Idx__b__ = true;
                        break;
                    case 1:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 2:
                        __Msg__ = reader.ReadString();
                        __Msg__b__ = true;
                        break;
                    case 3:
                        __MsgType__ = reader.ReadInt32();
                        __MsgType__b__ = true;
                        break;
                    case 4:
                        __MsgParam__ = reader.ReadInt64();
                        __MsgParam__b__ = true;
                        break;
                    case 5:
                        __BanCnt__ = reader.ReadInt32();
                        __BanCnt__b__ = true;
                        break;
                    case 6:
                        __Timestamp__ = reader.ReadInt64();
                        __Timestamp__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is created only after the whole JSON object has been consumed, using
            // the parameterless constructor, and its members are then set one by one through their
            // setters.
            var ____result = new global::Talvoro.Shared.Protocol.ChatMsgObject();
            // Each assignment is guarded by its flag. Given {"Msg":"hi"}, only Msg is set, and the
            // other six members keep whatever the constructor left in them.
            if (__Idx__b__) ____result.Idx = __Idx__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__Msg__b__) ____result.Msg = __Msg__;
            if (__MsgType__b__) ____result.MsgType = __MsgType__;
            if (__MsgParam__b__) ____result.MsgParam = __MsgParam__;
            if (__BanCnt__b__) ____result.BanCnt = __BanCnt__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;

            return ____result;
        }
    }
}

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 168 // var any declard bug go to https://github.com/neuecc/Utf8Json/pull/59
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;


    /// <summary>
    /// Formats the chat response, which has a list of ChatMsgObject, a server time, a result code,
    /// two strings, a byte array and a token, written in that fixed order.
    /// </summary>
    public sealed class ProtocolCmdAppChatMsgResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse>
    {
        /// <summary>
        /// Maps raw name bytes to indexes 0 to 6, which are the case labels used by Deserialize.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds the fragments Serialize writes: entry 0 carries the opening brace and the six
        /// later entries each carry a leading comma.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Index 0 is ChatMsgObjectList, so the list is always the first property written and the
        /// one that carries the opening brace.
        /// </summary>
        public ProtocolCmdAppChatMsgResponseFormatter()
        {
            var ____mapping = new Utf8Json.Internal.AutomataDictionary();
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ChatMsgObjectList"), 0);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);

            this.____keyMapping = ____mapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ChatMsgObjectList"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes the seven members in index order. Three of them are delegated to the resolver, so
        /// the exact JSON for those members depends on the resolver passed in.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Writes {"ChatMsgObjectList": before handing the value to the list formatter.
            writer.WriteRaw(this.____stringByteKeys[0]);
            // GetFormatterWithVerify throws when the resolver has no formatter for
            // List<ChatMsgObject>. The same resolver is passed on, so the list elements are
            // formatted with whatever it supplies for ChatMsgObject.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>>().Serialize(ref writer, value.ChatMsgObjectList, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // DateTimeOffset has no direct writer call here. Its text is whatever the resolver's
            // DateTimeOffset formatter produces, and Deserialize needs a resolver that reads that
            // same form back.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // ResCode is written as a bare int. The two strings that follow are escaped JSON
            // strings.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject goes through the resolver's byte[] formatter, so its JSON shape is
            // decided by that formatter and not by this class.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);

            // Closes the object opened by fragment 0. Everything between them is comma-separated
            // by the fragment prefixes.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Mirrors Serialize but takes members in any order. Reading back what Serialize wrote
        /// relies on the resolver's list, DateTimeOffset and byte[] formatters each reading their
        /// own output.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse Deserialize(ref Utf8Json.JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // The list local starts as null. If the input omits ChatMsgObjectList, its flag stays
            // false and the result keeps its own list value.
            var __ChatMsgObjectList__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>); var __ChatMsgObjectList__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            // Lets the end-of-object check know whether a comma is due before the next name.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unknown names, such as fields this type does not declare, are skipped value and
                // all, so extra properties do not break reading.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The list formatter consumes the entire array, including every element
                        // object, before the loop looks for the next property name.
                        __ChatMsgObjectList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>>().Deserialize(ref reader, formatterResolver);
                        __ChatMsgObjectList__b__ = true;
                        break;
                    case 1:
                        // ServerTime is read by the resolver's DateTimeOffset formatter, which
                        // must accept the text that the matching Serialize wrote.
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
                        // ExtraObject is read by the resolver's byte[] formatter and is flagged as
                        // present even if that formatter returns null.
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

            // The instance is built after the closing brace, and only members whose flags are set
            // are assigned.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse();
            if (__ChatMsgObjectList__b__) ____result.ChatMsgObjectList = __ChatMsgObjectList__;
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

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 168 // var any declard bug go to https://github.com/neuecc/Utf8Json/pull/59
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;


    /// <summary>
    /// Formats the gacha request, which has GachaId as an int, Timestamp as a DateTimeOffset read
    /// and written through the resolver, UserId as a long, and SessionId and Token as strings.
    /// </summary>
    public sealed class ProtocolCmdAppGachaMsgRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppGachaMsgRequestFormatter()
        {
            var ____mapping = new Utf8Json.Internal.AutomataDictionary();
            // Here the name Timestamp stands for a DateTimeOffset, while ChatMsgObjectFormatter
            // reads the same name as a long. Each map belongs to its own formatter, so the two
            // never clash.
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("GachaId"), 0);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 1);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 2);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 3);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 4);

            this.____keyMapping = ____mapping;
            // Has five entries in the same order as indexes 0 to 4 above, so GachaId is written
            // first with the opening brace.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("GachaId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes the five members in index order, and writes null for a null reference.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt32(value.GachaId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Timestamp is delegated to the resolver, which throws if it has no DateTimeOffset
            // formatter.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads the object in any member order, skips unknown names, and returns null for a JSON
        /// null.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest Deserialize(ref Utf8Json.JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            var __GachaId__ = default(int); var __GachaId__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Each pass reads one name and value, and the pass count tells the reader when a comma
            // separator is expected.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __GachaId__ = reader.ReadInt32();
                        __GachaId__b__ = true;
                        break;
                    case 1:
                        // Timestamp is parsed by the resolver's DateTimeOffset formatter, so its
                        // accepted text form is set there.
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

            // Only members seen in the input are assigned. For {"GachaId":7}, GachaId becomes 7
            // and the other four members stay as constructed.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest();
            if (__GachaId__b__) ____result.GachaId = __GachaId__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }
}

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 168 // var any declard bug go to https://github.com/neuecc/Utf8Json/pull/59
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;


    /// <summary>
    /// Formats ItemObject, the smallest type here, with three int members: Type, Id and Cnt.
    /// ProtocolCmdAppGachaMsgResponse carries a list of these.
    /// </summary>
    public sealed class ItemObjectFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ItemObject>
    {
        /// <summary>
        /// Maps Type, Id and Cnt to indexes 0, 1 and 2.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ItemObjectFormatter()
        {
            var ____mapping = new Utf8Json.Internal.AutomataDictionary();
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Type"), 0);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Id"), 1);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Cnt"), 2);

            this.____keyMapping = ____mapping;
            // Type is written first with the opening brace, and Id and Cnt follow with leading
            // commas.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Type"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Id"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Cnt")
            };
        }

        /// <summary>
        /// Writes all three members as numbers. For example, Type 2, Id 1001 and Cnt 3 produce
        /// {"Type":2,"Id":1001,"Cnt":3}.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ItemObject value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt32(value.Type);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.Id);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.Cnt);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads the members in any order. For {"Cnt":3,"Note":"x","Type":2}, Cnt maps to index 2
        /// and Type to index 0, and the value of "Note" is skipped. The result has Type 2 and Cnt
        /// 3, and Id is left as constructed.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ItemObject Deserialize(ref Utf8Json.JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null ItemObject, which a list formatter may place into the list
            // as a null element.
            if (reader.ReadIsNull()) return null;

            var __Type__ = default(int); var __Type__b__ = false;
            var __Id__ = default(int); var __Id__b__ = false;
            var __Cnt__ = default(int); var __Cnt__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Stops at the closing brace, so {} produces an ItemObject with nothing assigned.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __Type__ = reader.ReadInt32();
                        __Type__b__ = true;
                        break;
                    case 1:
                        __Id__ = reader.ReadInt32();
                        __Id__b__ = true;
                        break;
                    case 2:
                        __Cnt__ = reader.ReadInt32();
                        __Cnt__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is created after the loop, and each member is assigned only if its flag
            // was set.
            var ____result = new global::Talvoro.Shared.Protocol.ItemObject();
            if (__Type__b__) ____result.Type = __Type__;
            if (__Id__b__) ____result.Id = __Id__;
            if (__Cnt__b__) ____result.Cnt = __Cnt__;

            return ____result;
        }
    }
}

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 168 // var any declard bug go to https://github.com/neuecc/Utf8Json/pull/59
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;


    /// <summary>
    /// Formats the gacha response, which has the same member layout as the chat response except
    /// that its first member is ItemList, a list of ItemObject.
    /// </summary>
    public sealed class ProtocolCmdAppGachaMsgResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppGachaMsgResponseFormatter()
        {
            var ____mapping = new Utf8Json.Internal.AutomataDictionary();
            // ItemList takes index 0, so it is written first and carries the opening brace.
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ItemList"), 0);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);

            this.____keyMapping = ____mapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ItemList"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes seven members in index order. ItemList, ServerTime and ExtraObject are produced
        /// by the resolver's formatters.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // GetFormatterWithVerify throws if the resolver cannot format List<ItemObject>. The
            // resolver is passed on for the list elements.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>>().Serialize(ref writer, value.ItemList, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // The JSON form of ExtraObject is decided by the resolver's byte[] formatter.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads members in any order and ignores names outside the seven listed in the
        /// constructor.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse Deserialize(ref Utf8Json.JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // ItemList starts as null and is assigned to the result only if the input contains it.
            var __ItemList__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>); var __ItemList__b__ = false;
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
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The resolver's list formatter reads the whole array of item objects
                        // before control returns to this loop.
                        __ItemList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>>().Deserialize(ref reader, formatterResolver);
                        __ItemList__b__ = true;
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

            // The result is built once the closing brace has been read.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse();
            // A missing ItemList leaves the result's list untouched, while an explicit ItemList
            // entry assigns whatever the list formatter returned, which may be null.
            if (__ItemList__b__) ____result.ItemList = __ItemList__;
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

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 168 // var any declard bug go to https://github.com/neuecc/Utf8Json/pull/59
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;


    /// <summary>
    /// Formats the report request, which has ReportUserId and TypeId as longs, Timestamp as a
    /// DateTimeOffset through the resolver, UserId as a long, and SessionId and Token as strings.
    /// </summary>
    public sealed class ProtocolCmdAppReportUserRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest>
    {
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppReportUserRequestFormatter()
        {
            var ____mapping = new Utf8Json.Internal.AutomataDictionary();
            // ReportUserId and UserId are separate names with separate indexes, 0 and 3. The map
            // matches whole names, so neither name captures the other's value.
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ReportUserId"), 0);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 1);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 2);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 3);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 4);
            ____mapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);

            this.____keyMapping = ____mapping;
            // Has six fragments in index order. ReportUserId is first and carries the opening
            // brace.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ReportUserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("TypeId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes the six members in index order and closes the object. A null value becomes the
        /// literal null.
        /// </summary>
        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // ReportUserId and TypeId are both written as 64-bit numbers, matching the ReadInt64
            // calls in Deserialize.
            writer.WriteInt64(value.ReportUserId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.TypeId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // Timestamp is written by the resolver's DateTimeOffset formatter, as in the gacha
            // request.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads the members in any order, skips unknown names with ReadNextBlock, and when a name
        /// is repeated keeps the last value.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest Deserialize(ref Utf8Json.JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // Each of the six members has a value and a presence flag, so an omitted member is not
            // reset to zero or null.
            var __ReportUserId__ = default(long); var __ReportUserId__b__ = false;
            var __TypeId__ = default(long); var __TypeId__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // The case labels 0 to 5 follow the indexes assigned in the constructor.
                switch (key)
                {
                    case 0:
                        __ReportUserId__ = reader.ReadInt64();
                        __ReportUserId__b__ = true;
                        break;
                    case 1:
                        __TypeId__ = reader.ReadInt64();
                        __TypeId__b__ = true;
                        break;
                    case 2:
                        // The resolver's DateTimeOffset formatter parses Timestamp.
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

            // The instance is created after the input object ends, and only flagged members are
            // copied onto it.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest();
            if (__ReportUserId__b__) ____result.ReportUserId = __ReportUserId__;
            if (__TypeId__b__) ____result.TypeId = __TypeId__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            // Returns the filled instance. For {"ReportUserId":9,"UserId":4}, ReportUserId is 9,
            // UserId is 4, and the other four members are as constructed.
            return ____result;
        }
    }
}
