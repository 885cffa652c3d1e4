// Stand-in for Utf8Json's StandardResolver: the built-in formatters by type (primitives,
// DateTimeOffset, byte[], Type, object, enums, nullables, arrays, List and Dictionary).
using System;
using System.Collections.Generic;
using Utf8Json.Formatters;

namespace Utf8Json.Resolvers
{
    /// <summary>
    /// Gives each type one formatter, cached per type: a fixed table first, then built by
    /// reflection for enums, one-dimensional arrays, Nullable, List and Dictionary; any other type,
    /// such as a plain class, gets null here, where Utf8Json would build one.
    /// </summary>
    public sealed class StandardResolver : IJsonFormatterResolver
    {
        public static readonly IJsonFormatterResolver Default = new StandardResolver();

        static readonly Dictionary<Type, object> builtins = new Dictionary<Type, object>
        {
            { typeof(string), new StringFormatter() },
            { typeof(int), new Int32Formatter() },
            { typeof(long), new Int64Formatter() },
            { typeof(bool), new BooleanFormatter() },
            { typeof(DateTimeOffset), new DateTimeOffsetFormatter() },
            { typeof(byte[]), new ByteArrayFormatter() },
            { typeof(Type), new TypeFormatter() },
            { typeof(object), new PrimitiveObjectFormatter() },
        };

        StandardResolver()
        {
        }

        public IJsonFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.Formatter;
        }

        static class FormatterCache<T>
        {
            internal static readonly IJsonFormatter<T> Formatter = (IJsonFormatter<T>)Create(typeof(T));
        }

        static object Create(Type t)
        {
            object formatter;
            if (builtins.TryGetValue(t, out formatter)) return formatter;

            Type generic = null;
            Type[] arguments = null;
            if (t.IsEnum) { generic = typeof(EnumFormatter<>); arguments = new[] { t }; }
            else if (t.IsArray && t.GetArrayRank() == 1) { generic = typeof(ArrayFormatter<>); arguments = new[] { t.GetElementType() }; }
            else if (t.IsGenericType)
            {
                var definition = t.GetGenericTypeDefinition();
                arguments = t.GetGenericArguments();
                if (definition == typeof(Nullable<>)) generic = typeof(NullableFormatter<>);
                else if (definition == typeof(List<>)) generic = typeof(ListFormatter<>);
                else if (definition == typeof(Dictionary<,>)) generic = typeof(DictionaryFormatter<,>);
            }

            return generic == null ? null : Activator.CreateInstance(generic.MakeGenericType(arguments));
        }
    }
}
