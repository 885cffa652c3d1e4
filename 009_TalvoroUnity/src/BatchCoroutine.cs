/*
 * Runs several enumerators side by side, each wrapped in its own Coroutine and stepped together by
 * Update. The batch is complete once every wrapped Coroutine has completed, and an empty batch
 * counts as complete.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talvoro.Unity
{
	public class BatchCoroutine : IEnumerator
	{
		private List<Coroutine> Coroutines { get; } = new List<Coroutine>();
		public bool IsCompleted
		{
			get
			{
				foreach (var coroutine in Coroutines)
				{
					if (!coroutine.IsCompleted)
					{
						return false;
					}
				}
				return true;
			}
		}

		public void Add(IEnumerator func)
		{
			var coroutine = new Coroutine();
			coroutine.Start(func);
			Coroutines.Add(coroutine);
		}
		public void Update()
		{
			foreach (var coroutine in Coroutines)
			{
				coroutine.Update();
			}
		}
		public IEnumerator Wait()
		{
			while (!IsCompleted)
			{
				Update();
				yield return null;
			}
		}

		object IEnumerator.Current => null;
		/// <summary>
		/// Steps every coroutine once. A Coroutine that yields this batch therefore advances it on
		/// each of its own updates until all of them finish.
		/// </summary>
		bool IEnumerator.MoveNext()
		{
			Update();
			return !IsCompleted;
		}
		void IEnumerator.Reset()
		{
			Coroutines.Clear();
		}
	}

}
