/*
 * Asset mapping names to materials, with the same lookup scheme as HdrColorContainer but returning
 * null instead of white when nothing matches. The first entry with a matching name wins.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
	[CreateAssetMenu(menuName = "Talvoro/MaterialContainer/MaterialContainer", fileName = "MaterialContainer")]
	public class MaterialContainer : ScriptableObject
	{
		[SerializeField] private MaterialSet[] _materials = null;
		public MaterialSet[] Materials => _materials;

		public Material GetMaterial(string materialName)
		{
			foreach (var c in _materials)
			{
				if (c.Name == materialName)
				{
					return c.Material;
				}
			}

			// Callers must handle null here; only this and the index overload log, while
			// TryGetMaterial stays silent.
			Log.Warning("unknown material name " + materialName);
			return null;
		}

		public bool TryGetMaterial(string materialName, out Material material)
		{
			foreach (var c in _materials)
			{
				if (c.Name == materialName)
				{
					material = c.Material;
					return true;
				}
			}
			material = null;
			return false;
		}

		public Material GetMaterial(int index)
		{
			if (0 <= index && index < _materials.Length)
			{
				return _materials[index].Material;
			}

			Log.Warning($"unknown material index {index}");
			return null;
		}
		

		[Serializable]
		public class MaterialSet
		{
			public string Name = null;
			public Material Material = null;
		}
	}
}
