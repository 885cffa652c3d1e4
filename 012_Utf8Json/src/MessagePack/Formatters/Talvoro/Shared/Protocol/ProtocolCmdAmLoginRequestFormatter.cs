/*
 * Converts login request objects to and from MessagePack maps whose keys are property-name
 * strings. Serialize writes a map header and then fourteen key-value pairs in a fixed order,
 * emitting each key from a pre-encoded byte span and each value through the writer or a formatter
 * from the resolver. Deserialize accepts the entries in any order and routes each key to a local
 * variable, first by key length and then by comparing the key's bytes. It skips entries it does
 * not recognize and builds the object only after the whole map is read, so missing keys leave type
 * defaults.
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
	public sealed class ProtocolCmdAmLoginRequestFormatter : IMessagePackFormatter<ProtocolCmdAmLoginRequest>
	{

        /// <summary>
        /// Each span holds a complete encoded key and is written raw, so it must stay in step with
        /// the key text that Deserialize matches. The 10- and 14-byte cases in Deserialize compare
        /// against these same spans minus their leading byte, so editing a span changes both
        /// directions.
        /// </summary>
        private static System.ReadOnlySpan<byte> GetSpan_SecureId() => new byte[]{168, 83, 101, 99, 117, 114, 101, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_Language() => new byte[]{168, 76, 97, 110, 103, 117, 97, 103, 101};
        private static System.ReadOnlySpan<byte> GetSpan_AccountId() => new byte[]{169, 65, 99, 99, 111, 117, 110, 116, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_AllnetId() => new byte[]{168, 65, 108, 108, 110, 101, 116, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_AllnetPlaceId() => new byte[]{173, 65, 108, 108, 110, 101, 116, 80, 108, 97, 99, 101, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_AllnetName() => new byte[]{170, 65, 108, 108, 110, 101, 116, 78, 97, 109, 101};
        private static System.ReadOnlySpan<byte> GetSpan_AllnetNickname() => new byte[]{174, 65, 108, 108, 110, 101, 116, 78, 105, 99, 107, 110, 97, 109, 101};
        private static System.ReadOnlySpan<byte> GetSpan_AllnetCountry() => new byte[]{173, 65, 108, 108, 110, 101, 116, 67, 111, 117, 110, 116, 114, 121};
        private static System.ReadOnlySpan<byte> GetSpan_AllnetRegion0() => new byte[]{173, 65, 108, 108, 110, 101, 116, 82, 101, 103, 105, 111, 110, 48};
        private static System.ReadOnlySpan<byte> GetSpan_KeychipId() => new byte[]{169, 75, 101, 121, 99, 104, 105, 112, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_Timestamp() => new byte[]{169, 84, 105, 109, 101, 115, 116, 97, 109, 112};
        private static System.ReadOnlySpan<byte> GetSpan_UserId() => new byte[]{166, 85, 115, 101, 114, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_SessionId() => new byte[]{169, 83, 101, 115, 115, 105, 111, 110, 73, 100};
        private static System.ReadOnlySpan<byte> GetSpan_Token() => new byte[]{165, 84, 111, 107, 101, 110};
        public void Serialize(ref MessagePackWriter writer, ProtocolCmdAmLoginRequest value, MessagePackSerializerOptions options)
		{
			// A null object becomes a single nil. Deserialize turns that nil back into null before
			// it touches the depth counter or reads a map header.
			if (value == null) 
			{
				writer.WriteNil();
				return;
			}

			IFormatterResolver formatterResolver = options.Resolver;
			// This count must equal the number of pairs written below. Adding or removing a
			// property means changing the count, the span list and a case in Deserialize together,
			// or readers lose their place in the stream.
			writer.WriteMapHeader(14);
			writer.WriteRaw(GetSpan_SecureId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SecureId, options);
			// Integer properties go straight to the writer, which picks the compact integer form.
			// Strings and the timestamp go through options.Resolver, so their encoding depends on
			// the resolver in use.
			writer.WriteRaw(GetSpan_Language()); writer.Write(value.Language);
			writer.WriteRaw(GetSpan_AccountId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AccountId, options);
			writer.WriteRaw(GetSpan_AllnetId()); writer.Write(value.AllnetId);
			writer.WriteRaw(GetSpan_AllnetPlaceId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AllnetPlaceId, options);
			writer.WriteRaw(GetSpan_AllnetName()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AllnetName, options);
			writer.WriteRaw(GetSpan_AllnetNickname()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AllnetNickname, options);
			writer.WriteRaw(GetSpan_AllnetCountry()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.AllnetCountry, options);
			writer.WriteRaw(GetSpan_AllnetRegion0()); writer.Write(value.AllnetRegion0);
			writer.WriteRaw(GetSpan_KeychipId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.KeychipId, options);
			writer.WriteRaw(GetSpan_Timestamp()); formatterResolver.GetFormatterWithVerify<System.DateTimeOffset>().Serialize(ref writer, value.Timestamp, options);
			writer.WriteRaw(GetSpan_UserId()); writer.Write(value.UserId);
			writer.WriteRaw(GetSpan_SessionId()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.SessionId, options);
			writer.WriteRaw(GetSpan_Token()); formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Token, options);
		}

		public ProtocolCmdAmLoginRequest Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
		{
		    if (reader.TryReadNil())
			{
				return null;
			}

			// DepthStep raises reader.Depth and enforces the configured nesting limit. The
			// matching decrement just before return keeps the counter balanced for the caller.
			options.Security.DepthStep(ref reader);
			IFormatterResolver formatterResolver = options.Resolver;
			// The map may hold any number of entries in any order, and a count of zero yields an
			// object with all defaults.
			int numProperties = reader.ReadMapHeader();

			// Locals start at type defaults, so keys absent from the input carry through to the
			// result. For example, a map holding only Token yields null strings, zero for UserId
			// and Language, and a default DateTimeOffset.
			string __SecureId__ = default!;
			int __Language__ = default!;
			string __AccountId__ = default!;
			int __AllnetId__ = default!;
			string __AllnetPlaceId__ = default!;
			string __AllnetName__ = default!;
			string __AllnetNickname__ = default!;
			string __AllnetCountry__ = default!;
			int __AllnetRegion0__ = default!;
			string __KeychipId__ = default!;
			System.DateTimeOffset __Timestamp__ = default!;
			long __UserId__ = default!;
			string __SessionId__ = default!;
			string __Token__ = default!;
			
            for (int i = 0; i < numProperties; i++)
			{
				// Only the key's bytes are returned. The switch on their length narrows the
				// candidates before any comparison, and a length with no case falls through to
				// Skip.
				System.ReadOnlySpan<byte> stringKey = MessagePack.Internal.CodeGenHelpers.ReadStringSpan(ref reader);
				ulong key;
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
        			case 8:
        				// GetKey reads the key as a chunk value and advances stringKey past the
        				// bytes it consumed. An 8-byte key is covered by one call, so one value
        				// tells the three properties apart.
        				key = MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
        				if (key == 7226418619362796883UL/* SecureId */)
        				{
        					__SecureId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				if (key == 7306916077306274124UL/* Language */)
        				{
        					__Language__ = reader.ReadInt32();
        					continue;
        				}
        				if (key == 7226435056085789761UL/* AllnetId */)
        				{
        					__AllnetId__ = reader.ReadInt32();
        					continue;
        				}
        				break;
        			case 9:
        				key = MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
        				// For 9-byte keys the first GetKey call leaves one byte in stringKey. The
        				// chunk value therefore identifies the first eight bytes, and the index-0
        				// test checks the one byte that remains.
        				if (key == 5292976912726188865UL/* AccountId */ && stringKey[0] == 100)
        				{
        					__AccountId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				if (key == 5291845459226748235UL/* KeychipId */ && stringKey[0] == 100)
        				{
        					__KeychipId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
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
        			case 10:
        				// The read key is compared byte for byte with the stored encoded key minus
        				// its leading byte, rather than by chunk values.
        				if (stringKey.SequenceEqual(GetSpan_AllnetName().Slice(1)))
        				{
        					__AllnetName__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        			case 13:
        				key = MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey);
        				// Thirteen-byte keys need two chunks: the first GetKey call yields key,
        				// and the second call inside the condition reads what remains. Because &&
        				// short-circuits and the three first-chunk values differ, at most one
        				// condition ever performs that second, advancing read.
        				if (key == 7804866133226187841UL/* AllnetPlaceId */ && MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 430728110945UL)
        				{
        					__AllnetPlaceId__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				if (key == 8017379740642733121UL/* AllnetCountry */ && MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 521611275893UL)
        				{
        					__AllnetCountry__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				if (key == 7301025924914113601UL/* AllnetRegion0 */ && MessagePack.Internal.AutomataKeyGen.GetKey(ref stringKey) == 208011225447UL)
        				{
        					__AllnetRegion0__ = reader.ReadInt32();
        					continue;
        				}
        				break;
        			case 14:
        				if (stringKey.SequenceEqual(GetSpan_AllnetNickname().Slice(1)))
        				{
        					__AllnetNickname__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
        					continue;
        				}
        				break;
        		}

				// This line is reached for unknown keys or for known lengths with no match. Skip
				// consumes the whole value, including any nested structure, so the next iteration
				// starts at a key. A duplicate key is simply matched again, so its last value
				// wins.
				reader.Skip();
			}

			var ____result = new ProtocolCmdAmLoginRequest();
			____result.SecureId = __SecureId__;
			____result.Language = __Language__;
			____result.AccountId = __AccountId__;
			____result.AllnetId = __AllnetId__;
			____result.AllnetPlaceId = __AllnetPlaceId__;
			____result.AllnetName = __AllnetName__;
			____result.AllnetNickname = __AllnetNickname__;
			____result.AllnetCountry = __AllnetCountry__;
			____result.AllnetRegion0 = __AllnetRegion0__;
			____result.KeychipId = __KeychipId__;
			____result.Timestamp = __Timestamp__;
			____result.UserId = __UserId__;
			____result.SessionId = __SessionId__;
			____result.Token = __Token__;
			reader.Depth--;
			return ____result;
		}
	}

}
