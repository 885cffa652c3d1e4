/*
 * Converts a master data request to and from a MessagePack map whose keys are the property names.
 * The request holds a name list, a timestamp, a user id, a session id and a token. Serialize
 * writes a fixed map of five entries, using stored key spans and resolver formatters. Deserialize
 * accepts any entry count and selects each key by its length and then by packed GetKey values. It
 * skips unknown keys and assigns the collected values to a new object once the map has been read.
 */
using MessagePack;
using MessagePack.Internal;
using System;
using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterDataRequestFormatter : IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest>
    {

        // using key
        static ReadOnlySpan<byte> GetSpan_NameList() => new byte[] { 168, 78, 97, 109, 101, 76, 105, 115, 116 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 };

        // using key
        static ReadOnlySpan<byte> GetSpan_UserId() => new byte[] { 166, 85, 115, 101, 114, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_SessionId() => new byte[] { 169, 83, 101, 115, 115, 105, 111, 110, 73, 100 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Five must equal the number of key/value pairs written below, or readers will lose
            // their place in the stream.
            writer.WriteMapHeader(5);
            // NameList is written by the resolver's string array formatter, which writes nil for a
            // null array.
            writer.WriteRaw(GetSpan_NameList()); formatterResolver.GetFormatterWithVerify<string[]>().Serialize(ref writer, value.NameList, options);
            writer.WriteRaw(GetSpan_Timestamp()); formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
            // UserId is a long and is written directly in its shortest integer form.
            writer.WriteRaw(GetSpan_UserId()); writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_SessionId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
            writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);

            
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth against the security limit; it is paired with
            // reader.Depth-- before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count is read from the stream. Missing keys leave their defaults, for example a
            // null NameList or a UserId of 0, and a repeated key keeps its last value.
            var length = reader.ReadMapHeader();
            var __NameList__ = default(string[]);
            var __Timestamp__ = default(DateTimeOffset);
            var __UserId__ = default(long);
            var __SessionId__ = default(string);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Unknown key lengths and failed matches skip the whole value that follows, so
                    // the next read starts on a key.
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
                    case 8:
                        // Only one key has length 8 here, so one packed comparison decides it.
                        if (AutomataKeyGen.GetKey(ref stringKey) != 8391166307561464142UL)
                        {
                            goto FAIL;
                        }

                        __NameList__ = formatterResolver.GetFormatterWithVerify<string[]>().Deserialize(ref reader, options);
                        continue;
                    case 9:
                        // Two keys of length 9 are told apart by their packed value. The single
                        // byte left after GetKey must also match, or the key is skipped.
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

            // Fields are assigned only after the whole map is read, so a failure partway returns
            // no object.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest();
            ____result.NameList = __NameList__;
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
