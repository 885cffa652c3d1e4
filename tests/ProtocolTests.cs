/*
 * Tests the wire format of protocol commands: LZ4 MessagePack serialization, the IProtocolCmd
 * union, and the secure frame ProtocolByteBuffer builds. That frame holds a length, a salted hash
 * and the payload, and it is AES-encrypted for marked types. The static constructor sets
 * MessagePack's default options before any test runs. Fields, also used by the JSON tests,
 * compares objects by their public members rendered as JSON, and Request, Response and Aes build
 * the fixed inputs.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MessagePack;
using MessagePack.Resolvers;
using Talvoro.Shared.Common;
using Talvoro.Shared.Common.CryptTool;
using Talvoro.Shared.Common.HashTool;
using Talvoro.Shared.Common.Protocol;
using Talvoro.Shared.Protocol;
using Xunit;

namespace Tests
{
    public class ProtocolTests
    {
        // The boot's default options (Game/Boot.cs), set before LZ4MessagePackSerializer takes them.
        static ProtocolTests()
        {
            // The generated resolver is tried first, so protocol types use their generated
            // formatters, and StandardResolver covers everything else.
            MessagePackSerializer.DefaultOptions = MessagePackSerializerOptions.Standard
                .WithResolver(CompositeResolver.Create(GeneratedResolver.Instance, StandardResolver.Instance));
        }

        /// <summary>
        /// Serializing with the runtime type includes the concrete class's members even when the
        /// value is held as an interface.
        /// </summary>
        internal static string Fields(object value) => System.Text.Json.JsonSerializer.Serialize(value, value.GetType());

        static ProtocolCmdAmLoginRequest Request() => new ProtocolCmdAmLoginRequest
        {
            Timestamp = new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.FromHours(9)), UserId = 42, SessionId = "s-1", Token = "t",
            SecureId = "ABC", Language = 2, AccountId = "acc", AllnetId = 7, AllnetPlaceId = "p", AllnetName = "shop",
            AllnetNickname = "nick", AllnetCountry = "JPN", AllnetRegion0 = 13, KeychipId = "K01",
        };

        static ProtocolCmdAmLoginResponse Response() => new ProtocolCmdAmLoginResponse
        {
            ServerTime = new DateTimeOffset(2024, 5, 6, 7, 8, 10, TimeSpan.Zero), ResCode = 3, Message = "ok", MasterVersion = "v9",
            ExtraObject = new byte[] { 1, 2, 3 }, Token = "t2", SessionId = "s-2", UserId = 42, Ban = 1, Country = "JPN",
            Messages = new[] { new LoginMessageInfo { TypeId = 1, Message = "hello", MessageId = 5 } },
        };

        // A request and a response go through LZ4 MessagePack, as their own type and as the
        // IProtocolCmd union, and come back as the same concrete type with the same fields.
        [Fact]
        public void CommandsRoundTripThroughLz4AndTheUnion()
        {
            foreach (IProtocolCmd cmd in new IProtocolCmd[] { Request(), Response() })
            {
                // Serializing as IProtocolCmd writes the union key alongside the payload, and that
                // key is how the concrete type is restored on read.
                var back = LZ4MessagePackSerializer.Deserialize<IProtocolCmd>(LZ4MessagePackSerializer.Serialize<IProtocolCmd>(cmd));
                Assert.IsType(cmd.GetType(), back);
                Assert.Equal(Fields(cmd), Fields(back));
            }

            // The concrete type also round-trips on its own, without the union wrapper.
            var response = LZ4MessagePackSerializer.Deserialize<ProtocolCmdAmLoginResponse>(LZ4MessagePackSerializer.Serialize(Response()));
            Assert.Equal(Fields(Response()), Fields(response));
        }

        // An IProtocolCmd of a key the reader doesn't know reads as null, and the next one still reads.
        [Fact]
        public void UnknownUnionKeyReadsAsNull()
        {
            var buffer = new System.Buffers.ArrayBufferWriter<byte>();
            var w = new MessagePackWriter(buffer);
            // This hand-built array holds two union entries, each a key followed by a map. No
            // union case uses 9999, and 106 is the key the assertion expects to read as
            // ProtocolCmdLoginRequest.
            w.WriteArrayHeader(2);
            w.WriteArrayHeader(2); w.WriteInt32(9999); w.WriteMapHeader(1); w.Write("X"); w.Write(1);
            w.WriteArrayHeader(2); w.WriteInt32(106); w.WriteMapHeader(1); w.Write("SessionId"); w.Write("s");
            w.Flush();

            var cmds = MessagePackSerializer.Deserialize<IProtocolCmd[]>(buffer.WrittenMemory);
            // The unknown entry becomes null instead of throwing, and its map is skipped so the
            // following entry still lines up.
            Assert.Null(cmds[0]);
            Assert.Equal("s", Assert.IsType<ProtocolCmdLoginRequest>(cmds[1]).SessionId);
        }

        static CryptToolAes Aes() => new CryptToolAes(new CryptToolOptions
        {
            BlockSize = 128, Key = CryptToolOptions.ToBytes("000102030405060708090a0b0c0d0e0f"), IV = CryptToolOptions.ToBytes("0f0e0d0c0b0a09080706050403020100"),
        });

        // A frame is [length][hash][payload]; a type without SecurityOption goes plain, one
        // marked (the echo request) goes encrypted; both read back to the payload.
        [Fact]
        public void SecureFrameSendsAndReceivesPlainAndEncrypted()
        {
            var hash = new HashToolSha256(Encoding.ASCII.GetBytes("salt"));
            var payload = LZ4MessagePackSerializer.Serialize(Request());

            // The plain frame is a 4-byte Int32 payload length, then 32 bytes of SHA-256 over the
            // payload followed by the salt, then the payload from HeaderSize on.
            var plain = ProtocolByteBuffer.SendSecurityProcess(typeof(ProtocolCmdAmLoginRequest), new ArraySegment<byte>(payload), hash, Aes());
            Assert.Equal(payload.Length, BitConverter.ToInt32(plain, 0));
            Assert.Equal(SHA256.HashData(payload.Concat(Encoding.ASCII.GetBytes("salt")).ToArray()), plain.Skip(4).Take(32));
            Assert.Equal(payload, plain.Skip(ProtocolByteBuffer.HeaderSize));
            var got = ProtocolByteBuffer.RecvSecurityProcess(typeof(ProtocolCmdAmLoginRequest), new ArraySegment<byte>(plain), hash, Aes());
            // RecvSecurityProcess returns a nullable segment, whose Value is the payload without
            // the header.
            Assert.Equal(payload, got.Value.ToArray());

            var echo = LZ4MessagePackSerializer.Serialize(new ProtocolCmdAppEchoRequest { RequestMessage = "ping" });
            var sealedFrame = ProtocolByteBuffer.SendSecurityProcess(typeof(ProtocolCmdAppEchoRequest), new ArraySegment<byte>(echo), hash, Aes());
            // The expected sealed frame is rebuilt by hand: CreateBuffer joins length, hash and
            // payload, and the whole frame is encrypted, header included.
            var frame = ProtocolByteBuffer.CreateBuffer(new ArraySegment<byte>(echo), new ArraySegment<byte>(hash.ComputeHash(echo, 0, echo.Length)));
            // A fresh CryptToolAes with the same key and IV must give identical bytes, which the
            // comparison relies on.
            Assert.Equal(Aes().Encrypt(new ArraySegment<byte>(frame)), sealedFrame);
            got = ProtocolByteBuffer.RecvSecurityProcess(typeof(ProtocolCmdAppEchoRequest), new ArraySegment<byte>(sealedFrame), hash, Aes());
            Assert.Equal("ping", LZ4MessagePackSerializer.Deserialize<ProtocolCmdAppEchoRequest>(got.Value).RequestMessage);
        }

        // A frame whose payload was changed, that was hashed with another salt, or that is shorter
        // than its length says, is refused.
        [Fact]
        public void TamperedOrTruncatedFrameIsRefused()
        {
            var hash = new HashToolSha256(Encoding.ASCII.GetBytes("salt"));
            // No cipher is passed because the login request type is sent plain.
            var frame = ProtocolByteBuffer.SendSecurityProcess(typeof(ProtocolCmdAmLoginRequest), new ArraySegment<byte>(new byte[] { 1, 2, 3, 4 }), hash, null);

            var tampered = (byte[])frame.Clone();
            // Flipping a payload byte leaves the length intact, so only the hash comparison can
            // catch the change.
            tampered[ProtocolByteBuffer.HeaderSize + 1] ^= 0xFF;
            Assert.Null(ProtocolByteBuffer.RecvSecurityProcess(typeof(ProtocolCmdAmLoginRequest), new ArraySegment<byte>(tampered), hash, null));
            // The unchanged frame checked with another salt gets a different hash and is refused.
            Assert.Null(ProtocolByteBuffer.RecvSecurityProcess(typeof(ProtocolCmdAmLoginRequest), new ArraySegment<byte>(frame), new HashToolSha256(Encoding.ASCII.GetBytes("other")), null));
            // Dropping the last byte makes the segment shorter than its length field says, which
            // also gives null.
            Assert.Null(ProtocolByteBuffer.RecvSecurityProcess(typeof(ProtocolCmdAmLoginRequest), new ArraySegment<byte>(frame, 0, frame.Length - 1), hash, null));
        }

        // The secure ID is the upper-case hex MD5 of the account ID twice and the salt.
        [Fact]
        public void SecureIdIsMd5OfIdTwiceAndSalt()
        {
            // The expected value is built from the spelled-out input, pinning both the
            // concatenation order and the upper-case hex output.
            var expected = Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes("abcabcAPPEXAMPLE")));
            Assert.Equal(expected, new AppSecureIdTool().ComputeSecureId("abc"));
        }
    }
}
