/*
 * Converts a ProtocolCmdPresentRecvResponse to and from a MessagePack map keyed by property name,
 * with six entries: ServerTime, ResCode, Message, MasterVersion, ExtraObject and Token. Serialize
 * writes each key from a prepared byte span, then its value, in a fixed order. Deserialize takes
 * the keys in any order. It sorts each key first by length, then by a packed or byte-by-byte
 * comparison, and skips any key it does not know. Strings and the DateTimeOffset go through
 * formatters from options.Resolver, the int and byte array go straight through the writer and
 * reader, and a nil stands for a null object.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using global::System.Buffers;
    using global::MessagePack;
    
    
    /// <summary>
    /// The class has no fields, so all state for a call lives in its locals and parameters.
    /// </summary>
    public sealed class ProtocolCmdPresentRecvResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse>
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
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null object becomes a single nil, which Deserialize's TryReadNil turns back into
            // null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }
            
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header count must equal the number of key/value pairs written below, so adding
            // or removing a property means changing 6 too, or a reader will misparse everything
            // after this map.
            writer.WriteMapHeader(6);
            
            writer.WriteRaw(GetSpan_ServerTime());
            // The DateTimeOffset goes through the resolver's formatter, so its shape on the wire
            // depends on the options passed in.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);

            writer.WriteRaw(GetSpan_ResCode());
            // ResCode uses the writer's int overload, which chooses the shortest integer encoding
            // for the value.
            writer.Write(value.ResCode);
            
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
        
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
        
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject goes to the writer as binary data rather than through a resolver
            // formatter.
            writer.Write(value.ExtraObject);
            
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }
        
        public global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }
            
            // DepthStep raises the reader's nesting depth and throws once the security limit in
            // options is passed; the matching decrement comes just before the return.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header gives the number of pairs to read. A key missing from the stream leaves
            // its local at default, so ResCode stays 0 and Message stays null.
            var length = reader.ReadMapHeader();
            // Values collect in locals and reach the new object only after the whole map has been
            // read.
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                // The key is read as a span of raw bytes, so no string is allocated, and its
                // length picks the branch below.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // A key whose length fits no property is skipped along with its value, so
                    // extra fields do not stop the read.
                    default:
                        reader.Skip();
                        continue;
                    case 5:
                        // GetKey packs the key bytes into a ulong, which is compared with the
                        // constant for the only five-byte key; a mismatch skips the value.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { reader.Skip(); continue; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // Two properties have seven-byte keys, so the packed value chooses between
                        // them and any other seven-byte key is skipped.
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
                        // Longer keys are compared byte by byte with the stored span after its
                        // first byte is dropped, which leaves only the key text.
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { reader.Skip(); continue; }

                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { reader.Skip(); continue; }

                        // ReadBytes gives null for a nil and ?. keeps the array null; otherwise
                        // ToArray copies the bytes into a new array that does not point into the
                        // reader's buffer.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 13:
                        if (!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) { reader.Skip(); continue; }

                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }
            
            // If a key appears twice, the later value wins, because each pair just overwrites its
            // local.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse();
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            
            // Undoes the DepthStep increment, so the caller sees the same depth it had on entry.
            reader.Depth--;
            return ____result;
        }
    }
}
