// 011's Http2Manager, WebApi, NetworkManager and DebugLogSendServer against the web API
// server stand-in (stubs/ApiServer), frames driven by the engine stand-in.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Talvoro.Shared.Common.HashTool;
using Talvoro.Shared.Protocol;
using Talvoro.Unity;
using Talvoro.Unity.Network;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Assert = Xunit.Assert;
using static Talvoro.Unity.Config;

namespace Tests
{
    /// <summary>
    /// Each test starts from a freshly reset engine through WorldTest and owns its own
    /// ApiServer.Server. Errors that reach the ErrorManager prompt are gathered in _errors for the
    /// assertions.
    /// </summary>
    public class NetworkTests : WorldTest
    {
        readonly ApiServer.Server _server = new ApiServer.Server();
        readonly List<IError> _errors = new List<IError>();

        public override void Dispose()
        {
            Engine.Attach();
            base.Dispose();
            _server.Dispose();
        }

        /// <summary>The error prompt: records the errors, then runs the choice on them.</summary>
        void AnswerErrors(System.Action<ErrorManager.Controller> choice)
        {
            // The callback is replaced per test. Answer records the prompt's errors before running
            // the choice, so a choice can clear the server fault before calling RetryAll.
            ErrorManager.Instance.Callback = c => Answer(c, choice);
        }

        /// <summary>
        /// The prompt callback returns an IEnumerator, and this one finishes in its first step,
        /// with yield break ending it.
        /// </summary>
        IEnumerator Answer(ErrorManager.Controller c, System.Action<ErrorManager.Controller> choice)
        {
            _errors.AddRange(c.Errors);
            choice(c);
            yield break;
        }

        [Fact]
        public void ForcedTimeoutIsRaisedToErrorManagerAndItsRetryResumesTheGroup()
        {
            AnswerErrors(c => c.RetryAll());
            var group = Http2Manager.Instance.AddGroup(_server.Uri.Authority, UniHttp2.HttpVersion.HttpVersion20);
            // The forced timeout is raised to the prompt as a NetworkError, and the RetryAll
            // answer resumes the group so the post still completes.
            group.DebugForceTimeout();

            var request = new Http2Request();
            request.Post(_server.LogUri.AbsoluteUri, LZ4MessagePackSerializer.Serialize(new[] { new Log.Data { Tag = "Game", Message = "sent" } }), group.GroupId);

            // RunUntil drives frames until the condition holds or its limits run out, and a false
            // result means the request never finished.
            Assert.True(Engine.RunUntil(() => request.IsDone, 600, 5));
            Assert.False(request.IsError);
            Assert.Equal(200, request.ResponseCode);
            var error = Assert.IsType<Http2Group.NetworkError>(Assert.Single(_errors));
            Assert.Equal(UniHttp2.Error.ConnectionTimeout, error.ErrorStatus);
            // The server holds exactly one log, so the retried post delivered the message once.
            Assert.Equal("sent", Assert.Single(_server.Logs).Message);
        }

        [Fact]
        public void WebApiEchoGivesTheResponseToTheCallback()
        {
            NetworkManager.ServerUri = _server.Uri;
            ProtocolCmdAppEchoResponse response = null;
            // This WebApi uses the base request and response types as its generic arguments, while
            // the maintenance test uses the echo types.
            var api = new WebApi<ProtocolCmdRequest, ProtocolCmdResponse>();
            Http2Manager.Instance.StartCoroutine(api.Post<ProtocolCmdAppEchoResponse>("AppEcho", new ProtocolCmdAppEchoRequest { RequestMessage = "ping" }, r => response = r));

            Assert.True(Engine.RunUntil(() => response != null, 600, 5));
            Assert.Equal("ping", response.ResponseMessage);

            // A reply that fails its hash check (the key changed once the request was sent) fails
            // the call and leaves no response.
            using var client = new Http2Client<ProtocolCmdAppEchoRequest, ProtocolCmdAppEchoResponse>("AppEcho", new ProtocolCmdAppEchoRequest { RequestMessage = "ping" },
                new Http2Client<ProtocolCmdAppEchoRequest, ProtocolCmdAppEchoResponse>.Option(), typeof(ProtocolCmdAppEchoRequest), typeof(ProtocolCmdAppEchoResponse));
            bool done = false;
            IEnumerator Send() { yield return client.SendRequest(); done = true; }
            Http2Manager.Instance.StartCoroutine(Send());
            // The current hash tool is saved and restored in finally, so a failed wait cannot
            // leave the other key in place for later tests.
            var hashTool = NetworkManager.HashTool;
            NetworkManager.HashTool = new HashToolSha256(System.Text.Encoding.ASCII.GetBytes("other"));
            try { Assert.True(Engine.RunUntil(() => done, 600, 5)); }
            finally { NetworkManager.HashTool = hashTool; }
            Assert.True(client.Failed);
            // The failed reply sets Failed and leaves Response null, so nothing from it is handed
            // on.
            Assert.Null(client.Response);
        }

        [Fact]
        public void ServerErrorRaisesTheRetryPromptAndTheRetrySucceeds()
        {
            NetworkManager.ServerUri = _server.Uri;
            // With Maintenance on, the server answers 503. The prompt answer turns it off before
            // RetryAll, so the retried post gets the echo.
            _server.Maintenance = true;
            AnswerErrors(c => { _server.Maintenance = false; c.RetryAll(); });
            ProtocolCmdAppEchoResponse response = null;
            var api = new WebApi<ProtocolCmdAppEchoRequest, ProtocolCmdAppEchoResponse>();
            Http2Manager.Instance.StartCoroutine(api.Post<ProtocolCmdAppEchoResponse>("AppEcho", new ProtocolCmdAppEchoRequest { RequestMessage = "again" }, r => response = r));

            Assert.True(Engine.RunUntil(() => response != null, 600, 5));
            Assert.Equal("again", response.ResponseMessage);
            var error = Assert.Single(_errors);
            Assert.Equal(ErrorType.WebApi, error.ErrorType);
            // Only one error is recorded because the retry succeeded, and that error carries the
            // HTTP status 503 as its ErrorId.
            Assert.Equal(503, error.ErrorId);
        }

        [Fact]
        public void IdsSavedInTwoStoresComeBackFromEither()
        {
            NetworkManager.SaveEnvName = "NetworkTests";
            NetworkManager.SaveIds("account", "uuid", "transfer", 1234);

            // PlayerPrefs is wiped and the fields cleared, so LoadIds can only find the IDs in the
            // second store. Loading then writes them back to PlayerPrefs under the env-name
            // prefix.
            PlayerPrefs.DeleteAll();
            NetworkManager.AccountId = NetworkManager.Uuid = NetworkManager.TransferId = null;
            NetworkManager.FriendCode = 0;
            NetworkManager.LoadIds();
            Assert.Equal(("account", "uuid", "transfer", 1234L), (NetworkManager.AccountId, NetworkManager.Uuid, NetworkManager.TransferId, NetworkManager.FriendCode));
            Assert.Equal("account", PlayerPrefs.GetString("NetworkTests.AccountId"));

            // This is the reverse case: the UUID is removed from Prefs only, and LoadIds fills it
            // from PlayerPrefs and writes it back to Prefs.
            Prefs.DeleteStringKey("NetworkTests.Uuid");
            NetworkManager.LoadIds();
            Assert.Equal("uuid", NetworkManager.Uuid);
            Assert.Equal("uuid", Prefs.GetString("NetworkTests.Uuid"));
        }

        [Fact]
        public void LogsAreCollectedAndUploadedInABatch()
        {
            int uploads = 0;
            // Served is called from the server side, so the count is raised with Interlocked and
            // read with Volatile.
            _server.Served = (path, code) => Interlocked.Increment(ref uploads);
            var sender = new GameObject("logs").AddComponent<DebugLogSendServer>();
            sender.ServerUri = _server.LogUri;
            // With a queue count of 2, the two Game-tagged logs fill one batch, and the
            // Talvoro-tagged one is not among the uploaded messages.
            sender.LogQueueCount = 2;

            Log.SendInfo("Game", "first");
            Log.SendInfo("Talvoro", "not sent");
            Log.SendWarning("Game", "second");

            // The server counts an upload after its reply has gone out, so wait for the count.
            Assert.True(Engine.RunUntil(() => Volatile.Read(ref uploads) > 0, 600, 5));
            Assert.Equal(new[] { "first", "second" }, _server.Logs.Select(l => l.Message));
            // Exactly one upload carried both messages.
            Assert.Equal(1, uploads);
        }

        [Fact]
        public void TheProgramWithTheServerSettingTalksToTheServer()
        {
            // Runs the player in its own process for 90 frames with the server address as a
            // setting. The boot echo line in its output shows it reached this server.
            var (code, output) = Player.Run($"--frames 90 server={_server.Uri}");
            Assert.Equal(0, code);
            Assert.Contains("Boot: web API echo: boot", output);
        }
    }
}
