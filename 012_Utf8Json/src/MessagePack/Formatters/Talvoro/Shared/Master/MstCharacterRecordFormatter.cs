/*
 * Writes an MstCharacterRecord as a MessagePack map of eight string-keyed entries and reads one
 * back. Serialize emits each key as a prebuilt byte span and then its value. The long fields are
 * written directly; strings, the two enums and DateTimeOffset go through formatters from the
 * options' resolver. Deserialize reads the map header and matches each key by its byte length and
 * then by a packed key value or a byte comparison, storing values in locals. It skips unknown keys
 * and builds the record only at the end. The private span helpers serve both directions, so a key
 * name is defined once.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Master
{
    public sealed class MstCharacterRecordFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Master.MstCharacterRecord>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Master.MstCharacterRecord value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null record becomes a single nil value, which Deserialize turns back into null.
            if (value == null) 
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            
            // This count must equal the key/value pairs written below (eight), or readers will
            // misparse the map; adding a field means changing it too.
            writer.WriteMapHeader(8);
            // WriteRaw copies the span bytes unchanged, so each helper must already hold the
            // complete encoded key.
            writer.WriteRaw(GetSpan_Id());
            writer.Write(value.Id);
            writer.WriteRaw(GetSpan_Name());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            writer.WriteRaw(GetSpan_Type());
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstBattleTypeEnum>().Serialize(ref writer, value.Type, options);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_Hoge());
            writer.Write(value.Hoge);
            writer.WriteRaw(GetSpan_Quest());
            writer.Write(value.Quest);
            writer.WriteRaw(GetSpan_Development());
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstDevelopmentEnum>().Serialize(ref writer, value.Development, options);
            writer.WriteRaw(GetSpan_StartDate());
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.StartDate, options);
        }

        public global::Talvoro.Shared.Master.MstCharacterRecord Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's depth and applies the options' depth limit; the
            // matching reader.Depth-- before the return undoes it, so every normal exit must pass
            // through that decrement.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            // Locals start at defaults, so a key missing from the input leaves its property at the
            // default: a map holding only Id gives Name null, Quest 0 and StartDate default.
            var __Id__ = default(long);
            var __Name__ = default(string);
            var __Type__ = default(global::Talvoro.Shared.Master.MstBattleTypeEnum);
            var __Message__ = default(string);
            var __Hoge__ = default(long);
            var __Quest__ = default(long);
            var __Development__ = default(global::Talvoro.Shared.Master.MstDevelopmentEnum);
            var __StartDate__ = default(global::System.DateTimeOffset);

            // Keys may come in any order; each pass consumes one key and its value, and a repeated
            // key simply overwrites the earlier value.
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Switching on key length first narrows the candidates; a length with no case goes
                // straight to Skip.
                switch (stringKey.Length)
                {
                    case 2:
                        // GetKey turns the key bytes into a number that is compared with a
                        // precomputed constant for this field; a wrong value falls to break and
                        // then Skip.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 25673uL)
                        {
                            __Id__ = reader.ReadInt64();
                            continue;
                        }
                        break;
                    case 4:
                        // Three four-byte keys share this length, so one packed value selects
                        // among them.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 1701277512uL:
                                __Hoge__ = reader.ReadInt64();
                                continue;
                            case 1701667150uL:
                                __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 1701869908uL:
                                __Type__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstBattleTypeEnum>().Deserialize(ref reader, options);
                                continue;
                        }
                        break;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 500152235345uL)
                        {
                            __Quest__ = reader.ReadInt64();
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
                    case 9:
                        // Longer keys are compared byte for byte with the span Serialize writes;
                        // Slice(1) drops its leading byte, leaving exactly nine bytes to match
                        // this case.
                        if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_StartDate().Slice(1)))
                        {
                            __StartDate__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 11:
                        if (global::System.MemoryExtensions.SequenceEqual<byte>(stringKey, GetSpan_Development().Slice(1)))
                        {
                            __Development__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstDevelopmentEnum>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                }

                // Reached only when no case matched; Skip consumes the unknown value so the next
                // pass starts at the next key.
                reader.Skip();
            }

            // Properties are set only after the whole map is read, so a failure part way leaves no
            // partly filled record.
            var ____result = new global::Talvoro.Shared.Master.MstCharacterRecord();
            ____result.Id = __Id__;
            ____result.Name = __Name__;
            ____result.Type = __Type__;
            ____result.Message = __Message__;
            ____result.Hoge = __Hoge__;
            ____result.Quest = __Quest__;
            ____result.Development = __Development__;
            ____result.StartDate = __StartDate__;
            reader.Depth--;
            return ____result;
        }
        
        
        /// <summary>
        /// Each span is one byte longer than the key length its Deserialize case checks, e.g. three
        /// bytes here against case 2.
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_Id() { return new byte[3]{162, 73, 100}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Name() { return new byte[5]{164, 78, 97, 109, 101}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Type() { return new byte[5]{164, 84, 121, 112, 101}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[8]{167, 77, 101, 115, 115, 97, 103, 101}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Hoge() { return new byte[5]{164, 72, 111, 103, 101}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Quest() { return new byte[6]{165, 81, 117, 101, 115, 116}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Development() { return new byte[12]{171, 68, 101, 118, 101, 108, 111, 112, 109, 101, 110, 116}; }
        private static global::System.ReadOnlySpan<byte> GetSpan_StartDate() { return new byte[10]{169, 83, 116, 97, 114, 116, 68, 97, 116, 101}; }
    }
}
