/*
 * Converts logout request objects to and from a four-entry MessagePack map keyed by property
 * names. Serialize writes the pairs in a fixed order. Deserialize reads them in any order, matches
 * keys by length and chunk value, and skips unknown ones. It then fills a new object, leaving
 * defaults for absent keys.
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
	public sealed class ProtocolCmdAmLogoutRequestFormatter : IMessagePackFormatter<ProtocolCmdAmLogoutRequest>
	{

        private static System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[]{169, 84, 105, 109, 101, 115, 116, 97, 109, 112};
        private static System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[]{166, 85, 115, 101, 114, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[]{169, 83, 101, 115, 115, 105, 111, 110, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_Token() => new byte[]{165, 84, 111, 107, 101, 110};
        public void Serialize(ref MessagePackWriter writer, ProtocolCmdAmLogoutRequest value, MessagePackSerializerOptions options)
		{
			if (value == null) 
			{
				writer.WriteNil();
				return;
			}

			IFormatterResolver formatterResolver = options.Resolver;
			// This count must equal the four pairs written below.
			writer.WriteMapHeader(4);
			writer.WriteRaw(GetSpan_Timestamp()); formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
			writer.WriteRaw(GetSpan_UserId()); writer.Write(value.UserId);
			writer.WriteRaw(GetSpan_SessionId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
			writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
		}

		public ProtocolCmdAmLogoutRequest Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
		    if (reader.TryReadNil())
			{
				return null;
			}

			// DepthStep raises the depth counter and checks it against the configured limit; the
			// decrement before return restores it.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			int numProperties = reader.ReadMapHeader();

			// Absent keys leave these defaults, such as zero for UserId.
			System.DateTimeOffset __Timestamp__ = default!;
			long __UserId__ = default!;
			string __SessionId__ = default!;
			string __Token__ = default!;
			
            for (int i = 0; i < numProperties; i++)
			{
				System.ReadOnlySpan<byte> stringKey = MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
		        // Only keys of length 5, 6 or 9 can match; every other length goes straight to
		        // Skip.
		        switch (stringKey.Length)
				{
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
        			case 9:
        				{
        					ulong key = MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
        					// After GetKey takes the first eight bytes, one byte remains in
        					// stringKey. Each 9-byte key needs both its chunk value and that last
        					// byte to match.
        					if (key == 5291289110906103123UL/* SessionId */ && stringKey[0] == 100)
        					{
        						__SessionId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        						continue;
        					}
        					if (key == 7881708861846808916UL/* Timestamp */ && stringKey[0] == 112)
        					{
        						__Timestamp__ = formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Deserialize(ref reader, options);
        						continue;
        					}
        					break;
        				}
        		}

				// Skip consumes an unmatched value whole, so the next iteration starts at a key.
				reader.Skip();
			}

			var ____result = new ProtocolCmdAmLogoutRequest();
			____result.Timestamp = __Timestamp__;
			____result.UserId = __UserId__;
			____result.SessionId = __SessionId__;
			____result.Token = __Token__;
			// This balances the DepthStep above before the result is returned.
			reader.Depth--;
			return ____result;
		}
	}
}
