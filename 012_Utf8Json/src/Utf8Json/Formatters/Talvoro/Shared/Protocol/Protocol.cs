/*
 * Converts reward and present protocol messages to and from UTF-8 JSON through the Utf8Json
 * formatter interface, with one sealed formatter per message type. Each formatter builds two
 * lookup tables once, in its constructor: an automata dictionary that maps a property name's raw
 * bytes to a small integer for reading, and an array of pre-encoded name bytes for writing.
 * Serialize writes either JSON null or one object whose properties always appear in a fixed order.
 * Deserialize reads properties in any order into locals with "seen" flags, then copies only the
 * seen ones onto a newly constructed instance. Timestamps, byte arrays and the PresentData array
 * are handed to whatever formatter the supplied resolver returns for those types.
 */
using Talvoro.Shared.Protocol;
using System;
using Utf8Json;

#pragma warning disable 219
#pragma warning disable 168

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the reward request, which has eleven properties. The integer given to each
    /// name in the automata, the index of its bytes in ____stringByteKeys and the case label in
    /// Deserialize must all agree. Adding a property therefore needs a new automata entry, a new
    /// key entry, a write step, a local with its flag, a case and an assignment, all using the same
    /// index.
    /// </summary>
    public sealed class ProtocolCmdRewardNoahRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest>
    {
        /// <summary>
        /// Read-side table from a property name's unquoted UTF-8 bytes to its index (for example
        /// "Guid" to 1). Lookups work on raw bytes, so no string is allocated per key.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Write-side name bytes, one per property and in the same order as the write steps in
        /// Serialize; the entry at index i must belong to the property written i-th.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Both tables are built once per formatter instance and are then only read, so repeated
        /// Serialize and Deserialize calls reuse them.
        /// </summary>
        public ProtocolCmdRewardNoahRequestFormatter()
        {
            var automata = new global::Utf8Json.Internal.AutomataDictionary();
            // Names are registered without quotes because Deserialize matches them against the raw
            // segment between the quotes; "ActionId" maps to 0, which selects case 0 in the
            // switch.
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ActionId"), 0);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Guid"), 1);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Points"), 2);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserActionId"), 3);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("OfferName"), 4);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("AppName"), 5);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("VcId"), 6);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 7);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 8);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 9);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 10);
            ____keyMapping = automata;

            // Only index 0 uses the begin-object form, which carries the opening brace before the
            // first name; every later entry starts with a comma. With these eleven entries the
            // output has the shape {"ActionId":…,"Guid":…,…,"Token":…}.
            ____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ActionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Guid"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Points"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserActionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("OfferName"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AppName"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("VcId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes the value as a single JSON object. Each property name is copied as raw
        /// pre-encoded bytes and then its value is written, so property order and separators come
        /// entirely from ____stringByteKeys and never from reflection.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null message becomes the JSON literal null instead of an object, and the
            // Deserialize null check reads it back as null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // This raw write also emits the opening brace, so it must stay the first write;
            // anything written before it would land outside the object.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.ActionId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Guid);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // Points is written as an Int32 number and UserId as an Int64 number. Deserialize
            // reads them back with the matching reader calls, so changing a property's numeric
            // type means changing both sides.
            writer.WriteInt32(value.Points);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.UserActionId);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.OfferName);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.AppName);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.VcId);
            writer.WriteRaw(this.____stringByteKeys[7]);
            // The timestamp format is not fixed here; it comes from the resolver's DateTimeOffset
            // formatter. GetFormatterWithVerify fails if the resolver has none, so the resolver
            // passed in must cover DateTimeOffset.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[8]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[9]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[10]);
            writer.WriteString(value.Token);
            // Closes the brace that was opened with the first key's bytes.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads one object in any property order. Unknown names are skipped, and properties that
        /// are missing keep whatever the parameterless constructor leaves on the new instance.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null message, mirroring what Serialize writes for a null value.
            if (reader.ReadIsNull()) return null;

            // Each property gets a local plus a flag that records whether its key appeared. The
            // flag is what separates "absent" from "present with the default value", such as a
            // Points of 0 that was really sent.
            var __ActionId__ = default(string); var __ActionId__b__ = false;
            var __Guid__ = default(string); var __Guid__b__ = false;
            var __Points__ = default(int); var __Points__b__ = false;
            var __UserActionId__ = default(string); var __UserActionId__b__ = false;
            var __OfferName__ = default(string); var __OfferName__b__ = false;
            var __AppName__ = default(string); var __AppName__b__ = false;
            var __VcId__ = default(string); var __VcId__b__ = false;
            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            // ____count counts the properties read so far; ReadIsEndObjectWithSkipValueSeparator
            // uses it to expect a comma before every property except the first.
            var ____count = 0;
            // Checks that the input starts an object and throws if it does not, so a bare string
            // or an array is rejected here before any property is read.
            reader.ReadIsBeginObjectWithVerify();
            // Loops until the closing brace is reached, consuming commas between properties along
            // the way.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Gets the name's bytes without the quotes, in the same form as the automata
                // entries, and moves the reader past the name and the colon so it sits on the
                // value.
                var ____keyName = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Unknown property names are not an error. The whole value, even a nested object
                // or array, is skipped with ReadNextBlock so that the reader stays aligned on the
                // next property.
                if (!____keyMapping.TryGetValueSafe(____keyName, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // The index from the automata picks the reader call that fits the property's type.
                // A key that appears twice is simply read twice and the later value overwrites the
                // earlier one: for {"Points":5,"Points":7}, Points ends as 7.
                switch (key)
                {
                    case 0:
                        __ActionId__ = reader.ReadString();
                        __ActionId__b__ = true;
                        break;
                    case 1:
                        __Guid__ = reader.ReadString();
                        __Guid__b__ = true;
                        break;
                    case 2:
                        __Points__ = reader.ReadInt32();
                        __Points__b__ = true;
                        break;
                    case 3:
                        __UserActionId__ = reader.ReadString();
                        __UserActionId__b__ = true;
                        break;
                    case 4:
                        __OfferName__ = reader.ReadString();
                        __OfferName__b__ = true;
                        break;
                    case 5:
                        __AppName__ = reader.ReadString();
                        __AppName__b__ = true;
                        break;
                    case 6:
                        __VcId__ = reader.ReadString();
                        __VcId__b__ = true;
                        break;
                    case 7:
                        // The timestamp goes through the same resolver formatter that Serialize
                        // used, so both directions agree on one format.
                        __Timestamp__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 8:
                        __UserId__ = reader.ReadInt64();
                        __UserId__b__ = true;
                        break;
                    case 9:
                        __SessionId__ = reader.ReadString();
                        __SessionId__b__ = true;
                        break;
                    case 10:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is created only after the whole object has been read, and only
            // properties whose flags are set are assigned. For input {"UserId":42}, only UserId is
            // set to 42, and every other property keeps its constructor value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest();
            if (__ActionId__b__) ____result.ActionId = __ActionId__;
            if (__Guid__b__) ____result.Guid = __Guid__;
            if (__Points__b__) ____result.Points = __Points__;
            if (__UserActionId__b__) ____result.UserActionId = __UserActionId__;
            if (__OfferName__b__) ____result.OfferName = __OfferName__;
            if (__AppName__b__) ____result.AppName = __AppName__;
            if (__VcId__b__) ____result.VcId = __VcId__;
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }

    /// <summary>
    /// Formatter for the reward response, which has six properties. It follows the same index
    /// agreement between the automata, the key bytes and the switch cases as the request formatter;
    /// here ServerTime is 0 and Token is 5.
    /// </summary>
    public sealed class ProtocolCmdRewardNoahResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse>
    {
        /// <summary>
        /// Maps each response property name's raw bytes to its index, for example "ExtraObject" to
        /// 4.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Builds the name tables once. Because ServerTime is the first entry of
        /// ____stringByteKeys, the object's opening brace is written before it.
        /// </summary>
        public ProtocolCmdRewardNoahResponseFormatter()
        {
            var automata = new global::Utf8Json.Internal.AutomataDictionary();
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            ____keyMapping = automata;

            // The order here is the order of the output: ServerTime, ResCode, Message,
            // MasterVersion, ExtraObject, Token.
            ____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes null for a null response. Otherwise it writes all six properties in a fixed order
        /// and never skips a property, even if its value is null or a default.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // ServerTime is written by the resolver's DateTimeOffset formatter, so its JSON form
            // depends on the resolver that is passed in.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // ExtraObject is a byte array handed to the resolver's byte[] formatter, so how the
            // bytes appear in JSON, and how a null array is written, is decided there and not
            // here.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            // Ends the object that was opened by the ServerTime key bytes.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads a response object whose properties may come in any order. Names that are not in
        /// the table are skipped, and each property whose flag is set is assigned after the loop
        /// ends.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // Each local starts at its type's default; the paired flag, not the local's value,
            // decides whether the property is assigned later.
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The loop ends at the closing brace; ____count lets the reader demand a comma before
            // the second property and each one after it.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var ____keyName = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Skipping unknown names lets this formatter read responses that carry extra
                // properties it does not know.
                if (!____keyMapping.TryGetValueSafe(____keyName, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The same resolver formatter is used as in Serialize, so a ServerTime
                        // that was written can be read back.
                        __ServerTime__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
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
                        // Reading ExtraObject through the resolver's byte[] formatter keeps it the
                        // inverse of the write in Serialize.
                        __ExtraObject__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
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

            // Only flagged properties are copied. For example, {"ResCode":0} still sets ResCode to
            // 0, because the flag records that the key was present.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse();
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
    /// Formatter for a single present entry with six properties: PresentId as Int64, Id, Num and
    /// Type as Int32, and Message and Name as strings. It uses the same pattern of byte-level name
    /// lookup and fixed-order writing as the other formatters.
    /// </summary>
    public sealed class PresentDataFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.PresentData>
    {
        /// <summary>
        /// Maps present property names to indexes 0 through 5; "PresentId" is 0 and "Name" is 5.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Builds the lookup and write tables once for this formatter instance.
        /// </summary>
        public PresentDataFormatter()
        {
            var automata = new global::Utf8Json.Internal.AutomataDictionary();
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("PresentId"), 0);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 1);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Id"), 2);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Num"), 3);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Type"), 4);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Name"), 5);
            ____keyMapping = automata;

            // PresentId comes first and so carries the object's opening brace; the other five
            // names are written with a leading comma.
            ____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("PresentId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Id"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Num"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Type"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Name")
            };
        }

        /// <summary>
        /// Writes one present as an object, or null. Each value is written with a reader-matching
        /// call: WriteInt64 for PresentId, WriteInt32 for the three integer fields and WriteString
        /// for the two strings.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.PresentData value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // PresentId is written as a 64-bit number, so values above the Int32 range survive a
            // write and read round trip through ReadInt64.
            writer.WriteInt64(value.PresentId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.Id);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.Num);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // Type is written as a plain integer, and the formatter puts no limit on which values
            // are allowed.
            writer.WriteInt32(value.Type);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Name);
            // Closes the brace that was opened by the PresentId key bytes.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads one present object. Any property that is absent keeps the constructor's value on
        /// the new instance, and unknown properties are skipped.
        /// </summary>
        public global::Talvoro.Shared.Protocol.PresentData Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // There is one value and one seen flag per property, so a missing Num can be told
            // apart from a Num of 0.
            var __PresentId__ = default(long); var __PresentId__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __Id__ = default(int); var __Id__b__ = false;
            var __Num__ = default(int); var __Num__b__ = false;
            var __Type__ = default(int); var __Type__b__ = false;
            var __Name__ = default(string); var __Name__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Reads properties until the closing brace, with ____count making the reader expect
            // commas between them.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var ____keyName = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name that is not in the automata has its whole value skipped, so the next loop
                // step starts at the following property.
                if (!____keyMapping.TryGetValueSafe(____keyName, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // ReadInt64 matches the WriteInt64 used for PresentId in Serialize.
                        __PresentId__ = reader.ReadInt64();
                        __PresentId__b__ = true;
                        break;
                    case 1:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 2:
                        __Id__ = reader.ReadInt32();
                        __Id__b__ = true;
                        break;
                    case 3:
                        __Num__ = reader.ReadInt32();
                        __Num__b__ = true;
                        break;
                    case 4:
                        __Type__ = reader.ReadInt32();
                        __Type__b__ = true;
                        break;
                    case 5:
                        __Name__ = reader.ReadString();
                        __Name__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is built after the loop, and only the properties that were read are
            // assigned. Given {"Id":3,"Num":2}, Id becomes 3 and Num becomes 2, while PresentId,
            // Message, Type and Name stay as the constructor left them.
            var ____result = new global::Talvoro.Shared.Protocol.PresentData();
            if (__PresentId__b__) ____result.PresentId = __PresentId__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__Id__b__) ____result.Id = __Id__;
            if (__Num__b__) ____result.Num = __Num__;
            if (__Type__b__) ____result.Type = __Type__;
            if (__Name__b__) ____result.Name = __Name__;

            return ____result;
        }
    }

    /// <summary>
    /// Formatter for the present-list request, which has four properties: Timestamp, UserId,
    /// SessionId and Token, with indexes 0 to 3 in that order. It follows the same pattern as the
    /// reward request formatter, limited to these fields.
    /// </summary>
    public sealed class ProtocolCmdPresentListRequestFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest>
    {
        /// <summary>
        /// Maps the four request names to indexes 0 to 3, matching the case labels in Deserialize.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdPresentListRequestFormatter()
        {
            // Each name is registered in unquoted form so it matches the raw segment the reader
            // returns, for example "SessionId" to 2.
            var automata = new global::Utf8Json.Internal.AutomataDictionary();
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Timestamp"), 0);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 1);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 2);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 3);
            ____keyMapping = automata;

            // Timestamp is first, so its bytes open the object; UserId, SessionId and Token
            // follow, each with a leading comma.
            ____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Timestamp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes null or a four-property object in fixed order; only Timestamp goes through the
        /// resolver, and the others use direct writer calls.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Needs a DateTimeOffset formatter from the resolver; GetFormatterWithVerify fails
            // when the resolver has none.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.Timestamp, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt64(value.UserId);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.SessionId);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Token);
            // Ends the object opened by the Timestamp key bytes.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads a request object in any order, skipping unknown names; properties that are absent
        /// keep the constructor's value.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            var __Timestamp__ = default(global::System.DateTimeOffset); var __Timestamp__b__ = false;
            var __UserId__ = default(long); var __UserId__b__ = false;
            var __SessionId__ = default(string); var __SessionId__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Continues until the closing brace; ____count tracks the properties read so that
            // commas are required between them.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var ____keyName = reader.ReadPropertyNameSegmentRaw();
                int key;
                // A name that is not registered has its value skipped with ReadNextBlock and does
                // not end the loop.
                if (!____keyMapping.TryGetValueSafe(____keyName, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __Timestamp__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __Timestamp__b__ = true;
                        break;
                    case 1:
                        // UserId is read as Int64 to match the WriteInt64 in Serialize.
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
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Assigns only the properties whose keys appeared. For {"UserId":9,"Token":"t"},
            // UserId and Token are set, and Timestamp and SessionId keep their constructor values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest();
            if (__Timestamp__b__) ____result.Timestamp = __Timestamp__;
            if (__UserId__b__) ____result.UserId = __UserId__;
            if (__SessionId__b__) ____result.SessionId = __SessionId__;
            if (__Token__b__) ____result.Token = __Token__;

            return ____result;
        }
    }

    /// <summary>
    /// Formatter for the present-list response, which has seven properties. Its PresentDatas array,
    /// and each PresentData inside it, is handled by the formatter the resolver returns for
    /// PresentData[], so nested entries follow that formatter's rules.
    /// </summary>
    public sealed class ProtocolCmdPresentListResponseFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse>
    {
        /// <summary>
        /// Maps the seven response names to indexes 0 to 6; "PresentDatas" is 0 and "Token" is 6.
        /// </summary>
        readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Builds the tables once. The order places PresentDatas first, so the array is written
        /// right after the opening brace.
        /// </summary>
        public ProtocolCmdPresentListResponseFormatter()
        {
            var automata = new global::Utf8Json.Internal.AutomataDictionary();
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("PresentDatas"), 0);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            automata.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            ____keyMapping = automata;

            // The write order is PresentDatas, ServerTime, ResCode, Message, MasterVersion,
            // ExtraObject, Token, and the case indexes in Deserialize follow the same order.
            ____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("PresentDatas"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// Writes null for a null response, or otherwise all seven properties. Three of them, the
        /// PresentData array, ServerTime and ExtraObject, are delegated to resolver formatters; the
        /// rest use direct writer calls.
        /// </summary>
        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // How the array and its entries appear in JSON, including a null array, is decided by
            // the resolver's PresentData[] formatter, which must be available or
            // GetFormatterWithVerify fails.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.PresentData[]>(formatterResolver).Serialize(ref writer, value.PresentDatas, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject uses the resolver's byte[] formatter, as in the reward response, so both
            // responses encode it the same way for the same resolver.
            global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            // Closes the object opened by the PresentDatas key bytes.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Reads a present-list response in any order. The array is read through the resolver,
        /// unknown names are skipped, and only properties that were present are assigned.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            // The array local starts as null, and its flag records whether a PresentDatas key was
            // seen at all.
            var __PresentDatas__ = default(global::Talvoro.Shared.Protocol.PresentData[]); var __PresentDatas__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(int); var __ResCode__b__ = false;
            var __Message__ = default(string); var __Message__b__ = false;
            var __MasterVersion__ = default(string); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(string); var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Loops until the closing brace, using ____count so that a comma is expected before
            // every property after the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var ____keyName = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unknown name is skipped together with its full value, which may be a nested
                // array or object.
                if (!____keyMapping.TryGetValueSafe(____keyName, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The resolver's PresentData[] formatter consumes the entire array, so the
                        // reader ends up positioned after it, ready for the next comma or the
                        // closing brace.
                        __PresentDatas__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.PresentData[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
                        __PresentDatas__b__ = true;
                        break;
                    case 1:
                        __ServerTime__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<global::System.DateTimeOffset>(formatterResolver).Deserialize(ref reader, formatterResolver);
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
                        // Reading ExtraObject through the resolver's byte[] formatter mirrors the
                        // write in Serialize.
                        __ExtraObject__ = global::Utf8Json.JsonFormatterResolverExtensions.GetFormatterWithVerify<byte[]>(formatterResolver).Deserialize(ref reader, formatterResolver);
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

            // Copies each flagged property onto the new response. With
            // {"ResCode":1,"PresentDatas":[]}, ResCode is 1 and PresentDatas is whatever the array
            // formatter returns for an empty array; the other five properties keep their
            // constructor values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse();
            if (__PresentDatas__b__) ____result.PresentDatas = __PresentDatas__;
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

#pragma warning restore 168
#pragma warning restore 219
