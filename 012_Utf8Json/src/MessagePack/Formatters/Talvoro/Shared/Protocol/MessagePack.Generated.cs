/*
 * Converts four protocol message types to and from MessagePack maps keyed by property name, with
 * one formatter class per type. Each Serialize writes a map header with the field count, then for
 * each field a prebuilt key (header byte plus name bytes) followed by its value. Strings and
 * DateTimeOffset values go through the resolver's formatters, while int, long and byte array
 * fields use the writer's own methods. Each Deserialize reads the map header and loops over the
 * entries. It routes each key first by its byte length, then by a packed key value or a byte
 * comparison, and stores the value in a local; values under unmatched keys are skipped. After the
 * loop the locals are copied into a new instance, so absent fields keep their type defaults, and a
 * depth step before the map is balanced by a decrement at the end.
 */
using System;
using System.Buffers;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using global::System;
    using global::System.Buffers;
    using global::MessagePack;

    /// <summary>
    /// Formatter for a response type with six fields. Serialize writes the keys in a fixed order,
    /// but Deserialize accepts them in any order and tolerates missing or extra keys.
    /// </summary>
    public sealed class ProtocolCmdAppReportUserResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse>
    {
        // ServerTime
        // ResCode
        // Message
        // MasterVersion
        // ExtraObject
        // Token

        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[1 + 10] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }
        /// <summary>
        /// Each key helper returns an array one byte longer than the name. The leading byte is the
        /// string header written raw ahead of the name, and Slice(1) drops it so the rest can be
        /// compared with a key read from the stream. Keep the array size equal to one plus the name
        /// length, since Deserialize routes on that length.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[1 + 7] { 167, 82, 101, 115, 67, 111, 100, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[1 + 7] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[1 + 13] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[1 + 11] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[1 + 5] { 165, 84, 111, 107, 101, 110 }; }

        /// <summary>
        /// Writes null as a nil value; otherwise writes a map of exactly six entries, each a raw
        /// key followed by its value.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver is read once from options and reused for every field that needs a
            // formatter. GetFormatterWithVerify throws if the resolver has no formatter for the
            // type.
            var formatterResolver = options.Resolver;
            // This count must match the number of key/value pairs written below. If a field is
            // added or removed without changing it, readers would parse the map out of step with
            // the data.
            writer.WriteMapHeader(6);
            // The key bytes already include their string header, so they are emitted raw without
            // being encoded again.
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode and ExtraObject go straight to the writer's overloads rather than through
            // the resolver, so resolver settings do not change how these two fields are encoded.
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Rebuilds the object from a map whose keys may come in any order. A key that appears
        /// twice keeps its later value, and a key that never appears leaves its field at the type
        /// default, for example ResCode 0 and Message null.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map yields null, and in that case the depth step below is not
            // taken.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and checks it against the options'
            // security limit, which bounds how deeply nested objects can recurse. The decrement
            // before the return undoes this step.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // length is the entry count from the map header, so the loop reads exactly that many
            // key/value pairs, whether or not it recognizes the keys.
            var length = reader.ReadMapHeader();
            // Values are gathered in locals and copied into a new instance only after every entry
            // has been read.
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // The key is read as a raw UTF-8 byte span, so matching is by exact bytes and is
                // case-sensitive.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Keys are routed first by byte length. For example, the only 10-byte field is
                // ServerTime, and a 7-byte key is either ResCode or Message, which the inner
                // switch tells apart.
                switch (stringKey.Length)
                {
                    // Any length with no field, and any case whose comparison fails and jumps to
                    // FAIL, skips the value so that the reader stays positioned on the next key.
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 10:
                        // The length already matches. SequenceEqual against the name without its
                        // header byte confirms the exact bytes, so any other 10-byte key falls to
                        // FAIL.
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) goto FAIL;
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // GetKey packs the key bytes into an integer, so a single comparison
                        // checks a whole 7-byte name. Each case constant stands for the field
                        // named in its trailing comment.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL: // ResCode
                                // ReadInt32 accepts any MessagePack integer encoding whose value
                                // fits in an int and throws for one that does not.
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL: // Message
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            // An unknown 7-byte key is skipped here directly rather than through
                            // FAIL, with the same effect.
                            default:
                                reader.Skip();
                                continue;
                        }

                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) goto FAIL;
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) goto FAIL;
                        // ReadBytes yields null for a nil value, and the null-conditional keeps
                        // that as a null array. Otherwise ToArray copies the bytes out, so the
                        // array stays valid after the reader's buffer moves on.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 5:
                        // Token is the only 5-byte name, so one packed-key comparison settles it,
                        // and a mismatch goes to FAIL.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) goto FAIL;
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // The instance is built with its parameterless constructor and filled through property
            // setters, one per field read above.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse();
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Balances the DepthStep at the top. It runs only on the normal path, after all
            // entries have been consumed.
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Formatter for a request with six fields, using the same map layout as the other formatters
    /// here. Timestamp goes through the resolver's DateTimeOffset formatter, and UserId is written
    /// as a long.
    /// </summary>
    public sealed class ProtocolCmdAtomInviteUrlRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest>
    {
        // Cid
        // NoahId
        // Timestamp
        // UserId
        // SessionId
        // Token

        private static global::System.ReadOnlySpan<byte> GetSpan_Cid() { return new byte[1 + 3] { 163, 67, 105, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_NoahId() { return new byte[1 + 6] { 166, 78, 111, 97, 104, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[1 + 9] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[1 + 6] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[1 + 9] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[1 + 5] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count of six covers the pairs below. The order written here need not
            // match the order in which Deserialize handles the keys.
            writer.WriteMapHeader(6);
            writer.WriteRaw(GetSpan_Cid());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Cid, options);
            writer.WriteRaw(GetSpan_NoahId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NoahId, options);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            // UserId uses the writer's long overload and is read back with ReadInt64, so every
            // long value round-trips.
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Cid__ = default(string);
            var __NoahId__ = default(string);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 3:
                        // With only three bytes, the packed key holds the entire name, so one
                        // comparison is a full match for Cid.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 6580547UL) goto FAIL;
                        __Cid__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        // NoahId and UserId are both six bytes long, so the packed key decides
                        // between them; each name fits in one integer.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 110266446606158UL: // NoahId
                                __NoahId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 110266614641493UL: // UserId
                                __UserId__ = reader.ReadInt64();
                                continue;
                            default:
                                reader.Skip();
                                continue;
                        }

                    case 9:
                        // Nine bytes are one more than a ulong holds. GetKey consumes the first
                        // eight and leaves the last byte in stringKey, and each when guard then
                        // checks that byte.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7881708861846808916UL when stringKey[0] == 112: // Timestamp
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                            case 5291289110906103123UL when stringKey[0] == 100: // SessionId
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default:
                                reader.Skip();
                                continue;
                        }

                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) goto FAIL;
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest();
            ____result.Cid = __Cid__;
            ____result.NoahId = __NoahId__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Formatter for a response that carries the same fields as the first response formatter plus a
    /// leading Url, so its map header count is seven.
    /// </summary>
    public sealed class ProtocolCmdAtomInviteUrlResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse>
    {
        // Url
        // ServerTime
        // ResCode
        // Message
        // MasterVersion
        // ExtraObject
        // Token

        private static global::System.ReadOnlySpan<byte> GetSpan_Url() { return new byte[1 + 3] { 163, 85, 114, 108 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[1 + 10] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[1 + 7] { 167, 82, 101, 115, 67, 111, 100, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[1 + 7] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[1 + 13] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[1 + 11] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[1 + 5] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Seven entries, with Url written first, ahead of the fields shared with the other
            // response formatter.
            writer.WriteMapHeader(7);
            writer.WriteRaw(GetSpan_Url());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Url, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Url__ = default(string);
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
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 3:
                        // Url is the only 3-byte name in this type, so a single packed-key
                        // comparison decides it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7107157UL) goto FAIL;
                        __Url__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 10:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) goto FAIL;
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL: // ResCode
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL: // Message
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default:
                                reader.Skip();
                                continue;
                        }

                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) goto FAIL;
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) goto FAIL;
                        // As in the other response formatter, nil binary gives a null array, and
                        // any other value is copied out of the reader's buffer.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) goto FAIL;
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // Fields without a matching key in the input stay at their defaults. For example, a
            // map with only Url and ResCode yields a ServerTime of default(DateTimeOffset) and a
            // null Token.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse();
            ____result.Url = __Url__;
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


    /// <summary>
    /// Formatter for a request with seven fields. It uses the same key helpers and reading scheme
    /// as the others, and Platform is carried as a plain int.
    /// </summary>
    public sealed class ProtocolCmdAtomRewardRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest>
    {
        // UrlScheme
        // Platform
        // NoahId
        // Timestamp
        // UserId
        // SessionId
        // Token

        private static global::System.ReadOnlySpan<byte> GetSpan_UrlScheme() { return new byte[1 + 9] { 169, 85, 114, 108, 83, 99, 104, 101, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Platform() { return new byte[1 + 8] { 168, 80, 108, 97, 116, 102, 111, 114, 109 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_NoahId() { return new byte[1 + 6] { 166, 78, 111, 97, 104, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[1 + 9] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[1 + 6] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[1 + 9] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[1 + 5] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Seven entries, matching the seven key/value pairs written below.
            writer.WriteMapHeader(7);
            writer.WriteRaw(GetSpan_UrlScheme());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.UrlScheme, options);
            writer.WriteRaw(GetSpan_Platform());
            // Platform is written with the int overload and read back with ReadInt32.
            writer.Write(value.Platform);
            writer.WriteRaw(GetSpan_NoahId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NoahId, options);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __UrlScheme__ = default(string);
            var __Platform__ = default(int);
            var __NoahId__ = default(string);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    // The cases are ordered differently here than in the other formatters. This
                    // has no effect, since the switch dispatches on the exact length value.
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) goto FAIL;
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 110266446606158UL: // NoahId
                                __NoahId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 110266614641493UL: // UserId
                                __UserId__ = reader.ReadInt64();
                                continue;
                            default:
                                reader.Skip();
                                continue;
                        }

                    case 8:
                        // Platform is the only 8-byte name, and eight bytes fill the packed key
                        // exactly, so no further byte check is needed.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7886488383309048912UL) goto FAIL;
                        __Platform__ = reader.ReadInt32();
                        continue;
                    // Timestamp, SessionId and UrlScheme are all nine bytes long. The packed first
                    // eight bytes pick a candidate, and the guard on the remaining byte must also
                    // hold; otherwise the default case skips the value.
                    case 9:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7881708861846808916UL when stringKey[0] == 112: // Timestamp
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                            case 5291289110906103123UL when stringKey[0] == 100: // SessionId
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7882821498592588373UL when stringKey[0] == 101: // UrlScheme
                                __UrlScheme__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default:
                                reader.Skip();
                                continue;
                        }

                }
            }

            // Every field read above is copied in. Any key that was skipped or absent leaves its
            // field at the default, such as Platform 0.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest();
            ____result.UrlScheme = __UrlScheme__;
            ____result.Platform = __Platform__;
            ____result.NoahId = __NoahId__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Balances the DepthStep taken before the map header was read.
            reader.Depth--;
            return ____result;
        }
    }

}
