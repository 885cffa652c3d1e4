/*
 * Converts a login response object to and from a MessagePack map whose keys are the property names
 * as strings. Serialize writes a fixed map of sixteen entries. Each key comes from a stored byte
 * span written with WriteRaw. Each value goes through a resolver formatter, or through a direct
 * writer call for integers and the byte array. Deserialize accepts a map of any length and narrows
 * each key first by its byte length. It then checks the key with AutomataKeyGen.GetKey values, a
 * final byte check or a full byte comparison, and skips keys it does not recognise. Values are
 * held in locals and copied onto a new object only after the whole map has been read.
 */
using MessagePack;
using MessagePack.Internal;
using System;
using System.Buffers;
using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdLoginResponseFormatter : IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse>
    {

        // using key
        static ReadOnlySpan<byte> GetSpan_AccountId() => new byte[] { 169, 65, 99, 99, 111, 117, 110, 116, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_TransferId() => new byte[] { 170, 84, 114, 97, 110, 115, 102, 101, 114, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_CreateTs() => new byte[] { 168, 67, 114, 101, 97, 116, 101, 84, 115 };

        // using key
        static ReadOnlySpan<byte> GetSpan_FriendCode() => new byte[] { 170, 70, 114, 105, 101, 110, 100, 67, 111, 100, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Uuid() => new byte[] { 164, 85, 117, 105, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Ban() => new byte[] { 163, 66, 97, 110 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Messages() => new byte[] { 168, 77, 101, 115, 115, 97, 103, 101, 115 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Country() => new byte[] { 167, 67, 111, 117, 110, 116, 114, 121 };

        // using key
        static ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_ResCode() => new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Message() => new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };

        // using key
        static ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse value, MessagePackSerializerOptions options)
        {
            // A null object becomes a single nil token, and Deserialize's TryReadNil turns that
            // token back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count must equal the number of key/value pairs written below. If a property is
            // added or removed without changing it, readers will treat a value as a key or stop
            // early.
            writer.WriteMapHeader(16);
            // Strings, nullable values and arrays go through the resolver's formatter for their
            // type. GetFormatterWithVerify throws if the resolver has none, so every property type
            // here must be resolvable.
            writer.WriteRaw(GetSpan_AccountId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AccountId, options);
            writer.WriteRaw(GetSpan_TransferId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TransferId, options);
            writer.WriteRaw(GetSpan_CreateTs()); formatterResolver.GetFormatterWithVerify<DateTimeOffset?>().Serialize(ref writer, value.CreateTs, options);
            // FriendCode, UserId, Ban and ResCode are written directly with writer.Write, which
            // picks the shortest MessagePack integer form for the value.
            writer.WriteRaw(GetSpan_FriendCode()); writer.Write(value.FriendCode);
            writer.WriteRaw(GetSpan_Uuid()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Uuid, options);
            writer.WriteRaw(GetSpan_SessionId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_UserId()); writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_Ban()); writer.Write(value.Ban);
            writer.WriteRaw(GetSpan_Messages()); formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Serialize(ref writer, value.Messages, options);
            writer.WriteRaw(GetSpan_Country()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Country, options);
            writer.WriteRaw(GetSpan_ServerTime()); formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode()); writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            // ExtraObject is a byte array and is written as MessagePack binary. Deserialize reads
            // it back with ReadBytes rather than through a formatter.
            writer.WriteRaw(GetSpan_ExtraObject()); writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);

            
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and checks it against the security limit for
            // nesting. It must stay paired with the reader.Depth-- before the return, or nested
            // objects would count one level too deep.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The entry count comes from the stream, not from the sixteen used by Serialize. A map
            // with fewer entries, extra entries or a different key order is therefore still read.
            var length = reader.ReadMapHeader();
            // Every field starts at its type's default. A key missing from the map leaves, for
            // example, UserId at 0 and Token at null on the result.
            var __AccountId__ = default(string);
            var __TransferId__ = default(string);
            var __CreateTs__ = default(DateTimeOffset?);
            var __FriendCode__ = default(long);
            var __Uuid__ = default(string);
            var __SessionId__ = default(string);
            var __UserId__ = default(long);
            var __Ban__ = default(long);
            var __Messages__ = default(global::Talvoro.Shared.Protocol.LoginMessageInfo[]);
            var __Country__ = default(string);
            var __ServerTime__ = default(DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            // If a key appears twice, the later value overwrites the local, so the last occurrence
            // wins.
            for (int i = 0; i < length; i++)
            {
                // The key is read as raw string bytes, and its length selects the switch case, so
                // only keys of that length are compared.
                var stringKey = CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Keys of unhandled length and every failed match end here. Skip consumes the
                    // whole value after the unrecognised key so that the next iteration starts on
                    // a key. Without it, that value would be read as the next key.
                    FAIL:
                        reader.Skip();
                        continue;
                    case 3:
                        // GetKey takes bytes from the front of stringKey, advances the span past
                        // them and returns them packed into one integer. A key this short is
                        // identified by a single comparison.
                        if (AutomataKeyGen.GetKey(ref stringKey) != 7233858UL)
                        {
                            goto FAIL;
                        }

                        // ReadInt64 accepts any MessagePack integer encoding whose value fits in a
                        // long.
                        __Ban__ = reader.ReadInt64();
                        continue;
                    case 4:
                        if (AutomataKeyGen.GetKey(ref stringKey) != 1684632917UL)
                        {
                            goto FAIL;
                        }

                        __Uuid__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        if (AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL)
                        {
                            goto FAIL;
                        }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        if (AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL)
                        {
                            goto FAIL;
                        }

                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 7:
                        // Three keys share length 7, so the single packed value chooses among
                        // them. Any other value is skipped through FAIL.
                        switch (AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                {
                                    __ResCode__ = reader.ReadInt32();
                                    continue;
                                }
                            case 28542640894207309UL:
                                {
                                    __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            case 34184316576952131UL:
                                {
                                    __Country__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            default:
                                goto FAIL;
                        }

                    case 8:
                        switch (AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 8310378762930057795UL:
                                {
                                    __CreateTs__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset?>().Deserialize(ref reader, options);
                                    continue;
                                }
                            case 8315165955255919949UL:
                                {
                                    __Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, options);
                                    continue;
                                }
                            default:
                                goto FAIL;
                        }

                    case 9:
                        // For length 9, the first GetKey does not consume the whole key, so
                        // stringKey[0] is the one byte left. It must also match; a key that agrees
                        // only in its packed part is skipped.
                        switch (AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                if (stringKey[0] != 100)
                                {
                                    goto FAIL;
                                }

                                {
                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            case 5292976912726188865UL:
                                if (stringKey[0] != 100)
                                {
                                    goto FAIL;
                                }

                                {
                                    __AccountId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            default:
                                goto FAIL;
                        }

                    case 10:
                        // For length 10, the first packed value selects a candidate. A second
                        // GetKey must then match the remaining bytes, and only when both agree is
                        // the value read.
                        switch (AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7589817052130600275UL:
                                {
                                    if (AutomataKeyGen.GetKey(ref stringKey) != 25965UL)
                                    {
                                        goto FAIL;
                                    }

                                    __ServerTime__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, options);
                                    continue;
                                }
                            case 8017362186960204358UL:
                                {
                                    if (AutomataKeyGen.GetKey(ref stringKey) != 25956UL)
                                    {
                                        goto FAIL;
                                    }

                                    __FriendCode__ = reader.ReadInt64();
                                    continue;
                                }
                            case 8243107338930713172UL:
                                if (AutomataKeyGen.GetKey(ref stringKey) != 25673UL)
                                {
                                    goto FAIL;
                                }

                                {
                                    __TransferId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            default:
                                goto FAIL;
                        }

                    case 11:
                        // Keys this long are checked byte for byte against the stored span minus
                        // its leading byte, rather than through packed integers.
                        if (stringKey.SequenceEqual(GetSpan_ExtraObject().Slice(1)) == false)
                        {
                            goto FAIL;
                        }

                        // ReadBytes gives null for a nil value, and ?. keeps ExtraObject null in
                        // that case instead of throwing. Otherwise ToArray copies the bytes so the
                        // result does not refer to the input buffer.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 13:
                        if (stringKey.SequenceEqual(GetSpan_MasterVersion().Slice(1)) == false)
                        {
                            goto FAIL;
                        }

                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // The object is created only after the loop. If reading fails partway, no half-filled
            // instance is returned.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse();
            ____result.AccountId = __AccountId__;
            ____result.TransferId = __TransferId__;
            ____result.CreateTs = __CreateTs__;
            ____result.FriendCode = __FriendCode__;
            ____result.Uuid = __Uuid__;
            ____result.SessionId = __SessionId__;
            ____result.UserId = __UserId__;
            ____result.Ban = __Ban__;
            ____result.Messages = __Messages__;
            ____result.Country = __Country__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Undoes the DepthStep increment, so that sibling values read after this object are
            // checked at the correct nesting level.
            reader.Depth--;
            return ____result;
        }
    }

}
