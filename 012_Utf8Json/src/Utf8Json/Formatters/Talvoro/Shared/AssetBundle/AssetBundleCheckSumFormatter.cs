/*
 * Converts an AssetBundleCheckSum to and from a JSON object with one string property, "Hash". The
 * constructor prepares two encodings of that name. The bare UTF-8 bytes are used to match keys
 * while reading, and a prefix that includes the opening brace is used for writing. Serialize
 * writes the prefix, the string and the closing brace. Deserialize walks the object's properties,
 * keeps a matched Hash and skips every other value.
 */
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.AssetBundle
{
    public sealed class AssetBundleCheckSumFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum>
    {
        /// <summary>
        /// Maps the unquoted UTF-8 bytes of each known property name to the case number in
        /// Deserialize's switch; matching is byte-exact, so "hash" is not recognised.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Property prefixes written verbatim by Serialize; entry 0 carries the opening brace, so
        /// it has to be the first thing written.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public AssetBundleCheckSumFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Hash"), 0);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Hash")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.Hash);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Hash__ = default(string);
            var __Hash__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Returns true at the closing brace; ____count lets the reader expect a comma before
            // every property after the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    // An unrecognised key has its whole value skipped, so extra fields in the
                    // input are ignored and the reader stays on the next property.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    case 0:
                        __Hash__ = reader.ReadString();
                        __Hash__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            var ____result = new global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum();

            // Hash is assigned only if its key appeared, otherwise the constructor's value stays;
            // if the key repeats, the last value read is kept.
            if (__Hash__b__) ____result.Hash = __Hash__;

            return ____result;
        }
    }
}
