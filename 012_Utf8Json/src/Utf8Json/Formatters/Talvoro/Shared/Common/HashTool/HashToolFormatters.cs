/*
 * Reads and writes the hash settings as JSON objects. HashToolSha256Formatter writes the salt
 * array "Solt", then "HashSize" and "AlgorithmType". On reading it accepts all three in any order
 * but builds the object from the salt alone, passing it to the constructor, so the values read for
 * the other two are thrown away. IHashToolFormatter writes any IHashTool with the same three
 * members in a different order and throws on any non-null input.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;

#pragma warning disable CS0168 // Variable is declared but never used

namespace Utf8Json.Formatters.Talvoro.Shared.Common.HashTool
{
    /// <summary>
    /// "Solt" through the resolver's byte[] formatter, then the read-only "HashSize" and
    /// "AlgorithmType"; reading gives the salt to the constructor and drops the read-only two.
    /// </summary>
    public sealed class HashToolSha256Formatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.HashTool.HashToolSha256>
    {
        /// <summary>
        /// Name to index for reading: Solt 0, HashSize 1, AlgorithmType 2.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public HashToolSha256Formatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Solt"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("HashSize"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AlgorithmType"), 2);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Solt"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("HashSize"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AlgorithmType")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.HashTool.HashToolSha256 value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.Solt, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteInt32(value.HashSize);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // The algorithm is a System.Type, so its JSON form is whatever the resolver's Type
            // formatter produces, and reading it back needs a resolver with the same formatter.
            formatterResolver.GetFormatterWithVerify<global::System.Type>().Serialize(ref writer, value.AlgorithmType, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.HashTool.HashToolSha256 Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Solt__ = default(byte[]);
            var __Solt__b__ = false;
            // HashSize and AlgorithmType have private setters: read past, not applied.
            var __HashSize__ = default(int);
            var __AlgorithmType__ = default(global::System.Type);

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    case 0:
                        __Solt__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __Solt__b__ = true;
                        break;
                    case 1:
                        // The number is still consumed so the reader moves on to the next member;
                        // the value goes nowhere.
                        __HashSize__ = reader.ReadInt32();
                        break;
                    case 2:
                        // Parsed through the Type formatter even though the result is dropped, so
                        // a value that formatter rejects still fails the whole read.
                        __AlgorithmType__ = formatterResolver.GetFormatterWithVerify<global::System.Type>().Deserialize(ref reader, formatterResolver);
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The salt goes to the constructor, which receives null when "Solt" is absent or null.
            // HashSize and AlgorithmType on the result are whatever the constructor sets, not the
            // values in the JSON.
            var ____result = new global::Talvoro.Shared.Common.HashTool.HashToolSha256(__Solt__);
            // When "Solt" was present, the same array is also passed through the setter after
            // construction.
            if (__Solt__b__) ____result.Solt = __Solt__;

            return ____result;
        }
    }

    /// <summary>
    /// Writes any IHashTool with HashSize first, then Solt and AlgorithmType. This order differs
    /// from HashToolSha256Formatter's, so one object yields differently ordered JSON depending on
    /// which formatter writes it; reading throws.
    /// </summary>
    public sealed class IHashToolFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.HashTool.IHashTool>
    {
        private readonly byte[][] ____stringByteKeys;

        public IHashToolFormatter()
        {
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("HashSize"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Solt"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AlgorithmType")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.HashTool.IHashTool value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt32(value.HashSize);
            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.Solt, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            formatterResolver.GetFormatterWithVerify<global::System.Type>().Serialize(ref writer, value.AlgorithmType, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.HashTool.IHashTool Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            // Non-null input throws InvalidOperationException without advancing the reader.
            throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }
    }
}
