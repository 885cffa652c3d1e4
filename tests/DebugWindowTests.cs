using LANRELIX;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
    public class DebugWindowTests : WorldTest
    {
        class Disk { }

        // The player with Shift+P pressed shows the FPS window, its rate from the frame
        // times of the last 120 frames (a 60-a-second step).
        [Fact]
        public void PlayerShowsTheFpsWindowOnShiftP()
        {
            var (code, output) = Player.Run("--frames 130 --fast --key Shift+P@5");
            Assert.Equal(0, code);
            Assert.Contains("== System/Perfomance ==", output);
            Assert.Contains("FPS | 60.00", output);
        }

        // The log window lists the tagged Logger's messages and filters them by level, the
        // time window sets the time scale through its slider, the log still takes messages while
        // its window is closed, and the crash window opens from the list of windows (Shift+W).
        [Fact]
        public void LogAndTimeWindowsOpenOnTheirKeysAndWork()
        {
            Engine.RunLoadMethods(new[] { typeof(DebugWindowBase).Assembly }, RuntimeInitializeLoadType.AfterSceneLoad);
            LANRELIX.Logger<Disk>.Warning("disk low");
            LANRELIX.Logger<Disk>.Log("disk ok");

            Engine.Press(KeyCode.LeftShift, KeyCode.L);
            Engine.Run(1);
            Assert.Contains("== Log ==", Engine.GuiText);
            Assert.Matches(@"\]\[Disk\]disk low    \(at LogAndTimeWindowsOpenOnTheirKeysAndWork DebugWindowTests.cs:\d+\)", Engine.GuiText);
            Assert.Contains("[x] Disk", Engine.GuiText);
            Engine.Click("Warning(1)");
            Engine.Run(2);
            Assert.Contains("[ ] Warning(1)", Engine.GuiText);
            Assert.DoesNotContain("disk low", Engine.GuiText);
            Assert.Contains("[Disk]disk ok", Engine.GuiText);

            Engine.Press(KeyCode.LeftShift, KeyCode.L);
            Engine.Press(KeyCode.LeftShift, KeyCode.T);
            Engine.Run(2);
            Assert.DoesNotContain("== Log ==", Engine.GuiText);
            Assert.Contains("== System/Time ==", Engine.GuiText);
            Engine.SetField("slider#0", "2.5");
            Engine.Run(2);
            Assert.Equal(2.5f, Time.timeScale);
            Assert.Equal(2.5f / 60f, Time.deltaTime, 5);

            Debug.LogError("after close");
            Engine.Press(KeyCode.LeftShift, KeyCode.L);
            Engine.Run(1);
            Assert.Contains("[]after close", Engine.GuiText);

            Engine.Press(KeyCode.LeftShift, KeyCode.W);
            Engine.Run(1);
            Assert.Contains("== Debug Windows ==", Engine.GuiText);
            Assert.Contains("[x] Log", Engine.GuiText);
            Engine.Click("System/Crash");
            Engine.Run(2);
            Assert.Contains("== System/Crash ==", Engine.GuiText);
            Assert.Contains("[StackOverFlow]", Engine.GuiText);
        }
    }
}
