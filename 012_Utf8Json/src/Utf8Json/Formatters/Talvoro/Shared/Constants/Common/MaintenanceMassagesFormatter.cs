/*
 * Converts a MaintenanceMassages object to and from JSON with a single property, "messages", which
 * holds an array of MaintenanceMessage. The array and its elements are written and read by
 * formatters that the resolver supplies, so each element's JSON shape is set by the formatter used
 * for MaintenanceMessage. If "messages" is missing, Messages keeps the constructor's value, and
 * any other key is skipped.
 */
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.Constants.Common
{
    public sealed class MaintenanceMassagesFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Constants.Common.MaintenanceMassages>
    {
        /// <summary>
        /// Key map from the bytes of the lower-case name "messages" to case 0; the property is
        /// Messages, but only this exact JSON spelling matches.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public MaintenanceMassagesFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("messages"), 0);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("messages")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Constants.Common.MaintenanceMassages value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // A null Messages array is passed to the array formatter unchanged;
            // GetFormatterWithVerify throws if the resolver has no formatter for
            // MaintenanceMessage[].
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]>().Serialize(ref writer, value.Messages, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Constants.Common.MaintenanceMassages Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Messages__ = default(global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]);
            var __Messages__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Ends at the closing brace; ____count makes the reader consume the comma before each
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
                        // The array formatter consumes the entire array, including each element's
                        // object, before control returns to the loop.
                        __Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]>().Deserialize(ref reader, formatterResolver);
                        __Messages__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            var ____result = new global::Talvoro.Shared.Constants.Common.MaintenanceMassages();

            // Assigned only if "messages" was present; a repeated key leaves the array read last.
            if (__Messages__b__) ____result.Messages = __Messages__;

            return ____result;
        }
    }
}
