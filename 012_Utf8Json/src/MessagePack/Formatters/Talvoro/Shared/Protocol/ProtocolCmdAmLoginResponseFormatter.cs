/*
 * Converts login response objects to and from MessagePack maps with eleven string-keyed entries.
 * Serialize writes the header and every pair in a fixed order. Deserialize takes the entries in
 * any order, sorts each key by length, and matches it against chunk values or the stored key
 * spans, skipping the rest. Values collect in locals and are copied onto a new object once the map
 * is consumed, so missing keys leave defaults.
 */
using System;
using System.Linq;
using System.Buffers;
using System.Buffers.Binary;

using MessagePack;
using MessagePack.Formatters;

using Utf8Json;

using Talvoro.Shared.Protocol;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
	public sealed class ProtocolCmdAmLoginResponseFormatter : IMessagePackFormatter<ProtocolCmdAmLoginResponse>
	{

        /// <summary>
        /// These spans are written raw as whole encoded keys. The 9-, 10-, 11- and 13-byte cases in
        /// Deserialize compare against the same spans minus their leading byte, so editing a span
        /// affects both reading and writing.
        /// </summary>
        private static System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[]{169, 83, 101, 115, 115, 105, 111, 110, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[]{166, 85, 115, 101, 114, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_Ban() => new byte[]{163, 66, 97, 110};
        private static System.ReadOnlySpan<byte> GetSpan_Messages() => new byte[]{168, 77, 101, 115, 115, 97, 103, 101, 115};
        private static System.ReadOnlySpan<byte> GetSpan_Country() => new byte[]{167, 67, 111, 117, 110, 116, 114, 121};
        private static System.ReadOnlySpan<byte> GetSpan_ServerTime() => new byte[]{170, 83, 101, 114, 118, 101, 114, 84, 105, 109, 101};
        private static System.ReadOnlySpan<byte> GetSpan_ResCode() => new byte[]{167, 82, 101, 115, 67, 111, 100, 101};
        private static System.ReadOnlySpan<byte> GetSpan_Message() => new byte[]{167, 77, 101, 115, 115, 97, 103, 101};
        private static System.ReadOnlySpan<byte> GetSpan_MasterVersion() => new byte[]{173, 77, 97, 115, 116, 101, 114, 86, 101, 114, 115, 105, 111, 110};
        private static System.ReadOnlySpan<byte> GetSpan_ExtraObject() => new byte[]{171, 69, 120, 116, 114, 97, 79, 98, 106, 101, 99, 116};
        private static System.ReadOnlySpan<byte> GetSpan_Token() => new byte[]{165, 84, 111, 107, 101, 110};
        public void Serialize(ref MessagePackWriter writer, ProtocolCmdAmLoginResponse value, MessagePackSerializerOptions options)
		{
			if (value == null) 
			{
				writer.WriteNil();
				return;
			}

			IFormatterResolver formatterResolver = options.Resolver;
			// This count must equal the eleven pairs written below, or readers lose alignment with
			// the stream.
			writer.WriteMapHeader(11);
			writer.WriteRaw(GetSpan_SessionId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
			writer.WriteRaw(GetSpan_UserId()); writer.Write(value.UserId);
			writer.WriteRaw(GetSpan_Ban()); writer.Write(value.Ban);
			// The message array goes through the resolver, which must supply a formatter for
			// LoginMessageInfo[]; otherwise GetFormatterWithVerify throws.
			writer.WriteRaw(GetSpan_Messages()); formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Serialize(ref writer, value.Messages, options);
			writer.WriteRaw(GetSpan_Country()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Country, options);
			writer.WriteRaw(GetSpan_ServerTime()); formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.ServerTime, options);
			writer.WriteRaw(GetSpan_ResCode()); writer.Write(value.ResCode);
			writer.WriteRaw(GetSpan_Message()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Message, options);
			writer.WriteRaw(GetSpan_MasterVersion()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.MasterVersion, options);
			// ExtraObject is a byte array written with the binary overload, and Deserialize reads
			// it back with ReadBytes.
			writer.WriteRaw(GetSpan_ExtraObject()); writer.Write(value.ExtraObject);
			writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
		}

		public ProtocolCmdAmLoginResponse Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
		    if (reader.TryReadNil())
			{
				return null;
			}

			// This raises the depth counter and checks the nesting limit; it is paired with the
			// decrement before return.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			int numProperties = reader.ReadMapHeader();

			// Defaults stand in for any key the input lacks; for example, a map without Messages
			// leaves that array null.
			string __SessionId__ = default!;
			long __UserId__ = default!;
			long __Ban__ = default!;
			global::Talvoro.Shared.Protocol.LoginMessageInfo[] __Messages__ = default!;
			string __Country__ = default!;
			System.DateTimeOffset __ServerTime__ = default!;
			int __ResCode__ = default!;
			string __Message__ = default!;
			string __MasterVersion__ = default!;
			byte[] __ExtraObject__ = default!;
			string __Token__ = default!;
			
            for (int i = 0; i < numProperties; i++)
			{
				System.ReadOnlySpan<byte> stringKey = MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
		        // The length picks the candidate set. Most lengths have one candidate, while
		        // 7-byte keys share a single chunk value that is tested against three constants.
		        switch (stringKey.Length)
				{
        			case 3:
        				if (MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 7233858UL/* Ban */)
        				{
        					__Ban__ = reader.ReadInt64();
        					continue;
        				}
        				break;
        			case 5:
        				if (MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 474147942228UL/* Token */)
        				{
        					__Token__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        			case 6:
        				if (MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 110266614641493UL/* UserId */)
        				{
        					__UserId__ = reader.ReadInt64();
        					continue;
        				}
        				break;
        			case 7:
        				{
        					// The braces scope key to this case, since key is declared here and
        					// not once for the whole loop.
        					ulong key = MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
        					if (key == 34184316576952131UL/* Country */)
        					{
        						__Country__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        						continue;
        					}
        					if (key == 28542640894207309UL/* Message */)
        					{
        						__Message__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        						continue;
        					}
        					if (key == 28539401683559762UL/* ResCode */)
        					{
        						__ResCode__ = reader.ReadInt32();
        						continue;
        					}
        					break;
        				}
        			case 8:
        				if (MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 8315165955255919949UL/* Messages */)
        				{
        					__Messages__ = formatterResolver.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.LoginMessageInfo[]>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        			case 9:
        				if (stringKey.SequenceEqual(GetSpan_SessionId().Slice(1)))
        				{
        					__SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        			case 10:
        				if (stringKey.SequenceEqual(GetSpan_ServerTime().Slice(1)))
        				{
        					__ServerTime__ = formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        			case 11:
        				if (stringKey.SequenceEqual(GetSpan_ExtraObject().Slice(1)))
        				{
        					// ReadBytes gives null for a nil value, so the ?. operator leaves
        					// ExtraObject null instead of an empty array. Otherwise ToArray copies
        					// the bytes out of the reader's buffer.
        					__ExtraObject__ = reader.ReadBytes()?.ToArray();
        					continue;
        				}
        				break;
        			case 13:
        				if (stringKey.SequenceEqual(GetSpan_MasterVersion().Slice(1)))
        				{
        					__MasterVersion__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        		}

				// Skip consumes any unmatched value whole, keeping the reader positioned at the
				// next key. A repeated key overwrites the earlier value.
				reader.Skip();
			}

			var ____result = new ProtocolCmdAmLoginResponse();
			____result.SessionId = __SessionId__;
			____result.UserId = __UserId__;
			____result.Ban = __Ban__;
			____result.Messages = __Messages__;
			____result.Country = __Country__;
			____result.ServerTime = __ServerTime__;
			____result.ResCode = __ResCode__;
			____result.Message = __Message__;
			____result.MasterVersion = __MasterVersion__;
			____result.ExtraObject = __ExtraObject__;
			____result.Token = __Token__;
			// This undoes the DepthStep above so the caller's depth is unchanged.
			reader.Depth--;
			return ____result;
		}
	}

}
