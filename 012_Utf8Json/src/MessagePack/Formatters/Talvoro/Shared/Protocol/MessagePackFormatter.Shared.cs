/*
 * Converts two protocol message types to and from MessagePack maps whose keys are property-name
 * strings. Serialize writes a fixed-size map header, then writes each property as a precomputed
 * key span followed by its value, in a fixed order. Deserialize reads the map header and, for each
 * entry, reads the key bytes and narrows candidates by key length. It then matches the key against
 * a ulong from AutomataKeyGen or against a key span without its first byte, storing matched values
 * in locals and skipping values of unmatched keys. The object is built only after the loop, so
 * absent keys leave defaults and a repeated key keeps its last value.
 */
using MessagePack;
using System;
using System.Buffers;
using System.Linq;
using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the transfer response; the eight GetSpan_ methods supply the map keys that
    /// Serialize writes raw and that Deserialize compares against.
    /// </summary>
    public sealed class ProtocolCmdTransferResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse>
    {
        /// <summary>
        /// Each span holds a whole encoded key with its leading byte included, so WriteRaw can emit
        /// it unchanged. Deserialize slices that first byte off before comparing against the key
        /// bytes that ReadStringSpan returns.
        /// </summary>
        static global::System.ReadOnlySpan<byte> GetSpan_AccountId() => new byte[] { 169, 65, 99, 99, 111, 117, 110, 116, 73, 100 };
        static global::System.ReadOnlySpan<byte> GetSpan_Uuid() => new byte[] { 164, 85, 117, 105, 100 };
        static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };
        static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 };
        static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 };
        static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };
        static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };
        static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null response is written as nil, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // The header count must equal the eight key/value pairs written below; adding or
            // removing a property means changing this count too, or a reader will misparse
            // everything after this map.
            writer.WriteMapHeader(8);

            // Keys go out in this fixed order, but Deserialize does not depend on it and accepts
            // any order.
            writer.WriteRaw(GetSpan_AccountId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AccountId, options);
            writer.WriteRaw(GetSpan_Uuid());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Uuid, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is written straight to the writer as an int, with no resolver lookup;
            // Deserialize reads it back with ReadInt32.
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject goes through the byte-array Write overload; Deserialize reads it with
            // ReadBytes and copies it into a fresh array.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil where the map should be yields null before any depth is counted, mirroring the
            // nil Serialize writes for a null value.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth under the limit in the security options;
            // the Depth-- just before return undoes it, so a successful call leaves the depth as
            // it found it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Values land in locals first; keys missing from the map keep these defaults, so a map
            // without ResCode gives ResCode 0, and missing strings stay null.
            var __AccountId__ = default(string);
            var __Uuid__ = default(string);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            // Entries may come in any order; if a key appears twice, the later value overwrites
            // the local.
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Switching on key length first means only keys of a matching length reach the
                // byte or integer comparison.
                switch (stringKey.Length)
                {
                    case 4:
                        // A key of eight bytes or fewer fits in the single ulong that GetKey
                        // returns, so one integer comparison decides the match.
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
                    case 7:
                        // Both seven-byte keys share this case and are told apart by their ulong
                        // value alone; any other value breaks out to Skip.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    case 9:
                        // Keys longer than eight bytes do not fit one ulong, so they are compared
                        // in full against the key span minus its first byte.
                        if (((global::System.ReadOnlySpan<byte>)stringKey).SequenceEqual(GetSpan_AccountId().Slice(1)))
                        {
                            __AccountId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 10:
                        if (((global::System.ReadOnlySpan<byte>)stringKey).SequenceEqual(GetSpan_ServerTime().Slice(1)))
                        {
                            __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 11:
                        if (((global::System.ReadOnlySpan<byte>)stringKey).SequenceEqual(GetSpan_ExtraObject().Slice(1)))
                        {
                            // ReadBytes gives no sequence for a nil value, so the null-conditional
                            // leaves ExtraObject null; otherwise the bytes are copied out of the
                            // reader's buffer into a new array.
                            __ExtraObject__ = reader.ReadBytes()?.ToArray();
                            continue;
                        }
                        break;
                    case 13:
                        if (((global::System.ReadOnlySpan<byte>)stringKey).SequenceEqual(GetSpan_MasterVersion().Slice(1)))
                        {
                            __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                }

                // Reached for unknown keys and for lengths or values that matched no case;
                // skipping the value keeps the reader aligned on the next key.
                reader.Skip();
            }

            // Properties are assigned only after the whole map has been read, so a read that
            // throws midway produces no partly filled instance.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse();
            ____result.AccountId = __AccountId__;
            ____result.Uuid = __Uuid__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            reader.Depth--;
            return ____result;
        }
    }
}

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the user-id login request, using the same key-span and map layout as the
    /// transfer response but with five keys, two of them holding long values.
    /// </summary>
    public sealed class ProtocolCmdUserIdLoginRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest>
    {
        static global::System.ReadOnlySpan<byte> GetSpan_DebugUserId() => new byte[] { 171, 68, 101, 98, 117, 103, 85, 115, 101, 114, 73, 100 };
        static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };
        static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            // Five key/value pairs follow, so this count has to change whenever a pair is added or
            // removed.
            writer.WriteMapHeader(5);

            writer.WriteRaw(GetSpan_DebugUserId());
            // DebugUserId and UserId are written directly as integers; Deserialize reads both back
            // with ReadInt64.
            writer.Write(value.DebugUserId);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Depth is stepped here and decremented before return, in the same way as in the
            // transfer response formatter.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __DebugUserId__ = default(long);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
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
                            // UserId is read as Int64 without a resolver, matching the direct
                            // integer write in Serialize.
                            __UserId__ = reader.ReadInt64();
                            continue;
                        }
                        break;
                    case 9:
                        // Both nine-byte keys share this case: GetKey takes the span by ref,
                        // consumes its first eight bytes into one ulong and leaves the ninth byte,
                        // which the stringKey[0] checks below compare.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                // A matching eight-byte prefix is not enough on its own; the
                                // remaining byte must match too, or break falls through to Skip.
                                if (stringKey[0] == 100)
                                {
                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                                break;
                            case 7881708861846808916UL:
                                if (stringKey[0] == 112)
                                {
                                    __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                    continue;
                                }
                                break;
                        }
                        // Reached when the eight-byte prefix matched neither nine-byte key, so the
                        // value is skipped.
                        break;
                    case 11:
                        // DebugUserId is eleven bytes, more than one ulong holds, so it is matched
                        // by full comparison against its key span minus the first byte.
                        if (((global::System.ReadOnlySpan<byte>)stringKey).SequenceEqual(GetSpan_DebugUserId().Slice(1)))
                        {
                            __DebugUserId__ = reader.ReadInt64();
                            continue;
                        }
                        break;
                }

                // Skips the value of any key that matched nothing, so the next iteration starts on
                // a key.
                reader.Skip();
            }

            // Built after the loop, so keys absent from the map leave zero ids, a default
            // Timestamp and null strings.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest();
            ____result.DebugUserId = __DebugUserId__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            reader.Depth--;
            return ____result;
        }
    }
}
