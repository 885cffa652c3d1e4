/*
 * Writes any IMasterRecord as a JSON object with its Id and Name, reading both through the
 * interface so every implementing class yields the same two members. Reading supports only a JSON
 * null and throws for any other value, so this formatter works one way for real records.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using System;

    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes Talvoro.Shared.Master.IMasterRecord.
    /// </summary>
    public sealed class IMasterRecordFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.IMasterRecord>
    {
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Entry 0 opens the object before "Id" and entry 1 adds a comma before "Name". An Id of 7
		/// and a Name of "a" produce {"Id":7,"Name":"a"}.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public IMasterRecordFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Id"), 0);
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Name"), 1);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Id"),
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Name"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.IMasterRecord value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// Id is a long and is written as a plain JSON number.
			writer.WriteInt64(value.Id);
			writer.WriteRaw(this.____stringByteKeys[1]);
			// Name is written straight from the interface property as a JSON string.
			writer.WriteString(value.Name);

            writer.WriteEndObject();
        }



		
		public global::Talvoro.Shared.Master.IMasterRecord Deserialize(ref JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed and yields null, so null IMasterRecord members in other
            // objects still read back.
            if (reader.ReadIsNull()) return null;

			// Any non-null value throws before it is consumed, because an interface offers no
			// constructor to build a result from.
			throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }        
    }
}

#pragma warning restore 1591
