/*
 * Converts four protocol message classes to and from MessagePack maps whose keys are property
 * names. Each Serialize writes a map header with a fixed entry count, then a key and a value for
 * each property. The key bytes come from a GetSpan helper, strings, string arrays and
 * DateTimeOffset values go through the resolver's formatters, and integers and byte arrays go
 * through the writer directly. Each Deserialize reads the map header and loops over the entries it
 * announces, choosing a property by key length and then by key bytes, and it skips entries it does
 * not know. The values are collected in locals and copied into a new instance after the loop, and
 * the reader depth raised at entry is lowered before return.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    /// <summary>
    /// Writes and reads ProtocolCmdApiDocumentListResponse as a map of seven named entries, and
    /// reads the entries in any order.
    /// </summary>
    public sealed class ProtocolCmdApiDocumentListResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse>
    {
        // ApiPathArray, ServerTime, ResCode, Message, MasterVersion, ExtraObject, Token

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null instance becomes a single nil, and Deserialize's TryReadNil turns it back
            // into null, so null survives a round trip.
            if (value == null) 
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count 7 must equal the number of key/value pairs written below, because a reader
            // trusts it to know how many entries follow; adding or dropping a property means
            // changing both the count and the pairs.
            writer.WriteMapHeader(7);
            // WriteRaw copies the stored key bytes unchanged, so no key string is encoded on each
            // call; the order of pairs is free because Deserialize matches entries by key, not by
            // position.
            writer.WriteRaw(GetSpan_ApiPathArray());
            formatterResolver.GetFormatterWithVerify<string[]>().Serialize(ref writer, value.ApiPathArray, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is a plain int, so it is written by the writer itself without a resolver
            // lookup, and Deserialize reads it back with ReadInt32.
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is a byte array written by the writer directly; Deserialize reads it
            // with ReadBytes, where nil becomes null.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map is consumed and null is returned before the depth step, so
            // no depth has to be undone on this path.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and checks it against the security
            // settings in options; every path that returns an instance after this must lower it
            // again, as the decrement just before the return does.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop runs over the count the sender wrote, not over 7, so a map with extra,
            // fewer or unknown entries is still read to its end.
            var length = reader.ReadMapHeader();
            // Each local starts at its default, so a key absent from the input leaves its property
            // null, 0 or default(DateTimeOffset) rather than failing.
            var __ApiPathArray__ = default(string[]);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            // Example: a map of 3 entries Token, an unknown key of length 4, then ResCode: Token
            // matches the length-5 case and is read, the unknown key matches no case and its value
            // is skipped, and ResCode is read; the other four properties keep their defaults.
            for (int i = 0; i < length; i++)
            {
                // The key is taken as a raw byte span, and switching on its length first narrows
                // each key to one or a few candidates before any byte comparison.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 5:
                        // GetKey packs the key bytes into a ulong that is compared with a fixed
                        // constant; on a match the value is read and continue bypasses the Skip at
                        // the bottom of the loop.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 474147942228UL)
                        {
                            __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        // A key of this length that fails the match falls out of the switch to the
                        // Skip, so its value is consumed and ignored.
                        break;
                    case 7:
                        {
                            // Two properties have 7-byte keys, so the packed key is computed once
                            // and compared with both constants in turn.
                            var key = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                            if (key == 28539401683559762UL)
                            {
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            }

                            if (key == 28542640894207309UL)
                            {
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            }

                            break;
                        }
                    case 10:
                        // Longer keys are compared byte by byte with the stored key; Slice(1)
                        // drops the stored key's first byte, so its 11 bytes line up with the
                        // 10-byte span read from the input.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1)))
                        {
                            __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 11:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1)))
                        {
                            // ReadBytes gives no value for nil, which is kept as null; otherwise
                            // ToArray copies the bytes into a new array, so the property does not
                            // refer to the reader's buffer.
                            var __ExtraObject__Result = reader.ReadBytes();
                            __ExtraObject__ = __ExtraObject__Result.HasValue ? __ExtraObject__Result.Value.ToArray() : null;
                            continue;
                        }

                        break;
                    case 12:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ApiPathArray().Slice(1)))
                        {
                            // The string array goes through the resolver's formatter, which also
                            // handles a nil array.
                            __ApiPathArray__ = formatterResolver.GetFormatterWithVerify<string[]>().Deserialize(ref reader, options);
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

                // Reached for any key that no case accepted, whether its length is known or not;
                // Skip consumes the whole value, including nested ones, so the next iteration
                // starts on a key instead of reading a value as one.
                reader.Skip();
            }

            // Properties are set only after every entry has been read, so when a key appears twice
            // the later value wins.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse();
            ____result.ApiPathArray = __ApiPathArray__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Lowers the depth raised by DepthStep, so the depth after this call matches the depth
            // before it.
            reader.Depth--;
            return ____result;
        }

        /// <summary>
        /// Each GetSpan helper returns a stored key: Serialize writes it whole with WriteRaw, and
        /// Deserialize compares the input against it after Slice(1).
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ApiPathArray() { return new byte[] { 172, 65, 112, 105, 80, 97, 116, 104, 65, 114, 114, 97, 121 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }
    }

    /// <summary>
    /// Writes and reads ProtocolCmdApiDocumentRequest as a map of five named entries, with the same
    /// nil, skip and default rules as the list response formatter.
    /// </summary>
    public sealed class ProtocolCmdApiDocumentRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest>
    {
        // ApiPath, Timestamp, UserId, SessionId, Token

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Null is written as nil and read back as null by the TryReadNil check in Deserialize.
            if (value == null) 
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count 5 must match the five pairs written below, or a reader would stop early or
            // run into the following data.
            writer.WriteMapHeader(5);
            writer.WriteRaw(GetSpan_ApiPath());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ApiPath, options);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            // UserId is a long written by the writer directly; Deserialize reads it with
            // ReadInt64.
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map gives null before any depth change.
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth raised here is lowered just before the instance is returned.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The entry count read here drives the loop, so entries the sender adds beyond these
            // five are skipped, not rejected.
            var length = reader.ReadMapHeader();
            var __ApiPath__ = default(string);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            // Missing keys leave their properties at these defaults: null strings, 0 for UserId,
            // default(DateTimeOffset) for Timestamp.
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // The key is read as raw bytes, and its length chooses the case that compares it.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 5:
                        // On a match the Token value is read and continue skips the Skip below.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 474147942228UL)
                        {
                            __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 6:
                        // Only one known key has 6 bytes, so a single constant decides it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 110266614641493UL)
                        {
                            __UserId__ = reader.ReadInt64();
                            continue;
                        }

                        break;
                    case 7:
                        // Only one known key has 7 bytes here, so one comparison settles it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 29401358887645249UL)
                        {
                            __ApiPath__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    // Two known keys have 9 bytes each; stringKey is passed by ref and indexed
                    // after GetKey, so the byte test looks at what the span holds once GetKey has
                    // advanced it, and a key is accepted only when both the packed value and that
                    // byte match.
                    case 9:
                        {
                            var key = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                            if (key == 5291289110906103123UL && stringKey[0] == 100)
                            {
                                // SessionId is read through the resolver's string formatter, which
                                // turns nil into null.
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            }

                            if (key == 7881708861846808916UL && stringKey[0] == 112)
                            {
                                // Timestamp is read through the resolver's DateTimeOffset
                                // formatter, the same one Serialize uses, so both sides use one
                                // encoding.
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                            }

                            // A 9-byte key matching neither pair falls out of the block to the
                            // Skip.
                            break;
                        }
                }

                // Consumes the value of any key no case accepted, keeping the reader aligned on
                // the next key.
                reader.Skip();
            }

            // The instance is built after the loop, so a repeated key keeps only its last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest();
            ____result.ApiPath = __ApiPath__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Balances the DepthStep taken at entry.
            reader.Depth--;
            return ____result;
        }

        /// <summary>
        /// Stored key bytes for the request's five properties; the same bytes serve WriteRaw and,
        /// sliced, the comparisons in Deserialize.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ApiPath() { return new byte[] { 167, 65, 112, 105, 80, 97, 116, 104 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }
    }

    /// <summary>
    /// Writes and reads ProtocolCmdApiDocumentResponse as a map of ten named entries, including two
    /// byte-array properties and two DateTimeOffset properties.
    /// </summary>
    public sealed class ProtocolCmdApiDocumentResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse>
    {
        // Package, ProtocolType, ProtocolData, LastUpDateTime, ServerTime, ResCode, Message, MasterVersion, ExtraObject, Token

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Null becomes nil and is read back as null.
            if (value == null) 
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count 10 must stay equal to the ten pairs written below.
            writer.WriteMapHeader(10);
            writer.WriteRaw(GetSpan_Package());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Package, options);
            writer.WriteRaw(GetSpan_ProtocolType());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ProtocolType, options);
            writer.WriteRaw(GetSpan_ProtocolData());
            // ProtocolData is a byte array written by the writer directly and read back with
            // ReadBytes, where nil gives null.
            writer.Write(value.ProtocolData);
            writer.WriteRaw(GetSpan_LastUpDateTime());
            // Both DateTimeOffset properties go through the resolver's formatter, and Deserialize
            // reads them with the same formatter.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.LastUpDateTime, options);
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

        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map yields null without touching the depth.
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth raised here is lowered just before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The sender's entry count drives the loop, so any of the ten keys may be absent or
            // accompanied by unknown ones.
            var length = reader.ReadMapHeader();
            // Defaults cover absent keys: null for strings and byte arrays, 0 for ResCode,
            // default(DateTimeOffset) for both times.
            var __Package__ = default(string);
            var __ProtocolType__ = default(string);
            var __ProtocolData__ = default(byte[]);
            var __LastUpDateTime__ = default(global::System.DateTimeOffset);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // The raw key span is read, and its length narrows the candidates.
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
                    // Three properties have 7-byte keys, so the packed key is computed once and
                    // tested against each constant; a key matching none falls to the Skip.
                    case 7:
                        {
                            var key = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                            if (key == 28539401683559762UL)
                            {
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            }

                            if (key == 28542640758939984UL)
                            {
                                __Package__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            }

                            if (key == 28542640894207309UL)
                            {
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            }

                            break;
                        }
                    case 10:
                        // A 10-byte key is compared whole with the stored key minus its first
                        // byte.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1)))
                        {
                            __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 11:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1)))
                        {
                            // A nil ExtraObject stays null; any other bytes are copied into a new
                            // array.
                            var __ExtraObject__Result = reader.ReadBytes();
                            __ExtraObject__ = __ExtraObject__Result.HasValue ? __ExtraObject__Result.Value.ToArray() : null;
                            continue;
                        }

                        break;
                    // ProtocolType and ProtocolData both have 12-byte keys and pass the same first
                    // comparison; stringKey is passed by ref, so the second GetKey call packs what
                    // the first left, and that second value tells the two apart.
                    case 12:
                        {
                            // A 12-byte key failing the first comparison leaves the switch at once
                            // and its value is skipped.
                            if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7813573208857080400UL)
                            {
                                break;
                            }

                            var key2 = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                            if (key2 == 1635017028UL)
                            {
                                // ProtocolData is read like ExtraObject: nil gives null, otherwise
                                // the bytes are copied out of the reader.
                                var __ProtocolData__Result = reader.ReadBytes();
                                __ProtocolData__ = __ProtocolData__Result.HasValue ? __ProtocolData__Result.Value.ToArray() : null;
                                continue;
                            }

                            if (key2 == 1701869908UL)
                            {
                                __ProtocolType__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            }

                            break;
                        }
                    case 13:
                        // A 13-byte key is compared whole with the stored key after dropping its
                        // first byte.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1)))
                        {
                            __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 14:
                        // A 14-byte key is compared whole in the same way.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_LastUpDateTime().Slice(1)))
                        {
                            __LastUpDateTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                }

                // Any key that no case accepted has its value skipped here, so the loop stays
                // aligned on keys.
                reader.Skip();
            }

            // Properties are set from the locals after the loop, so a repeated key keeps its last
            // value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse();
            ____result.Package = __Package__;
            ____result.ProtocolType = __ProtocolType__;
            ____result.ProtocolData = __ProtocolData__;
            ____result.LastUpDateTime = __LastUpDateTime__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Balances the depth step taken before the map header was read.
            reader.Depth--;
            return ____result;
        }

        /// <summary>
        /// Stored key bytes for the ten response properties, used whole when writing and sliced by
        /// one byte when comparing on read.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_Package() { return new byte[] { 167, 80, 97, 99, 107, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ProtocolType() { return new byte[] { 172, 80, 114, 111, 116, 111, 99, 111, 108, 84, 121, 112, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ProtocolData() { return new byte[] { 172, 80, 114, 111, 116, 111, 99, 111, 108, 68, 97, 116, 97 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_LastUpDateTime() { return new byte[] { 174, 76, 97, 115, 116, 85, 112, 68, 97, 116, 101, 84, 105, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }
    }

    /// <summary>
    /// Writes and reads ProtocolCmdAppChatMsgRequest as a map of nine named entries, most of them
    /// integers written by the writer directly.
    /// </summary>
    public sealed class ProtocolCmdAppChatMsgRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest>
    {
        // LastMsgIdx, Msg, MsgType, MsgParam, BanIdx, Timestamp, UserId, SessionId, Token

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Null is written as nil and read back as null.
            if (value == null) 
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count 9 must equal the nine pairs written below.
            writer.WriteMapHeader(9);
            writer.WriteRaw(GetSpan_LastMsgIdx());
            // LastMsgIdx, MsgParam, BanIdx and UserId are longs, read back with ReadInt64; MsgType
            // is an int, read back with ReadInt32.
            writer.Write(value.LastMsgIdx);
            writer.WriteRaw(GetSpan_Msg());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Msg, options);
            writer.WriteRaw(GetSpan_MsgType());
            writer.Write(value.MsgType);
            writer.WriteRaw(GetSpan_MsgParam());
            writer.Write(value.MsgParam);
            writer.WriteRaw(GetSpan_BanIdx());
            writer.Write(value.BanIdx);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map returns null before any depth change.
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth raised here is lowered just before the instance is returned.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The loop follows the sender's count, so the nine keys may come in any order, may be
            // absent, or may come with unknown ones.
            var length = reader.ReadMapHeader();
            // Absent keys leave these defaults: 0 for the numbers, null for strings,
            // default(DateTimeOffset) for Timestamp.
            var __LastMsgIdx__ = default(long);
            var __Msg__ = default(string);
            var __MsgType__ = default(int);
            var __MsgParam__ = default(long);
            var __BanIdx__ = default(long);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // The key is read as raw bytes and its length picks the case.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 3:
                        // Only one known key has 3 bytes, so one packed comparison decides it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 6779725UL)
                        {
                            __Msg__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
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
                    // UserId and BanIdx both have 6-byte keys, so the packed key is computed once
                    // and tested against each constant.
                    case 6:
                        {
                            var key = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                            if (key == 110266614641493UL)
                            {
                                __UserId__ = reader.ReadInt64();
                                continue;
                            }

                            if (key == 132372124033346UL)
                            {
                                __BanIdx__ = reader.ReadInt64();
                                continue;
                            }

                            break;
                        }
                    case 7:
                        // Only one known key has 7 bytes in this message.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 28552639057195853UL)
                        {
                            __MsgType__ = reader.ReadInt32();
                            continue;
                        }

                        break;
                    case 8:
                        // Only one known key has 8 bytes, so a single constant settles it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 7881706585161429837UL)
                        {
                            __MsgParam__ = reader.ReadInt64();
                            continue;
                        }

                        break;
                    // SessionId and Timestamp both have 9 bytes; as in the request formatter, each
                    // needs both its packed value and a check on the byte the span holds after
                    // GetKey.
                    case 9:
                        {
                            var key2 = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                            if (key2 == 5291289110906103123UL && stringKey[0] == 100)
                            {
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            }

                            if (key2 == 7881708861846808916UL && stringKey[0] == 112)
                            {
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                            }

                            break;
                        }
                    case 10:
                        // The 10-byte LastMsgIdx key is compared whole with the stored key after
                        // dropping its first byte.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_LastMsgIdx().Slice(1)))
                        {
                            __LastMsgIdx__ = reader.ReadInt64();
                            continue;
                        }

                        break;
                }

                // Skips the value of any key left unmatched, so the next pass starts on a key.
                reader.Skip();
            }

            // Built after the loop, so a repeated key keeps only its last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest();
            ____result.LastMsgIdx = __LastMsgIdx__;
            ____result.Msg = __Msg__;
            ____result.MsgType = __MsgType__;
            ____result.MsgParam = __MsgParam__;
            ____result.BanIdx = __BanIdx__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Balances the DepthStep taken at entry.
            reader.Depth--;
            return ____result;
        }

        /// <summary>
        /// Stored key bytes for the nine chat request properties, written whole by WriteRaw and
        /// compared after Slice(1) on read.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_LastMsgIdx() { return new byte[] { 170, 76, 97, 115, 116, 77, 115, 103, 73, 100, 120 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Msg() { return new byte[] { 163, 77, 115, 103 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MsgType() { return new byte[] { 167, 77, 115, 103, 84, 121, 112, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MsgParam() { return new byte[] { 168, 77, 115, 103, 80, 97, 114, 97, 109 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_BanIdx() { return new byte[] { 166, 66, 97, 110, 73, 100, 120 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }
    }
}
