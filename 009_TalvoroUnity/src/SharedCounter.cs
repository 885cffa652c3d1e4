using System.Threading;

namespace Talvoro.Unity
{
    /// <summary>
    /// A reference count shared by the users of one resource; free when every AddRef has been
    /// released.
    /// </summary>
    public class SharedCounter
    {
        private int _count;

        public bool IsFree => _count <= 0;

        public void AddRef()
        {
            Interlocked.Increment(ref _count);
        }

        public void Release()
        {
            Interlocked.Decrement(ref _count);
        }
    }
}
