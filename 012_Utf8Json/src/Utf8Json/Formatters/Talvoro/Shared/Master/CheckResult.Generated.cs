/*
 * Converts a CheckResult to and from a JSON object with a boolean "Success" and a list "Tables".
 * Serialize writes the members in a fixed order behind precomputed name bytes. Deserialize accepts
 * them in any order, matching each name through the key map. The list of tables goes to the
 * resolver's list formatter, which in turn needs a formatter for CheckResultTable. Properties are
 * set after the loop, and only for members that appeared in the input.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes/Deserializes Talvoro.Shared.Master.CheckResult.
    /// </summary>
    public sealed class CheckResultFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.CheckResult>
    {
		/// <summary>
		/// Name-to-index map for reading: "Success" maps to 0 and "Tables" to 1, matching the
		/// switch cases.
		/// </summary>
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Entry 0 carries the opening brace and entry 1 a leading comma. Writing them in order
		/// with their values gives {"Success":true,"Tables":[...]} once WriteEndObject closes it.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public CheckResultFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Success"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Tables"), 1);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Success"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Tables"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.CheckResult value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// Success is written as a bare JSON true or false, with no resolver lookup.
			writer.WriteBoolean(value.Success);
			writer.WriteRaw(this.____stringByteKeys[1]);
			// Each table is written through the resolver's formatter for the list type.
			// GetFormatterWithVerify throws if the resolver has none, leaving the output
			// unfinished after ,"Tables":.
			formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultTable>>().Serialize(ref writer, value.Tables, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.CheckResult Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

			var __Success__ = default(bool);
			// The flags record which members were present, so an absent Success is not confused
			// with an explicit false.
			var __Success__b__ = false;
			var __Tables__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultTable>);
			var __Tables__b__ = false;

			var ____count = 0;
            // Throws unless the next token opens an object, so an array or number is rejected here
            // instead of being read as members.
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

				int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // Skipping the whole value of an unknown name keeps any nested object or array
                    // in it from being read as members of this object.
                    reader.ReadNextBlock();
                    continue;
                }



				switch (key)
				{
					case 0:
						// A repeated Success key overwrites the earlier value, so the last
						// occurrence wins.
						__Success__ = reader.ReadBoolean();
						__Success__b__ = true;
						break;
					case 1:
						__Tables__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultTable>>().Deserialize(ref reader, formatterResolver);
						__Tables__b__ = true;
						break;
					default:
						reader.ReadNextBlock();
						break;
				}
            }

            // Built with the parameterless constructor. Any property whose key was missing keeps
            // the value that constructor gives it.
            var ____result = new global::Talvoro.Shared.Master.CheckResult();

            if(__Success__b__) ____result.Success = __Success__;
            if(__Tables__b__) ____result.Tables = __Tables__;

            return ____result;
        }
    }
}

#pragma warning restore 1591
