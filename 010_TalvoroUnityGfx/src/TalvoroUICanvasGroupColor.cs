/*
 * Tints a UI subtree with a colour and an additive emission that stack through nested groups.
 * ResetAll multiplies its own colour by each ancestor group's colour and sums their emissions,
 * stopping after the first ancestor that ignores parents. SetColor then walks the subtree, writing
 * the result to each CanvasRenderer, or to the decorator's vertex and add colours where a Graphic
 * has a TalvoroUIDecorator. A child with its own group is not painted directly: it re-runs its own
 * ResetAll, or, if it ignores parents, its subtree is left alone. Component lookups are cached per
 * transform instance ID, with use counts that each reset prunes.
 */
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using System.Collections.Generic;

namespace Talvoro.Unity.Gfx
{
    [ExecuteAlways]
    [DisallowMultipleComponent]
    public class TalvoroUICanvasGroupColor : MonoBehaviour
    {
        /// <summary>
        /// Cache entry for one transform's group lookup; GroupColor is null when the transform has
        /// no group, so misses are cached too. Count records uses since the last reset.
        /// </summary>
        private struct CanvasGroupColorCache
        {
            public int Count;
            public readonly int Id;
            public readonly TalvoroUICanvasGroupColor GroupColor;

            public CanvasGroupColorCache(Transform trans, TalvoroUICanvasGroupColor groupColor)
            {
                Count = 1;
                Id = trans.GetInstanceID();
                GroupColor = groupColor;
            }
        }

        /// <summary>
        /// Cache entry for one transform's renderer, Graphic and decorator lookups, any of which
        /// may be null.
        /// </summary>
        private struct MaterialCache
        {
            public int Count;
            public readonly int Id;
            public readonly CanvasRenderer Renderer;
            public readonly Graphic Graphics;
            public readonly TalvoroUIDecorator Decorator;

            public MaterialCache(Transform trans, CanvasRenderer renderer, Graphic graphics, TalvoroUIDecorator decorator)
            {
                Count = 1;
                Id = trans.GetInstanceID();
                Renderer = renderer;
                Graphics = graphics;
                Decorator = decorator;
            }
        }

        [FormerlySerializedAs("color_")]
        [SerializeField]
        [Tooltip("カラー")]
        private Color _color = Color.white;

        [FormerlySerializedAs("emission_")]
        [SerializeField]
        [Tooltip("加算カラー")]
        private Color _emission = Color.clear;

        [FormerlySerializedAs("ignoreParentGroups_")]
        [SerializeField]
        [Tooltip("親グループカラーの設定を引き継がない")]
        private bool _ignoreParentGroups = false;

        [FormerlySerializedAs("ignoreUpdateMaterial_")]
        [SerializeField]
        [Tooltip("マテリアルの変更を受けない")]
        private bool _ignoreUpdateMaterial = false;

        private readonly List<CanvasGroupColorCache> _groupColorCaches = new(8);
        private readonly List<MaterialCache> _materialCaches = new(8);

        /// <summary>
        /// Until the first ResetAll finishes, lookups skip the search and always add new entries.
        /// </summary>
        private bool _initialized = false;

        public bool IsIgnoreParent()
        {
            return _ignoreParentGroups;
        }

        public Color color
        {
            get => _color;
            set
            {
                _color = value;
                // Setting colour or emission re-applies the whole subtree at once; materials are
                // updated unless _ignoreUpdateMaterial is set.
                ResetAll(!_ignoreUpdateMaterial);
            }
        }

        public Color emission
        {
            get => _emission;
            set
            {
                _emission = value;
                ResetAll(!_ignoreUpdateMaterial);
            }
        }

        public void ResetAll(bool updateMaterial = true)
        {
            // Pruning runs before the walk, so entries not looked up since the last reset are
            // dropped and the rest restart their counts.
            ClearCanvasGroupCacheCount();
            if (updateMaterial)
            {
                ClearMaterialCacheCount();
            }

            var gcolor = color;
            var gemission = emission;
            if (!IsIgnoreParent())
            {
                // Walks up group by group; GetParentGroup skips transforms without a group.
                // Example: own colour (1,0.5,1,1) under a parent (0.5,1,1,0.5) gives
                // (0.5,0.5,1,0.5), and emissions (0.1,0,0,0) and (0.2,0,0,0) sum to (0.3,0,0,0).
                for (var parentGroup = GetParentGroup(transform); parentGroup != null; parentGroup = GetParentGroup(parentGroup.transform))
                {
                    gcolor *= parentGroup.color;
                    gemission += parentGroup.emission;
                    // The stop check runs after the ancestor is applied, so a parent that ignores
                    // its own parents still contributes.
                    if (parentGroup.IsIgnoreParent())
                    {
                        break;
                    }
                }
            }

            SetColor(transform, gcolor, gemission, updateMaterial);

            _initialized = true;
        }

        private void OnEnable()
        {
            ResetAll(!_ignoreUpdateMaterial);
        }

        private void OnDidApplyAnimationProperties()
        {
            ResetAll(!_ignoreUpdateMaterial);
        }

        private void OnDestroy()
        {
            _groupColorCaches.Clear();
            _materialCaches.Clear();
        }

        private void ClearCanvasGroupCacheCount()
        {
            var i = 0;
            while (i < _groupColorCaches.Count)
            {
                // A zero count means the entry was unused through the whole previous pass, so it
                // is removed. continue skips i++ because RemoveAt shifted the next entry into slot
                // i.
                if (!(_groupColorCaches[i].Count > 0))
                {
                    _groupColorCaches.RemoveAt(i);
                    continue;
                }

                // The entries are structs, so the changed copy must be written back into the list.
                var cache = _groupColorCaches[i];
                cache.Count = 0;
                _groupColorCaches[i] = cache;
                i++;
            }
            // Sorted by Id ascending so BinarySearchIndex can find entries during the next pass.
            _groupColorCaches.Sort((a, b) => a.Id - b.Id);
        }

        private TalvoroUICanvasGroupColor GetCanvasGroupColor(Transform trans)
        {
            var id = trans.GetInstanceID();
            var idx = _initialized ? (BinarySearchIndex(_groupColorCaches.Count, _groupColorCaches, id)) : -1;
            TalvoroUICanvasGroupColor groupColor = null;
            if (idx < 0)
            {
                groupColor = trans.GetComponent<TalvoroUICanvasGroupColor>();
                // New entries go to the end unsorted; the next reset's sort puts them in order.
                _groupColorCaches.Add(new CanvasGroupColorCache(trans, groupColor));
            }
            else
            {
                var cache = _groupColorCaches[idx];
                cache.Count++;
                _groupColorCaches[idx] = cache;
                groupColor = cache.GroupColor;
            }

            return groupColor;
        }

        private void ClearMaterialCacheCount()
        {
            var i = 0;
            while (i < _materialCaches.Count)
            {
                if (!(_materialCaches[i].Count > 0))
                {
                    _materialCaches.RemoveAt(i);
                    continue;
                }

                var cache = _materialCaches[i];
                cache.Count = 0;
                _materialCaches[i] = cache;
                i++;
            }
            _materialCaches.Sort((a, b) => a.Id - b.Id);
        }

        private MaterialCache GetMaterial(Transform trans)
        {
            var id = trans.GetInstanceID();
            var idx = _initialized ? (BinarySearchIndex(_materialCaches.Count, _materialCaches, id)) : -1;
            MaterialCache cache;
            if (idx < 0)
            {
                var renderer = trans.GetComponent<CanvasRenderer>();
                var graphics = trans.GetComponent<Graphic>();
                var deco = trans.GetComponent<TalvoroUIDecorator>();
                cache = new MaterialCache(trans, renderer, graphics, deco);
                _materialCaches.Add(cache);
            }
            else
            {
                cache = _materialCaches[idx];
                cache.Count++;
                _materialCaches[idx] = cache;
            }
            return cache;
        }

        private TalvoroUICanvasGroupColor GetParentGroup(Transform trans)
        {
            var parent = trans.parent;
            while (null != parent)
            {
                var group = GetCanvasGroupColor(parent);
                if (null != group)
                {
                    return group;
                }
                parent = parent.parent;
            }
            return null;
        }

        private void SetColor(Transform trans, Color color, Color emission, bool updateMaterial)
        {
            var cache = GetMaterial(trans);
            // A transform without a CanvasRenderer gets no colour, but its children are still
            // visited.
            if (null != cache.Renderer)
            {
                if (null != cache.Graphics)
                {
                    if (null != cache.Decorator)
                    {
                        // With a decorator, the colour goes into vertex data, hence
                        // SetVerticesDirty; this is the only branch that uses emission.
                        cache.Decorator.VertexColor = color;
                        cache.Decorator.AddColor = emission;
                        cache.Graphics.SetVerticesDirty();
                    }
                    else
                    {
                        // Without a decorator only the multiplied colour applies and emission is
                        // dropped.
                        cache.Renderer.SetColor(color);
                    }
                }
                else
                {
                    cache.Renderer.SetColor(color);
                }
            }

            for (var i = 0; i < trans.childCount; i++)
            {
                var child = trans.GetChild(i);
                var groupColor = GetCanvasGroupColor(child);
                if (null != groupColor)
                {
                    if (!groupColor.IsIgnoreParent())
                    {
                        // A child group takes over its own subtree and combines the colours again
                        // through its own parent walk; a child group that ignores parents is left
                        // alone.
                        groupColor.ResetAll(updateMaterial);
                    }
                }
                else
                {
                    // Plain children inherit the already combined colour and emission.
                    SetColor(child, color, emission, updateMaterial);
                }
            }
        }

        /// <summary>
        /// Binary search over the first num entries by Id, returning the index of a match or -1.
        /// There is one overload per cache struct.
        /// </summary>
        private static int BinarySearchIndex(int num, List<CanvasGroupColorCache> elements, int value)
        {
            var start = 0;
            var end = num - 1;
            while (start <= end)
            {
                var middle = (start + end) >> 1;
                var comp = elements[middle].Id - value;
                if (comp < 0)
                {
                    start = middle + 1;
                }
                else if (0 < comp)
                {
                    end = middle - 1;
                }
                else
                {
                    return middle;
                }
            }

            return -1;
        }

        private static int BinarySearchIndex(int num, List<MaterialCache> elements, int value)
        {
            var start = 0;
            var end = num - 1;
            while (start <= end)
            {
                var middle = (start + end) >> 1;
                var comp = elements[middle].Id - value;
                if (comp < 0)
                {
                    start = middle + 1;
                }
                else if (0 < comp)
                {
                    end = middle - 1;
                }
                else
                {
                    return middle;
                }
            }

            return -1;
        }
    }
}
