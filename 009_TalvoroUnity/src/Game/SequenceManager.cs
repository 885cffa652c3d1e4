/*
 * Coordinates scene transitions by handing each request to a pluggable ILoading strategy. Load,
 * LoadAdditive and Unload wrap the level path in a fresh Controller and yield the strategy's
 * enumerator. The strategy then drives the Controller's Unity async operations. NowLoading must be
 * assigned before any of these calls. Load first stops every coroutine on this component, so a
 * replacing load cancels pending waits here. The manager persists across scene loads and also
 * keeps one untyped object slot for passing a reference between scenes.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.SceneManagement;

namespace Talvoro.Unity.Game
{
    /// <summary>
    /// Unity上だとシングルトンプロキシで作ること。
    /// </summary>
    public class SequenceManager : SingletonMonoBehaviour<SequenceManager>
    {
        /// <summary>
        /// Each request passes the strategy a new Controller and the caller's callback.
        /// SequenceManager only yields the returned enumerator, so the strategy decides when to
        /// start operations, call Show or Hide, and invoke the callback.
        /// </summary>
        public interface ILoading
        {
            IEnumerator Load(Controller controller, Action callback);
            IEnumerator LoadAdditive(Controller controller, Action callback);
            IEnumerator Unload(Controller controller, Action callback);

            void Show();
            void Hide();
        }

        /// <summary>
        /// Holds one level's load, unload and unused-asset operations. Any field still null counts
        /// as done, so a Wait method returns at once if its matching start method was never called.
        /// </summary>
        public class Controller
        {
            private AsyncOperation _asyncLoad;
            private AsyncOperation _asyncUnload;
            private AsyncOperation _asyncUnloadAssets;

            /// <summary>
            /// nameの起点は`Assets`
            /// </summary>
            /// <param name="levelName"></param>
            public Controller(string levelName)
            {
                // For "Scenes/Battle/Stage01", LevelName is "Stage01" and Directory is
                // "Scenes/Battle/" before GetPathSlash. For a bare "Title", Directory is empty and
                // gets no slash. The scene calls below use only LevelName.
                LevelName = Path.GetFileName(levelName);
                Directory = Path.GetDirectoryName(levelName);
                if (Directory.IsNullOrEmpty() == false)
                {
                    Directory += "/";
                    Directory = Directory.GetPathSlash();
                }
            }

            public string Directory { get; }
            public string LevelName { get; }

            public bool IsLoadDone => _asyncLoad == null || _asyncLoad.isDone;
            public bool IsUnloadDone => _asyncUnload == null || _asyncUnload.isDone;
            public bool IsUnloadUnusedAssetsDone => _asyncUnloadAssets == null || _asyncUnloadAssets.isDone;

            /// <summary>
            /// Unity holds an async load's progress at 0.9 while allowSceneActivation is false, so
            /// reaching 0.9 means the scene is loaded and waiting to activate.
            /// </summary>
            public bool CanSceneActive => _asyncLoad == null || _asyncLoad.progress >= .9f;

            /// <summary>
            /// Write-only. Setting false before the load reaches 0.9 holds activation; setting true
            /// lets it finish. It does nothing before LoadScene or LoadSceneAdditive.
            /// </summary>
            public bool SceneActive
            {
                set
                {
                    if (_asyncLoad != null)
                        _asyncLoad.allowSceneActivation = value;
                }
            }

            /// <summary>
            /// Reads 0 until a load starts, then follows Unity's progress value.
            /// </summary>
            public float Progress => _asyncLoad?.progress ?? 0;

            public void LoadScene()
            {
                // Single mode replaces every loaded scene with this one.
                _asyncLoad = SceneManager.LoadSceneAsync(LevelName);
            }

            public void LoadSceneAdditive(Action<AsyncOperation> completed = null)
            {
                // The handler is attached right after the operation starts; a null handler skips
                // the subscription.
                _asyncLoad = SceneManager.LoadSceneAsync(LevelName, LoadSceneMode.Additive);
                if (completed != null)
                    _asyncLoad.completed += completed;
            }

            public void UnloadScene()
            {
                _asyncUnload = SceneManager.UnloadSceneAsync(LevelName);
            }

            public IEnumerator WaitForLoading()
            {
                // Polls once per frame until the load operation is absent or finished.
                while (!IsLoadDone)
                    yield return null;
            }

            public IEnumerator WaitForUnloading()
            {
                while (!IsUnloadDone)
                    yield return null;
            }

            public void UnloadUnusedAssets()
            {
                // Starts the asynchronous asset unload without waiting for it. The Collect,
                // WaitForPendingFinalizers, Collect sequence also reclaims objects that only
                // become unreachable after their finalizers run.
                _asyncUnloadAssets = Resources.UnloadUnusedAssets();

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }

            public IEnumerator WaitForUnloadingAssets()
            {
                while (!IsUnloadUnusedAssetsDone)
                    yield return null;
            }
        }

        // シーンを引き渡すための仮　未使用
        private object _bridgeObject;

        /// <summary>
        /// This is a precondition for Load, LoadAdditive and Unload: CallLoading,
        /// CallLoadingAdditive and CallUnloading assert that it is not null.
        /// </summary>
        public ILoading NowLoading { get; set; }

        /// <summary>
        /// 使用しているシーン名
        /// </summary>
        public string Current => SceneManager.GetActiveScene().name;

        protected override void OnSingletonAwake()
        {
            // Keeps this object alive through single-mode loads; otherwise the load would destroy
            // the component running the load coroutine.
            DontDestroyOnLoad(gameObject);
        }

        /// <summary>
        /// ロードする(置き換え)
        /// </summary>
        /// <param name="levelName">シーンのパスを指定</param>
        /// <param name="callback"></param>
        public void Load(string levelName, Action callback = null)
        {
            // Ends any in-progress load, additive load or unload coroutine on this component, so
            // its callback never runs. Unity operations that have already started keep going.
            this.StopAllCoroutines();
            StartCoroutine(CallLoading(levelName, callback));
        }

        public void LoadAdditive(string levelName, Action callback = null)
        {
            // Does not stop other coroutines, so several additive loads can run side by side.
            StartCoroutine(CallLoadingAdditive(levelName, callback));
        }

        /// <summary>
        /// Runs inside the caller's coroutine instead of on this component, so Load's
        /// StopAllCoroutines does not cancel it unless the caller is itself a coroutine of this
        /// component.
        /// </summary>
        public IEnumerator LoadAdditiveAsync(string levelName, Action callback = null)
        {
            yield return CallLoadingAdditive(levelName, callback);
        }

        public void Unload(string levelName, Action callback = null)
        {
            // The raw argument is compared before Controller strips the directory, so
            // "Scenes/Title" differs from the active name "Title". Pass the bare name for this
            // check to apply.
            Assert.AreNotEqual(levelName, SceneManager.GetActiveScene().name, "can not unload active scene");
            StartCoroutine(CallUnloading(levelName, callback));
        }

        public IEnumerator UnloadAsync(string levelName, Action callback = null)
        {
            Assert.AreNotEqual(levelName, SceneManager.GetActiveScene().name, "can not unload active scene");
            yield return CallUnloading(levelName, callback);
        }

        /// <summary>
        /// Each call builds a new Controller, so an unload Controller carries no load operation and
        /// its load checks read as done.
        /// </summary>
        private IEnumerator CallLoading(string levelName, Action callback)
        {
            Assert.IsNotNull(NowLoading, "");
            yield return NowLoading.Load(new Controller(levelName), callback);
        }

        private IEnumerator CallLoadingAdditive(string levelName, Action callback)
        {
            Assert.IsNotNull(NowLoading, "");
            yield return NowLoading.LoadAdditive(new Controller(levelName), callback);
        }

        private IEnumerator CallUnloading(string levelName, Action callback)
        {
            Assert.IsNotNull(NowLoading, "");
            yield return NowLoading.Unload(new Controller(levelName), callback);
        }

        /// <summary>
        /// シーンを渡すための仮機能　未使用
        /// </summary>
        /// <param name="obj"></param>
        /// <typeparam name="T"></typeparam>
        public void SetTemporaryObject<T>(T obj) where T : class
        {
            // One slot for every type: a new value replaces the previous one. GetTemporaryObject
            // with a non-matching T returns null through the as-cast.
            _bridgeObject = obj;
        }

        public T GetTemporaryObject<T>() where T : class
        {
            return _bridgeObject as T;
        }
    }
}
