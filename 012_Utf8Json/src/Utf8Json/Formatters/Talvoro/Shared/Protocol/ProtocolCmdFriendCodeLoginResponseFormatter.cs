/*
 * Converts a friend-code login response to and from a JSON object of sixteen members, from
 * AccountId through Token. The constructor fills a byte-keyed name lookup with indexes 0 to 15 and
 * a matching list of pre-encoded name prefixes; Serialize walks the prefix list in order, and
 * Deserialize reads each incoming name, maps it to an index and switches on it. Strings, the three
 * longs and the int use direct reader and writer calls, while the nullable timestamp, the plain
 * timestamp, the message array and the byte array go through formatters taken from the resolver.
 * Members that are present are collected in locals and copied onto a new response at the end.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;
    using Talvoro.Shared.Protocol;

    public sealed class ProtocolCmdFriendCodeLoginResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse>
    {

        /// <summary>
        /// The lookup compares raw UTF-8 bytes, so "accountId" with a lowercase a is an unknown
        /// name and gets skipped.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Position in this array equals the member's index in the lookup; entry 0 opens the
        /// object, so inserting a member anywhere but the end means renumbering the lookup, the
        /// switch cases and the Serialize calls together.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdFriendCodeLoginResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("TransferId"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("CreateTs"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("FriendCode"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("SessionId"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("UserId"), 6);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Ban"), 7);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Messages"), 8);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Country"), 9);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 10);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 11);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 12);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 13);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 14);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 15);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("TransferId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("CreateTs"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("FriendCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("SessionId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("UserId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Ban"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Messages"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Country"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse value, IJsonFormatterResolver formatterResolver)
        {
            // For a null value only the literal null is written; otherwise all sixteen members are
            // written, whatever their values.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // A null AccountId, like any null string here, is written as JSON null rather than
            // left out.
            writer.WriteString(value.AccountId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.TransferId);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // CreateTs is nullable, so it uses the resolver's Nullable<DateTimeOffset> formatter,
            // which lets a timestamp with no value be written as null; ServerTime below is not
            // nullable and always carries a value.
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
            // Ban is a long like UserId and is written as a bare integer.
            writer.WriteInt64(value.Ban);

            writer.WriteRaw(this.____stringByteKeys[8]);
            // The Messages array is written by the resolver's formatter for LoginMessageInfo[];
            // GetFormatterWithVerify throws if the resolver has none for that array type.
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
            // ExtraObject is a byte array and goes through the resolver's byte[] formatter, so its
            // text form depends on that formatter.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[15]);
            writer.WriteString(value.Token);

            // Closes the object opened by the brace inside entry 0.
            writer.WriteEndObject();
        }


        public global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null response instead of an empty object.
            if (reader.ReadIsNull()) return null;

            // Sixteen value-and-flag pairs hold what has been read; a flag turns true only when
            // its member appears, so for input {"Ban":3} only Ban is set on the result and the
            // other fifteen properties keep the constructor's values.
            var _AccountId = default(string);
            var __AccountId__ = false;
            var _TransferId = default(string);
            var __TransferId__ = false;
            var _CreateTs = default(global::System.Nullable<global::System.DateTimeOffset>);
            var __CreateTs__ = false;
            var _FriendCode = default(long);
            var __FriendCode__ = false;
            var _Uuid = default(string);
            var __Uuid__ = false;
            var _SessionId = default(string);
            var __SessionId__ = false;
            var _UserId = default(long);
            var __UserId__ = false;
            var _Ban = default(long);
            var __Ban__ = false;
            var _Messages = default(global::Talvoro.Shared.Protocol.LoginMessageInfo[]);
            var __Messages__ = false;
            var _Country = default(string);
            var __Country__ = false;
            var _ServerTime = default(global::System.DateTimeOffset);
            var __ServerTime__ = false;
            var _ResCode = default(int);
            var __ResCode__ = false;
            var _Message = default(string);
            var __Message__ = false;
            var _MasterVersion = default(string);
            var __MasterVersion__ = false;
            var _ExtraObject = default(byte[]);
            var __ExtraObject__ = false;
            var _Token = default(string);
            var __Token__ = false;
            // Counts members read so far, so that a comma is expected before each member after the
            // first.
            var ____count = 0;

            // Throws if the next token is not an opening brace.
            reader.ReadIsBeginObjectWithVerify();
            // The loop ends at the closing brace; an empty object {} ends it on the first check
            // and returns a response with nothing assigned.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Reads the name bytes and the colon after them without allocating a string.
                var ____key = reader.ReadPropertyNameSegmentRaw();
                int __key__;
                // Unknown names are skipped with their whole value, nested arrays and objects
                // included, so extra members from a newer sender do not break reading.
                if (!____keyMapping.TryGetValueSafe(____key, out __key__))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key__)
                {
                    case 0:
                        _AccountId = reader.ReadString();
                        __AccountId__ = true;
                        break;
                    case 1:
                        _TransferId = reader.ReadString();
                        __TransferId__ = true;
                        break;
                    case 2:
                        // A JSON null here gives a CreateTs with no value, and the flag is still
                        // set, so the result's CreateTs is assigned null rather than left at its
                        // initial value.
                        _CreateTs = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Deserialize(ref reader, formatterResolver);
                        __CreateTs__ = true;
                        break;
                    case 3:
                        _FriendCode = reader.ReadInt64();
                        __FriendCode__ = true;
                        break;
                    case 4:
                        _Uuid = reader.ReadString();
                        __Uuid__ = true;
                        break;
                    case 5:
                        _SessionId = reader.ReadString();
                        __SessionId__ = true;
                        break;
                    case 6:
                        _UserId = reader.ReadInt64();
                        __UserId__ = true;
                        break;
                    case 7:
                        // Ban is read as a long; a repeated Ban overwrites the earlier value, so
                        // the last one wins.
                        _Ban = reader.ReadInt64();
                        __Ban__ = true;
                        break;
                    case 8:
                        // The array formatter consumes the entire Messages array, including every
                        // element, before the loop looks for the next comma.
                        _Messages = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, formatterResolver);
                        __Messages__ = true;
                        break;
                    case 9:
                        _Country = reader.ReadString();
                        __Country__ = true;
                        break;
                    case 10:
                        // ServerTime has no null form here, unlike CreateTs, and is read through
                        // the non-nullable DateTimeOffset formatter.
                        _ServerTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__ = true;
                        break;
                    case 11:
                        _ResCode = reader.ReadInt32();
                        __ResCode__ = true;
                        break;
                    case 12:
                        _Message = reader.ReadString();
                        __Message__ = true;
                        break;
                    case 13:
                        _MasterVersion = reader.ReadString();
                        __MasterVersion__ = true;
                        break;
                    case 14:
                        _ExtraObject = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__ = true;
                        break;
                    case 15:
                        _Token = reader.ReadString();
                        __Token__ = true;
                        break;
                    // Skips the value the same way as an unknown name.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Needs a parameterless constructor; only members flagged as present are copied onto
            // the new response.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse();
            if (__AccountId__) ____result.AccountId = _AccountId;
            if (__TransferId__) ____result.TransferId = _TransferId;
            // CreateTs is assigned even when the read produced null, as long as the member was
            // present in the input.
            if (__CreateTs__) ____result.CreateTs = _CreateTs;
            if (__FriendCode__) ____result.FriendCode = _FriendCode;
            if (__Uuid__) ____result.Uuid = _Uuid;
            if (__SessionId__) ____result.SessionId = _SessionId;
            if (__UserId__) ____result.UserId = _UserId;
            if (__Ban__) ____result.Ban = _Ban;
            if (__Messages__) ____result.Messages = _Messages;
            if (__Country__) ____result.Country = _Country;
            if (__ServerTime__) ____result.ServerTime = _ServerTime;
            if (__ResCode__) ____result.ResCode = _ResCode;
            if (__Message__) ____result.Message = _Message;
            if (__MasterVersion__) ____result.MasterVersion = _MasterVersion;
            if (__ExtraObject__) ____result.ExtraObject = _ExtraObject;
            if (__Token__) ____result.Token = _Token;
            return ____result;
        }
    }
}
