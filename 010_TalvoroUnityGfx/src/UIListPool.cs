/*
 * Hands out and takes back List<T> instances through one static UIObjectPool per element type,
 * which is given an action that clears a list.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using Talvoro.Utils;

namespace Talvoro.Unity.Gfx {
    public static class UIListPool<T> {
        private static readonly UIObjectPool<List<T>> _listPool = new UIObjectPool<List<T>>(null, l => l.Clear());

        public static List<T> Get() {
            return _listPool.Get();
        }

        public static void Release(List<T> toRelease) {
            _listPool.Release(toRelease);
        }
    }
}
