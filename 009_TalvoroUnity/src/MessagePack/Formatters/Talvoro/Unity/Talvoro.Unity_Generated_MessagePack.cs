/*
 * MessagePack formatters for TalvoroPrefs.PrefsData, Log.Data, Log.DataList and
 * UnityEngine.LogType. PrefsData is written as a map in which each of its five values follows a
 * prewritten string key. Log.Data and Log.DataList are positional arrays, and LogType is a plain
 * 32-bit integer. Nested values go through formatters fetched from options.Resolver, so that
 * resolver must know the dictionary, array and enum types used here. Every deserializer returns
 * null for a nil value, counts one nesting level, skips entries it does not recognise and leaves
 * absent fields at their default.
 */
namespace MessagePack.Formatters.Talvoro.Unity
{
    using System;
    using System.Buffers;

    /// <summary>
    /// The map layout tolerates missing, extra and reordered keys on read, because Deserialize
    /// matches each entry by its key rather than its position.
    /// </summary>
    public sealed class TalvoroPrefs_PrefsDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Unity.TalvoroPrefs.PrefsData>
    {
        // Floats
        private static global::System.ReadOnlySpan<byte> GetSpan_Floats() { return new byte[7] { 166, 70, 108, 111, 97, 116, 115 }; }
        // Integers
        private static global::System.ReadOnlySpan<byte> GetSpan_Integers() { return new byte[9] { 168, 73, 110, 116, 101, 103, 101, 114, 115 }; }
        // Strings
        private static global::System.ReadOnlySpan<byte> GetSpan_Strings() { return new byte[8] { 167, 83, 116, 114, 105, 110, 103, 115 }; }
        // Booleans
        private static global::System.ReadOnlySpan<byte> GetSpan_Booleans() { return new byte[9] { 168, 66, 111, 111, 108, 101, 97, 110, 115 }; }
        // Longs
        private static global::System.ReadOnlySpan<byte> GetSpan_Longs() { return new byte[6] { 165, 76, 111, 110, 103, 115 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Unity.TalvoroPrefs.PrefsData value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null PrefsData becomes a single nil, which Deserialize turns back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count must equal the number of pairs written below; adding a property
            // without raising it breaks the map for readers.
            writer.WriteMapHeader(5);
            // WriteRaw copies the bytes unchanged, so each span must already be a complete encoded
            // key; no string encoding happens here.
            writer.WriteRaw(GetSpan_Floats());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, float>>().Serialize(ref writer, value.Floats, options);
            writer.WriteRaw(GetSpan_Integers());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, int>>().Serialize(ref writer, value.Integers, options);
            writer.WriteRaw(GetSpan_Strings());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, string>>().Serialize(ref writer, value.Strings, options);
            writer.WriteRaw(GetSpan_Booleans());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, bool>>().Serialize(ref writer, value.Booleans, options);
            writer.WriteRaw(GetSpan_Longs());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, long>>().Serialize(ref writer, value.Longs, options);
        }

        /// <summary>
        /// Reads the map written by Serialize, or data with the same keys in any order.
        /// </summary>
        public global::Talvoro.Unity.TalvoroPrefs.PrefsData Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep charges one level against the depth limit in options.Security, and the
            // matching reader.Depth-- at the end releases it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count comes from the data, not from the five fields, so maps with fewer or more
            // entries still read.
            var length = reader.ReadMapHeader();
            // Locals start null, so a key absent from the data leaves its dictionary property null
            // on the result.
            var __Floats__ = default(global::System.Collections.Generic.Dictionary<string, float>);
            var __Integers__ = default(global::System.Collections.Generic.Dictionary<string, int>);
            var __Strings__ = default(global::System.Collections.Generic.Dictionary<string, string>);
            var __Booleans__ = default(global::System.Collections.Generic.Dictionary<string, bool>);
            var __Longs__ = default(global::System.Collections.Generic.Dictionary<string, long>);

            for (int i = 0; i < length; i++)
            {
                // Reads the key as raw bytes without building a string.
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Keys are matched first by byte length and then by the number
                // AutomataKeyGen.GetKey computes from their bytes, so no string comparison is
                // made.
                switch (stringKey.Length)
                {
                    case 6:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 126943688092742UL) { goto default; }

                        // The resolver supplies the dictionary formatter, and continue moves
                        // straight on to the next key.
                        __Floats__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, float>>().Deserialize(ref reader, options);
                        continue;
                    case 8:
                        // Two properties share this length, so the computed number is tested
                        // against two constants before falling through.
                        var stringKey_8 = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                        if (stringKey_8 == 8317692650038718274UL)
                        {
                            __Booleans__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, bool>>().Deserialize(ref reader, options);
                            continue;
                        }
                        else if (stringKey_8 == 8318822956464893513UL)
                        {
                            __Integers__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, int>>().Deserialize(ref reader, options);
                            continue;
                        }

                        // A key of this length that matches neither constant is handled as
                        // unknown.
                        goto default;
                    case 7:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 32483346234897491UL) { goto default; }

                        __Strings__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, string>>().Deserialize(ref reader, options);
                        continue;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) != 495656529740UL) { goto default; }

                        __Longs__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, long>>().Deserialize(ref reader, options);
                        continue;
                    default:
                        // The unknown key was already consumed, so skipping its value keeps the
                        // reader on the next key.
                        reader.Skip();
                        continue;
                }
            }

            // Properties are assigned only after the loop, so entry order does not matter, and a
            // repeated key keeps the value read last.
            var __result__ = new global::Talvoro.Unity.TalvoroPrefs.PrefsData();
            __result__.Floats = __Floats__;
            __result__.Integers = __Integers__;
            __result__.Strings = __Strings__;
            __result__.Booleans = __Booleans__;
            __result__.Longs = __Longs__;
            reader.Depth--;
            return __result__;
        }
    }
}

namespace MessagePack.Formatters.Talvoro.Unity
{
    using System;
    using System.Buffers;

    /// <summary>
    /// Positional layout: element i of the array is always the same property, so data with fewer
    /// elements still reads.
    /// </summary>
    public sealed class Log_DataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Unity.Log.Data>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Unity.Log.Data value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Six elements in a fixed order. Deserialize reads them by the same indices, so
            // inserting or reordering a property changes the format.
            writer.WriteArrayHeader(6);
            // UserId is written directly as an integer, and the reader reads it back as a 64-bit
            // value.
            writer.Write(value.UserId);
            // LogType goes through the resolver, which TalvoroGeneratedResolver answers with
            // LogTypeFormatter.
            formatterResolver.GetFormatterWithVerify<global::UnityEngine.LogType>().Serialize(ref writer, value.Type, options);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.Time, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Tag, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.KeyValuePair<string, object>[]>().Serialize(ref writer, value.KeyValues, options);
        }

        /// <summary>
        /// Returns null for nil; otherwise reads up to six positional elements.
        /// </summary>
        public global::Talvoro.Unity.Log.Data Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Example: a four-element array fills UserId through Tag and leaves Message and
            // KeyValues null, while a seven-element array has element six skipped.
            var length = reader.ReadArrayHeader();
            var __UserId__ = default(long);
            var __Type__ = default(global::UnityEngine.LogType);
            var __Time__ = default(global::System.DateTime);
            var __Tag__ = default(string);
            var __Message__ = default(string);
            var __KeyValues__ = default(global::System.Collections.Generic.KeyValuePair<string, object>[]);

            for (int i = 0; i < length; i++)
            {
                // The loop index is the property position, matching the order Serialize writes.
                switch (i)
                {
                    case 0:
                        __UserId__ = reader.ReadInt64();
                        break;
                    case 1:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::UnityEngine.LogType>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Time__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __Tag__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __KeyValues__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.KeyValuePair<string, object>[]>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements past the known six are consumed without being stored.
                        reader.Skip();
                        break;
                }
            }

            // The result is built after the loop, so any property whose element is missing keeps
            // its type default, such as zero for UserId.
            var __result__ = new global::Talvoro.Unity.Log.Data();
            __result__.UserId = __UserId__;
            __result__.Type = __Type__;
            __result__.Time = __Time__;
            __result__.Tag = __Tag__;
            __result__.Message = __Message__;
            __result__.KeyValues = __KeyValues__;
            reader.Depth--;
            return __result__;
        }
    }

    /// <summary>
    /// Log.DataList is a one-element array whose only element is the Logs array.
    /// </summary>
    public sealed class Log_DataListFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Unity.Log.DataList>
    {

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Unity.Log.DataList value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteArrayHeader(1);
            // The resolved array formatter writes each element of Logs through the Log.Data
            // formatter.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Unity.Log.Data[]>().Serialize(ref writer, value.Logs, options);
        }

        public global::Talvoro.Unity.Log.DataList Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // An empty array leaves Logs null, and elements after the first are skipped.
            var length = reader.ReadArrayHeader();
            var __Logs__ = default(global::Talvoro.Unity.Log.Data[]);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Logs__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Unity.Log.Data[]>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            var __result__ = new global::Talvoro.Unity.Log.DataList();
            __result__.Logs = __Logs__;
            reader.Depth--;
            return __result__;
        }
    }
}

#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.UnityEngine
{
    using System;
    using System.Buffers;

    /// <summary>
    /// LogType travels as its underlying integer value.
    /// </summary>
    public sealed class LogTypeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::UnityEngine.LogType>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::UnityEngine.LogType value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The value is cast to Int32 before writing, so the encoding depends only on the
            // numeric value.
            writer.Write((Int32)value);
        }

        public global::UnityEngine.LogType Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Any 32-bit integer is cast back unchanged, including values that no LogType member
            // names.
            return (global::UnityEngine.LogType)reader.ReadInt32();
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 612
