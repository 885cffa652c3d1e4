/*
 * Serializes a friend-code login request and its response to MessagePack maps keyed by property
 * names, and reads them back whatever order the keys arrive in. Each formatter pairs two methods.
 * Serialize writes a fixed count of key/value pairs, taking the keys from prebuilt byte spans.
 * Deserialize matches incoming keys by length and then by bytes, collects values in
 * default-initialized locals, skips unrecognized keys and builds the object at the end. Primitive
 * values go directly through the writer and reader. Strings, DateTimeOffset, nullable
 * DateTimeOffset and the LoginMessageInfo array are handled by formatters fetched from
 * options.Resolver. The two formatters share no state, and each keeps its own copy of the key
 * spans.
 */
using System;
using System.Buffers;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// The 1 + n arrays below hold a string header byte followed by the key name, so Serialize can
    /// write them verbatim and Deserialize compares incoming keys against Slice(1).
    /// </summary>
    public sealed class ProtocolCmdFriendCodeLoginRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest>
    {

        // FriendCode
        private static global::System.ReadOnlySpan<byte> GetSpan_FriendCode() => new byte[1 + 10] { 170, 70, 114, 105, 101, 110, 100, 67, 111, 100, 101 };

        // Timestamp
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[1 + 9] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };

        // UserId
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[1 + 6] { 166, 85, 115, 101, 114, 73, 100 };

        // SessionId
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[1 + 9] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };

        // Token
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[1 + 5] { 165, 84, 111, 107, 101, 110 };

        

        /// <summary>
        /// A null value writes a bare nil. Otherwise exactly five pairs follow the header, and the
        /// count must change along with any added or removed property.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if(value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteMapHeader(5);
            
            writer.WriteRaw(GetSpan_FriendCode());
            // FriendCode and UserId are longs written directly, and the writer picks the smallest
            // MessagePack integer encoding that fits the value.
            writer.Write(value.FriendCode);
            writer.WriteRaw(GetSpan_Timestamp());
            // Timestamp and the string fields are delegated to the resolver, and
            // GetFormatterWithVerify throws when the resolver has no formatter for the type.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Returns null for a nil payload; otherwise reads a map whose pairs may arrive in any
        /// order.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if(reader.TryReadNil())
            {
                return null;
            }

            // Paired with reader.Depth-- at the end; the step throws once nesting exceeds the
            // limit set in options.Security.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Absent keys leave the defaults below, for example FriendCode 0 and SessionId null; a
            // duplicated key keeps its last value.
            var length = reader.ReadMapHeader();
            var __FriendCode__ = default(long);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // FriendCode is the only 10-byte key in the request, so a full byte comparison
                    // decides it.
                    case 10:
                        if(!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_FriendCode().Slice(1))) { break; }
                        __FriendCode__ = reader.ReadInt64();
                        continue;
                    // SessionId and Timestamp are both nine bytes long. GetKey consumes the first
                    // eight and advances stringKey, so the one byte left is checked at index 0
                    // before the value is read.
                    case 9:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                if (stringKey[0] != 100) { break; }
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112) { break; }
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    // Six bytes fit in a single GetKey, so one comparison identifies UserId.
                    case 6:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { break; }
                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 5:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { break; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                }

                // Unknown keys and near misses fall through to here; Skip discards the value so
                // the next iteration starts on a key.
                reader.Skip();
            }

            // Properties are assigned after the loop, so each is set exactly once from its local.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest();
            ____result.FriendCode = __FriendCode__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Handles sixteen properties, among them a nullable timestamp and an array of
    /// LoginMessageInfo. Keys are encoded and matched the same way as in the request formatter.
    /// </summary>
    public sealed class ProtocolCmdFriendCodeLoginResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse>
    {

        // AccountId
        private static global::System.ReadOnlySpan<byte> GetSpan_AccountId() => new byte[1 + 9] { 169, 65, 99, 99, 111, 117, 110, 116, 73, 100 };

        // TransferId
        private static global::System.ReadOnlySpan<byte> GetSpan_TransferId() => new byte[1 + 10] { 170, 84, 114, 97, 110, 115, 102, 101, 114, 73, 100 };

        // CreateTs
        private static global::System.ReadOnlySpan<byte> GetSpan_CreateTs() => new byte[1 + 8] { 168, 67, 114, 101, 97, 116, 101, 84, 115 };

        // FriendCode
        private static global::System.ReadOnlySpan<byte> GetSpan_FriendCode() => new byte[1 + 10] { 170, 70, 114, 105, 101, 110, 100, 67, 111, 100, 101 };

        // Uuid
        private static global::System.ReadOnlySpan<byte> GetSpan_Uuid() => new byte[1 + 4] { 164, 85, 117, 105, 100 };

        // SessionId
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[1 + 9] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };

        // UserId
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[1 + 6] { 166, 85, 115, 101, 114, 73, 100 };

        // Ban
        private static global::System.ReadOnlySpan<byte> GetSpan_Ban() => new byte[1 + 3] { 163, 66, 97, 110 };

        // Messages
        private static global::System.ReadOnlySpan<byte> GetSpan_Messages() => new byte[1 + 8] { 168, 77, 101, 115, 115, 97, 103, 101, 115 };

        // Country
        private static global::System.ReadOnlySpan<byte> GetSpan_Country() => new byte[1 + 7] { 167, 67, 111, 117, 110, 116, 114, 121 };

        // ServerTime
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[1 + 10] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };

        // ResCode
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[1 + 7] { 167, 82, 101, 115, 67, 111, 100, 101 };

        // Message
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[1 + 7] { 167, 77, 101, 115, 115, 97, 103, 101 };

        // MasterVersion
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[1 + 13] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };

        // ExtraObject
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[1 + 11] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };

        // Token
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[1 + 5] { 165, 84, 111, 107, 101, 110 };

        

        /// <summary>
        /// Writes nil for null; otherwise the header count of 16 must equal the number of pairs
        /// written below.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if(value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            writer.WriteMapHeader(16);
            
            writer.WriteRaw(GetSpan_AccountId());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.AccountId, options);
            writer.WriteRaw(GetSpan_TransferId());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.TransferId, options);
            writer.WriteRaw(GetSpan_CreateTs());
            // CreateTs goes through the Nullable<DateTimeOffset> formatter, so an unset value is
            // written as nil and read back as null.
            formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Serialize(ref writer, value.CreateTs, options);
            writer.WriteRaw(GetSpan_FriendCode());
            writer.Write(value.FriendCode);
            writer.WriteRaw(GetSpan_Uuid());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Uuid, options);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_UserId());
            // UserId and Ban are longs and ResCode is an int, all written directly by the writer.
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_Ban());
            writer.Write(value.Ban);
            writer.WriteRaw(GetSpan_Messages());
            // The resolver's array formatter writes Messages, and it in turn needs a formatter for
            // LoginMessageInfo from the same resolver.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Serialize(ref writer, value.Messages, options);
            writer.WriteRaw(GetSpan_Country());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Country, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is a byte array written as binary; Deserialize reads it back with
            // ReadBytes.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Returns null for a nil payload. Otherwise it reads up to sixteen known keys in any order
        /// and skips any others.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if(reader.TryReadNil())
            {
                return null;
            }

            // Must stay balanced by the reader.Depth-- just before the result is returned.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Every local starts at its default, so a missing key yields null for strings,
            // Messages and CreateTs, and 0 for FriendCode, UserId, Ban and ResCode.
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

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Nine-byte keys: after GetKey consumes eight bytes, the byte left at index 0
                    // separates a real match from another key with the same first eight bytes.
                    case 9:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                if (stringKey[0] != 100) { break; }
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                            case 5292976912726188865UL:
                                if (stringKey[0] != 100) { break; }
                                __AccountId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    // Three ten-byte keys: the first GetKey chooses among them by the first eight
                    // bytes, and the second GetKey checks the remaining two.
                    case 10:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7589817052130600275UL:
                                if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 25965UL) { break; }
                                __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                            case 8017362186960204358UL:
                                if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 25956UL) { break; }
                                __FriendCode__ = reader.ReadInt64();
                                continue;
                            case 8243107338930713172UL:
                                if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 25673UL) { break; }
                                __TransferId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    // Both eight-byte keys fit exactly in one GetKey, so no second check is
                    // needed.
                    case 8:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 8310378762930057795UL:
                                // A nil value here yields a null CreateTs rather than a default
                                // DateTimeOffset.
                                __CreateTs__ = formatterResolver.GetFormatterWithVerify<global::System.Nullable<global::System.DateTimeOffset>>().Deserialize(ref reader, options);
                                continue;
                            case 8315165955255919949UL:
                                __Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    // Uuid, UserId, Ban and Token are each the only key of their length, so one
                    // GetKey comparison settles each of them.
                    case 4:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 1684632917UL) { break; }
                        __Uuid__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { break; }
                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 3:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7233858UL) { break; }
                        __Ban__ = reader.ReadInt64();
                        continue;
                    // ResCode, Message and Country share length seven, and each fits in one
                    // GetKey.
                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                            case 34184316576952131UL:
                                __Country__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    // MasterVersion and ExtraObject are the only keys of lengths 13 and 11, so
                    // each is compared against its key span without the header byte.
                    case 13:
                        if(!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_MasterVersion().Slice(1))) { break; }
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if(!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_ExtraObject().Slice(1))) { break; }
                        // The ?. keeps a nil as null; ToArray copies the bytes so the result does
                        // not refer to the reader's buffer.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 5:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { break; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                }

                // Any unmatched key lands here and its whole value is skipped, keeping the reader
                // on the next key, so maps that carry extra keys still deserialize.
                reader.Skip();
            }

            // The object is created only after every pair has been read, then each property is
            // assigned from its local.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse();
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
            // Undoes the depth increase from DepthStep before the result is returned.
            reader.Depth--;
            return ____result;
        }
    }
}
