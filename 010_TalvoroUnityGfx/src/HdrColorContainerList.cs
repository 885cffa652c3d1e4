/*
 * Second-level lookup: picks an HdrColorContainer by name or index, then delegates the colour
 * lookup to it. Duplicate container names resolve to the first entry.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
	[CreateAssetMenu(menuName = "Talvoro/ColorContainer/HdrColorContainerList", fileName = "HdrColorContainerList" )]
	public class HdrColorContainerList: ScriptableObject
	{
		[SerializeField] private ContainerSet[] _colorContainers = null;

		public Color GetColor( string containerName, string colorName )
		{
			foreach (var c in _colorContainers)
			{
				if (c.Name == containerName)
				{
					return c.Container.GetColor(colorName);
				}
			}
			
			// A missing container returns white silently, whereas a missing colour inside a found
			// container warns through HdrColorContainer.
			return Color.white;
		}

		public Color GetColor( string containerName, int colorIndex )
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

		public Color GetColor( int containerIndex, string colorName )
		{
			// Index must be in 0..Length-1; with three containers, index 3 or -1 yields white.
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

		[Serializable]
		private class ContainerSet
		{
			/// <summary>
			/// Key matched by the string overloads.
			/// </summary>
			public string Name = null;
			public HdrColorContainer Container = null;
		}
	}
}
