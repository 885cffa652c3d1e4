/*
 * Writes DataWithHash as a two-element MessagePack array (Data, then Hash, or nil for a null
 * object) and reads it back by position.
 */
namespace MessagePack.Formatters.Talvoro.Unity
{
    /// <summary>
    /// DataWithHash is written as a positional array: Data, then Hash.
    /// </summary>
    public sealed class DataWithHashFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Unity.DataWithHash>
    {
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Unity.DataWithHash value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The count of 2 must match the number of values written below.
            writer.WriteArrayHeader(2);
            writer.Write(value.Data);
            // Hash goes through the resolver's string formatter rather than a direct write.
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Hash, options);
        }

        public global::Talvoro.Unity.DataWithHash Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep raises the reader's nesting depth and checks it against the security
            // limit; the decrement at the end undoes it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadArrayHeader();
            var __result__ = new global::Talvoro.Unity.DataWithHash();

            // Reads as many elements as the header gives: a shorter array leaves the missing
            // properties unset, and extra elements are skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // A nil byte field gives a null Data.
                        __result__.Data = global::MessagePack.Internal.CodeGenHelpers.GetArrayFromNullableSequence(reader.ReadBytes());
                        break;
                    case 1:
                        __result__.Hash = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }

            reader.Depth--;
            return __result__;
        }
    }
}
