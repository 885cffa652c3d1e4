/*
 * Drives an enumerator by hand from Update calls and keeps nested waits on a stack. Update steps
 * only the top enumerator. A yielded IEnumerator, CustomYieldInstruction or WaitForSeconds pushes
 * a new top, which must finish before its parent resumes. When an enumerator above the bottom
 * ends, it is popped; when the bottom one ends, IsCompleted turns true. Until Start is called,
 * Update does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Talvoro.Unity
{
	public class Coroutine
	{
		private readonly Stack<IEnumerator> _coroutineStack = new Stack<IEnumerator>();
		/// <summary>
		/// Reads the seconds a WaitForSeconds was built with, from its non-public field.
		/// </summary>
		private static readonly FieldInfo WaitForSecondsAccessor = typeof(WaitForSeconds).GetField("m_Seconds", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField);
		public bool IsCompleted { get; private set; }
		public bool ContinuousUpdate { get; set; } = true;
		public bool IsRunning => _coroutineStack.Count > 0 && !IsCompleted;
		public void Start(IEnumerator coroutine)
		{
			_coroutineStack.Clear();
			_coroutineStack.Push(coroutine);
			IsCompleted = false;
		}
		public void Stop()
		{
			_coroutineStack.Clear();
			IsCompleted = false;
		}
		public void Update()
		{
			if (_coroutineStack.Count == 0) return;

			var coroutine = _coroutineStack.Peek();

			if (coroutine.MoveNext())
			{
				var instruction = coroutine.Current;
				if (instruction == null)
				{
					return;
				}
				var t = instruction.GetType();
				if (instruction is CustomYieldInstruction cy)
				{
					//一時停止、再開
					_coroutineStack.Push(WaitCustomYieldInstruction(cy));
					// Like the branches below, this runs the pushed wrapper's first step at once.
					// A wait that is already over is popped immediately, and with ContinuousUpdate
					// the parent continues in the same call.
					Update();
				}
				else if (instruction is IEnumerator i)
				{
					//コルーチン入れ子
					_coroutineStack.Push(i);
					Update();
				}
				else if (t == typeof(WaitForSeconds)) // 固定
				{
					var wait = (WaitForSeconds)instruction;
					var second = (float)WaitForSecondsAccessor.GetValue(wait);
					// Example: yielding 0.5 seconds at Time.time 10 pushes a wrapper that lets the
					// parent resume once Time.time reaches 10.5.
					_coroutineStack.Push(WaitForSeconds(second));
					Update();
				}
				else if (instruction is YieldInstruction)
				{
					Assert.Force("YieldInstruction not supported");
				}
			}
			else
			{
				if (_coroutineStack.Count > 1)
				{
					_coroutineStack.Pop();
					if (ContinuousUpdate)
					{
						Update();
					}
				}
				else
				{
					IsCompleted = true;
				}
			}
		}

		private static IEnumerator WaitForSeconds(float second)
		{
			float startTime = Time.time;
			// waitTimeが経過するまでwhile文を回し制御を返し続ける
			while (true)
			{
				// 制御を返す
				yield return null;
				// 計測開始時から現在までの経過時間を算出
				var elapsedTime = Time.time - startTime;
				// 経過時間が待機時間以上になったら指定秒数待ったとしてwhileを抜ける
				if (elapsedTime >= second)
				{
					break;
				}
			}
		}

		private static IEnumerator WaitCustomYieldInstruction(CustomYieldInstruction instruction)
		{
			while (instruction.keepWaiting)
			{
				yield return null;
			}
		}
	}
}
