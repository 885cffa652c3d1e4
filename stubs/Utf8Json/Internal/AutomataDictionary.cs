// Stand-in for Utf8Json's Internal.AutomataDictionary: maps a property name's encoded bytes to
// the formatter's case number. (The real one is a byte automaton; a dictionary does the same.)
using System;
using System.Collections.Generic;
using System.Text;

namespace Utf8Json.Internal
{
    public class AutomataDictionary
    {
        readonly Dictionary<string, int> map = new Dictionary<string, int>(StringComparer.Ordinal);

        public void Add(byte[] bytes, int value)
        {
            map.Add(Encoding.UTF8.GetString(bytes), value);
        }

        public bool TryGetValueSafe(ArraySegment<byte> key, out int value)
        {
            return map.TryGetValue(Encoding.UTF8.GetString(key.Array, key.Offset, key.Count), out value);
        }
    }
}
