// The stand-in engine's player loop: it keeps the live objects, sends the MonoBehaviour
// messages, steps coroutines and Invokes, and runs one frame at a time for the host
// (stubs/UnityPlayer) or a test. Nothing of the real engine is here; this is what the parts'
// code needs to run its own logic frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public partial class Behaviour
    {
        internal bool m_Awoken, m_Started, m_OnEnableCalled;
    }
}

namespace UnityEngine.StandIn
{
    public static class Engine
    {
        /// <summary>Seconds of game time a frame (before Time.timeScale); the player's frame step.</summary>
        public static float FrameStep = 1f / 60f;
        /// <summary>Raised in each frame around the scripts' updates, for stand-in systems that run per frame.</summary>
        public static event Action BeforeUpdate, AfterUpdate, AfterLateUpdate, EndOfFrame;

        internal static int ActiveSceneHandle = 1;
        static readonly List<GameObject> s_GameObjects = new List<GameObject>();
        static readonly List<ScriptableObject> s_ScriptableObjects = new List<ScriptableObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Object> s_DestroyQueue = new List<Object>();
        static readonly List<(Object obj, float time)> s_DelayedDestroy = new List<(Object, float)>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly EngineSynchronizationContext s_Context = new EngineSynchronizationContext();
        static int s_MainThreadId;

        class InvokeEntry { public MonoBehaviour owner; public string method; public float time; public float repeat; }

        public static IReadOnlyList<GameObject> GameObjects => s_GameObjects.ToArray();
        internal static IReadOnlyList<ScriptableObject> ScriptableObjects => s_ScriptableObjects.ToArray();
        public static bool QuitRequested { get; private set; }
        public static int ExitCode { get; private set; }
        public static bool IsMainThread => s_MainThreadId == 0 || Thread.CurrentThread.ManagedThreadId == s_MainThreadId;

        /// <summary>Makes the calling thread the main thread, with the engine's SynchronizationContext.</summary>
        public static void Attach()
        {
            s_MainThreadId = Thread.CurrentThread.ManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(s_Context);
        }

        /// <summary>Queues an action for the main thread's next frame.</summary>
        public static void Post(Action action) => s_Context.Post(_ => action(), null);

        internal static void RequestQuit(int exitCode) { QuitRequested = true; ExitCode = exitCode; }

        // ---- objects -------------------------------------------------------------------------

        internal static object CreateInstance(Type type) => Activator.CreateInstance(type, true);
        internal static void Register(GameObject go) => s_GameObjects.Add(go);
        internal static void RegisterScriptableObject(ScriptableObject so)
        {
            s_ScriptableObjects.Add(so);
            Send(so, "Awake");
            Send(so, "OnEnable");
        }
        internal static bool IsAwake(Behaviour b) => !(b is MonoBehaviour) || b.m_Awoken;

        internal static void ComponentAdded(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            s_Behaviours.Add(mb);
            if (mb.gameObject.activeInHierarchy) Activate(mb);
        }

        /// <summary>Registers a copied behaviour without messages; its activation sends them.</summary>
        internal static void ComponentAddedSilently(MonoBehaviour mb) => s_Behaviours.Add(mb);

        static void Activate(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Send(mb, "Awake");
            }
            if (mb.m_Enabled && !mb.m_OnEnableCalled && !mb.m_Destroyed && mb.gameObject.activeInHierarchy)
            {
                mb.m_OnEnableCalled = true;
                Send(mb, "OnEnable");
            }
        }

        static void Deactivate(MonoBehaviour mb)
        {
            if (!mb.m_OnEnableCalled) return;
            mb.m_OnEnableCalled = false;
            Send(mb, "OnDisable");
        }

        static IEnumerable<MonoBehaviour> BehavioursIn(GameObject go)
        {
            foreach (var c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) yield return mb;
            foreach (var child in go.transform.m_Children.ToArray())
                foreach (var mb in BehavioursIn(child.gameObject)) yield return mb;
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (var mb in BehavioursIn(go))
            {
                if (nowActive)
                {
                    if (mb.gameObject.activeInHierarchy) Activate(mb);
                }
                else
                {
                    Deactivate(mb);
                    StopCoroutine(mb, r => true);
                }
            }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!(b is MonoBehaviour mb) || mb.m_Destroyed || !mb.gameObject.activeInHierarchy) return;
            if (mb.m_Enabled) Activate(mb); else Deactivate(mb);
        }

        internal static void ParentChanged(Transform t)
        {
            foreach (var mb in BehavioursIn(t.gameObject)) SendIfPresent(mb, "OnTransformParentChanged");
        }

        internal static void DestroyAtEndOfFrame(Object obj) { lock (s_DestroyQueue) s_DestroyQueue.Add(obj); }
        internal static void DestroyLater(Object obj, float time) => s_DelayedDestroy.Add((obj, time));

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            switch (obj)
            {
                case GameObject go:
                    var all = BehavioursIn(go).ToList();
                    foreach (var mb in all) Deactivate(mb);
                    foreach (var mb in all) if (mb.m_Awoken) Send(mb, "OnDestroy");
                    DestroyTree(go);
                    go.transform.m_Parent?.m_Children.Remove(go.transform);
                    break;
                case Transform _:
                    Debug.LogError("Destroying the transform component is not allowed.");
                    return;
                case Component c:
                    if (c is MonoBehaviour m)
                    {
                        Deactivate(m);
                        if (m.m_Awoken) Send(m, "OnDestroy");
                        s_Behaviours.Remove(m);
                        StopCoroutine(m, r => true);
                    }
                    c.gameObject?.m_Components.Remove(c);
                    c.m_Destroyed = true;
                    c.OnDestroyed();
                    break;
                case ScriptableObject so:
                    Send(so, "OnDisable");
                    Send(so, "OnDestroy");
                    s_ScriptableObjects.Remove(so);
                    so.m_Destroyed = true;
                    break;
                default:
                    obj.m_Destroyed = true;
                    obj.OnDestroyed();
                    break;
            }
        }

        static void DestroyTree(GameObject go)
        {
            foreach (var child in go.transform.m_Children.ToArray()) DestroyTree(child.gameObject);
            foreach (var c in go.m_Components)
            {
                c.m_Destroyed = true;
                if (c is MonoBehaviour mb) { s_Behaviours.Remove(mb); StopCoroutine(mb, r => true); }
                c.OnDestroyed();
            }
            s_GameObjects.Remove(go);
            go.m_Destroyed = true;
            go.OnDestroyed();
        }

        /// <summary>Destroys every root object of a scene (the scene stand-in's unload).</summary>
        public static void DestroyScene(int sceneHandle)
        {
            foreach (var go in s_GameObjects.ToArray())
                if (!go.m_Destroyed && go.transform.parent == null && go.m_SceneHandle == sceneHandle) DestroyNow(go);
        }

        // ---- messages ------------------------------------------------------------------------

        internal static MethodInfo FindMethod(Type type, string name)
        {
            lock (s_Methods)
            {
                if (s_Methods.TryGetValue((type, name), out var m)) return m;
                for (var t = type; t != null && t != typeof(Object); t = t.BaseType)
                {
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethodDefinition)
                        .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                    if (m != null) break;
                }
                s_Methods[(type, name)] = m;
                return m;
            }
        }

        static void Send(Object target, string message) => SendIfPresent(target, message);

        static void SendIfPresent(Object target, string message)
        {
            var m = FindMethod(target.GetType(), message);
            if (m == null || m.GetParameters().Length != 0) return;
            try
            {
                var result = m.Invoke(target, null);
                if (result is IEnumerator routine && target is MonoBehaviour mb) StartCoroutine(mb, routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        internal static bool SendMessage(MonoBehaviour target, string message, object value)
        {
            var m = FindMethod(target.GetType(), message);
            if (m == null) return false;
            try { m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { value }); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return true;
        }

        // ---- coroutines and Invoke -----------------------------------------------------------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            // A coroutine starts here even when the owner's GameObject is inactive: it takes its
            // first step at once and is finished by the next RunCoroutines. Unity refuses to start
            // it and logs an error.
            var co = new Coroutine { m_Owner = owner, m_Root = routine };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, Func<Coroutine, bool> match)
        {
            foreach (var co in s_Coroutines.ToArray())
                if (co.m_Owner == (object)owner && match(co)) Finish(co);
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            co.m_Stack.Clear();
            s_Coroutines.Remove(co);
        }


        static void Step(Coroutine co)
        {
            while (!co.m_Done)
            {
                if (co.m_Stack.Count == 0) { Finish(co); return; }
                var top = co.m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Finish(co); return; }
                if (!moved)
                {
                    co.m_Stack.Pop();
                    continue;
                }
                var current = top.Current;
                co.m_WaitFrame = Time.frameCount;
                switch (current)
                {
                    case WaitForSeconds ws:
                        co.m_Wait = ws;
                        co.m_WaitUntil = Time.time + ws.m_Seconds;
                        return;
                    case IEnumerator nested:
                        co.m_Stack.Push(nested);
                        continue;
                    default:
                        co.m_Wait = current;
                        return;
                }
            }
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            switch (co.m_Wait)
            {
                case WaitForEndOfFrame _: return endOfFrame;
                case WaitForSeconds _: return !endOfFrame && Time.time >= co.m_WaitUntil && Time.frameCount > co.m_WaitFrame;
                case Coroutine other: return !endOfFrame && other.m_Done;
                case AsyncOperation op: return !endOfFrame && op.isDone;
                default: return !endOfFrame && Time.frameCount > co.m_WaitFrame;
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (var co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                var owner = co.m_Owner;
                if (owner.m_Destroyed || !owner.gameObject.activeInHierarchy) { Finish(co); continue; }
                if (Ready(co, endOfFrame)) Step(co);
            }
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat)
            => s_Invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + time, repeat = repeat });
        internal static void CancelInvoke(MonoBehaviour owner, string method)
            => s_Invokes.RemoveAll(i => i.owner == (object)owner && (method == null || i.method == method));
        internal static bool IsInvoking(MonoBehaviour owner, string method)
            => s_Invokes.Any(i => i.owner == (object)owner && (method == null || i.method == method));

        static void RunInvokes()
        {
            foreach (var i in s_Invokes.ToArray())
            {
                if (i.owner.m_Destroyed) { s_Invokes.Remove(i); continue; }
                if (Time.time < i.time || !i.owner.isActiveAndEnabled) continue;
                if (i.repeat > 0f) i.time += i.repeat; else s_Invokes.Remove(i);
                SendMessage(i.owner, i.method, null);
            }
        }

        // ---- frames --------------------------------------------------------------------------

        /// <summary>Runs the [RuntimeInitializeOnLoadMethod] methods of these assemblies for one load type.</summary>
        public static void RunLoadMethods(IEnumerable<Assembly> assemblies, RuntimeInitializeLoadType loadType)
        {
            foreach (var asm in assemblies)
            {
                Type[] types;
                try { types = asm.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types)
                    foreach (var m in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var attr = m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>();
                        if (attr == null || attr.loadType != loadType || m.GetParameters().Length != 0 || m.ContainsGenericParameters) continue;
                        try { m.Invoke(null, null); }
                        catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
                    }
            }
        }

        static void ProcessDestroys()
        {
            foreach (var d in s_DelayedDestroy.ToArray())
                if (Time.time >= d.time) { s_DelayedDestroy.Remove(d); if (d.obj) DestroyNow(d.obj); }
            Object[] queue;
            lock (s_DestroyQueue) { queue = s_DestroyQueue.ToArray(); s_DestroyQueue.Clear(); }
            foreach (var o in queue) DestroyNow(o);
        }

        static IEnumerable<MonoBehaviour> Live() => s_Behaviours.ToArray().Where(b => !b.m_Destroyed && b.m_Enabled && b.m_OnEnableCalled && b.gameObject.activeInHierarchy);

        /// <summary>Runs one frame: time, input, posted work, Start, Update, coroutines, LateUpdate, OnGUI, end of frame.</summary>
        public static void Frame()
        {
            if (s_MainThreadId == 0 || SynchronizationContext.Current != s_Context) Attach();
            // Each frame advances by a fixed step, FrameStep or 1/captureFramerate, rather than by
            // measured wall-clock time as Unity does when captureFramerate is 0. At the default
            // 1/60 with timeScale 0.5, Time.time grows by about 0.00833 a frame.
            float step = Time.captureFramerate > 0 ? 1f / Time.captureFramerate : FrameStep;
            Time.frameCount++;
            Time.unscaledDeltaTime = step;
            Time.unscaledTime += step;
            Time.deltaTime = Mathf.Min(step, Time.maximumDeltaTime) * Time.timeScale;
            // Here smoothDeltaTime is just deltaTime, whereas Unity's is smoothed over recent
            // frames.
            Time.smoothDeltaTime = Time.deltaTime;
            Time.time += Time.deltaTime;
            // Unlike Unity, which calls FixedUpdate on its fixed timestep, this loop sends no
            // FixedUpdate message and runs no physics step, and fixedTime simply follows time.
            Time.fixedTime = Time.time;
            Input.BeginFrame();
            s_Context.RunPosted();

            foreach (var mb in Live())
                if (!mb.m_Started && mb.isActiveAndEnabled) { mb.m_Started = true; Send(mb, "Start"); }
            BeforeUpdate?.Invoke();
            foreach (var mb in Live()) if (mb.m_Started) Send(mb, "Update");
            RunInvokes();
            RunCoroutines(false);
            AfterUpdate?.Invoke();
            foreach (var mb in Live()) if (mb.m_Started) Send(mb, "LateUpdate");
            AfterLateUpdate?.Invoke();
            ProcessDestroys();

            GUI.BeginFrame();
            // OnGUI is sent once a frame here, while Unity calls it once for each GUI event, at
            // least for layout and repaint, so several times a frame.
            foreach (var mb in Live()) SendIfPresent(mb, "OnGUI");
            GUI.EndFrame();
            Time.renderedFrameCount++;

            RunCoroutines(true);
            EndOfFrame?.Invoke();
            ProcessDestroys();
            Input.EndFrame();
        }

        /// <summary>Runs frames until the condition holds or the count runs out; true when it held.</summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames = 600, int sleepMs = 0)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                Frame();
                if (sleepMs > 0) Thread.Sleep(sleepMs);
            }
            return condition();
        }

        public static void Run(int frames) { for (int i = 0; i < frames; i++) Frame(); }

        /// <summary>Sends OnApplicationQuit and destroys everything (the player's shutdown).</summary>
        public static void Shutdown()
        {
            foreach (var mb in s_Behaviours.ToArray()) if (!mb.m_Destroyed) SendIfPresent(mb, "OnApplicationQuit");
            Reset();
        }

        /// <summary>Destroys every object and resets time, input and GUI: a fresh world for the next run or test.</summary>
        public static void Reset()
        {
            foreach (var go in s_GameObjects.ToArray())
                if (!go.m_Destroyed && go.transform.parent == null) DestroyNow(go);
            foreach (var so in s_ScriptableObjects.ToArray()) DestroyNow(so);
            s_GameObjects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_DelayedDestroy.Clear();
            lock (s_DestroyQueue) s_DestroyQueue.Clear();
            s_Context.Clear();
            Time.Reset();
            Input.Reset();
            GUI.Reset();
            SceneManagement.SceneManager.Reset();
            QuitRequested = false;
            ExitCode = 0;
            ActiveSceneHandle = 1;
        }

        // ---- input fed by the host -----------------------------------------------------------

        /// <summary>Presses these keys together in the next frame (held for that frame, released after).</summary>
        public static void Press(params KeyCode[] keys) => Input.Feed(keys);
        /// <summary>Clicks the IMGUI button or toggle with this text in the next frame's OnGUI.</summary>
        public static void Click(string label) => GUI.FeedClick(label);
        /// <summary>Sets an IMGUI field ("field#N", "slider#N" as printed) in the next frame's OnGUI.</summary>
        public static void SetField(string id, string value) => GUI.FeedValue(id, value);
        /// <summary>The GUI text of the last frame: one line a control.</summary>
        public static string GuiText => GUI.LastFrameText;

        sealed class EngineSynchronizationContext : SynchronizationContext
        {
            readonly Queue<(SendOrPostCallback, object)> m_Queue = new Queue<(SendOrPostCallback, object)>();
            public override void Post(SendOrPostCallback d, object state) { lock (m_Queue) m_Queue.Enqueue((d, state)); }
            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    Post(s => { try { d(s); } finally { done.Set(); } }, state);
                    done.Wait();
                }
            }
            public override SynchronizationContext CreateCopy() => this;
            public void RunPosted()
            {
                while (true)
                {
                    (SendOrPostCallback d, object s) item;
                    lock (m_Queue) { if (m_Queue.Count == 0) return; item = m_Queue.Dequeue(); }
                    try { item.d(item.s); }
                    catch (Exception e) { Debug.LogException(e); }
                }
            }
            public void Clear() { lock (m_Queue) m_Queue.Clear(); }
        }
    }
}
