/*
 * Checks JSON serialization of shared protocol types through Utf8Json's generated resolver. Two
 * private helpers write a value to UTF-8 text and read text back through the same resolver. Each
 * test either round-trips a value or parses hand-written JSON. Objects are compared through
 * ProtocolTests.Fields, which renders their public members, so the types need no equality members
 * of their own.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Talvoro.Shared.Constants.Common;
using Talvoro.Shared.Protocol;
using Utf8Json;
using Xunit;

namespace Tests
{
    public class JsonTests
    {
        /// <summary>
        /// One resolver serves both directions, so the key names a formatter writes are the ones it
        /// expects when reading.
        /// </summary>
        static readonly IJsonFormatterResolver Resolver = Utf8Json.Resolvers.GeneratedResolver.Instance;

        static string ToJson<T>(T value)
        {
            var writer = new JsonWriter();
            // GetFormatterWithVerify throws when the resolver has no formatter for T, so a type
            // missing from the generated resolver fails here.
            Resolver.GetFormatterWithVerify<T>().Serialize(ref writer, value, Resolver);
            // Decoding the written bytes as UTF-8 gives the exact text the assertions compare.
            return Encoding.UTF8.GetString(writer.ToUtf8ByteArray());
        }

        static T FromJson<T>(string json)
        {
            var reader = new JsonReader(Encoding.UTF8.GetBytes(json));
            return Resolver.GetFormatterWithVerify<T>().Deserialize(ref reader, Resolver);
        }

        // The server list and the maintenance messages go to JSON under their own names and back.
        [Fact]
        public void ServerListAndMaintenanceMessagesRoundTrip()
        {
            var list = new ServerListJson { ServerList = new List<EnvServer> { new EnvServer { Env = "dev", Game = "https://g", Asset = "https://a", Comment = "say \"hi\"", Icon = null } } };
            var json = ToJson(list);
            // The expected text pins several details: the lowercase key names, the property order,
            // the escaping of the embedded quotes, and a null Icon written as an explicit null
            // rather than left out.
            Assert.Equal("{\"serverlist\":[{\"env\":\"dev\",\"game\":\"https://g\",\"asset\":\"https://a\",\"comment\":\"say \\\"hi\\\"\",\"icon\":null}]}", json);
            Assert.Equal(ProtocolTests.Fields(list), ProtocolTests.Fields(FromJson<ServerListJson>(json)));

            // The Japanese message checks that non-ASCII text survives the UTF-8 write and read.
            var messages = new MaintenanceMassages { Messages = new[] { new MaintenanceMessage { Lang = "ja", Msg = "メンテナンス中" }, new MaintenanceMessage { Lang = "en", Msg = "Down" } } };
            Assert.Equal(ProtocolTests.Fields(messages), ProtocolTests.Fields(FromJson<MaintenanceMassages>(ToJson(messages))));
        }

        // Keys come in any order, unknown ones (with nested values) are skipped, and a missing key
        // leaves the property unset.
        [Fact]
        public void ReadingSkipsUnknownKeysInAnyOrder()
        {
            // The unknown key x holds nested arrays and a quoted closing brace, so the reader must
            // skip a whole nested value rather than stop at the first brace. The exponent number
            // under n is skipped as well.
            var list = FromJson<ServerListJson>("{ \"x\": {\"a\": [1, {\"b\": \"}\"}]}, \"serverlist\": [ {\"icon\": \"i\", \"env\": \"prod\", \"n\": 1.5e3} ] }");
            var server = Assert.Single(list.ServerList);
            Assert.Equal("prod", server.Env);
            Assert.Equal("i", server.Icon);
            // Game never appears in the input, so it keeps its default null.
            Assert.Null(server.Game);
        }

        // A protocol response, with its time, bytes and nested list, goes to JSON and back.
        [Fact]
        public void ProtocolResponseRoundTrips()
        {
            var response = new ProtocolCmdLoginResponse
            {
                ServerTime = new DateTimeOffset(2024, 1, 2, 3, 4, 5, TimeSpan.FromHours(9)), ResCode = 1, Message = "m", MasterVersion = "v",
                ExtraObject = new byte[] { 0, 255 }, Token = "t", SessionId = "s", CreateTs = new DateTimeOffset(2023, 1, 1, 0, 0, 0, TimeSpan.Zero),
                Messages = new[] { new LoginMessageInfo { TypeId = 2, Message = "notice", MessageId = 3 } },
            };
            var json = ToJson(response);
            // The byte array is written as a Base64 string under the property's declared name,
            // unlike the lowercase keys of the server list.
            Assert.Contains("\"ExtraObject\":\"AP8=\"", json);
            Assert.Equal(ProtocolTests.Fields(response), ProtocolTests.Fields(FromJson<ProtocolCmdLoginResponse>(json)));
        }
    }
}
