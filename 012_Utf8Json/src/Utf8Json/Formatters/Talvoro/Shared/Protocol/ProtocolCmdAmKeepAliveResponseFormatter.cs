/*
 * Converts a ProtocolCmdAmKeepAliveResponse to and from a JSON object with six members:
 * "ServerTime", "ResCode", "Message", "MasterVersion", "ExtraObject" and "Token". The constructor
 * builds the read-side map from name bytes to indices 0 to 5 and the write-side array of encoded
 * name fragments in the same order. Serialize writes every member in that order. ServerTime and
 * the ExtraObject byte array go through formatters obtained from the resolver, while ResCode and
 * the strings are written directly. Deserialize reads members in any order, skips names it does
 * not know, and copies only the members it saw into a fresh response.
 */
namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;

    public sealed class ProtocolCmdAmKeepAliveResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse>
    {

        /// <summary>
        /// Names match as exact bytes, so "resCode" or "token" in the input are ignored.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Entry 0 carries the opening brace and each later entry a leading comma. The index order
        /// must agree with the dictionary and with the switch in Deserialize.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAmKeepAliveResponseFormatter()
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

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            // The resulting object has the shape
            // {"ServerTime":...,"ResCode":0,"Message":...,"MasterVersion":...,"ExtraObject":...,"Token":...},
            // with all six members always present.
            writer.WriteRaw(this.____stringByteKeys[0]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[1]);
            // ResCode is a 32-bit value here, unlike the 64-bit ids in the request formatter, so
            // the reader side uses ReadInt32 to match.
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[4]);
            // The JSON form of the byte array is decided by the resolver's byte[] formatter, and
            // Deserialize must use the same resolver to read it back.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.Token);
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A null token returns null. Otherwise an object is required, or the verify call
            // throws.
            if (reader.ReadIsNull()) return null;

            var __ServerTime__ = default(global::System.DateTimeOffset);
            var __ServerTime__b__ = false;
            // Each local starts at its type's default, and its flag records whether the member was
            // present, so "ResCode":0 is told apart from a missing ResCode.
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
            // The count is 0 before the first member, so no comma is consumed there. For each
            // later member, the preceding comma is skipped.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int __key;
                // An unknown member's whole value is skipped, so additional fields from a newer
                // sender do not break this reader.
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
                        // A number outside the 32-bit range, or a non-number token, makes
                        // ReadInt32 fail instead of being skipped.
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

            // Properties are set only for flagged members. Input {"ResCode":1} yields a response
            // with ResCode 1 and constructor values elsewhere, and a repeated member keeps its
            // last value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse();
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
