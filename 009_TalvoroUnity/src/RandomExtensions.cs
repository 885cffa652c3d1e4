/*
 * Shuffles an array or list in place with the Fisher–Yates method.
 */
using System;
using System.Collections.Generic;

namespace Talvoro.Unity
{
	public static class RandomExtensions
	{
		public static void Shuffle<T>(this Random rng, T[] array)
		{
			int n = array.Length;
			while (n > 1)
			{
				// Next(n--) draws from 0..n-1 and then shrinks n. For three items it swaps index 2
				// with one of 0..2, then index 1 with one of 0..1.
				int k = rng.Next(n--);
				T temp = array[n];
				array[n] = array[k];
				array[k] = temp;
			}
		}

		public static void Shuffle<T>(this Random rng, List<T> list)
		{
			int n = list.Count;
			while (n > 1)
			{
				int k = rng.Next(n--);
				T temp = list[n];
				list[n] = list[k];
				list[k] = temp;
			}
		}
	}
}
