/*
 * Dictionary helpers. AddValue keeps an existing entry and returns false rather than overwriting
 * or throwing. GetValue returns a caller-chosen fallback for a missing key, default(TValue) unless
 * one is given.
 */
using System.Collections.Generic;

namespace Talvoro.Unity
{
	public static class DictionaryExtensions
	{
		public static bool AddValue<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, TValue value)
		{
			if (self.ContainsKey(key))
			{
				return false;
			}
			self.Add(key, value);
			return true;
		}
		public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, TValue defaultValue = default)
		{
			return self.TryGetValue(key, out var value) ? value : defaultValue;
		}
	}
}
