/*
 * Translates ProtocolCmdAppEchoResponse into a seven-entry MessagePack map with string keys, and
 * back again. Serialize emits every property in one fixed order using prebuilt key bytes from the
 * GetSpan_ helpers. It writes the integer and the byte array directly and everything else through
 * formatters from options.Resolver. Deserialize walks the entries the map header announces and
 * picks the target property by key length and key bytes. Anything else is skipped, so producers
 * may send keys in any order or add new ones.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    public sealed class ProtocolCmdAppEchoResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Null is written as nil, which Deserialize checks for first and turns back into null.
            if (value == null) { writer.WriteNil(); return; }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // The seven here must stay in step with the seven key/value writes that follow.
            writer.WriteMapHeader(7);
            // GetFormatterWithVerify looks up the formatter for the type through the resolver on
            // every call and throws if the resolver has none.
            writer.WriteRaw(GetSpan_ResponseMessage());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.ResponseMessage, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // A null ExtraObject is written as nil, and the read side maps that back to null.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and throws past the configured limit;
            // the decrement before the return undoes it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Properties missing from the stream keep constructor defaults, and a repeated key
            // overwrites the earlier value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse();

            for (int i = 0; i < length; i++)
            {
                // The key arrives as raw UTF-8 bytes without its header, so the length switch
                // counts bytes, not characters.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Unmatched keys end here; Skip discards the value, however deeply nested, so
                    // the next read lands on a key.
                    FAIL:
                        reader.Skip();
                        continue;
                    case 15:
                    // Fifteen bytes identify ResponseMessage. The comparison skips the leading
                    // fixstr byte (175, which is 0xA0 + 15) of the prebuilt span.
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ResponseMessage().Slice(1))) { goto FAIL; }

                    ____result.ResponseMessage = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                    continue;
                    case 10:
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { goto FAIL; }

                    ____result.ServerTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                    continue;
                    case 7:
                    // Both seven-byte keys fit entirely in the packed ulong, so no trailing byte
                    // check is needed after the match.
                    switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                    {
                        case 28539401683559762UL: 
                            ____result.ResCode = reader.ReadInt32();
                            continue;
                        case 28542640894207309UL: 
                            ____result.Message = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                            default:break;
                    }
                    goto FAIL;
                    case 13:
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) { goto FAIL; }

                    ____result.MasterVersion = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                    continue;
                    case 11:
                    // ExtraObject is the only eleven-byte key, so a full byte comparison settles
                    // it.
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { goto FAIL; }

                    // ReadBytes gives null for nil, so ExtraObject stays null; otherwise ToArray
                    // copies the bytes into a new array.
                    ____result.ExtraObject = reader.ReadBytes()?.ToArray();
                    continue;
                    case 5:
                    switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                    {
                        // Token is the only five-byte key; any other five-byte key goes to FAIL.
                        case 474147942228UL: 
                            ____result.Token = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                            default:break;
                    }
                    goto FAIL;
                }
            }

            // Restores the depth raised by DepthStep; the nil path never raised it.
            reader.Depth--;
            return ____result;
        }
    
        /// <summary>
        /// Each helper holds a one-byte fixstr header followed by the ASCII name, used whole when
        /// writing and sliced past the header when comparing.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ResponseMessage() { return new byte[] { 175, ((byte)'R'), ((byte)'e'), ((byte)'s'), ((byte)'p'), ((byte)'o'), ((byte)'n'), ((byte)'s'), ((byte)'e'), ((byte)'M'), ((byte)'e'), ((byte)'s'), ((byte)'s'), ((byte)'a'), ((byte)'g'), ((byte)'e') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[] { 170, ((byte)'S'), ((byte)'e'), ((byte)'r'), ((byte)'v'), ((byte)'e'), ((byte)'r'), ((byte)'T'), ((byte)'i'), ((byte)'m'), ((byte)'e') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[] { 167, ((byte)'R'), ((byte)'e'), ((byte)'s'), ((byte)'C'), ((byte)'o'), ((byte)'d'), ((byte)'e') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[] { 167, ((byte)'M'), ((byte)'e'), ((byte)'s'), ((byte)'s'), ((byte)'a'), ((byte)'g'), ((byte)'e') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[] { 173, ((byte)'M'), ((byte)'a'), ((byte)'s'), ((byte)'t'), ((byte)'e'), ((byte)'r'), ((byte)'V'), ((byte)'e'), ((byte)'r'), ((byte)'s'), ((byte)'i'), ((byte)'o'), ((byte)'n') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[] { 171, ((byte)'E'), ((byte)'x'), ((byte)'t'), ((byte)'r'), ((byte)'a'), ((byte)'O'), ((byte)'b'), ((byte)'j'), ((byte)'e'), ((byte)'c'), ((byte)'t') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, ((byte)'T'), ((byte)'o'), ((byte)'k'), ((byte)'e'), ((byte)'n') }; }
    }
}

#pragma warning restore 168
#pragma warning restore 219
