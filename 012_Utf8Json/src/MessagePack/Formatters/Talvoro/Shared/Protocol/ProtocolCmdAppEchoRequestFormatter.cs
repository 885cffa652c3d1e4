/*
 * Maps ProtocolCmdAppEchoRequest to and from a MessagePack map of five named entries. Serialize
 * writes the entries in a fixed order, taking each key as prebuilt bytes from a GetSpan_ helper.
 * Deserialize accepts the entries in any order. It identifies each key first by byte length and
 * then by content, and skips unknown ones. The map count, the key helpers and the length cases
 * must change together when a property is added or renamed.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    public sealed class ProtocolCmdAppEchoRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null) { writer.WriteNil(); return; }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // Five pairs follow, and this count has to match the key/value writes below.
            writer.WriteMapHeader(5);
            writer.WriteRaw(GetSpan_RequestMessage());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RequestMessage, options);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            // UserId goes straight to the writer and is read back with ReadInt64.
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep counts this object toward the maximum nesting depth set in the security
            // options; reader.Depth-- at the end releases it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            // A map header of zero yields an object holding only constructor defaults; extra or
            // repeated keys are tolerated, and the last assignment wins.
            var length = reader.ReadMapHeader();
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest();

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 14:
                    // RequestMessage is the only fourteen-byte key. Slice(1) removes the header
                    // byte (174, which is 0xA0 + 14) before the byte comparison.
                    if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_RequestMessage().Slice(1))) { goto FAIL; }

                    ____result.RequestMessage = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                    continue;
                    case 9:
                    // GetKey packs up to eight leading bytes into the ulong and advances stringKey
                    // past them, so a nine-byte key needs one more byte check inside its branch.
                    switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                    {
                        case 5291289110906103123UL: 
                        // With eight bytes consumed, stringKey[0] is the ninth byte; the SessionId
                        // branch requires it to be 'd'.
                        if(stringKey[0] != ((byte)'d')) { goto FAIL; }
                                    
                            ____result.SessionId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        case 7881708861846808916UL: 
                        // The Timestamp branch makes the same ninth-byte check, requiring 'p'.
                        if(stringKey[0] != ((byte)'p')) { goto FAIL; }
                                    
                            ____result.Timestamp = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                            default:break;
                    }
                    goto FAIL;
                    case 6:
                    // Six bytes fit in one packed value, so a single comparison decides whether
                    // this key is UserId.
                    if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { goto FAIL; }

                    ____result.UserId = reader.ReadInt64();
                    continue;
                    case 5:
                    // The five-byte Token key is accepted or rejected by one packed comparison in
                    // the same way.
                    if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto FAIL; }

                    ____result.Token = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                    continue;
                }
            }

            // Balances the DepthStep above; the nil path returns before DepthStep and so leaves
            // the depth untouched.
            reader.Depth--;
            return ____result;
        }
    
        private static global::System.ReadOnlySpan<byte> GetSpan_RequestMessage() { return new byte[] { 174, ((byte)'R'), ((byte)'e'), ((byte)'q'), ((byte)'u'), ((byte)'e'), ((byte)'s'), ((byte)'t'), ((byte)'M'), ((byte)'e'), ((byte)'s'), ((byte)'s'), ((byte)'a'), ((byte)'g'), ((byte)'e') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, ((byte)'T'), ((byte)'i'), ((byte)'m'), ((byte)'e'), ((byte)'s'), ((byte)'t'), ((byte)'a'), ((byte)'m'), ((byte)'p') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, ((byte)'U'), ((byte)'s'), ((byte)'e'), ((byte)'r'), ((byte)'I'), ((byte)'d') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, ((byte)'S'), ((byte)'e'), ((byte)'s'), ((byte)'s'), ((byte)'i'), ((byte)'o'), ((byte)'n'), ((byte)'I'), ((byte)'d') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, ((byte)'T'), ((byte)'o'), ((byte)'k'), ((byte)'e'), ((byte)'n') }; }
    }
}

#pragma warning restore 168
#pragma warning restore 219
