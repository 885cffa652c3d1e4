/*
 * String helpers for null or empty checks, culture-aware substring search, path trimming and slash
 * normalization, thousands grouping, snake and camel case conversion, and filtering characters for
 * UI input. SnakeToLowerCamel builds on SnakeToUpperCamel, and several helpers hand null or empty
 * input straight back.
 */
namespace Talvoro.Unity
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;


    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string self)
        {
            return string.IsNullOrEmpty(self);
        }

        public static bool Contains(this string self, string toCheck, StringComparison comp)
        {
            // A null self makes the comparison null >= 0, which is false, so null never contains
            // anything.
            return self?.IndexOf(toCheck, comp) >= 0;
        }

        public static string GetPathWithoutExtension(this string self)
        {
            var extension = Path.GetExtension(self);
            // The extension includes its dot, so "a/b.png" gives ".png" and the result is "a/b";
            // with no extension the input is returned unchanged.
            return extension.IsNullOrEmpty() ? self : self.Substring(0, self.Length - extension.Length);
        }

        public static string GetPathSlash(this string self)
        {
            return self.Replace('\\', '/');
        }

        public static string WithComma(this long self)
        {
            // Groups digits with the current culture's separator, e.g. 1234567 gives "1,234,567"
            // under en-US, and zero prints "0".
            return $"{self:#,##0}";
        }

        public static string SnakeToUpperCamel(this string self)
        {
            // Removing empty entries keeps s[0] valid, so "foo__bar" gives "FooBar" and "___"
            // gives an empty string.
            return self.IsNullOrEmpty() ? self : self.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => $"{char.ToUpperInvariant(s[0])}{s.Substring(1, s.Length - 1)}")
                .Aggregate(string.Empty, (s1, s2) => s1 + s2);
        }

        public static string SnakeToLowerCamel(this string self)
        {
            // Swaps the first character for a lowercased self[0], e.g. "foo_bar" becomes "FooBar"
            // then "fooBar".
            return self.IsNullOrEmpty() ? self : SnakeToUpperCamel(self).Insert(0, char.ToLowerInvariant(self[0]).ToString()).Remove(1, 1);
        }

        public static string UpperCamelToSnake(this string self)
        {
            if (self.IsNullOrEmpty())
            {
                return self;
            }

            // Double capacity covers the worst case of an underscore before every character.
            var snaked = new StringBuilder(self.Length + self.Length);

            for (var i = 0; i < self.Length; i++)
            {
                var c = self.ElementAt(i);

                if (char.IsUpper(c))
                {
                    // An underscore goes only after existing output, so "FooBar" gives "foo_bar"
                    // and "ID" gives "i_d".
                    snaked.Append(snaked.Length == 0 ? "" : "_").Append(char.ToLowerInvariant(c));
                }
                else
                {
                    snaked.Append(char.ToLowerInvariant(c));
                }
            }

            return snaked.ToString();
        }

        public static bool CanInputUI(this char character)
        {
            var category = char.GetUnicodeCategory(character);

            // Each surrogate half is rejected on its own, so characters needing a pair cannot be
            // entered.
            if (category == UnicodeCategory.Surrogate)
            {
                return false;
            }

            if (category == UnicodeCategory.NonSpacingMark ||
               category == UnicodeCategory.SpacingCombiningMark ||
               category == UnicodeCategory.EnclosingMark)
            {
                return false;
            }

            return true;
        }
    }
}
