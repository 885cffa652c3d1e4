/*
 * Groups several ColorContainer assets under names, so a colour can be picked by container and by
 * colour, each given as a name or an index. Each overload first finds the container, by the first
 * name match or by a bounds-checked index. It then calls that container's matching GetColor, so a
 * colour miss follows the container's rules. A container miss returns white without logging.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    [CreateAssetMenu(menuName = "Talvoro/ColorContainer/ColorContainerList", fileName = "ColorContainerList")]
    public class ColorContainerList : ScriptableObject
    {
        [Serializable]
        private class ContainerSet
        {
            public string Name = null;
            public ColorContainer Container = null;
        }
        
        [SerializeField] private ContainerSet[] _colorContainers = null;

        /// <summary>
        /// Example: with entries "UI" and "Game", GetColor("Game", 2) skips "UI" and returns Game's
        /// third colour, while GetColor("Menu", 2) returns white.
        /// </summary>
        public Color GetColor(string containerName, string colorName)
        {
            foreach (var c in _colorContainers)
            {
                if (c.Name == containerName)
                {
                    return c.Container.GetColor(colorName);
                }
            }

            return Color.white;
        }

        public Color GetColor(string containerName, int colorIndex)
        {
            foreach (var c in _colorContainers)
            {
                if (c.Name == containerName)
                {
                    return c.Container.GetColor(colorIndex);
                }
            }

            return Color.white;
        }

        public Color GetColor(int containerIndex, string colorName)
        {
            if (0 <= containerIndex && containerIndex < _colorContainers.Length)
            {
                return _colorContainers[containerIndex].Container.GetColor(colorName);
            }

            return Color.white;
        }

        public Color GetColor(int containerIndex, int colorIndex)
        {
            if (0 <= containerIndex && containerIndex < _colorContainers.Length)
            {
                return _colorContainers[containerIndex].Container.GetColor(colorIndex);
            }

            return Color.white;
        }
    }
}
