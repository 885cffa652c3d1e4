/*
 * Converts a BoolAttribute to and from a JSON object with one member, "TypeId". The constructor
 * builds the name tables once. Serialize writes the stored name bytes and passes the TypeId value
 * to the resolver's formatter for object. Deserialize walks the object's members, matches each
 * name against the key map and skips any name it does not know. A JSON null becomes a null
 * reference in both directions.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.BoolAttribute.
    /// </summary>
    public sealed class BoolAttributeFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.BoolAttribute>
    {
		/// <summary>
		/// Maps each property name's UTF-8 bytes, without quotes, to the case index that
		/// Deserialize's switch uses; here "TypeId" maps to 0.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Name prefixes for Serialize, indexed in write order. Entry 0 also opens the object, so
		/// its bytes are {"TypeId": and WriteEndObject later adds the closing brace.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public BoolAttributeFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 0);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TypeId"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.BoolAttribute value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// TypeId is declared as object, so the resolver's object formatter decides its JSON
			// shape. GetFormatterWithVerify throws if the resolver has no formatter for object.
			formatterResolver.GetFormatterWithVerify<object>().Serialize(ref writer, value.TypeId, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.BoolAttribute Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __TypeId__ = default(object);

			var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Returns true at the closing brace and consumes it. Before each member after the
            // first it consumes the separating comma, counting members in ____count.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // Names are matched byte for byte, so a case variant such as "typeid" misses.
                    // Its whole value is skipped, and the loop resumes at the next member.
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						// Reading through the object formatter consumes the TypeId value, which
						// moves the reader on to the next member.
						__TypeId__ = formatterResolver.GetFormatterWithVerify<object>().Deserialize(ref reader, formatterResolver);
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // Built with the parameterless constructor once the closing brace has been read.
            var ____result = new global::Talvoro.Shared.Master.BoolAttribute();



            return ____result;
        }
    }
}

#pragma warning restore 1591
