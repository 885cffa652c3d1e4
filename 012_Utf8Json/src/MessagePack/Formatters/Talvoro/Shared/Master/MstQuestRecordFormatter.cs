/*
 * Writes an MstQuestRecord as a four-entry MessagePack map and reads one back. It mirrors the
 * character record formatter with a smaller field set. Id is written directly, while Name, Message
 * and the MstAttackTypeFlags Type use resolver formatters. On reading, keys are matched by length
 * and packed value, unknown keys are skipped, and missing keys leave their properties at defaults.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Master
{
    public sealed class MstQuestRecordFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Master.MstQuestRecord>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Master.MstQuestRecord value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null record is written as nil and read back as null.
            if (value == null) 
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            
            // Must match the four pairs written below; a mismatch shifts every following read.
            writer.WriteMapHeader(4);
            writer.WriteRaw(GetSpan_Id());
            writer.Write(value.Id);
            writer.WriteRaw(GetSpan_Name());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            writer.WriteRaw(GetSpan_Type());
            // Type goes through the resolver's formatter for MstAttackTypeFlags, so its wire form
            // is whatever that formatter produces.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstAttackTypeFlags>().Serialize(ref writer, value.Type, options);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
        }

        public global::Talvoro.Shared.Master.MstQuestRecord Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises and checks nesting depth; undone by reader.Depth-- before the return.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Defaults stand in for absent keys; an empty map yields Id 0 and null strings.
            var __Id__ = default(long);
            var __Name__ = default(string);
            var __Type__ = default(global::Talvoro.Shared.Master.MstAttackTypeFlags);
            var __Message__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Key length picks the branch; keys of other lengths, including ones known to the
                // character formatter, are skipped here.
                switch (stringKey.Length)
                {
                    case 2:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 25673uL)
                        {
                            __Id__ = reader.ReadInt64();
                            continue;
                        }
                        break;
                    case 4:
                        // Two four-byte keys share this length and are told apart by their packed
                        // value.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 1701667150uL:
                                __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 1701869908uL:
                                __Type__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstAttackTypeFlags>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    case 7:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 28542640894207309uL)
                        {
                            __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                }

                // Unmatched keys land here so their values are consumed and the loop stays aligned
                // on key/value pairs.
                reader.Skip();
            }

            // The record is created only after all pairs are read; repeated keys keep their last
            // value.
            var ____result = new global::Talvoro.Shared.Master.MstQuestRecord();
            ____result.Id = __Id__;
            ____result.Name = __Name__;
            ____result.Type = __Type__;
            ____result.Message = __Message__;
            reader.Depth--;
            return ____result;
        }
        
        
        /// <summary>
        /// Each span is one byte longer than the key length checked in Deserialize, e.g. three
        /// bytes against case 2.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_Id() { return new byte[3]{162, 73, 100}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Name() { return new byte[5]{164, 78, 97, 109, 101}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Type() { return new byte[5]{164, 84, 121, 112, 101}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[8]{167, 77, 101, 115, 115, 97, 103, 101}; }
    }
}
