/*
 * Stores named gradients as an asset in the same way ColorContainer stores colours. Name lookups
 * return the first exact match, index lookups are bounds-checked, and every miss returns a new
 * empty Gradient. Only the Get variants call Log.Warning.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    [CreateAssetMenu(menuName = "Talvoro/ColorContainer/GradientContainer", fileName = "GradientContainer")]
    public class GradientContainer : ScriptableObject
    {
        [Serializable]
        public class GradientSet
        {
            public string Name = null;
            public Gradient Gradient = new Gradient();
        }
        
        [SerializeField] private GradientSet[] _gradients = null;
        
        public GradientSet[] Gradients => _gradients;

        public Gradient GetGradient(string gradientName)
        {
            foreach (var c in _gradients)
            {
                if (c.Name == gradientName)
                {
                    // Gradient is a reference type, so this returns the stored instance. Editing
                    // it changes the asset's data, unlike the fresh Gradient returned on a miss.
                    return c.Gradient;
                }
            }

            Log.Warning("unknown gradient name " + gradientName);
            return new Gradient();
        }

        public bool TryGetGradient(string gradientName, out Gradient gradient)
        {
            foreach (var c in _gradients)
            {
                if (c.Name == gradientName)
                {
                    gradient = c.Gradient;
                    return true;
                }
            }

            gradient = new Gradient();
            return false;
        }
        
        public Gradient GetGradient(int index)
        {
            if (0 <= index && index < _gradients.Length)
            {
                // Example: with three entries, index 3 or -1 logs a warning and returns an empty
                // Gradient.
                return _gradients[index].Gradient;
            }

            Log.Warning($"unknown gradient index {index}");
            return new Gradient();
        }
    }
}
