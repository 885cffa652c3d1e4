// Stand-in for UnityEngine.PlayerPrefs: kept in a file of the player's data folder
// (persistentDataPath/playerprefs.txt), read on first use and written by Save() and at shutdown.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class PlayerPrefsException : Exception { public PlayerPrefsException(string error) : base(error) { } }

    public static partial class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;
        static readonly object s_Lock = new object();
        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.txt");

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        var parts = line.Split('\t');
                        if (parts.Length != 3) continue;
                        var key = Uri.UnescapeDataString(parts[1]);
                        var value = Uri.UnescapeDataString(parts[2]);
                        s_Values[key] = parts[0] switch
                        {
                            "i" => int.Parse(value, CultureInfo.InvariantCulture),
                            "f" => float.Parse(value, CultureInfo.InvariantCulture),
                            _ => (object)value
                        };
                    }
                return s_Values;
            }
        }

        /// <summary>
        /// Set has no size limit and never throws PlayerPrefsException, unlike Unity, which throws
        /// it in web builds when a value would push the stored preferences past their allotted
        /// storage space.
        /// </summary>
        static void Set(string key, object value) { lock (s_Lock) Values[key] = value; }
        static T Get<T>(string key, T defaultValue) { lock (s_Lock) return Values.TryGetValue(key, out var v) && v is T t ? t : defaultValue; }

        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value ?? "");
        public static int GetInt(string key) => Get(key, 0);
        public static int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public static float GetFloat(string key) => Get(key, 0f);
        public static float GetFloat(string key, float defaultValue) => Get(key, defaultValue);
        public static string GetString(string key) => Get(key, "");
        public static string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public static bool HasKey(string key) { lock (s_Lock) return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (s_Lock) Values.Remove(key); }
        public static void DeleteAll() { lock (s_Lock) Values.Clear(); }

        public static void Save()
        {
            lock (s_Lock)
            {
                var lines = Values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t"
                    + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
                File.WriteAllLines(FilePath, lines);
            }
        }

        /// <summary>Forgets what is in memory, so the next read loads the file again (a new run of the player).</summary>
        internal static void Reload() { lock (s_Lock) s_Values = null; }
    }
}
