// Stand-in for the engine's animation: AnimationCurve (Hermite keys), AnimationClip (curves on
// properties under a path; length from its keys), Animator, and UnityEngine.Animations' clip and
// layer-mixer playables. An animation output of a PlayableGraph poses its Animator after each
// evaluation: clips are sampled at their playable's time (wrapped when looping, else clamped),
// inputs are layered in order, each over the ones before by its weight (the first over the
// property's value before any animation), and the values are written to Transform position/scale,
// GameObject active, Behaviour enabled, or a component's float/bool/int field or property; the
// written MonoBehaviours then get OnDidApplyAnimationProperties.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Playables;
using UnityEngine.StandIn;

namespace UnityEngine
{
    /// <summary>
    /// Curves and clips hold the animation data, and the Animator turns them into a pose: Apply
    /// walks the node tree under the output, Sample recurses through mixer inputs down to clip
    /// nodes, and each animated key is resolved by path and type under the Animator. Values are
    /// then read or written through a few built-in properties or, failing those, through a field or
    /// property found by reflection on the type and its bases. The base value under the first layer
    /// is read once per key and kept, so later changes to that property are not seen as its base.
    /// </summary>
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }
    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }
    public enum AnimatorUpdateMode { Normal = 0, AnimatePhysics = 1, UnscaledTime = 2 }

    public partial struct Keyframe
    {
        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent;
        }
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        Keyframe[] m_Keys;
        public AnimationCurve() : this(new Keyframe[0]) { }
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public Keyframe[] keys
        {
            get => (Keyframe[])m_Keys.Clone();
            set => m_Keys = (value ?? new Keyframe[0]).OrderBy(k => k.time).ToArray();
        }
        public int length => m_Keys.Length;

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        public static AnimationCurve Constant(float timeStart, float timeEnd, float value)
            => new AnimationCurve(new Keyframe(timeStart, value), new Keyframe(timeEnd, value));

        /// <summary>The curve's value at time: Hermite between the keys around it, clamped outside them.</summary>
        public float Evaluate(float time)
        {
            if (m_Keys.Length == 0) return 0f;
            if (time <= m_Keys[0].time) return m_Keys[0].value;
            var last = m_Keys[m_Keys.Length - 1];
            if (time >= last.time) return last.value;
            int i = 1;
            while (m_Keys[i].time < time) i++;
            var k0 = m_Keys[i - 1];
            var k1 = m_Keys[i];
            float dt = k1.time - k0.time;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;
            float t = (time - k0.time) / dt, t2 = t * t, t3 = t2 * t;
            return (2f * t3 - 3f * t2 + 1f) * k0.value + (t3 - 2f * t2 + t) * k0.outTangent * dt
                 + (-2f * t3 + 3f * t2) * k1.value + (t3 - t2) * k1.inTangent * dt;
        }
    }

    public partial class Motion : Object { }

    public partial class AnimationClip : Motion
    {
        internal readonly Dictionary<(string path, Type type, string property), AnimationCurve> m_Curves = new Dictionary<(string, Type, string), AnimationCurve>();

        public WrapMode wrapMode { get; set; }
        public bool isLooping => wrapMode == WrapMode.Loop;
        /// <summary>Seconds to the last key of its curves.</summary>
        public float length => m_Curves.Values.Select(c => c.length == 0 ? 0f : c.keys[c.length - 1].time).DefaultIfEmpty(0f).Max();

        /// <summary>Animates the property of the object of this type under relativePath ("" for the animated object); a null curve removes it.</summary>
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
            var key = (relativePath ?? "", type, propertyName);
            if (curve == null) m_Curves.Remove(key); else m_Curves[key] = curve;
        }

        internal void Sample(double time, Dictionary<(string, Type, string), float> values)
        {
            float len = length;
            float t = isLooping && len > 0f ? (float)(time % len) : Mathf.Clamp((float)time, 0f, len);
            foreach (var pair in m_Curves) values[pair.Key] = pair.Value.Evaluate(t);
        }
    }

    public partial class RuntimeAnimatorController : Object
    {
        internal AnimationClip[] m_AnimationClips = new AnimationClip[0];
        public AnimationClip[] animationClips => m_AnimationClips;
    }

    public partial class Animator : Behaviour
    {
        readonly Dictionary<(string, Type, string), float> m_Defaults = new Dictionary<(string, Type, string), float>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        /// <summary>
        /// Only stored; no code here reads it, so culling never stops posing, unlike Unity, where
        /// CullCompletely stops animating an Animator whose renderers are not visible.
        /// </summary>
        public AnimatorCullingMode cullingMode { get; set; }
        /// <summary>
        /// Only UnscaledTime has an effect here, through PlayLayerMixer; AnimatePhysics poses like
        /// Normal, unlike Unity, which steps such an Animator in the physics loop.
        /// </summary>
        public AnimatorUpdateMode updateMode { get; set; }

        /// <summary>Poses the animated objects from the playable feeding an animation output (its port only, under a passthrough playable).</summary>
        internal void Apply(PlayableNode source, int port)
        {
            if (!isActiveAndEnabled || source == null || source.m_Destroyed) return;
            var values = source.m_Passthrough
                ? (port < source.m_Inputs.Count && source.m_Weights[port] > 0f ? Sample(source.m_Inputs[port]) : null)
                : Sample(source);
            if (values == null) return;
            var written = new List<MonoBehaviour>();
            foreach (var pair in values)
            {
                var target = Find(pair.Key);
                if (target != null) Write(target, pair.Key.Item3, pair.Value);
                if (target is MonoBehaviour mb && !written.Contains(mb)) written.Add(mb);
            }
            foreach (var mb in written)
                if (mb) Engine.SendMessage(mb, "OnDidApplyAnimationProperties", null);
        }

        Dictionary<(string, Type, string), float> Sample(PlayableNode node)
        {
            if (node == null || node.m_Destroyed) return null;
            if (node.m_Clip != null)
            {
                var clipValues = new Dictionary<(string, Type, string), float>();
                node.m_Clip.Sample(node.m_Time, clipValues);
                return clipValues;
            }
            Dictionary<(string, Type, string), float> result = null;
            for (int i = 0; i < node.m_Inputs.Count; i++)
            {
                float weight = node.m_Weights[i];
                if (weight <= 0f) continue;
                var input = Sample(node.m_Inputs[i]);
                if (input == null) continue;
                result ??= new Dictionary<(string, Type, string), float>();
                foreach (var pair in input)
                {
                    float below = result.TryGetValue(pair.Key, out var v) ? v : DefaultValue(pair.Key);
                    result[pair.Key] = Mathf.LerpUnclamped(below, pair.Value, Mathf.Clamp01(weight));
                }
            }
            return result;
        }

        float DefaultValue((string, Type, string) key)
        {
            if (m_Defaults.TryGetValue(key, out var value)) return value;
            var target = Find(key);
            value = target != null ? Read(target, key.Item3) : 0f;
            m_Defaults[key] = value;
            return value;
        }

        object Find((string path, Type type, string property) key)
        {
            var t = transform.Find(key.path);
            if (t == null) return null;
            if (key.type == typeof(GameObject)) return t.gameObject;
            return t.GetComponent(key.type);
        }

        static int Axis(string property) => property.EndsWith(".x") ? 0 : property.EndsWith(".y") ? 1 : property.EndsWith(".z") ? 2 : -1;

        static float Read(object target, string property)
        {
            switch (target)
            {
                case Transform t when property.StartsWith("m_LocalPosition.") && Axis(property) >= 0: return t.localPosition[Axis(property)];
                case Transform t when property.StartsWith("m_LocalScale.") && Axis(property) >= 0: return t.localScale[Axis(property)];
                case GameObject go when property == "m_IsActive": return go.activeSelf ? 1f : 0f;
                case Behaviour b when property == "m_Enabled": return b.enabled ? 1f : 0f;
            }
            var member = Member(target.GetType(), property);
            var value = member is FieldInfo f ? f.GetValue(target) : (member as PropertyInfo)?.GetValue(target);
            return value switch { float x => x, bool x => x ? 1f : 0f, int x => x, _ => 0f };
        }

        static void Write(object target, string property, float value)
        {
            switch (target)
            {
                case Transform t when property.StartsWith("m_LocalPosition.") && Axis(property) >= 0:
                    { var p = t.localPosition; p[Axis(property)] = value; t.localPosition = p; return; }
                case Transform t when property.StartsWith("m_LocalScale.") && Axis(property) >= 0:
                    { var s = t.localScale; s[Axis(property)] = value; t.localScale = s; return; }
                case GameObject go when property == "m_IsActive": go.SetActive(value >= 0.5f); return;
                case Behaviour b when property == "m_Enabled": b.enabled = value >= 0.5f; return;
            }
            var member = Member(target.GetType(), property);
            var type = member is FieldInfo f ? f.FieldType : (member as PropertyInfo)?.PropertyType;
            object boxed = type == typeof(float) ? value : type == typeof(bool) ? value >= 0.5f : type == typeof(int) ? (object)Mathf.RoundToInt(value) : null;
            if (boxed == null) return;
            if (member is FieldInfo field) field.SetValue(target, boxed);
            else if (member is PropertyInfo prop && prop.CanWrite) prop.SetValue(target, boxed);
        }

        static MemberInfo Member(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = type; t != null; t = t.BaseType)
            {
                var member = (MemberInfo)t.GetField(name, flags) ?? t.GetProperty(name, flags);
                if (member != null) return member;
            }
            return null;
        }
    }
}

namespace UnityEngine.Animations
{
    public partial struct AnimationClipPlayable : IPlayable, IEquatable<AnimationClipPlayable>
    {
        readonly PlayableHandle m_Handle;
        internal AnimationClipPlayable(PlayableHandle handle) { m_Handle = PlayableHandle.Cast(handle, typeof(AnimationClipPlayable)); }
        public static AnimationClipPlayable Create(PlayableGraph graph, AnimationClip clip)
            => new AnimationClipPlayable(graph.CreateNode(typeof(AnimationClipPlayable), null, clip, 0));
        public PlayableHandle GetHandle() => m_Handle;
        public AnimationClip GetAnimationClip() => m_Handle.Node.m_Clip;
        public static implicit operator Playable(AnimationClipPlayable playable) => new Playable(playable.m_Handle);
        public static explicit operator AnimationClipPlayable(Playable playable) => new AnimationClipPlayable(playable.GetHandle());
        public bool Equals(AnimationClipPlayable other) => m_Handle == other.m_Handle;
    }

    public partial struct AnimationLayerMixerPlayable : IPlayable, IEquatable<AnimationLayerMixerPlayable>
    {
        readonly PlayableHandle m_Handle;
        internal AnimationLayerMixerPlayable(PlayableHandle handle) { m_Handle = PlayableHandle.Cast(handle, typeof(AnimationLayerMixerPlayable)); }
        public static AnimationLayerMixerPlayable Create(PlayableGraph graph, int inputCount = 0)
            => new AnimationLayerMixerPlayable(graph.CreateNode(typeof(AnimationLayerMixerPlayable), null, null, inputCount));
        public PlayableHandle GetHandle() => m_Handle;
        public static implicit operator Playable(AnimationLayerMixerPlayable playable) => new Playable(playable.m_Handle);
        public static explicit operator AnimationLayerMixerPlayable(Playable playable) => new AnimationLayerMixerPlayable(playable.GetHandle());
        public bool Equals(AnimationLayerMixerPlayable other) => m_Handle == other.m_Handle;
    }

    public static partial class AnimationPlayableUtilities
    {
        /// <summary>Makes a graph with a layer mixer posing the Animator (in unscaled time when the Animator updates so) and plays it.</summary>
        public static AnimationLayerMixerPlayable PlayLayerMixer(Animator animator, int inputCount, out PlayableGraph graph)
        {
            graph = PlayableGraph.Create();
            var mixer = AnimationLayerMixerPlayable.Create(graph, inputCount);
            var output = graph.CreateOutput("AnimationClip", true, animator);
            output.m_Source = mixer.GetHandle().m_Node;
            graph.m_Data.m_Unscaled = animator.updateMode == AnimatorUpdateMode.UnscaledTime;
            graph.Play();
            return mixer;
        }
    }
}
