using System.Collections.Generic;
using UnityEngine.Events;

namespace Talvoro.Utils
{
    /// <summary>
    /// A pool of reusable objects: Get hands back a released one (or a new one) after onGet, and
    /// Release runs onRelease and keeps the object for the next Get. Either action may be null.
    /// </summary>
    public class UIObjectPool<T> where T : new()
    {
        private readonly Stack<T> _stack = new Stack<T>();
        private readonly UnityAction<T> _onGet;
        private readonly UnityAction<T> _onRelease;

        public UIObjectPool(UnityAction<T> onGet, UnityAction<T> onRelease)
        {
            _onGet = onGet;
            _onRelease = onRelease;
        }

        public T Get()
        {
            var element = _stack.Count == 0 ? new T() : _stack.Pop();
            _onGet?.Invoke(element);
            return element;
        }

        public void Release(T element)
        {
            _onRelease?.Invoke(element);
            _stack.Push(element);
        }
    }
}
