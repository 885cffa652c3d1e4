/*
 * Image version of the color switcher. It looks up the Image on first use, then sets its color
 * from the container by index or by name. It skips the change while no container is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// UIのイメージの色を、ColorContainerを介して取得した色に切り替えるコンポーネント(UnityEngine.UI.Image用)。
	/// </summary>
	[ExecuteAlways, DisallowMultipleComponent, RequireComponent(typeof(Image))]
	public class TalvoroUIColorExchangeImage : TalvoroUIColorExchangeBase
	{
		private Image _image;
		private Image Image
		{
			get
			{
				if (_image == null)
				{
					_image = GetComponent<Image>();
				}
				return _image;
			}
		}

		public override void ChangeColor(int index)
		{
			if (_container == null) return;

			Image.color = _container.GetColor(index);
		}
		public override void ChangeColor(string colorName)
		{
			if (_container == null) return;

			Image.color = _container.GetColor(colorName);
		}
	}
}
