namespace Talvoro.Unity
{
    /// <summary>
    /// One shared instance of a plain class, made on first use (the counterpart of
    /// SingletonMonoBehaviour for classes that are not components).
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static readonly object _lock = new object();
        private static T _instance;

        public static T Instance
        {
            get
            {
                lock (_lock)
                {
                    return _instance ?? (_instance = new T());
                }
            }
        }
    }
}
