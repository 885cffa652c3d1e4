/*
 * Converts keep-alive request and response objects to and from MessagePack maps keyed by field
 * name. Each formatter's Serialize writes a map header with a fixed entry count. It then writes,
 * for every field, a prebuilt key span followed by the value: strings and DateTimeOffset go
 * through the resolver from the options, while numbers and bytes use writer calls directly.
 * Deserialize reads a map of any length and matches each key first by its byte length and then by
 * its content. Matched values are stored in locals, values for unknown keys are skipped, and the
 * object is built only after the loop. A key that is absent leaves its field at the type default,
 * and a repeated key overwrites the earlier value.
 */
using System.Buffers;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
#pragma warning disable 168
#pragma warning disable 219

    /// <summary>
    /// Formatter for the keep-alive request. It has no instance fields; its only data are the key
    /// spans returned by the static methods below.
    /// </summary>
    public sealed class ProtocolCmdAmKeepAliveRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest>
    {
        
        /// <summary>
        /// Each key span is sized N + 1, where N is the key length that Deserialize expects for the
        /// same field (9 here, matching case 9 below). The span is a leading byte followed by the
        /// key bytes, and Serialize emits it unchanged with WriteRaw.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[9 + 1] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[6 + 1] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[9 + 1] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[5 + 1] { 165, 84, 111, 107, 101, 110 }; }

        /// <summary>
        /// Writes nil for a null object. Otherwise it writes exactly four key/value pairs in the
        /// fixed order Timestamp, UserId, SessionId, Token. The count in the map header must stay
        /// equal to the number of pairs written, or a reader will misparse whatever follows the
        /// map.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver supplies the formatters for DateTimeOffset and string.
            // GetFormatterWithVerify throws when the resolver has no formatter for the type,
            // instead of returning null.
            var formatterResolver = options.Resolver;
            writer.WriteMapHeader(4);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            // UserId is written directly through the writer's integer overload; the reader side
            // reads it back with ReadInt64.
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads nil as null. Otherwise it accepts a map whose keys come in any order and in any
        /// number, so maps with missing or extra keys still decode.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws once the limit in the
            // security options is passed; the decrement just before the return undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // ReadMapHeader returns the number of key/value pairs, which bounds the loop below.
            var length = reader.ReadMapHeader();

            // Locals start at type defaults (default DateTimeOffset, 0, null, null); these become
            // the field values for any key that is absent from the map.
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);
            
            // Each pass must consume exactly one key and one value. A matched field reads its
            // value and continues, and everything else falls through to the Skip at the bottom.
            for (int i = 0; i < length; i++)
            {
                // The key is read as a raw UTF-8 byte span, without allocating a string.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Dispatching on key length first means only keys of the same length are compared.
                // A length with no case, for example a 4-byte key, goes straight to Skip.
                switch (stringKey.Length)
                {
                    case 5:
                        // GetKey packs up to eight bytes of the key into a ulong and advances the
                        // span past them. A 5-byte key fits entirely, so one number comparison
                        // decides the match.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 474147942228UL:
                                __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                        break;

                    case 6:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 110266614641493UL:
                                __UserId__ = reader.ReadInt64();
                                continue;
                        }

                        break;

                    case 9:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                // A nine-byte key needs more than one ulong. GetKey consumed the
                                // first eight bytes, so the one byte left in the span is checked
                                // here as well. A key that shares the first eight bytes but ends
                                // differently breaks out and is skipped.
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

                        break;
                }

                // Reached for unknown keys and for near-misses alike. Skipping the whole value
                // keeps the reader aligned on the next key.
                reader.Skip();
            }

            // The object is created only after the whole map has been read, using a parameterless
            // constructor and property setters.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest();
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Undoes the DepthStep from the start of the method, so values read after this one are
            // not counted as nested inside it.
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Response formatter. It uses the same map layout as the request formatter, but with six
    /// entries.
    /// </summary>
    public sealed class ProtocolCmdAmKeepAliveResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse>
    {
        
        /// <summary>
        /// ServerTime, ExtraObject and MasterVersion have key lengths 10, 11 and 13. Each is the
        /// only key of its length in this type, so Deserialize matches them with SequenceEqual
        /// against these spans rather than with GetKey.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[10 + 1] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[7 + 1] { 167, 82, 101, 115, 67, 111, 100, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[7 + 1] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[13 + 1] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[11 + 1] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[5 + 1] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Writes six pairs in the order ServerTime, ResCode, Message, MasterVersion,
            // ExtraObject, Token. Adding or removing a field means changing this count as well.
            writer.WriteMapHeader(6);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject goes through the writer's byte-array overload directly, not through the
            // resolver; Deserialize reads it back with ReadBytes.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();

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
                    case 5:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 474147942228UL:
                                __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                        break;

                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            // ResCode and Message are both 7-byte keys, so they share this switch
                            // and are told apart only by their packed values. ResCode is read as a
                            // 32-bit integer.
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                        break;

                    case 10:
                        // Slice(1) drops the leading byte of the stored span so that it lines up
                        // with the bare key bytes just read. For example, a 10-byte key matches
                        // only if all ten of its bytes equal the span's last ten.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1)))
                        {
                            __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 11:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1)))
                        {
                            // ReadBytes yields null for a nil value, and the null-conditional
                            // turns that into a null field. Otherwise ToArray copies the bytes
                            // into a new array, so the field holds its own data rather than
                            // referring to the input buffer.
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

                // The value of any unmatched key is skipped whole, including a nil or a nested
                // value.
                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse();
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Pairs with the DepthStep at the top of this method.
            reader.Depth--;
            return ____result;
        }
    }

#pragma warning restore 168
#pragma warning restore 219
}
