// Stand-in for the engine's assets: Texture/Texture2D (pixels kept in memory), TextAsset and
// Resources, which loads files from the player's Resources folder (Application data root
// /Resources, or UNITY_RESOURCES_PATH). A type is loadable when it has an internal static
// LoadResource(string filePath) method (TextAsset here; other stand-ins add theirs).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, BGRA32 = 14, RHalf = 15, RGBAHalf = 17, RFloat = 18, RGBAFloat = 20 }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureWrapMode { Repeat, Clamp, Mirror, MirrorOnce }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; }
        public Vector2 texelSize => new Vector2(width == 0 ? 0 : 1f / width, height == 0 ? 0 : 1f / height);
    }

    public partial class Texture2D : Texture
    {
        Color32[] m_Pixels;
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            this.width = width; this.height = height; format = textureFormat;
            // Pixels are kept as Color32 whatever the format, so float and half formats lose
            // precision and values above 1 here, unlike Unity, which stores the data in the
            // texture's own format.
            m_Pixels = new Color32[width * height];
        }
        public TextureFormat format { get; private set; }
        public static Texture2D whiteTexture { get { var t = new Texture2D(4, 4); t.SetPixels32(Enumerable.Repeat(new Color32(255, 255, 255, 255), 16).ToArray()); return t; } }
        public static Texture2D blackTexture { get { var t = new Texture2D(4, 4); t.SetPixels32(Enumerable.Repeat(new Color32(0, 0, 0, 255), 16).ToArray()); return t; } }
        /// <summary>
        /// Out-of-range coordinates are always clamped here, so on a 4-wide texture x = 5 reads x =
        /// 3, while Unity clamps or repeats them according to the texture's wrapMode.
        /// </summary>
        public Color GetPixel(int x, int y) => m_Pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)];
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) m_Pixels[y * width + x] = color; }
        public Color[] GetPixels() => m_Pixels.Select(p => (Color)p).ToArray();
        public Color32[] GetPixels32() => (Color32[])m_Pixels.Clone();
        public void SetPixels(Color[] colors) { for (int i = 0; i < m_Pixels.Length && i < colors.Length; i++) m_Pixels[i] = colors[i]; }
        public void SetPixels32(Color32[] colors) { for (int i = 0; i < m_Pixels.Length && i < colors.Length; i++) m_Pixels[i] = colors[i]; }
        /// <summary>
        /// Apply does nothing in this stub, since pixels are read straight from memory; Unity
        /// uploads the changed pixels to the GPU.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public bool Reinitialize(int width, int height) { this.width = width; this.height = height; m_Pixels = new Color32[width * height]; return true; }
        public bool Resize(int width, int height) => Reinitialize(width, height);
    }

    public partial class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public string text => Encoding.UTF8.GetString(m_Bytes);
        public byte[] bytes => m_Bytes;
        public long dataSize => m_Bytes.Length;
        public override string ToString() => text;
        internal static TextAsset LoadResource(string filePath) => new TextAsset(File.ReadAllBytes(filePath));
    }

    public partial class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public static partial class Resources
    {
        /// <summary>The folder that stands for the player's Resources.</summary>
        public static string RootPath
        {
            get => s_Root ?? (s_Root = Environment.GetEnvironmentVariable("UNITY_RESOURCES_PATH") is string p && p.Length > 0 ? p : Path.Combine(Application.DataRoot, "Resources"));
            set => s_Root = value;
        }
        static string s_Root;

        static string FindFile(string path)
        {
            var full = Path.Combine(RootPath, path.Replace('\\', '/'));
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            var name = Path.GetFileName(full);
            return Directory.GetFiles(dir).Where(f => Path.GetFileNameWithoutExtension(f) == name || Path.GetFileName(f) == name).OrderBy(f => f).FirstOrDefault();
        }

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type systemTypeInstance)
        {
            var file = FindFile(path);
            if (file == null) return null;
            // Untyped, a file loads as the type it imports as: a .wav as an AudioClip, the rest as text.
            var type = systemTypeInstance != typeof(Object) ? systemTypeInstance : Path.GetExtension(file).ToLowerInvariant() == ".wav" ? typeof(AudioClip) : typeof(TextAsset);
            var loader = type.GetMethod("LoadResource", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(string) }, null);
            if (loader == null) return null;
            var asset = (Object)loader.Invoke(null, new object[] { file });
            if (asset != null) asset.name = Path.GetFileNameWithoutExtension(file);
            return asset;
        }
        public static T[] LoadAll<T>(string path) where T : Object
        {
            var dir = Path.Combine(RootPath, path);
            if (!Directory.Exists(dir)) return Array.Empty<T>();
            return Directory.GetFiles(dir).Select(f => Load<T>(Path.Combine(path, Path.GetFileNameWithoutExtension(f)))).Where(a => a != null).ToArray();
        }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // Loads at once and completes the request before returning it, unlike Unity, which
            // loads in the background so that isDone turns true on a later frame.
            var request = new ResourceRequest { asset = Load(path, type) };
            request.Complete();
            return request;
        }
        /// <summary>
        /// Does nothing in this stub, where Unity frees the asset's memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets()
        {
            GC.Collect();
            var op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}
