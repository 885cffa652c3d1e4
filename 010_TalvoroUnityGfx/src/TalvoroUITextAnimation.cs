/*
 * Animates each visible character of a TextMesh Pro text by rewriting its mesh vertices and colors
 * every frame. Play, Stop and Update set a shared clock, `_time`, and then call UpdateAnimation.
 * UpdateAnimation refreshes cached copies of the mesh arrays, moves and recolors each character's
 * quad from the unmodified base data, and pushes the result back into each material's mesh. Each
 * effect staggers its timing per character through the CalcMaxTime and CalcAnimationTime
 * extensions. The total length, `_maxTime`, is recomputed whenever the text mesh is regenerated.
 */
using System;
using UnityEngine;
using TMPro;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// Needs exactly one TMP_Text on the same object, because Awake fetches it once and every
    /// method after that reads `_text` without checking it.
    /// </summary>
    [RequireComponent(typeof(TMP_Text))]
    [DisallowMultipleComponent]
    public class TalvoroUITextAnimation : MonoBehaviour
    {
        /// <summary>
        /// Normalized playhead that Update reads only when `_playByProgress` is set, where it is
        /// multiplied by `_maxTime`.
        /// </summary>
        [SerializeField, Range(0f, 1f)]
        private float _progress = 0f;
        [SerializeField]
        private bool _playOnEnable = true;
        [SerializeField]
        private bool _playByProgress = false;
        [SerializeField]
        private bool _isLoop = false;
        /// <summary>
        /// When assigned, Awake replaces `_animation` with this asset's animation value, so the
        /// asset takes precedence over an inline `_animation`.
        /// </summary>
        [SerializeField]
        private TextAnimationContainer _asset = null;
        [SerializeField]
        private AnimationData _animation = null;

        private TMP_Text _text;
        /// <summary>
        /// Current animation clock in seconds; it is clamped to `_maxTime` in Update, and reaching
        /// `_maxTime` ends playback.
        /// </summary>
        private float _time;
        private float _maxTime;
        /// <summary>
        /// Per material index, the mesh vertex array last taken from TextMesh Pro. These are the
        /// same arrays TMP owns, not copies, and they serve as the untouched source for each frame.
        /// </summary>
        private Vector3[][] _baseVertices;
        private Color32[][] _baseColors;
        /// <summary>
        /// Per material index, working buffers that are written each frame and assigned to the
        /// meshes, so the base arrays are never modified.
        /// </summary>
        private Vector3[][] _animatedVertices;
        private Color32[][] _animatedColors;
        /// <summary>
        /// Character count seen at the last cache refresh, used to detect a text change even when
        /// TMP reuses the same arrays.
        /// </summary>
        private int _characterCount;

        /// <summary>
        /// False when `_maxTime` is 0, for example with empty text or no enabled effect.
        /// </summary>
        public bool IsPlaying => _time < _maxTime;

        private void Awake()
        {
            _text = GetComponent<TMP_Text>();
            if (_asset != null)
            {
                _animation = _asset.animation;
            }
        }

        private void OnEnable()
        {
            if (_playOnEnable)
            {
                Play();
            }
            else
            {
                Stop();
            }
        }

        private void OnDisable()
        {
            Stop();
        }

        public void SetAnimation(AnimationData data)
        {
            _animation = data;
        }

        /// <summary>
        /// Rewinds the clock before the forced mesh rebuild, so the first drawn frame uses the
        /// fresh `_maxTime` at time 0.
        /// </summary>
        public void Play()
        {
            _time = 0f;
            UpdateText(true);
            UpdateAnimation();
        }

        /// <summary>
        /// The forced rebuild runs before `_time` is set, so `_time` takes the `_maxTime` of the
        /// current text rather than a stale one, and the final state is drawn.
        /// </summary>
        public void Stop()
        {
            UpdateText(true);
            _time = _maxTime;
            UpdateAnimation();
        }

        private void Update()
        {
            // Progress mode takes its time from the slider instead of accumulating it, and ignores
            // the loop setting.
            if (_playByProgress)
            {
                _time = _maxTime * _progress;
            }
            else
            {
                if (_isLoop)
                {
                    // Looping wraps to 0 once the end is reached. With `_maxTime` of 0, the clock
                    // is reset and clamped back to 0 every frame.
                    if (_maxTime <= _time)
                    {
                        _time = 0f;
                    }
                }
                else
                {
                    // A finished or empty one-shot animation stops touching the mesh altogether.
                    if (_maxTime <= 0f || _maxTime <= _time)
                    {
                        return;
                    }
                }
            }

            // `speed` scales playback. For example, a speed of 2 at a 0.016 s frame advances the
            // clock by 0.032 s.
            _time += Time.deltaTime * _animation.speed;
            _time = Math.Min(_time, _maxTime);
            UpdateAnimation();
        }

        private void UpdateText(bool forceUpdate)
        {
            // Rebuilds only when TMP reports changed properties, unless forced. The rebuild
            // produces fresh geometry and recomputes the duration for the new character count.
            if (_text.havePropertiesChanged || forceUpdate)
            {
                _text.ForceMeshUpdate(true);
                _maxTime = _animation.CalcMaxTime(_text.textInfo.characterCount);
            }
        }

        private void UpdateAnimation()
        {
            // Catches text edits made since the last frame before the cached arrays are compared.
            UpdateText(false);

            // A false result means some material has no vertex or color data yet, so nothing is
            // drawn this frame.
            if (UpdateCachedVertex())
            {
                var textInfo = _text.textInfo;
                // The smaller of the two is taken because `characterInfo` can differ in length
                // from `characterCount`, and indexing past either would fail.
                var characterCount = Mathf.Min(textInfo.characterCount, textInfo.characterInfo.Length);
                for (var i = 0; i < characterCount; i++)
                {
                    var characterInfo = textInfo.characterInfo[i];
                    // Invisible characters such as spaces have no quad in the mesh, so their
                    // vertex slots are not touched.
                    if (!characterInfo.isVisible)
                    {
                        continue;
                    }

                    var materialIndex = textInfo.characterInfo[i].materialReferenceIndex;
                    var vertexIndex = textInfo.characterInfo[i].vertexIndex;
                    UpdateVertex(i, characterCount, materialIndex, vertexIndex);
                    UpdateColor(i, characterCount, materialIndex, vertexIndex);
                }

                for (var materialIndex = 0; materialIndex < textInfo.materialCount; materialIndex++)
                {
                    var meshInfo = textInfo.meshInfo[materialIndex];
                    if (meshInfo.mesh == null)
                    {
                        continue;
                    }

                    // Assigning the working buffers copies them into the Unity mesh.
                    // UpdateGeometry then hands that mesh to TMP for rendering with the given
                    // material.
                    meshInfo.mesh.vertices = _animatedVertices[materialIndex];
                    meshInfo.mesh.colors32 = _animatedColors[materialIndex];
                    _text.UpdateGeometry(meshInfo.mesh, materialIndex);
                }
            }
        }

        private bool UpdateCachedVertex()
        {
            var textInfo = _text.textInfo;
            // The outer arrays follow the material count, which changes when fallback fonts or
            // sprites add or remove sub-meshes.
            if (_baseVertices == null || _baseVertices.Length != textInfo.materialCount)
            {
                _baseVertices = new Vector3[textInfo.materialCount][];
            }
            if (_baseColors == null || _baseColors.Length != textInfo.materialCount)
            {
                _baseColors = new Color32[textInfo.materialCount][];
            }
            if (_animatedVertices == null || _animatedVertices.Length != textInfo.materialCount)
            {
                _animatedVertices = new Vector3[textInfo.materialCount][];
            }
            if (_animatedColors == null || _animatedColors.Length != textInfo.materialCount)
            {
                _animatedColors = new Color32[textInfo.materialCount][];
            }
            for (var i = 0; i < textInfo.materialCount; i++)
            {
                var meshInfo = textInfo.meshInfo[i];
                if (meshInfo.vertices == null || meshInfo.colors32 == null)
                {
                    return false;
                }

                // Working buffers are reallocated only when their length differs from TMP's
                // arrays, which avoids per-frame allocation.
                if (_animatedVertices[i] == null || _animatedVertices[i].Length != meshInfo.vertices.Length)
                {
                    _animatedVertices[i] = new Vector3[meshInfo.vertices.Length];
                }
                if (_animatedColors[i] == null || _animatedColors[i].Length != meshInfo.colors32.Length)
                {
                    _animatedColors[i] = new Color32[meshInfo.colors32.Length];
                }
                // A new array reference means TMP reallocated its geometry. The new base is
                // recorded and copied into the working buffer, so characters without vertex
                // effects still show correct positions.
                if (_baseVertices[i] != meshInfo.vertices || _characterCount != textInfo.characterCount)
                {
                    _baseVertices[i] = meshInfo.vertices;
                    Array.Copy(meshInfo.vertices, _animatedVertices[i], meshInfo.vertices.Length);
                }
                if (_baseColors[i] != meshInfo.colors32 || _characterCount != textInfo.characterCount)
                {
                    _baseColors[i] = meshInfo.colors32;
                    Array.Copy(meshInfo.colors32, _animatedColors[i], meshInfo.colors32.Length);
                }
            }

            // Updated only after every material succeeded; an early false return leaves the old
            // count, so the next call retries the refresh.
            _characterCount = textInfo.characterCount;

            return true;
        }

        private void UpdateVertex(int index, int count, int materialIndex, int vertexIndex)
        {
            // With no vertex effect enabled, the working buffer keeps the copied base positions
            // for this character.
            if (_animation.position?.enable != true && _animation.rotation?.enable != true && _animation.scale?.enable != true && _animation.positionNoise?.enable != true && _animation.rotationNoise?.enable != true && _animation.scaleNoise?.enable != true)
            {
                return;
            }

            var baseVertices = _baseVertices[materialIndex];
            // TMP stores each character as four consecutive vertices starting at `vertexIndex`, so
            // `v1` and `v3` are opposite corners of the quad.
            var v1 = baseVertices[vertexIndex];
            var v2 = baseVertices[vertexIndex + 1];
            var v3 = baseVertices[vertexIndex + 2];
            var v4 = baseVertices[vertexIndex + 3];

            if (_animation.position?.enable == true)
            {
                var time = _animation.position.curve.Evaluate(_animation.position.CalcAnimationTime(_time, index));
                // LerpUnclamped lets curve values outside 0..1 overshoot past `from` or `to`.
                var position = Vector3.LerpUnclamped(_animation.position.from, _animation.position.to, time);
                v1 += position;
                v2 += position;
                v3 += position;
                v4 += position;
            }

            // Effects stack in a fixed order: position, rotation, scale, then the three noise
            // effects. Each pivot is taken from the corners as they stand after the earlier
            // effects.
            if (_animation.rotation?.enable == true)
            {
                var time = _animation.rotation.curve.Evaluate(_animation.rotation.CalcAnimationTime(_time, index));
                var rotation = Vector3.LerpUnclamped(_animation.rotation.from, _animation.rotation.to, time);
                // The pivot is placed inside the quad from normalized `pivot`. With `v1`=(0,0),
                // `v3`=(10,20) and pivot (0.5,0.5), it lands at (5,10), and its z equals `v1.z`.
                var pivot = Vector3.Scale(v3 - v1, _animation.pivot) + v1;
                var matrix = Matrix4x4.Rotate(Quaternion.Euler(rotation));
                v1 = matrix.MultiplyPoint(v1 - pivot) + pivot;
                v2 = matrix.MultiplyPoint(v2 - pivot) + pivot;
                v3 = matrix.MultiplyPoint(v3 - pivot) + pivot;
                v4 = matrix.MultiplyPoint(v4 - pivot) + pivot;
            }

            if (_animation.scale?.enable == true)
            {
                var time = _animation.scale.curve.Evaluate(_animation.scale.CalcAnimationTime(_time, index));
                // `from` and `to` are Vector2 values widened to Vector3 with z 0. Each corner's z
                // offset is therefore multiplied by 0, which flattens it onto the pivot's z.
                var scale = Vector3.LerpUnclamped(_animation.scale.from, _animation.scale.to, time);
                var pivot = Vector3.Scale(v3 - v1, _animation.pivot) + v1;
                v1 = Vector3.Scale(v1 - pivot, scale) + pivot;
                v2 = Vector3.Scale(v2 - pivot, scale) + pivot;
                v3 = Vector3.Scale(v3 - pivot, scale) + pivot;
                v4 = Vector3.Scale(v4 - pivot, scale) + pivot;
            }

            if (_animation.positionNoise?.enable == true)
            {
                var noise = _animation.positionNoise.noiseTexture;
                // Samples the noise texture along its width by character position. Because
                // `tiling` defaults to zero, every character reads the same texel until tiling is
                // set. For example, index 3 of 10 with tiling (1,1) gives a u of 0.3, which is
                // pixel 19 of a 64-pixel-wide texture.
                var uv = new Vector2((float)index / (float)count, 0f) * _animation.positionNoise.tiling + _animation.positionNoise.offset;
                uv += _animation.positionNoise.speed * Time.timeSinceLevelLoad;
                // Only the fractional part of the UV selects the pixel, so scrolling by `speed`
                // over time repeats across the texture. GetPixel requires the texture to be
                // readable.
                var noiseColor = noise.GetPixel(Mathf.FloorToInt((uv.x % 1f) * noise.width), Mathf.FloorToInt((uv.y % 1f) * noise.height));
                var time = _animation.positionNoise.curve.Evaluate(_animation.positionNoise.CalcAnimationTime(_time, index));
                // Channels in 0..1 are remapped to -1..1, so red 0.75 gives an offset of 0.5
                // units, scaled by the curve value.
                var noiseVertex = new Vector3(noiseColor.r, noiseColor.g, noiseColor.b) * 2f - Vector3.one;
                noiseVertex *= time;
                v1 += noiseVertex;
                v2 += noiseVertex;
                v3 += noiseVertex;
                v4 += noiseVertex;
            }

            if (_animation.rotationNoise?.enable == true)
            {
                var noise = _animation.rotationNoise.noiseTexture;
                var uv = new Vector2((float)index / (float)count, 0f) * _animation.rotationNoise.tiling + _animation.rotationNoise.offset;
                uv += _animation.rotationNoise.speed * Time.timeSinceLevelLoad;
                var noiseColor = noise.GetPixel(Mathf.FloorToInt((uv.x % 1f) * noise.width), Mathf.FloorToInt((uv.y % 1f) * noise.height));
                var time = _animation.rotationNoise.curve.Evaluate(_animation.rotationNoise.CalcAnimationTime(_time, index));
                var noiseRotation = new Vector3(noiseColor.r, noiseColor.g, noiseColor.b) * 2f - Vector3.one;
                var pivot = Vector3.Scale(v3 - v1, _animation.pivot) + v1;
                // Quaternion.Euler takes degrees, so this noise rotates by at most one degree per
                // axis times the curve value.
                var matrix = Matrix4x4.Rotate(Quaternion.Euler(noiseRotation * time));
                v1 = matrix.MultiplyPoint(v1 - pivot) + pivot;
                v2 = matrix.MultiplyPoint(v2 - pivot) + pivot;
                v3 = matrix.MultiplyPoint(v3 - pivot) + pivot;
                v4 = matrix.MultiplyPoint(v4 - pivot) + pivot;
            }

            if (_animation.scaleNoise?.enable == true)
            {
                var noise = _animation.scaleNoise.noiseTexture;
                var uv = new Vector2((float)index / (float)count, 0f) * _animation.scaleNoise.tiling + _animation.scaleNoise.offset;
                uv += _animation.scaleNoise.speed * Time.timeSinceLevelLoad;
                var noiseColor = noise.GetPixel(Mathf.FloorToInt((uv.x % 1f) * noise.width), Mathf.FloorToInt((uv.y % 1f) * noise.height));
                var time = _animation.scaleNoise.curve.Evaluate(_animation.scaleNoise.CalcAnimationTime(_time, index));
                // Noise scales around 1. For example, a noise value of 0.5 with a curve value of 1
                // gives a scale of 1.5 on that axis.
                var noiseScale = Vector3.one + (new Vector3(noiseColor.r, noiseColor.g, noiseColor.b) * 2f - Vector3.one) * time;
                var pivot = Vector3.Scale(v3 - v1, _animation.pivot) + v1;
                v1 = Vector3.Scale(v1 - pivot, noiseScale) + pivot;
                v2 = Vector3.Scale(v2 - pivot, noiseScale) + pivot;
                v3 = Vector3.Scale(v3 - pivot, noiseScale) + pivot;
                v4 = Vector3.Scale(v4 - pivot, noiseScale) + pivot;
            }

            var vertices = _animatedVertices[materialIndex];
            vertices[vertexIndex] = v1;
            vertices[vertexIndex + 1] = v2;
            vertices[vertexIndex + 2] = v3;
            vertices[vertexIndex + 3] = v4;
        }

        private void UpdateColor(int index, int count, int materialIndex, int vertexIndex)
        {
            // Without a color effect, the working buffer keeps the base colors copied during the
            // cache refresh.
            if (_animation.color?.enable != true && _animation.colorNoise?.enable != true)
            {
                return;
            }

            var baseColors = _baseColors[materialIndex];
            var c1 = baseColors[vertexIndex];
            var c2 = baseColors[vertexIndex + 1];
            var c3 = baseColors[vertexIndex + 2];
            var c4 = baseColors[vertexIndex + 3];

            if (_animation.color?.enable == true)
            {
                // The gradient is sampled with the raw 0..1 character time, without a curve, and
                // replaces the base color on all four corners.
                var time = _animation.color.CalcAnimationTime(_time, index);
                c1 = _animation.color.gradient.Evaluate(time);
                c4 = c3 = c2 = c1;
            }

            if (_animation.colorNoise?.enable == true)
            {
                var noise = _animation.colorNoise.noiseTexture;
                var uv = new Vector2((float)index / (float)count, 0f) * _animation.colorNoise.tiling + _animation.colorNoise.offset;
                uv += _animation.colorNoise.speed * Time.timeSinceLevelLoad;
                var noiseColor = noise.GetPixel(Mathf.FloorToInt((uv.x % 1f) * noise.width), Mathf.FloorToInt((uv.y % 1f) * noise.height));
                var time = _animation.colorNoise.curve.Evaluate(_animation.colorNoise.CalcAnimationTime(_time, index));
                // Adds a -1..1 offset per channel, including alpha, scaled by the curve value.
                // Converting back to Color32 clamps the result. Only `c1` is used, so any
                // per-corner base colors are flattened.
                c1 = (Color)c1 + (noiseColor * 2f - Color.white) * time;
                c4 = c3 = c2 = c1;
            }

            var colors = _animatedColors[materialIndex];
            colors[vertexIndex] = c1;
            colors[vertexIndex + 1] = c2;
            colors[vertexIndex + 2] = c3;
            colors[vertexIndex + 3] = c4;
        }

        [Serializable]
        public class DataBase
        {
            [Tooltip("この要素を使用するかどうか")]
            public bool enable = false;
            [Tooltip("開始遅延")]
            public float delay = 0f;
            [Tooltip("1文字のウェーブ遅延時間(/s)")]
            public float wave = 0f;
            [Tooltip("1文字のカーブ時間(/s)")]
            public float time = 0f;
        }

        [Serializable]
        public class DataBaseCurve : DataBase
        {
            [Tooltip("値の変動カーブ")]
            public AnimationCurve curve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
        }

        [Serializable]
        public class DataFromTo<T> : DataBaseCurve
        {
            [Tooltip("開始の値")]
            public T from = default(T);
            [Tooltip("終了の値")]
            public T to = default(T);
        }

        [Serializable]
        public class DataGradient<T> : DataBase
        {
            [Tooltip("段階的変化のある値")]
            public T gradient = default(T);
        }

        [Serializable]
        public class DataNoise : DataBaseCurve
        {
            [Tooltip("ノイズテクスチャ")]
            public Texture2D noiseTexture = null;
            [Tooltip("ノイズUVオフセット")]
            public Vector2 offset = Vector2.zero;
            [Tooltip("ノイズUVタイリング")]
            public Vector2 tiling = Vector2.zero;
            [Tooltip("ノイズUVスクロール速度")]
            public Vector2 speed = Vector2.zero;
        }

        [Serializable]
        public class DataVector3 : DataFromTo<Vector3>
        {
        }

        [Serializable]
        public class DataVector2 : DataFromTo<Vector2>
        {
        }

        [Serializable]
        public class DataGradient : DataGradient<Gradient>
        {
        }

        [Serializable]
        public class DataFloat : DataFromTo<float>
        {
        }

        [Serializable]
        public class AnimationData
        {
            /// <summary>
            /// The total length is the latest finish of any effect, and null or disabled effects
            /// count as 0. Zero characters give 0, which makes IsPlaying false.
            /// </summary>
            public float CalcMaxTime(int characterCount)
            {
                if (characterCount <= 0)
                {
                    return 0f;
                }
                return Mathf.Max(position.CalcMaxTime(characterCount), rotation.CalcMaxTime(characterCount), scale.CalcMaxTime(characterCount), color.CalcMaxTime(characterCount), positionNoise.CalcMaxTime(characterCount), rotationNoise.CalcMaxTime(characterCount), scaleNoise.CalcMaxTime(characterCount), colorNoise.CalcMaxTime(characterCount));
            }

            public float speed = 1f;
            /// <summary>
            /// Normalized point inside each character quad used by rotation and scale. The default
            /// (0.5,0.5) is the quad's center.
            /// </summary>
            public Vector2 pivot = new Vector2(0.5f, 0.5f);
            public DataVector3 position = null;
            public DataVector3 rotation = null;
            public DataVector2 scale = null;
            public DataGradient color = null;
            public DataNoise positionNoise = null;
            public DataNoise rotationNoise = null;
            public DataNoise scaleNoise = null;
            public DataNoise colorNoise = null;
        }
    }

    static class Extensions
    {
        /// <summary>
        /// Works on a null instance because extension methods are static calls, so unset effects
        /// return 0 instead of throwing.
        /// </summary>
        public static float CalcMaxTime(this TalvoroUITextAnimation.DataBase self, int characterCount)
        {
            if (self == null)
            {
                return 0f;
            }
            if (!self.enable)
            {
                return 0f;
            }
            // The last character starts `(count - 1) * wave` after the first. For example, delay
            // 0.5, wave 0.1, time 1 and 10 characters give 0.5 + 0.9 + 1 = 2.4 seconds.
            return self.delay + (characterCount - 1) * self.wave + self.time;
        }

        public static float CalcAnimationTime(this TalvoroUITextAnimation.DataBase self, float animationTime, int characterIndex)
        {
            if (self == null)
            {
                return 0f;
            }

            // Before the shared delay ends, every character sits at its start state.
            if (animationTime < self.delay)
            {
                return 0f;
            }

            // A non-positive duration makes characters jump straight to their end value and avoids
            // a division by zero.
            if (self.time <= 0f)
            {
                return 1f;
            }

            // With delay 0.5, wave 0.1 and time 1, character 3 at t = 1.0 gets (1.0 - 0.5 - 0.3) /
            // 1 = 0.2. Values before its start clamp to 0, and values after its end clamp to 1.
            return Mathf.Clamp01((animationTime - self.delay - (characterIndex * self.wave)) / self.time);
        }
    }
}
