/*
 * Keeps five typed key-value maps in memory and persists them as one MessagePack file. The
 * constructor starts from empty maps and replaces each with the file's map when one is present.
 * Getters, setters, key checks and deletes all work on memory only, and nothing reaches disk until
 * Save rewrites the whole file.
 */
using System.Collections.Generic;
using System.IO;
using MessagePack;

namespace Talvoro.Unity
{
    /// <summary>
    /// Typed settings kept in one MessagePack file: read when created, written by Save.
    /// </summary>
    public class TalvoroPrefs
    {
        /// <summary>
        /// With keys as property names, the maps are stored by name, so their order in the file
        /// does not matter.
        /// </summary>
        [MessagePackObject(true)]
        public class PrefsData
        {
            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, int> Integers { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
            public Dictionary<string, bool> Booleans { get; set; } = new Dictionary<string, bool>();
            public Dictionary<string, long> Longs { get; set; } = new Dictionary<string, long>();
        }

        private readonly string _path;

        public TalvoroPrefs(string path)
        {
            _path = path;
            // A missing file leaves every map empty.
            Data = new PrefsData();
            if (File.Exists(path))
            {
                // A file that is not valid MessagePack for PrefsData makes the constructor throw.
                var data = MessagePackSerializer.Deserialize<PrefsData>(File.ReadAllBytes(path));
                // Keys absent from the file come back null.
                Data.Floats = data.Floats ?? Data.Floats;
                Data.Integers = data.Integers ?? Data.Integers;
                Data.Strings = data.Strings ?? Data.Strings;
                Data.Booleans = data.Booleans ?? Data.Booleans;
                Data.Longs = data.Longs ?? Data.Longs;
            }
        }

        public PrefsData Data { get; }

        public void Save()
        {
            var dir = Path.GetDirectoryName(_path);
            // GetDirectoryName gives an empty string for a bare file name, which needs no folder
            // to be created.
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Writes every map in one go, replacing the previous file.
            File.WriteAllBytes(_path, MessagePackSerializer.Serialize(Data));
        }

        public float GetFloat(string key, float defaultValue = 0f) => Data.Floats.GetValue(key, defaultValue);
        public int GetInt(string key, int defaultValue = 0) => Data.Integers.GetValue(key, defaultValue);
        public string GetString(string key, string defaultValue = "") => Data.Strings.GetValue(key, defaultValue);
        public long GetLong(string key, long defaultValue = 0L) => Data.Longs.GetValue(key, defaultValue);
        public bool GetBool(string key, bool defaultValue = false) => Data.Booleans.GetValue(key, defaultValue);

        /// <summary>
        /// Changes stay in memory until Save.
        /// </summary>
        public void SetFloat(string key, float value) => Data.Floats[key] = value;
        public void SetInt(string key, int value) => Data.Integers[key] = value;
        public void SetString(string key, string value) => Data.Strings[key] = value;
        public void SetLong(string key, long value) => Data.Longs[key] = value;
        public void SetBool(string key, bool value) => Data.Booleans[key] = value;

        /// <summary>
        /// Each type has its own map: a key set with SetInt is not seen by HasFloatKey, and the
        /// same key may hold an int and a float at once.
        /// </summary>
        public bool HasFloatKey(string key) => Data.Floats.ContainsKey(key);
        public bool HasIntKey(string key) => Data.Integers.ContainsKey(key);
        public bool HasStringKey(string key) => Data.Strings.ContainsKey(key);
        public bool HasLongKey(string key) => Data.Longs.ContainsKey(key);
        public bool HasBoolKey(string key) => Data.Booleans.ContainsKey(key);

        /// <summary>
        /// Deleting a key that is absent does nothing.
        /// </summary>
        public void DeleteFloatKey(string key) => Data.Floats.Remove(key);
        public void DeleteIntKey(string key) => Data.Integers.Remove(key);
        public void DeleteStringKey(string key) => Data.Strings.Remove(key);
        public void DeleteLongKey(string key) => Data.Longs.Remove(key);
        public void DeleteBoolKey(string key) => Data.Booleans.Remove(key);
    }
}
