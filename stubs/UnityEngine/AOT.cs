// Stand-in for Unity's AOT.MonoPInvokeCallbackAttribute: marks a static method that native code
// calls back. .NET needs no such mark; it is kept for the callers.
using System;

namespace AOT
{
    [AttributeUsage(AttributeTargets.Method)]
    public partial class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
