/*
 * Switches a UI element's color to one looked up in a ColorContainer by index or by name. The base
 * holds the serialized container, and each subclass assigns the looked-up color to its own target.
 * Both overloads do nothing while no container is set.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// UIのテキストやイメージの色を、ColorContainerを介して取得した色に切り替えるコンポーネントの基底クラス。
	/// </summary>
	[ExecuteAlways, DisallowMultipleComponent]
	public abstract class TalvoroUIColorExchangeBase : MonoBehaviour
	{
		public ColorContainer Container { get { return _container; } }

		[SerializeField] protected ColorContainer _container;

		protected virtual void Awake()
		{
		}

		/// <summary>
		/// index 番目の色を取得して色を変更する。
		/// </summary>
		public abstract void ChangeColor(int index);

		/// <summary>
		/// colorName の色を取得して色を変更する。名前が一致しないと色は変更されない。
		/// </summary>
		public abstract void ChangeColor(string colorName);
	}

	/// <summary>
	/// UIのテキストの色を、ColorContainerを介して取得した色に切り替えるコンポーネント(TMP_Text用)。
	/// </summary>
	[ExecuteAlways, DisallowMultipleComponent, RequireComponent(typeof(TMP_Text))]
	public class TalvoroUIColorExchangeText : TalvoroUIColorExchangeBase
	{
		private TMP_Text _text;
		private TMP_Text Text
		{
			get
			{
				// Looked up on first use and then reused; RequireComponent keeps a TMP_Text on
				// this object.
				if (_text == null)
				{
					_text = GetComponent<TMP_Text>();
				}
				return _text;
			}
		}

		public override void ChangeColor(int index)
		{
			if (_container == null) return;

			Text.color = _container.GetColor(index);
		}
		public override void ChangeColor(string colorName)
		{
			if (_container == null) return;

			Text.color = _container.GetColor(colorName);
		}
	}
}
