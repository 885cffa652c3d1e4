/*
 * Converts asset bundle checksum, node and tree objects to and from MessagePack maps that are
 * keyed by property name. Each Serialize call writes nil for a null object. Otherwise it writes a
 * map header with a fixed entry count, then each key as raw pre-encoded bytes followed by its
 * value. Each Deserialize call reads the map pairs in any order and keeps matching values in
 * locals. It skips unknown keys and builds the object once the map is read. The tree formatter
 * hands its node list to the resolver, which supplies the formatter for AssetBundleNode.
 */
using MessagePack;
using Talvoro.Shared.AssetBundle;
using System;
using System.Buffers;
using System.Collections.Generic;

namespace MessagePack.Formatters.Talvoro.Shared.AssetBundle
{
    public sealed class AssetBundleCheckSumFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum>
    {

        /// <summary>
        /// WriteRaw copies this array verbatim, so it must already hold the MessagePack string
        /// header byte before the key bytes. Renaming the key means changing this array and the
        /// GetKey constant in Deserialize together.
        /// </summary>
        static global::System.ReadOnlySpan<byte> GetSpan_Hash() => new byte[] { 164, 72, 97, 115, 104 };

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Writing nil here lets Deserialize's TryReadNil turn the value back into null.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header count must equal the number of key/value pairs written below, or a reader
            // will misread every following token.
            writer.WriteMapHeader(1);
            writer.WriteRaw(GetSpan_Hash());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Hash, options);
        }

        public global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Nil is consumed before DepthStep, so this early return has no depth increment to
            // undo.
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises reader.Depth and throws once the configured maximum depth is
            // passed. The Depth decrement before return balances it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Each iteration reads one key and one value, so a map with zero entries yields an
            // object whose Hash is null.
            var length = reader.ReadMapHeader();
            var __Hash__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var ____key_span = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Length is checked first so that GetKey only compares keys of the expected size.
                // A repeated key overwrites the earlier value, so the last one wins.
                if (____key_span.Length == 4 && global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 1752392008UL)
                {
                    __Hash__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                    continue;
                }

                // The value of an unrecognised key is skipped whole, keeping the reader positioned
                // on the next key, so extra fields are tolerated.
                reader.Skip();
            }

            // The object is built only after the loop, so the order of keys in the input does not
            // matter.
            var ____result = new global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum();
            ____result.Hash = __Hash__;
            reader.Depth--;
            return ____result;
        }
    }

    public sealed class AssetBundleNodeFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleNode>
    {
        static global::System.ReadOnlySpan<byte> GetSpan_Path() => new byte[] { 164, 80, 97, 116, 104 };

        static global::System.ReadOnlySpan<byte> GetSpan_Hash() => new byte[] { 164, 72, 97, 115, 104 };

        static global::System.ReadOnlySpan<byte> GetSpan_Size() => new byte[] { 164, 83, 105, 122, 101 };

        static global::System.ReadOnlySpan<byte> GetSpan_Scramble() => new byte[] { 168, 83, 99, 114, 97, 109, 98, 108, 101 };

        static global::System.ReadOnlySpan<byte> GetSpan_Local() => new byte[] { 165, 76, 111, 99, 97, 108 };

        static global::System.ReadOnlySpan<byte> GetSpan_Version() => new byte[] { 167, 86, 101, 114, 115, 105, 111, 110 };

        static global::System.ReadOnlySpan<byte> GetSpan_Tags() => new byte[] { 164, 84, 97, 103, 115 };

        static global::System.ReadOnlySpan<byte> GetSpan_Dependencies() => new byte[] { 172, 68, 101, 112, 101, 110, 100, 101, 110, 99, 105, 101, 115 };

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.AssetBundle.AssetBundleNode value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // All eight fields are always written, even when they are null, because strings and
            // arrays go through resolver formatters that handle null themselves.
            writer.WriteMapHeader(8);
            writer.WriteRaw(GetSpan_Path());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Path, options);
            writer.WriteRaw(GetSpan_Hash());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Hash, options);
            writer.WriteRaw(GetSpan_Size());
            // Size, Scramble and Local are written as plain primitives without the resolver.
            // Deserialize reads them back with ReadInt64, ReadInt32 and ReadBoolean, so changing a
            // property type requires editing both sides.
            writer.Write(value.Size);
            writer.WriteRaw(GetSpan_Scramble());
            writer.Write(value.Scramble);
            writer.WriteRaw(GetSpan_Local());
            writer.Write(value.Local);
            writer.WriteRaw(GetSpan_Version());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Version, options);
            writer.WriteRaw(GetSpan_Tags());
            formatterResolver.GetFormatterWithVerify<string[]>().Serialize(ref writer, value.Tags, options);
            writer.WriteRaw(GetSpan_Dependencies());
            formatterResolver.GetFormatterWithVerify<int[]>().Serialize(ref writer, value.Dependencies, options);
        }

        public global::Talvoro.Shared.AssetBundle.AssetBundleNode Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Path__ = default(string);
            var __Hash__ = default(string);
            // These locals keep their defaults (null, 0, false) for any key absent from the input,
            // and those defaults end up on the result.
            var __Size__ = default(long);
            var __Scramble__ = default(int);
            var __Local__ = default(bool);
            var __Version__ = default(string);
            var __Tags__ = default(string[]);
            var __Dependencies__ = default(int[]);

            for (int i = 0; i < length; i++)
            {
                var ____key_span = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Keys are dispatched first by byte length and then by value. Four keys share
                // length 4, so that case needs an inner switch.
                switch (____key_span.Length)
                {
                    case 4:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span))
                        {
                            case 1752392008UL:
                                __Hash__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 1752457552UL:
                                __Path__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 1702521171UL:
                                __Size__ = reader.ReadInt64();
                                continue;
                            case 1936154964UL:
                                __Tags__ = formatterResolver.GetFormatterWithVerify<string[]>().Deserialize(ref reader, options);
                                continue;
                        }

                        // A length-4 key matching none of the inner cases breaks out of the outer
                        // switch and falls through to Skip.
                        break;
                    case 8:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 7308324517241316179UL)
                        {
                            __Scramble__ = reader.ReadInt32();
                            continue;
                        }

                        break;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 465490374476UL)
                        {
                            __Local__ = reader.ReadBoolean();
                            continue;
                        }

                        break;
                    case 7:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 31084746137298262UL)
                        {
                            __Version__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    // The 12-byte key is matched byte for byte against the stored span minus its
                    // first header byte (Slice(1)), instead of through a GetKey constant.
                    case 12:
                        if (global::System.MemoryExtensions.SequenceEqual<byte>(____key_span, GetSpan_Dependencies().Slice(1)))
                        {
                            __Dependencies__ = formatterResolver.GetFormatterWithVerify<int[]>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                }

                // For example, a two-entry map holding Size and a 6-byte key with no case runs the
                // loop twice: the first pass sets Size and continues, and the second pass reaches
                // here and skips the value.
                reader.Skip();
            }

            // Every local is assigned regardless of which keys appeared, so the type needs a
            // parameterless constructor and settable properties.
            var ____result = new global::Talvoro.Shared.AssetBundle.AssetBundleNode();
            ____result.Path = __Path__;
            ____result.Hash = __Hash__;
            ____result.Size = __Size__;
            ____result.Scramble = __Scramble__;
            ____result.Local = __Local__;
            ____result.Version = __Version__;
            ____result.Tags = __Tags__;
            ____result.Dependencies = __Dependencies__;
            reader.Depth--;
            return ____result;
        }
    }

    public sealed class AssetBundleTreeFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleTree>
    {
        static global::System.ReadOnlySpan<byte> GetSpan_Map() => new byte[] { 163, 77, 97, 112 };

        static global::System.ReadOnlySpan<byte> GetSpan_Nodes() => new byte[] { 165, 78, 111, 100, 101, 115 };

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.AssetBundle.AssetBundleTree value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Map and Nodes are delegated to the resolver's formatters for Dictionary<string, int>
            // and List<AssetBundleNode>. Each node element is written by whichever formatter the
            // resolver returns for that type.
            writer.WriteMapHeader(2);
            writer.WriteRaw(GetSpan_Map());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, int>>().Serialize(ref writer, value.Map, options);
            writer.WriteRaw(GetSpan_Nodes());
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>>().Serialize(ref writer, value.Nodes, options);
        }

        public global::Talvoro.Shared.AssetBundle.AssetBundleTree Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Map__ = default(Dictionary<string, int>);
            var __Nodes__ = default(List<AssetBundleNode>);

            // The nested Map and Nodes formatters take their own depth steps, so deep node lists
            // count against the same depth limit.
            for (int i = 0; i < length; i++)
            {
                var ____key_span = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (____key_span.Length)
                {
                    case 3:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 7364941UL)
                        {
                            __Map__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, int>>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 495622319950UL)
                        {
                            __Nodes__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                }

                // A key of length 3 or 5 that does not match either constant also falls through to
                // this Skip.
                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.AssetBundle.AssetBundleTree();
            ____result.Map = __Map__;
            ____result.Nodes = __Nodes__;
            // This undoes the DepthStep taken at entry, so depth tracking stays balanced across
            // nested reads.
            reader.Depth--;
            return ____result;
        }
    }
}
