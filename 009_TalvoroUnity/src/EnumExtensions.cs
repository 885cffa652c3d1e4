/*
 * Enum helpers that pick a random member and count the named members.
 */
using System;
using System.Linq;

namespace Talvoro.Unity
{
	public static class EnumExtensions
	{
		private static readonly Random s_random = new Random();

		/// <summary>
		/// ランダムに enum の値を取得する。
		/// </summary>
		public static T Random<T>()
		{
			// Sorting by fresh random keys and taking the first picks one value; an enum with no
			// members yields default(T).
			return Enum.GetValues(typeof(T))
				.Cast<T>()
				.OrderBy(_ => s_random.Next())
				.FirstOrDefault();
		}
		public static int Length<T>()
		{
			var type = typeof(T);
			Assert.IsTrue(type.IsEnum, "error: T is not enum");
			return Enum.GetNames(type).Length;
		}
	}
}
