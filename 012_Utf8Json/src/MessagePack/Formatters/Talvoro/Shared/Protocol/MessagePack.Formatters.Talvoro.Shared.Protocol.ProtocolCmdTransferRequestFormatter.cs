/*
 * Converts ProtocolCmdTransferRequest objects to and from a MessagePack map keyed by property-name
 * strings. Serialize emits eight entries in a fixed order, writing int and long fields directly
 * and passing strings and the DateTimeOffset to resolver formatters. Deserialize reads entries in
 * any order. It finds each field by key length and then by key bytes, skips anything unrecognised,
 * and assigns all eight properties once the map is consumed.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdTransferRequestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest>
    {
        /// <summary>
        /// Each span is a full encoded key with its header byte first; Serialize writes it as is,
        /// and Deserialize matches key bytes against Slice(1) because ReadStringSpan returns the
        /// key without the header.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_TransferId() { return new byte[] { 170, 84, 114, 97, 110, 115, 102, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Password() { return new byte[] { 168, 80, 97, 115, 115, 119, 111, 114, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_IsAgree() { return new byte[] { 167, 73, 115, 65, 103, 114, 101, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Platform() { return new byte[] { 168, 80, 108, 97, 116, 102, 111, 114, 109 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null request becomes MessagePack nil, and Deserialize maps nil back to null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Eight must match the pairs written below, since a reader loops exactly that many
            // times.
            writer.WriteMapHeader(8);
            writer.WriteRaw(GetSpan_TransferId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.TransferId, options);
            writer.WriteRaw(GetSpan_Password());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Password, options);
            writer.WriteRaw(GetSpan_IsAgree());
            // IsAgree and Platform are ints and UserId is a long, written directly by the writer;
            // Deserialize reads them back with ReadInt32 and ReadInt64, which throw if the stored
            // number doesn't fit the target type.
            writer.Write(value.IsAgree);
            writer.WriteRaw(GetSpan_Platform());
            writer.Write(value.Platform);
            writer.WriteRaw(GetSpan_Timestamp());
            // Timestamp goes through the resolver, so the configured options decide how the
            // DateTimeOffset is encoded.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises reader.Depth under the security nesting limit; reader.Depth-- before the
            // return brings it back down.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Each local keeps its default unless its key appears, so missing keys give 0, null or
            // a default DateTimeOffset, and a duplicate key keeps the last value read.
            var __TransferId__ = default(string);
            var __Password__ = default(string);
            var __IsAgree__ = default(int);
            var __Platform__ = default(int);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Lengths 8 and 9 each hold two keys (Password and Platform, SessionId and
                // Timestamp), so those cases switch on a packed key; every other length maps to a
                // single key.
                switch (stringKey.Length)
                {
                    default:
                    // Unrecognised keys, and mismatches inside the length cases, jump here so Skip
                    // can discard the value and keep the reader positioned on the next key.
                    ERROR:
                        reader.Skip();
                        continue;
                    case 10:
                        // A ten-byte key is too long for one packed comparison, so it is checked
                        // byte for byte.
                        if (!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdTransferRequestFormatter.GetSpan_TransferId().Slice(1))) { goto ERROR; }

                        __TransferId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 8:
                        // GetKey packs up to eight key bytes into a ulong; an eight-byte key fits
                        // entirely, so one comparison identifies it.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7237970109966541136UL:
                                __Password__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7886488383309048912UL:
                                __Platform__ = reader.ReadInt32();
                                continue;
                            default:
                                goto ERROR;
                        }

                    case 7:
                        // IsAgree is the only seven-byte key, so a single packed comparison is
                        // enough.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 28540514680795977UL) { goto ERROR; }

                        __IsAgree__ = reader.ReadInt32();
                        continue;
                    case 9:
                        // For a nine-byte key GetKey consumes the first eight bytes and advances
                        // stringKey past them, so the packed value covers only that prefix and
                        // stringKey[0] is the ninth byte, checked separately below.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                // Both the eight-byte prefix and the final byte must match; if
                                // either differs, the entry is skipped.
                                if (stringKey[0] != 100) { goto ERROR; }

                                __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112) { goto ERROR; }

                                __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                continue;
                            default:
                                goto ERROR;
                        }

                    case 6:
                        // UserId is the only six-byte key.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { goto ERROR; }

                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto ERROR; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // Construction waits until every entry has been read, so an exception partway leaves
            // no partially filled request.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest();
            ____result.TransferId = __TransferId__;
            ____result.Password = __Password__;
            ____result.IsAgree = __IsAgree__;
            ____result.Platform = __Platform__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Restores the depth raised by DepthStep so sibling objects start from the same level.
            reader.Depth--;
            return ____result;
        }
    }
}
