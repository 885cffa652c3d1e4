/*
 * Serializes and deserializes four small record types as MessagePack maps keyed by field name,
 * with one formatter class per type. Every Serialize writes a fixed-size map in a fixed field
 * order. Each key comes from a prebuilt byte span, and each value goes either through a writer
 * overload for numbers or through the resolver for strings. Every Deserialize accepts the pairs in
 * any order and picks the field by key length, then by packed key bytes or a full byte comparison.
 * Values for unknown keys are skipped, and the object is built with property setters after the
 * loop. As a result, absent fields keep their defaults and a repeated key keeps its last value.
 */
using System.Buffers;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
#pragma warning disable 168
#pragma warning disable 219

    /// <summary>
    /// Formatter for ChatMsgObject, which has seven fields. Only Msg is a string; the others are
    /// written and read as plain integers.
    /// </summary>
    public sealed class ChatMsgObjectFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ChatMsgObject>
    {
        
        /// <summary>
        /// Each span is one leading byte plus the key bytes, hence the N + 1 sizes. Only the
        /// Timestamp span is also read by Deserialize, through Slice(1).
        /// </summary>
        private static global::System.ReadOnlySpan<byte> GetSpan_Idx() { return new byte[3 + 1] { 163, 73, 100, 120 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_UserId() { return new byte[6 + 1] { 166, 85, 115, 101, 114, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Msg() { return new byte[3 + 1] { 163, 77, 115, 103 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MsgType() { return new byte[7 + 1] { 167, 77, 115, 103, 84, 121, 112, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MsgParam() { return new byte[8 + 1] { 168, 77, 115, 103, 80, 97, 114, 97, 109 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_BanCnt() { return new byte[6 + 1] { 166, 66, 97, 110, 67, 110, 116 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Timestamp() { return new byte[9 + 1] { 169, 84, 105, 109, 101, 115, 116, 97, 109, 112 }; }

        /// <summary>
        /// Writes nil for a null object. Otherwise it writes seven pairs in the order Idx, UserId,
        /// Msg, MsgType, MsgParam, BanCnt, Timestamp, and the header count must match that number.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ChatMsgObject value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteMapHeader(7);
            writer.WriteRaw(GetSpan_Idx());
            writer.Write(value.Idx);
            writer.WriteRaw(GetSpan_UserId());
            writer.Write(value.UserId);
            writer.WriteRaw(GetSpan_Msg());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Msg, options);
            writer.WriteRaw(GetSpan_MsgType());
            writer.Write(value.MsgType);
            writer.WriteRaw(GetSpan_MsgParam());
            writer.Write(value.MsgParam);
            writer.WriteRaw(GetSpan_BanCnt());
            writer.Write(value.BanCnt);
            writer.WriteRaw(GetSpan_Timestamp());
            // Timestamp here is a plain integer written with the writer's numeric overload and
            // read back with ReadInt64. This differs from the keep-alive request, where Timestamp
            // goes through the DateTimeOffset formatter.
            writer.Write(value.Timestamp);
        }

        /// <summary>
        /// Returns null for nil. Otherwise it fills locals from the map and constructs the object
        /// at the end.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ChatMsgObject Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // The depth raised here is lowered just before returning, so the nesting limit from
            // the security options covers everything read for this map.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The pair count from the header drives the loop. A map with fewer pairs leaves the
            // remaining fields at their defaults.
            var length = reader.ReadMapHeader();

            var __Idx__ = default(long);
            var __UserId__ = default(long);
            var __Msg__ = default(string);
            var __MsgType__ = default(int);
            var __MsgParam__ = default(long);
            var __BanCnt__ = default(int);
            var __Timestamp__ = default(long);
            
            // One key and one value are consumed per pass, either by a matched read followed by
            // continue, or by the Skip after the switch.
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    // Msg and Idx are both three bytes long, so they share this case and are told
                    // apart only by the packed key. A three-byte key that matches neither constant
                    // breaks out and its value is skipped.
                    case 3:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 6779725UL:
                                __Msg__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 7889993UL:
                                __Idx__ = reader.ReadInt64();
                                continue;
                        }

                        break;

                    case 6:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 110266614641493UL:
                                __UserId__ = reader.ReadInt64();
                                continue;
                            // BanCnt shares length 6 with UserId and is read as a 32-bit integer,
                            // so ReadInt32 throws on a stored value outside the int range.
                            case 128016926531906UL:
                                __BanCnt__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28552639057195853UL:
                                // MsgType is the only 7-byte key in this type, yet it still goes
                                // through GetKey, because seven bytes fit in one packed ulong.
                                __MsgType__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    // An eight-byte key fills one ulong exactly, so this single comparison covers
                    // the whole key without the extra last-byte check that nine-byte keys need.
                    case 8:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7881706585161429837UL:
                                __MsgParam__ = reader.ReadInt64();
                                continue;
                        }

                        break;

                    // Timestamp is the only nine-byte key in this type. It is compared in full
                    // with SequenceEqual against the stored span minus its leading byte.
                    case 9:
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_Timestamp().Slice(1)))
                        {
                            __Timestamp__ = reader.ReadInt64();
                            continue;
                        }

                        break;
                }

                // Unmatched keys land here. Skip consumes the whole value so the next iteration
                // starts on a key.
                reader.Skip();
            }

            // Every field is assigned unconditionally, including the defaults for keys that never
            // appeared.
            var ____result = new global::Talvoro.Shared.Protocol.ChatMsgObject();
            ____result.Idx = __Idx__;
            ____result.UserId = __UserId__;
            ____result.Msg = __Msg__;
            ____result.MsgType = __MsgType__;
            ____result.MsgParam = __MsgParam__;
            ____result.BanCnt = __BanCnt__;
            ____result.Timestamp = __Timestamp__;
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Formatter for ItemObject, which has three 32-bit integer fields and no strings.
    /// </summary>
    public sealed class ItemObjectFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.ItemObject>
    {
        
        private static global::System.ReadOnlySpan<byte> GetSpan_Type() { return new byte[4 + 1] { 164, 84, 121, 112, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Id() { return new byte[2 + 1] { 162, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Cnt() { return new byte[3 + 1] { 163, 67, 110, 116 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.ItemObject value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            // No resolver is fetched here, because every value is an int written through a writer
            // overload.
            writer.WriteMapHeader(3);
            writer.WriteRaw(GetSpan_Type());
            writer.Write(value.Type);
            writer.WriteRaw(GetSpan_Id());
            writer.Write(value.Id);
            writer.WriteRaw(GetSpan_Cnt());
            writer.Write(value.Cnt);
        }

        /// <summary>
        /// Returns null for nil; otherwise it reads a map with the same length-then-key dispatch
        /// used by the other formatters.
        /// </summary>
        public global::Talvoro.Shared.Protocol.ItemObject Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            // With no string fields, the resolver is not needed, so only the map length is read
            // after the depth step.
            var length = reader.ReadMapHeader();

            var __Type__ = default(int);
            var __Id__ = default(int);
            var __Cnt__ = default(int);
            
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Cases appear in the order 4, 2, 3, which has no effect because each key length
                // selects at most one case. For instance, a two-byte key other than Id breaks from
                // case 2 and is skipped.
                switch (stringKey.Length)
                {
                    case 4:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 1701869908UL:
                                __Type__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    case 2:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 25673UL:
                                __Id__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    case 3:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7630403UL:
                                __Cnt__ = reader.ReadInt32();
                                continue;
                        }

                        break;
                }

                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Protocol.ItemObject();
            ____result.Type = __Type__;
            ____result.Id = __Id__;
            ____result.Cnt = __Cnt__;
            // Restores the depth raised at the top of the method.
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Formatter for LoginMessageInfo: TypeId and MessageId are 64-bit integers and Message is a
    /// string.
    /// </summary>
    public sealed class LoginMessageInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.LoginMessageInfo>
    {
        
        private static global::System.ReadOnlySpan<byte> GetSpan_TypeId() { return new byte[6 + 1] { 166, 84, 121, 112, 101, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[7 + 1] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_MessageId() { return new byte[9 + 1] { 169, 77, 101, 115, 115, 97, 103, 101, 73, 100 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.LoginMessageInfo value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Writes three pairs in the order TypeId, Message, MessageId.
            writer.WriteMapHeader(3);
            writer.WriteRaw(GetSpan_TypeId());
            writer.Write(value.TypeId);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_MessageId());
            writer.Write(value.MessageId);
        }

        /// <summary>
        /// Returns null for nil. Otherwise each of the three keys is recognised by length first (6,
        /// 7 or 9 bytes), and anything else is skipped.
        /// </summary>
        public global::Talvoro.Shared.Protocol.LoginMessageInfo Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();

            var __TypeId__ = default(long);
            var __Message__ = default(string);
            var __MessageId__ = default(long);
            
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 6:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            // TypeId is the only six-byte key here; it fits in one packed ulong
                            // and is read as a 64-bit integer.
                            case 110266397260116UL:
                                __TypeId__ = reader.ReadInt64();
                                continue;
                        }

                        break;

                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                        break;

                    case 9:
                        // MessageId is the only nine-byte key here, so it is compared in full
                        // against the stored span rather than through GetKey.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_MessageId().Slice(1)))
                        {
                            __MessageId__ = reader.ReadInt64();
                            continue;
                        }

                        break;
                }

                // Skips the value of an unrecognised key so the loop stays aligned on key/value
                // pairs.
                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Protocol.LoginMessageInfo();
            ____result.TypeId = __TypeId__;
            ____result.Message = __Message__;
            ____result.MessageId = __MessageId__;
            reader.Depth--;
            return ____result;
        }
    }


    /// <summary>
    /// Formatter for PresentData, which has six fields whose keys have five different lengths, from
    /// 2 to 9 bytes.
    /// </summary>
    public sealed class PresentDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Talvoro.Shared.Protocol.PresentData>
    {
        
        private static global::System.ReadOnlySpan<byte> GetSpan_PresentId() { return new byte[9 + 1] { 169, 80, 114, 101, 115, 101, 110, 116, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Message() { return new byte[7 + 1] { 167, 77, 101, 115, 115, 97, 103, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Id() { return new byte[2 + 1] { 162, 73, 100 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Num() { return new byte[3 + 1] { 163, 78, 117, 109 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Type() { return new byte[4 + 1] { 164, 84, 121, 112, 101 }; }
        private static global::System.ReadOnlySpan<byte> GetSpan_Name() { return new byte[4 + 1] { 164, 78, 97, 109, 101 }; }

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.PresentData value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Writes six pairs in the order PresentId, Message, Id, Num, Type, Name.
            writer.WriteMapHeader(6);
            writer.WriteRaw(GetSpan_PresentId());
            writer.Write(value.PresentId);
            writer.WriteRaw(GetSpan_Message());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
            writer.WriteRaw(GetSpan_Id());
            writer.Write(value.Id);
            writer.WriteRaw(GetSpan_Num());
            writer.Write(value.Num);
            writer.WriteRaw(GetSpan_Type());
            writer.Write(value.Type);
            writer.WriteRaw(GetSpan_Name());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
        }

        /// <summary>
        /// Returns null for nil. Otherwise it reads any number of pairs and keeps the last value
        /// seen for each known key.
        /// </summary>
        public global::Talvoro.Shared.Protocol.PresentData Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();

            var __PresentId__ = default(long);
            var __Message__ = default(string);
            var __Id__ = default(int);
            var __Num__ = default(int);
            var __Type__ = default(int);
            var __Name__ = default(string);
            
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                switch (stringKey.Length)
                {
                    case 2:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 25673UL:
                                __Id__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    case 3:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 7173454UL:
                                __Num__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    case 4:
                        // Name and Type are both four bytes long and fit whole in one packed key,
                        // so each constant identifies one complete key. Name is read through the
                        // string formatter and Type as a 32-bit integer.
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 1701667150UL:
                                __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                            case 1701869908UL:
                                __Type__ = reader.ReadInt32();
                                continue;
                        }

                        break;

                    case 7:
                        switch (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey))
                        {
                            case 28542640894207309UL:
                                __Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                                continue;
                        }

                        break;

                    case 9:
                        // PresentId, the only nine-byte key in this type, is compared in full and
                        // read as a 64-bit integer.
                        if (global::System.MemoryExtensions.SequenceEqual(stringKey, GetSpan_PresentId().Slice(1)))
                        {
                            __PresentId__ = reader.ReadInt64();
                            continue;
                        }

                        break;
                }

                // The value of an unknown key, or of a known-length key that did not match, is
                // skipped here.
                reader.Skip();
            }

            // Fields not found in the map keep the defaults set above: 0 for the integers, and
            // null for Message and Name.
            var ____result = new global::Talvoro.Shared.Protocol.PresentData();
            ____result.PresentId = __PresentId__;
            ____result.Message = __Message__;
            ____result.Id = __Id__;
            ____result.Num = __Num__;
            ____result.Type = __Type__;
            ____result.Name = __Name__;
            // Restores the depth raised by DepthStep before returning the object.
            reader.Depth--;
            return ____result;
        }
    }

#pragma warning restore 168
#pragma warning restore 219
}
