/*
 * Reads and writes the crypt settings types as JSON objects with fixed property names. Each
 * formatter builds its name tables once, in its constructor. One table maps raw name bytes to an
 * index for reading; the other holds the ready-made `{"Name":` and `,"Name":` fragments for
 * writing. Serialize writes fragments and values in one fixed order and closes the object, while
 * Deserialize accepts members in any order, skips unknown ones, and only after the closing brace
 * creates the object and sets the members it saw. Byte arrays go through the resolver's byte[]
 * formatter, and the interface formatter can write but not read.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;

#pragma warning disable CS0168 // Variable is declared but never used

namespace Utf8Json.Formatters.Talvoro.Shared.Common.CryptTool
{
    /// <summary>
    /// The AES settings: "BlockSize", and "Key" and "IV" through the resolver's byte[] formatter.
    /// </summary>
    public sealed class CryptToolAesFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.CryptTool.CryptToolAes>
    {
        /// <summary>
        /// Maps a property name's UTF-8 bytes, without quotes, to its case in the Deserialize
        /// switch: BlockSize 0, Key 1, IV 2.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Name fragments for Serialize, in write order; element 0 opens the object, so it must
        /// stay first and be written first.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public CryptToolAesFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("BlockSize"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Key"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("IV"), 2);

            this.____keyMapping = ____keyMapping;
            // Only the first fragment carries the opening brace and the others a leading comma, so
            // Serialize produces {"BlockSize":N,"Key":...,"IV":...} with no separator logic of its
            // own; reordering these means moving the brace along with them.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("BlockSize"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Key"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("IV")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.CryptTool.CryptToolAes value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null settings object becomes the JSON literal null, with no braces.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt32(value.BlockSize);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // Key and IV are handed to the resolver's byte[] formatter, so their JSON form,
            // including how a null array is written, depends on that resolver.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.Key, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.IV, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.CryptTool.CryptToolAes Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null gives back null rather than an empty settings object.
            if (reader.ReadIsNull())
            {
                return null;
            }

            // Each member has a value slot and a seen flag, so a member missing from the JSON
            // keeps the object's own default instead of being overwritten with zero or null.
            var __BlockSize__ = default(int);
            var __BlockSize__b__ = false;
            var __Key__ = default(byte[]);
            var __Key__b__ = false;
            var __IV__ = default(byte[]);
            var __IV__b__ = false;

            // Counts the members read so far; the end-object check uses it to step over the comma
            // before every member after the first.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                // A name not in the table has its whole value skipped, so extra or unknown members
                // do not stop the read.
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // If a name appears twice, the later value replaces the earlier one.
                switch (__key_index__)
                {
                    case 0:
                        __BlockSize__ = reader.ReadInt32();
                        __BlockSize__b__ = true;
                        break;
                    case 1:
                        __Key__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __Key__b__ = true;
                        break;
                    case 2:
                        __IV__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __IV__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The object is made only after the closing brace, with its parameterless constructor,
            // and then given just the members that were present; for example {"BlockSize":128}
            // sets BlockSize and leaves Key and IV as the constructor left them.
            var ____result = new global::Talvoro.Shared.Common.CryptTool.CryptToolAes();
            if (__BlockSize__b__) ____result.BlockSize = __BlockSize__;
            if (__Key__b__) ____result.Key = __Key__;
            if (__IV__b__) ____result.IV = __IV__;

            return ____result;
        }
    }

    /// <summary>
    /// The crypt settings as configured: the switch, the key and IV as hex text and as bytes, and
    /// the block size.
    /// </summary>
    public sealed class CryptToolOptionsFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.CryptTool.CryptToolOptions>
    {
        /// <summary>
        /// Name to index for reading: Enable 0, KeyString 1, IVString 2, BlockSize 3, Key 4, IV 5.
        /// </summary>
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public CryptToolOptionsFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Enable"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("KeyString"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("IVString"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("BlockSize"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Key"), 4);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("IV"), 5);

            this.____keyMapping = ____keyMapping;
            // All six members are written every time, so the output holds the key and IV both as
            // hex text and as byte arrays.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("Enable"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("KeyString"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("IVString"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("BlockSize"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Key"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("IV")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.CryptTool.CryptToolOptions value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteBoolean(value.Enable);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // The strings go straight to the writer, not through the resolver as Key and IV do.
            writer.WriteString(value.KeyString);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.IVString);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.BlockSize);
            writer.WriteRaw(this.____stringByteKeys[4]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.Key, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.IV, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.CryptTool.CryptToolOptions Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Enable__ = default(bool);
            var __Enable__b__ = false;
            var __KeyString__ = default(string);
            var __KeyString__b__ = false;
            var __IVString__ = default(string);
            var __IVString__b__ = false;
            var __BlockSize__ = default(int);
            var __BlockSize__b__ = false;
            var __Key__ = default(byte[]);
            var __Key__b__ = false;
            var __IV__ = default(byte[]);
            var __IV__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Members may come in any order; the switch below places each one by its index.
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
                        __Enable__ = reader.ReadBoolean();
                        __Enable__b__ = true;
                        break;
                    case 1:
                        __KeyString__ = reader.ReadString();
                        __KeyString__b__ = true;
                        break;
                    case 2:
                        __IVString__ = reader.ReadString();
                        __IVString__b__ = true;
                        break;
                    case 3:
                        __BlockSize__ = reader.ReadInt32();
                        __BlockSize__b__ = true;
                        break;
                    case 4:
                        __Key__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __Key__b__ = true;
                        break;
                    case 5:
                        __IV__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __IV__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Assignments run after the whole object is read, in this fixed order from Enable to
            // IV and not in the JSON's order, so each setter sees only the members assigned above
            // it here.
            var ____result = new global::Talvoro.Shared.Common.CryptTool.CryptToolOptions();
            if (__Enable__b__) ____result.Enable = __Enable__;
            if (__KeyString__b__) ____result.KeyString = __KeyString__;
            if (__IVString__b__) ____result.IVString = __IVString__;
            if (__BlockSize__b__) ____result.BlockSize = __BlockSize__;
            if (__Key__b__) ____result.Key = __Key__;
            if (__IV__b__) ____result.IV = __IV__;

            return ____result;
        }
    }

    /// <summary>
    /// Writes any ICryptTool as its BlockSize, Key and IV, in the same layout as
    /// CryptToolAesFormatter, but cannot read one back.
    /// </summary>
    public sealed class ICryptToolFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Common.CryptTool.ICryptTool>
    {
        /// <summary>
        /// Only write fragments are kept; there is no reading path, so there is no name table.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public ICryptToolFormatter()
        {
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("BlockSize"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Key"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("IV")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Common.CryptTool.ICryptTool value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt32(value.BlockSize);
            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.Key, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.IV, formatterResolver);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Common.CryptTool.ICryptTool Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            // Any non-null JSON value throws InvalidOperationException, because an interface gives
            // no concrete type to construct; the reader is left at the start of that value.
            throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }
    }
}
