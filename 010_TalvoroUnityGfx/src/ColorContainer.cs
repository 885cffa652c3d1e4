/*
 * Stores a list of named colours as an asset and looks them up by name or by position. A name
 * lookup scans the array in order and returns the first entry whose Name matches exactly. Every
 * miss returns white. Only the Get variants call Log.Warning, so TryGetColor suits callers that
 * expect some names to be absent.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    [CreateAssetMenu(menuName = "Talvoro/ColorContainer/ColorContainer", fileName = "ColorContainer")]
    public class ColorContainer : ScriptableObject
    {
        /// <summary>
        /// One serialized name/colour pair. Duplicate names are allowed, but only the first one can
        /// be reached by name.
        /// </summary>
        [Serializable]
        public class ColorSet
        {
            public string Name = null;
            public Color Color = new Color();
        }
        
        [SerializeField] private ColorSet[] _colors = null;
        
        public ColorSet[] Colors => _colors;

        public Color GetColor(string colorName)
        {
            foreach (var c in _colors)
            {
                if (c.Name == colorName)
                {
                    return c.Color;
                }
            }

            Log.Warning("unknown color name " + colorName);
            return Color.white;
        }

        public bool TryGetColor(string colorName, out Color color)
        {
            foreach (var c in _colors)
            {
                if (c.Name == colorName)
                {
                    color = c.Color;
                    return true;
                }
            }

            color = Color.white;
            return false;
        }
        
        public Color GetColor(int index)
        {
            if (0 <= index && index < _colors.Length)
            {
                return _colors[index].Color;
            }

            Log.Warning($"unknown color index {index}");
            return Color.white;
        }
    }
}
