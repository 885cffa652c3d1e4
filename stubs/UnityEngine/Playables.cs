// Stand-in for UnityEngine.Playables (and UnityEngine.PropertyName): graphs of playables and
// script playables with inputs, weights, local time, speed and play state. A playing graph is
// evaluated once a frame after Update: PrepareFrame from the outputs down (the playing playables'
// time advances first; OnBehaviourPlay/OnBehaviourPause when a playable's effective state
// changes), then ProcessFrame from the inputs up, then the animation outputs pose their Animator
// (Animation.cs). The PlayableDirector builds a PlayableAsset's graph (a TimelineAsset: see
// Timeline.cs) with itself as resolver, binds its outputs, and plays it with a wrap mode.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public partial struct PropertyName : IEquatable<PropertyName>
    {
        /// <summary>
        /// Models each graph, playable and output as a plain class that the public structs wrap by
        /// reference, so every copy of a handle sees one node and one destroyed flag invalidates
        /// all copies. A static list of playing graphs is evaluated from the frame hook. Evaluate
        /// records nodes as it prepares them and processes them in that order, so inputs come
        /// before the playables they feed. The director owns one graph at a time, reads its time
        /// from the root playable while the graph lives and keeps it in its own field otherwise.
        /// </summary>
        readonly string m_Name;
        public PropertyName(string name) { m_Name = name ?? ""; }
        public static implicit operator PropertyName(string name) => new PropertyName(name);
        public static bool operator ==(PropertyName lhs, PropertyName rhs) => lhs.Equals(rhs);
        public static bool operator !=(PropertyName lhs, PropertyName rhs) => !lhs.Equals(rhs);
        public bool Equals(PropertyName other) => (m_Name ?? "") == (other.m_Name ?? "");
        public override bool Equals(object other) => other is PropertyName p && Equals(p);
        public override int GetHashCode() => (m_Name ?? "").GetHashCode();
        public override string ToString() => m_Name ?? "";
    }
}

namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1 }
    public enum DirectorWrapMode { Hold = 0, Loop = 1, None = 2 }

    public partial struct FrameData
    {
        /// <summary>Seconds this playable advanced this frame (its parents' speeds applied).</summary>
        public float deltaTime { get; internal set; }
        /// <summary>The product of the input weights down to this playable.</summary>
        public float weight { get; internal set; }
    }

    public partial interface IPlayable { PlayableHandle GetHandle(); }

    public partial interface IPlayableBehaviour
    {
        void OnPlayableCreate(Playable playable);
        void OnBehaviourPlay(Playable playable, FrameData info);
        void OnBehaviourPause(Playable playable, FrameData info);
        void PrepareFrame(Playable playable, FrameData info);
        void ProcessFrame(Playable playable, FrameData info, object playerData);
    }

    /// <summary>Base of the script playables' behaviours; a template is copied member by member for each playable.</summary>
    public abstract partial class PlayableBehaviour : IPlayableBehaviour, ICloneable
    {
        /// <summary>
        /// Unity's PlayableBehaviour also has OnGraphStart, OnGraphStop and OnPlayableDestroy,
        /// which Unity calls as a graph starts, stops and is destroyed; this stub has none of them
        /// and calls none.
        /// </summary>
        public virtual void OnPlayableCreate(Playable playable) { }
        public virtual void OnBehaviourPlay(Playable playable, FrameData info) { }
        public virtual void OnBehaviourPause(Playable playable, FrameData info) { }
        public virtual void PrepareFrame(Playable playable, FrameData info) { }
        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData) { }
        public virtual object Clone() => MemberwiseClone();
    }

    public partial interface IExposedPropertyTable
    {
        void SetReferenceValue(PropertyName id, Object value);
        Object GetReferenceValue(PropertyName id, out bool idValid);
        void ClearReferenceValue(PropertyName id);
    }

    [Serializable]
    public partial struct ExposedReference<T> where T : Object
    {
        public PropertyName exposedName;
        public Object defaultValue;

        /// <summary>The resolver's value under exposedName, or the default when it holds none.</summary>
        public T Resolve(IExposedPropertyTable resolver)
        {
            if (resolver != null)
            {
                var value = resolver.GetReferenceValue(exposedName, out bool valid);
                if (valid) return value as T;
            }
            return defaultValue as T;
        }
    }

    public partial struct PlayableBinding
    {
        public static readonly PlayableBinding[] None = new PlayableBinding[0];
        public PlayableBinding(string streamName, Object sourceObject, Type outputTargetType)
        {
            this.streamName = streamName; this.sourceObject = sourceObject; this.outputTargetType = outputTargetType;
        }
        public string streamName { get; set; }
        public Object sourceObject { get; set; }
        public Type outputTargetType { get; }
    }

    public partial interface IPlayableAsset
    {
        Playable CreatePlayable(PlayableGraph graph, GameObject owner);
        double duration { get; }
        IEnumerable<PlayableBinding> outputs { get; }
    }

    public abstract partial class PlayableAsset : ScriptableObject, IPlayableAsset
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);
        public virtual double duration => double.PositiveInfinity;
        public virtual IEnumerable<PlayableBinding> outputs => PlayableBinding.None;
    }

    // ---- the graph's data ---------------------------------------------------------------------

    sealed class PlayableNode
    {
        internal GraphData m_Graph;
        internal Type m_Type;
        internal IPlayableBehaviour m_Behaviour;
        internal AnimationClip m_Clip;
        internal readonly List<PlayableNode> m_Inputs = new List<PlayableNode>();
        internal readonly List<float> m_Weights = new List<float>();
        internal PlayableNode m_Output;
        internal double m_Time, m_Speed = 1;
        internal PlayState m_State = PlayState.Playing;
        internal bool m_TimeSet, m_PropagateSetTime, m_Passthrough, m_Destroyed, m_NotifiedPlaying;

        internal void SetInputCount(int count)
        {
            while (m_Inputs.Count > count) { Disconnect(m_Inputs.Count - 1); m_Inputs.RemoveAt(m_Inputs.Count - 1); m_Weights.RemoveAt(m_Weights.Count - 1); }
            while (m_Inputs.Count < count) { m_Inputs.Add(null); m_Weights.Add(0f); }
        }

        internal void Disconnect(int port)
        {
            if (port < 0 || port >= m_Inputs.Count || m_Inputs[port] == null) return;
            m_Inputs[port].m_Output = null;
            m_Inputs[port] = null;
        }

        internal void SetTime(double time)
        {
            m_Time = time;
            m_TimeSet = true;
            if (m_PropagateSetTime) foreach (var input in m_Inputs) input?.SetTime(time);
        }
    }

    sealed class OutputData
    {
        internal GraphData m_Graph;
        internal string m_Name;
        internal PlayableNode m_Source;
        internal int m_Port;
        internal Object m_Reference;
        internal Object m_Target;
        internal bool m_Animation, m_Destroyed;
    }

    sealed class GraphData
    {
        static readonly List<GraphData> s_Playing = new List<GraphData>();
        static GraphData() { Engine.AfterUpdate += EvaluatePlaying; }

        internal string m_Name;
        internal readonly List<PlayableNode> m_Nodes = new List<PlayableNode>();
        internal readonly List<OutputData> m_Outputs = new List<OutputData>();
        internal IExposedPropertyTable m_Resolver;
        internal bool m_Playing, m_Destroyed, m_Unscaled;
        internal Action m_AfterEvaluate;

        static void EvaluatePlaying()
        {
            foreach (var g in s_Playing.ToArray())
                if (g.m_Playing && !g.m_Destroyed) g.Evaluate(g.m_Unscaled ? Time.unscaledDeltaTime : Time.deltaTime);
        }

        internal void Play() { if (!m_Destroyed && !m_Playing) { m_Playing = true; s_Playing.Add(this); } }

        internal void Stop()
        {
            if (m_Playing) { m_Playing = false; s_Playing.Remove(this); }
            foreach (var node in m_Nodes.ToArray())
                if (node.m_NotifiedPlaying) { node.m_NotifiedPlaying = false; Call(() => node.m_Behaviour.OnBehaviourPause(new Playable(new PlayableHandle(node)), default)); }
        }

        internal void Destroy()
        {
            if (m_Destroyed) return;
            Stop();
            m_Destroyed = true;
            foreach (var node in m_Nodes) node.m_Destroyed = true;
            foreach (var output in m_Outputs) output.m_Destroyed = true;
        }

        internal void DestroyNode(PlayableNode node)
        {
            if (node.m_Destroyed) return;
            for (int i = 0; i < node.m_Inputs.Count; i++) node.Disconnect(i);
            if (node.m_Output != null) node.m_Output.Disconnect(node.m_Output.m_Inputs.IndexOf(node));
            node.m_Destroyed = true;
            m_Nodes.Remove(node);
        }

        static void Call(Action callback)
        {
            try { callback(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        struct Visit { public PlayableNode node; public FrameData info; public bool playing; public object data; }

        /// <summary>One evaluation: PrepareFrame down from each output, ProcessFrame back up, then the animation outputs.</summary>
        internal void Evaluate(float deltaTime)
        {
            var visited = new HashSet<PlayableNode>();
            var processed = new List<Visit>();
            foreach (var output in m_Outputs.ToArray())
                if (!output.m_Destroyed) Prepare(output.m_Source, output.m_Port, deltaTime, true, 1f, output.m_Target, visited, processed);
            foreach (var v in processed)
                if (v.playing && v.node.m_Behaviour != null && !v.node.m_Destroyed)
                    Call(() => v.node.m_Behaviour.ProcessFrame(new Playable(new PlayableHandle(v.node)), v.info, v.data));
            foreach (var output in m_Outputs.ToArray())
                if (output.m_Animation && !output.m_Destroyed && output.m_Target is Animator animator && animator)
                    animator.Apply(output.m_Source, output.m_Port);
            m_AfterEvaluate?.Invoke();
        }

        void Prepare(PlayableNode node, int port, float deltaTime, bool parentPlaying, float weight, object data, HashSet<PlayableNode> visited, List<Visit> processed)
        {
            if (node == null || node.m_Destroyed) return;
            // A passthrough playable (the timeline's root) is entered once for each output port.
            bool first = visited.Add(node);
            if (!first && !node.m_Passthrough) return;
            bool playing = parentPlaying && node.m_State == PlayState.Playing;
            if (first && playing && !node.m_TimeSet) node.m_Time += deltaTime * node.m_Speed;
            if (first) node.m_TimeSet = false;
            var info = new FrameData { deltaTime = playing ? deltaTime : 0f, weight = weight };
            var playable = new Playable(new PlayableHandle(node));
            if (first && node.m_Behaviour != null)
            {
                if (playing != node.m_NotifiedPlaying)
                {
                    node.m_NotifiedPlaying = playing;
                    if (playing) Call(() => node.m_Behaviour.OnBehaviourPlay(playable, info));
                    else Call(() => node.m_Behaviour.OnBehaviourPause(playable, info));
                }
                if (playing) Call(() => node.m_Behaviour.PrepareFrame(playable, info));
            }
            float childDelta = (float)(deltaTime * node.m_Speed);
            for (int i = 0; i < node.m_Inputs.Count; i++)
                if (!node.m_Passthrough || i == port)
                    Prepare(node.m_Inputs[i], 0, childDelta, playing, weight * node.m_Weights[i], data, visited, processed);
            if (first) processed.Add(new Visit { node = node, info = info, playing = playing, data = data });
        }
    }

    // ---- handles ------------------------------------------------------------------------------

    public partial struct PlayableHandle : IEquatable<PlayableHandle>
    {
        internal readonly PlayableNode m_Node;
        internal PlayableHandle(PlayableNode node) { m_Node = node; }
        public static PlayableHandle Null => default;
        internal bool IsValid() => m_Node != null && !m_Node.m_Destroyed;
        internal Type GetPlayableType() => m_Node?.m_Type;
        public bool Equals(PlayableHandle other) => m_Node == other.m_Node;
        public override bool Equals(object other) => other is PlayableHandle h && Equals(h);
        public override int GetHashCode() => m_Node?.GetHashCode() ?? 0;
        public static bool operator ==(PlayableHandle x, PlayableHandle y) => x.Equals(y);
        public static bool operator !=(PlayableHandle x, PlayableHandle y) => !x.Equals(y);

        internal PlayableNode Node
        {
            get
            {
                if (!IsValid()) throw new InvalidOperationException("This operation is not allowed on an invalid playable handle.");
                return m_Node;
            }
        }

        /// <summary>Checks that a handle cast to a typed playable holds that type (a null handle passes).</summary>
        internal static PlayableHandle Cast(PlayableHandle handle, Type type)
        {
            if (handle.IsValid() && !type.IsAssignableFrom(handle.GetPlayableType()))
                throw new InvalidCastException("Incompatible handle: Trying to assign a playable data of type `" + handle.GetPlayableType() + "` that is not compatible with the PlayableBehaviour of type `" + type + "`.");
            return handle;
        }
    }

    public partial struct Playable : IPlayable, IEquatable<Playable>
    {
        readonly PlayableHandle m_Handle;
        internal Playable(PlayableHandle handle) { m_Handle = handle; }
        public static Playable Null => default;
        public static Playable Create(PlayableGraph graph, int inputCount = 0) => new Playable(graph.CreateNode(typeof(Playable), null, null, inputCount));
        public PlayableHandle GetHandle() => m_Handle;
        public Type GetPlayableType() => m_Handle.GetPlayableType();
        public bool Equals(Playable other) => m_Handle == other.m_Handle;
    }

    public partial struct ScriptPlayable<T> : IPlayable, IEquatable<ScriptPlayable<T>> where T : class, IPlayableBehaviour, new()
    {
        readonly PlayableHandle m_Handle;
        internal ScriptPlayable(PlayableHandle handle) { m_Handle = PlayableHandle.Cast(handle, typeof(T)); }
        public static ScriptPlayable<T> Null => default;
        public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0) => Create(graph, null, inputCount);
        public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0)
        {
            var behaviour = template == null ? new T() : (T)((template as ICloneable)?.Clone() ?? template);
            var playable = new ScriptPlayable<T>(graph.CreateNode(typeof(T), behaviour, null, inputCount));
            behaviour.OnPlayableCreate(playable);
            return playable;
        }
        public PlayableHandle GetHandle() => m_Handle;
        public T GetBehaviour() => m_Handle.Node.m_Behaviour as T;
        public static implicit operator Playable(ScriptPlayable<T> playable) => new Playable(playable.m_Handle);
        public static explicit operator ScriptPlayable<T>(Playable playable) => new ScriptPlayable<T>(playable.GetHandle());
        public bool Equals(ScriptPlayable<T> other) => m_Handle == other.m_Handle;
    }

    public static partial class PlayableExtensions
    {
        public static bool IsNull<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().m_Node == null;
        public static bool IsValid<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().IsValid();
        public static void Destroy<U>(this U playable) where U : struct, IPlayable { var node = playable.GetHandle().Node; node.m_Graph.DestroyNode(node); }
        public static PlayableGraph GetGraph<U>(this U playable) where U : struct, IPlayable => new PlayableGraph(playable.GetHandle().Node.m_Graph);
        public static int GetInputCount<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().Node.m_Inputs.Count;
        public static void SetInputCount<U>(this U playable, int value) where U : struct, IPlayable => playable.GetHandle().Node.SetInputCount(value);
        /// <summary>The playable on this input; a null playable for an empty or missing input.</summary>
        public static Playable GetInput<U>(this U playable, int inputIndex) where U : struct, IPlayable
        {
            var inputs = playable.GetHandle().Node.m_Inputs;
            return inputIndex >= 0 && inputIndex < inputs.Count ? new Playable(new PlayableHandle(inputs[inputIndex])) : Playable.Null;
        }
        public static float GetInputWeight<U>(this U playable, int inputIndex) where U : struct, IPlayable
        {
            var weights = playable.GetHandle().Node.m_Weights;
            return inputIndex >= 0 && inputIndex < weights.Count ? weights[inputIndex] : 0f;
        }
        public static void SetInputWeight<U>(this U playable, int inputIndex, float weight) where U : struct, IPlayable
        {
            var weights = playable.GetHandle().Node.m_Weights;
            if (inputIndex >= 0 && inputIndex < weights.Count) weights[inputIndex] = weight;
        }
        public static double GetTime<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().Node.m_Time;
        public static void SetTime<U>(this U playable, double value) where U : struct, IPlayable => playable.GetHandle().Node.SetTime(value);
        public static double GetSpeed<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().Node.m_Speed;
        public static void SetSpeed<U>(this U playable, double value) where U : struct, IPlayable => playable.GetHandle().Node.m_Speed = value;
        public static PlayState GetPlayState<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().Node.m_State;
        public static void Play<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().Node.m_State = PlayState.Playing;
        public static void Pause<U>(this U playable) where U : struct, IPlayable => playable.GetHandle().Node.m_State = PlayState.Paused;
        public static void SetPropagateSetTime<U>(this U playable, bool value) where U : struct, IPlayable => playable.GetHandle().Node.m_PropagateSetTime = value;
    }

    public partial struct PlayableOutput
    {
        internal readonly OutputData m_Data;
        internal PlayableOutput(OutputData data) { m_Data = data; }
        public static PlayableOutput Null => default;
        public Object GetReferenceObject() => m_Data?.m_Reference;
        public void SetReferenceObject(Object value) { if (m_Data != null) m_Data.m_Reference = value; }
    }

    public partial struct PlayableGraph
    {
        internal readonly GraphData m_Data;
        internal PlayableGraph(GraphData data) { m_Data = data; }

        public static PlayableGraph Create() => Create(null);
        public static PlayableGraph Create(string name) => new PlayableGraph(new GraphData { m_Name = name ?? "" });

        GraphData Data
        {
            get
            {
                if (!IsValid()) throw new InvalidOperationException("The PlayableGraph is invalid. It has either been Disposed or was never created.");
                return m_Data;
            }
        }

        public bool IsValid() => m_Data != null && !m_Data.m_Destroyed;
        public void Destroy() => Data.Destroy();
        public void Play() => Data.Play();
        public void Stop() => Data.Stop();
        public bool IsPlaying() => IsValid() && m_Data.m_Playing;
        public void Evaluate() => Evaluate(0f);
        public void Evaluate(float deltaTime) => Data.Evaluate(deltaTime);
        public IExposedPropertyTable GetResolver() => Data.m_Resolver;
        public void SetResolver(IExposedPropertyTable value) => Data.m_Resolver = value;

        internal PlayableHandle CreateNode(Type type, IPlayableBehaviour behaviour, AnimationClip clip, int inputCount)
        {
            var node = new PlayableNode { m_Graph = Data, m_Type = type, m_Behaviour = behaviour, m_Clip = clip };
            node.SetInputCount(inputCount);
            m_Data.m_Nodes.Add(node);
            return new PlayableHandle(node);
        }

        internal OutputData CreateOutput(string name, bool animation, Object target)
        {
            var output = new OutputData { m_Graph = Data, m_Name = name, m_Animation = animation, m_Target = target };
            m_Data.m_Outputs.Add(output);
            return output;
        }

        /// <summary>Connects the source's output to the destination's input; false when either port is taken or missing.</summary>
        public bool Connect<U, V>(U source, int sourceOutputPort, V destination, int destinationInputPort)
            where U : struct, IPlayable where V : struct, IPlayable
        {
            var from = source.GetHandle().Node;
            var to = destination.GetHandle().Node;
            // Only output port 0 is accepted and a playable feeds at most one input here, whereas
            // in Unity a playable's output count can be raised so that it feeds several.
            if (sourceOutputPort != 0 || from.m_Output != null)
            {
                Debug.LogError("Cannot connect the playable: its output port " + sourceOutputPort + " is in use or missing.");
                return false;
            }
            if (destinationInputPort < 0 || destinationInputPort >= to.m_Inputs.Count || to.m_Inputs[destinationInputPort] != null)
            {
                Debug.LogError("Cannot connect the playable: input port " + destinationInputPort + " is in use or missing.");
                return false;
            }
            to.m_Inputs[destinationInputPort] = from;
            from.m_Output = to;
            return true;
        }

        public void Disconnect<U>(U input, int inputPort) where U : struct, IPlayable => input.GetHandle().Node.Disconnect(inputPort);

        /// <summary>The playables that feed no other playable, in the order they were made.</summary>
        public int GetRootPlayableCount() => Data.m_Nodes.Count(n => n.m_Output == null);
        public Playable GetRootPlayable(int index) => new Playable(new PlayableHandle(Data.m_Nodes.Where(n => n.m_Output == null).ElementAt(index)));

        public int GetOutputCount() => Data.m_Outputs.Count;
        public PlayableOutput GetOutput(int index) => new PlayableOutput(Data.m_Outputs[index]);
        public void DestroyOutput(PlayableOutput output)
        {
            if (output.m_Data == null) return;
            output.m_Data.m_Destroyed = true;
            Data.m_Outputs.Remove(output.m_Data);
        }
    }

    // ---- the director -------------------------------------------------------------------------

    /// <summary>Plays a PlayableAsset: builds its graph on Play/Evaluate (resolver: the director; outputs bound from its generic bindings), keeps time, wraps at the asset's end.</summary>
    public partial class PlayableDirector : Behaviour, IExposedPropertyTable
    {
        readonly Dictionary<Object, Object> m_Bindings = new Dictionary<Object, Object>();
        readonly Dictionary<PropertyName, Object> m_References = new Dictionary<PropertyName, Object>();
        PlayableAsset m_Asset;
        PlayableGraph m_Graph;
        Playable m_Root;
        double m_Time;
        bool m_StopRequested;

        public PlayableAsset playableAsset
        {
            get => m_Asset;
            set { if (m_Asset == value) return; DestroyGraph(); m_Asset = value; }
        }
        public DirectorWrapMode extrapolationMode { get; set; } = DirectorWrapMode.Hold;
        public PlayableGraph playableGraph => m_Graph;
        public PlayState state => m_Graph.IsPlaying() ? PlayState.Playing : PlayState.Paused;
        public double duration => m_Asset != null ? m_Asset.duration : 0d;
        public double time
        {
            get => m_Root.IsValid() ? m_Root.GetTime() : m_Time;
            set { m_Time = value; if (m_Root.IsValid()) m_Root.SetTime(value); }
        }

        /// <summary>
        /// Unity's director plays its asset on awake by default and raises played, paused and
        /// stopped events; this stub does neither, so playback starts only from these calls and
        /// nothing is notified.
        /// </summary>
        public void Play()
        {
            if (m_Asset == null) return;
            if (!m_Graph.IsValid()) Build();
            m_Graph.Play();
        }
        public void Play(PlayableAsset asset) { playableAsset = asset; Play(); }
        public void Pause() { if (m_Graph.IsValid()) m_Graph.Stop(); }
        public void Resume() { if (m_Graph.IsValid()) m_Graph.Play(); }
        /// <summary>Stops playback, destroys the graph and rewinds to 0.</summary>
        public void Stop() { DestroyGraph(); m_Time = 0d; }
        /// <summary>Evaluates the graph at the current time (building it first when stopped).</summary>
        public void Evaluate()
        {
            if (m_Asset == null) return;
            if (!m_Graph.IsValid()) Build();
            m_Graph.Evaluate(0f);
        }
        public void RebuildGraph()
        {
            bool playing = m_Graph.IsPlaying();
            var t = time;
            DestroyGraph();
            m_Time = t;
            if (m_Asset == null) return;
            Build();
            if (playing) m_Graph.Play();
        }

        public void SetGenericBinding(Object key, Object value)
        {
            if (key == null) return;
            m_Bindings[key] = value;
            if (m_Graph.IsValid())
                foreach (var output in m_Graph.m_Data.m_Outputs)
                    if (output.m_Reference == key) output.m_Target = value;
        }
        public Object GetGenericBinding(Object key) => key != null && m_Bindings.TryGetValue(key, out var value) ? value : null;

        public void SetReferenceValue(PropertyName id, Object value) => m_References[id] = value;
        public Object GetReferenceValue(PropertyName id, out bool idValid)
        {
            idValid = m_References.TryGetValue(id, out var value);
            return value;
        }
        public void ClearReferenceValue(PropertyName id) => m_References.Remove(id);

        void Build()
        {
            m_Graph = PlayableGraph.Create(name);
            m_Graph.SetResolver(this);
            m_Root = m_Asset.CreatePlayable(m_Graph, gameObject);
            int port = 0;
            foreach (var binding in m_Asset.outputs)
            {
                bool animation = binding.outputTargetType != null && typeof(Animator).IsAssignableFrom(binding.outputTargetType);
                var output = m_Graph.CreateOutput(binding.streamName, animation, GetGenericBinding(binding.sourceObject));
                output.m_Reference = binding.sourceObject;
                output.m_Source = m_Root.GetHandle().m_Node;
                output.m_Port = port++;
            }
            if (m_Root.IsValid()) m_Root.SetTime(m_Time);
            m_StopRequested = false;
            m_Graph.m_Data.m_AfterEvaluate = () => { if (m_StopRequested) Stop(); };
        }

        void DestroyGraph()
        {
            if (m_Graph.IsValid())
            {
                m_Time = time;
                m_Graph.Destroy();
            }
            m_Graph = default;
            m_Root = default;
        }

        /// <summary>Keeps the root's time within the asset's duration by the wrap mode (called by the root as it advances).</summary>
        internal double Wrap(double t)
        {
            var d = duration;
            if (t < d) return t;
            switch (extrapolationMode)
            {
                case DirectorWrapMode.Loop: return d > 0d ? t % d : 0d;
                case DirectorWrapMode.None: m_StopRequested = true; return d;
                default: return d;
            }
        }

        internal override void OnDestroyed() => DestroyGraph();
    }
}
