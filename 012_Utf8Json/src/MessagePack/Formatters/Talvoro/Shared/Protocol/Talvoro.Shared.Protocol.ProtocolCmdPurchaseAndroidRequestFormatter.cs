/*
 * Reads and writes a ProtocolCmdPurchaseAndroidRequest as a six-entry MessagePack map keyed by
 * property name: Receipt, Sig, Timestamp, UserId, SessionId and Token. Serialize writes each
 * prepared key, then its value, in a fixed order. Deserialize accepts the pairs in any order. It
 * dispatches first on key length, then on a packed comparison of the key bytes, and skips keys it
 * does not know. Strings and the DateTimeOffset use formatters from options.Resolver, UserId is
 * written and read directly as a 64-bit integer, and a nil means a null request in both
 * directions.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using global::MessagePack;
    
    
    public sealed class ProtocolCmdPurchaseAndroidRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest>
    {
        
        // Receipt
        private static global::System.ReadOnlySpan<byte> GetSpan_Receipt() => new byte[] { 167, 82, 101, 99, 101, 105, 112, 116 };
        
        // Sig
        private static global::System.ReadOnlySpan<byte> GetSpan_Sig() => new byte[] { 163, 83, 105, 103 };
        
        // Timestamp
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        
        // UserId
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };
        
        // SessionId
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        
        // Token
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null request is written as a single nil, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Six must match the number of pairs written below; a mismatch would shift how every
            // later byte is read.
            writer.WriteMapHeader(6);
            
            writer.WriteRaw(GetSpan_Receipt());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Receipt, options);

            writer.WriteRaw(GetSpan_Sig());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Sig, options);

            writer.WriteRaw(GetSpan_Timestamp());
            // The timestamp is encoded by whichever DateTimeOffset formatter the resolver
            // supplies.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);

            writer.WriteRaw(GetSpan_UserId());
            // UserId is a long and uses the writer's integer overload, which picks the shortest
            // encoding for the value.
            writer.Write(value.UserId);
            
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
        
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }
        
        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            // Counts this map against the nesting limit in options.Security and throws if the
            // limit is passed; reader.Depth is lowered again before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The loop below runs once per pair in this header; a property missing from the stream
            // keeps its default, so a missing UserId reads as 0 and a missing Sig as null.
            var length = reader.ReadMapHeader();
            var __Receipt__ = default(string);
            var __Sig__ = default(string);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                // The key comes back as raw bytes with no string allocated, and its length selects
                // the case.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Any key length that matches no property is skipped together with its value.
                    default:
                        reader.Skip();
                        continue;
                    case 3:
                        // Sig is the only three-byte key; GetKey packs its bytes into a ulong for
                        // a single comparison.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 6777171UL) { reader.Skip(); continue; }

                        __Sig__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        // UserId is read with ReadInt64 to match the long written by Serialize.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { reader.Skip(); continue; }

                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 7:
                        // Receipt is the only seven-byte key in this type, so one packed
                        // comparison decides it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 32774695273325906UL) { reader.Skip(); continue; }

                        __Receipt__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 9:
                        // SessionId and Timestamp both have nine-byte keys. GetKey packs only the
                        // first eight bytes and moves stringKey past them, so each case then
                        // checks the one byte that is left.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 5291289110906103123UL: 
                                {
                                    // A matching eight-byte prefix is not enough on its own: the
                                    // remaining byte must match too, or the value is skipped.
                                    if (stringKey[0] != 100) { reader.Skip(); continue; }

                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }

                            case 7881708861846808916UL: 
                                {
                                    if (stringKey[0] != 112) { reader.Skip(); continue; }

                                    __Timestamp__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                                    continue;
                                }

                        }
                }
            }
            
            // Locals move onto the new request only after the loop, and a key that appears twice
            // has left its last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest();
            ____result.Receipt = __Receipt__;
            ____result.Sig = __Sig__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            
            // Balances the DepthStep at the start of the method.
            reader.Depth--;
            return ____result;
        }
    }
}
