/*
 * Draws a translucent box over each UI Image that has raycastTarget on and sits on a layer enabled
 * in LayerMaskValue. OnGUI scans every GameObject on each GUI event, filters by activity, layer
 * and Image settings, and hands each match to DrawGui. DrawGui attaches a DebugRectTransformView
 * to the target on first use and reuses it afterwards. Scanning stops while this object is
 * inactive, because Unity does not call OnGUI then.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx {
    // 当たり判定の可視化を行うコンポーネント
    public class DebugCollisionView : MonoBehaviour {
        public int LayerMaskValue { get; set; } = 0;


        // MonoBehaviour
        private void Awake() {
            // The object survives scene loads.
            DontDestroyOnLoad(transform.gameObject);
            // All bits set, so every layer passes the filter until the menu clears bits.
            LayerMaskValue = -1;
        }


        // MonoBehaviour
        private void OnGUI() {
            // RaycastTargetが有効なUIを描画
            foreach (var obj in FindObjectsOfType(typeof(GameObject))) {
                var go = (GameObject) obj;
                if (!go.activeInHierarchy) {
                    continue;
                }

                // レイヤー絞込み
                var mask = LayerMaskValue & (1 << go.layer);
                if (mask == 0) {
                    continue;
                }

                var image = go.GetComponent<Image>();
                if (image != null && image.raycastTarget) {
                    DrawGui(image.gameObject);
                }
            }
        }


        // RectTransform周囲の矩形描画
        private void DrawGui(GameObject target) {
            var view = target.GetComponent<DebugRectTransformView>();
            if (view == null) {
                view = target.AddComponent<DebugRectTransformView>();
            }

            view.DrawGui();
        }
    }
}
