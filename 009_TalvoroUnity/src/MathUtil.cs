/*
 * Clamps any comparable value using CompareTo and checks min first, so Clamp(5, 0, 3) returns 3.
 */
using System;

namespace Talvoro.Unity
{
    public static class MathUtil
    {
        public static T Clamp<T>(T val, T min, T max) where T : IComparable<T>
        {
            if (val.CompareTo(min) < 0)
            {
                return min;
            }
            return (val.CompareTo(max) > 0) ? max : val;
        }
    }
}
