/*
 * Named list of HDR colours kept as an asset and looked up by name or index. Name lookups scan
 * linearly and return the first match, so duplicate names shadow later entries.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// ゲーム中の色々に反映させるための色をこので指定する。
	/// 色をbrightness単位で指定できる。
	/// </summary>
	[CreateAssetMenu(menuName = "Talvoro/ColorContainer/HdrColorContainer", fileName = "HdrColorContainer")]
	public class HdrColorContainer : ScriptableObject
	{
		[SerializeField] private ColorSet[] _colors = null;
		public ColorSet[] Colors => _colors;

		public Color GetColor( string colorName )
		{
			foreach (var c in _colors)
			{
				if (c.Name == colorName)
				{
					return c.Color;
				}
			}

			// A miss warns and falls back to white; TryGetColor gives the same white but no
			// warning.
			Log.Warning("unknown color name " + colorName );
			return Color.white;
		}

		public bool TryGetColor( string colorName, out Color color)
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

		[Serializable]
		public class ColorSet
		{
			public string Name = null;
			/// <summary>
			/// Inspector picker shows alpha and allows HDR intensities.
			/// </summary>
			[ColorUsage(true, true)]
			public Color Color = default;
		}
	}
}
