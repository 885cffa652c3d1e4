/*
 * Converts a MasterTable to and from a JSON object with the members Version, RecordTypeName,
 * PackedArray and RecordType. The two strings are written directly, while the byte array and the
 * System.Type value go through the formatters the resolver returns for byte[] and Type.
 * Deserialize gathers the members in any order into locals and builds the table through its
 * three-argument constructor. It then overwrites each property whose key appeared, including
 * RecordType, which the constructor does not take.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using System;

    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.MasterTable.
    /// </summary>
    public sealed class MasterTableFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.MasterTable>
    {
		/// <summary>
		/// Case numbers 0 to 3 follow the same order as the write prefixes: Version,
		/// RecordTypeName, PackedArray, RecordType.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Prefixes in write order: an opening brace before Version, then a comma before each of
		/// RecordTypeName, PackedArray and RecordType.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public MasterTableFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Version"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("RecordTypeName"), 1);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("PackedArray"), 2);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("RecordType"), 3);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Version"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("RecordTypeName"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("PackedArray"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("RecordType"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.MasterTable value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			writer.WriteString(value.Version);
			writer.WriteRaw(this.____stringByteKeys[1]);
			writer.WriteString(value.RecordTypeName);
			writer.WriteRaw(this.____stringByteKeys[2]);
			// The JSON form of the byte array is whatever the resolver's byte[] formatter
			// produces.
			formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.PackedArray, formatterResolver);
			writer.WriteRaw(this.____stringByteKeys[3]);
			// RecordType needs a resolver formatter for System.Type. Without one,
			// GetFormatterWithVerify throws and the object is left without its closing brace.
			formatterResolver.GetFormatterWithVerify<global::System.Type>().Serialize(ref writer, value.RecordType, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.MasterTable Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			// The locals are declared in a different order from the switch cases, which does not
			// matter because each member is matched by its key index.
			var __RecordType__ = default(global::System.Type);
			var __RecordType__b__ = false;
			var __Version__ = default(string);
			var __Version__b__ = false;
			var __RecordTypeName__ = default(string);
			var __RecordTypeName__b__ = false;
			var __PackedArray__ = default(byte[]);
			var __PackedArray__b__ = false;

			var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // Skipping unknown members lets the input carry extra fields without breaking
                    // the read.
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						__Version__ = reader.ReadString();
						__Version__b__ = true;
						break;
					case 1:
						__RecordTypeName__ = reader.ReadString();
						__RecordTypeName__b__ = true;
						break;
					case 2:
						// A duplicate PackedArray key replaces the earlier array with the last one
						// read.
						__PackedArray__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
						__PackedArray__b__ = true;
						break;
					case 3:
						__RecordType__ = formatterResolver.GetFormatterWithVerify<global::System.Type>().Deserialize(ref reader, formatterResolver);
						__RecordType__b__ = true;
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // Absent members reach the constructor as null, so for input {"Version":"2"} it
            // receives ("2", null, null).
            var ____result = new global::Talvoro.Shared.Master.MasterTable(__Version__, __RecordTypeName__, __PackedArray__);

            // Each property is reassigned only when its key was present, after the constructor has
            // run.
            if(__Version__b__) ____result.Version = __Version__;
            if(__RecordTypeName__b__) ____result.RecordTypeName = __RecordTypeName__;
            if(__PackedArray__b__) ____result.PackedArray = __PackedArray__;
            // RecordType is not a constructor argument, so this assignment is the only place it is
            // set from the JSON.
            if(__RecordType__b__) ____result.RecordType = __RecordType__;

            return ____result;
        }
    }
}

#pragma warning restore 1591
