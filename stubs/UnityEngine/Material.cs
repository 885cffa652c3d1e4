// Stand-in for UnityEngine.Shader and Material. A shader is its name and its declared properties
// (with their defaults): the built-in UI shader is declared here, the project's own shaders are
// read from the ShaderLab files (*.shader) in the "Shaders" folder beside the program (only their
// name and Properties block are read; nothing is compiled or drawn). A material keeps its
// property values and keywords; HasProperty answers from its shader's declarations, as the engine
// does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public partial class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly List<string> s_Names = new List<string>();
        static Dictionary<string, Shader> s_Shaders;

        internal readonly Dictionary<string, object> m_Defaults = new Dictionary<string, object>();

        Shader(string name) { this.name = name; }

        public static int PropertyToID(string name)
        {
            lock (s_Ids)
            {
                if (!s_Ids.TryGetValue(name, out var id)) { id = s_Names.Count; s_Ids[name] = id; s_Names.Add(name); }
                return id;
            }
        }
        internal static string IDToName(int id) { lock (s_Ids) return id >= 0 && id < s_Names.Count ? s_Names[id] : null; }

        internal bool Declares(string property) => m_Defaults.ContainsKey(property);

        public static Shader Find(string name)
        {
            lock (s_Ids)
            {
                if (s_Shaders == null) s_Shaders = LoadShaders();
                return name != null && s_Shaders.TryGetValue(name, out var s) ? s : null;
            }
        }

        // The built-in UI shader's properties (the engine's default UI material).
        const string BuiltInUIDefault = @"Shader ""UI/Default"" { Properties {
            _MainTex (""Sprite Texture"", 2D) = ""white"" {}
            _Color (""Tint"", Color) = (1,1,1,1)
            _StencilComp (""Stencil Comparison"", Float) = 8
            _Stencil (""Stencil ID"", Float) = 0
            _StencilOp (""Stencil Operation"", Float) = 0
            _StencilWriteMask (""Stencil Write Mask"", Float) = 255
            _StencilReadMask (""Stencil Read Mask"", Float) = 255
            _ColorMask (""Color Mask"", Float) = 15
            _UseUIAlphaClip (""Use Alpha Clip"", Float) = 0
        } }";

        static readonly Regex s_NameRegex = new Regex("Shader\\s+\"([^\"]+)\"");
        static readonly Regex s_PropertyRegex = new Regex(@"^\s*(?:\[[^\]]*\]\s*)*(_\w+)\s*\(\s*""[^""]*""\s*,\s*(\w+)[^=]*=\s*(.*?)\s*$", RegexOptions.Multiline);

        static Dictionary<string, Shader> LoadShaders()
        {
            var result = new Dictionary<string, Shader>();
            var sources = new List<string> { BuiltInUIDefault };
            var dir = Path.Combine(AppContext.BaseDirectory, "Shaders");
            if (Directory.Exists(dir))
                sources.AddRange(Directory.GetFiles(dir, "*.shader", SearchOption.AllDirectories).OrderBy(f => f).Select(File.ReadAllText));
            foreach (var source in sources)
            {
                var m = s_NameRegex.Match(source);
                if (!m.Success) continue;
                var shader = new Shader(m.Groups[1].Value);
                foreach (Match p in s_PropertyRegex.Matches(source))
                    shader.m_Defaults[p.Groups[1].Value] = ParseDefault(p.Groups[2].Value, p.Groups[3].Value);
                result[shader.name] = shader;
            }
            return result;
        }

        static object ParseDefault(string type, string value)
        {
            var numbers = Regex.Matches(value, @"-?\d+(?:\.\d+)?").Select(n => float.Parse(n.Value, CultureInfo.InvariantCulture)).ToArray();
            switch (type)
            {
                case "Color": return numbers.Length >= 4 ? new Color(numbers[0], numbers[1], numbers[2], numbers[3]) : Color.white;
                case "Vector": return numbers.Length >= 4 ? new Vector4(numbers[0], numbers[1], numbers[2], numbers[3]) : Vector4.zero;
                case "2D": case "3D": case "Cube": case "2DArray": return null;
                default: return numbers.Length > 0 ? numbers[0] : 0f;
            }
        }
    }

    public partial class Material : Object
    {
        // Replaced, never changed in place, so that a copy made by Object.Instantiate (which copies
        // the fields as they are) keeps its own values from then on.
        Dictionary<string, object> m_Values = new Dictionary<string, object>();
        string[] m_Keywords = new string[0];

        Material() { }

        public Material(Shader shader)
        {
            if (shader == null) throw new ArgumentNullException(nameof(shader));
            this.shader = shader;
            name = shader.name;
        }
        public Material(Material source)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            shader = source.shader;
            name = source.name;
            renderQueue = source.renderQueue;
            m_Values = source.m_Values;
            m_Keywords = source.m_Keywords;
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 3000;

        public string[] shaderKeywords { get => (string[])m_Keywords.Clone(); set => m_Keywords = value == null ? new string[0] : value.Distinct().ToArray(); }
        public void EnableKeyword(string keyword) { if (!m_Keywords.Contains(keyword)) m_Keywords = m_Keywords.Append(keyword).ToArray(); }
        public void DisableKeyword(string keyword) => m_Keywords = m_Keywords.Where(k => k != keyword).ToArray();

        public bool HasProperty(string name) => shader != null && shader.Declares(name);
        public bool HasProperty(int nameID) => HasProperty(Shader.IDToName(nameID));

        T Get<T>(string name, T fallback)
        {
            if (name != null && m_Values.TryGetValue(name, out var v) && v is T t) return t;
            if (name != null && shader != null && shader.m_Defaults.TryGetValue(name, out var d) && d is T dt) return dt;
            return fallback;
        }
        void Set(string name, object value) { if (name != null) m_Values = new Dictionary<string, object>(m_Values) { [name] = value }; }

        public void SetFloat(string name, float value) => Set(name, value);
        public void SetFloat(int nameID, float value) => Set(Shader.IDToName(nameID), value);
        public float GetFloat(string name) => Get(name, 0f);
        public float GetFloat(int nameID) => GetFloat(Shader.IDToName(nameID));
        public void SetInt(string name, int value) => SetFloat(name, value);
        public void SetInt(int nameID, int value) => SetFloat(nameID, value);
        public int GetInt(string name) => (int)GetFloat(name);
        public int GetInt(int nameID) => (int)GetFloat(nameID);
        public void SetInteger(string name, int value) => SetFloat(name, value);
        public void SetInteger(int nameID, int value) => SetFloat(nameID, value);
        public int GetInteger(string name) => (int)GetFloat(name);
        public int GetInteger(int nameID) => (int)GetFloat(nameID);
        public void SetColor(string name, Color value) => Set(name, value);
        public void SetColor(int nameID, Color value) => Set(Shader.IDToName(nameID), value);
        public Color GetColor(string name) => Get(name, Color.clear);
        public Color GetColor(int nameID) => GetColor(Shader.IDToName(nameID));
        public void SetVector(string name, Vector4 value) => Set(name, value);
        public void SetVector(int nameID, Vector4 value) => Set(Shader.IDToName(nameID), value);
        public Vector4 GetVector(string name) => Get(name, Vector4.zero);
        public Vector4 GetVector(int nameID) => GetVector(Shader.IDToName(nameID));
        public void SetMatrix(string name, Matrix4x4 value) => Set(name, value);
        public void SetMatrix(int nameID, Matrix4x4 value) => Set(Shader.IDToName(nameID), value);
        public Matrix4x4 GetMatrix(string name) => Get(name, Matrix4x4.identity);
        public Matrix4x4 GetMatrix(int nameID) => GetMatrix(Shader.IDToName(nameID));
        public void SetTexture(string name, Texture value) => Set(name, value);
        public void SetTexture(int nameID, Texture value) => Set(Shader.IDToName(nameID), value);
        public Texture GetTexture(string name) => Get<Texture>(name, null);
        public Texture GetTexture(int nameID) => GetTexture(Shader.IDToName(nameID));
        /// <summary>
        /// Offset, and scale below, are stored under keys that no public getter here reads. Nothing
        /// readable changes, whereas Unity applies them to that texture's tiling and offset.
        /// </summary>
        public void SetTextureOffset(string name, Vector2 value) => Set(name + "_ST.offset", value);
        public void SetTextureOffset(int nameID, Vector2 value) => SetTextureOffset(Shader.IDToName(nameID), value);
        public void SetTextureScale(string name, Vector2 value) => Set(name + "_ST.scale", value);
        public void SetTextureScale(int nameID, Vector2 value) => SetTextureScale(Shader.IDToName(nameID), value);

        /// <summary>
        /// These always use _MainTex and _Color, whereas Unity first uses the properties that a
        /// shader marks [MainTexture] or [MainColor].
        /// </summary>
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
    }
}
