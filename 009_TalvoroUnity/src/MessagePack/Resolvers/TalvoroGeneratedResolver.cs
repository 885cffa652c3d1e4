/*
 * Resolves MessagePack formatters for a fixed set of Talvoro and collection types. GetFormatter<T>
 * reads a per-type static cache, whose static constructor asks the helper once for that T. The
 * helper maps the Type to an index through a dictionary and builds the matching formatter in a
 * switch. Types outside the table resolve to null, which tells MessagePack this resolver has no
 * formatter for T.
 */
namespace MessagePack.Resolvers
{
    using System;

    public class TalvoroGeneratedResolver : global::MessagePack.IFormatterResolver
    {
        /// <summary>
        /// The only instance, since the constructor is private.
        /// </summary>
        public static readonly global::MessagePack.IFormatterResolver Instance = new TalvoroGeneratedResolver();

        private TalvoroGeneratedResolver()
        {
        }

        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            // The runtime runs the static constructor of FormatterCache<T> once per T on first
            // access. Each type is therefore looked up once, and later calls just read a field.
            return FormatterCache<T>.Formatter;
        }

        private static class FormatterCache<T>
        {
            internal static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> Formatter;

            static FormatterCache()
            {
                var f = TalvoroGeneratedResolverGetFormatterHelper.GetFormatter(typeof(T));
                // Left null for unknown types, so later calls for that T return null without
                // another lookup.
                if (f != null)
                {
                    // The cast holds because each table index builds a formatter for exactly the
                    // type it is keyed by.
                    Formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }
    }

    internal static class TalvoroGeneratedResolverGetFormatterHelper
    {
        /// <summary>
        /// Maps each supported Type to the case number used in GetFormatter, so the two must change
        /// together.
        /// </summary>
        private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> lookup;

        static TalvoroGeneratedResolverGetFormatterHelper()
        {
            // Capacity 13 matches the number of entries.
            lookup = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(13)
            {
                {typeof(global::Talvoro.Unity.Log.Data[]), 0 },
                {typeof(global::System.Collections.Generic.Dictionary<string, bool>), 1 },
                {typeof(global::System.Collections.Generic.Dictionary<string, float>), 2 },
                {typeof(global::System.Collections.Generic.Dictionary<string, int>), 3 },
                {typeof(global::System.Collections.Generic.Dictionary<string, long>), 4 },
                {typeof(global::System.Collections.Generic.Dictionary<string, string>), 5 },
                {typeof(global::System.Collections.Generic.KeyValuePair<string, object>), 6 },
                {typeof(global::System.Collections.Generic.KeyValuePair<string, object>[]), 7 },
                {typeof(global::UnityEngine.LogType), 8 },
                {typeof(global::Talvoro.Unity.DataWithHash), 9 },
                {typeof(global::Talvoro.Unity.Log.Data), 10 },
                {typeof(global::Talvoro.Unity.Log.DataList), 11 },
                {typeof(global::Talvoro.Unity.TalvoroPrefs.PrefsData), 12 },
            };
        }

        internal static object GetFormatter(global::System.Type t)
        {
            int key;
            // Lookup is by exact Type, so a derived type or a different generic argument misses
            // and gets null.
            if (!lookup.TryGetValue(t, out key)) return null;

            // Each call builds a new formatter, and the cache above keeps this to one call per
            // type. Example: typeof(LogType) finds 8 and returns LogTypeFormatter.
            switch (key)
            {
                case 0: return new global::MessagePack.Formatters.ArrayFormatter<global::Talvoro.Unity.Log.Data>();
                case 1: return new global::MessagePack.Formatters.DictionaryFormatter<string, bool>();
                case 2: return new global::MessagePack.Formatters.DictionaryFormatter<string, float>();
                case 3: return new global::MessagePack.Formatters.DictionaryFormatter<string, int>();
                case 4: return new global::MessagePack.Formatters.DictionaryFormatter<string, long>();
                case 5: return new global::MessagePack.Formatters.DictionaryFormatter<string, string>();
                case 6: return new global::MessagePack.Formatters.KeyValuePairFormatter<string, object>();
                case 7: return new global::MessagePack.Formatters.ArrayFormatter<global::System.Collections.Generic.KeyValuePair<string, object>>();
                case 8: return new global::MessagePack.Formatters.UnityEngine.LogTypeFormatter();
                case 9: return new global::MessagePack.Formatters.Talvoro.Unity.DataWithHashFormatter();
                case 10: return new global::MessagePack.Formatters.Talvoro.Unity.Log_DataFormatter();
                case 11: return new global::MessagePack.Formatters.Talvoro.Unity.Log_DataListFormatter();
                case 12: return new global::MessagePack.Formatters.Talvoro.Unity.TalvoroPrefs_PrefsDataFormatter();
                default: return null;
            }
        }
    }
}
