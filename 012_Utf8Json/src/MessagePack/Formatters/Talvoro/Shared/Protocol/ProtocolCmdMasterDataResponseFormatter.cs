/*
 * Converts a master data response to and from a MessagePack map whose keys are the property names.
 * The response carries an array of MasterTable objects, a server time, a result code, a message, a
 * master version, a byte array and a token. Serialize writes a fixed map of seven entries, each
 * from a stored key span followed by its value. Deserialize accepts any entry count and dispatches
 * each key on its byte length. It uses packed GetKey values for keys of length 5 and 7, and full
 * byte comparisons for the longer ones. Unknown keys are skipped, and the collected values are
 * assigned to a new object after the loop.
 */
using MessagePack;
using MessagePack.Internal;
using System;
using System.Buffers;
using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdMasterDataResponseFormatter : IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse>
    {

        // using key
        static ReadOnlySpan<byte> GetSpan_MasterTableCollection() => new byte[] { 181, 77, 97, 115, 116, 101, 114, 84, 97, 98, 108, 101, 67, 111, 108, 108, 101, 99, 116, 105, 111, 110 };

        // using key
        static ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_ResCode() => new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Message() => new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 };

        // using key
        static ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };

        // using key
        static ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };

        // using key
        static ReadOnlySpan<byte> GetSpan_Token() => new byte[] { 165, 84, 111, 107, 101, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Seven must equal the number of pairs written below; a mismatch desynchronises every
            // reader of the stream.
            writer.WriteMapHeader(7);
            // The MasterTable array is written by the resolver's array formatter, which also needs
            // a MasterTable formatter from the same resolver.
            writer.WriteRaw(GetSpan_MasterTableCollection()); formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterTable[]>().Serialize(ref writer, value.MasterTableCollection, options);
            writer.WriteRaw(GetSpan_ServerTime()); formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            // ResCode is an int and is written directly in its shortest integer form.
            writer.WriteRaw(GetSpan_ResCode()); writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
            // ExtraObject is written as MessagePack binary and read back with ReadBytes.
            writer.WriteRaw(GetSpan_ExtraObject()); writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);

            
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth against the security limit. The array of tables is nested
            // inside this map, so its depth counts on top of this one.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count comes from the stream. Absent keys keep their defaults, for example a
            // ResCode of 0 or a null MasterTableCollection, and a repeated key keeps its last
            // value.
            var length = reader.ReadMapHeader();
            var __MasterTableCollection__ = default(global::Talvoro.Shared.Master.MasterTable[]);
            var __ServerTime__ = default(DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    default:
                    // Skip consumes the value after any unmatched key, so the loop stays aligned
                    // on key/value pairs.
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
                    case 7:
                        // ResCode and Message share length 7, so the packed value of the whole key
                        // picks between them.
                        switch (AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                {
                                    __ResCode__ = reader.ReadInt32();
                                    continue;
                                }
                            case 28542640894207309UL:
                                {
                                    __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                    continue;
                                }
                            default:
                                goto FAIL;
                        }

                    case 10:
                        // This ten-byte key is compared byte for byte against the stored span
                        // without its leading byte, not through packed values.
                        if (stringKey.SequenceEqual(GetSpan_ServerTime().Slice(1)) == false)
                        {
                            goto FAIL;
                        }

                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (stringKey.SequenceEqual(GetSpan_ExtraObject().Slice(1)) == false)
                        {
                            goto FAIL;
                        }

                        // A nil value gives null from ReadBytes, which ?. passes through.
                        // Otherwise ToArray copies the bytes out of the reader's buffer.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 13:
                        if (stringKey.SequenceEqual(GetSpan_MasterVersion().Slice(1)) == false)
                        {
                            goto FAIL;
                        }

                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 21:
                        // The longest key, at 21 bytes, is matched only by full comparison, and
                        // the table array is then read through the resolver.
                        if (stringKey.SequenceEqual(GetSpan_MasterTableCollection().Slice(1)) == false)
                        {
                            goto FAIL;
                        }

                        __MasterTableCollection__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MasterTable[]>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // The object is built after the loop, so a failure while reading the tables leaves no
            // partly filled response.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse();
            ____result.MasterTableCollection = __MasterTableCollection__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Restores the depth raised by DepthStep.
            reader.Depth--;
            return ____result;
        }
    }

}
