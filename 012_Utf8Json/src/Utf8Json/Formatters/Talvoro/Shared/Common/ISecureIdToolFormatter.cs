/*
 * Writes any object seen through the ISecureIdTool interface as a JSON object holding its
 * DigestSalt string, but cannot read one back. Serialize behaves like the formatter for a concrete
 * class. Deserialize returns null for a JSON null and throws InvalidOperationException for any
 * other input, because an interface type cannot be instantiated.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;

#pragma warning disable CS0168 // Variable is declared but never used

namespace Utf8Json.Formatters.Talvoro.Shared.Common
{
    public sealed class ISecureIdToolFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.ISecureIdTool>
    {
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public ISecureIdToolFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("DigestSalt"), 0);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("DigestSalt")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.ISecureIdTool value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // Only DigestSalt, as exposed by the interface, is written, whatever other members the
            // runtime object has.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.DigestSalt);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.ISecureIdTool Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            // Thrown before any of the object is consumed, so any non-null value, including a
            // well-formed object, fails here.
            throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }
    }
}
