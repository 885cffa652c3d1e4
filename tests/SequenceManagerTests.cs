/*
 * Runs the sequence manager through a full scene cycle: it replaces the current scene through the
 * loading screen, adds a second scene on top, then unloads it. Each step's callback ends a frame
 * loop of up to ten seconds, and the scene count and current scene name are checked after each
 * step.
 */
using Game;
using Talvoro.Unity.Game;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
    public class SequenceManagerTests : WorldTest
    {
        // The program's loading screen loads a scene in place of the current one, adds one,
        // and unloads it, calling back each time.
        [Fact]
        public void LoadsAddsAndUnloadsScenesThroughTheLoadingScreen()
        {
            var root = new GameObject("root");
            // The root holds the Loading component and must survive the replacing load, or the
            // loading screen would vanish with the old scene.
            Object.DontDestroyOnLoad(root);
            var sequence = SequenceManager.Instance;
            sequence.NowLoading = root.AddComponent<Loading>();
            var inOldScene = new GameObject("old scene object");

            bool loaded = false, added = false, removed = false;
            sequence.Load("Scenes/Title", () => loaded = true);
            // One frame is run before the check so that the loading text is drawn while the load
            // is still under way.
            Engine.Frame();
            Assert.Contains("Now Loading", Engine.GuiText);
            Assert.True(Engine.RunUntil(() => loaded, 10));
            Assert.Equal("Title", sequence.Current);
            // A Unity object converts to false once it is destroyed, so this checks that the
            // replacing load removed the old scene's object.
            Assert.False(inOldScene);
            Assert.DoesNotContain("Now Loading", Engine.GuiText);

            sequence.LoadAdditive("Scenes/Menu", () => added = true);
            Assert.True(Engine.RunUntil(() => added, 10));
            Assert.Equal(2, SceneManager.sceneCount);
            Assert.Equal("Title", sequence.Current);

            sequence.Unload("Scenes/Menu", () => removed = true);
            Assert.True(Engine.RunUntil(() => removed, 10));
            Assert.Equal(1, SceneManager.sceneCount);
            Assert.Equal("Title", SceneManager.GetSceneAt(0).name);
        }
    }
}
