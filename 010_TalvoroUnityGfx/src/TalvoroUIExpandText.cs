/*
 * Keeps a TMP text's RectTransform at the text's preferred size and copies its pivot, world
 * position and size to other RectTransforms. The resize runs on enable, from TMP's dirty-layout
 * callback, and from Update whenever TMP reports changed properties. With _fixedWidth the current
 * width is kept and only the height follows the text.
 */
using UnityEngine;
using UnityEngine.Events;
using TMPro;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// テキストの内容に応じてRectTransformの大きさを変更する。
    /// 改行文字【\n】や【<br>】は無効化した方が良いと思う
    /// </summary>
    [ExecuteAlways]
    [RequireComponent(typeof(TMP_Text))]
    [DisallowMultipleComponent]
    public class TalvoroUIExpandText : MonoBehaviour
    {
        private TMP_Text _text;
        /// <summary>
        /// The one delegate instance is kept so that OnDisable unregisters the same callback that
        /// OnEnable registered.
        /// </summary>
        private UnityAction _callback;

        /// <summary>
        /// Each entry gets the text's pivot, world position and size; null entries are skipped.
        /// </summary>
        [SerializeField] private RectTransform[] _changeRectTfList = null;
        [SerializeField] private bool _fixedWidth = false;

        private void Awake()
        {
            _text = GetComponent<TMP_Text>();
        }

        private void OnEnable()
        {
            _callback = ChangeRectTransform;
            // First sync happens at once rather than waiting for the next layout change.
            ChangeRectTransform();
            _text.RegisterDirtyLayoutCallback(_callback);
        }

        private void OnDisable()
        {
            if (_text != null)
            {
                _text.UnregisterDirtyLayoutCallback(_callback);
            }
        }

        private void Update()
        {
            if (_text != null)
            {
                // None以外のプロパティの変更を通知
                if (_text.havePropertiesChanged)
                {
                    ChangeRectTransform();
                }
            }
        }

        /// <summary>
        /// テキストの内容に応じてRectTransformの大きさを変更する
        /// </summary>
        private void ChangeRectTransform()
        {
            if (_text == null)
            {
                return;
            }

            var rectT = _text.rectTransform;
            // Example with _fixedWidth: sizeDelta (200, 30) and a preferred height of 90 become
            // (200, 90).
            rectT.sizeDelta = _fixedWidth
                ? new Vector2(rectT.sizeDelta.x, _text.preferredHeight)
                : new Vector2(_text.preferredWidth, _text.preferredHeight);

            if (_changeRectTfList != null)
            {
                foreach (var changeRectTf in _changeRectTfList)
                {
                    if (changeRectTf == null)
                    {
                        continue;
                    }

                    // The pivot is copied before the position, so the position places the same
                    // pivot point as on the text.
                    changeRectTf.pivot = rectT.pivot;
                    changeRectTf.position = rectT.position;

                    // rectT.sizeDelta was set just above, so in the fixed case this is the kept
                    // width.
                    var width = _fixedWidth ? rectT.sizeDelta.x : _text.preferredWidth;
                    var height = _text.preferredHeight;
                    changeRectTf.sizeDelta = new Vector2(width, height);
                }
            }
        }
    }
}
