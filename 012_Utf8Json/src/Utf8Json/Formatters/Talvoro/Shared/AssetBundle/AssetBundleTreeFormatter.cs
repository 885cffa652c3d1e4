/*
 * Reads and writes an AssetBundleTree as a JSON object holding "Map", a Dictionary<string, int>,
 * and "Nodes", a List of AssetBundleNode. Both values are delegated to formatters obtained from
 * the resolver, so the list's elements go through whatever formatter it supplies for
 * AssetBundleNode. Serialize writes Map and then Nodes. Deserialize takes the two keys in any
 * order, skips unknown ones and leaves an absent one at the constructor's value.
 */
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.AssetBundle
{
    public sealed class AssetBundleTreeFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleTree>
    {
        /// <summary>
        /// Key map from raw property-name bytes to the case numbers 0 (Map) and 1 (Nodes) in
        /// Deserialize.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public AssetBundleTreeFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Map"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Nodes"), 1);

            this.____keyMapping = ____keyMapping;
            // Write prefixes in output order; entry 0 opens the object and entry 1 adds the comma
            // before Nodes.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Map"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Nodes")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.AssetBundle.AssetBundleTree value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // The dictionary is written by whatever formatter the resolver returns for
            // Dictionary<string, int>; GetFormatterWithVerify throws if there is none.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, int>>().Serialize(ref writer, value.Map, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // A null Nodes list is passed on to the list formatter as it is, not handled here.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>>().Serialize(ref writer, value.Nodes, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.AssetBundle.AssetBundleTree Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Map__ = default(global::System.Collections.Generic.Dictionary<string, int>);
            var __Map__b__ = false;
            var __Nodes__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>);
            var __Nodes__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Runs once per property until the closing brace, with ____count deciding when a
            // separating comma must be consumed.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    case 0:
                        // The nested formatter reads the whole value, leaving the reader on the
                        // token after it, so no skip is needed in this case.
                        __Map__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<string, int>>().Deserialize(ref reader, formatterResolver);
                        __Map__b__ = true;
                        break;
                    case 1:
                        __Nodes__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>>().Deserialize(ref reader, formatterResolver);
                        __Nodes__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // A repeated key replaces the collection read earlier rather than merging with it.
            var ____result = new global::Talvoro.Shared.AssetBundle.AssetBundleTree();

            if (__Map__b__) ____result.Map = __Map__;
            if (__Nodes__b__) ____result.Nodes = __Nodes__;

            return ____result;
        }
    }
}
