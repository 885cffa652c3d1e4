using System.Linq;
using Talvoro.Unity.Gfx;
using TMPro;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class GfxTextTests : WorldTest
    {
        static TextMeshProUGUI Text(GameObject go, string text)
        {
            var t = go.AddComponent<TextMeshProUGUI>();
            t.fontSize = 20;
            t.text = text;
            return t;
        }

        // The animation lasts until the last character ends; each character starts a wave
        // later than the one before and reaches its place at the end; text-fit sizes its rect (and
        // the linked frame) to the text, wrapping at the width it had until it has its own.
        [Fact]
        public void TextAnimationMovesCharactersInTurnAndExpandTextFitsTheRect()
        {
            // As the inspector fills it: every track there, the position one on.
            var data = new TalvoroUITextAnimation.AnimationData
            {
                position = new TalvoroUITextAnimation.DataVector3 { enable = true, delay = 0.2f, wave = 0.05f, time = 0.5f, from = new Vector3(0, -10, 0), to = Vector3.zero },
                rotation = new TalvoroUITextAnimation.DataVector3(), scale = new TalvoroUITextAnimation.DataVector2(),
                color = new TalvoroUITextAnimation.DataGradient(), positionNoise = new TalvoroUITextAnimation.DataNoise(),
                rotationNoise = new TalvoroUITextAnimation.DataNoise(), scaleNoise = new TalvoroUITextAnimation.DataNoise(),
                colorNoise = new TalvoroUITextAnimation.DataNoise(),
            };
            Assert.Equal(1.15f, data.CalcMaxTime(10), 4);
            Assert.Equal(0f, data.CalcMaxTime(0));

            var canvas = GfxUITests.Canvas();
            var go = GfxUITests.Node("text", canvas.transform, new Vector2(400, 100));
            var text = Text(go, "ABCDEFGHIJ");
            var animation = go.AddComponent<TalvoroUITextAnimation>();
            animation.SetAnimation(data);
            go.SetActive(true);

            float[] Offsets()
            {
                var shown = text.canvasRenderer.GetMesh().vertices;
                var laidOut = text.textInfo.meshInfo[0].vertices;
                return Enumerable.Range(0, 10).Select(i => shown[i * 4].y - laidOut[i * 4].y).ToArray();
            }
            Engine.Frame();
            Assert.All(Offsets(), o => Assert.Equal(-10f, o, 3));
            Engine.Run(29);  // 0.5 s
            var offsets = Offsets();
            Assert.Equal(-4f, offsets[0], 2);   // (0.5 - 0.2) / 0.5 of the way
            Assert.Equal(-8f, offsets[4], 2);   // 4 waves later
            Assert.Equal(-10f, offsets[9], 2);  // not started yet
            Assert.True(animation.IsPlaying);
            Engine.Run(40);
            Assert.All(Offsets(), o => Assert.Equal(0f, o, 3));
            Assert.False(animation.IsPlaying);
            // Built in code with only its position track, the others left null.
            animation.SetAnimation(new TalvoroUITextAnimation.AnimationData { position = data.position });
            animation.Play();
            Engine.Frame();
            Assert.All(Offsets(), o => Assert.Equal(-10f, o, 3));

            var fitGo = GfxUITests.Node("fit", canvas.transform, new Vector2(50, 50));
            var frame = GfxUITests.Node("frame", canvas.transform, Vector2.one);
            var fitText = Text(fitGo, "Hello world");
            var expand = fitGo.AddComponent<TalvoroUIExpandText>();
            GfxUITests.SetField(expand, "_changeRectTfList", new[] { (RectTransform)frame.transform });
            fitGo.SetActive(true);
            Assert.Equal(new Vector2(110, 40), fitText.rectTransform.sizeDelta);  // two lines at the old width
            Engine.Run(2);
            Assert.Equal(new Vector2(110, 20), fitText.rectTransform.rect.size);
            Assert.Equal(new Vector2(110, 20), ((RectTransform)frame.transform).sizeDelta);
            fitText.text = "Hi";
            Assert.Equal(new Vector2(20, 20), fitText.rectTransform.sizeDelta);
        }

        // The vertex-colour text gives each corner of the text its colour, also after a
        // shorter text leaves stale character entries behind.
        [Fact]
        public void VertexColorTextColoursTheFourCorners()
        {
            var canvas = GfxUITests.Canvas();
            var go = GfxUITests.Node("text", canvas.transform, new Vector2(400, 100));
            var text = Text(go, "ABCDEFGHIJKLMNOPQRST");
            var gradient = go.AddComponent<TalvoroUIVertexColorText>();
            go.SetActive(true);
            text.text = "AB";
            gradient.ColorTopLeft = Color.red;
            gradient.ColorTopRight = Color.green;
            gradient.ColorBottomLeft = Color.blue;
            gradient.ColorBottomRight = Color.black;
            Engine.Frame();

            Assert.True(text.textInfo.characterInfo.Length > text.textInfo.characterCount);
            var colors = text.canvasRenderer.GetMesh().colors32;
            Assert.Equal(8, colors.Length);
            Assert.Equal((Color32)Color.blue, colors[0]);   // A bottom-left
            Assert.Equal((Color32)Color.red, colors[1]);    // A top-left
            Assert.Equal((Color32)Color.green, colors[6]);  // B top-right
            Assert.Equal((Color32)Color.black, colors[7]);  // B bottom-right
        }
    }
}
