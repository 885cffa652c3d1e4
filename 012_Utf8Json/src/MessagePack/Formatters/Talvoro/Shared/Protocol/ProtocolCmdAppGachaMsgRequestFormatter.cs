/*
 * Reads and writes ProtocolCmdAppGachaMsgRequest as a MessagePack map of five string-keyed
 * entries. Serialize emits the entries in a fixed order with prebuilt key bytes from the GetSpan_
 * helpers. Deserialize accepts the entries in any order. It dispatches on key byte length, then
 * confirms the key through packed integer comparisons. Unknown entries are skipped. The map count,
 * the helpers and the length cases have to be updated together for any property change.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    public sealed class ProtocolCmdAppGachaMsgRequestFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null request is written as nil, and Deserialize returns null for it before any
            // depth accounting.
            if (value == null) { writer.WriteNil(); return; }
            
            IFormatterResolver formatterResolver = options.Resolver;
            // Must equal the five key/value pairs written below.
            writer.WriteMapHeader(5);
            writer.WriteRaw(GetSpan_GachaId());
            // GachaId is written as a plain integer and read back with ReadInt32.
            writer.Write(value.GachaId);
            writer.WriteRaw(GetSpan_Timestamp());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep counts this map toward the nesting limit in the security options;
            // reader.Depth-- before the return releases it.
            options.Security.DepthStep(ref reader);
            IFormatterResolver formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Keys absent from the stream leave constructor defaults in place, and a repeated key
            // keeps its last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest();

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Skip consumes the value of an unrecognized key so the loop stays aligned on
                    // keys.
                    FAIL:
                        reader.Skip();
                        continue;
                    case 7:
                    // GachaId is the only seven-byte key, and seven bytes fit in one packed ulong,
                    // so a single comparison accepts or rejects it.
                    if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 28228180383064391UL) { goto FAIL; }

                    ____result.GachaId = reader.ReadInt32();
                    continue;
                    case 9:
                    // GetKey consumes up to eight bytes and advances stringKey, leaving only the
                    // ninth byte of a nine-byte key to check afterwards.
                    switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                    {
                        case 5291289110906103123UL: 
                        // stringKey[0] is now the ninth byte, which must be 'd' for SessionId.
                        if(stringKey[0] != ((byte)'d')) { goto FAIL; }
                                    
                            ____result.SessionId = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        case 7881708861846808916UL: 
                        // For Timestamp the remaining ninth byte must be 'p'.
                        if(stringKey[0] != ((byte)'p')) { goto FAIL; }
                                    
                            ____result.Timestamp = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                            default:break;
                    }
                    goto FAIL;
                    case 6:
                    // UserId, six bytes long, is matched with one packed comparison and read as a
                    // 64-bit integer.
                    if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL) { goto FAIL; }

                    ____result.UserId = reader.ReadInt64();
                    continue;
                    case 5:
                    if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto FAIL; }

                    ____result.Token = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                    continue;
                }
            }

            // Balances DepthStep so that later objects are measured from the correct nesting
            // level.
            reader.Depth--;
            return ____result;
        }
    
        /// <summary>
        /// Each helper holds a fixstr header byte (0xA0 plus the name length, 167 for this
        /// seven-byte name) followed by the ASCII property name.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_GachaId() { return new byte[] { 167, ((byte)'G'), ((byte)'a'), ((byte)'c'), ((byte)'h'), ((byte)'a'), ((byte)'I'), ((byte)'d') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[] { 169, ((byte)'T'), ((byte)'i'), ((byte)'m'), ((byte)'e'), ((byte)'s'), ((byte)'t'), ((byte)'a'), ((byte)'m'), ((byte)'p') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[] { 166, ((byte)'U'), ((byte)'s'), ((byte)'e'), ((byte)'r'), ((byte)'I'), ((byte)'d') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_SessionId() { return new byte[] { 169, ((byte)'S'), ((byte)'e'), ((byte)'s'), ((byte)'s'), ((byte)'i'), ((byte)'o'), ((byte)'n'), ((byte)'I'), ((byte)'d') }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, ((byte)'T'), ((byte)'o'), ((byte)'k'), ((byte)'e'), ((byte)'n') }; }
    }
}

#pragma warning restore 168
#pragma warning restore 219
