/*
 * Reads and writes an AssetBundleNode as a JSON object with eight properties: Path, Hash and
 * Version strings, a 64-bit Size, a 32-bit Scramble, a Local boolean, a Tags string array and a
 * Dependencies integer array. The constructor builds a byte-level key map for reading and a table
 * of ready-made property prefixes for writing, both in the same index order, 0 for Path through 7
 * for Dependencies. Serialize always emits all eight in that order and passes the two arrays to
 * formatters from the resolver. Deserialize accepts the properties in any order and sets only
 * those that were present.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.AssetBundle
{
    public sealed class AssetBundleNodeFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleNode>
    {
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public AssetBundleNodeFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            // The numbers given here are the case labels in Deserialize; a new property needs a
            // key here, a case with the same number and a prefix at the same position in
            // ____stringByteKeys.
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Path"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Hash"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Size"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Scramble"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Local"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Version"), 5);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Tags"), 6);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Dependencies"), 7);

            this.____keyMapping = ____keyMapping;
            // Only the first prefix opens the object with '{'; each later one begins with a comma,
            // so this array's order is the output order and entry 0 must stay the first one
            // written.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Path"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Hash"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Size"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Scramble"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Local"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Version"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Tags"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Dependencies")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.AssetBundle.AssetBundleNode value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Each property is written as its prefix followed by its value; a null string is
            // written as JSON null.
            writer.WriteString(value.Path);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Hash);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // Size is written as a JSON integer over the full long range and read back with
            // ReadInt64, so the value round-trips.
            writer.WriteInt64(value.Size);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.Scramble);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteBoolean(value.Local);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Version);
            writer.WriteRaw(this.____stringByteKeys[6]);
            // Both arrays are handled by whatever formatter the resolver returns for string[] and
            // int[]; GetFormatterWithVerify throws if the resolver has none.
            formatterResolver.GetFormatterWithVerify<global::System.String[]>().Serialize(ref writer, value.Tags, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[7]);
            formatterResolver.GetFormatterWithVerify<global::System.Int32[]>().Serialize(ref writer, value.Dependencies, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.AssetBundle.AssetBundleNode Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            // Each property gets a holding variable and a flag that records whether its key was
            // seen, so an absent key is not confused with one carrying a default such as 0, false
            // or null.
            var __Path__ = default(string);
            var __Path__b__ = false;
            var __Hash__ = default(string);
            var __Hash__b__ = false;
            var __Size__ = default(long);
            var __Size__b__ = false;
            var __Scramble__ = default(int);
            var __Scramble__b__ = false;
            var __Local__ = default(bool);
            var __Local__b__ = false;
            var __Version__ = default(string);
            var __Version__b__ = false;
            var __Tags__ = default(string[]);
            var __Tags__b__ = false;
            var __Dependencies__ = default(int[]);
            var __Dependencies__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Stops at the closing brace; otherwise ____count makes the reader consume the comma
            // in front of every property after the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Takes the key as raw UTF-8 bytes, without building a string, for lookup in
                // ____keyMapping.
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    // The value of an unknown key is skipped whole, including any nested object or
                    // array, which keeps the reader aligned on the next property.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    case 0:
                        __Path__ = reader.ReadString();
                        __Path__b__ = true;
                        break;
                    case 1:
                        __Hash__ = reader.ReadString();
                        __Hash__b__ = true;
                        break;
                    case 2:
                        __Size__ = reader.ReadInt64();
                        __Size__b__ = true;
                        break;
                    case 3:
                        __Scramble__ = reader.ReadInt32();
                        __Scramble__b__ = true;
                        break;
                    case 4:
                        __Local__ = reader.ReadBoolean();
                        __Local__b__ = true;
                        break;
                    case 5:
                        __Version__ = reader.ReadString();
                        __Version__b__ = true;
                        break;
                    case 6:
                        __Tags__ = formatterResolver.GetFormatterWithVerify<global::System.String[]>().Deserialize(ref reader, formatterResolver);
                        __Tags__b__ = true;
                        break;
                    case 7:
                        __Dependencies__ = formatterResolver.GetFormatterWithVerify<global::System.Int32[]>().Deserialize(ref reader, formatterResolver);
                        __Dependencies__b__ = true;
                        break;
                    // The map yields only 0 to 7, so this branch is reached only if a key is
                    // mapped without a matching case; skipping the value still keeps the reader
                    // aligned.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Values are copied onto a fresh object only after the whole JSON object has been
            // read. For {"Path":"a","Size":3,"Size":5}, Path becomes "a" and Size becomes 5
            // because the last occurrence wins. Hash, Scramble, Local, Version, Tags and
            // Dependencies keep the constructor's values.
            var ____result = new global::Talvoro.Shared.AssetBundle.AssetBundleNode();

            if (__Path__b__) ____result.Path = __Path__;
            if (__Hash__b__) ____result.Hash = __Hash__;
            if (__Size__b__) ____result.Size = __Size__;
            if (__Scramble__b__) ____result.Scramble = __Scramble__;
            if (__Local__b__) ____result.Local = __Local__;
            if (__Version__b__) ____result.Version = __Version__;
            if (__Tags__b__) ____result.Tags = __Tags__;
            if (__Dependencies__b__) ____result.Dependencies = __Dependencies__;

            return ____result;
        }
    }
}
