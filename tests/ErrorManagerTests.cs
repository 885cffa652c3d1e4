/*
 * Checks that ErrorManager gathers two errors requested together and passes them to ErrorPrompt's
 * Ask callback as a single prompt. One Retry click then marks each error done and sets IsError
 * back to false.
 */
using Game;
using Talvoro.Unity;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class ErrorManagerTests : WorldTest
    {
        class LostConnection : ErrorBase
        {
            /// <summary>
            /// The Network type, the id and this message make up the prompt line, e.g. Network 1:
            /// lost connection.
            /// </summary>
            public LostConnection(long id) : base(ErrorType.Network, id, "lost connection") { }
        }

        // Two errors are offered together to the program's prompt; Retry retries both and the
        // manager goes back to idle.
        [Fact]
        public void TwoErrorsAreRetriedTogetherThroughThePrompt()
        {
            var manager = ErrorManager.Instance;
            manager.Callback = new GameObject("prompt").AddComponent<ErrorPrompt>().Ask;
            var first = new LostConnection(1);
            var second = new LostConnection(2);
            manager.RequestError(first);
            manager.RequestError(second);
            Engine.Run(3);
            Assert.True(manager.IsError);
            Assert.Contains("Network 1: lost connection", Engine.GuiText);
            Assert.Contains("Network 2: lost connection", Engine.GuiText);

            // A single click must cover both errors; the test expects no Retry button left
            // afterwards.
            Engine.Click("Retry");
            Engine.Run(3);
            Assert.True(first.IsErrorDone);
            Assert.True(second.IsErrorDone);
            Assert.False(manager.IsError);
            Assert.DoesNotContain("[Retry]", Engine.GuiText);
        }
    }
}
