/*
 * Converts several master-data types to and from MessagePack: three enums travel as plain
 * integers, and MasterHash, MasterPack and MasterTable travel as maps with string keys. Each
 * object's Serialize writes nil for a null value. Otherwise it writes a map header whose count
 * must equal the number of key/value pairs that follow, and it emits each key from a prebuilt byte
 * span. Each object's Deserialize walks the map entries in whatever order they arrive. It matches
 * each key first by byte length and then by content, skips values whose keys it does not
 * recognise, and builds the object afterwards from locals that start at their defaults.
 */
using System;
using System.Buffers;
using MessagePack;


#pragma warning disable CS0105
using Talvoro.Shared.Master;
using Talvoro.Shared.Protocol;
using MessagePack.Formatters;

namespace  MessagePack.Formatters.Talvoro.Shared.Master
{
    /// <summary>
    /// Writes the flags as a signed 64-bit integer and casts the Int64 it reads straight back, so
    /// any bit combination round-trips unchanged, including combinations with no named member.
    /// </summary>
    public sealed class MstAttackTypeFlagsFormatter : IMessagePackFormatter<global::Talvoro.Shared.Master.MstAttackTypeFlags>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Master.MstAttackTypeFlags value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((long)value);
        }

        public global::Talvoro.Shared.Master.MstAttackTypeFlags Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Talvoro.Shared.Master.MstAttackTypeFlags)reader.ReadInt64();
        }
    }

    /// <summary>
    /// Follows the same pattern as the flags formatter but uses Int32. The cast on read does not
    /// check that the number names a defined member.
    /// </summary>
    public sealed class MstBattleTypeEnumFormatter : IMessagePackFormatter<global::Talvoro.Shared.Master.MstBattleTypeEnum>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Master.MstBattleTypeEnum value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Int32)value);
        }

        public global::Talvoro.Shared.Master.MstBattleTypeEnum Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Talvoro.Shared.Master.MstBattleTypeEnum)reader.ReadInt32();
        }
    }

    public sealed class MstDevelopmentEnumFormatter : IMessagePackFormatter<global::Talvoro.Shared.Master.MstDevelopmentEnum>
    {

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Master.MstDevelopmentEnum value, global::MessagePack.MessagePackSerializerOptions options)
        {
            writer.Write((Int32)value);
        }

        public global::Talvoro.Shared.Master.MstDevelopmentEnum Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            return (global::Talvoro.Shared.Master.MstDevelopmentEnum)reader.ReadInt32();
        }
    }

    /// <summary>
    /// Maps MasterHash as a two-entry map of strings. Serialize writes RecordTypeName before
    /// Version, but Deserialize accepts the two in either order.
    /// </summary>
    public sealed class MasterHashFormatter : IMessagePackFormatter<global::Talvoro.Shared.Master.MasterHash>
    {

        /// <summary>
        /// Each span holds the key exactly as it is written to the output, including its leading
        /// byte. Deserialize drops that first byte with Slice(1) before comparing the rest against
        /// a key read from the input.
        /// </summary>
        static ReadOnlySpan<byte> GetSpan_RecordTypeName() => new byte[]{ 174, 82, 101, 99, 111, 114, 100, 84, 121, 112, 101, 78, 97, 109, 101 };

        static ReadOnlySpan<byte> GetSpan_Version() => new byte[]{ 167, 86, 101, 114, 115, 105, 111, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Master.MasterHash value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count 2 must match the pairs written below. Adding a property means updating
            // this number as well as adding another WriteRaw and Serialize pair.
            writer.WriteMapHeader(2);
            writer.WriteRaw(GetSpan_RecordTypeName());
            // The string formatter comes from options.Resolver, so the caller's resolver controls
            // this encoding. GetFormatterWithVerify throws, rather than returning null, when no
            // formatter is registered.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RecordTypeName, options);
            writer.WriteRaw(GetSpan_Version());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Version, options);
        }

        public global::Talvoro.Shared.Master.MasterHash Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil in place of the map yields a null MasterHash, which mirrors the nil that
            // Serialize writes for a null value.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and enforces the depth limit set in options.Security.
            // The reader.Depth-- before returning undoes the increase, so the two calls must stay
            // paired on every successful path.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __RecordTypeName__ = default(string);
            var __Version__ = default(string);

            // Loops once per declared entry. Each pass must consume both the key and its value,
            // either by deserializing the value or by calling reader.Skip(), or the reader falls
            // out of step with the map.
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // The length switch cheaply rejects most keys that cannot match. Only a 14-byte
                // key goes on to a byte-by-byte comparison with RecordTypeName.
                switch (stringKey.Length)
                {
                    case 14:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_RecordTypeName().Slice(1)))
                        {
                            __RecordTypeName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 7:
                        // For the seven-byte key, AutomataKeyGen.GetKey packs the bytes into a
                        // ulong, so matching takes a single integer comparison against this
                        // constant.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 31084746137298262UL)
                        {
                            __Version__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                }

                // Reached for unknown keys and for keys whose length matched but whose content did
                // not. Skipping the value means fields this type does not know are ignored, and a
                // missing key leaves its local null.
                reader.Skip();
            }

            // If a key appeared twice, the later value has already overwritten the earlier one in
            // its local by this point.
            var ____result = new global::Talvoro.Shared.Master.MasterHash();
            ____result.RecordTypeName = __RecordTypeName__;
            ____result.Version = __Version__;
            reader.Depth--;
            return ____result;

        }
    }

    /// <summary>
    /// MasterPack carries two record arrays. Each is delegated to the resolver's array formatter,
    /// which in turn needs formatters for MstCharacterRecord and MstQuestRecord.
    /// </summary>
    public sealed class MasterPackFormatter : IMessagePackFormatter<global::Talvoro.Shared.Master.MasterPack>
    {
        
        static ReadOnlySpan<byte> GetSpan_MstCharacter() => new byte[]{ 172, 77, 115, 116, 67, 104, 97, 114, 97, 99, 116, 101, 114 };
        
        static ReadOnlySpan<byte> GetSpan_MstQuest() => new byte[]{ 168, 77, 115, 116, 81, 117, 101, 115, 116 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Master.MasterPack value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteMapHeader(2);
            writer.WriteRaw(GetSpan_MstCharacter());
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstCharacterRecord[]>().Serialize(ref writer, value.MstCharacter, options);
            writer.WriteRaw(GetSpan_MstQuest());
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstQuestRecord[]>().Serialize(ref writer, value.MstQuest, options);
        }

        public global::Talvoro.Shared.Master.MasterPack Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __MstCharacter__ = default(global::Talvoro.Shared.Master.MstCharacterRecord[]);
            var __MstQuest__ = default(global::Talvoro.Shared.Master.MstQuestRecord[]);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 12:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MstCharacter().Slice(1)))
                        {
                            __MstCharacter__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstCharacterRecord[]>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 8:
                        // An eight-byte key fits into a single GetKey value exactly, so this one
                        // constant comparison identifies MstQuest on its own.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 8391162085273531213UL)
                        {
                            __MstQuest__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstQuestRecord[]>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                }

                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Master.MasterPack();
            ____result.MstCharacter = __MstCharacter__;
            ____result.MstQuest = __MstQuest__;
            // Depth is restored only after both record arrays, and everything nested inside them,
            // have been read.
            reader.Depth--;
            return ____result;

        }
    }

    /// <summary>
    /// MasterTable keeps its payload as an opaque byte array next to Version and RecordTypeName.
    /// This formatter does not interpret those bytes.
    /// </summary>
    public sealed class MasterTableFormatter : IMessagePackFormatter<global::Talvoro.Shared.Master.MasterTable>
    {
        
        static ReadOnlySpan<byte> GetSpan_Version() => new byte[]{ 167, 86, 101, 114, 115, 105, 111, 110 };
        
        static ReadOnlySpan<byte> GetSpan_RecordTypeName() => new byte[]{ 174, 82, 101, 99, 111, 114, 100, 84, 121, 112, 101, 78, 97, 109, 101 };
        
        static ReadOnlySpan<byte> GetSpan_PackedArray() => new byte[]{ 171, 80, 97, 99, 107, 101, 100, 65, 114, 114, 97, 121 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Master.MasterTable value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Three pairs follow, with Version first. This order differs from MasterHash, but
            // readers match entries by key, so the order has no effect on decoding.
            writer.WriteMapHeader(3);
            writer.WriteRaw(GetSpan_Version());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Version, options);
            writer.WriteRaw(GetSpan_RecordTypeName());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.RecordTypeName, options);
            writer.WriteRaw(GetSpan_PackedArray());
            // The byte array is written as a binary value through MessagePackWriter.Write, not
            // through the resolver, so no custom formatter applies to it.
            writer.Write(value.PackedArray);
        }

        public global::Talvoro.Shared.Master.MasterTable Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Version__ = default(string);
            var __RecordTypeName__ = default(string);
            var __PackedArray__ = default(byte[]);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 7:
                        // Uses the same constant as MasterHash, because both types recognise the
                        // identical seven-byte Version key.
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 31084746137298262UL)
                        {
                            __Version__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 14:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_RecordTypeName().Slice(1)))
                        {
                            __RecordTypeName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }
                        break;
                    case 11:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_PackedArray().Slice(1)))
                        {
                            // ReadBytes returns null for a nil value, and the ?. keeps that null.
                            // Otherwise ToArray copies the bytes out of the reader's buffer, so
                            // the array does not share memory with the input.
                            __PackedArray__ = reader.ReadBytes()?.ToArray();
                            continue;
                        }
                        break;
                }

                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Master.MasterTable(__Version__, __RecordTypeName__, __PackedArray__);
            ____result.Version = __Version__;
            ____result.RecordTypeName = __RecordTypeName__;
            ____result.PackedArray = __PackedArray__;
            // Pairs with the DepthStep at the start of this method.
            reader.Depth--;
            return ____result;

        }
    }

}
