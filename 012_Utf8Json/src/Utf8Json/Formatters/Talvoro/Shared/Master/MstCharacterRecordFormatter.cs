/*
 * Converts an MstCharacterRecord to and from a JSON object with eight members: "id", "name",
 * "type", "message", "hoge", "quest", "development" and "start_date". The constructor maps each
 * name's bytes to an index 0 to 7 for reading and pre-encodes each name with its separator for
 * writing. Serialize writes all eight members in index order. The three long values and two
 * strings are written directly, while the two enum values and the DateTimeOffset go through
 * formatters from the resolver. Deserialize reads members in any order into locals with presence
 * flags, then copies only the members it saw into a new record.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Master
{
    using System;
    using Utf8Json;

    public sealed class MstCharacterRecordFormatter : IJsonFormatter<global::Talvoro.Shared.Master.MstCharacterRecord>
    {

        /// <summary>
        /// The snake_case names here are the only spellings recognised, and matching is byte-exact,
        /// so "Id" or "startDate" are skipped as unknown.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// This is kept in the same index order as the dictionary. Entry 0 starts the object and
        /// every later entry starts with a comma, so inserting a member means updating both lists
        /// and the switch together.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public MstCharacterRecordFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("id"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("name"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("type"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("message"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("hoge"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("quest"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("development"), 6);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("start_date"), 7);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("id"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("name"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("type"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("hoge"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("quest"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("development"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("start_date")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Master.MstCharacterRecord value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            // Writes {"id": and then the number, so Id 5 with Name "a" begins {"id":5,"name":"a".
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt64(value.Id);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Name);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // The JSON form of the enum, whether a number or a name, is chosen by the formatter
            // the resolver returns, not here. The same holds for Development and StartDate.
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstBattleTypeEnum>().Serialize(ref writer, value.Type, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteInt64(value.Hoge);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteInt64(value.Quest);
            writer.WriteRaw(this.____stringByteKeys[6]);
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstDevelopmentEnum>().Serialize(ref writer, value.Development, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[7]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.StartDate, formatterResolver);
            // Closes the object that the first fragment opened. No trailing comma is written
            // because every member after the first carries its own leading comma.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Master.MstCharacterRecord Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A null token gives a null record. Anything else must be an object, or
            // ReadIsBeginObjectWithVerify throws.
            if (reader.ReadIsNull()) return null;

            // Each value has a flag beside it, so a member that is present with a default value,
            // such as "id":0, can be told apart from one that is absent.
            var __Id__ = default(long);
            var __Id__b__ = false;
            var __Name__ = default(string);
            var __Name__b__ = false;
            var __Type__ = default(global::Talvoro.Shared.Master.MstBattleTypeEnum);
            var __Type__b__ = false;
            var __Message__ = default(string);
            var __Message__b__ = false;
            var __Hoge__ = default(long);
            var __Hoge__b__ = false;
            var __Quest__ = default(long);
            var __Quest__b__ = false;
            var __Development__ = default(global::Talvoro.Shared.Master.MstDevelopmentEnum);
            var __Development__b__ = false;
            var __StartDate__ = default(global::System.DateTimeOffset);
            var __StartDate__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // On the first pass the count is 0 and no comma is expected. After each member it
            // grows, so the comma before the next name is consumed.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int __key;
                // Unknown names have their value skipped as a block, so extra fields in the input
                // do not fail the read.
                if (!____keyMapping.TryGetValueSafe(__key__, out __key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key)
                {
                    case 0:
                        // ReadInt64 reads a JSON number, and for a non-number token it throws
                        // rather than skipping.
                        __Id__ = reader.ReadInt64();
                        __Id__b__ = true;
                        break;
                    case 1:
                        __Name__ = reader.ReadString();
                        __Name__b__ = true;
                        break;
                    case 2:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstBattleTypeEnum>().Deserialize(ref reader, formatterResolver);
                        __Type__b__ = true;
                        break;
                    case 3:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 4:
                        __Hoge__ = reader.ReadInt64();
                        __Hoge__b__ = true;
                        break;
                    case 5:
                        __Quest__ = reader.ReadInt64();
                        __Quest__b__ = true;
                        break;
                    case 6:
                        __Development__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Master.MstDevelopmentEnum>().Deserialize(ref reader, formatterResolver);
                        __Development__b__ = true;
                        break;
                    case 7:
                        // The value is parsed by the resolver's DateTimeOffset formatter, so the
                        // accepted text format depends on that resolver.
                        __StartDate__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __StartDate__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Properties are assigned only after the whole object is read. A record with only
            // {"name":"x"} therefore keeps the constructor's values for the other seven
            // properties.
            var ____result = new global::Talvoro.Shared.Master.MstCharacterRecord();
            if (__Id__b__) ____result.Id = __Id__;
            if (__Name__b__) ____result.Name = __Name__;
            if (__Type__b__) ____result.Type = __Type__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__Hoge__b__) ____result.Hoge = __Hoge__;
            if (__Quest__b__) ____result.Quest = __Quest__;
            if (__Development__b__) ____result.Development = __Development__;
            if (__StartDate__b__) ____result.StartDate = __StartDate__;
            return ____result;
        }
    }
}
