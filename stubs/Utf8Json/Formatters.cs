// Stand-in for Utf8Json's built-in formatters: the collection formatters the generated resolver
// hands out (List, array, Dictionary) and the formatters its types reach through the standard
// resolver (string, numbers, bool, DateTimeOffset, nullable, byte[] as base64, Type, enums by
// name, object).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Utf8Json.Formatters
{
    public sealed class ListFormatter<T> : IJsonFormatter<List<T>>
    {
        public void Serialize(ref JsonWriter writer, List<T> value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            var formatter = formatterResolver.GetFormatterWithVerify<T>();
            writer.WriteBeginArray();
            for (int i = 0; i < value.Count; i++)
            {
                if (i != 0) writer.WriteValueSeparator();
                formatter.Serialize(ref writer, value[i], formatterResolver);
            }

            writer.WriteEndArray();
        }

        public List<T> Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            var formatter = formatterResolver.GetFormatterWithVerify<T>();
            var list = new List<T>();
            var count = 0;
            reader.ReadIsBeginArrayWithVerify();
            while (!reader.ReadIsEndArrayWithSkipValueSeparator(ref count))
            {
                list.Add(formatter.Deserialize(ref reader, formatterResolver));
            }

            return list;
        }
    }

    public sealed class ArrayFormatter<T> : IJsonFormatter<T[]>
    {
        static readonly ListFormatter<T> list = new ListFormatter<T>();

        public void Serialize(ref JsonWriter writer, T[] value, IJsonFormatterResolver formatterResolver)
        {
            list.Serialize(ref writer, value == null ? null : new List<T>(value), formatterResolver);
        }

        public T[] Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            return list.Deserialize(ref reader, formatterResolver)?.ToArray();
        }
    }

    /// <summary>A JSON object: each key's text as the property name.</summary>
    public sealed class DictionaryFormatter<TKey, TValue> : IJsonFormatter<Dictionary<TKey, TValue>>
    {
        public void Serialize(ref JsonWriter writer, Dictionary<TKey, TValue> value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) { writer.WriteNull(); return; }

            var formatter = formatterResolver.GetFormatterWithVerify<TValue>();
            var first = true;
            writer.WriteBeginObject();
            foreach (var pair in value)
            {
                if (!first) writer.WriteValueSeparator();
                first = false;
                // Keys are turned into text with Convert.ToString here, and on reading they are
                // converted back with Convert.ChangeType. Utf8Json instead takes a key formatter
                // from the resolver.
                writer.WritePropertyName(Convert.ToString(pair.Key, CultureInfo.InvariantCulture));
                formatter.Serialize(ref writer, pair.Value, formatterResolver);
            }

            writer.WriteEndObject();
        }

        public Dictionary<TKey, TValue> Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;

            var formatter = formatterResolver.GetFormatterWithVerify<TValue>();
            var dictionary = new Dictionary<TKey, TValue>();
            var count = 0;
            reader.ReadIsBeginObjectWithVerify();
            while (!reader.ReadIsEndObjectWithSkipValueSeparator(ref count))
            {
                var key = (TKey)Convert.ChangeType(reader.ReadPropertyName(), typeof(TKey), CultureInfo.InvariantCulture);
                dictionary.Add(key, formatter.Deserialize(ref reader, formatterResolver));
            }

            return dictionary;
        }
    }

    sealed class StringFormatter : IJsonFormatter<string>
    {
        public void Serialize(ref JsonWriter writer, string value, IJsonFormatterResolver formatterResolver) { writer.WriteString(value); }
        public string Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver) { return reader.ReadString(); }
    }

    sealed class Int32Formatter : IJsonFormatter<int>
    {
        public void Serialize(ref JsonWriter writer, int value, IJsonFormatterResolver formatterResolver) { writer.WriteInt32(value); }
        public int Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver) { return reader.ReadInt32(); }
    }

    sealed class Int64Formatter : IJsonFormatter<long>
    {
        public void Serialize(ref JsonWriter writer, long value, IJsonFormatterResolver formatterResolver) { writer.WriteInt64(value); }
        public long Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver) { return reader.ReadInt64(); }
    }

    sealed class BooleanFormatter : IJsonFormatter<bool>
    {
        public void Serialize(ref JsonWriter writer, bool value, IJsonFormatterResolver formatterResolver) { writer.WriteBoolean(value); }
        public bool Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver) { return reader.ReadBoolean(); }
    }

    /// <summary>ISO 8601 text with the offset ("o").</summary>
    sealed class DateTimeOffsetFormatter : IJsonFormatter<DateTimeOffset>
    {
        public void Serialize(ref JsonWriter writer, DateTimeOffset value, IJsonFormatterResolver formatterResolver)
        {
            writer.WriteString(value.ToString("o", CultureInfo.InvariantCulture));
        }

        public DateTimeOffset Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            return DateTimeOffset.Parse(reader.ReadString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }
    }

    sealed class NullableFormatter<T> : IJsonFormatter<T?> where T : struct
    {
        public void Serialize(ref JsonWriter writer, T? value, IJsonFormatterResolver formatterResolver)
        {
            if (value == null) writer.WriteNull();
            else formatterResolver.GetFormatterWithVerify<T>().Serialize(ref writer, value.Value, formatterResolver);
        }

        public T? Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.ReadIsNull()) return null;
            return formatterResolver.GetFormatterWithVerify<T>().Deserialize(ref reader, formatterResolver);
        }
    }

    sealed class ByteArrayFormatter : IJsonFormatter<byte[]>
    {
        public void Serialize(ref JsonWriter writer, byte[] value, IJsonFormatterResolver formatterResolver)
        {
            writer.WriteString(value == null ? null : Convert.ToBase64String(value));
        }

        public byte[] Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            var text = reader.ReadString();
            return text == null ? null : Convert.FromBase64String(text);
        }
    }

    /// <summary>The assembly-qualified name.</summary>
    sealed class TypeFormatter : IJsonFormatter<Type>
    {
        public void Serialize(ref JsonWriter writer, Type value, IJsonFormatterResolver formatterResolver)
        {
            writer.WriteString(value?.AssemblyQualifiedName);
        }

        public Type Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            var name = reader.ReadString();
            return name == null ? null : Type.GetType(name, true);
        }
    }

    /// <summary>The enum's name (numbers are read too).</summary>
    sealed class EnumFormatter<T> : IJsonFormatter<T> where T : struct, Enum
    {
        public void Serialize(ref JsonWriter writer, T value, IJsonFormatterResolver formatterResolver)
        {
            writer.WriteString(value.ToString());
        }

        public T Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            if (reader.Peek() == '"') return Enum.Parse<T>(reader.ReadString());
            return (T)Enum.ToObject(typeof(T), reader.ReadInt64());
        }
    }

    /// <summary>
    /// Primitives as themselves, other objects through the formatter of their runtime type; reads
    /// numbers as double, objects as Dictionary&lt;string, object&gt; and arrays as List&lt;object&gt;.
    /// </summary>
    sealed class PrimitiveObjectFormatter : IJsonFormatter<object>
    {
        public void Serialize(ref JsonWriter writer, object value, IJsonFormatterResolver formatterResolver)
        {
            switch (value)
            {
                case null: writer.WriteNull(); return;
                case string s: writer.WriteString(s); return;
                case bool b: writer.WriteBoolean(b); return;
                case double or float or decimal: writer.WriteDouble(Convert.ToDouble(value, CultureInfo.InvariantCulture)); return;
                case Enum: break;
                case IConvertible when value is not char: writer.WriteInt64(Convert.ToInt64(value, CultureInfo.InvariantCulture)); return;
            }

            var type = value is Type ? typeof(Type) : value.GetType();
            var formatter = typeof(JsonFormatterResolverExtensions).GetMethod(nameof(JsonFormatterResolverExtensions.GetFormatterWithVerify))
                .MakeGenericMethod(type).Invoke(null, new object[] { formatterResolver });
            var args = new object[] { writer, value, formatterResolver };
            formatter.GetType().GetMethod("Serialize").Invoke(formatter, args);
            writer = (JsonWriter)args[0];
        }

        public object Deserialize(ref JsonReader reader, IJsonFormatterResolver formatterResolver)
        {
            switch (reader.Peek())
            {
                case (byte)'{': return new DictionaryFormatter<string, object>().Deserialize(ref reader, formatterResolver);
                case (byte)'[': return new ListFormatter<object>().Deserialize(ref reader, formatterResolver);
                case (byte)'"': return reader.ReadString();
                case (byte)'t':
                case (byte)'f': return reader.ReadBoolean();
                case (byte)'n': reader.ReadIsNull(); return null;
                default: return reader.ReadDouble();
            }
        }
    }
}
