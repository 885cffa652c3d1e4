/*
 * Serializes and deserializes an account-id response as UTF-8 JSON through Utf8Json. The
 * constructor fixes an index for each of the eight property names and uses it twice: as the value
 * in a lookup dictionary for reading and as the position in an array of encoded name tokens for
 * writing. Serialize writes every property in that order, sending the server time and the
 * byte-array ExtraObject through resolver formatters. Deserialize accepts members in any order,
 * skips names it does not know, keeps the last value of a repeated name and sets on the result
 * only the members it found.
 */
using Talvoro.Shared.Protocol;
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    public sealed class ProtocolCmdAppGetAccountIdResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse>
    {
        /// <summary>
        /// Read-side table: raw name bytes to case number.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Write-side table: encoded tokens in output order.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAppGetAccountIdResponseFormatter()
        {
            var ____keyMapping = new Utf8Json.Internal.AutomataDictionary();
            // AccountId is 0 and Token is 7; each number must equal both its case label and its
            // token position.
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("AccountId"), 0);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Uuid"), 1);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 2);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 3);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 4);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 5);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 6);
            ____keyMapping.Add(Utf8Json.JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 7);
            this.____keyMapping = ____keyMapping;
            // Entry 0 opens the object and entries 1 to 7 each start with a comma, so the write
            // order in Serialize must stay as listed.
            ____stringByteKeys = new byte[][]
            {
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithBeginObject("AccountId"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Uuid"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                Utf8Json.JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref Utf8Json.JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse value, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // Null is written as the bare literal null.
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // For AccountId a1 and Uuid u1 the output begins
            // {"AccountId":"a1","Uuid":"u1","ServerTime":.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.AccountId);
            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.Uuid);
            writer.WriteRaw(this.____stringByteKeys[2]);
            // DateTimeOffset text is produced by the resolver's formatter.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.ResCode);
            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Message);
            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.MasterVersion);
            writer.WriteRaw(this.____stringByteKeys[6]);
            // Byte arrays are delegated to the resolver's byte[] formatter, which decides their
            // JSON form.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);
            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Token);
            // Closes the object opened by token 0.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse Deserialize(ref Utf8Json.JsonReader reader, Utf8Json.IJsonFormatterResolver formatterResolver)
        {
            // JSON null returns null, not an empty response.
            if (reader.ReadIsNull()) return null;

            // The instance exists before reading, so a member missing from the input keeps its
            // initial value.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse();
            // Paired locals and flags: the flag records presence, which a value such as ResCode 0
            // or a null string cannot.
            var ____AccountId__ = default(string);
            var ____AccountId__b__ = false;
            var ____Uuid__ = default(string);
            var ____Uuid__b__ = false;
            var ____ServerTime__ = default(global::System.DateTimeOffset);
            var ____ServerTime__b__ = false;
            var ____ResCode__ = default(int);
            var ____ResCode__b__ = false;
            var ____Message__ = default(string);
            var ____Message__b__ = false;
            var ____MasterVersion__ = default(string);
            var ____MasterVersion__b__ = false;
            var ____ExtraObject__ = default(byte[]);
            var ____ExtraObject__b__ = false;
            var ____Token__ = default(string);
            var ____Token__b__ = false;

            // The reader uses this count to expect commas after the first member.
            var ____count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var stringKey = reader.ReadPropertyNameSegmentRaw();
                int key;
                // An unmapped name has its value skipped, nested content included.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // Each case reads with the same kind of call Serialize used for that member, so
                // writing and reading stay symmetric.
                switch (key)
                {
                    case 0:
                        ____AccountId__ = reader.ReadString();
                        ____AccountId__b__ = true;
                        break;
                    case 1:
                        ____Uuid__ = reader.ReadString();
                        ____Uuid__b__ = true;
                        break;
                    case 2:
                        ____ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        ____ServerTime__b__ = true;
                        break;
                    case 3:
                        ____ResCode__ = reader.ReadInt32();
                        ____ResCode__b__ = true;
                        break;
                    case 4:
                        ____Message__ = reader.ReadString();
                        ____Message__b__ = true;
                        break;
                    case 5:
                        ____MasterVersion__ = reader.ReadString();
                        ____MasterVersion__b__ = true;
                        break;
                    case 6:
                        // Needs a resolver whose byte[] formatter matches the one used when
                        // writing.
                        ____ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        ____ExtraObject__b__ = true;
                        break;
                    case 7:
                        ____Token__ = reader.ReadString();
                        ____Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Assign back only what was present; reading {} returns the instance as constructed.
            if (____AccountId__b__) ____result.AccountId = ____AccountId__;
            if (____Uuid__b__) ____result.Uuid = ____Uuid__;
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
