/*
 * Converts ProtocolCmdAppChatMsgResponse objects to and from a MessagePack map keyed by property
 * name. Serialize writes seven key/value pairs in a fixed order. Each key comes as prebuilt bytes
 * from a GetSpan_ helper, and each value is written directly or through a formatter from
 * options.Resolver. Deserialize reads however many pairs the map header announces, in any order.
 * It picks the target property by key byte length and then by key content, and skips entries it
 * does not recognize. A renamed or added property needs its helper, the map count and its length
 * case changed together.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    public sealed class ProtocolCmdAppChatMsgResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null object becomes a single nil, which Deserialize turns back into null before it
            // touches the depth counter.
            if (value == null) { writer.WriteNil(); return; }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // This count must equal the number of key/value pairs written below, seven here, or
            // readers will expect more or fewer entries than the stream holds.
            writer.WriteMapHeader(7);
            // Each GetSpan_ span already holds the string header and the UTF-8 name, so WriteRaw
            // emits the whole key without encoding it again.
            writer.WriteRaw(GetSpan_ChatMsgObjectList());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>>().Serialize(ref writer, value.ChatMsgObjectList, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // The writer picks the smallest integer encoding, and ReadInt32 accepts any of them on
            // the way back.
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

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once the configured maximum nesting is
            // exceeded; the decrement just before the return releases it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Properties absent from the stream keep their constructor defaults, and a key that
            // appears twice is assigned twice, so the later value wins.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse();

            for (int i = 0; i < length; i++)
            {
                // The key comes back as raw UTF-8 bytes without its header, so the lengths below
                // count bytes.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Unknown keys, and keys that share a length with a known one but differ in
                    // content, land here; Skip discards the whole value, nested maps included, so
                    // the next iteration starts on a key.
                    FAIL:
                        reader.Skip();
                        continue;
                    case 17:
                    // Keys of ten or more bytes are compared byte by byte. Slice(1) drops the
                    // one-byte fixstr header, which is 0xA0 plus the length, 177 for this 17-byte
                    // name.
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ChatMsgObjectList().Slice(1))) { goto FAIL; }

                    ____result.ChatMsgObjectList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>>().Deserialize(ref reader, options);
                    continue;
                    case 10:
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { goto FAIL; }

                    ____result.ServerTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                    continue;
                    case 7:
                    // A seven-byte key fits whole into the packed ulong, so one integer comparison
                    // tells ResCode from Message; any other seven-byte key goes to FAIL.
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
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { goto FAIL; }

                    // ReadBytes yields null for a nil value, so the conditional ToArray keeps a
                    // null ExtraObject; otherwise the bytes are copied into a new array.
                    ____result.ExtraObject = reader.ReadBytes()?.ToArray();
                    continue;
                    case 5:
                    switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                    {
                        case 474147942228UL: 
                            ____result.Token = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                            default:break;
                    }
                    goto FAIL;
                }
            }

            // Undoes the DepthStep increment. The nil path returns before DepthStep, so it needs
            // no decrement.
            reader.Depth--;
            return ____result;
        }
    
        /// <summary>
        /// Every GetSpan_ helper shares this layout: one fixstr header byte, then the ASCII
        /// property name. The same bytes serve as the written key and, sliced, as the comparison
        /// target.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ChatMsgObjectList() { return new byte[] { 177, ((byte)'C'), ((byte)'h'), ((byte)'a'), ((byte)'t'), ((byte)'M'), ((byte)'s'), ((byte)'g'), ((byte)'O'), ((byte)'b'), ((byte)'j'), ((byte)'e'), ((byte)'c'), ((byte)'t'), ((byte)'L'), ((byte)'i'), ((byte)'s'), ((byte)'t') }; }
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
