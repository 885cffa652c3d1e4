/*
 * Tests the Talvoro UI components by building a small hierarchy inactive under a fresh canvas,
 * activating it, and reading back materials, meshes, colours or events after the engine runs
 * frames. SetField, Canvas and Node are internal helpers that the other test classes use too. Node
 * leaves each object inactive, so fields set through SetField are in place when the components
 * wake. Dispose clears the shared UIMaterial cache after each test, so variant entries and their
 * counts do not carry over into the next one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Talvoro.Unity.Gfx;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class GfxUITests : WorldTest
    {
        // What the inspector sets on a serialized field.
        internal static void SetField(object target, string field, object value)
        {
            // Walks up the base types because DeclaredOnly makes GetField see only the fields a
            // type declares itself. A private field declared in a base class is not found through
            // the derived type.
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(target, value); return; }
            }
            // A misspelt or renamed field fails the test here, rather than leaving the component
            // at its default.
            throw new System.MissingFieldException(field);
        }

        internal static GameObject Canvas()
        {
            var go = new GameObject("Canvas", typeof(RectTransform));
            go.AddComponent<Canvas>();
            // GraphicRaycaster lets the event system raycast into this canvas, which the
            // pointer-driven click further down needs.
            go.AddComponent<GraphicRaycaster>();
            return go;
        }

        // A UI object, inactive until the test has set its components up (as a loaded scene wakes them).
        internal static GameObject Node(string name, Transform parent, Vector2 size)
        {
            var go = new GameObject(name, typeof(RectTransform));
            // A new GameObject starts active, so it is switched off before parenting under the
            // active canvas.
            go.SetActive(false);
            // With worldPositionStays false, the local position stays zero, so each node starts
            // centred on its parent.
            go.transform.SetParent(parent, false);
            ((RectTransform)go.transform).sizeDelta = size;
            return go;
        }

        public override void Dispose() { UIMaterial.ClearAll(); base.Dispose(); }

        // Equal settings share one variant counted twice; Multiply sets its blend state and
        // keyword; a base material lacking the properties is used as it is; a decorated image under
        // an alpha mask renders with the mask's variant, texture and matrix, and the mask rejects
        // raycasts outside its rect; under a soft mask, with the soft mask's variant and rect, which
        // follows the mask when it moves.
        [Fact]
        public void UIMaterialSharesVariantsSetsBlendAndTheAlphaMaskClips()
        {
            // Cleared first, so the Entries checks below count only this test's variants.
            UIMaterial.ClearAll();
            var settings = new UIMaterial.Settings(ColorControl.Saturation, 0.5f, BlendControl.Multiply, false, null, null);
            var same = new UIMaterial.Settings(ColorControl.Saturation, 0.5f, BlendControl.Multiply, false, null, null);
            // Two separate but equal Settings values. Add matches variants by their settings, so
            // both calls return one material.
            var m1 = UIMaterial.Add(UIMaterial.defaultMaterial, settings);
            var m2 = UIMaterial.Add(UIMaterial.defaultMaterial, same);
            Assert.Same(m1, m2);
            Assert.NotSame(UIMaterial.defaultMaterial, m1);
            // One entry with Count 2, one for each Add.
            Assert.Equal(2, Assert.Single(UIMaterial.Entries).Count);
            // Multiply as blend factors: Zero × source + SrcColor × destination, added, leaves
            // source × destination colour.
            Assert.Equal((int)BlendMode.Zero, m1.GetInt("_SrcBlend"));
            Assert.Equal((int)BlendMode.SrcColor, m1.GetInt("_DstBlend"));
            Assert.Equal((int)BlendOp.Add, m1.GetInt("_BlendOp"));
            Assert.Equal(new[] { "SATURATION_ON", "BLEND_MULTIPLY" }, m1.shaderKeywords);
            // Remove takes away one reference; the entry stays until its count reaches zero.
            UIMaterial.Remove(m1);
            Assert.Equal(1, UIMaterial.Entries[0].Count);
            UIMaterial.Remove(m2);
            Assert.Empty(UIMaterial.Entries);
            var plain = new Material(Shader.Find("UI/Default"));
            // Add hands the base material itself back and makes no entry.
            Assert.Same(plain, UIMaterial.Add(plain, settings));
            Assert.Empty(UIMaterial.Entries);

            var canvas = Canvas();
            var maskGo = Node("mask", canvas.transform, new Vector2(200, 100));
            var mask = maskGo.AddComponent<TalvoroUIAlphaMask>();
            var maskTexture = new Texture2D(4, 4);
            mask.SetMaskTexture(maskTexture);
            var imageGo = Node("image", maskGo.transform, new Vector2(50, 50));
            var decorator = imageGo.AddComponent<TalvoroUIDecorator>();
            // The decorator is told to use the alpha-mask variant; the mask it reads sits on its
            // parent.
            SetField(decorator, "_alphaMask", true);
            // Activated only after setup, so the decorator wakes with _alphaMask already true.
            maskGo.SetActive(true);
            imageGo.SetActive(true);
            Engine.Frame();

            // The renderer's material is what is drawn after material modifiers, not
            // Image.material.
            var material = imageGo.GetComponent<Image>().canvasRenderer.GetMaterial();
            Assert.Contains("ALPHA_MASK", material.shaderKeywords);
            Assert.Contains("UI_WORLD_COORDINATE", material.shaderKeywords);
            Assert.Same(maskTexture, material.GetTexture("_AlphaTex"));
            // A point half the mask's size out (100 of 200, 50 of 100) maps to 0.5 on both axes.
            var edge = material.GetMatrix("_AlphaMaskWorld").MultiplyPoint(new Vector3(100, 50, 0));
            Assert.Equal(0.5f, edge.x, 4);
            Assert.Equal(0.5f, edge.y, 4);
            // The screen centre (960, 540) is the mask's centre. 90 to the right lies inside its
            // 100 half-width; 110 lies outside.
            Assert.True(mask.IsRaycastLocationValid(new Vector2(960 + 90, 540), null));
            Assert.False(mask.IsRaycastLocationValid(new Vector2(960 + 110, 540), null));

            // The soft mask hands its world rect to the SOFT_MASK variant below it.
            var softGo = Node("soft", canvas.transform, new Vector2(200, 100));
            softGo.AddComponent<TalvoroUISoftMask>();
            var softImageGo = Node("softImage", softGo.transform, new Vector2(50, 50));
            SetField(softImageGo.AddComponent<TalvoroUIDecorator>(), "_softMask", true);
            softGo.SetActive(true);
            softImageGo.SetActive(true);
            Engine.Frame();
            var softMaterial = softImageGo.GetComponent<Image>().canvasRenderer.GetMaterial();
            Assert.Contains("SOFT_MASK", softMaterial.shaderKeywords);
            // Read as (xMin, yMin, xMax, yMax): 960 ± 100 and 540 ± 50 for the 200×100 rect
            // centred on the screen.
            Assert.Equal(new Vector4(860, 490, 1060, 590), softMaterial.GetVector("_ClipRect"));
            // Moved, it hands its new rect on.
            ((RectTransform)softGo.transform).anchoredPosition += new Vector2(50, 0);
            // Both x edges grow by 50 once the frames have run; y is unchanged.
            Engine.Run(2);
            Assert.Equal(new Vector4(910, 490, 1110, 590), softMaterial.GetVector("_ClipRect"));

            // With this decorator disabled, one variant entry is left in the cache.
            decorator.enabled = false;
            Assert.Single(UIMaterial.Entries);
        }

        // The dissolve writes each vertex's place in the rect to uv1; the circle outline adds
        // a copy of the mesh a sample (4 + 6 by default) under the original.
        [Fact]
        public void DissolveWritesNormalisedUv1AndCircleOutlineMultipliesTheMesh()
        {
            var canvas = Canvas();
            var dissolveGo = Node("dissolve", canvas.transform, new Vector2(200, 100));
            // The object ends up with an Image, read back below, though the test adds none itself.
            dissolveGo.AddComponent<TalvoroUIDissolve>();
            var outlineGo = Node("outline", canvas.transform, new Vector2(10, 10));
            outlineGo.AddComponent<Image>();
            var outline = outlineGo.AddComponent<TalvoroUICircleOutline>();
            outline.EffectSize = new Vector2(2, 2);
            dissolveGo.SetActive(true);
            outlineGo.SetActive(true);
            Engine.Run(2);

            var image = dissolveGo.GetComponent<Image>();
            Assert.Equal("Talvoro/UI/Dissolve", image.material.shader.name);
            Assert.Contains("QUALITY_LOW", image.canvasRenderer.GetMaterial().shaderKeywords);
            var mesh = image.canvasRenderer.GetMesh();
            var uv1 = new List<Vector2>();
            mesh.GetUVs(1, uv1);
            var positions = mesh.vertices;
            // The unsliced image's mesh has six vertices.
            Assert.Equal(6, positions.Length);
            // Each uv1 is the position shifted by half the rect and divided by its size. The
            // corner (100, 50) gives (1, 1), and (-100, -50) gives (0, 0).
            for (int i = 0; i < positions.Length; i++)
                Assert.Equal(new Vector2((positions[i].x + 100) / 200, (positions[i].y + 50) / 100), uv1[i]);
            Assert.Contains(new Vector2(1, 1), uv1);

            var outlined = outlineGo.GetComponent<Image>().canvasRenderer.GetMesh();
            // Eleven copies of the 6-vertex mesh: 10 outline samples (4 + 6), then the original
            // last.
            Assert.Equal(6 * 11, outlined.vertexCount);
            var colors = outlined.colors32;
            // The first 60 vertices take the outline colour, black at half alpha; the last 6 keep
            // the image's white.
            Assert.All(colors.Take(60), c => Assert.Equal(new Color32(0, 0, 0, 128), c));
            Assert.All(colors.Skip(60), c => Assert.Equal(new Color32(255, 255, 255, 255), c));
            // The outermost circle's first sample sits EffectSize away (plus the shadow's distance).
            var original = outlined.vertices.Skip(60).First();
            // The shadow distance (1, -1) plus EffectSize 2 on x gives the offset (3, -1).
            Assert.Contains(outlined.vertices.Take(60), v => v == original + new Vector3(1 + 2, -1 + 0));
        }

        // The counter's quads from left to right cut the sheet's cells for "1,234,567"; a
        // negative zero-padded number draws its sign and padding from the other row.
        [Fact]
        public void CounterDrawsFiguresWithSeparatorsSignAndPadding()
        {
            var canvas = Canvas();
            var go = Node("counter", canvas.transform, new Vector2(400, 40));
            var counter = go.AddComponent<TalvoroUICounterInt>();
            // The 140-wide sheet is read as 14 cells of 10, so a quad's left uv x × 14 is its cell
            // number.
            counter.sprite = Sprite.Create(new Texture2D(140, 20), new Rect(0, 0, 140, 20), new Vector2(0.5f, 0.5f));
            counter.IsDispCamma = true;
            go.SetActive(true);
            counter.Counter = 1234567;
            Engine.Frame();

            (int cell, bool otherRow, float left)[] Quads()
            {
                var mesh = counter.canvasRenderer.GetMesh();
                var v = mesh.vertices; var uv = mesh.uv;
                // Four vertices per quad. For each quad this takes the cell from the rounded uv x
                // × 14, marks otherRow when its uv y is under 0.75, and takes its left edge.
                return Enumerable.Range(0, v.Length / 4).Select(q => ((int)System.Math.Round(uv[q * 4].x * 14), uv[q * 4].y < 0.75f, v[q * 4].x)).ToArray();
            }
            var quads = Quads();
            // Digits 1 to 7 use the cells of the same number. Cell 11 is the separator, put in
            // after every third digit counted from the right.
            Assert.Equal(new[] { 1, 11, 2, 3, 4, 11, 5, 6, 7 }, quads.Select(q => q.cell));
            Assert.True(quads.Zip(quads.Skip(1), (a, b) => a.left < b.left).All(x => x));
            // Centred on the rect: 7 digits and 2 separators of 32 make 288 wide.
            Assert.Equal(-144f, quads[0].left, 3);

            counter.ZeroPadding = true;
            counter.ZeroPaddingOtherUV = true;
            counter.NumDigits = 3;
            counter.IsDispCamma = false;
            // -5 padded to 3 digits reads sign (cell 12), 0, 0, 5. Only the real digit 5 comes
            // from the normal row.
            counter.Counter = -5;
            Engine.Frame();
            quads = Quads();
            Assert.Equal(new[] { 12, 0, 0, 5 }, quads.Select(q => q.cell));
            Assert.Equal(new[] { true, true, true, false }, quads.Select(q => q.otherRow));
            // Separators run on through the padding: 123 padded to 6 digits is "000,123".
            counter.IsDispCamma = true;
            counter.NumDigits = 6;
            counter.Counter = 123;
            Engine.Frame();
            Assert.Equal(new[] { 0, 0, 0, 11, 1, 2, 3 }, Quads().Select(q => q.cell));
            counter.IsDispCamma = false;

            counter.IsDispPlus = true;
            counter.ZeroPadding = false;
            counter.Counter = 0;
            Engine.Frame();
            // IsDispPlus puts a plus (cell 10) before zero too.
            Assert.Equal(new[] { 10, 0 }, Quads().Select(q => q.cell));
            counter.IsEraseZeroSign = true;
            // The value stays 0 and only a flag changes, so the rebuild is forced. Zero then loses
            // its sign.
            counter.SetForceDirty();
            Engine.Frame();
            Assert.Equal(new[] { 0 }, Quads().Select(q => q.cell));
        }

        // Group colours multiply down the hierarchy (a group ignoring its parents starts
        // afresh), a decorated graphic takes the colour into its vertices; containers look colours
        // and sprites up; the exchange component paints its image from its container.
        [Fact]
        public void GroupColourMultipliesDownContainersLookUpAndExchangePaints()
        {
            var canvas = Canvas();
            var outerGo = Node("outer", canvas.transform, new Vector2(100, 100));
            var outer = outerGo.AddComponent<TalvoroUICanvasGroupColor>();
            var innerGo = Node("inner", outerGo.transform, new Vector2(100, 100));
            var inner = innerGo.AddComponent<TalvoroUICanvasGroupColor>();
            var plain = Node("plain", innerGo.transform, new Vector2(10, 10)).AddComponent<Image>();
            var decoratedGo = Node("decorated", innerGo.transform, new Vector2(10, 10));
            decoratedGo.AddComponent<TalvoroUIDecorator>();
            var lonelyGo = Node("lonely", outerGo.transform, new Vector2(100, 100));
            var lonely = lonelyGo.AddComponent<TalvoroUICanvasGroupColor>();
            SetField(lonely, "_ignoreParentGroups", true);
            var lonelyImage = Node("lonelyImage", lonelyGo.transform, new Vector2(10, 10)).AddComponent<Image>();
            foreach (var go in new[] { outerGo, innerGo, plain.gameObject, decoratedGo, lonelyGo, lonelyImage.gameObject }) go.SetActive(true);

            outer.color = new Color(1f, 0.5f, 1f, 1f);
            inner.color = new Color(0.5f, 1f, 1f, 1f);
            lonely.color = new Color(0.25f, 0.25f, 0.25f, 1f);
            Engine.Frame();
            // Outer (1, 0.5, 1) times inner (0.5, 1, 1) gives (0.5, 0.5, 1).
            Assert.Equal(new Color(0.5f, 0.5f, 1f, 1f), plain.canvasRenderer.GetColor());
            // The lonely group skips outer's colour, so its image takes the 0.25 grey alone.
            Assert.Equal(new Color(0.25f, 0.25f, 0.25f, 1f), lonelyImage.canvasRenderer.GetColor());
            var decorated = decoratedGo.GetComponent<Image>();
            Assert.Equal(Color.white, decorated.canvasRenderer.GetColor());
            // The renderer stays white; the group colour goes into the vertex colours instead,
            // with 0.5 × 255 rounding to 128.
            Assert.All(decorated.canvasRenderer.GetMesh().colors32, c => Assert.Equal(new Color32(128, 128, 255, 255), c));

            var colors = ScriptableObject.CreateInstance<ColorContainer>();
            SetField(colors, "_colors", new[] { new ColorContainer.ColorSet { Name = "red", Color = Color.red }, new ColorContainer.ColorSet { Name = "blue", Color = Color.blue } });
            Assert.Equal(Color.blue, colors.GetColor("blue"));
            Assert.Equal(Color.red, colors.GetColor(0));
            // An unknown name gives white, and TryGetColor reports false.
            Assert.Equal(Color.white, colors.GetColor("green"));
            Assert.False(colors.TryGetColor("green", out _));

            var sprites = ScriptableObject.CreateInstance<SpriteContainer>();
            var a = Sprite.Create(new Texture2D(2, 2), new Rect(0, 0, 2, 2), Vector2.zero);
            SetField(sprites, "_sprites", new[] { new SpriteContainer.SpriteSet { Name = "b" }, new SpriteContainer.SpriteSet { Name = "a", Sprite = a }, new SpriteContainer.SpriteSet { Name = "B" } });
            // The entries are sorted before the lookups below. An absent name gives null.
            sprites.SortSprite();
            Assert.Same(a, sprites.GetSprite("a"));
            Assert.True(sprites.TryGetSprite("B", out _));
            Assert.Null(sprites.GetSprite("c"));

            var exchangeGo = Node("exchange", canvas.transform, new Vector2(10, 10));
            var exchange = exchangeGo.AddComponent<TalvoroUIColorExchangeImage>();
            SetField(exchange, "_container", colors);
            exchangeGo.SetActive(true);
            // ChangeColor works by name and by index into the container.
            exchange.ChangeColor("blue");
            Assert.Equal(Color.blue, exchangeGo.GetComponent<Image>().color);
            exchange.ChangeColor(0);
            Assert.Equal(Color.red, exchangeGo.GetComponent<Image>().color);
        }

        // A press held past the long-press time fires the long press once; a shorter press,
        // or one cancelled by leaving the button, does not.
        [Fact]
        public void LongPressFiresAfterThePressTimeOnly()
        {
            var canvas = Canvas();
            var go = Node("button", canvas.transform, new Vector2(100, 40));
            go.AddComponent<Image>();
            var button = go.AddComponent<TalvoroButton>();
            go.SetActive(true);
            button.OverrideLongPressTime = 0.3f;
            int longPresses = 0, ups = 0, clicks = 0;
            button.onLongPress.AddListener(() => longPresses++);
            button.onPointerUp.AddListener(() => ups++);
            button.onClick.AddListener(() => clicks++);
            // A left-button event with no event system, handed straight to the button's handlers.
            var data = new PointerEventData(null) { button = PointerEventData.InputButton.Left };

            button.OnPointerDown(data);
            // The condition never holds, so RunUntil runs out its whole limit with the press held.
            Engine.RunUntil(() => false, 4, 10);
            button.OnPointerUp(data);
            // The early release fires an up. No long press follows, even after more frames.
            Engine.RunUntil(() => false, 20, 10);
            Assert.Equal(0, longPresses);
            Assert.Equal(1, ups);

            button.OnPointerDown(data);
            Engine.RunUntil(() => false, 4, 10);
            // Leaving the button cancels the held press, so further frames give no long press.
            button.OnPointerExit(data);
            Engine.RunUntil(() => false, 20, 10);
            Assert.Equal(0, longPresses);

            button.OnPointerDown(data);
            // Held without release, the long press fires within the limit. The frames after that
            // do not fire it again.
            Assert.True(Engine.RunUntil(() => longPresses == 1, 100, 10));
            Engine.RunUntil(() => false, 20, 10);
            Assert.Equal(1, longPresses);

            // The mouse over the button, fed to the event system: down and up make a click.
            new GameObject("events").AddComponent<EventSystem>();
            // The screen centre lies on the button, which sits centred on the canvas.
            Input.mousePosition = new Vector3(960, 540, 0);
            Engine.Press(KeyCode.Mouse0);
            Engine.Run(2);
            Assert.Equal(1, clicks);
            // The real press adds a second up to the one from the first short press.
            Assert.Equal(2, ups);
        }

        // A render canvas over the whole canvas makes its texture at the canvas's size, points
        // its cameras at it and shows it in a raw image sized to the screen, also when made again.
        [Fact]
        public void RenderCanvasMakesItsTextureAtTheCanvasSize()
        {
            var canvas = Canvas();
            var go = Node("render", canvas.transform, Vector2.zero);
            var rt = (RectTransform)go.transform;
            rt.anchorMin = Vector2.zero;
            // Anchors stretched over the parent with a zero sizeDelta, so the rect covers the
            // whole canvas.
            rt.anchorMax = Vector2.one;
            var render = go.AddComponent<RenderCanvas>();
            var camera = new GameObject("camera").AddComponent<Camera>();
            SetField(render, "_cameras", new[] { camera });
            render.PasteSize = RenderCanvas.RenderType.ScreenSize;
            go.SetActive(true);
            Engine.Run(2);

            var texture = render.RenderTexture;
            Assert.NotNull(texture);
            Assert.Equal((Screen.width, Screen.height), (texture.width, texture.height));
            Assert.Same(texture, camera.targetTexture);
            Assert.Same(texture, render.RawImage.texture);
            Assert.Equal(new Vector2(Screen.width, Screen.height), render.RawImage.rectTransform.sizeDelta);
            // The raw image that shows the texture takes no raycasts.
            Assert.False(render.RawImage.raycastTarget);

            // Capture renders the camera once and leaves it with no target texture.
            render.Capture(camera);
            Assert.Equal(1, camera.renderCount);
            Assert.Null(camera.targetTexture);

            // Made again for its cameras, it shows the new texture in the same raw image.
            render.ForceCreate(new[] { camera });
            Assert.NotSame(texture, render.RenderTexture);
            // A single RawImage remains, so the remake reuses the raw image instead of adding
            // another.
            Assert.Same(render.RenderTexture, Assert.Single(go.GetComponentsInChildren<RawImage>()).texture);
        }
    }
}
