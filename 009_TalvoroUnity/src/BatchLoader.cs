/*
 * Collects the states of loads started through AssetManager so the caller can wait on them and
 * unload them as one batch.
 */
using System.Collections.Generic;
using Object = UnityEngine.Object;

namespace Talvoro.Unity
{
    /// <summary>
    /// Several loads through AssetManager waited on and unloaded together.
    /// </summary>
    public class BatchLoader
    {
        private readonly List<ILoadState> _states = new List<ILoadState>();

        public IReadOnlyList<ILoadState> States => _states;

        /// <summary>
        /// An empty batch counts as done.
        /// </summary>
        public bool IsDone => _states.TrueForAll(state => state.IsDone);

        public ILoadState Load<T>(string path) where T : Object
        {
            var state = SingletonMonoBehaviour<AssetManager>.Instance.Load<T>(path);
            _states.Add(state);
            return state;
        }

        public void Unload()
        {
            foreach (var state in _states)
                state.Unload();
            // Clearing stops a second Unload from touching the same states again.
            _states.Clear();
        }
    }
}
