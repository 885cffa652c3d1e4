/*
 * Converts a master hash request to and from a MessagePack map whose keys are the property names.
 * The request holds a timestamp, a user id, a session id and a token. Serialize writes a fixed map
 * of four entries from stored key spans and values. Deserialize accepts any entry count, matches
 * keys by their length and packed GetKey values, and skips unknown ones. It assigns the collected
 * values to a new object after the loop.
 */
using MessagePack;
using MessagePack.Internal;
using System;
using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterHashRequestFormatter : IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest>
    {

        // using key
        static ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };

        // using key
        static ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Four must equal the pairs written below, or a reader would misread the values that
            // follow.
            writer.WriteMapHeader(4);
            // Timestamp is a non-nullable DateTimeOffset, so the resolver's formatter always
            // writes a value for it, never nil.
            writer.WriteRaw(GetSpan_Timestamp()); formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            // UserId is written directly in its shortest integer form.
            writer.WriteRaw(GetSpan_UserId()); writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);

            
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth against the security limit; it is paired with
            // reader.Depth-- before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Timestamp__ = default(DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            // The count is read from the stream. Missing keys leave defaults, so Timestamp becomes
            // default(DateTimeOffset) and a repeated key keeps its last value.
            for (int i = 0; i < length; i++)
            {
                var stringKey = CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Skip consumes the value after any unmatched key, so the next read starts on
                    // a key.
                    FAIL:
                        reader.Skip();
                        continue;
                    case 5:
                        if (AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL)
                        {
                            goto FAIL;
                        }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 6:
                        if (AutomataKeyGen.GetKey(ref stringKey) != 110266614641493UL)
                        {
                            goto FAIL;
                        }

                        __UserId__ = reader.ReadInt64();
                        continue;
                    case 9:
                        // The two keys of length 9 share this case. Each needs its packed value
                        // and its one remaining byte to match, or the key is skipped.
                        switch (AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 5291289110906103123UL:
                                if (stringKey[0] != 100)
                                {
                                    goto FAIL;
                                }

                                {
                                    __SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            case 7881708861846808916UL:
                                if (stringKey[0] != 112)
                                {
                                    goto FAIL;
                                }

                                {
                                    __Timestamp__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, options);
                                    continue;
                                }
                            default:
                                goto FAIL;
                        }
                }
            }

            // Fields are assigned only after the map is fully read.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest();
            ____result.Timestamp = __Timestamp__;
            ____result.UserId = __UserId__;
            ____result.SessionId = __SessionId__;
            ____result.Token = __Token__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }

}
