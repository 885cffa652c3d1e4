/*
 * Reads and writes SecurityOptionAttribute as a JSON object with "TypeId" and "Option". TypeId
 * goes through the resolver's object formatter, which picks a formatter by the value's runtime
 * type. On reading, TypeId is parsed and discarded, because the result is built from Option alone.
 */
using Utf8Json;
using Utf8Json.Formatters;

#pragma warning disable CS0168 // Variable is declared but never used

namespace Utf8Json.Formatters.Talvoro.Shared.Common.Protocol
{
    /// <summary>
    /// "TypeId" (written through the object formatter, read past and dropped) and "Option".
    /// </summary>
    public sealed class SecurityOptionAttributeFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.Protocol.SecurityOptionAttribute>
    {
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public SecurityOptionAttributeFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            // Name to index for reading: TypeId 0, Option 1; any other name is skipped.
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Option"), 1);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TypeId"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Option")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.Protocol.SecurityOptionAttribute value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // TypeId is typed as object, so its shape in the JSON depends on the runtime value and
            // the resolver.
            formatterResolver.GetFormatterWithVerify<object>().Serialize(ref writer, value.TypeId, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.Option);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.Protocol.SecurityOptionAttribute Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __TypeId__ = default(object);
            var __Option__ = default(int);
            var __Option__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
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
                        // Parsed only to move past it; a round trip does not restore TypeId from
                        // the JSON, and the result reports whatever the new attribute itself
                        // gives.
                        __TypeId__ = formatterResolver.GetFormatterWithVerify<object>().Deserialize(ref reader, formatterResolver);
                        break;
                    case 1:
                        __Option__ = reader.ReadInt32();
                        __Option__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The option goes to the constructor, which receives 0 when "Option" is missing;
            // {"Option":1} gives an attribute whose Option equals SecurityOptions.Sign.
            var ____result = new global::Talvoro.Shared.Common.Protocol.SecurityOptionAttribute(__Option__);
            // When "Option" was present, the same value is also set through the setter after
            // construction.
            if (__Option__b__) ____result.Option = __Option__;

            return ____result;
        }
    }
}
