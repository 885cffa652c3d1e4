/*
 * Serializes and deserializes a ProtocolCmdPurchaseIosRequest as a five-entry MessagePack map
 * keyed by property name: Receipt, Timestamp, UserId, SessionId and Token. Serialize writes each
 * prepared key, then its value, in a set order. Deserialize accepts the pairs in any order,
 * dispatches on key length and then on a packed comparison of the key bytes, and skips unknown
 * keys. Strings and the DateTimeOffset use formatters from options.Resolver, UserId goes directly
 * through the writer and reader as a 64-bit integer, and nil stands for a null request.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using global::MessagePack;
    
    
    public sealed class ProtocolCmdPurchaseIosRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest>
    {
        
        // Receipt
        private static global::System.ReadOnlySpan<byte> GetSpan_Receipt() => new byte[] { 167, 82, 101, 99, 101, 105, 112, 116 };
        
        // Timestamp
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };
        
        // UserId
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };
        
        // SessionId
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };
        
        // Token
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Writes nil for a null request, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header says five pairs follow, which must stay equal to the number of keys
            // written below.
            writer.WriteMapHeader(5);
            
            writer.WriteRaw(GetSpan_Receipt());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Receipt, options);

            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);

            writer.WriteRaw(GetSpan_UserId());
            // UserId is a long and is written with the shortest integer encoding that holds it.
            writer.Write(value.UserId);
            
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
        
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }
        
        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            // Raises reader depth against the limit in options.Security and throws if it is
            // passed; the decrement before the return undoes this.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The pair count drives the loop, and properties absent from the stream keep their
            // defaults, such as 0 for UserId.
            var length = reader.ReadMapHeader();
            var __Receipt__ = default(string);
            var __Timestamp__ = default(global::System.DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                // The key is read as raw bytes, not a string, and its length selects the branch
                // below.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // A key whose length matches no property is skipped along with its value.
                    default:
                        reader.Skip();
                        continue;
                    case 5:
                        // Token is the only five-byte key; its packed bytes must equal this
                        // constant, or the value is skipped.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { reader.Skip(); continue; }

                        // ReadInt64 matches the long written for UserId in Serialize.
                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 7:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 32774695273325906UL) { reader.Skip(); continue; }

                        // Receipt is the only seven-byte key in this type.
                        __Receipt__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 9:
                        // SessionId and Timestamp both have nine-byte keys. GetKey packs the first
                        // eight bytes and moves stringKey past them, so the cases below test the
                        // single byte that is left.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 5291289110906103123UL: 
                                {
                                    // Both the packed prefix and the remaining byte must match
                                    // before the value is read; otherwise it is skipped.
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
            
            // Values are applied only after the whole map has been read, so a repeated key keeps
            // its last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest();
            ____result.Receipt = __Receipt__;
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            
            // Balances the DepthStep made at the start of the method.
            reader.Depth--;
            return ____result;
        }
    }
}
