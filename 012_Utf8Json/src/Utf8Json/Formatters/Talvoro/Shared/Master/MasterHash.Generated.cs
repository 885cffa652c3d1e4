/*
 * Converts a MasterHash to and from a JSON object with two string members, "RecordTypeName" and
 * "Version". Both are written and read with the writer's and reader's own string calls, so neither
 * needs a resolver lookup. Deserialize accepts the members in any order, skips unknown names and
 * copies into the result only those it found.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using System;

    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.MasterHash.
    /// </summary>
    public sealed class MasterHashFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.MasterHash>
    {
		/// <summary>
		/// "RecordTypeName" maps to case 0 and "Version" to case 1.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Entry 0 is {"RecordTypeName": and entry 1 is ,"Version":. With the values "T" and "1"
		/// the output is {"RecordTypeName":"T","Version":"1"}.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public MasterHashFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("RecordTypeName"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Version"), 1);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("RecordTypeName"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Version"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.MasterHash value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			writer.WriteString(value.RecordTypeName);
			writer.WriteRaw(this.____stringByteKeys[1]);
			// Version is written as a JSON string, so readers get quotes even when a version looks
			// numeric.
			writer.WriteString(value.Version);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.MasterHash Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __RecordTypeName__ = default(string);
			// The flags separate a missing member from an explicit null: a missing member leaves
			// the constructor's value, while an explicit null assigns null.
			var __RecordTypeName__b__ = false;
			var __Version__ = default(string);
			var __Version__b__ = false;

			var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // Skipping the whole value of an unknown name keeps extra fields in the input
                    // from disturbing the read.
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						// A later duplicate RecordTypeName replaces the earlier one.
						__RecordTypeName__ = reader.ReadString();
						__RecordTypeName__b__ = true;
						break;
					case 1:
						__Version__ = reader.ReadString();
						__Version__b__ = true;
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // Built with the parameterless constructor, before the flagged members are copied in.
            var ____result = new global::Talvoro.Shared.Master.MasterHash();

            if(__RecordTypeName__b__) ____result.RecordTypeName = __RecordTypeName__;
            if(__Version__b__) ____result.Version = __Version__;

            return ____result;
        }
    }
}

#pragma warning restore 1591
