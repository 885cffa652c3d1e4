/*
 * Converts maintenance message collections, single maintenance messages and server list wrappers
 * to and from MessagePack maps keyed by property name. Serialize writes nil for null, otherwise a
 * map header with a fixed count and then each raw key with its value. Deserialize reads map pairs
 * in any order and skips keys it does not recognise, then assigns the collected values to a new
 * object. Nested arrays and lists are written and read by whatever formatters the resolver
 * supplies for their element types.
 */
using MessagePack;
using Talvoro.Shared.Constants.Common;
using System;
using System.Buffers;
using System.Collections.Generic;

namespace MessagePack.Formatters.Talvoro.Shared.Constants.Common
{
    public sealed class MaintenanceMassagesFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Constants.Common.MaintenanceMassages>
    {

        /// <summary>
        /// The first byte of this array is the MessagePack string header, which WriteRaw emits with
        /// the key bytes.
        /// </summary>
        static global::System.ReadOnlySpan<byte> GetSpan_Messages() => new byte[] { 168, 77, 101, 115, 115, 97, 103, 101, 115 };

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Constants.Common.MaintenanceMassages value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header declares one entry, matching the single key/value pair written below.
            writer.WriteMapHeader(1);
            writer.WriteRaw(GetSpan_Messages());
            formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]>().Serialize(ref writer, value.Messages, options);
        }

        public global::Talvoro.Shared.Constants.Common.MaintenanceMassages Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // DepthStep guards against excessive nesting before any nested array is read, and the
            // decrement before return balances it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Messages__ = default(global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]);

            for (int i = 0; i < length; i++)
            {
                var ____key_span = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // Only an 8-byte key equal to the fixed GetKey constant fills Messages. Any other
                // key is skipped, so Messages stays null when the key is absent.
                if (____key_span.Length == 8 && global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 8315165955255919949UL)
                {
                    __Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]>().Deserialize(ref reader, options);
                    continue;
                }

                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Constants.Common.MaintenanceMassages();
            ____result.Messages = __Messages__;
            reader.Depth--;
            return ____result;
        }
    }

    public sealed class MaintenanceMessageFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Constants.Common.MaintenanceMessage>
    {

        static global::System.ReadOnlySpan<byte> GetSpan_Lang() => new byte[] { 164, 76, 97, 110, 103 };

        static global::System.ReadOnlySpan<byte> GetSpan_Msg() => new byte[] { 163, 77, 115, 103 };

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Constants.Common.MaintenanceMessage value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // The header declares two entries, matching the Lang and Msg pairs written below;
            // adding a field means raising this count too.
            writer.WriteMapHeader(2);
            writer.WriteRaw(GetSpan_Lang());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Lang, options);
            writer.WriteRaw(GetSpan_Msg());
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Msg, options);
        }

        public global::Talvoro.Shared.Constants.Common.MaintenanceMessage Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __Lang__ = default(string);
            var __Msg__ = default(string);

            for (int i = 0; i < length; i++)
            {
                var ____key_span = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // The two keys differ in length, so each length case needs only a single GetKey
                // comparison.
                switch (____key_span.Length)
                {
                    case 4:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 1735287116UL)
                        {
                            __Lang__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                    case 3:
                        if (global::MessagePack.Internal.AutomataKeyGen.GetKey(ref ____key_span) == 6779725UL)
                        {
                            __Msg__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                            continue;
                        }

                        break;
                }

                // Keys that match neither case, including a right-length key with a different
                // value, have their values skipped so the loop stays aligned on key positions.
                reader.Skip();
            }

            // Lang and Msg are whatever the last matching pair supplied, or null if that key was
            // never seen.
            var ____result = new global::Talvoro.Shared.Constants.Common.MaintenanceMessage();
            ____result.Lang = __Lang__;
            ____result.Msg = __Msg__;
            reader.Depth--;
            return ____result;
        }
    }

    public sealed class ServerListJsonFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Constants.Common.ServerListJson>
    {

        static global::System.ReadOnlySpan<byte> GetSpan_ServerList() => new byte[] { 170, 83, 101, 114, 118, 101, 114, 76, 105, 115, 116 };

        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Constants.Common.ServerListJson value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            writer.WriteMapHeader(1);
            writer.WriteRaw(GetSpan_ServerList());
            // The EnvServer list is written by the resolver's list formatter, which writes each
            // element through the EnvServer formatter.
            formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>>().Serialize(ref writer, value.ServerList, options);
        }

        public global::Talvoro.Shared.Constants.Common.ServerListJson Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            var length = reader.ReadMapHeader();
            var __ServerList__ = default(global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>);

            for (int i = 0; i < length; i++)
            {
                var ____key_span = global::MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
                // A 10-byte key is compared byte for byte against the stored span with its header
                // byte removed by Slice(1). A key of any other length fails the length check
                // before SequenceEqual runs.
                if (____key_span.Length == 10 && global::System.MemoryExtensions.SequenceEqual<byte>(____key_span, GetSpan_ServerList().Slice(1)))
                {
                    __ServerList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>>().Deserialize(ref reader, options);
                    continue;
                }

                // Skipping unrecognised values lets input carry extra keys without breaking the
                // read.
                reader.Skip();
            }

            var ____result = new global::Talvoro.Shared.Constants.Common.ServerListJson();
            ____result.ServerList = __ServerList__;
            // This decrement matches the DepthStep above and has to run before the return to keep
            // reader.Depth balanced for the caller.
            reader.Depth--;
            return ____result;
        }
    }

}
