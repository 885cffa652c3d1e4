/*
 * Converts an MstQuestRecord to and from a JSON object with the members "id", "name", "type" and
 * "message". The constructor prepares a byte-keyed name-to-index dictionary for reading and a
 * matching array of pre-encoded name fragments for writing. Serialize always writes the four
 * members in that order, and Deserialize accepts them in any order. Type is an MstAttackTypeFlags
 * value handled by the resolver's formatter, while the long and the two strings are read and
 * written directly.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using System;
    using Utf8Json;

    public sealed class MstQuestRecordFormatter : IJsonFormatter<global::Talvoro.Shared.Master.MstQuestRecord>
    {

        /// <summary>
        /// Indices 0 to 3 here must match the switch cases in Deserialize and the fragment
        /// positions in Serialize.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// The first fragment includes the opening brace and the rest a leading comma, so
        /// {"id":1,"name":...} is built purely by appending.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public MstQuestRecordFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("id"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("name"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("type"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("message"), 3);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("id"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("name"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("type"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("message")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.MstQuestRecord value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt64(value.Id);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Name);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // How a combined flags value is rendered is left to the resolver's formatter for
            // MstAttackTypeFlags.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstAttackTypeFlags>().Serialize(ref writer, value.Type, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.MstQuestRecord Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A null token returns null without touching the object reader.
            if (reader.ReadIsNull()) return null;

            var __Id__ = default(long);
            var __Id__b__ = false;
            var __Name__ = default(string);
            var __Name__b__ = false;
            var __Type__ = default(global::Talvoro.Shared.Master.MstAttackTypeFlags);
            var __Type__b__ = false;
            var __Message__ = default(string);
            var __Message__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The loop runs once per member. The count tracks members seen, so the comma is
            // skipped only before the second and later names.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int __key;
                // Names not in the dictionary have their values skipped, so {"id":1,"extra":[1,2]}
                // reads as Id 1 only.
                if (!____keyMapping.TryGetValueSafe(__key__, out __key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key)
                {
                    case 0:
                        __Id__ = reader.ReadInt64();
                        __Id__b__ = true;
                        break;
                    case 1:
                        __Name__ = reader.ReadString();
                        __Name__b__ = true;
                        break;
                    case 2:
                        // The read is delegated to the resolver, and a formatter that does not
                        // accept the token will throw here.
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstAttackTypeFlags>().Deserialize(ref reader, formatterResolver);
                        __Type__b__ = true;
                        break;
                    case 3:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // A flag is true only when its member was read, so absent members leave the
            // constructor's defaults in place. For a duplicate member, the later occurrence
            // overwrites the earlier one.
            var ____result = new global::Talvoro.Shared.Master.MstQuestRecord();
            if (__Id__b__) ____result.Id = __Id__;
            if (__Name__b__) ____result.Name = __Name__;
            if (__Type__b__) ____result.Type = __Type__;
            if (__Message__b__) ____result.Message = __Message__;
            return ____result;
        }
    }
}
