/*
 * Converts a CheckResultTable to and from a JSON object holding a "Records" list and a
 * "RecordTypeName" string. By type it sits between CheckResult, which holds a list of these
 * tables, and CheckResultRecord, which the Records list formatter reaches for each element.
 * Serialize writes the two members in a fixed order behind precomputed name bytes. Deserialize
 * accepts any order, ignores unknown names and sets only the properties it saw.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.CheckResultTable.
    /// </summary>
    public sealed class CheckResultTableFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.CheckResultTable>
    {
		/// <summary>
		/// "Records" maps to case 0 and "RecordTypeName" to case 1.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Write-order prefixes: entry 0 opens the object with the Records name, and entry 1 adds a
		/// comma before RecordTypeName.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public CheckResultTableFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Records"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("RecordTypeName"), 1);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Records"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("RecordTypeName"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.CheckResultTable value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// Records is handed to the resolver's List<CheckResultRecord> formatter, which must
			// resolve CheckResultRecord for each element.
			formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultRecord>>().Serialize(ref writer, value.Records, formatterResolver);
			writer.WriteRaw(this.____stringByteKeys[1]);
			// The type name is written directly as a JSON string value, without a resolver lookup.
			writer.WriteString(value.RecordTypeName);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.CheckResultTable Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __Records__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultRecord>);
			// Without these flags, a missing key and a key holding null would both end up
			// assigning null.
			var __Records__b__ = false;
			var __RecordTypeName__ = default(string);
			var __RecordTypeName__b__ = false;

			var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // The name is read as raw UTF-8 bytes and looked up in the key map directly, so no
                // string is built for matching.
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
						__Records__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultRecord>>().Deserialize(ref reader, formatterResolver);
						__Records__b__ = true;
						break;
					case 1:
						// A JSON null here gives a null RecordTypeName that is still marked
						// present and assigned.
						__RecordTypeName__ = reader.ReadString();
						__RecordTypeName__b__ = true;
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // For input {"RecordTypeName":"X"} only RecordTypeName is set, and Records keeps
            // whatever the constructor assigned.
            var ____result = new global::Talvoro.Shared.Master.CheckResultTable();

            if(__Records__b__) ____result.Records = __Records__;
            if(__RecordTypeName__b__) ____result.RecordTypeName = __RecordTypeName__;

            return ____result;
        }
    }
}

#pragma warning restore 1591
