/*
 * Writes an IMasterdataAccessor as a JSON object whose single member, "NotFoundCallback", holds
 * the accessor's Action<Type, long> callback. Reading accepts only a JSON null and throws for
 * anything else.
 */
#pragma warning disable 1591

namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using System;

    using Utf8Json;
    using Utf8Json.Internal;
    using Utf8Json.Formatters;

    /// <summary>
    /// Serializes Talvoro.Shared.Master.IMasterdataAccessor.
    /// </summary>
    public sealed class IMasterdataAccessorFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Master.IMasterdataAccessor>
    {
		private readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
		/// <summary>
		/// Holds a single prefix, {"NotFoundCallback":, which Serialize writes; WriteEndObject
		/// supplies the closing brace.
		/// </summary>
		private readonly byte[][] ____stringByteKeys;

		public IMasterdataAccessorFormatter()
		{
			var res = new Utf8Json.Internal.AutomataDictionary();
			res.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("NotFoundCallback"), 0);

			this.____keyMapping = res;
			this.____stringByteKeys = new byte[][]
			{
				Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("NotFoundCallback"),
			};
		}

        
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.IMasterdataAccessor value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

			writer.WriteRaw(this.____stringByteKeys[0]);
			// The delegate is written by whatever formatter the resolver returns for Action<Type,
			// long>. GetFormatterWithVerify throws if the resolver has none.
			formatterResolver.GetFormatterWithVerify<global::System.Action<global::System.Type, long>>().Serialize(ref writer, value.NotFoundCallback, formatterResolver);

            writer.WriteEndObject();
        }



		
		public global::Talvoro.Shared.Master.IMasterdataAccessor Deserialize(ref JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A JSON null is consumed and gives null.
            if (reader.ReadIsNull()) return null;

			// Any other value throws InvalidOperationException, so an object holding a non-null
			// accessor cannot be read back through this formatter.
			throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }        
    }
}

#pragma warning restore 1591
