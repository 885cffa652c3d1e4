/*
 * Maps an EnvServer to a JSON object with five string properties whose JSON names are lower case:
 * env, game, asset, comment and icon. The constructor registers those names in a byte-level key
 * map for reading and builds write prefixes in the same order, index 0 to 4. Serialize writes all
 * five in that order. Deserialize reads them in any order, sets only the ones present and skips
 * unknown keys.
 */
using Utf8Json;
using Utf8Json.Formatters;

namespace Utf8Json.Formatters.Talvoro.Shared.Constants.Common
{
    public sealed class EnvServerFormatter : global::Utf8Json.IJsonFormatter<global::Talvoro.Shared.Constants.Common.EnvServer>
    {
        private readonly global::Utf8Json.Internal.AutomataDictionary ____keyMapping;
        private readonly byte[][] ____stringByteKeys;

        public EnvServerFormatter()
        {
            // Matching is on exact bytes, so input that uses "Env" or "GAME" is treated as an
            // unknown key and its value skipped.
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("env"), 0);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("game"), 1);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("asset"), 2);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("comment"), 3);
            ____keyMapping.Add(global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("icon"), 4);

            this.____keyMapping = ____keyMapping;
            // Output prefixes at the same indexes as the key map; only "env" opens the object, and
            // each later name is preceded by a comma.
            this.____stringByteKeys = new byte[][]
            {
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("env"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("game"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("asset"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("comment"),
                global::Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("icon")
            };
        }

        public void Serialize(ref global::Utf8Json.JsonWriter writer, global::Talvoro.Shared.Constants.Common.EnvServer value, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Each property goes out through WriteString, which writes a quoted, escaped JSON
            // string, or null when the property is null.
            writer.WriteString(value.Env);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Game);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Asset);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Comment);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Icon);

            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Constants.Common.EnvServer Deserialize(ref global::Utf8Json.JsonReader reader, global::Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull())
            {
                return null;
            }

            var __Env__ = default(string);
            var __Env__b__ = false;
            var __Game__ = default(string);
            var __Game__b__ = false;
            var __Asset__ = default(string);
            var __Asset__b__ = false;
            var __Comment__ = default(string);
            var __Comment__b__ = false;
            var __Icon__ = default(string);
            var __Icon__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Runs once per property until the closing brace, using ____count to consume the comma
            // between properties.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();

                int __key_index__;
                if (!____keyMapping.TryGetValueSafe(stringKey, out __key_index__))
                {
                    // Skips the whole value of an unrecognised key so the next iteration starts at
                    // a property name.
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key_index__)
                {
                    // Case numbers follow the key map: 0 env, 1 game, 2 asset, 3 comment, 4 icon.
                    case 0:
                        __Env__ = reader.ReadString();
                        __Env__b__ = true;
                        break;
                    case 1:
                        __Game__ = reader.ReadString();
                        __Game__b__ = true;
                        break;
                    case 2:
                        __Asset__ = reader.ReadString();
                        __Asset__b__ = true;
                        break;
                    case 3:
                        __Comment__ = reader.ReadString();
                        __Comment__b__ = true;
                        break;
                    case 4:
                        __Icon__ = reader.ReadString();
                        __Icon__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // For {"env":"dev","icon":null}, Env becomes "dev" and Icon becomes null. Game, Asset
            // and Comment keep the constructor's values because their flags stay false.
            var ____result = new global::Talvoro.Shared.Constants.Common.EnvServer();

            if (__Env__b__) ____result.Env = __Env__;
            if (__Game__b__) ____result.Game = __Game__;
            if (__Asset__b__) ____result.Asset = __Asset__;
            if (__Comment__b__) ____result.Comment = __Comment__;
            if (__Icon__b__) ____result.Icon = __Icon__;

            return ____result;
        }
    }
}
