using System.Collections.Generic;
using Object = UnityEngine.Object;

namespace Talvoro.Unity
{
    /// <summary>
    /// The base of the loaders AssetManager's selectors hand out. One loader serves every state
    /// that asks for its path; each state holds one reference. A loader that loads over frames
    /// sets Status to Loading and is pumped through Update until it calls SetResultStatus, which
    /// completes its states.
    /// </summary>
    public abstract class AssetLoader : IAssetLoader
    {
        private readonly List<ILoadState> _states = new List<ILoadState>();

        public bool Static { get; set; }
        public SharedCounter RefCount { get; } = new SharedCounter();
        public string Path { get; protected set; }
        public string FullPath { get; protected set; }
        public string ErrorMessage { get; protected set; }
        public Object Result { get; protected set; }
        public Object[] Results { get; protected set; }

        public LoadStatus Status { get; set; }
        public LoadErrorStatus ErrorStatus { get; set; }

        public abstract void Load(ILoadState state);
        public abstract void LoadAsync(ILoadState state);

        public virtual void Update()
        {
        }

        public virtual void Unload()
        {
            Result = null;
            Results = null;
            Status = LoadStatus.Stop;
        }

        public void AddState(ILoadState state)
        {
            _states.Add(state);
            if (Status == LoadStatus.Complete || Status == LoadStatus.Error || Status == LoadStatus.Abort)
                state.OnComplete();
        }

        public void RemoveState(ILoadState state) => _states.Remove(state);

        public void RemoveStateAll() => _states.Clear();

        /// <summary>Loads again for the states waiting on it, after an error or abort.</summary>
        public void Retry()
        {
            Status = LoadStatus.Stop;
            ErrorStatus = LoadErrorStatus.None;
            ErrorMessage = null;
            if (_states.Count != 0)
                LoadAsync(_states[0]);
        }

        public void Abort()
        {
            Status = LoadStatus.Abort;
            Complete();
        }

        public void AddRef() => RefCount.AddRef();

        public void ReleaseRef() => RefCount.Release();

        protected void SetResultStatus(bool success)
        {
            Status = success ? LoadStatus.Complete : LoadStatus.Error;
            if (!success)
            {
                ErrorStatus = LoadErrorStatus.LoadError;
                ErrorMessage ??= $"can not load {Path}";
            }
            Complete();
        }

        private void Complete()
        {
            foreach (var state in _states.ToArray())
                state.OnComplete();
        }
    }
}
