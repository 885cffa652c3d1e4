/*
 * Converts the reward response object to and from a MessagePack map keyed by property-name
 * strings, so the order of pairs on the wire does not matter when reading. Serialize writes a
 * fixed eight-entry map. Each key comes from a prebuilt byte span, and each value goes either
 * straight through the writer or through a formatter fetched from options.Resolver. Deserialize
 * reads the map header and matches each incoming key first by length and then by its bytes. It
 * stores values in locals that start at their type defaults, skips unknown keys, and only builds
 * the result object after the loop. Both directions share the key spans: Serialize writes them
 * whole, and Deserialize compares against them without their first byte.
 */
using System;
using System.Buffers;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Each GetSpan_ method below returns a whole encoded key: a one-byte string header followed by
    /// the name's bytes, which is why every array is sized 1 + n and why Deserialize compares
    /// against Slice(1).
    /// </summary>
    public sealed class ProtocolCmdAtomRewardResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse>
    {

        // PrizePackId
        private static global::System.ReadOnlySpan<byte> GetSpan_PrizePackId() => new byte[1 + 11] { 171, 80, 114, 105, 122, 101, 80, 97, 99, 107, 73, 100 };

        // InfoMsg
        private static global::System.ReadOnlySpan<byte> GetSpan_InfoMsg() => new byte[1 + 7] { 167, 73, 110, 102, 111, 77, 115, 103 };

        // ServerTime
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[1 + 10] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 };

        // ResCode
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[1 + 7] { 167, 82, 101, 115, 67, 111, 100, 101 };

        // Message
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() => new byte[1 + 7] { 167, 77, 101, 115, 115, 97, 103, 101 };

        // MasterVersion
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[1 + 13] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 };

        // ExtraObject
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[1 + 11] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 };

        // Token
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() => new byte[1 + 5] { 165, 84, 111, 107, 101, 110 };

        

        /// <summary>
        /// A null value becomes a single nil and nothing else. Otherwise the header count of 8 must
        /// equal the number of key/value pairs written below, so adding or removing a property
        /// means changing both.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if(value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Readers use this count to know how many pairs follow; a mismatch would misalign
            // every value after it.
            writer.WriteMapHeader(8);
            
            // Keys are written as raw prebuilt bytes with their header included, so no string
            // encoding happens per call. Int fields go straight to writer.Write, while strings and
            // DateTimeOffset go through the resolver's formatters.
            writer.WriteRaw(GetSpan_PrizePackId());
            writer.Write(value.PrizePackId);
            writer.WriteRaw(GetSpan_InfoMsg());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.InfoMsg, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is a byte array written as MessagePack binary, which Deserialize reads
            // back with ReadBytes.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        /// <summary>
        /// Returns null when the payload is a nil instead of a map.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if(reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and enforces the limit from
            // options.Security; the reader.Depth-- before returning must stay paired with it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Keys may arrive in any order or be missing. Every field starts at its default, so an
            // absent ResCode reads as 0 and an absent InfoMsg as null, and a repeated key
            // overwrites the earlier value.
            var length = reader.ReadMapHeader();
            var __PrizePackId__ = default(int);
            var __InfoMsg__ = default(string);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                // ReadStringSpan yields the key's raw bytes; dispatching on length first narrows
                // the candidates before any byte comparison.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Two 11-byte keys share this branch. GetKey consumes the first eight bytes as
                    // one ulong to pick a candidate, then a second GetKey over the remaining three
                    // bytes confirms it; a key matching neither breaks out to Skip.
                    case 11:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7161093279271449168UL:
                                if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 6572395UL) { break; }
                                __PrizePackId__ = reader.ReadInt32();
                                // continue bypasses the Skip at the bottom of the loop, because
                                // the value has already been consumed.
                                continue;
                            case 7665776795688663109UL:
                                if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 7627621UL) { break; }
                                // A nil value stays null through ?.; otherwise ToArray copies the
                                // bytes out of the reader's buffer so the array outlives the
                                // input.
                                __ExtraObject__ = reader.ReadBytes()?.ToArray();
                                continue;
                        }
                        break;
                    // All three 7-byte keys fit within one GetKey call, so a single comparison
                    // identifies each.
                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                            case 29118699019857481UL:
                                __InfoMsg__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    case 10:
                        // ServerTime is the only 10-byte key here, so a direct comparison with the
                        // key span minus its header byte is enough.
                        if(!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_ServerTime().Slice(1))) { break; }
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 13:
                        if(!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_MasterVersion().Slice(1))) { break; }
                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                    // A five-byte key is read whole by one GetKey.
                    case 5:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { break; }
                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                }

                // Reached for unknown or mismatched keys: Skip discards the whole value, nested
                // structures included, so the next iteration starts on a key.
                reader.Skip();
            }

            // The object is built only after the loop, so every property is assigned once, whether
            // it was read or left at its default.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse();
            ____result.PrizePackId = __PrizePackId__;
            ____result.InfoMsg = __InfoMsg__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            reader.Depth--;
            return ____result;
        }
    }
}
