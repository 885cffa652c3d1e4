/*
 * Turns an echo response object into UTF-8 JSON and back with Utf8Json. Seven properties are
 * covered; two of them, the server time and the byte-array ExtraObject, are handed to formatters
 * obtained from the resolver, while strings and the integer result code use the writer and reader
 * directly. The constructor prepares a name-to-index dictionary for reading and an ordered array
 * of encoded name tokens for writing. Reading tolerates any member order and unknown names, and
 * writes to the result only those properties the input contained.
 */
using Talvoro.Shared.Protocol;
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAppEchoResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse>
    {
        /// <summary>
        /// Raw name bytes to case index; read by TryGetValueSafe in Deserialize.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Encoded name tokens in the exact order Serialize writes them.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppEchoResponseFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            // Indexes 0 to 6 here must match the case labels and the token positions.
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResponseMessage"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 4);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 5);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 6);
            this.____keyMapping = ____keyMapping;
            // Position 0 carries the opening brace and each later one a comma before the name,
            // which is how the members end up separated.
            ____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("ResponseMessage"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // A null response is written as null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // For ResponseMessage ok and ResCode 0 the output starts
            // {"ResponseMessage":"ok","ServerTime": and later contains ,"ResCode":0.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.ResponseMessage);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // ServerTime's JSON form is whatever the resolver's DateTimeOffset formatter produces.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[5]);
            // ExtraObject goes through the resolver's byte[] formatter, so how the bytes appear in
            // JSON, and how a null array is written, is decided there.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Token);
            // Matches the brace opened by the first token.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null input returns null rather than an empty response.
            if (reader.ReadIsNull()) return null;

            // Created before reading, so absent members keep the instance's own initial values.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse();
            var ____ResponseMessage__ = default(string);
            var ____ResponseMessage__b__ = false;
            var ____ServerTime__ = default(global::System.DateTimeOffset);
            var ____ServerTime__b__ = false;
            var ____ResCode__ = default(int);
            var ____ResCode__b__ = false;
            var ____Message__ = default(string);
            var ____Message__b__ = false;
            var ____MasterVersion__ = default(string);
            var ____MasterVersion__b__ = false;
            // The array local starts as null; the flag, not the value, records whether ExtraObject
            // was present.
            var ____ExtraObject__ = default(byte[]);
            var ____ExtraObject__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            // Passed to the reader so it can demand a comma between members after the first.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Names outside the mapping are skipped along with their full value.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // Duplicates simply overwrite the local, so the last value read is the one kept.
                switch (key)
                {
                    case 0:
                        ____ResponseMessage__ = reader.ReadString();
                        ____ResponseMessage__b__ = true;
                        break;
                    case 1:
                        ____ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____ServerTime__b__ = true;
                        break;
                    case 2:
                        ____ResCode__ = reader.ReadInt32();
                        ____ResCode__b__ = true;
                        break;
                    case 3:
                        ____Message__ = reader.ReadString();
                        ____Message__b__ = true;
                        break;
                    case 4:
                        ____MasterVersion__ = reader.ReadString();
                        ____MasterVersion__b__ = true;
                        break;
                    case 5:
                        // Reading uses the resolver's formatter just as writing does, so both
                        // sides need resolvers that agree on the byte[] form.
                        ____ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        ____ExtraObject__b__ = true;
                        break;
                    case 6:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Copy back only the members that were present; reading {} yields the new instance
            // unchanged.
            if (____ResponseMessage__b__) ____result.ResponseMessage = ____ResponseMessage__;
            if (____ServerTime__b__) ____result.ServerTime = ____ServerTime__;
            if (____ResCode__b__) ____result.ResCode = ____ResCode__;
            if (____Message__b__) ____result.Message = ____Message__;
            if (____MasterVersion__b__) ____result.MasterVersion = ____MasterVersion__;
            if (____ExtraObject__b__) ____result.ExtraObject = ____ExtraObject__;
            if (____Token__b__) ____result.Token = ____Token__;
            return ____result;
        }
    }

}
