/*
 * Converts a ServerListJson to and from a JSON object whose one property, "serverlist", holds a
 * List of EnvServer. The list is passed to a formatter from the resolver, which gives each element
 * to the EnvServer formatter that the resolver supplies. The JSON name is all lower case while the
 * property is ServerList, and keys are matched byte for byte.
 */
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.Constants.Common
{
    public sealed class ServerListJsonFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Constants.Common.ServerListJson>
    {
        /// <summary>
        /// Maps the bytes of "serverlist" to case 0; "serverList" or "ServerList" in the input
        /// would be skipped as unknown.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public ServerListJsonFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("serverlist"), 0);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("serverlist")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Constants.Common.ServerListJson value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // A null ServerList is passed to the list formatter as it is; GetFormatterWithVerify
            // throws if the resolver has no formatter for the list type.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>>().Serialize(ref writer, value.ServerList, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Constants.Common.ServerListJson Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __ServerList__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>);
            var __ServerList__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Ends at the closing brace; ____count makes a comma required before each property
            // after the first.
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
                        // The list formatter reads the whole array, including every EnvServer
                        // object, before the loop continues.
                        __ServerList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>>().Deserialize(ref reader, formatterResolver);
                        __ServerList__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            var ____result = new global::Talvoro.Shared.Constants.Common.ServerListJson();

            // ServerList is assigned only if "serverlist" appeared; otherwise the constructor's
            // value stays.
            if (__ServerList__b__) ____result.ServerList = __ServerList__;

            return ____result;
        }
    }
}
