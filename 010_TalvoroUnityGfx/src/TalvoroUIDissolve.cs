/*
 * Drives a dissolve shader on a UI Image. At Start the shader is looked up once and cached for all
 * instances, the Image gets a new material built from it, and every serialized setting is pushed
 * into that material through GetModifiedMaterial. Through IMaterialModifier the same method
 * rewrites the settings whenever the Graphic rebuilds its material, and an animation change forces
 * that rebuild. Through BaseMeshEffect, ModifyMesh gives every vertex a uv1 equal to its position
 * normalized across the RectTransform rect, so the shader gets 0 to 1 coordinates over the
 * element.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
    [ExecuteAlways]
    [RequireComponent(typeof(Image))]
    [DisallowMultipleComponent]
    public class TalvoroUIDissolve : BaseMeshEffect, IMaterialModifier
    {
        private const string ShaderName = "Talvoro/UI/Dissolve";
        /// <summary>
        /// Shared by every instance; Shader.Find runs only while this is still null.
        /// </summary>
        private static Shader _shader;

        [SerializeField] private Texture2D _maskTex = null;
        [SerializeField] private Vector2 _maskTexOffset = Vector2.zero;
        [SerializeField] private Vector2 _maskTexScale = Vector2.one;

        [SerializeField] private Texture2D _noiseTex = null;
        [SerializeField] private Vector2 _noiseTexOffset = Vector2.zero;
        [SerializeField] private Vector2 _noiseTexScale = Vector2.one;

        [SerializeField] private Vector2 _noiseScroll = Vector2.zero;

        /// <summary>
        /// Sent unchanged as _DisAmount.
        /// </summary>
        [SerializeField] [Range(-5f, 5f)] private float _dissolveAmount = 0f;

        [SerializeField] private Color _dissolveColor = Color.blue;
        [SerializeField] [Range(0f, 0.5f)] private float _dissolveColorWidth = 0.001f;

        /// <summary>
        /// When false, _DisScale is sent as a zero vector instead of the sine and cosine pair.
        /// </summary>
        [SerializeField] private bool _dissolveRotationEnable = true;
        [SerializeField] [Range(0f, 360)] private float _dissolveRotation = 0f;

        [SerializeField] [Range(0, 20)] private float _brightness = 10.0f;
        [SerializeField] [Range(0, 1)] private float _cutoff = 0.5f;
        [SerializeField] [Range(0, 2)] private float _smoothness = 0.05f;

        [SerializeField] [Range(0, 10)] private float _blurSize = 1f;
        [SerializeField] [Range(0, 10)] private float _blurIntensive = 1f;

        /// <summary>
        /// Only the member names are used here, upper-cased and prefixed with QUALITY_ to form
        /// shader keywords.
        /// </summary>
        [SerializeField] private Quality _blurQuality = Quality.Low;

        public enum Quality
        {
            Low = 3,
            Medium = 5,
            High = 7,
        }

        private Image _image;

        private RectTransform _rectTransform;

        /// <summary>
        /// Becomes true after the first keyword pass, so later calls on this component leave the
        /// QUALITY_ keywords as they are, even if _blurQuality has changed since.
        /// </summary>
        private bool _setQuality;

        protected override void Start()
        {
            base.Start();

            if (_rectTransform == null)
            {
                _rectTransform = GetComponent<RectTransform>();
            }

            if (_shader == null)
            {
                _shader = Shader.Find(ShaderName);
            }

            _image = GetComponent<Image>();
            // A new Material per component, so these settings do not reach other Images that share
            // a material.
            _image.material = new Material(_shader);
            // Initial push of all settings; the return value is the same instance, so it is not
            // needed.
            GetModifiedMaterial(_image.material);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (_image != null)
            {
                // Clearing the reference puts the Image back on its default material.
                _image.material = null;
            }
        }

        protected override void OnDidApplyAnimationProperties()
        {
            base.OnDidApplyAnimationProperties();
            // Animated field values reach the shader only when the material is rebuilt, which
            // calls GetModifiedMaterial again.
            graphic.SetMaterialDirty();
        }

        public Material GetModifiedMaterial(Material baseMaterial)
        {
            // No copy is made: the incoming material is changed in place and returned.
            var material = baseMaterial;

            material.SetTexture(MaskTexture, _maskTex);
            material.SetTextureScale(MaskTexture, _maskTexScale);
            material.SetTextureOffset(MaskTexture, _maskTexOffset);

            material.SetTexture(NoiseTexture, _noiseTex);
            material.SetTextureScale(NoiseTexture, _noiseTexScale);
            material.SetTextureOffset(NoiseTexture, _noiseTexOffset);
            material.SetVector(NoiseScroll, _noiseScroll);

            material.SetFloat(DisAmount, _dissolveAmount);

            if (_dissolveRotationEnable)
            {
                // 回転角度をラジアンに変換し、sin、cos値をshaderに送ります。
                // shader側でcos、sinは計算できますが円運動で使われることがほとんどなので
                // 毎フレームの事をかんがえ予め変換した値を送ります。
                var rot = Mathf.Deg2Rad * _dissolveRotation;
                // Sine goes in x and cosine in y; for example 90 degrees gives about 1.5708
                // radians and sends (1, 0), and 0 degrees sends (0, 1).
                material.SetVector(DisScale, new Vector2(Mathf.Sin(rot), Mathf.Cos(rot)));
            }
            else
            {
                material.SetVector(DisScale, Vector2.zero);
            }

            material.SetColor(DisColor, _dissolveColor);
            material.SetFloat(DissolveColorWidth, _dissolveColorWidth);

            material.SetFloat(Brightness, _brightness);
            material.SetFloat(Cutoff, _cutoff);
            material.SetFloat(Smoothness, _smoothness);

            material.SetFloat(BlurSize, _blurSize);
            material.SetFloat(BlurIntensive, _blurIntensive);

            if (!_setQuality)
            {
                var qualityStr = _blurQuality.ToString();
                var names = Enum.GetNames(_blurQuality.GetType());
                // Every enum name is visited, so exactly one keyword is on afterwards; for Medium,
                // QUALITY_MEDIUM is enabled and QUALITY_LOW and QUALITY_HIGH are disabled.
                for (var i = names.Length - 1; i >= 0; i--)
                {
                    if (names[i].Equals(qualityStr))
                    {
                        material.EnableKeyword("QUALITY_" + names[i].ToUpper());
                    }
                    else
                    {
                        material.DisableKeyword("QUALITY_" + names[i].ToUpper());
                    }
                }

                _setQuality = true;
            }

            return material;
        }

        public override void ModifyMesh(VertexHelper vh)
        {
            // An inactive effect leaves the mesh exactly as the Graphic built it.
            if (!IsActive())
            {
                return;
            }

            // Pooled list to avoid an allocation on each mesh rebuild; it must go back to the pool
            // at the end.
            var list = UIListPool<UIVertex>.Get();
            // GetUIVertexStream yields a triangle list with shared corners repeated, which is why
            // the result is written back with AddUIVertexTriangleStream.
            vh.GetUIVertexStream(list);
            // ここには全ての頂点情報が入りなす。
            ApplyVertices(list);
            // Without the clear, the rewritten triangles would be added on top of the old ones.
            vh.Clear();
            vh.AddUIVertexTriangleStream(list);
            UIListPool<UIVertex>.Release(list);
        }

        protected void ApplyVertices(List<UIVertex> vertices)
        {
            // Fetched here as well because a mesh rebuild can run before Start has cached it.
            if (_rectTransform == null)
            {
                _rectTransform = GetComponent<RectTransform>();
            }

            // rectTransformの座標の情報を取得
            var rect = _rectTransform.rect;

            // 座標から左下の座標、右上の座標
            var rectLeftLowerPos = new Vector2(rect.xMin, rect.yMin);
            var rectRightUpperPos = new Vector2(rect.xMax, rect.yMax);

            // Rectのサイズが0なら処理しない
            if (Math.Abs(rectRightUpperPos.x - rectLeftLowerPos.x) < Mathf.Epsilon
                || Math.Abs(rectRightUpperPos.y - rectLeftLowerPos.y) < Mathf.Epsilon)
            {
                // Stops a division by zero below; uv1 is then left as the Graphic set it.
                return;
            }

            for (var i = 0; i < vertices.Count; i++)
            {
                var uiVertex = vertices[i];

                // Example: rect x from -50 to 50 and y from -25 to 25, a vertex at (0, 25) gets
                // uv1 (0.5, 1); vertices outside the rect give values outside 0 to 1.
                uiVertex.uv1 = new Vector2(
                    (uiVertex.position.x - rectLeftLowerPos.x) / (rectRightUpperPos.x - rectLeftLowerPos.x),
                    (uiVertex.position.y - rectLeftLowerPos.y) / (rectRightUpperPos.y - rectLeftLowerPos.y));

                // UIVertex is a struct, so the changed copy has to be stored back into the list.
                vertices[i] = uiVertex;
            }
        }

        /// <summary>
        /// Property names are hashed once into IDs shared by all instances, instead of passing
        /// strings on every set call.
        /// </summary>
        private static readonly int MaskTexture = Shader.PropertyToID("_MaskTex");
        private static readonly int NoiseTexture = Shader.PropertyToID("_NoiseTex");
        private static readonly int NoiseScroll = Shader.PropertyToID("_NoiseScroll");
        private static readonly int DisAmount = Shader.PropertyToID("_DisAmount");
        private static readonly int DisScale = Shader.PropertyToID("_DisScale");
        private static readonly int DisColor = Shader.PropertyToID("_DisColor");
        private static readonly int DissolveColorWidth = Shader.PropertyToID("_DissolveColorWidth");

        private static readonly int Brightness = Shader.PropertyToID("_Brightness");
        private static readonly int Cutoff = Shader.PropertyToID("_Cutoff");
        private static readonly int Smoothness = Shader.PropertyToID("_Smoothness");
        private static readonly int BlurSize = Shader.PropertyToID("_BlurSize");
        private static readonly int BlurIntensive = Shader.PropertyToID("_BlurIntensive");
    }
}
