#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 162

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary>
    /// Formatter for ProtocolCmdGetUrlRequest, carrying six entries: three strings, an int, a long
    /// and a DateTimeOffset.
    /// </summary>
    public sealed class ProtocolCmdGetUrlRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest>
    {
        

        // 'CheckCode' is renamed to 'CheckCode'
        private static global::System.ReadOnlySpan<byte> GetSpan_CheckCode() => new byte[10] { 169, 67, 104, 101, 99, 107, 67, 111, 100, 101 };
        // 'Platform' is renamed to 'Platform'
        private static global::System.ReadOnlySpan<byte> GetSpan_Platform() => new byte[9] { 168, 80, 108, 97, 116, 102, 111, 114, 109 };
        // 'Timestamp' is renamed to 'Timestamp'
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[10] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        // 'UserId' is renamed to 'UserId'
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[7] { 166, 85, 115, 101, 114, 73, 100 };
        // 'SessionId' is renamed to 'SessionId'
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[10] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        // 'Token' is renamed to 'Token'
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[6] { 165, 84, 111, 107, 101, 110 };


        /// <summary>
        /// Writes the request as a six-entry map in a fixed key order; the reader accepts any
        /// order, so the order here matters only for byte-for-byte output.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null request becomes a single nil value, which TryReadNil in Deserialize turns
            // back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            

            // The resolver is looked up once and reused for every string and DateTimeOffset entry
            // below.
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count of 6 must equal the number of key/value pairs written below; if a property
            // is added or removed without changing it, readers misalign on the next key.
            writer.WriteMapHeader(6);
            writer.WriteRaw(GetSpan_CheckCode());
            // Strings go through the resolver's string formatter, so how a null CheckCode,
            // SessionId or Token is written is left to that formatter.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CheckCode, options);
    
            writer.WriteRaw(GetSpan_Platform());
            // Platform is written with the writer's integer overload and read back with ReadInt32.
            writer.Write(value.Platform);
    
            writer.WriteRaw(GetSpan_Timestamp());
            // The DateTimeOffset encoding is whatever the resolver's formatter uses, so both sides
            // must share a resolver that handles this type the same way.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
    
            writer.WriteRaw(GetSpan_UserId());
            // UserId is written directly and read back with ReadInt64.
            writer.Write(value.UserId);
    
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
    
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Rebuilds a request from a map, accepting keys in any order, ignoring unknown ones and
        /// leaving missing ones at their type defaults.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Nil is checked before the depth step, so a null request adds nothing to the depth
            // count and needs no matching decrement.
            if (reader.TryReadNil())
            {
                return null;
            }
            

            // DepthStep raises reader.Depth and throws once the security settings' maximum nesting
            // is passed; the decrement just before the return restores it for the caller.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The loop runs exactly the header's entry count, and every pass must consume one key
            // and one value to keep the reader aligned.
            var length = reader.ReadMapHeader();
            // Values are gathered into locals so each key can arrive in any order; a key seen
            // twice keeps its last value, and an absent key leaves default, such as null for
            // strings or 0 for UserId.
            var __CheckCode__ = default(string);
            var __Platform__ = default(int);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                // The key comes back as its raw UTF-8 bytes without the string header, which is
                // why the checks below compare against spans with their first byte sliced off.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Dispatching on byte length first means each packed-key comparison only runs
                // among keys of the same length.
                switch (stringKey.Length)
                {
                    // Keys of a length no property has, and every failed match that jumps to FAIL,
                    // end here: Skip discards the whole value, however nested, so the next pass
                    // starts at the next key.
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                        
                    // For a five-byte key, GetKey packs all five bytes into one ulong, so a single
                    // comparison against the constant matches the whole name.
                    case 5:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 474147942228UL: // Token
                                __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default: goto FAIL;
                        }
                    case 6:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 110266614641493UL: // UserId
                                __UserId__ = reader.ReadInt64();
                                continue;
                            default: goto FAIL;
                        }
                    // The inner switch has only a default, so every seven-byte key goes to the
                    // skip path.
                    case 7:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            
                            default: goto FAIL;
                        }
                    // Eight bytes fill exactly one packed ulong, so the constant covers the entire
                    // key.
                    case 8:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7886488383309048912UL: // Platform
                                __Platform__ = reader.ReadInt32();
                                continue;
                            default: goto FAIL;
                        }
                    // For nine-byte keys, GetKey consumes the first eight bytes and advances
                    // stringKey, leaving one byte unchecked by the switch.
                    case 9:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL: // SessionId
                                {
                                    // After GetKey, stringKey[0] is the ninth byte; a key that
                                    // shares the first eight bytes but ends differently goes to
                                    // FAIL and is skipped.
                                    if (stringKey[0] != 100) goto FAIL;
                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            case 7237077254715828291UL: // CheckCode
                                {
                                    if (stringKey[0] != 101) goto FAIL;
                                    __CheckCode__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            case 7881708861846808916UL: // Timestamp
                                {
                                    if (stringKey[0] != 112) goto FAIL;
                                    __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                }

                                continue;
                            default: goto FAIL;
                        }
                        
                }
            }

            // The object is built only after the loop, through the parameterless constructor and
            // property setters, so the type needs a public parameterless constructor and settable
            // properties.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest();
            ____result.CheckCode = __CheckCode__;
            ____result.Platform = __Platform__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Undoes the DepthStep above, so nesting depth is counted only while this object's
            // entries are being read.
            reader.Depth--;

            return ____result;
        }
    }

}

#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612

#pragma warning restore 162
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 162

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary>
    /// Formatter for ProtocolCmdGetUrlResponse with twelve entries, including a byte array and
    /// several long keys that need longer matching paths.
    /// </summary>
    public sealed class ProtocolCmdGetUrlResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse>
    {
        

        // 'CheckCode' is renamed to 'CheckCode'
        private static global::System.ReadOnlySpan<byte> GetSpan_CheckCode() => new byte[10] { 169, 67, 104, 101, 99, 107, 67, 111, 100, 101 };
        // 'AssetBundleVersion' is renamed to 'AssetBundleVersion'
        private static global::System.ReadOnlySpan<byte> GetSpan_AssetBundleVersion() => new byte[19] { 178, 65, 115, 115, 101, 116, 66, 117, 110, 100, 108, 101, 86, 101, 114, 115, 105, 111, 110 };
        // 'BaseDataUrl' is renamed to 'BaseDataUrl'
        private static global::System.ReadOnlySpan<byte> GetSpan_BaseDataUrl() => new byte[12] { 171, 66, 97, 115, 101, 68, 97, 116, 97, 85, 114, 108 };
        // 'NoticeUrl' is renamed to 'NoticeUrl'
        private static global::System.ReadOnlySpan<byte> GetSpan_NoticeUrl() => new byte[10] { 169, 78, 111, 116, 105, 99, 101, 85, 114, 108 };
        // 'IsNeedVersionUp' is renamed to 'IsNeedVersionUp'
        private static global::System.ReadOnlySpan<byte> GetSpan_IsNeedVersionUp() => new byte[16] { 175, 73, 115, 78, 101, 101, 100, 86, 101, 114, 115, 105, 111, 110, 85, 112 };
        // 'ServerId' is renamed to 'ServerId'
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerId() => new byte[9] { 168, 83, 101, 114, 118, 101, 114, 73, 100 };
        // 'ServerTime' is renamed to 'ServerTime'
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[11] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };
        // 'ResCode' is renamed to 'ResCode'
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[8] { 167, 82, 101, 115, 67, 111, 100, 101 };
        // 'Message' is renamed to 'Message'
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[8] { 167, 77, 101, 115, 115, 97, 103, 101 };
        // 'MasterVersion' is renamed to 'MasterVersion'
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[14] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };
        // 'ExtraObject' is renamed to 'ExtraObject'
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[12] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };
        // 'Token' is renamed to 'Token'
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[6] { 165, 84, 111, 107, 101, 110 };


        /// <summary>
        /// Writes the response as a twelve-entry map; every entry is written even when its string
        /// or byte array is null.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count of 12 must equal the twelve key/value pairs written below.
            writer.WriteMapHeader(12);
            writer.WriteRaw(GetSpan_CheckCode());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.CheckCode, options);
    
            writer.WriteRaw(GetSpan_AssetBundleVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AssetBundleVersion, options);
    
            writer.WriteRaw(GetSpan_BaseDataUrl());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.BaseDataUrl, options);
    
            writer.WriteRaw(GetSpan_NoticeUrl());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.NoticeUrl, options);
    
            writer.WriteRaw(GetSpan_IsNeedVersionUp());
            // IsNeedVersionUp is written with the writer overload for its property type, while
            // Deserialize reads this entry with ReadInt32.
            writer.Write(value.IsNeedVersionUp);
    
            writer.WriteRaw(GetSpan_ServerId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ServerId, options);
    
            writer.WriteRaw(GetSpan_ServerTime());
            // ServerTime uses the resolver's DateTimeOffset formatter, as Timestamp does in the
            // request.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
    
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is written directly and read back with ReadInt32.
            writer.Write(value.ResCode);
    
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
    
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
    
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject goes straight to the writer as a byte array; Deserialize reads it with
            // ReadBytes, where nil comes back as null.
            writer.Write(value.ExtraObject);
    
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads a response map in any key order, using packed keys for short names and full byte
        /// comparison for names with only one key of their length.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            

            // Depth is stepped here and decremented just before the return, as in the request
            // formatter.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __CheckCode__ = default(string);
            var __AssetBundleVersion__ = default(string);
            var __BaseDataUrl__ = default(string);
            var __NoticeUrl__ = default(string);
            var __IsNeedVersionUp__ = default(int);
            var __ServerId__ = default(string);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            // ExtraObject stays null unless its key is present.
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Lengths with no matching property (for example 4, 6, 12, 14, 16 or 17) fall to
                // default and have their values skipped.
                switch (stringKey.Length)
                {
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                        
                    case 5:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 474147942228UL: // Token
                                __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default: goto FAIL;
                        }
                    // Two seven-byte keys share this case; the packed seven-byte value alone tells
                    // them apart.
                    case 7:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL: // ResCode
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL: // Message
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default: goto FAIL;
                        }
                    case 8:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7226432857197143379UL: // ServerId
                                __ServerId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default: goto FAIL;
                        }
                    // Two nine-byte keys are told apart by their first eight bytes, and each then
                    // checks the ninth byte.
                    case 9:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7237077254715828291UL: // CheckCode
                                {
                                    // stringKey now holds only the ninth byte; a mismatch skips
                                    // the value rather than assigning CheckCode.
                                    if (stringKey[0] != 101) goto FAIL;
                                    __CheckCode__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            case 8238602570989596494UL: // NoticeUrl
                                {
                                    if (stringKey[0] != 108) goto FAIL;
                                    __NoticeUrl__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            default: goto FAIL;
                        }
                    // Only one key is ten bytes long, so a full comparison replaces the packed-key
                    // switch: the 11-byte ServerTime span minus its header leaves 10 bytes,
                    // matching the key length.
                    case 10:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) goto FAIL;
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    // An 11-byte key needs two GetKey calls: the switch value packs the first
                    // eight bytes, and the remaining three are checked inside each case.
                    case 11:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7022344665365176642UL: // BaseDataUrl
                                {
                                    // This second GetKey packs the three bytes left after the
                                    // first call, so the key matches only when both packed values
                                    // agree.
                                    if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7107157UL) goto FAIL;
                                    __BaseDataUrl__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            case 7665776795688663109UL: // ExtraObject
                                {
                                    if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7627621UL) goto FAIL;
                                    // ReadBytes yields null for nil, so the null-conditional gives
                                    // a null array; ToArray copies the bytes so the result does
                                    // not refer to the reader's input.
                                    __ExtraObject__ = reader.ReadBytes()?.ToArray();
                                }

                                continue;
                            default: goto FAIL;
                        }
                    // The 14-byte MasterVersion span minus its header gives 13 bytes, compared in
                    // full against the key.
                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) goto FAIL;
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    // The 16-byte IsNeedVersionUp span minus its header gives the 15 bytes
                    // compared here.
                    case 15:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_IsNeedVersionUp().Slice(1))) goto FAIL;
                        __IsNeedVersionUp__ = reader.ReadInt32();
                        continue;
                    // The 19-byte AssetBundleVersion span minus its header gives the 18 bytes
                    // compared here.
                    case 18:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_AssetBundleVersion().Slice(1))) goto FAIL;
                        __AssetBundleVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                        
                }
            }

            // Missing entries keep their defaults on the new object, for example 0 for ResCode and
            // null for ExtraObject.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse();
            ____result.CheckCode = __CheckCode__;
            ____result.AssetBundleVersion = __AssetBundleVersion__;
            ____result.BaseDataUrl = __BaseDataUrl__;
            ____result.NoticeUrl = __NoticeUrl__;
            ____result.IsNeedVersionUp = __IsNeedVersionUp__;
            ____result.ServerId = __ServerId__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Restores the depth raised by DepthStep before the result goes back to the caller.
            reader.Depth--;

            return ____result;
        }
    }

}

#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612

#pragma warning restore 162
#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168
#pragma warning disable 162

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary>
    /// Formatter for ProtocolCmdLoginRequest with nine entries: five strings, two ints, a long and
    /// a DateTimeOffset.
    /// </summary>
    public sealed class ProtocolCmdLoginRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest>
    {
        

        // 'AccountId' is renamed to 'AccountId'
        private static global::System.ReadOnlySpan<byte> GetSpan_AccountId() => new byte[10] { 169, 65, 99, 99, 111, 117, 110, 116, 73, 100 };
        // 'SecureId' is renamed to 'SecureId'
        private static global::System.ReadOnlySpan<byte> GetSpan_SecureId() => new byte[9] { 168, 83, 101, 99, 117, 114, 101, 73, 100 };
        // 'Uuid' is renamed to 'Uuid'
        private static global::System.ReadOnlySpan<byte> GetSpan_Uuid() => new byte[5] { 164, 85, 117, 105, 100 };
        // 'Platform' is renamed to 'Platform'
        private static global::System.ReadOnlySpan<byte> GetSpan_Platform() => new byte[9] { 168, 80, 108, 97, 116, 102, 111, 114, 109 };
        // 'Language' is renamed to 'Language'
        private static global::System.ReadOnlySpan<byte> GetSpan_Language() => new byte[9] { 168, 76, 97, 110, 103, 117, 97, 103, 101 };
        // 'Timestamp' is renamed to 'Timestamp'
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[10] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        // 'UserId' is renamed to 'UserId'
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[7] { 166, 85, 115, 101, 114, 73, 100 };
        // 'SessionId' is renamed to 'SessionId'
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[10] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        // 'Token' is renamed to 'Token'
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[6] { 165, 84, 111, 107, 101, 110 };


        /// <summary>
        /// Writes the login request as a nine-entry map in declaration order.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count of 9 must equal the nine pairs written below.
            writer.WriteMapHeader(9);
            writer.WriteRaw(GetSpan_AccountId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AccountId, options);
    
            writer.WriteRaw(GetSpan_SecureId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SecureId, options);
    
            writer.WriteRaw(GetSpan_Uuid());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Uuid, options);
    
            writer.WriteRaw(GetSpan_Platform());
            // Platform and Language are written directly and read back with ReadInt32.
            writer.Write(value.Platform);
    
            writer.WriteRaw(GetSpan_Language());
            writer.Write(value.Language);
    
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
    
            writer.WriteRaw(GetSpan_UserId());
            // UserId is written directly and read back with ReadInt64.
            writer.Write(value.UserId);
    
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
    
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads a login request map, accepting keys in any order and skipping unknown keys.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            

            // The depth raised here is lowered again just before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __AccountId__ = default(string);
            var __SecureId__ = default(string);
            var __Uuid__ = default(string);
            var __Platform__ = default(int);
            var __Language__ = default(int);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);
            
            // Each pass reads one key and then exactly one value, either through a matching case
            // or through Skip.
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                        
                    // A four-byte key fits in one packed ulong, so Uuid matches in one comparison.
                    case 4:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 1684632917UL: // Uuid
                                __Uuid__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default: goto FAIL;
                        }
                    case 5:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 474147942228UL: // Token
                                __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default: goto FAIL;
                        }
                    case 6:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 110266614641493UL: // UserId
                                __UserId__ = reader.ReadInt64();
                                continue;
                            default: goto FAIL;
                        }
                    // No seven-byte key exists for this type, so this case always jumps to FAIL.
                    case 7:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: goto FAIL;
                        }
                    // Three eight-byte keys share this case, and the switch on the full packed
                    // value picks among them.
                    case 8:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7226418619362796883UL: // SecureId
                                __SecureId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7306916077306274124UL: // Language
                                __Language__ = reader.ReadInt32();
                                continue;
                            case 7886488383309048912UL: // Platform
                                __Platform__ = reader.ReadInt32();
                                continue;
                            default: goto FAIL;
                        }
                    // Three nine-byte keys are separated by their first eight bytes; each case
                    // then checks the remaining ninth byte.
                    case 9:
                        switch(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL: // SessionId
                                {
                                    if (stringKey[0] != 100) goto FAIL;
                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            case 5292976912726188865UL: // AccountId
                                {
                                    // SessionId and AccountId expect the same final byte; the
                                    // switch has already separated them by their first eight
                                    // bytes.
                                    if (stringKey[0] != 100) goto FAIL;
                                    __AccountId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                }

                                continue;
                            case 7881708861846808916UL: // Timestamp
                                {
                                    if (stringKey[0] != 112) goto FAIL;
                                    __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                }

                                continue;
                            default: goto FAIL;
                        }
                        
                }
            }

            // The result is filled from the locals, so any key absent from the input leaves its
            // property at the default, such as 0 for UserId.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest();
            ____result.AccountId = __AccountId__;
            ____result.SecureId = __SecureId__;
            ____result.Uuid = __Uuid__;
            ____result.Platform = __Platform__;
            ____result.Language = __Language__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Balances the DepthStep at the start before returning.
            reader.Depth--;

            return ____result;
        }
    }

}

#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612

#pragma warning restore 162
