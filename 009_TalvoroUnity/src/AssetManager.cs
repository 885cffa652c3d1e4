/*
 * Hands out load states for assets, sharing one loader among all requests for the same path and
 * asset type. Load takes the first loader a selector offers, or else a Resources loader, caches it
 * in _loaders, attaches the state (which adds a reference) and starts the asynchronous load. Each
 * frame, Update pumps the loaders that are still Loading. A state's Unload reaches Release, which
 * drops its reference and, once none remain, removes the loader from the cache and unloads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Talvoro.Unity
{
    /// <summary>
    /// Loads assets by path through loaders that the registered selectors hand out, asked in the
    /// order they were added; a path no selector takes is loaded from Resources. Requests for the
    /// same path and type share one loader, which is unloaded when its last state is.
    /// </summary>
    public class AssetManager : SingletonMonoBehaviour<AssetManager>
    {
        public interface ILoadSelector
        {
            /// <summary>A loader for the address, or null to leave it to the next selector.</summary>
            IAssetLoader Select<T>(IAssetAddress address) where T : Object;
        }

        private readonly List<ILoadSelector> _selectors = new List<ILoadSelector>();
        /// <summary>
        /// Keyed by path and requested type, so one path loaded as two types gets two separate
        /// loaders.
        /// </summary>
        private readonly Dictionary<(string, Type), IAssetLoader> _loaders = new Dictionary<(string, Type), IAssetLoader>();

        public void AddSelector(ILoadSelector selector)
        {
            _selectors.Add(selector);
        }

        protected override void OnSingletonAwake()
        {
            // Keeps the manager, and with it the cached loaders, alive across scene loads.
            DontDestroyOnLoad(gameObject);
        }

        /// <summary>Starts loading (or joins the load of) path; the state is done after a later frame.</summary>
        public ILoadState Load<T>(string path) where T : Object
        {
            var state = new LoadState(new AssetAddress { Path = path });
            var key = (path, typeof(T));
            // A hit means another state already uses this loader, so no new load is started.
            var loader = _loaders.GetValue(key, null);
            if (loader == null)
            {
                foreach (var selector in _selectors)
                {
                    loader = selector.Select<T>(state.Address);
                    if (loader != null)
                        break;
                }
                loader ??= new ResourcesLoader(typeof(T));
                loader.Static = state.Address.Static;
                _loaders.Add(key, loader);
                // Attaching before LoadAsync puts the state in the loader's list first, so a
                // loader that finishes inside LoadAsync still completes it.
                state.Attach(loader, key);
                loader.LoadAsync(state);
            }
            else
            {
                // Joining a loader that is already Complete, Error or Abort marks the state done
                // at once, inside AddState.
                state.Attach(loader, key);
            }
            return state;
        }

        private void Update()
        {
            // Loops over a copy so that changes to _loaders during a loader's Update don't break
            // the enumeration.
            foreach (var loader in new List<IAssetLoader>(_loaders.Values))
            {
                if (loader.Status == LoadStatus.Loading)
                    loader.Update();
            }
        }

        private void Release(LoadState state)
        {
            var loader = state.Loader;
            loader.RemoveState(state);
            loader.ReleaseRef();
            // Example: two Load<Texture2D>("a") calls share one loader with a count of 2; the
            // first release leaves 1 and keeps it cached, and the second reaches 0, so it is
            // removed and unloaded.
            if (!loader.RefCount.IsFree)
                return;
            _loaders.Remove(state.Key);
            loader.Unload();
        }

        private class AssetAddress : IAssetAddress
        {
            public string Path { get; set; }
            public bool Static { get; set; }
        }

        private class LoadState : ILoadState
        {
            public LoadState(IAssetAddress address)
            {
                Address = address;
            }

            public IAssetAddress Address { get; }
            public IAssetLoader Loader { get; private set; }
            internal (string, Type) Key { get; private set; }
            public string FullPath => Loader.FullPath;
            public bool IsDone { get; private set; }
            public bool IsError => Status == LoadStatus.Error || Status == LoadStatus.Abort;
            public bool IsUnloaded { get; private set; }
            public LoadStatus Status => Loader?.Status ?? LoadStatus.Stop;

            internal void Attach(IAssetLoader loader, (string, Type) key)
            {
                Loader = loader;
                Key = key;
                loader.AddRef();
                loader.AddState(this);
            }

            public IEnumerator WaitForLoading()
            {
                while (!IsDone && !IsUnloaded)
                    yield return null;
            }

            public void Cancel() => Unload();

            public void Unload()
            {
                // The guard makes a second Unload or Cancel a no-op, so the loader's reference is
                // released only once.
                if (IsUnloaded)
                    return;
                IsUnloaded = true;
                // Checking Exists keeps a late unload, for example after the manager is destroyed,
                // from creating a new manager through Instance.
                if (Exists)
                    Instance.Release(this);
            }

            public void OnComplete() => IsDone = true;
        }

        /// <summary>Loads from Resources: the path without its extension, as the engine finds it.</summary>
        private class ResourcesLoader : AssetLoader
        {
            private readonly Type _type;
            private ResourceRequest _request;

            public ResourcesLoader(Type type)
            {
                _type = type;
            }

            public override void Load(ILoadState state)
            {
                SetupPath(state.Address.Path);
                Result = Resources.Load(Path, _type);
                SetResultStatus(Result != null);
            }

            public override void LoadAsync(ILoadState state)
            {
                SetupPath(state.Address.Path);
                _request = Resources.LoadAsync(Path, _type);
                Status = LoadStatus.Loading;
            }

            public override void Update()
            {
                // Polled by the manager's Update only while Status is Loading; a null asset once
                // the request is done counts as a failure.
                if (!_request.isDone)
                    return;
                Result = _request.asset;
                SetResultStatus(Result != null);
            }

            private void SetupPath(string path)
            {
                Path = path.GetPathWithoutExtension();
                FullPath = System.IO.Path.Combine(Resources.RootPath, path);
            }
        }
    }
}
