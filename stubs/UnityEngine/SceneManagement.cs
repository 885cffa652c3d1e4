// Stand-in for UnityEngine.SceneManagement: scenes are named, empty containers. Loading one
// (single or additive) makes a new empty scene over a couple of frames; objects created while
// a scene is active belong to it (GameObject.m_SceneHandle), and unloading a scene destroys its
// root objects. There are no scene files: any name loads.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public partial struct Scene
    {
        internal int m_Handle;
        internal string m_Name;
        internal Scene(int handle, string name) { m_Handle = handle; m_Name = name; }

        public int handle => m_Handle;
        public string name => m_Name;
        public string path => name == null ? null : "Assets/" + name + ".unity";
        /// <summary>
        /// This is -1 for every scene, which Unity gives only for a scene that is not in the build
        /// settings.
        /// </summary>
        public int buildIndex => -1;
        public bool isLoaded => SceneManager.Find(m_Handle) != null;
        public int rootCount => GetRootGameObjects().Length;
        public bool IsValid() => isLoaded;
        public GameObject[] GetRootGameObjects()
        {
            int handle = m_Handle;
            return Engine.GameObjects.Where(go => go && go.transform.parent == null && go.m_SceneHandle == handle).ToArray();
        }

        public static bool operator ==(Scene lhs, Scene rhs) => lhs.m_Handle == rhs.m_Handle;
        public static bool operator !=(Scene lhs, Scene rhs) => lhs.m_Handle != rhs.m_Handle;
        public override bool Equals(object other) => other is Scene s && s.m_Handle == m_Handle;
        public override int GetHashCode() => m_Handle;
    }

    public static partial class SceneManager
    {
        internal sealed class Entry { public int handle; public string name; }

        /// <summary>The name the player's first scene has.</summary>
        public const string FirstSceneName = "Main";

        static readonly List<Entry> s_Scenes = new List<Entry>();
        static readonly List<(AsyncOperation op, Action step)> s_Pending = new List<(AsyncOperation, Action)>();
        static int s_NextHandle = 2;
        static bool s_Started;

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;

        static SceneManager() { Engine.BeforeUpdate += RunPending; }

        /// <summary>The loaded scenes; the first scene (handle 1) is there from the start and after Engine.Reset.</summary>
        static List<Entry> Scenes
        {
            get
            {
                if (!s_Started)
                {
                    s_Started = true;
                    s_Scenes.Add(new Entry { handle = Engine.ActiveSceneHandle, name = FirstSceneName });
                }
                return s_Scenes;
            }
        }

        internal static Entry Find(int handle) => Scenes.FirstOrDefault(s => s.handle == handle);
        static Scene Of(Entry entry) => entry == null ? default : new Scene(entry.handle, entry.name);

        /// <summary>Back to the first scene only, with no load pending (Engine.Reset).</summary>
        internal static void Reset()
        {
            s_Scenes.Clear();
            s_Pending.Clear();
            s_Started = false;
        }

        public static int sceneCount => Scenes.Count;
        public static Scene GetSceneAt(int index) => Of(Scenes[index]);
        public static Scene GetActiveScene() => Of(Find(Engine.ActiveSceneHandle));
        public static Scene GetSceneByName(string name) => Of(Scenes.FirstOrDefault(s => s.name == name));

        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.isLoaded) return false;
            var old = GetActiveScene();
            Engine.ActiveSceneHandle = scene.handle;
            if (old != scene) activeSceneChanged?.Invoke(old, scene);
            return true;
        }

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        /// <summary>
        /// The scene is swapped within the call, while Unity finishes a LoadScene in the next
        /// frame.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) => Activate(sceneName, mode);

        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);

        /// <summary>Reaches progress 0.9 in the next frame, and activates the scene in a later frame once allowSceneActivation is set.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            s_Pending.Add((op, () =>
            {
                if (op.progress < 0.9f) { op.progress = 0.9f; return; }
                if (!op.allowSceneActivation) return;
                Activate(sceneName, mode);
                op.Complete();
            }));
            return op;
        }

        /// <summary>Unloads the loaded scene of that name in the next frame; null when there is none or it is the only one.</summary>
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            var entry = Scenes.FirstOrDefault(s => s.name == sceneName);
            if (entry == null || Scenes.Count == 1) return null;
            var op = new AsyncOperation();
            s_Pending.Add((op, () =>
            {
                Unload(entry);
                op.Complete();
            }));
            return op;
        }

        public static AsyncOperation UnloadSceneAsync(Scene scene) => UnloadSceneAsync(scene.name);

        static void RunPending()
        {
            foreach (var pending in s_Pending.ToArray())
            {
                pending.step();
                if (pending.op.isDone) s_Pending.Remove(pending);
            }
        }

        static void Activate(string sceneName, LoadSceneMode mode)
        {
            var entry = new Entry { handle = s_NextHandle++, name = sceneName };
            var scenes = Scenes;
            if (mode == LoadSceneMode.Single)
            {
                var old = GetActiveScene();
                foreach (var other in scenes.ToArray()) Unload(other);
                scenes.Add(entry);
                Engine.ActiveSceneHandle = entry.handle;
                Time.levelLoadTime = Time.time;
                sceneLoaded?.Invoke(Of(entry), mode);
                activeSceneChanged?.Invoke(old, Of(entry));
            }
            else
            {
                scenes.Add(entry);
                sceneLoaded?.Invoke(Of(entry), mode);
            }
        }

        static void Unload(Entry entry)
        {
            Engine.DestroyScene(entry.handle);
            s_Scenes.Remove(entry);
            if (Engine.ActiveSceneHandle == entry.handle && s_Scenes.Count > 0) Engine.ActiveSceneHandle = s_Scenes[0].handle;
            sceneUnloaded?.Invoke(Of(entry));
        }
    }
}
