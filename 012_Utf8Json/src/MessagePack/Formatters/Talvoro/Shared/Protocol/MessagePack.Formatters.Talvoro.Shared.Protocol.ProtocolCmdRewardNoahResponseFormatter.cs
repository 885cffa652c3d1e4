/*
 * Converts ProtocolCmdRewardNoahResponse objects to and from a MessagePack map keyed by
 * property-name strings. Serialize writes a six-entry map in a fixed order: each prebuilt key goes
 * out as raw bytes, and DateTimeOffset and string values are handed to formatters from
 * options.Resolver. Deserialize accepts the entries in any order. It picks the field by key length
 * and then by key bytes, skips keys it doesn't recognise, and builds the object only once the
 * whole map has been read.
 */
using System;
using System.Buffers;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdRewardNoahResponseFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse>
    {
        /// <summary>
        /// Each GetSpan_ method returns a complete encoded key, a leading header byte followed by
        /// the key's bytes. Serialize writes it unchanged with WriteRaw, while Deserialize compares
        /// against Slice(1), because ReadStringSpan yields the key without its header.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null object is written as MessagePack nil, which the TryReadNil check in
            // Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The count must equal the six key/value pairs written below, since a reader uses it
            // to know how many entries follow.
            writer.WriteMapHeader(6);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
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

        public global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and applies the nesting limit from the security
            // options; the reader.Depth-- before returning restores it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Locals start at their defaults, so a key absent from the input leaves 0, null or a
            // default DateTimeOffset in the result, and a repeated key overwrites the earlier
            // value.
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(int);
            var __Message__ = default(string);
            var __MasterVersion__ = default(string);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Switching on key length first narrows the candidates; only ResCode and Message
                // share length 7, so that case alone needs a second switch on the packed key.
                switch (stringKey.Length)
                {
                    default:
                    // Unknown keys, and known lengths whose bytes don't match, land here; Skip
                    // consumes the value so the loop stays aligned on the next key instead of
                    // failing.
                    ERROR:
                        reader.Skip();
                        continue;
                    case 7:
                        // GetKey packs the key's bytes into a ulong, which is compared with one
                        // fixed value per field.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            default:
                                goto ERROR;
                        }

                    case 13:
                        // Keys longer than eight bytes are matched byte for byte against the
                        // stored key with its header sliced off.
                        if (!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponseFormatter.GetSpan_MasterVersion().Slice(1))) { goto ERROR; }

                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if (!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponseFormatter.GetSpan_ExtraObject().Slice(1))) { goto ERROR; }

                        // ReadBytes returns null for a MessagePack nil, leaving ExtraObject null;
                        // otherwise ToArray copies the bytes out of the reader's buffer.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 10:
                        if (!global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponseFormatter.GetSpan_ServerTime().Slice(1))) { goto ERROR; }

                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        // Token is the only five-byte key, so one packed comparison decides it.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto ERROR; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        continue;
                }
            }

            // The object is created and filled only after the loop, so a read that throws partway
            // yields no half-built result.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse();
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Undoes the earlier DepthStep so following sibling values are measured from the same
            // depth.
            reader.Depth--;
            return ____result;
        }
    }
}
