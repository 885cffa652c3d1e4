/*
 * Converts a PrimaryKeyAttribute to and from a JSON object with one member, "TypeId", whose value
 * passes through the resolver's formatter for object. Deserialize walks every member, skips names
 * it does not know and returns an instance made with the parameterless constructor. A JSON null
 * reads back as a null reference.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.PrimaryKeyAttribute.
    /// </summary>
    public sealed class PrimaryKeyAttributeFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.PrimaryKeyAttribute>
    {
		/// <summary>
		/// Name-to-index map for reading: "TypeId" maps to case 0, compared byte for byte.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Holds the single prefix {"TypeId":, so writing it also opens the object.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public PrimaryKeyAttributeFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 0);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TypeId"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.PrimaryKeyAttribute value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// TypeId goes through the resolver's formatter for object, which
			// GetFormatterWithVerify requires to exist. WriteEndObject then closes the brace.
			formatterResolver.GetFormatterWithVerify<object>().Serialize(ref writer, value.TypeId, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.PrimaryKeyAttribute Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __TypeId__ = default(object);

			var ____count = 0;
            // Throws unless the next token opens an object, before any member is read.
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // An unmatched name, such as one differing only in case, has its full value
                    // skipped so the loop stays on member boundaries.
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						// Reading the value consumes it, which keeps the reader in step for the
						// next member or the closing brace.
						__TypeId__ = formatterResolver.GetFormatterWithVerify<object>().Deserialize(ref reader, formatterResolver);
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // Created once the closing brace has been read.
            var ____result = new global::Talvoro.Shared.Master.PrimaryKeyAttribute();



            return ____result;
        }
    }
}

#pragma warning restore 1591
