/*
 * Converts a MasterPack to and from a JSON object with two array members, "mst_character" and
 * "mst_quest". The constructor builds two lookups once: a dictionary from each name's raw UTF-8
 * bytes to an index for reading, and pre-encoded name fragments for writing. Serialize writes the
 * members in a fixed order. Deserialize accepts them in any order and skips unknown names. Reading
 * and writing both rely on the dictionary indices matching the switch cases and the fragment
 * positions.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using Utf8Json;

    public sealed class MasterPackFormatter : IJsonFormatter<global::Talvoro.Shared.Master.MasterPack>
    {

        /// <summary>
        /// Lookups compare raw bytes, so a name that differs only in letter case is treated as
        /// unknown and skipped.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Entry 0 includes the opening brace and the others a leading comma, so this order must
        /// match the write order in Serialize.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public MasterPackFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("mst_character"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("mst_quest"), 1);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("mst_character"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("mst_quest")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.MasterPack value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            // Two empty arrays produce {"mst_character":[],"mst_quest":[]}. Each array is written
            // by whichever formatter the resolver returns, and GetFormatterWithVerify throws if
            // the resolver has none.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstCharacterRecord[]>().Serialize(ref writer, value.MstCharacter, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstQuestRecord[]>().Serialize(ref writer, value.MstQuest, formatterResolver);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.MasterPack Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            var __MstCharacter__ = default(global::Talvoro.Shared.Master.MstCharacterRecord[]);
            var __MstCharacter__b__ = false;
            var __MstQuest__ = default(global::Talvoro.Shared.Master.MstQuestRecord[]);
            var __MstQuest__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // The count lets the reader skip the comma before every member except the first. The
            // loop ends on the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int __key;
                if (!____keyMapping.TryGetValueSafe(__key__, out __key))
                {
                    // Skips the whole value of an unknown member, nested parts included. For
                    // {"x":{"y":1},"mst_quest":[]}, "x" is skipped and only MstQuest is set.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key)
                {
                    case 0:
                        __MstCharacter__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstCharacterRecord[]>().Deserialize(ref reader, formatterResolver);
                        __MstCharacter__b__ = true;
                        break;
                    case 1:
                        __MstQuest__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstQuestRecord[]>().Deserialize(ref reader, formatterResolver);
                        __MstQuest__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // A missing member leaves the property as the parameterless constructor set it. An
            // explicit null still assigns null, and a repeated member keeps the last value read.
            var ____result = new global::Talvoro.Shared.Master.MasterPack();
            if (__MstCharacter__b__) ____result.MstCharacter = __MstCharacter__;
            if (__MstQuest__b__) ____result.MstQuest = __MstQuest__;
            return ____result;
        }
    }
}
