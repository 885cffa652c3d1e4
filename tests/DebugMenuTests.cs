using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Talvoro.Unity;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    static class InProcessDataRoot
    {
        // The in-process tests keep the player's data (Config, dumps) in their own temp folder.
        [ModuleInitializer]
        internal static void Init() => Environment.SetEnvironmentVariable("UNITY_DATA_ROOT", Path.Combine(Path.GetTempPath(), "unityplayer-inprocess-tests"));
    }

    public class DebugMenuTests : WorldTest
    {
        static string GuiOf(string output) => output.Substring(output.IndexOf("--- GUI", StringComparison.Ordinal));

        // F1 opens the root menu with its tabs, a sub-menu opens from the SubMenu tab, F2 opens
        // the framework menu.
        [Fact]
        public void F1OpensRootMenuAndItsSubMenuF2OpensFrameworkMenu()
        {
            var (code, output) = Player.Run("--frames 10 --fast --key F1@2 --click SubMenu@4 --click \"Config Viewer@6\" --key F2@8");
            Assert.Equal(0, code);
            var gui = GuiOf(output);
            Assert.Contains("== Talvoro Debug Menu ==", gui);
            Assert.Contains("[Console] [Hierarchy] [Option] <SubMenu> [Application]", gui);
            Assert.Contains("== Config Viewer ==", gui);
            Assert.Contains("== デバッグメニュー ==", gui);
        }

        // The config editor selects a pref, changes its value and saves it.
        [Fact]
        public void ConfigViewerChangesAndSavesAPref()
        {
            var prefs = Config.Prefs;
            prefs.Data.Floats.Clear(); prefs.Data.Integers.Clear(); prefs.Data.Strings.Clear(); prefs.Data.Longs.Clear(); prefs.Data.Booleans.Clear();
            prefs.SetInt("Volume", 3);
            var menu = new GameObject("menu").AddComponent<DebugMenuConfig>();
            menu.Enable = true;
            Engine.Frame();
            Assert.Contains("[ ]  | Volume | = | 3", Engine.GuiText);

            Engine.Click("");  // the row's toggle selects it, for the fields drawn in the next frame
            Engine.Run(2);
            Assert.Contains("Volume | = | field#1: 3", Engine.GuiText);

            Engine.SetField("field#1", "7");
            Engine.Click("更新");
            Engine.Frame();
            Assert.Equal(7, Config.Prefs.GetInt("Volume"));
            Assert.Equal(7, new TalvoroPrefs(Path.Combine(FileUtil.PersistentDataPath, "Config")).GetInt("Volume"));
        }

        // An open menu under the mouse stops every UI event system, and starts them again when
        // the mouse leaves it.
        [Fact]
        public void MenuUnderTheMouseStopsAndRestartsEventSystems()
        {
            var first = new GameObject("ui1").AddComponent<EventSystem>();
            var second = new GameObject("ui2").AddComponent<EventSystem>();
            new GameObject("popup").AddComponent<DebugMenuPopup>().EnablePopUp("Pick", 0, new[] { "one" });
            Input.mousePosition = new Vector3(30, Screen.height - 30, 0);
            Engine.Frame();
            Assert.False(first.enabled || second.enabled);
            Assert.Null(EventSystem.current);

            Input.mousePosition = new Vector3(Screen.width - 10, 10, 0);
            Engine.Frame();
            Assert.True(first.enabled && second.enabled);
            Assert.Equal(first, EventSystem.current);
        }

        // DebugInfo draws its labels; DebugExceptionInfo shows an error, and its Clear button
        // runs the clear callback, which writes the screenshot and the log dump, then hides it.
        [Fact]
        public void OverlaysShowInfoAndErrorAndClearWritesTheDump()
        {
            var go = new GameObject("overlays");
            DebugMenuFramework.Initialize(go);  // the root menu's console collects the log, as in the program
            go.AddComponent<DebugInfo>();
            go.AddComponent<DebugExceptionInfo>();
            DebugExceptionInfo.ClearCallback = DebugExceptionInfo.DefaultClearCallback;
            Engine.Frame();
            Assert.Matches(@"ms Average[\d.]+ms Frame1 Memory\d+MB", Engine.GuiText);

            Log.Error("Test", "boom at the overlay");
            Engine.Frame();
            Assert.Contains("boom at the overlay", Engine.GuiText);
            Assert.Contains("[Clear]", Engine.GuiText);

            var dumps = new DirectoryInfo(Path.Combine(FileUtil.GetDocumentsPath(), "ExceptionLog"));
            var before = DateTime.Now.AddSeconds(-1);
            Engine.Click("Clear");
            Engine.Run(2);
            Assert.False(DebugExceptionInfo.Displayed);
            Assert.DoesNotContain("boom at the overlay", Engine.GuiText);

            var log = dumps.GetFiles("*.log", SearchOption.AllDirectories).Where(f => f.LastWriteTime >= before).OrderBy(f => f.LastWriteTime).Last();
            var text = File.ReadAllText(log.FullName);
            Assert.Contains("boom at the overlay", text);
            var png = File.ReadAllBytes(Path.ChangeExtension(log.FullName, ".png"));
            Assert.Equal(new byte[] { 137, 80, 78, 71 }, png.Take(4).ToArray());
        }
    }
}
