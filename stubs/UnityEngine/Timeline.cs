// Stand-in for UnityEngine.Timeline: a TimelineAsset of tracks (with child tracks) holding clips
// of playable assets. Its playable, built by a PlayableDirector, has one input a track: the
// track's mixer (CreateTrackMixer, before the clips' playables are made) with one input a clip,
// in start order. Each frame the root advances the director's time (wrapped by its wrap mode) and
// activates the clips under the playhead: playing, weight 1, time from the clip's start; the
// others are paused with weight 0. Muted tracks are left empty. Also the animation and control
// clip assets, the clip caps and the track attributes the parts use.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Animations;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    [Flags]
    public enum ClipCaps { None = 0, Looping = 1, Extrapolation = 2, ClipIn = 4, SpeedMultiplier = 8, Blending = 16, All = 31 }

    public partial interface ITimelineClipAsset { ClipCaps clipCaps { get; } }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class TrackColorAttribute : Attribute
    {
        public TrackColorAttribute(float r, float g, float b) { color = new Color(r, g, b); }
        public Color color { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public partial class TrackClipTypeAttribute : Attribute
    {
        public readonly Type inspectedType;
        public readonly bool allowAutoCreate;
        public TrackClipTypeAttribute(Type clipClass) : this(clipClass, true) { }
        public TrackClipTypeAttribute(Type clipClass, bool allowAutoCreate) { inspectedType = clipClass; this.allowAutoCreate = allowAutoCreate; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public partial class TrackBindingTypeAttribute : Attribute
    {
        public readonly Type type;
        public TrackBindingTypeAttribute(Type type) { this.type = type; }
    }

    public partial class TimelineClip
    {
        internal TimelineClip(TrackAsset parentTrack) { this.parentTrack = parentTrack; }
        public TrackAsset parentTrack { get; }
        public Object asset { get; set; }
        public string displayName { get; set; }
        public double start { get; set; }
        public double duration { get; set; }
        public double end => start + duration;
    }

    public abstract partial class TrackAsset : PlayableAsset
    {
        internal readonly List<TimelineClip> m_Clips = new List<TimelineClip>();
        internal readonly List<TrackAsset> m_Children = new List<TrackAsset>();

        public bool muted { get; set; }
        /// <summary>The clips in start order.</summary>
        public IEnumerable<TimelineClip> GetClips() => m_Clips.OrderBy(c => c.start).ToArray();
        public IEnumerable<TrackAsset> GetChildTracks() => m_Children.ToArray();
        public override double duration => m_Clips.Count == 0 ? 0d : m_Clips.Max(c => c.end);

        public override IEnumerable<PlayableBinding> outputs
        {
            get
            {
                var binding = (TrackBindingTypeAttribute)Attribute.GetCustomAttribute(GetType(), typeof(TrackBindingTypeAttribute), true);
                yield return new PlayableBinding(name, this, binding?.type);
            }
        }

        /// <summary>Adds a clip of a new asset of this type after the track's last clip.</summary>
        public TimelineClip CreateClip<T>() where T : ScriptableObject, IPlayableAsset
        {
            var asset = ScriptableObject.CreateInstance<T>();
            asset.name = typeof(T).Name;
            double length = asset.duration, after = duration;
            var clip = new TimelineClip(this)
            {
                asset = asset,
                displayName = typeof(T).Name,
                start = after,
                duration = double.IsInfinity(length) || length <= 0d ? 5d : length,
            };
            m_Clips.Add(clip);
            return clip;
        }

        public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) => Playable.Create(graph, inputCount);
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) => Playable.Null;
    }

    [TrackClipType(typeof(AnimationPlayableAsset))]
    [TrackBindingType(typeof(Animator))]
    public partial class AnimationTrack : TrackAsset { }

    public partial class TimelineAsset : PlayableAsset
    {
        readonly List<TrackAsset> m_Tracks = new List<TrackAsset>();

        public IEnumerable<TrackAsset> GetRootTracks() => m_Tracks.ToArray();
        /// <summary>Every track, children after their parent.</summary>
        public IEnumerable<TrackAsset> GetOutputTracks() => m_Tracks.SelectMany(Flatten).ToArray();
        static IEnumerable<TrackAsset> Flatten(TrackAsset track) => new[] { track }.Concat(track.m_Children.SelectMany(Flatten));

        public override double duration => GetOutputTracks().Select(t => t.duration).DefaultIfEmpty(0d).Max();
        public override IEnumerable<PlayableBinding> outputs => GetOutputTracks().SelectMany(t => t.outputs).ToArray();

        public T CreateTrack<T>(string name) where T : TrackAsset, new() => CreateTrack<T>(null, name);
        public T CreateTrack<T>(TrackAsset parent, string name) where T : TrackAsset, new()
        {
            var track = ScriptableObject.CreateInstance<T>();
            track.name = name;
            if (parent != null) parent.m_Children.Add(track); else m_Tracks.Add(track);
            return track;
        }

        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var root = ScriptPlayable<TimelinePlayable>.Create(graph);
            root.GetHandle().m_Node.m_Passthrough = true;
            var timeline = root.GetBehaviour();
            timeline.m_Asset = this;
            foreach (var track in GetOutputTracks())
            {
                Playable mixer;
                if (track.muted) mixer = Playable.Create(graph);
                else
                {
                    var clips = track.GetClips().ToArray();
                    mixer = track.CreateTrackMixer(graph, go, clips.Length);
                    for (int i = 0; i < clips.Length; i++)
                    {
                        var playable = clips[i].asset is IPlayableAsset asset ? asset.CreatePlayable(graph, go) : Playable.Null;
                        if (!playable.IsValid()) continue;
                        if (mixer.GetInputCount() <= i) mixer.SetInputCount(i + 1);
                        graph.Connect(playable, 0, mixer, i);
                        mixer.SetInputWeight(i, 0f);
                        playable.Pause();
                        timeline.m_Clips.Add(new TimelinePlayable.RuntimeClip { clip = clips[i], playable = playable, mixer = mixer, port = i });
                    }
                }
                var node = root.GetHandle().m_Node;
                node.SetInputCount(node.m_Inputs.Count + 1);
                if (mixer.IsValid()) graph.Connect(mixer, 0, root, node.m_Inputs.Count - 1);
                node.m_Weights[node.m_Inputs.Count - 1] = 1f;
            }
            return root;
        }
    }

    /// <summary>The timeline's root: wraps the director's time and turns the clips under the playhead on and the others off.</summary>
    sealed class TimelinePlayable : PlayableBehaviour
    {
        internal sealed class RuntimeClip { public TimelineClip clip; public Playable playable, mixer; public int port; public bool active; }

        internal TimelineAsset m_Asset;
        internal readonly List<RuntimeClip> m_Clips = new List<RuntimeClip>();

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            var node = playable.GetHandle().m_Node;
            if (playable.GetGraph().GetResolver() is PlayableDirector director) node.m_Time = director.Wrap(node.m_Time);
            double t = node.m_Time;
            foreach (var rc in m_Clips)
            {
                if (!rc.playable.IsValid()) continue;
                // A clip is fully on inside the half-open span from start to end and fully off
                // outside it, with no ease, blend or extrapolation, while Unity blends overlapping
                // clips and can hold or loop a clip past its ends.
                bool inside = t >= rc.clip.start && t < rc.clip.end;
                if (inside)
                {
                    if (!rc.active) { rc.active = true; rc.playable.Play(); }
                    if (rc.mixer.IsValid()) rc.mixer.SetInputWeight(rc.port, 1f);
                    // The clip's local time is the playhead minus the clip's start, while Unity
                    // also offsets it by the clip's clipIn and scales it by the clip's timeScale.
                    rc.playable.SetTime(t - rc.clip.start);
                }
                else if (rc.active)
                {
                    rc.active = false;
                    rc.playable.Pause();
                    if (rc.mixer.IsValid()) rc.mixer.SetInputWeight(rc.port, 0f);
                }
            }
        }
    }

    public partial class AnimationPlayableAsset : PlayableAsset, ITimelineClipAsset
    {
        public AnimationClip clip { get; set; }
        public ClipCaps clipCaps => ClipCaps.All;
        public override double duration => clip != null ? clip.length : base.duration;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go) => clip != null ? AnimationClipPlayable.Create(graph, clip) : Playable.Null;
    }

    /// <summary>Turns its source object on while the clip is active and off outside it.</summary>
    public partial class ControlPlayableAsset : PlayableAsset
    {
        public ExposedReference<GameObject> sourceGameObject;

        /// <summary>
        /// Only activation is driven here, while Unity's control clip can also drive particle
        /// systems, nested directors and a prefab instance and has a post-playback setting; here a
        /// pause always deactivates the target.
        /// </summary>
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go)
        {
            var playable = ScriptPlayable<ActivationControl>.Create(graph);
            playable.GetBehaviour().m_Target = sourceGameObject.Resolve(graph.GetResolver());
            return playable;
        }

        sealed class ActivationControl : PlayableBehaviour
        {
            internal GameObject m_Target;
            public override void OnBehaviourPlay(Playable playable, FrameData info) { if (m_Target != null) m_Target.SetActive(true); }
            public override void OnBehaviourPause(Playable playable, FrameData info) { if (m_Target != null) m_Target.SetActive(false); }
        }
    }
}
