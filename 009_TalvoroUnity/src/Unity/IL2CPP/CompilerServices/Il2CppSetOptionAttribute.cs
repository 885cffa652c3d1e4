using System;

namespace Unity.IL2CPP.CompilerServices
{
    /// <summary>
    /// Turns one of IL2CPP's runtime checks on or off for the marked code; the .NET runtime keeps
    /// its checks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public class Il2CppSetOptionAttribute : Attribute
    {
        public Option Option { get; }
        public object Value { get; }

        public Il2CppSetOptionAttribute(Option option, object value)
        {
            Option = option;
            Value = value;
        }
    }
}
