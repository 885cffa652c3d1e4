// Stand-in for UnityEngine.Mesh: the vertex streams and triangles kept in memory (the arrays are
// copied in and out, as the engine does); nothing is uploaded or drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

    public sealed partial class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0], m_Normals = new Vector3[0];
        Vector4[] m_Tangents = new Vector4[0];
        Color32[] m_Colors = new Color32[0];
        /// <summary>
        /// Only four UV channels are held, so SetUVs or GetUVs with a channel of 4 or more throws
        /// IndexOutOfRangeException here, whereas Unity accepts channels 0 to 7.
        /// </summary>
        readonly Vector4[][] m_UVs = { new Vector4[0], new Vector4[0], new Vector4[0], new Vector4[0] };
        int[] m_Triangles = new int[0];

        public Mesh() { }

        public int vertexCount => m_Vertices.Length;
        public Vector3[] vertices { get => (Vector3[])m_Vertices.Clone(); set => m_Vertices = (Vector3[])(value ?? new Vector3[0]).Clone(); }
        public Vector3[] normals { get => (Vector3[])m_Normals.Clone(); set => m_Normals = (Vector3[])(value ?? new Vector3[0]).Clone(); }
        public Vector4[] tangents { get => (Vector4[])m_Tangents.Clone(); set => m_Tangents = (Vector4[])(value ?? new Vector4[0]).Clone(); }
        public Color32[] colors32 { get => (Color32[])m_Colors.Clone(); set => m_Colors = (Color32[])(value ?? new Color32[0]).Clone(); }
        public Color[] colors { get => m_Colors.Select(c => (Color)c).ToArray(); set => m_Colors = (value ?? new Color[0]).Select(c => (Color32)c).ToArray(); }
        public Vector2[] uv { get => GetUV2(0); set => SetUV2(0, value); }
        public Vector2[] uv2 { get => GetUV2(1); set => SetUV2(1, value); }
        public Vector2[] uv3 { get => GetUV2(2); set => SetUV2(2, value); }
        /// <summary>
        /// Indices are not checked against the vertex array, unlike Unity, which logs an error and
        /// rejects triangles that reference vertices out of bounds.
        /// </summary>
        public int[] triangles { get => (int[])m_Triangles.Clone(); set => m_Triangles = (int[])(value ?? new int[0]).Clone(); }
        public Bounds bounds { get; set; }

        Vector2[] GetUV2(int channel) => m_UVs[channel].Select(v => (Vector2)v).ToArray();
        void SetUV2(int channel, Vector2[] value) => m_UVs[channel] = (value ?? new Vector2[0]).Select(v => (Vector4)v).ToArray();

        public void SetVertices(List<Vector3> inVertices) => m_Vertices = inVertices.ToArray();
        public void SetNormals(List<Vector3> inNormals) => m_Normals = inNormals.ToArray();
        public void SetTangents(List<Vector4> inTangents) => m_Tangents = inTangents.ToArray();
        public void SetColors(List<Color32> inColors) => m_Colors = inColors.ToArray();
        public void SetColors(List<Color> inColors) => m_Colors = inColors.Select(c => (Color32)c).ToArray();
        public void SetUVs(int channel, List<Vector2> uvs) => m_UVs[channel] = uvs.Select(v => (Vector4)v).ToArray();
        public void SetUVs(int channel, List<Vector4> uvs) => m_UVs[channel] = uvs.ToArray();
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(GetUV2(channel)); }
        public void GetUVs(int channel, List<Vector4> uvs) { uvs.Clear(); uvs.AddRange(m_UVs[channel]); }
        /// <summary>
        /// The submesh index is ignored and the whole triangle list is replaced, unlike Unity,
        /// which sets triangles per submesh.
        /// </summary>
        public void SetTriangles(List<int> triangles, int submesh) => m_Triangles = triangles.ToArray();
        public void SetTriangles(int[] triangles, int submesh) => this.triangles = triangles;
        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(); return; }
            var b = new Bounds(m_Vertices[0], Vector3.zero);
            foreach (var v in m_Vertices) b.Encapsulate(v);
            bounds = b;
        }
        public void Clear() => Clear(true);
        public void Clear(bool keepVertexLayout)
        {
            m_Vertices = new Vector3[0]; m_Normals = new Vector3[0]; m_Tangents = new Vector4[0]; m_Colors = new Color32[0];
            for (int i = 0; i < m_UVs.Length; i++) m_UVs[i] = new Vector4[0];
            m_Triangles = new int[0];
        }

        /// <summary>A copy of the mesh's data (what a renderer keeps of the mesh it is given).</summary>
        internal Mesh Copy()
        {
            var m = new Mesh { m_Vertices = m_Vertices, m_Normals = m_Normals, m_Tangents = m_Tangents, m_Colors = m_Colors, m_Triangles = m_Triangles, bounds = bounds, name = name };
            for (int i = 0; i < m_UVs.Length; i++) m.m_UVs[i] = m_UVs[i];
            return m;
        }
    }
}
