/*
 * Gives each derived type one live instance, which Instance finds or creates lazily and Awake
 * registers; duplicates remove themselves, and OnDestroy clears the slot only for the registered
 * instance.
 */
using UnityEngine;

namespace Talvoro.Unity
{
    /// <summary>
    /// A MonoBehaviour with one instance: Instance finds it, or creates it on a new GameObject on
    /// first use. A second instance destroys itself in Awake.
    /// </summary>
    public abstract class SingletonMonoBehaviour<T> : MonoBehaviour where T : SingletonMonoBehaviour<T>
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                // Unity's equality treats a destroyed instance as null, so it is looked up again.
                if (_instance == null)
                {
                    _instance = FindObjectOfType<T>();
                    if (_instance == null)
                    {
                        // AddComponent runs Awake at once, which sets _instance, so the getter
                        // returns the new component.
                        new GameObject(typeof(T).Name).AddComponent<T>();
                    }
                }
                return _instance;
            }
        }

        public static bool Exists => _instance != null;

        protected virtual void Awake()
        {
            if (_instance != null && _instance != this)
            {
                // Destroys only the duplicate component, not its GameObject.
                Destroy(this);
                return;
            }
            _instance = (T)this;
            OnSingletonAwake();
        }

        protected virtual void OnDestroy()
        {
            if (_instance != this)
            {
                return;
            }
            OnSingletonDestroy();
            _instance = null;
        }

        protected virtual void OnSingletonAwake()
        {
        }

        protected virtual void OnSingletonDestroy()
        {
        }
    }
}
