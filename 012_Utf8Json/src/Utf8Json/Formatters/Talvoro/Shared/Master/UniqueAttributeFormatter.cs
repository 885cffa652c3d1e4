/*
 * Writes a UniqueAttribute as a JSON object with a single "TypeId" property and reads such an
 * object back. TypeId is written through the resolver's formatter for object, so its JSON form
 * depends on the runtime type of the value. Deserialize walks the object, but the value it reads
 * for TypeId is not assigned to the result.
 */
using Utf8Json;

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    public sealed class UniqueAttributeFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.UniqueAttribute>
    {
        /// <summary>
        /// Key map from the bytes of "TypeId" to case 0 in Deserialize.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public UniqueAttributeFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 0);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TypeId")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Master.UniqueAttribute value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Goes through the resolver's object formatter, so a null TypeId and values of
            // differing runtime types are handled there, not here.
            formatterResolver.GetFormatterWithVerify<object>().Serialize(ref writer, value.TypeId, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.UniqueAttribute Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Ends at the closing brace; ____count makes the reader consume the comma before every
            // property after the first.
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
                        // The value is parsed to move the reader past it to the next property or
                        // the closing brace; the result is not stored.
                        formatterResolver.GetFormatterWithVerify<object>().Deserialize(ref reader, formatterResolver);
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Created with an empty initializer, so every member, TypeId included, keeps its
            // constructor value whatever the input contained.
            var ____result = new global::Talvoro.Shared.Master.UniqueAttribute
            {
            };

            return ____result;
        }
    }
}
