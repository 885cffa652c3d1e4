/*
 * Debug window that shows which UI object is under the held left mouse button and controls the
 * collision overlay. Awake registers WindowFunction and a close handler. Each window draw creates
 * the DebugCollisionView on first use, copies the show toggle into the view's active state, and
 * edits the view's LayerMaskValue through one toggle per named layer. CheckCollision runs the
 * pointer position through every GraphicRaycaster and reports the first hit.
 */
using Talvoro.Unity.Gfx;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx {
    // UICollision用デバッグメニュー
    // @ingroup Debug
    public class DebugMenuUICollision : DebugMenu {
        // MonoBehaviour
        protected override void Awake() {
            // The base Awake runs first, so the title, size and handlers are set on an initialised
            // menu.
            base.Awake();

            Title = "UI Collision";
            SetWindowSizeByRatio(MasterSetting.DefaultWindowSizeRatio);

            OnGUIWindow += WindowFunction;
            // Closing hides the overlay and resets the toggle, so reopening starts with the
            // overlay off.
            OnClose += () => {
                _isShow = false;
                _debugCollisionView.gameObject.SetActive(false);
            };
        }

        // ウィンドウ描画
        public void WindowFunction() {
            // The view is made lazily on the first draw and starts inactive. The SetActive call
            // below then turns it on when the toggle allows.
            if (_debugCollisionView == null) {
                var go = new GameObject("CollisionView");
                _debugCollisionView = go.AddComponent<DebugCollisionView>();
                _debugCollisionView.gameObject.SetActive(false);
            }

            GUILayout.BeginVertical(GUI.skin.box);

            // タッチ対象の表示
            var touchInfo = string.Empty;
            // The raycast runs on every GUI call while the button is held. Releasing the button
            // clears the remembered object.
            if (Input.GetMouseButton(0)) {
                touchInfo = CheckCollision();
            } else {
                _prevGameObject = null;
            }

            GUILayout.Label("タッチ対象 : " + touchInfo);

            _isShow = GUILayout.Toggle(_isShow, "コリジョン表示（RaycastTargetが有効なUI）");
            // The toggle is reapplied on every draw, so it overrides any change made elsewhere.
            _debugCollisionView.gameObject.SetActive(_isShow);
            
            // レイヤー絞込み
            if (GUILayout.Button("レイヤーフィルター")) {
                _isLayer = !_isLayer;
            }

            if (_isLayer) {
                GUILayout.BeginVertical(GUI.skin.box, GUILayout.Height(100));
                _scrollPosition = GUILayout.BeginScrollView(_scrollPosition);

                int i;
                // Only layer indices 0 to 29 are listed, and unnamed layers are skipped. The
                // highest bit used is therefore 1 << 29, which keeps the "> 0" test below valid on
                // a signed int.
                for (i = 0; i < 30; i++) {
                    var layerName = LayerMask.LayerToName(i);
                    if (string.IsNullOrEmpty(layerName)) {
                        continue;
                    }

                    var bit = 1 << LayerMask.NameToLayer(layerName);
                    var on = (_debugCollisionView.LayerMaskValue & bit) > 0;

                    if (GUILayout.Toggle(on, layerName)) {
                        _debugCollisionView.LayerMaskValue |= bit;
                    } else {
                        // Setting the bit and then XOR-ing it always clears it. Example: mask 1011
                        // with bit 0010 gives 1011 after the OR and 1001 after the XOR.
                        _debugCollisionView.LayerMaskValue |= bit;
                        _debugCollisionView.LayerMaskValue ^= bit;
                    }
                }

                GUILayout.EndScrollView();
                GUILayout.EndVertical();
            }

            GUILayout.EndVertical();

            AddScaleSlider();
        }

        // 衝突判定
        private string CheckCollision() {
            // Pointer data at the current mouse position is shared by all raycasters.
            var pointerEventData = new PointerEventData(FindObjectOfType<EventSystem>()) {
                position = Input.mousePosition
            };

            var raycasters = FindObjectsOfType<GraphicRaycaster>();
            var results = new System.Collections.Generic.List<RaycastResult>();

            foreach (var raycaster in raycasters) {
                // Every raycaster appends to the same list. The list therefore holds the first
                // raycaster's hits before the next raycaster's hits.
                raycaster.Raycast(pointerEventData, results);
            }

            // The loop body returns on its first pass in both branches, so only the first hit's
            // name is reported and remembered. An empty list yields an empty string.
            foreach (var result in results) {
                if (_prevGameObject == result.gameObject) {
                    return result.gameObject.name;
                }

                _prevGameObject = result.gameObject;
                return result.gameObject.name;
            }

            return string.Empty;
        }

        private bool _isShow = true;
        private bool _isLayer = false;
        private Vector2 _scrollPosition = Vector2.zero;
        private DebugCollisionView _debugCollisionView = null;
        private GameObject _prevGameObject = null;
    }
}
