/*
 * Converts a ProtocolCmdAmLogoutResponse to and from a JSON object with the same six members as
 * the keep-alive response: "ServerTime", "ResCode", "Message", "MasterVersion", "ExtraObject" and
 * "Token". The constructor fixes indices 0 to 5 for both the read-side byte-keyed dictionary and
 * the write-side name fragments. Serialize writes all six in order, passing ServerTime and
 * ExtraObject to the resolver's formatters. Deserialize gathers members into flagged locals in any
 * order, skips unknown names, and builds the response from the members seen.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;

    public sealed class ProtocolCmdAmLogoutResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse>
    {

        /// <summary>
        /// Lookup is on exact UTF-8 bytes, so only these PascalCase spellings are recognised.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// The first entry starts the object and the others prepend a comma. Adding a member means
        /// extending this array, the dictionary and the switch with matching indices.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmLogoutResponseFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 5);
            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            // For ResCode 0 the output begins {"ServerTime":...,"ResCode":0 and continues with the
            // remaining members in fixed order.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // ResCode is written as a 32-bit integer, and Deserialize reads it back with
            // ReadInt32.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // The byte array's JSON form comes from the resolver's byte[] formatter, so writer and
            // reader must share a resolver for it to round-trip.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // The null token yields a null response. Anything other than an object then makes
            // ReadIsBeginObjectWithVerify throw.
            if (reader.ReadIsNull()) return null;

            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ServerTime__b__ = false;
            var __ResCode__ = default(int);
            var __ResCode__b__ = false;
            var __Message__ = default(string);
            var __Message__b__ = false;
            var __MasterVersion__ = default(string);
            var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]);
            var __ExtraObject__b__ = false;
            var __Token__ = default(string);
            var __Token__b__ = false;

            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            // Before the first member the count is 0 and no comma is read. After that, the comma
            // ahead of each member is consumed.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int __key;
                // Values under unknown names are skipped as a block, so {"Foo":[1],"Token":"t"}
                // sets only Token.
                if (!____keyMapping.TryGetValueSafe(__key__, out __key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key)
                {
                    case 0:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 1:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 2:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 3:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 4:
                        // The same resolver formatter used in Serialize decodes the value back to
                        // a byte array.
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 5:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Only members with their flag set are assigned, so missing members keep the
            // constructor's values and a repeated member keeps the last value read.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse();
            if (__ServerTime__b__) ____result.ServerTime = __ServerTime__;
            if (__ResCode__b__) ____result.ResCode = __ResCode__;
            if (__Message__b__) ____result.Message = __Message__;
            if (__MasterVersion__b__) ____result.MasterVersion = __MasterVersion__;
            if (__ExtraObject__b__) ____result.ExtraObject = __ExtraObject__;
            if (__Token__b__) ____result.Token = __Token__;
            return ____result;
        }
    }
}
