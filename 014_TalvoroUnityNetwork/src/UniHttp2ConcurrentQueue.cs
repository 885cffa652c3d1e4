/*
 * Wraps a ConcurrentQueue for thread-shared producer and consumer use. Enqueue of many items adds
 * them one at a time, so other threads may interleave.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// 排他制御付きキュー
    /// </summary>
    public class UniHttp2ConcurrentQueue<T>
    {
        public void Enqueue(T item)
        {
            _queue.Enqueue(item);
        }

        public void Enqueue(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                _queue.Enqueue(item);
            }
        }

        public bool TryDequeue(out T result)
        {
            return _queue.TryDequeue(out result);
        }

        public bool IsEmpty => _queue.IsEmpty;

        public void Clear()
        {
            // Returns early without locking when the queue looks empty.
            if (_queue.Count == 0)
            {
                return;
            }

            // Only Clear takes this lock, so it excludes other Clear calls; items enqueued
            // meanwhile may be drained too.
            lock (_queue)
            {
                while (!_queue.IsEmpty)
                {
                    _queue.TryDequeue(out _);
                }
            }
        }

        public int Count => _queue.Count;

        private ConcurrentQueue<T> _queue = new ConcurrentQueue<T>();
    }
}
