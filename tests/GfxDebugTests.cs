using Talvoro.Unity;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class GfxDebugTests : WorldTest
    {
        // The root debug menu lists the UI-collision sub-menu (found by name in
        // Talvoro.Graphics); opened, it names the raycast target under the held mouse and draws the
        // raycast targets' rects on the layers chosen.
        [Fact]
        public void UICollisionSubMenuOpensFromTheDebugMenu()
        {
            var canvas = GfxUITests.Canvas();
            var go = GfxUITests.Node("Target", canvas.transform, new Vector2(200, 100));
            go.AddComponent<Image>();
            go.SetActive(true);
            DebugMenuFramework.Initialize(new GameObject("debug"));
            Engine.Frame();

            Engine.Press(KeyCode.F1);
            Engine.Run(2);
            Engine.Click("SubMenu");
            Engine.Run(2);
            Assert.Contains("[UI Collision]", Engine.GuiText);
            Engine.Click("UI Collision");
            Engine.Run(2);
            Assert.Contains("== UI Collision ==", Engine.GuiText);
            Assert.Contains("<texture 4x4>", Engine.GuiText);  // the target's rect

            Input.mousePosition = new Vector3(960, 540, 0);
            Engine.Press(KeyCode.Mouse0);
            Engine.Frame();
            Assert.Contains("タッチ対象 : Target", Engine.GuiText);

            // Filtering its layer out stops the target's rect being drawn.
            Engine.Click("レイヤーフィルター");
            Engine.Run(2);
            Assert.Contains("[x] Default", Engine.GuiText);
            Engine.Click("Default");
            Engine.Run(2);
            Assert.Contains("[ ] Default", Engine.GuiText);
            Assert.DoesNotContain("<texture", Engine.GuiText);
        }
    }
}
