/*
 * Converts an AppSecureIdTool to and from a JSON object whose only property is the string
 * "DigestSalt". Serialize writes the opening-brace prefix, the string and the closing brace, or a
 * bare null for a null object. Deserialize reads the properties in any order, keeps DigestSalt
 * when it is present and skips the value of any other key.
 */
using Utf8Json;
using Utf8Json.Formatters;

#pragma warning disable CS0168 // Variable is declared but never used

namespace Utf8Json.Formatters.Talvoro.Shared.Common
{
    public sealed class AppSecureIdToolFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.AppSecureIdTool>
    {
        /// <summary>
        /// Maps the unquoted UTF-8 bytes of "DigestSalt" to case 0; keys are matched byte for byte,
        /// so a different spelling or case is skipped.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public AppSecureIdToolFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("DigestSalt"), 0);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("DigestSalt")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.AppSecureIdTool value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Prefix 0 supplies both '{' and the quoted name with its colon, so only the value and
            // the closing brace follow.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.DigestSalt);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.AppSecureIdTool Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __DigestSalt__ = default(string);
            var __DigestSalt__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Ends at the closing brace; ____count lets a comma be consumed before each property
            // after the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    // Unknown keys have their whole value skipped so the loop resumes at the next
                    // property.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    case 0:
                        __DigestSalt__ = reader.ReadString();
                        __DigestSalt__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            var ____result = new global::Talvoro.Shared.Common.AppSecureIdTool();

            // DigestSalt is set only when its key was read; a JSON null there gives a null string,
            // and a missing key keeps the constructor's value.
            if (__DigestSalt__b__) ____result.DigestSalt = __DigestSalt__;

            return ____result;
        }
    }
}
