using Utf8Json;

namespace Utf8Json.Resolvers
{
    /// <summary>
    /// Hands out the generated formatters from GeneratedResolverGetFormatterHelper, and for the
    /// types they reach that the helper doesn't list (string, numbers, DateTimeOffset, byte[],
    /// enums, ...) Utf8Json's standard ones. A singleton: use Instance.
    /// </summary>
    public class GeneratedResolver : global::Utf8Json.IJsonFormatterResolver
    {
        public static readonly global::Utf8Json.IJsonFormatterResolver Instance = new GeneratedResolver();

        private GeneratedResolver()
        {
        }

        public global::Utf8Json.IJsonFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.Formatter;
        }

        private static class FormatterCache<T>
        {
            internal static readonly global::Utf8Json.IJsonFormatter<T> Formatter
                = (global::Utf8Json.IJsonFormatter<T>)GeneratedResolverGetFormatterHelper.GetFormatter(typeof(T))
                  ?? global::Utf8Json.Resolvers.StandardResolver.Default.GetFormatter<T>();
        }
    }
}
