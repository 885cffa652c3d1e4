/*
 * Converts the URL response type, which has twelve members, to and from JSON. The constructor
 * builds a byte-name lookup for reading and an ordered array of encoded name prefixes for writing,
 * both from the same list of names. Serialize writes all twelve members in list order. Two of
 * them, ServerTime and ExtraObject, are delegated to resolver formatters. Deserialize scans
 * members in any order into flagged locals, skips unknown names, and at the end copies only the
 * flagged values onto a fresh instance.
 */
using System;
using Utf8Json;
using Utf8Json.Formatters;
using Utf8Json.Internal;

namespace Utf8Json.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// The formatter keeps only readonly tables after construction, so repeated calls share no
    /// mutable state.
    /// </summary>
    public sealed class ProtocolCmdGetUrlResponseFormatter : IJsonFormatter<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse>
    {
        /// <summary>
        /// Property name as unquoted UTF-8 bytes, mapped to an index from 0 to 11.
        /// </summary>
        readonly AutomataDictionary ____keyMapping;
        /// <summary>
        /// Encoded "name": prefixes, indexed like the key mapping; entry 0 also contains the
        /// opening brace.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ProtocolCmdGetUrlResponseFormatter()
        {
            var ____n_keyMapping = new AutomataDictionary();

            // Adding a member means giving it the next free index here, adding a prefix at the
            // same position below, and adding a matching case and assignment in Deserialize.
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("CheckCode"), 0);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("AssetBundleVersion"), 1);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("BaseDataUrl"), 2);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("NoticeUrl"), 3);
            // IsNeedVersionUp is mapped like any other key, but its value is an Int32, not a bool.
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("IsNeedVersionUp"), 4);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerId"), 5);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ServerTime"), 6);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ResCode"), 7);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Message"), 8);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("MasterVersion"), 9);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("ExtraObject"), 10);
            ____n_keyMapping.Add(JsonWriter.GetEncodedPropertyNameWithoutQuotation("Token"), 11);

            this.____keyMapping = ____n_keyMapping;
            // The array order fixes the output order, so swapping two entries without swapping
            // their indices would write a value under the wrong name.
            this.____stringByteKeys = new byte[][]
            {
                JsonWriter.GetEncodedPropertyNameWithBeginObject("CheckCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("AssetBundleVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("BaseDataUrl"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("NoticeUrl"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("IsNeedVersionUp"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerId"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ServerTime"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ResCode"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Message"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("MasterVersion"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("ExtraObject"),
                JsonWriter.GetEncodedPropertyNameWithPrefixValueSeparator("Token")
            };
        }

        public void Serialize(ref JsonWriter writer, global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse value, IJsonFormatterResolver formatterResolver)
        {
            // A null reference produces the JSON literal null.
            if (value == null) { writer.WriteNull(); return; }

            // The result looks like {"CheckCode":...,"AssetBundleVersion":...}, continuing through
            // "Token"; every member is written whether or not it holds a value.
            writer.WriteRaw(this.____stringByteKeys[0]);
            writer.WriteString(value.CheckCode);

            writer.WriteRaw(this.____stringByteKeys[1]);
            writer.WriteString(value.AssetBundleVersion);

            writer.WriteRaw(this.____stringByteKeys[2]);
            writer.WriteString(value.BaseDataUrl);

            writer.WriteRaw(this.____stringByteKeys[3]);
            writer.WriteString(value.NoticeUrl);

            writer.WriteRaw(this.____stringByteKeys[4]);
            // Written with WriteInt32, so the JSON holds a number such as 1 rather than true.
            writer.WriteInt32(value.IsNeedVersionUp);

            writer.WriteRaw(this.____stringByteKeys[5]);
            writer.WriteString(value.ServerId);

            writer.WriteRaw(this.____stringByteKeys[6]);
            // The DateTimeOffset text format comes from the resolver's formatter, not from this
            // class.
            formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[7]);
            writer.WriteInt32(value.ResCode);

            writer.WriteRaw(this.____stringByteKeys[8]);
            writer.WriteString(value.Message);

            writer.WriteRaw(this.____stringByteKeys[9]);
            writer.WriteString(value.MasterVersion);

            writer.WriteRaw(this.____stringByteKeys[10]);
            // ExtraObject is a byte array and is written by the resolver's byte[] formatter.
            formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref writer, value.ExtraObject, formatterResolver);

            writer.WriteRaw(this.____stringByteKeys[11]);
            writer.WriteString(value.Token);

            // Ends the object that entry 0 opened.
            writer.WriteEndObject();
        }

        public global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            // A JSON null returns null without reading further.
            if (reader.ReadIsNull()) return null;

            // Every member has a value local and a seen flag; the flags are what separate "absent"
            // from "present with a default value".
            var __CheckCode__ = default(global::System.String); var __CheckCode__b__ = false;
            var __AssetBundleVersion__ = default(global::System.String); var __AssetBundleVersion__b__ = false;
            var __BaseDataUrl__ = default(global::System.String); var __BaseDataUrl__b__ = false;
            var __NoticeUrl__ = default(global::System.String); var __NoticeUrl__b__ = false;
            // The local starts at 0, but 0 is assigned to the result only if the key is actually
            // present.
            var __IsNeedVersionUp__ = default(global::System.Int32); var __IsNeedVersionUp__b__ = false;
            var __ServerId__ = default(global::System.String); var __ServerId__b__ = false;
            var __ServerTime__ = default(global::System.DateTimeOffset); var __ServerTime__b__ = false;
            var __ResCode__ = default(global::System.Int32); var __ResCode__b__ = false;
            var __Message__ = default(global::System.String); var __Message__b__ = false;
            var __MasterVersion__ = default(global::System.String); var __MasterVersion__b__ = false;
            var __ExtraObject__ = default(byte[]); var __ExtraObject__b__ = false;
            var __Token__ = default(global::System.String); var __Token__b__ = false;

            var ____count = 0;
            // The input must start with an opening brace, or reading stops here with an error.
            reader.ReadIsBeginObjectWithVerify();
            // The counter drives comma handling, so a comma is required before every member after
            // the first.
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref ____count))
            {
                // The name is taken as raw bytes and compared byte for byte, so matching is
                // case-sensitive.
                var __key__ = reader.ReadPropertyNameSegmentRaw();
                int key;
                if(!____keyMapping.TryGetValueSafe(__key__, out key))
                {
                    // Skips the unknown member's complete value, whether it is a scalar, an array
                    // or a nested object.
                    reader.ReadNextBlock();
                    continue;
                }

                // Each case reads the value type fixed for that index; a JSON value of another
                // type at that key fails in the read call.
                switch (key)
                {
                    case 0:
                        __CheckCode__ = reader.ReadString();
                        __CheckCode__b__ = true;
                        break;
                    case 1:
                        __AssetBundleVersion__ = reader.ReadString();
                        __AssetBundleVersion__b__ = true;
                        break;
                    case 2:
                        __BaseDataUrl__ = reader.ReadString();
                        __BaseDataUrl__b__ = true;
                        break;
                    case 3:
                        __NoticeUrl__ = reader.ReadString();
                        __NoticeUrl__b__ = true;
                        break;
                    case 4:
                        // Reads a JSON number into IsNeedVersionUp; the JSON literal true is not a
                        // number.
                        __IsNeedVersionUp__ = reader.ReadInt32();
                        __IsNeedVersionUp__b__ = true;
                        break;
                    case 5:
                        __ServerId__ = reader.ReadString();
                        __ServerId__b__ = true;
                        break;
                    case 6:
                        __ServerTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTimeOffset>().Deserialize(ref reader, formatterResolver);
                        __ServerTime__b__ = true;
                        break;
                    case 7:
                        __ResCode__ = reader.ReadInt32();
                        __ResCode__b__ = true;
                        break;
                    case 8:
                        __Message__ = reader.ReadString();
                        __Message__b__ = true;
                        break;
                    case 9:
                        __MasterVersion__ = reader.ReadString();
                        __MasterVersion__b__ = true;
                        break;
                    case 10:
                        // Uses the same resolver-supplied byte[] formatter as Serialize, so the
                        // two directions stay symmetric.
                        __ExtraObject__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(ref reader, formatterResolver);
                        __ExtraObject__b__ = true;
                        break;
                    case 11:
                        __Token__ = reader.ReadString();
                        __Token__b__ = true;
                        break;
                    // Skips the value, just like the path for unknown names.
                    default:
                        reader.ReadNextBlock();
                        break;
                }
            }

            // Built after the closing brace has been consumed, so a failure partway through never
            // yields a partly filled instance.
            var ____result = new global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse();
            if(__CheckCode__b__) ____result.CheckCode = __CheckCode__;
            if(__AssetBundleVersion__b__) ____result.AssetBundleVersion = __AssetBundleVersion__;
            if(__BaseDataUrl__b__) ____result.BaseDataUrl = __BaseDataUrl__;
            if(__NoticeUrl__b__) ____result.NoticeUrl = __NoticeUrl__;
            // For example, {"IsNeedVersionUp":1,"ResCode":0} sets exactly these two members, and
            // the other ten keep the constructor's values.
            if(__IsNeedVersionUp__b__) ____result.IsNeedVersionUp = __IsNeedVersionUp__;
            if(__ServerId__b__) ____result.ServerId = __ServerId__;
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
