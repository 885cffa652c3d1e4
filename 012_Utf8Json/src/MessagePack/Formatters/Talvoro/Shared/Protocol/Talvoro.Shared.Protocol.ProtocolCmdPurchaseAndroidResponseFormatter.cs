/*
 * Maps a ProtocolCmdPurchaseAndroidResponse to a six-entry MessagePack map keyed by property name
 * and back: ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. Serialize writes
 * prepared key bytes with WriteRaw, each followed by its value. Deserialize reads the pairs in any
 * order, picks a branch by key length and then by a packed or byte-by-byte key comparison, and
 * skips what it does not recognise. Strings and the DateTimeOffset are handled by formatters from
 * options.Resolver, the int and byte array directly by the writer and reader, and nil stands for a
 * null response.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using global::System.Buffers;
    using global::MessagePack;
    
    
    public sealed class ProtocolCmdPurchaseAndroidResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse>
    {
        
        // ServerTime
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };
        
        // ResCode
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 };
        
        // Message
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 };
        
        // MasterVersion
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };
        
        // ExtraObject
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };
        
        // Token
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null response is encoded as nil, which TryReadNil in Deserialize maps back to
            // null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count 6 has to equal the number of pairs that follow; changing the properties
            // means changing this number with them.
            writer.WriteMapHeader(6);
            
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);

            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is written with the int overload, which uses the smallest integer form that
            // holds the value.
            writer.Write(value.ResCode);
            
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
        
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
        
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject goes to the writer directly as binary data, not through the resolver.
            writer.Write(value.ExtraObject);
            
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }
        
        public global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            // DepthStep counts this map against the depth limit in options.Security and throws
            // when it is passed; the matching decrement is at the end.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Each pair in the header is handled once. Properties whose keys never arrive keep
            // their defaults, for example a null Token or a ResCode of 0.
            var length = reader.ReadMapHeader();
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                // The key is taken as raw bytes without allocating a string, and its length
                // chooses the branch.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Keys of a length no property uses are skipped with their values, so
                    // unexpected fields do not stop the read.
                    default:
                        reader.Skip();
                        continue;
                    case 5:
                        // Token is the only five-byte key, and its bytes packed into a ulong must
                        // equal this constant.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // ResCode and Message both have seven-byte keys, so the packed value tells
                        // them apart; any other seven-byte key is skipped.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: reader.Skip(); continue;
                            case 28539401683559762UL: 
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL: 
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                    case 10:
                        // Keys of ten or more bytes are compared byte by byte with the stored span
                        // after its first byte is sliced off.
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { reader.Skip(); continue; }

                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { reader.Skip(); continue; }

                        // A nil leaves ExtraObject null through ?.; otherwise ToArray copies the
                        // bytes into a new array owned by the result.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) { reader.Skip(); continue; }

                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }
            
            // Fields are set only after the loop, so for a repeated key the last value read is the
            // one kept.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse();
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            
            // Restores the depth raised by DepthStep before control returns to the caller.
            reader.Depth--;
            return ____result;
        }
    }
}
