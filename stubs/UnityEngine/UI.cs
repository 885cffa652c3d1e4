// Stand-in for UnityEngine.UI's components: Image and RawImage (one quad over the rect, with the
// sprite's or the uv rect's coordinates), Selectable and Button (pointer state, click), Scrollbar,
// ScrollRect (dragging the content, inertia, elastic or clamped bounds, scrollbar sizes) and
// GraphicRaycaster (the raycast-target graphics of its canvas under a screen point, the top-most
// first).
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Image : MaskableGraphic, ICanvasRaycastFilter
    {
        /// <summary>
        /// Each component reacts to event-system pointer calls or to its own LateUpdate. Images
        /// fill the VertexHelper their Graphic base hands them, and Button invokes onClick on a
        /// left click. ScrollRect moves its content's anchoredPosition and writes the scrollbars'
        /// size and value, and GraphicRaycaster appends hits ordered by depth.
        /// </summary>
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }

        [SerializeField] Sprite m_Sprite;
        [SerializeField] Type m_Type = Type.Simple;

        protected Image() { }

        public Sprite sprite { get => m_Sprite; set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
        public Type type { get => m_Type; set { m_Type = value; SetVerticesDirty(); } }
        public override Texture mainTexture => m_Sprite != null && m_Sprite.texture != null ? m_Sprite.texture : base.mainTexture;

        /// <summary>
        /// Every image type gives the same single quad in this stub, while Unity builds
        /// nine-sliced, tiled and filled meshes for Sliced, Tiled and Filled.
        /// </summary>
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            if (m_Sprite == null) { base.OnPopulateMesh(vh); return; }
            var r = GetPixelAdjustedRect();
            var uv = Sprites.DataUtility.GetOuterUV(m_Sprite);
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(uv.x, uv.y));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(uv.x, uv.w));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(uv.z, uv.w));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(uv.z, uv.y));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        /// <summary>
        /// Every point passes in this stub. Unity's Image rejects points where the sprite's alpha
        /// is below alphaHitTestMinimumThreshold when that threshold is above zero.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) => true;
    }

    public partial class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        [SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);

        protected RawImage() { }

        public Texture texture { get => m_Texture; set { if (m_Texture == value) return; m_Texture = value; SetVerticesDirty(); SetMaterialDirty(); } }
        public override Texture mainTexture => m_Texture != null ? m_Texture : base.mainTexture;

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            var r = GetPixelAdjustedRect();
            var uv = m_UVRect;
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(uv.xMin, uv.yMin));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(uv.xMin, uv.yMax));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(uv.xMax, uv.yMax));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(uv.xMax, uv.yMin));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }
    }

    [ExecuteAlways]
    [DisallowMultipleComponent]
    public partial class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
    {
        [SerializeField] bool m_Interactable = true;

        protected Selectable() { }

        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        protected bool isPointerDown { get; private set; }

        /// <summary>
        /// Only the flag counts in this stub, while Unity also refuses interaction when a parent
        /// CanvasGroup has interactable off.
        /// </summary>
        public virtual bool IsInteractable() => m_Interactable;
        protected override void OnDisable() { isPointerDown = false; base.OnDisable(); }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsInteractable() && EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject);
            isPointerDown = true;
        }
        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            isPointerDown = false;
        }
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
    }

    public partial class Button : Selectable, IPointerClickHandler
    {
        [System.Serializable]
        public partial class ButtonClickedEvent : UnityEvent { }

        // Read-only, so a copy made by Object.Instantiate gets its own (without the runtime listeners).
        readonly ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        protected Button() { }

        public ButtonClickedEvent onClick => m_OnClick;

        void Press()
        {
            if (!IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }

        /// <summary>
        /// Only a left click presses the button in this stub, while Unity's Button also presses on
        /// a submit event.
        /// </summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            Press();
        }
    }

    public partial class Scrollbar : Selectable
    {
        [SerializeField] float m_Value;
        [SerializeField] float m_Size = 0.2f;

        protected Scrollbar() { }

        /// <summary>
        /// Setting the value only clamps and stores it here, while Unity's Scrollbar also moves its
        /// handle and raises onValueChanged.
        /// </summary>
        public float value { get => m_Value; set => m_Value = Mathf.Clamp01(value); }
        public float size { get => m_Size; set => m_Size = Mathf.Clamp01(value); }
    }

    /// <summary>
    /// A scroll view written from 010's callers: the content follows a drag along the enabled axes,
    /// glides on after it with the speed it had (slowing down), and is kept in the view unless the
    /// movement is Unrestricted (Clamped stops it at the edge, Elastic pulls it back). The
    /// scrollbars show where the view is over the content (0 at the start, 1 at the end).
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public partial class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

        const float GlideKeptPerSecond = 0.1f;   // share of the speed still there after a second of gliding
        const float PullBackPerSecond = 10f;     // Elastic: share of the overshoot taken back per second
        const float StopSpeed = 1f;              // below this the glide stops

        [SerializeField] RectTransform _content;
        [SerializeField] bool _horizontal = true;
        [SerializeField] bool _vertical = true;
        [SerializeField] MovementType _movementType = MovementType.Elastic;
        [SerializeField] bool _inertia = true;
        [SerializeField] Scrollbar _horizontalScrollbar;
        [SerializeField] Scrollbar _verticalScrollbar;

        bool _dragging;
        Vector2 _pointerStart, _contentStart, _lastPosition;

        protected ScrollRect() { }

        public RectTransform content { get => _content; set => _content = value; }
        public bool horizontal { get => _horizontal; set => _horizontal = value; }
        public bool vertical { get => _vertical; set => _vertical = value; }
        public MovementType movementType { get => _movementType; set => _movementType = value; }
        public bool inertia { get => _inertia; set => _inertia = value; }
        public Scrollbar horizontalScrollbar { get => _horizontalScrollbar; set => _horizontalScrollbar = value; }
        public Scrollbar verticalScrollbar { get => _verticalScrollbar; set => _verticalScrollbar = value; }
        public Vector2 velocity { get; set; }
        /// <summary>
        /// The view is always this object's own rect in this stub, while Unity's ScrollRect uses
        /// its viewport property when one is set.
        /// </summary>
        RectTransform View => (RectTransform)transform;

        protected override void OnDisable() { _dragging = false; velocity = Vector2.zero; base.OnDisable(); }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData) => velocity = Vector2.zero;

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || _content == null) return;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(View, eventData.position, eventData.pressEventCamera, out _pointerStart);
            _contentStart = _content.anchoredPosition;
            _dragging = true;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!_dragging || !IsActive() || _content == null) return;
            // In Elastic mode the content follows the pointer past the edge with no resistance in
            // this stub, while Unity damps such a drag.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(View, eventData.position, eventData.pressEventCamera, out var pointer))
                MoveContent(_contentStart + pointer - _pointerStart);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left) _dragging = false;
        }

        protected virtual void LateUpdate()
        {
            if (_content == null) return;
            float dt = Time.unscaledDeltaTime;
            if (_dragging)
            {
                if (dt > 0f) velocity = (_content.anchoredPosition - _lastPosition) / dt;
            }
            else
            {
                var position = _content.anchoredPosition;
                if (_inertia && velocity != Vector2.zero)
                {
                    position += velocity * dt;
                    velocity *= Mathf.Pow(GlideKeptPerSecond, dt);
                    if (velocity.magnitude < StopSpeed) velocity = Vector2.zero;
                }
                else velocity = Vector2.zero;
                MoveContent(position);
            }
            _lastPosition = _content.anchoredPosition;
            UpdateScrollbars();
        }

        /// <summary>Moves the content along the enabled axes, then keeps it in the view as the movement type says.</summary>
        void MoveContent(Vector2 position)
        {
            if (!_horizontal) position.x = _content.anchoredPosition.x;
            if (!_vertical) position.y = _content.anchoredPosition.y;
            var back = Overshoot(position);
            if (_movementType == MovementType.Clamped) position += back;
            else if (_movementType == MovementType.Elastic && !_dragging && back != Vector2.zero)
            {
                position += back * Mathf.Clamp01(PullBackPerSecond * Time.unscaledDeltaTime);
                velocity = new Vector2(back.x != 0f ? 0f : velocity.x, back.y != 0f ? 0f : velocity.y);
            }
            if (position != _content.anchoredPosition) _content.anchoredPosition = position;
        }

        /// <summary>The content's rect in the view's space, were it at this anchored position.</summary>
        Rect ContentInView(Vector2 anchoredPosition)
        {
            var corners = new Vector3[4];
            _content.GetWorldCorners(corners);
            Vector2 min = View.InverseTransformPoint(corners[0]), max = View.InverseTransformPoint(corners[2]);
            var shift = anchoredPosition - _content.anchoredPosition;
            return Rect.MinMaxRect(Mathf.Min(min.x, max.x) + shift.x, Mathf.Min(min.y, max.y) + shift.y, Mathf.Max(min.x, max.x) + shift.x, Mathf.Max(min.y, max.y) + shift.y);
        }

        /// <summary>The move that brings the content back over the view: a content larger than the
        /// view covers it, a smaller one sits at the view's start (left, top).</summary>
        Vector2 Overshoot(Vector2 anchoredPosition)
        {
            if (_movementType == MovementType.Unrestricted) return Vector2.zero;
            var c = ContentInView(anchoredPosition);
            var v = View.rect;
            float x = c.width <= v.width ? v.xMin - c.xMin : c.xMin > v.xMin ? v.xMin - c.xMin : c.xMax < v.xMax ? v.xMax - c.xMax : 0f;
            float y = c.height <= v.height ? v.yMax - c.yMax : c.yMax < v.yMax ? v.yMax - c.yMax : c.yMin > v.yMin ? v.yMin - c.yMin : 0f;
            return new Vector2(_horizontal ? x : 0f, _vertical ? y : 0f);
        }

        void UpdateScrollbars()
        {
            var c = ContentInView(_content.anchoredPosition);
            var v = View.rect;
            if (_horizontalScrollbar != null)
            {
                _horizontalScrollbar.size = c.width > v.width ? v.width / c.width : 1f;
                _horizontalScrollbar.value = c.width > v.width ? (v.xMin - c.xMin) / (c.width - v.width) : 0f;
            }
            if (_verticalScrollbar != null)
            {
                _verticalScrollbar.size = c.height > v.height ? v.height / c.height : 1f;
                _verticalScrollbar.value = c.height > v.height ? (v.yMin - c.yMin) / (c.height - v.height) : 1f;
            }
        }
    }

    [RequireComponent(typeof(Canvas))]
    public partial class GraphicRaycaster : BaseRaycaster
    {
        Canvas m_Canvas;
        protected GraphicRaycaster() { }

        Canvas canvas => m_Canvas != null ? m_Canvas : (m_Canvas = GetComponent<Canvas>());
        public override int sortOrderPriority => canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.sortingOrder : base.sortOrderPriority;
        /// <summary>
        /// A WorldSpace canvas without a worldCamera yields null in this stub, while Unity falls
        /// back to Camera.main.
        /// </summary>
        public override Camera eventCamera => canvas == null || canvas.renderMode == RenderMode.ScreenSpaceOverlay || (canvas.renderMode == RenderMode.ScreenSpaceCamera && canvas.worldCamera == null) ? null : canvas.worldCamera;

        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            if (canvas == null) return;
            var cam = eventCamera;
            var hits = new List<(Graphic g, int depth)>();
            foreach (var g in canvas.GetComponentsInChildren<Graphic>())
            {
                // There is no reversed-graphic or blocking-object test in this stub, while Unity
                // skips graphics facing away from the camera by default.
                if (!g.raycastTarget || g.canvasRenderer.cull || g.canvas != canvas && g.canvas.rootCanvas != canvas) continue;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, cam)) continue;
                if (!g.Raycast(eventData.position, cam)) continue;
                hits.Add((g, g.depth));
            }
            foreach (var (g, depth) in hits.OrderByDescending(h => h.depth))
            {
                float distance = cam == null ? 0f : Vector3.Dot(cam.transform.forward, g.transform.position - cam.transform.position);
                resultAppendList.Add(new RaycastResult
                {
                    gameObject = g.gameObject, module = this, distance = distance, screenPosition = eventData.position,
                    index = resultAppendList.Count, depth = depth, sortingOrder = canvas.sortingOrder,
                });
            }
        }
    }
}
