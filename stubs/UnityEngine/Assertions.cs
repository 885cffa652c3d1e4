// Stand-in for UnityEngine.Assertions.Assert: a failed assertion is logged as LogType.Assert, as
// in the player, or thrown as an AssertionException when raiseExceptions is set.
using System;
using System.Collections.Generic;

namespace UnityEngine.Assertions
{
    public partial class AssertionException : Exception
    {
        public AssertionException(string message, string userMessage) : base(string.IsNullOrEmpty(userMessage) ? message : message + "\n" + userMessage) { }
    }

    public static partial class Assert
    {
        public static bool raiseExceptions = false;

        static void Fail(string message, string userMessage)
        {
            var e = new AssertionException("Assertion failure. " + message, userMessage);
            if (raiseExceptions) throw e;
            Debug.unityLogger.Log(LogType.Assert, e.Message);
        }

        static bool IsNullValue(object value) => value is Object o ? o == null : value == null;

        public static void IsTrue(bool condition, string message) { if (!condition) Fail("Value was False", message); }
        public static void IsFalse(bool condition, string message) { if (condition) Fail("Value was True", message); }
        public static void IsNull<T>(T value, string message) where T : class { if (!IsNullValue(value)) Fail("Value was not Null", message); }
        public static void IsNotNull<T>(T value, string message) where T : class { if (IsNullValue(value)) Fail("Value was Null", message); }

        static bool AreEqualValues<T>(T expected, T actual)
            => expected is Object || actual is Object ? (expected as Object) == (actual as Object) : EqualityComparer<T>.Default.Equals(expected, actual);
        public static void AreEqual<T>(T expected, T actual, string message)
        {
            if (!AreEqualValues(expected, actual)) Fail($"Values are not equal.\nExpected: {expected} == {actual}", message);
        }
        public static void AreNotEqual<T>(T expected, T actual, string message)
        {
            if (AreEqualValues(expected, actual)) Fail($"Values are equal.\nExpected: {expected} != {actual}", message);
        }

        public static void AreApproximatelyEqual(float expected, float actual, float tolerance, string message)
        {
            if (Math.Abs(actual - expected) > tolerance) Fail($"Values are not close enough.\nExpected: {expected} == {actual}", message);
        }
        public static void AreNotApproximatelyEqual(float expected, float actual, float tolerance, string message)
        {
            if (Math.Abs(actual - expected) <= tolerance) Fail($"Values are close enough.\nExpected: {expected} != {actual}", message);
        }
    }
}
