using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Talvoro.Unity
{
    /// <summary>
    /// Runs one coroutine per state, stepped by Update. Next switches the state; the new state's
    /// coroutine starts on the following Update. A state with no coroutine just waits for Next.
    /// </summary>
    public class StateMachine<T> where T : struct, Enum
    {
        private readonly Dictionary<T, Func<IEnumerator>> _coroutines = new Dictionary<T, Func<IEnumerator>>();
        private readonly Coroutine _coroutine = new Coroutine();
        private bool _started;

        public StateMachine(T initial)
        {
            Current = initial;
        }

        public T Current { get; private set; }

        public void RegisterCoroutine(T state, Func<IEnumerator> coroutine)
        {
            _coroutines[state] = coroutine;
        }

        /// <summary>
        /// Registers target's methods named "Update" + state name (e.g. UpdateSend for Send) that
        /// return IEnumerator and take no arguments.
        /// </summary>
        public void SearchAndRegisterCoroutine(object target)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (T state in Enum.GetValues(typeof(T)))
            {
                var method = target.GetType().GetMethod("Update" + state, flags, null, Type.EmptyTypes, null);
                if (method != null && method.ReturnType == typeof(IEnumerator))
                {
                    RegisterCoroutine(state, (Func<IEnumerator>)Delegate.CreateDelegate(typeof(Func<IEnumerator>), target, method));
                }
            }
        }

        public void Next(T state)
        {
            Current = state;
            _started = false;
        }

        public void Update()
        {
            if (!_started)
            {
                _started = true;
                if (_coroutines.TryGetValue(Current, out var coroutine))
                {
                    _coroutine.Start(coroutine());
                }
                else
                {
                    _coroutine.Stop();
                }
            }
            _coroutine.Update();
        }
    }
}
