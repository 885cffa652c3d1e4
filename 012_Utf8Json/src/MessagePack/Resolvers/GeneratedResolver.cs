/*
 * Hands out formatters by type through one shared instance and looks each type up only once,
 * caching the result in a per-type static class.
 */
using MessagePack;

namespace MessagePack.Resolvers
{
    public class GeneratedResolver : global::MessagePack.IFormatterResolver
    {
    	/// <summary>
    	/// A private constructor makes Instance the only object of this class.
    	/// </summary>
    	private GeneratedResolver()
	{
	}
	
        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.Formatter;
        }
        
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedResolver();
        
        private static class FormatterCache<T>
        {
            internal static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> Formatter;

            /// <summary>
            /// The static constructor runs once per T, so the helper is queried once per type.
            /// </summary>
            static FormatterCache()
            {
                var f = GeneratedResolverGetFormatterHelper.GetFormatter(typeof(T));
                // If the helper has no formatter, Formatter stays null and GetFormatter returns
                // null for that type.
                if (f != null)
                {
                    Formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }
    }
}
