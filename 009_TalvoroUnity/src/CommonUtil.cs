/*
 * Small shared helpers: destroying Unity objects through a ref so the caller's reference is
 * cleared, hashing bytes with any HashAlgorithm type, a deprecated Clamp, and a coroutine adapter
 * that waits on a Task.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Threading.Tasks;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Talvoro.Unity
{
	public static class CommonUtil
	{
		public static void SafeDestroy<T>(ref T obj) where T : Object
		{
			if (obj != null) Object.Destroy(obj);
			obj = null;
		}
		public static void SafeDestroyGameObject<T>(ref T obj) where T : Component
		{
			if (obj != null) Object.Destroy(obj.gameObject);
			obj = null;
		}
		public static byte[] GetHash<T>(byte[] data) where T : HashAlgorithm, new()
		{
			using var hasher = new T();
			var hash = hasher.ComputeHash(data);
			hasher.Clear();
			return hash;
		}
		public static string GetHashString<T>(byte[] data) where T : HashAlgorithm, new()
		{
			var hash = GetHash<T>(data);
			// BitConverter joins bytes as dash-separated uppercase hex pairs, so removing the
			// dashes turns {0xAB, 0x01} into "AB01".
			return BitConverter.ToString(hash).Replace("-", string.Empty);
		}
		#region 非推奨にしたやつ

		[Obsolete("use MathUtil.Clamp")]
		public static T Clamp<T>(this T val, T min, T max) where T : IComparable<T>
		{
			if (val.CompareTo(min) < 0)
			{
				return min;
			}
			return val.CompareTo(max) > 0 ? max : val;
		}

		#endregion
		public static IEnumerator WaitForCompleted(this Task task)
		{
			// Yields once per step until the task has finished, and a faulted or canceled task
			// counts as finished.
			while (!task.IsCompleted)
			{
				yield return null;
			}
		}
	}
}
