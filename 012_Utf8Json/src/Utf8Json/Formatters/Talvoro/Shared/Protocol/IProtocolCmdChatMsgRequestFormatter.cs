/*
 * Writes a chat message request as a JSON object with two members, LastMsgIdx then Msg, each
 * preceded by its pre-encoded name bytes. Reading accepts only a JSON null and throws
 * InvalidOperationException on anything else, so objects of this type can be written here but not
 * read back.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;
    using Talvoro.Shared.Protocol;

    public sealed class IProtocolCmdChatMsgRequestFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.IProtocolCmdChatMsgRequest>
    {

        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public IProtocolCmdChatMsgRequestFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("LastMsgIdx"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Msg"), 1);

            this.____keyMapping = ____keyMapping;
            // Entry 0 carries the opening brace and entry 1 a leading comma, so Serialize must
            // write them in this order to produce {"LastMsgIdx":…,"Msg":…}.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("LastMsgIdx"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Msg")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.IProtocolCmdChatMsgRequest value, IJsonFormatterResolver formatterResolver)
        {
            // A null value becomes the JSON literal null instead of an object.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // LastMsgIdx is a long and goes out as a 64-bit JSON integer.
            writer.WriteInt64(value.LastMsgIdx);

            writer.WriteRaw(this.____stringByteKeys[1]);
            // A null Msg is written as JSON null rather than left out.
            writer.WriteString(value.Msg);

            writer.WriteEndObject();
        }


        public global::Talvoro.Shared.Protocol.IProtocolCmdChatMsgRequest Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // ReadIsNull consumes a null token and returns true; any other token falls through to
            // the throw, so no object is ever built.
            if (reader.ReadIsNull()) return null;

            throw new InvalidOperationException("generated serializer for IInterface does not support deserialize.");
        }
    }
}
