/*
 * Converts four protocol message types to and from MessagePack maps keyed by property-name
 * strings, with one formatter class per type. Serialize writes nil for a null object. Otherwise it
 * writes a map header with a fixed entry count, then each pre-encoded key followed by its value,
 * and it hands arrays, strings and DateTimeOffset values to formatters taken from
 * options.Resolver. Deserialize accepts the keys in any order and matches each one first on its
 * length, then by comparing bytes or a packed AutomataKeyGen key. It skips unrecognised entries
 * and only builds the result object after the whole map has been read.
 */
using System;
using MessagePack;
using MessagePack.Formatters;
using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Formatter for the master-hash response, a seven-entry map holding the hash list, the server
    /// time and the result fields that ProtocolCmdPresentListResponseFormatter also writes.
    /// </summary>
    public sealed class ProtocolCmdMasterHashResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse>
    {

        /// <summary>
        /// Each span holds a one-byte string header followed by the key's bytes, so Serialize can
        /// copy it with WriteRaw without encoding the key again; Deserialize compares against it
        /// with the header sliced off.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterHashList() => new byte[] { 174, 77, 97, 115, 116, 101, 114, 72, 97, 115, 104, 76, 105, 115, 116 };
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 };
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        /// <summary>
        /// Writes the response as a string-keyed map. The key order here fixes the byte layout on
        /// the wire, but Deserialize below does not depend on that order.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null object becomes a single nil, which Deserialize turns back into null through
            // TryReadNil.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            var formatterResolver = options.Resolver;
            // The header count must equal the number of key/value pairs written below; adding or
            // removing a field without changing seven here makes a reader misread everything that
            // follows.
            writer.WriteMapHeader(7);
            writer.WriteRaw(GetSpan_MasterHashList());
            // The array is passed to the resolver's formatter, which decides how null arrays and
            // each MasterHash element are encoded.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterHash[]>().Serialize(ref writer, value.MasterHashList, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is an int written directly as a MessagePack integer, so no resolver lookup
            // is needed.
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is a byte array written directly by the writer as binary data, and is
            // read back with ReadBytes in Deserialize.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads a string-keyed map into a new response. Fields whose key is absent keep their
        /// default value, and if a key is repeated the last value read wins.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the reader's nesting depth and enforces the security options' depth limit
            // before nested formatters run; the matching decrement is just before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The map entry count drives the loop below, so every key must be consumed together
            // with its value, either read or skipped.
            var length = reader.ReadMapHeader();
            // Locals hold the values until the loop ends, so the map can list its keys in any
            // order and the object is only built afterwards.
            var __MasterHashList__ = default(global::Talvoro.Shared.Master.MasterHash[]);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // Yields the raw UTF-8 bytes of the key without its header, which is why the
                // comparisons below use the key spans from index 1 on.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Dispatching on key length first leaves at most two known keys for each length,
                // so most keys are settled with a single comparison.
                switch (stringKey.Length)
                {
                    // Keys of a length no field uses are dropped, and Skip consumes their value so
                    // the next iteration starts at a key.
                    default:
                        reader.Skip();
                        continue;
                    case 14:
                        // A key of the right length but with other bytes is skipped together with
                        // its value, so a near-miss key cannot overwrite MasterHashList.
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterHashList().Slice(1))) { reader.Skip(); continue; }
                        __MasterHashList__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterHash[]>().Deserialize(ref reader, options);
                        continue;
                    case 10:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { reader.Skip(); continue; }
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // Both seven-byte keys fit inside one packed ulong from GetKey, so one
                        // switch on that value separates them without comparing bytes. Every inner
                        // branch ends in continue, so control never runs into case 13.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 28539401683559762UL: // ResCode
                                // ReadInt32 throws if the value is not an integer that fits in an
                                // int.
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL: // Message
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) { reader.Skip(); continue; }
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { reader.Skip(); continue; }
                        // ReadBytes returns null for a nil value, which is stored as a null array;
                        // otherwise the sequence is copied into a new array that does not depend
                        // on the reader's buffer.
                        __ExtraObject__ = reader.ReadBytes() is global::System.Buffers.ReadOnlySequence<byte> extraObjectBytes ? global::System.Buffers.BuffersExtensions.ToArray(extraObjectBytes) : null;
                        continue;
                    case 5:
                        // A five-byte key fits wholly in one packed ulong, so comparing it with a
                        // single constant checks the full key.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // The object is built with a parameterless constructor and its properties are set
            // afterwards, so the type needs settable properties.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse();
            ____result.MasterHashList = __MasterHashList__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;

            // Undoes the DepthStep increment, so sibling values read after this object are checked
            // against the right depth.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for the present-list request, a four-entry map of timestamp, user id, session id
    /// and token.
    /// </summary>
    public sealed class ProtocolCmdPresentListRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest>
    {

        /// <summary>
        /// Pre-encoded keys including their header byte; Serialize writes them as they are.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        /// <summary>
        /// Writes the request as a four-entry string-keyed map, with the properties in the order
        /// listed.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            var formatterResolver = options.Resolver;
            // Four must stay equal to the number of WriteRaw/value pairs below, or the map becomes
            // unreadable.
            writer.WriteMapHeader(4);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            // UserId is a long written directly by the writer, which chooses the shortest integer
            // encoding for the value.
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads the request map. Entries may come in any order, unknown keys are skipped, and
        /// missing ones leave the default value, such as UserId 0 or a null SessionId.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth step must come before any nested read so that the limit check covers this
            // object; it is paired with the decrement at the end.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // Key bytes without their header, which is what the packed-key checks below
                // expect.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                        reader.Skip();
                        continue;
                    case 9:
                        // Nine-byte keys do not fit in one ulong. GetKey packs the first eight
                        // bytes and moves stringKey past them, so each case then tests the one
                        // remaining byte at stringKey[0]. Only when both parts match is the value
                        // read; otherwise it is skipped.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 5291289110906103123UL:
                                // Index 0 here is the ninth byte of the key, because GetKey has
                                // already advanced the span past the first eight.
                                if (stringKey[0] != 100) { reader.Skip(); continue; }
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112) { reader.Skip(); continue; }
                                // The DateTimeOffset formatter from the resolver decides how the
                                // timestamp and its offset are read.
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                        }

                    case 6:
                        // Six bytes fit in a single packed key, so this one comparison covers the
                        // whole key before UserId is read.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { reader.Skip(); continue; }
                        // ReadInt64 accepts any MessagePack integer that fits in a long and throws
                        // for other types.
                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 5:
                        // The same packed five-byte key check as the Token case in the other
                        // formatters, so all of them read Token the same way.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // Built after the loop from the locals, so a map that holds only some keys still
            // yields an object.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest();
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;

            // Balances the depth increment made by DepthStep at the start of the method.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for the present-list response. Apart from its first entry, a PresentData array,
    /// its layout matches the master-hash response formatter.
    /// </summary>
    public sealed class ProtocolCmdPresentListResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse>
    {
        /// <summary>
        /// Key spans with a one-byte header, written as they are and sliced by one byte when
        /// comparing; the other six match those of the master-hash response.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_PresentDatas() => new byte[] { 172, 80, 114, 101, 115, 101, 110, 116, 68, 97, 116, 97, 115 };
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 };
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        /// <summary>
        /// Writes a seven-entry map: first the present array, then the shared result fields in the
        /// same order as the master-hash response.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            var formatterResolver = options.Resolver;
            // The count seven has to match the seven pairs written below.
            writer.WriteMapHeader(7);
            writer.WriteRaw(GetSpan_PresentDatas());
            // PresentData elements are encoded by whatever formatter the resolver returns for the
            // array type, which also decides how a null array is written.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.PresentData[]>().Serialize(ref writer, value.PresentDatas, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // The byte array is written as a binary value, and ReadBytes in Deserialize reads it
            // back.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads the response map. Duplicate keys keep their last value, absent keys leave
        /// defaults, and unknown keys are skipped with their values.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Increments depth before the map is read and checks it against the configured
            // maximum, so deep nesting inside PresentDatas is bounded.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Each iteration reads one key and either reads or skips its value, keeping the reader
            // in step with the entry count.
            var length = reader.ReadMapHeader();
            var __PresentDatas__ = default(global::Talvoro.Shared.Protocol.PresentData[]);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // Gives the key's UTF-8 bytes without the string header.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                        reader.Skip();
                        continue;
                    case 12:
                        // Only an exact byte match of the full twelve-byte key fills PresentDatas;
                        // any other twelve-byte key is skipped.
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_PresentDatas().Slice(1))) { reader.Skip(); continue; }
                        __PresentDatas__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.PresentData[]>().Deserialize(ref reader, options);
                        continue;
                    case 10:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { reader.Skip(); continue; }
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // The two seven-byte keys are separated by their packed ulong alone, and
                        // every branch continues, so case 13 is never entered from here.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 28539401683559762UL: // ResCode
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL: // Message
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) { reader.Skip(); continue; }
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { reader.Skip(); continue; }
                        // Nil becomes a null array; binary data is copied out into a new array.
                        __ExtraObject__ = reader.ReadBytes() is global::System.Buffers.ReadOnlySequence<byte> extraObjectBytes ? global::System.Buffers.BuffersExtensions.ToArray(extraObjectBytes) : null;
                        continue;
                    case 5:
                        // Checks the whole five-byte key as one packed value before the token is
                        // read.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // Properties are set from the locals after the loop, so the order of keys in the map
            // does not matter.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse();
            ____result.PresentDatas = __PresentDatas__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;

            // Restores the depth counter that DepthStep raised at the start.
            reader.Depth--;
            return ____result;
        }
    }

    /// <summary>
    /// Formatter for the present-receive request: a list of ids plus the four fields that the
    /// present-list request also carries.
    /// </summary>
    public sealed class ProtocolCmdPresentRecvRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest>
    {

        /// <summary>
        /// Pre-encoded key spans; the first byte is the string header that Slice(1) drops when
        /// comparing during Deserialize.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_UniqIdList() => new byte[] { 170, 85, 110, 105, 113, 73, 100, 76, 105, 115, 116 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        /// <summary>
        /// Writes a five-entry map, with the id list first and then the same four entries as the
        /// present-list request.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            var formatterResolver = options.Resolver;
            // The header states five entries, so exactly five key/value pairs must follow.
            writer.WriteMapHeader(5);
            writer.WriteRaw(GetSpan_UniqIdList());
            // The long array is written by the resolver's formatter for long[], which also handles
            // a null array.
            formatterResolver.GetFormatterWithVerify<long[]>().Serialize(ref writer, value.UniqIdList, options);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Reads the request map into locals, accepting keys in any order and skipping any it does
        /// not recognise.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Checks nesting depth before any value is read; paired with the decrement before the
            // return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __UniqIdList__ = default(long[]);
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
                        reader.Skip();
                        continue;
                    // The only ten-byte key is checked with a full byte comparison; a mismatch
                    // skips the value so the loop stays aligned.
                    case 10:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_UniqIdList().Slice(1))) { reader.Skip(); continue; }
                        __UniqIdList__ = formatterResolver.GetFormatterWithVerify<long[]>().Deserialize(ref reader, options);
                        continue;
                    case 9:
                        // GetKey packs eight bytes and advances stringKey, and the single
                        // remaining byte then decides between the two nine-byte keys.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 5291289110906103123UL:
                                // stringKey[0] is the byte left after GetKey has consumed eight,
                                // so this completes the match of all nine bytes.
                                if (stringKey[0] != 100) { reader.Skip(); continue; }
                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112) { reader.Skip(); continue; }
                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                        }

                    case 6:
                        // The six-byte key is matched in one packed comparison before its value is
                        // read as a long.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { reader.Skip(); continue; }
                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 5:
                        // The five-byte key fits in a single ulong, so this one comparison is the
                        // full match.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // Assembled only after every entry has been read or skipped.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest();
            ____result.UniqIdList = __UniqIdList__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;

            // Balances the DepthStep at the start, so sibling values are checked against the right
            // depth.
            reader.Depth--;
            return ____result;
        }
    }
}
