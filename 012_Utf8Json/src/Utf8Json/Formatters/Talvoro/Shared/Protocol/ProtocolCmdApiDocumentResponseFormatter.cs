/*
 * Converts an API document response to and from a JSON object with ten members. The constructor
 * builds two views of the same names in the same order: a byte-keyed lookup that Deserialize uses
 * to turn each incoming property name into an index from 0 to 9, and a list of pre-encoded name
 * prefixes that Serialize writes verbatim. Byte arrays and DateTimeOffset values go through
 * formatters fetched from the resolver, while strings and the int use direct reader and writer
 * calls. Both tables and both methods' member lists must change together, or names and indexes
 * fall out of step.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    using System;
    using Utf8Json;
    using Talvoro.Shared.Protocol;

    public sealed class ProtocolCmdApiDocumentResponseFormatter : Utf8Json.IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse>
    {

        /// <summary>
        /// Maps the UTF-8 bytes of each property name to its index; lookups compare bytes exactly,
        /// so a name with different casing counts as unknown.
        /// </summary>
        readonly Utf8Json.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Indexed like the switch cases in Deserialize and the write order in Serialize; entry 0
        /// starts with the opening brace and every later entry with a comma, so the first member
        /// written must be entry 0.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdApiDocumentResponseFormatter()
        {
            var ____keyMapping = new global::Utf8Json.Internal.AutomataDictionary();
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Package"), 0);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ProtocolType"), 1);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ProtocolData"), 2);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("LastUpDateTime"), 3);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 4);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 5);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 6);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 7);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 8);
            ____keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 9);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("Package"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ProtocolType"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ProtocolData"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("LastUpDateTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        /// <summary>
        /// A non-null value always gets all ten members in table order, whatever their values, so
        /// the output shape does not depend on which properties are set.
        /// </summary>
        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            writer.WriteRaw(this.____stringByteKeys[0]);
            // Null strings are written as JSON null.
            writer.WriteString(value.Package);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.ProtocolType);

            writer.WriteRaw(this.____stringByteKeys[2]);
            // The byte array goes through the resolver's byte[] formatter, so its text form is
            // whatever that registered formatter produces.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ProtocolData, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[3]);
            // GetFormatterWithVerify throws when the resolver has no formatter for the type, so a
            // resolver missing DateTimeOffset fails here rather than writing partial output
            // silently.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.LastUpDateTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[4]);
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[6]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[8]);
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[9]);
            writer.WriteString(value.Token);

            // Closes the object opened by the brace inside entry 0.
            writer.WriteEndObject();
        }


        public global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null yields a null response rather than an empty object.
            if (reader.ReadIsNull()) return null;

            // Each member has a value slot and a seen flag; the flag, not the value, decides later
            // whether the property is assigned, so an absent member leaves the new object's own
            // initial value in place, while one present with a zero or null value still gets
            // assigned.
            var _Package = default(string);
            var __Package__ = false;
            var _ProtocolType = default(string);
            var __ProtocolType__ = false;
            var _ProtocolData = default(byte[]);
            var __ProtocolData__ = false;
            var _LastUpDateTime = default(global::System.DateTimeOffset);
            var __LastUpDateTime__ = false;
            var _ServerTime = default(global::System.DateTimeOffset);
            var __ServerTime__ = false;
            var _ResCode = default(int);
            var __ResCode__ = false;
            var _Message = default(string);
            var __Message__ = false;
            var _MasterVersion = default(string);
            var __MasterVersion__ = false;
            var _ExtraObject = default(byte[]);
            var __ExtraObject__ = false;
            var _Token = default(string);
            var __Token__ = false;
            // Counts members read so far; ReadIsEndObjectWithSkipValueSeparator uses it to expect
            // a comma before every member after the first.
            var ____count = 0;

            // Throws if the next token is not an opening brace.
            reader.ReadIsBeginObjectWithVerify();
            // Example: for {"ResCode":0,"Token":"t"} the first pass reads ResCode with the count
            // at 0 and no comma, the second skips the comma before Token, and the third sees the
            // closing brace and ends the loop.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // Reads the property name as raw UTF-8 bytes without building a string, then moves
                // past the colon.
                var ____key = reader.ReadPropertyNameSegmentRaw();
                int __key__;
                // Unknown names are not an error: their whole value, nested object or array
                // included, is skipped and the loop moves on.
                if (!____keyMapping.TryGetValueSafe(____key, out __key__))
                {
                    reader.ReadNextBlock();
                    continue;
                }

                switch (__key__)
                {
                    case 0:
                        // If a name repeats, each occurrence overwrites the slot, so the last
                        // value wins.
                        _Package = reader.ReadString();
                        __Package__ = true;
                        break;
                    case 1:
                        _ProtocolType = reader.ReadString();
                        __ProtocolType__ = true;
                        break;
                    case 2:
                        _ProtocolData = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ProtocolData__ = true;
                        break;
                    case 3:
                        _LastUpDateTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __LastUpDateTime__ = true;
                        break;
                    case 4:
                        _ServerTime = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__ = true;
                        break;
                    case 5:
                        _ResCode = reader.ReadInt32();
                        __ResCode__ = true;
                        break;
                    case 6:
                        _Message = reader.ReadString();
                        __Message__ = true;
                        break;
                    case 7:
                        _MasterVersion = reader.ReadString();
                        __MasterVersion__ = true;
                        break;
                    case 8:
                        _ExtraObject = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__ = true;
                        break;
                    case 9:
                        _Token = reader.ReadString();
                        __Token__ = true;
                        break;
                    // Skips the value the same way as an unknown name.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Needs a parameterless constructor; only members seen in the input are copied onto
            // it.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse();
            if (__Package__) ____result.Package = _Package;
            if (__ProtocolType__) ____result.ProtocolType = _ProtocolType;
            if (__ProtocolData__) ____result.ProtocolData = _ProtocolData;
            if (__LastUpDateTime__) ____result.LastUpDateTime = _LastUpDateTime;
            if (__ServerTime__) ____result.ServerTime = _ServerTime;
            if (__ResCode__) ____result.ResCode = _ResCode;
            if (__Message__) ____result.Message = _Message;
            if (__MasterVersion__) ____result.MasterVersion = _MasterVersion;
            if (__ExtraObject__) ____result.ExtraObject = _ExtraObject;
            if (__Token__) ____result.Token = _Token;
            return ____result;
        }
    }
}
