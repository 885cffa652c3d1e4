/*
 * Converts a MaintenanceMessage to and from a JSON object with two strings, "lang" and "msg",
 * which are the lower-case JSON names of Lang and Msg. Serialize writes lang before msg, and
 * Deserialize accepts either order. Keys are matched as raw UTF-8 bytes through the key map, so
 * only those exact spellings are recognised and every other key's value is skipped.
 */
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.Constants.Common
{
    public sealed class MaintenanceMessageFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Constants.Common.MaintenanceMessage>
    {
        /// <summary>
        /// Maps "lang" to case 0 and "msg" to case 1 in Deserialize's switch.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public MaintenanceMessageFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("lang"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("msg"), 1);

            this.____keyMapping = ____keyMapping;
            // Prefix 0 opens the object with "lang"; prefix 1 puts a comma before "msg", so the
            // pair must be written in this order.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("lang"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("msg")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Constants.Common.MaintenanceMessage value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.Lang);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // A null Lang or Msg is written as JSON null, and the key is still present in the
            // output.
            writer.WriteString(value.Msg);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Constants.Common.MaintenanceMessage Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Lang__ = default(string);
            var __Lang__b__ = false;
            var __Msg__ = default(string);
            var __Msg__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Loops over properties until the closing brace; ____count tells the reader when a
            // separating comma is expected.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    // Unknown keys have their value skipped whole so the reader stays aligned.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    case 0:
                        __Lang__ = reader.ReadString();
                        __Lang__b__ = true;
                        break;
                    case 1:
                        __Msg__ = reader.ReadString();
                        __Msg__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // For {"msg":"down","lang":"en","x":1}, Lang becomes "en" and Msg becomes "down", and
            // "x" is skipped. An object with neither key yields a MaintenanceMessage with its
            // constructor values.
            var ____result = new global::Talvoro.Shared.Constants.Common.MaintenanceMessage();

            if (__Lang__b__) ____result.Lang = __Lang__;
            if (__Msg__b__) ____result.Msg = __Msg__;

            return ____result;
        }
    }
}
