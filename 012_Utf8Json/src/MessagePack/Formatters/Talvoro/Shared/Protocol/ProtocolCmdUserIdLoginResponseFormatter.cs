/*
 * Converts the login response to and from a MessagePack map with sixteen string keys. Serialize
 * writes nil for a null response; otherwise it writes the sixteen pairs in a fixed order. It uses
 * direct writer calls for the integer and byte-array fields and resolver formatters for strings,
 * timestamps and the message array. Deserialize accepts the pairs in any order: it groups keys by
 * byte length and tells same-length keys apart with integer values built by AutomataKeyGen, or
 * byte-wise for the 11- and 13-byte keys. It skips anything it does not recognise, and absent
 * fields keep their defaults: null, zero or default DateTimeOffset.
 */
using System;
using System.Buffers;
using MessagePack;


#pragma warning disable CS0105
using Talvoro.Shared.Master;
using Talvoro.Shared.Protocol;
using MessagePack.Formatters;

namespace  MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Reads and writes ProtocolCmdUserIdLoginResponse by key name rather than by position. The
    /// wire format therefore depends on these key spellings, not on the order in which properties
    /// are declared.
    /// </summary>
    public sealed class ProtocolCmdUserIdLoginResponseFormatter : IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse>
    {
        
        /// <summary>
        /// Each key span is the complete encoded key as written to the output. Only ExtraObject and
        /// MasterVersion are also used when reading, where Slice(1) removes the leading byte before
        /// a byte-wise comparison.
        /// </summary>
        static ReadOnlySpan<byte> GetSpan_AccountId() => new byte[]{ 169, 65, 99, 99, 111, 117, 110, 116, 73, 100 };
        
        static ReadOnlySpan<byte> GetSpan_TransferId() => new byte[]{ 170, 84, 114, 97, 110, 115, 102, 101, 114, 73, 100 };
        
        static ReadOnlySpan<byte> GetSpan_CreateTs() => new byte[]{ 168, 67, 114, 101, 97, 116, 101, 84, 115 };
        
        static ReadOnlySpan<byte> GetSpan_FriendCode() => new byte[]{ 170, 70, 114, 105, 101, 110, 100, 67, 111, 100, 101 };
        
        static ReadOnlySpan<byte> GetSpan_Uuid() => new byte[]{ 164, 85, 117, 105, 100 };
        
        static ReadOnlySpan<byte> GetSpan_SessionId() => new byte[]{ 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        
        static ReadOnlySpan<byte> GetSpan_UserId() => new byte[]{ 166, 85, 115, 101, 114, 73, 100 };
        
        static ReadOnlySpan<byte> GetSpan_Ban() => new byte[]{ 163, 66, 97, 110 };
        
        static ReadOnlySpan<byte> GetSpan_Messages() => new byte[]{ 168, 77, 101, 115, 115, 97, 103, 101, 115 };
        
        static ReadOnlySpan<byte> GetSpan_Country() => new byte[]{ 167, 67, 111, 117, 110, 116, 114, 121 };
        
        static ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[]{ 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };
        
        static ReadOnlySpan<byte> GetSpan_ResCode() => new byte[]{ 167, 82, 101, 115, 67, 111, 100, 101 };
        
        static ReadOnlySpan<byte> GetSpan_Message() => new byte[]{ 167, 77, 101, 115, 115, 97, 103, 101 };
        
        static ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[]{ 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };

        static ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[]{ 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };

        static ReadOnlySpan<byte> GetSpan_Token() => new byte[]{ 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Sixteen is the exact number of key/value pairs written below. A field added to or
            // removed from Serialize needs this count changed with it, or readers will misparse
            // the rest of the stream.
            writer.WriteMapHeader(16);
            writer.WriteRaw(GetSpan_AccountId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AccountId, options);
            writer.WriteRaw(GetSpan_TransferId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TransferId, options);
            writer.WriteRaw(GetSpan_CreateTs());
            // CreateTs is nullable and goes through the nullable DateTimeOffset formatter.
            // ServerTime, further down, uses the non-nullable formatter, so only CreateTs can be
            // written as nil.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Serialize(ref writer, value.CreateTs, options);
            writer.WriteRaw(GetSpan_FriendCode());
            // FriendCode, UserId, Ban and ResCode bypass the resolver and use the writer's integer
            // overloads, which pick the most compact integer encoding for each value.
            writer.Write(value.FriendCode);
            writer.WriteRaw(GetSpan_Uuid());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Uuid, options);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_Ban());
            writer.Write(value.Ban);
            writer.WriteRaw(GetSpan_Messages());
            // The array and its LoginMessageInfo elements are encoded by whatever formatters
            // options.Resolver supplies. GetFormatterWithVerify throws if none is registered.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Serialize(ref writer, value.Messages, options);
            writer.WriteRaw(GetSpan_Country());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Country, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is written as a binary value, and its contents are opaque to this
            // formatter.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep counts this map against the nesting limit in options.Security. The
            // reader.Depth-- before returning restores the count.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __AccountId__ = default(string);
            var __TransferId__ = default(string);
            var __CreateTs__ = default(global::System.Nullable<global::System.DateTimeOffset>);
            var __FriendCode__ = default(long);
            var __Uuid__ = default(string);
            var __SessionId__ = default(string);
            var __UserId__ = default(long);
            var __Ban__ = default(long);
            var __Messages__ = default(global::Talvoro.Shared.Protocol.LoginMessageInfo[]);
            var __Country__ = default(string);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            // Each pass reads one key and exactly one value, either into that key's local or
            // through reader.Skip(), which keeps the reader aligned with the map.
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Switching on key length first means only keys whose length matches some field
                // are examined further. Within a single length, the packed ulong from GetKey
                // separates the candidates.
                switch (stringKey.Length)
                {
                    case 3:
                        // A key of up to eight bytes fits entirely into one GetKey value. One
                        // equality test therefore fully identifies the key here and in the cases
                        // for lengths 4 to 8.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 7233858UL)
                        {
                            __Ban__ = reader.ReadInt64();
                            continue;
                        }
                        break;

                    case 4:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 1684632917UL)
                        {
                            __Uuid__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;

                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 474147942228UL)
                        {
                            __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;

                    case 6:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 110266614641493UL)
                        {
                            __UserId__ = reader.ReadInt64();
                            continue;
                        }
                        break;

                    case 7:
                        // Three seven-byte keys share this length. A nested switch on the packed
                        // value picks ResCode, Message or Country; any other value falls to the
                        // break below and is skipped.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 34184316576952131UL:
                                __Country__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;

                    case 8:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 8310378762930057795UL:
                                __CreateTs__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Deserialize(ref reader, options);
                                continue;
                            case 8315165955255919949UL:
                                __Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;

                    // For a nine-byte key, GetKey consumes the first eight bytes and advances
                    // stringKey, so stringKey[0] is afterwards the ninth byte. The inner break
                    // leads through the outer break to reader.Skip().
                    case 9:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5292976912726188865UL:
                                // AccountId and SessionId expect the same ninth byte, so the
                                // constant alone tells them apart. This check rejects keys that
                                // match only in their first eight bytes.
                                if (stringKey[0] == 100)
                                {
                                    __AccountId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                                break;
                            case 5291289110906103123UL:
                                if (stringKey[0] == 100)
                                {
                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                                break;
                        }
                        break;

                    // A ten-byte key needs two GetKey calls: the first packs bytes one to eight
                    // and the second packs the remaining two. A field matches only when both
                    // results agree.
                    case 10:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7589817052130600275UL:
                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 25965UL)
                                {
                                    __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                    continue;
                                }
                                break;
                            case 8017362186960204358UL:
                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 25956UL)
                                {
                                    __FriendCode__ = reader.ReadInt64();
                                    continue;
                                }
                                break;
                            case 8243107338930713172UL:
                                if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 25673UL)
                                {
                                    __TransferId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                                break;
                        }
                        break;

                    case 11:
                        // The 11- and 13-byte lengths each have only one candidate key. The input
                        // key is therefore compared byte for byte with the stored span minus its
                        // first byte.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1)))
                        {
                            // A nil value gives null. Otherwise ToArray copies the bytes, so
                            // ExtraObject does not point into the reader's buffer.
                            __ExtraObject__ = reader.ReadBytes()?.ToArray();
                            continue;
                        }
                        break;

                    case 13:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1)))
                        {
                            __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                }

                // Covers unknown keys and keys whose length matched but whose content did not.
                // Skipping the value lets the loop move on to the next key.
                reader.Skip();
            }

            // Properties are set from the locals only after the loop, so a repeated key ends with
            // its last value. A missing ServerTime stays at default(DateTimeOffset) rather than
            // null.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse();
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
            // Undoes the DepthStep increase on this path, which runs only after every nested value
            // has been read.
            reader.Depth--;
            return ____result;

        }
    }

}
