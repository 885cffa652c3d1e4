using System.Diagnostics;

namespace Talvoro.Unity
{
    /// <summary>
    /// アサート拡張
    /// NOTE: UnityEngine.Assertions.Assert のままだと非DEBUG時も文字列生成が動き続ける
    /// </summary>
    public static class Assert
    {
        /// <summary>無条件で失敗を投げる</summary>
        [Conditional("TALVORO_DEBUG")]
        public static void Force(string msg = "")
        {
            // Goes through IsTrue, so the failure still only exists when TALVORO_DEBUG is
            // defined; the empty default message gives a bare assertion failure.
            IsTrue(false, msg);
        }

        /// <summary>
        /// クラスがNullであることを表明し、そうでなかった場合に失敗を投げます。
        /// </summary>
        /// <typeparam name="T">ジェネリック引数は、参照型クラス制約のあるものでないとエラーになります。</typeparam>
        /// <param name="p"></param>
        /// <param name="msg"></param>
        [Conditional("TALVORO_DEBUG")]
        public static void IsNull<T>(T p, string msg = "") where T : class
        {
            // The class constraint lets Unity's IsNull overload for UnityEngine.Object-aware null
            // checks be chosen at compile time.
            UnityEngine.Assertions.Assert.IsNull(p, msg);
        }

        /// <summary>
        /// クラスがNullでないことを表明し、Nullだった場合に失敗を投げます。
        /// </summary>
        /// <typeparam name="T">ジェネリック引数は、参照型クラス制約のあるものでないとエラーになります。</typeparam>
        /// <param name="p"></param>
        /// <param name="msg"></param>
        [Conditional("TALVORO_DEBUG")]
        public static void IsNotNull<T>(T p, string msg = "") where T : class
        {
            UnityEngine.Assertions.Assert.IsNotNull(p, msg);
        }

        /// <summary>
        /// 偽であったら失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void IsTrue(bool condition, string msg = "")
        {
            UnityEngine.Assertions.Assert.IsTrue(condition, msg);
        }

        /// <summary>
        /// 真であったら失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void IsFalse(bool condition, string msg = "")
        {
            UnityEngine.Assertions.Assert.IsFalse(condition, msg);
        }

        /// <summary>
        /// 等しくなかったら失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void AreEqual<T>(T expected, T actual, string msg = "")
        {
            // Equality uses the default comparer for T; for reference types without an Equals
            // override this compares identity.
            UnityEngine.Assertions.Assert.AreEqual(expected, actual, msg);
        }

        /// <summary>
        /// 等しかったら失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void AreNotEqual<T>(T expected, T actual, string msg = "")
        {
            UnityEngine.Assertions.Assert.AreNotEqual(expected, actual, msg);
        }

        /// <summary>
        /// 許容範囲内で等しくないと失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void AreApproximatelyEqual(float expected, float actual, float tolerance, string msg = "")
        {
            // Fails when |expected - actual| exceeds tolerance; tolerance is expected to be
            // non-negative.
            UnityEngine.Assertions.Assert.AreApproximatelyEqual(expected, actual, tolerance, msg);
        }

        /// <summary>
        /// 許容範囲内で等しかったら失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void AreNotApproximatelyEqual(float expected, float actual, float tolerance, string msg = "")
        {
            UnityEngine.Assertions.Assert.AreNotApproximatelyEqual(expected, actual, tolerance, msg);
        }

        /// <summary>
        /// 配列のインデックスが範囲外であったら失敗を投げる。
        /// </summary>
        [Conditional("TALVORO_DEBUG")]
        public static void ArrayOutOfRange(int idx, int len)
        {
            // Valid range is 0 <= idx < len; with len 0 every index fails. The interpolated
            // message is built only when the call survives compilation, since [Conditional]
            // removes the whole call site including its arguments.
            IsTrue(0 <= idx && idx < len, $"array out of range idx={idx} max={len}");
        }
    }
}
