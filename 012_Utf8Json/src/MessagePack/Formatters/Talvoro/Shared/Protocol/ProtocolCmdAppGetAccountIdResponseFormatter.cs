/*
 * Converts an account-ID response object to and from a MessagePack map whose keys are
 * property-name strings. Serialize writes nil for a null object, and otherwise writes eight pairs
 * in a fixed order, using the precomputed key spans as the keys. String and DateTimeOffset values
 * go through formatters from the resolver, while the int and the byte array are written directly.
 * Deserialize takes the pairs in any order, narrows each key by byte length and confirms it by
 * content or by GetKey, skips keys it does not know, and fills a new object after the loop.
 */
namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using System.Buffers;
    using MessagePack;

    public sealed class ProtocolCmdAppGetAccountIdResponseFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse>
    {

        // AccountId
        static System.ReadOnlySpan<byte> GetSpan_AccountId() { return new byte[] { 169, 65, 99, 99, 111, 117, 110, 116, 73, 100 }; }

        // Uuid
        static System.ReadOnlySpan<byte> GetSpan_Uuid() { return new byte[] { 164, 85, 117, 105, 100 }; }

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


        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // Eight pairs follow; if the count and the writes below get out of step, a reader will
            // pair keys with the wrong values.
            writer.WriteMapHeader(8);
            writer.WriteRaw(GetSpan_AccountId());
            // AccountId and Uuid are strings, written through the resolver's string formatter,
            // which also decides how null is written.
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.AccountId, options);
            writer.WriteRaw(GetSpan_Uuid());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Uuid, options);
            writer.WriteRaw(GetSpan_ServerTime());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
            writer.WriteRaw(GetSpan_ResCode());
            // ResCode is an int written directly in the writer's compact integer form and read
            // back with ReadInt32.
            writer.Write(value.ResCode);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MasterVersion());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.MasterVersion, options);
            writer.WriteRaw(GetSpan_ExtraObject());
            // ExtraObject is written as binary data, and a null array becomes nil.
            writer.Write(value.ExtraObject);
            writer.WriteRaw(GetSpan_Token());
            formatterResolver.GetFormatterWithVerify<global::System.String>().Serialize(ref writer, value.Token, options);
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises and checks the reader's depth for this nested map, and the Depth--
            // before the return lowers it again.
            options.Security.DepthStep(ref reader);
            global::MessagePack.IFormatterResolver formatterResolver = options.Resolver;
            // The header gives the number of pairs, and each pass of the loop reads exactly one
            // key and one value.
            var length = reader.ReadMapHeader();
            // These defaults stay on the result for any key that is absent, and a repeated key
            // overwrites the earlier value.
            var __AccountId__ = default(global::System.String);
            var __Uuid__ = default(global::System.String);
            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ResCode__ = default(global::System.Int32);
            var __Message__ = default(global::System.String);
            var __MasterVersion__ = default(global::System.String);
            var __ExtraObject__ = default(byte[]);
            var __Token__ = default(global::System.String);

            for (int i = 0; i < length; i++)
            {
                // The key's bytes come back without their header, so their count selects the case
                // below.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Unknown lengths and failed matches come here; Skip drops the key's value so
                    // the next pass starts on a key.
                    default:
                    FAIL:
                        reader.Skip();
                        continue;
                    case 9:
                        // The AccountId span has 10 bytes, and Slice(1) leaves the 9 that are
                        // compared with the key.
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_AccountId().Slice(1))) { goto FAIL; }

                        __AccountId__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                    case 4:
                        // Uuid is the only 4-byte key, so one numeric comparison of GetKey's
                        // result decides it.
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 1684632917UL) { goto FAIL; }

                        __Uuid__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;
                    case 10:
                        if(!global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_ServerTime().Slice(1))) { goto FAIL; }

                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                        continue;
                    case 7:
                        // ResCode and Message are both 7 bytes long, so the value from GetKey
                        // selects between them; anything else is skipped.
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

                        // The ?. operator keeps null when ReadBytes gives no sequence, and ToArray
                        // otherwise copies the binary data into a new array.
                        __ExtraObject__ = reader.ReadBytes()?.ToArray();
                        continue;
                    case 5:
                        if(global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 474147942228UL) { goto FAIL; }

                        __Token__ = formatterResolver.GetFormatterWithVerify<global::System.String>().Deserialize(ref reader, options);
                        continue;

                }
            }

            // The object is created only after all pairs are read and is filled through property
            // setters.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse();
            ____result.AccountId = __AccountId__;
            ____result.Uuid = __Uuid__;
            ____result.ServerTime = __ServerTime__;
            ____result.ResCode = __ResCode__;
            ____result.Message = __Message__;
            ____result.MasterVersion = __MasterVersion__;
            ____result.ExtraObject = __ExtraObject__;
            ____result.Token = __Token__;
            // Undoes DepthStep on the normal return path.
            reader.Depth--;
            return ____result;
        }
    }

}
