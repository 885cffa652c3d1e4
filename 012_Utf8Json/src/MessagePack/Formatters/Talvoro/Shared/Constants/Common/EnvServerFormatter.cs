/*
 * Converts EnvServer objects to and from MessagePack maps whose keys are property names and whose
 * five values are all strings. Serialize writes a five-entry map header, then each key as
 * prewritten raw bytes followed by its value through the resolver's string formatter. Deserialize
 * reads keys in any order, picks the field by key length and a packed key value, and skips entries
 * it does not know. Both directions take the resolver from the options they are given. Deserialize
 * pairs its depth step with a decrement before it returns.
 */
using System;
using System.Linq;

namespace MessagePack.Formatters.Talvoro.Shared.Constants.Common
{
    using System;
    using MessagePack;

    /// <summary>
    /// Has no fields, so one instance can serve any number of calls; all per-call state lives in
    /// the reader, writer and options.
    /// </summary>
    public sealed class EnvServerFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Constants.Common.EnvServer>
    {
        // Env

        private static global::System.ReadOnlySpan<byte> GetSpan_Env() => new byte[] { 163, 69, 110, 118 };
        // Game

        private static global::System.ReadOnlySpan<byte> GetSpan_Game() => new byte[] { 164, 71, 97, 109, 101 };
        // Asset

        private static global::System.ReadOnlySpan<byte> GetSpan_Asset() => new byte[] { 165, 65, 115, 115, 101, 116 };
        // Comment

        private static global::System.ReadOnlySpan<byte> GetSpan_Comment() => new byte[] { 167, 67, 111, 109, 109, 101, 110, 116 };
        // Icon

        private static global::System.ReadOnlySpan<byte> GetSpan_Icon() => new byte[] { 164, 73, 99, 111, 110 };

        public void Serialize(ref MessagePackWriter writer, global::Talvoro.Shared.Constants.Common.EnvServer value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A null object becomes nil, and Deserialize turns nil back into null, so null
            // round-trips.
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count must equal the number of key/value pairs written below, or a reader would
            // take the wrong bytes as the next entry.
            writer.WriteMapHeader(5);
            writer.WriteRaw(GetSpan_Env());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Env, options);
            writer.WriteRaw(GetSpan_Game());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Game, options);
            writer.WriteRaw(GetSpan_Asset());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Asset, options);
            writer.WriteRaw(GetSpan_Comment());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Comment, options);
            writer.WriteRaw(GetSpan_Icon());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Icon, options);
        }

        public global::Talvoro.Shared.Constants.Common.EnvServer Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // The nil path returns before DepthStep, so it has no depth to undo.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Counts this nesting level against the options' depth limit; reader.Depth-- at the
            // end undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // Number of key/value pairs in the map; with 0 the loop never runs and every field
            // stays null.
            var length = reader.ReadMapHeader();
            // Keys that never appear leave their field null; a key that appears twice keeps the
            // later value.
            var __Env__ = default(string);
            var __Game__ = default(string);
            var __Asset__ = default(string);
            var __Comment__ = default(string);
            var __Icon__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // The length narrows the candidates before any key comparison. Length 4 has two
                // candidates, so that case checks two values; lengths 3, 5 and 7 have one each.
                switch (stringKey.Length)
                {
                    case 3:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 7761477UL)
                        {
                            __Env__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            // The value has been consumed, so continue must bypass the Skip at the
                            // bottom of the loop.
                            continue;
                        }

                        // A known length with an unknown key drops to the Skip below.
                        break;

                    case 4:
                        var key4 = global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
                        if (key4 == 1701667143UL)
                        {
                            __Game__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        if (key4 == 1852793673UL)
                        {
                            __Icon__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;

                    case 5:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 499918271297UL)
                        {
                            __Asset__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;

                    case 7:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 32772479205076803UL)
                        {
                            __Comment__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                }

                // Consumes the value of an unmatched key, for example any 6-byte key, so the next
                // pass starts on a key again.
                reader.Skip();
            }

            // Built only after the whole map is read, through the parameterless constructor and
            // property setters.
            var ____result = new global::Talvoro.Shared.Constants.Common.EnvServer();
            ____result.Env = __Env__;
            ____result.Game = __Game__;
            ____result.Asset = __Asset__;
            ____result.Comment = __Comment__;
            ____result.Icon = __Icon__;
            // Balances the DepthStep above; it is not reached if a read inside the loop throws.
            reader.Depth--;
            return ____result;
        }
    }
}
