// Stand-in for Utf8Json's formatter and resolver interfaces and GetFormatterWithVerify.
using System;

namespace Utf8Json
{
    public interface IJsonFormatter<T>
    {
        void Serialize(ref JsonWriter writer, T value, IJsonFormatterResolver formatterResolver);

        T Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver);
    }

    public interface IJsonFormatterResolver
    {
        /// <summary>The formatter for T, or null when this resolver has none.</summary>
        IJsonFormatter<T> GetFormatter<T>();
    }

    public class FormatterNotRegisteredException : Exception
    {
        public FormatterNotRegisteredException(string message) : base(message)
        {
        }
    }

    public static class JsonFormatterResolverExtensions
    {
        public static IJsonFormatter<T> GetFormatterWithVerify<T>(this IJsonFormatterResolver resolver)
        {
            var formatter = resolver.GetFormatter<T>();
            if (formatter == null)
            {
                throw new FormatterNotRegisteredException(typeof(T).FullName + " is not registered in resolver: " + resolver.GetType());
            }

            return formatter;
        }
    }
}
