/*
 * Holds name-to-sprite pairs as an asset and sorts them by ordinal name when the asset is enabled.
 * Sprites are found by binary search on that order, or by position in the sorted array.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    [CreateAssetMenu(menuName = "Talvoro/SpriteContainer/SpriteContainer", fileName = "SpriteContainer")]
    public class SpriteContainer : ScriptableObject
    {
        [Serializable]
        public class SpriteSet
        {
            public string Name;
            public Sprite Sprite;
        }

        private class Comparer : IComparer<SpriteSet>
        {
            /// <summary>
            /// Orders by ordinal string comparison, with null entries before all others, matching
            /// the search key GetSprite builds.
            /// </summary>
            public int Compare(SpriteSet f1, SpriteSet f2)
            {
                if (ReferenceEquals(f1, f2)) return 0;
                if (f1 == null) return -1;
                if (f2 == null) return 1;
                return string.CompareOrdinal(f1.Name, f2.Name);
            }
        }

        [SerializeField]
        private SpriteSet[] _sprites = null;

        public SpriteSet[] Sprites
        {
            get => _sprites;
        }

        public Sprite GetSprite(string spriteName)
        {
            var set = new SpriteSet() { Name = spriteName, Sprite = null };
            // BinarySearch needs _sprites sorted by this same comparer, so if names change after
            // OnEnable, SortSprite must run first. With duplicate names, any one of them may be
            // found.
            var index = Array.BinarySearch(_sprites, set, new Comparer());
            // A miss gives a negative index, so it falls to the warning branch.
            if (0 <= index && index < _sprites.Length)
            {
                return _sprites[index].Sprite;
            }
            else
            {
                Log.Warning("unknown sprite name " + spriteName);
                return null;
            }
        }

        public bool TryGetSprite(string spriteName, out Sprite sprite)
        {
            var set = new SpriteSet() { Name = spriteName, Sprite = null };
            var index = Array.BinarySearch(_sprites, set, new Comparer());
            if (0 <= index && index < _sprites.Length)
            {
                sprite = _sprites[index].Sprite;
                return true;
            }
            else
            {
                sprite = null;
                return false;
            }
        }

        /// <summary>
        /// The index counts positions in the sorted array, not the order in which entries were
        /// authored.
        /// </summary>
        public Sprite GetSprite(int index)
        {
            if(0 <= index && index < _sprites.Length)
            {
                return _sprites[index].Sprite;
            }
            else
            {
                Log.Warning($"unknown sprite index {index}");
                return null;
            }
        }

        private void OnEnable()
        {
            SortSprite();
        }

        public void SortSprite()
        {
            if (_sprites != null)
            {
                Array.Sort(_sprites, new Comparer());
            }
        }
    }
}
