/*
 * Converts an account-ID request object to and from a MessagePack map whose keys are property-name
 * strings. Serialize writes nil for a null object, and otherwise writes five pairs in a fixed
 * order, with precomputed key spans as the keys. Deserialize accepts the pairs in any order and
 * routes each key by its byte length, then by its content. It skips keys it does not know and
 * assigns the collected values to a new object at the end.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using MessagePack;

    public sealed class ProtocolCmdAppGetAccountIdRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest>
    {

        // DebugUserId
        static System.ReadOnlySpan<byte> GetSpan_DebugUserId() { return new byte[] { 171, 68, 101, 98, 117, 103, 85, 115, 101, 114, 73, 100 }; }

        // Timestamp
        static System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }

        // UserId
        static System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, 85, 115, 101, 114, 73, 100 }; }

        // SessionId
        static System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }

        // Token
        static System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }


        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Five pairs follow, and this count must stay in step with the writes below, or a
            // reader will misread the data that comes after.
            writer.WriteMapHeader(5);
            writer.WriteRaw(GetSpan_DebugUserId());
            // DebugUserId and UserId are longs written straight by the writer in its compact
            // integer form; Deserialize reads them back with ReadInt64.
            writer.Write(value.DebugUserId);
            writer.WriteRaw(GetSpan_Timestamp());
            // Timestamp goes through the resolver's DateTimeOffset formatter, so a reader needs a
            // resolver that decodes it the same way.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises and checks the reader's depth before anything nested is read; it is
            // paired with the Depth-- just before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Keys that are absent leave these defaults (0, default(DateTimeOffset), null) on the
            // result, and a duplicate key overwrites the earlier value.
            var __DebugUserId__ = default(global::System.Int64);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(global::System.Int64);
            var __SessionId__ = default(global::System.String);
            var __Token__ = default(global::System.String);

            for (int i = 0; i < length; i++)
            {
                // Only the key's bytes are returned, so the switch picks candidates by the key's
                // byte length.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Unknown or mismatched keys land here; Skip consumes the unread value so the
                    // loop stays aligned on key/value pairs.
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 11:
                        // The DebugUserId span has 12 bytes, and Slice(1) leaves 11 to compare
                        // with the key's bytes.
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_DebugUserId().Slice(1))) { goto FAIL; }

                        __DebugUserId__ = reader.ReadInt64();
                        continue;
                    case 9:
                        // SessionId and Timestamp are both 9 bytes long. GetKey consumes a leading
                        // chunk of the key and advances stringKey, so a matching constant is
                        // followed by a check of the one byte left.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: goto FAIL;
                            case 5291289110906103123UL:
                                // stringKey[0] is now the byte left after GetKey's chunk; a key
                                // that shares the chunk but ends differently is skipped.
                                if (stringKey[0] != 100) { goto FAIL; }

                                __SessionId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112) { goto FAIL; }

                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                        }
                    case 6:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { goto FAIL; }

                        // UserId is read as Int64, the same type Serialize wrote it with.
                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 5:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto FAIL; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;

                }
            }

            // The object is built only after the loop, using property setters with whatever values
            // were found.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest();
            ____result.DebugUserId = __DebugUserId__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Restores the depth raised by DepthStep before handing control back to the caller.
            reader.Depth--;
            return ____result;
        }
    }

}
