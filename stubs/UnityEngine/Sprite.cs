// Stand-in for UnityEngine.Sprite and UnityEngine.Sprites.DataUtility: a rectangle of a texture
// (not packed, so no padding is trimmed), with its pivot and border.
namespace UnityEngine
{
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }

    public sealed partial class Sprite : Object
    {
        Sprite() { }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero);
        /// <summary>
        /// extrude and meshType are ignored because no mesh is built, while Unity uses both to
        /// generate the sprite's mesh.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
            => new Sprite { texture = texture, rect = rect, pivot = Vector2.Scale(pivot, rect.size), pixelsPerUnit = pixelsPerUnit, border = border };

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect => rect;
        /// <summary>In pixels from the rect's bottom-left corner.</summary>
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }
        public Vector4 border { get; private set; }
        public bool packed => false;
        public Bounds bounds => new Bounds(((Vector3)(rect.size * 0.5f - pivot)) / pixelsPerUnit, (Vector3)rect.size / pixelsPerUnit);
    }
}

namespace UnityEngine.Sprites
{
    public static partial class DataUtility
    {
        public static Vector4 GetOuterUV(Sprite sprite)
        {
            var t = sprite.texture;
            var r = sprite.textureRect;
            if (t == null || t.width == 0 || t.height == 0) return new Vector4(0f, 0f, 1f, 1f);
            return new Vector4(r.xMin / t.width, r.yMin / t.height, r.xMax / t.width, r.yMax / t.height);
        }

        public static Vector4 GetInnerUV(Sprite sprite)
        {
            var t = sprite.texture;
            var r = sprite.textureRect;
            var b = sprite.border;
            if (t == null || t.width == 0 || t.height == 0) return new Vector4(0f, 0f, 1f, 1f);
            return new Vector4((r.xMin + b.x) / t.width, (r.yMin + b.y) / t.height, (r.xMax - b.z) / t.width, (r.yMax - b.w) / t.height);
        }

        /// <summary>The transparent margin trimmed off the sprite (left, bottom, right, top): none here.</summary>
        public static Vector4 GetPadding(Sprite sprite) => Vector4.zero;

        public static Vector2 GetMinSize(Sprite sprite) => new Vector2(sprite.border.x + sprite.border.z, sprite.border.y + sprite.border.w);
    }
}
