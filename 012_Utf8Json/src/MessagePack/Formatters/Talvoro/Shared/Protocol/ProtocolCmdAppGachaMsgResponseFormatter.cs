/*
 * Converts a gacha message response object to and from a MessagePack map whose keys are
 * property-name strings. Serialize writes nil for a null object. Otherwise it writes a seven-entry
 * map: each key comes from one of the precomputed byte spans above, and each value is written
 * either directly by the writer or through a formatter from the resolver. Deserialize reads the
 * pairs in any order, picks candidate keys by byte length and then confirms them by content, skips
 * keys it does not know, and builds the result only after the loop. The same key spans serve both
 * directions: they are written whole, and compared without their leading byte.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    public sealed class ProtocolCmdAppGachaMsgResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse>
    {

        // ItemList
        static System.ReadOnlySpan<byte> GetSpan_ItemList() { return new byte[] { 168, 73, 116, 101, 109, 76, 105, 115, 116 }; }

        // ServerTime
        static System.ReadOnlySpan<byte> GetSpan_ServerTime() { return new byte[] { 170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101 }; }

        // ResCode
        static System.ReadOnlySpan<byte> GetSpan_ResCode() { return new byte[] { 167, 82, 101, 115, 67, 111, 100, 101 }; }

        // Message
        static System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[] { 167, 77, 101, 115, 115, 97, 103, 101 }; }

        // MasterVersion
        static System.ReadOnlySpan<byte> GetSpan_MasterVersion() { return new byte[] { 173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110 }; }

        // ExtraObject
        static System.ReadOnlySpan<byte> GetSpan_ExtraObject() { return new byte[] { 171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116 }; }

        // Token
        static System.ReadOnlySpan<byte> GetSpan_Token() { return new byte[] { 165, 84, 111, 107, 101, 110 }; }


        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null object becomes a single nil, which Deserialize turns back into null through
            // TryReadNil.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // The resolver is taken once from the options, so the options decide how the list,
            // DateTimeOffset and string values are encoded.
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header count must equal the number of key/value pairs written below; adding or
            // removing a property means changing both, or a reader will pair keys and values
            // wrongly.
            writer.WriteMapHeader(7);
            // WriteRaw copies the whole span, leading byte included, as an already encoded key;
            // the value for that key must be written right after it.
            writer.WriteRaw(GetSpan_ItemList());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>>().Serialize(ref writer, value.ItemList, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is an int written straight by the writer in its compact integer form, with
            // no resolver lookup.
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is a byte array written as binary data, and a null array is written as
            // nil.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map gives null without touching the reader's depth.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and enforces the depth limit in the options
            // before any nested value is read; the Depth-- near the end undoes it.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // length is the number of pairs, and each pass of the loop consumes exactly one key
            // and its value.
            var length = reader.ReadMapHeader();
            // The locals start at their defaults, so a key missing from the input leaves null,
            // zero or default(DateTimeOffset) on the result, and a repeated key overwrites the
            // earlier value.
            var __ItemList__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(global::System.Int32);
            var __Message__ = default(global::System.String);
            var __MasterVersion__ = default(global::System.String);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(global::System.String);

            for (int i = 0; i < length; i++)
            {
                // ReadStringSpan returns only the key's bytes, so their count is what the switch
                // branches on.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Unknown lengths and mismatched keys jump here; Skip discards the value that
                    // follows the key, so the next pass starts on a key.
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 8:
                        // For this length the whole check is one comparison of GetKey's result
                        // against a constant; any other key of the same length is skipped.
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 8391166307695162441UL) { goto FAIL; }

                        __ItemList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>>().Deserialize(ref reader, options);
                        continue;
                    case 10:
                        // Longer keys are compared byte by byte; the ServerTime span has 11 bytes,
                        // Slice(1) leaves 10, and that matches this case's length.
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { goto FAIL; }

                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // Two properties share the 7-byte length, so the value from GetKey picks
                        // between them, and any other value is skipped.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            default: goto FAIL;
                            case 28539401683559762UL:
                                __ResCode__ = reader.ReadInt32();
                                continue;
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                                continue;
                        }
                    case 13:
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MasterVersion().Slice(1))) { goto FAIL; }

                        __MasterVersion__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                    case 11:
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ExtraObject().Slice(1))) { goto FAIL; }

                        // ReadBytes gives a sequence over the binary data. The ?. operator keeps
                        // null when no sequence comes back, and ToArray copies the bytes into a
                        // new array.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 5:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto FAIL; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;

                }
            }

            // The object is created only after every pair has been read, using its parameterless
            // constructor and property setters.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse();
            ____result.ItemList = __ItemList__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Undoes DepthStep so the caller sees its own depth again; this runs only on the
            // normal return path.
            reader.Depth--;
            return ____result;
        }
    }

}
