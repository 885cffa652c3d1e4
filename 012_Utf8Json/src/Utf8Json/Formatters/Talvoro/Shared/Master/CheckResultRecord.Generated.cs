/*
 * Converts a CheckResultRecord to and from a JSON object with members "Record" and "Messages".
 * Serialize emits them in that order. Deserialize reads members in any order and assigns only
 * those it found. The Record value goes through the resolver's formatter for IMasterRecord. The
 * IMasterRecord formatter in this namespace writes Id and Name and throws when reading anything
 * but null, so reading back a non-null Record depends on which formatter the resolver supplies.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.CheckResultRecord.
    /// </summary>
    public sealed class CheckResultRecordFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.CheckResultRecord>
    {
		/// <summary>
		/// "Record" maps to 0 and "Messages" to 1; these are the same indices as the write
		/// prefixes, so writer and reader agree on each member.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Index 0 holds {"Record": and index 1 holds ,"Messages":.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public CheckResultRecordFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Record"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Messages"), 1);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Record"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Messages"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.CheckResultRecord value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// The formatter is chosen for the declared interface type IMasterRecord, not for the
			// runtime class of value.Record.
			formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.IMasterRecord>().Serialize(ref writer, value.Record, formatterResolver);
			writer.WriteRaw(this.____stringByteKeys[1]);
			// Messages is a list of strings, written by the resolver's List<string> formatter.
			formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Serialize(ref writer, value.Messages, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.CheckResultRecord Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __Record__ = default(global::Talvoro.Shared.Master.IMasterRecord);
			// Presence flags let the final assignments skip members missing from the JSON, leaving
			// the constructor's values in place for them.
			var __Record__b__ = false;
			var __Messages__ = default(global::System.Collections.Generic.List<string>);
			var __Messages__b__ = false;

			var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // Skipping the whole value of an unknown name keeps any nested structure under
                    // that name from being misread as members of this object.
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						// With the IMasterRecord formatter in this namespace, a non-null Record
						// here throws InvalidOperationException, while a JSON null gives a null
						// Record.
						__Record__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.IMasterRecord>().Deserialize(ref reader, formatterResolver);
						__Record__b__ = true;
						break;
					case 1:
						// A JSON null for Messages goes to the list formatter like any other
						// value, and the property is still marked as present.
						__Messages__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<string>>().Deserialize(ref reader, formatterResolver);
						__Messages__b__ = true;
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // Assignments happen after the loop, so when a key is repeated the last value read is
            // the one applied.
            var ____result = new global::Talvoro.Shared.Master.CheckResultRecord();

            if(__Record__b__) ____result.Record = __Record__;
            if(__Messages__b__) ____result.Messages = __Messages__;

            return ____result;
        }
    }
}

#pragma warning restore 1591
