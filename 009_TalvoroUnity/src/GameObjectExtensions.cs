/*
 * Recursive helpers that set a layer on a whole hierarchy and find an object by name.
 */
using UnityEngine;

namespace Talvoro.Unity
{
	public static class GameObjectExtensions
	{
		public static void SetLayerRecursively(this GameObject go, int layer)
		{
			go.layer = layer;
			foreach (Transform item in go.transform)
			{
				SetLayerRecursively(item.gameObject, layer);
			}
		}
		public static GameObject FindObjectInChildren(this GameObject go, string name)
		{
			// The object itself is checked before its children, so the first match in depth-first
			// order wins; null means nothing matched.
			if (go.name == name)
			{
				return go;
			}
			foreach (Transform item in go.transform)
			{
				var ret = FindObjectInChildren(item.gameObject, name);
				if (ret != null)
				{
					return ret;
				}
			}
			return null;
		}
	}
}
