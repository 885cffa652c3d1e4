/*
 * Converts the reward response type to and from a JSON object using Utf8Json. The constructor
 * prepares two lookup tables from the same list of eight property names. Serialize writes every
 * property in one fixed order using pre-encoded name prefixes. Deserialize reads members in any
 * order, looking each name up by its raw bytes and skipping unknown names. It holds each value in
 * a local until the object closes, then copies only the values that actually appeared onto a new
 * instance.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Holds no per-call state beyond the two readonly tables, so one instance can serve any number
    /// of Serialize and Deserialize calls.
    /// </summary>
    public sealed class ProtocolCmdAtomRewardResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse>
    {
        /// <summary>
        /// Maps each property name, as unquoted UTF-8 bytes, to the index used by the switch in
        /// Deserialize.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Indexed by the same numbers as the key mapping; each entry is the exact bytes written
        /// before that property's value.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdAtomRewardResponseFormatter()
        {
            var ____n_keyMapping = new AutomataDictionary();

            // The numbers 0 to 7 must stay in step with the switch cases and with the order of the
            // byte-key array below; changing one without the others routes a value into the wrong
            // local.
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("PrizePackId"), 0);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("InfoMsg"), 1);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 2);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 3);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 4);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 5);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 6);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 7);

            this.____keyMapping = ____n_keyMapping;
            // Only entry 0 carries the opening brace; every later entry starts with a comma, so
            // entry 0 must stay the first one written.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("PrizePackId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("InfoMsg"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse value, IJsonFormatterResolver formatterResolver)
        {
            // A null instance becomes the JSON literal null rather than an object.
            if (value == null) { writer.WriteNull(); return; }

            // The output is {"PrizePackId":n,"InfoMsg":...} through to "Token", always in this
            // order and with all eight names present.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteInt32(value.PrizePackId);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.InfoMsg);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // DateTimeOffset and the byte array in ExtraObject are handed to formatters from the
            // resolver, so their JSON shape depends on what that resolver supplies.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[4]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[6]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.Token);

            // Closes the brace opened by the prefix in entry 0.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null result, and nothing else is consumed.
            if (reader.ReadIsNull()) return null;

            // Each value has a flag that records whether its key appeared; a flag stays false when
            // the key is absent.
            var __PrizePackId__ = default(global::System.Int32); var __PrizePackId__b__ = false;
            var __InfoMsg__ = default(global::System.String); var __InfoMsg__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(global::System.Int32); var __ResCode__b__ = false;
            var __Message__ = default(global::System.String); var __Message__b__ = false;
            var __MasterVersion__ = default(global::System.String); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(global::System.String); var __Token__b__ = false;

            var ____count = 0;
            // Anything other than an opening brace fails here, before any key is read.
            reader.ReadIsBeginObjectWithVerify();
            // The counter lets the reader require a comma before every member after the first; the
            // loop ends at the closing brace.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                // Names are compared as raw bytes against the encoded names, so "token" does not
                // match "Token". An unmatched member has its whole value skipped, including any
                // nested object or array.
                if(!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                // A key that appears twice is read twice; the later value overwrites the earlier
                // one. For example, {"ResCode":1,"ResCode":2} yields ResCode 2.
                switch (key)
                {
                    case 0:
                        __PrizePackId__ = reader.ReadInt32();
                        __PrizePackId__b__ = true;
                        break;
                    case 1:
                        __InfoMsg__ = reader.ReadString();
                        __InfoMsg__b__ = true;
                        break;
                    case 2:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 3:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 4:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 5:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 6:
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 7:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // The instance is built only after the whole object has been read.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse();
            // Properties whose keys were absent are never assigned. For example, {"ResCode":5}
            // sets only ResCode, and the other seven keep whatever the parameterless constructor
            // left in them.
            if(__PrizePackId__b__) ____result.PrizePackId = __PrizePackId__;
            if(__InfoMsg__b__) ____result.InfoMsg = __InfoMsg__;
            if(__ServerTime__b__) ____result.ServerTime = __ServerTime__;
            if(__ResCode__b__) ____result.ResCode = __ResCode__;
            if(__Message__b__) ____result.Message = __Message__;
            if(__MasterVersion__b__) ____result.MasterVersion = __MasterVersion__;
            if(__ExtraObject__b__) ____result.ExtraObject = __ExtraObject__;
            if(__Token__b__) ____result.Token = __Token__;
        
            return ____result;
        }
    }
}
