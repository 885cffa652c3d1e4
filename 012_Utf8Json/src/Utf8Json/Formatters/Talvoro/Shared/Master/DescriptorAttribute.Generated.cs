/*
 * Converts a DescriptorAttribute to and from a JSON object with "TypeId" and "Name" members.
 * Serialize writes TypeId through the resolver's object formatter and Name as a plain string.
 * Deserialize reads members in any order. It then passes the Name it found to the type's
 * constructor, or null when the key is absent, and assigns Name again when the key was present.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.DescriptorAttribute.
    /// </summary>
    public sealed class DescriptorAttributeFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.DescriptorAttribute>
    {
		/// <summary>
		/// "TypeId" maps to case 0 and "Name" to case 1 in the switch below.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Entry 0 starts the object with "TypeId": and entry 1 prefixes ,"Name":, so the output
		/// looks like {"TypeId":...,"Name":"..."}.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public DescriptorAttributeFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("TypeId"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Name"), 1);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("TypeId"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Name"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.DescriptorAttribute value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// TypeId is declared as object, so the resolver's formatter for object writes it
			// rather than a formatter for any specific type.
			formatterResolver.GetFormatterWithVerify<object>().Serialize(ref writer, value.TypeId, formatterResolver);
			writer.WriteRaw(this.____stringByteKeys[1]);
			// Name is written with WriteString directly, so its output needs no resolver.
			writer.WriteString(value.Name);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.DescriptorAttribute Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __Name__ = default(string);
			var __Name__b__ = false;
			var __TypeId__ = default(object);

			var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						// Reading through the object formatter consumes the TypeId value, which
						// advances the reader to the next member.
						__TypeId__ = formatterResolver.GetFormatterWithVerify<object>().Deserialize(ref reader, formatterResolver);
						break;
					case 1:
						// A repeated Name key replaces the earlier one before construction.
						__Name__ = reader.ReadString();
						__Name__b__ = true;
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // The constructor takes the name, so Name is collected during the loop first; if the
            // key was missing, the constructor receives null.
            var ____result = new global::Talvoro.Shared.Master.DescriptorAttribute(__Name__);

            // Runs only when the key was present, and assigns the same value that was already
            // passed to the constructor.
            if(__Name__b__) ____result.Name = __Name__;

            return ____result;
        }
    }
}

#pragma warning restore 1591
