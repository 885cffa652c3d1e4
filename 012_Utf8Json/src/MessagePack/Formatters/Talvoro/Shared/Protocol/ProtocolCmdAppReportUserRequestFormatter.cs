/*
 * Converts a report-user request object to and from a MessagePack map whose keys are property-name
 * strings. Serialize writes nil for a null object, and otherwise writes six pairs in a fixed
 * order, using precomputed key spans as raw keys. Deserialize reads the pairs in any order and
 * groups keys by byte length. Within a group it tells them apart with GetKey, a trailing-byte
 * check or a byte-by-byte comparison, skips keys it does not know, and assigns the collected
 * values to a new object after the loop.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using MessagePack;

    public sealed class ProtocolCmdAppReportUserRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest>
    {

        // ReportUserId
        static System.ReadOnlySpan<byte> GetSpan_ReportUserId() { return new byte[] { 172, 82, 101, 112, 111, 114, 116, 85, 115, 101, 114, 73, 100 }; }

        // TypeId
        static System.ReadOnlySpan<byte> GetSpan_TypeId() { return new byte[] { 166, 84, 121, 112, 101, 73, 100 }; }

        // Timestamp
        static System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }

        // UserId
        static System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, 85, 115, 101, 114, 73, 100 }; }

        // SessionId
        static System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }

        // Token
        static System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Six pairs follow, and the count must match the writes below, or the map a reader
            // sees will be misaligned.
            writer.WriteMapHeader(6);
            writer.WriteRaw(GetSpan_ReportUserId());
            // ReportUserId, TypeId and UserId are longs written directly by the writer in compact
            // integer form, and Deserialize reads each with ReadInt64.
            writer.Write(value.ReportUserId);
            writer.WriteRaw(GetSpan_TypeId());
            writer.Write(value.TypeId);
            writer.WriteRaw(GetSpan_Timestamp());
            // Timestamp goes through the resolver's DateTimeOffset formatter, so the same resolver
            // setup is needed to read it back.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises and checks the reader's depth before nested reads, and it is
            // balanced by the Depth-- before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // length counts pairs, and each pass of the loop consumes one key and one value.
            var length = reader.ReadMapHeader();
            // Missing keys leave these defaults on the result, and a duplicate key overwrites the
            // earlier value.
            var __ReportUserId__ = default(global::System.Int64);
            var __TypeId__ = default(global::System.Int64);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(global::System.Int64);
            var __SessionId__ = default(global::System.String);
            var __Token__ = default(global::System.String);

            for (int i = 0; i < length; i++)
            {
                // Only the key's bytes are returned, so the switch below works on their count.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Unknown or mismatched keys land here; Skip consumes the value so the next
                    // pass reads a key.
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 12:
                        // The ReportUserId span has 13 bytes, and Slice(1) leaves the 12 compared
                        // with the key.
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ReportUserId().Slice(1))) { goto FAIL; }

                        __ReportUserId__ = reader.ReadInt64();
                        continue;
                    case 6:
                        // TypeId and UserId are both 6 bytes long, and GetKey's value alone
                        // separates them, with no extra byte check as in the 9-byte case.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: goto FAIL;
                            case 110266397260116UL:
                                __TypeId__ = reader.ReadInt64();
                                continue;
                            case 110266614641493UL:
                                __UserId__ = reader.ReadInt64();
                                continue;
                        }
                    case 9:
                        // For 9-byte keys GetKey consumes a leading chunk and advances stringKey;
                        // a matching constant is then confirmed by the single byte left in
                        // stringKey[0].
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: goto FAIL;
                            case 5291289110906103123UL:
                                if (stringKey[0] != 100) { goto FAIL; }

                                __SessionId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112) { goto FAIL; }

                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                        }
                    case 5:
                        // Token is the only 5-byte key, so one comparison of GetKey's result is
                        // the whole check.
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto FAIL; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;

                }
            }

            // The object is built only after the loop, through property setters.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest();
            ____result.ReportUserId = __ReportUserId__;
            ____result.TypeId = __TypeId__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Restores the reader depth raised by DepthStep before the result goes back to the
            // caller.
            reader.Depth--;
            return ____result;
        }
    }

}
