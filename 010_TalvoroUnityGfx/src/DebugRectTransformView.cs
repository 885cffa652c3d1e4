/*
 * Draws a translucent green rectangle over this object's RectTransform in IMGUI. Awake builds one
 * 4x4 texture shared by all instances and caches the RectTransform. Update converts the world
 * corners to a screen-space rect each frame. DrawGui, called from DebugCollisionView.OnGUI, flips
 * that rect into GUI coordinates and draws it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx {
    // RectTransformの枠表示
    public class DebugRectTransformView : MonoBehaviour {
        private RectTransform _rectTrans = null;

        private static Texture2D _debugTexture = null;
        private Rect _screenRect = Rect.zero;


        // MonoBehaviour
        private void Awake() {
            if (_debugTexture == null) {
                // The texture is static, so only the first instance builds it. Each pixel gets
                // alpha 0.3, which keeps the UI underneath visible.
                _debugTexture = new Texture2D(4, 4, TextureFormat.ARGB32, false);
                for (int y = 0; y < _debugTexture.height; y++) {
                    for (int x = 0; x < _debugTexture.width; x++) {
                        Color color = new Color(0, 0.75f, 0, 0.3f);
                        _debugTexture.SetPixel(x, y, color);
                    }
                }

                _debugTexture.Apply();
            }

            _rectTrans = GetComponent<RectTransform>();
        }

        // MonoBehaviour
        private void Update() {
            // Until the first Update runs, the rect stays zero-sized and nothing visible is drawn.
            _screenRect = CalculateScreenSpaceRect(_rectTrans);
        }

        // RectTransformのスクリーン座標から矩形情報を作成
        private static Rect CalculateScreenSpaceRect(RectTransform rectTrans) {
            if (rectTrans == null) {
                return Rect.zero;
            }

            Canvas canvas = rectTrans.GetComponentInParent<Canvas>();
            if (canvas == null) {
                return Rect.zero;
            }

            // For an overlay canvas worldCamera is null, and WorldToScreenPoint then uses the
            // world x and y directly.
            Camera cam = canvas.worldCamera;

            Vector3[] corners = new Vector3[4];
            rectTrans.GetWorldCorners(corners);

            // GetWorldCorners orders the corners as bottom-left, top-left, top-right,
            // bottom-right, so index 1 is the top-left corner and index 3 is the bottom-right.
            Vector2 ltScreenPos = RectTransformUtility.WorldToScreenPoint(cam, corners[1]);
            Vector2 rbScreenPos = RectTransformUtility.WorldToScreenPoint(cam, corners[3]);

            // Example: top-left at (100, 500) and bottom-right at (300, 400) give x 100, y 400,
            // width 200 and height 100, with y measured upward from the bottom of the screen.
            var rect = new Rect();
            rect.x = ltScreenPos.x;
            rect.y = rbScreenPos.y;
            rect.width = rbScreenPos.x - rect.x;
            rect.height = ltScreenPos.y - rect.y;

            return rect;
        }

        // 描画
        public void DrawGui() {
            // Y座標が反転
            Rect rect = _screenRect;
            // The order matters. Setting yMax keeps yMin and setting yMin keeps yMax. Example on a
            // 1080-high screen with y 400 and height 100: yMax becomes 680, then yMin becomes 580,
            // giving a GUI rect of height 100 measured from the top.
            rect.yMax = Screen.height - _screenRect.yMin;
            rect.yMin = rect.yMax - _screenRect.height;

            GUI.DrawTexture(rect, _debugTexture);
        }
    }
}
