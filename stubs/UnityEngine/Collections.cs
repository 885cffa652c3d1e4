// Stand-in for Unity.Collections' NativeArray<T>: a managed array behind the native container's
// members (length, indexer, IsCreated, Dispose).
using System;

namespace Unity.Collections
{
    public enum Allocator { Invalid = 0, None = 1, Temp = 2, TempJob = 3, Persistent = 4 }

    public partial struct NativeArray<T> : IDisposable where T : struct
    {
        T[] m_Buffer;

        /// <summary>
        /// The allocator is ignored; Unity throws for Allocator.Invalid or None.
        /// </summary>
        public NativeArray(int length, Allocator allocator) { m_Buffer = new T[length]; }

        public int Length => m_Buffer?.Length ?? 0;
        public bool IsCreated => m_Buffer != null;
        public T this[int index]
        {
            get => m_Buffer[index];
            set => m_Buffer[index] = value;
        }
        public void Dispose()
        {
            if (m_Buffer == null) throw new ObjectDisposedException("The NativeArray is already disposed.");
            m_Buffer = null;
        }
    }
}
