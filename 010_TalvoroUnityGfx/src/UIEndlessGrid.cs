/*
 * Recycling grid on top of the snapping scroll rect: only enough clones of a prototype to fill the
 * viewport plus one line are created, and each is placed and filled by a logical item index. When
 * scrolling crosses a line, Update moves one line of clones from one end of the linked list to the
 * other, gives them new indices and raises _onUpdateItem so listeners fill them in. The content
 * size comes from MaxItemCount; loop mode makes movement unrestricted and allows indices below
 * zero or past the count. Awake hides the prototype and anchors the content, and Start then sizes
 * the content, builds the clones through the CachedItemCount setter, resets the position and links
 * the event to this grid.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Talvoro.Unity.Gfx
{
    public class TalvoroUIEndlessGrid : TalvoroUIFixedScrollRect
    {
        /// <summary>
        /// Node order follows index order: the head holds index _lastItemNo and each next node is
        /// one higher.
        /// </summary>
        private readonly LinkedList<RectTransform> _itemList = new LinkedList<RectTransform>();

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public LinkedList<RectTransform> GetItemList()
        {
            return _itemList;
        }

        [SerializeField] private RectTransform _itemPrototype = null;

        /// <summary>
        /// Columns when scrolling vertically; _maxElementY is rows when scrolling horizontally.
        /// </summary>
        [SerializeField] private int _maxElementX = 1;
        [SerializeField] private int _maxElementY = 1;

        [SerializeField] private Vector2 _padding = new Vector2();
        [SerializeField] private Vector2 _spacing = new Vector2();
        [SerializeField] private Vector2 _paddingEnd = new Vector2();
        [SerializeField] private TextAnchor _childAlignment = TextAnchor.UpperLeft;

        /// <summary>
        /// Number of logical items; clones cover only part of them unless all fit.
        /// </summary>
        [SerializeField] private int _maxItemCount = 0;
        [SerializeField] private bool _loop = false;
        [SerializeField] private OnItemPositionChanged _onUpdateItem = null;

        protected RectTransform RectTrans
        {
            get
            {
                if (_rectTransform == null)
                {
                    _rectTransform = gameObject.GetComponent<RectTransform>();
                }

                return _rectTransform;
            }
        }

        /// <summary>
        /// Number of clones that exist; it is changed only through CachedItemCount.
        /// </summary>
        private int _cachedItemCount;
        /// <summary>
        /// Index held by the head clone.
        /// </summary>
        private int _lastItemNo;
        private RectTransform _rectTransform;

        /// <summary>
        /// Last index passed to Focus, replayed at the end of Start.
        /// </summary>
        private int? _reservedFocus;

        private int CachedItemCount
        {
            get => _cachedItemCount;
            set
            {
                // Requests to shrink are ignored, so clones are never removed; any growth destroys
                // and rebuilds them all.
                if (value <= _cachedItemCount)
                {
                    return;
                }

                _cachedItemCount = value;
                BuildCache();
            }
        }

        protected override float ItemLengthWithSpace => vertical ? ItemSizeWithSpace.y : ItemSizeWithSpace.x;

        protected float PaddingVal => vertical ? -_padding.y : _padding.x;

        protected float PaddingEndVal => vertical ? _paddingEnd.y : _paddingEnd.x;

        public Vector2 ItemSize => _itemPrototype.sizeDelta;
        public Vector2 ItemSizeWithSpace => _itemPrototype.sizeDelta + _spacing;

        public int MaxElementX => _maxElementX;
        public int MaxElementY => _maxElementY;

        /// <summary>
        /// In horizontal mode, visible count divided by rows; for example 15 visible with 3 rows
        /// gives 5 columns.
        /// </summary>
        public int DispItemCountX => vertical ? _maxElementX : DispItemCount / _maxElementY;

        public int DispItemCountY => vertical ? DispItemCount / _maxElementX : _maxElementY;

        public int DispItemCount
        {
            get
            {
                var count = 1;
                if (vertical)
                {
                    var height = RectTrans.rect.height;
                    // Example: height 500, item 100 plus spacing 20 gives ceil(500 / 120) = 5
                    // lines, times 3 columns is 15.
                    count = _maxElementX * Mathf.CeilToInt(height / ItemSizeWithSpace.y);
                }
                else
                {
                    var width = RectTrans.rect.width;
                    count = _maxElementY * Mathf.CeilToInt(width / ItemSizeWithSpace.x);
                }

                return count;
            }
        }

        public int MaxItemCount
        {
            get => _maxItemCount;
            set
            {
                _maxItemCount = value;
                CalcScrollSize();

                CalcCacheSize();

                ResetPosition();
            }
        }

        public void SetMaxItemCount(int value, bool moveTop = false)
        {
            _maxItemCount = value;
            CalcScrollSize();

            CalcCacheSize();

            if (moveTop)
            {
                ResetPosition();
            }
            else
            {
                // Keeps the current scroll offset and only re-places and refreshes the clones.
                ForceUpdateItems();
            }
        }

        public OnItemPositionChanged OnUpdateItem => _onUpdateItem;

        public bool Loop
        {
            get => _loop;
            set
            {
                _loop = value;
                // Unrestricted lets the content move past both ends; the type saved in Awake comes
                // back when looping is turned off.
                movementType = _loop ? MovementType.Unrestricted : _defaultMovementType;
                // Self-assignment runs the MaxItemCount setter, which recomputes size and cache
                // and resets the position.
                MaxItemCount = MaxItemCount;
            }
        }

        private MovementType _defaultMovementType;

        protected override void Awake()
        {
            if (!Application.isPlaying)
            {
                return;
            }

            // The prototype stays hidden; only its clones are shown.
            _itemPrototype.gameObject.SetActive(false);

            // Saved before loop mode overrides it, so Loop can restore it later.
            _defaultMovementType = movementType;

            if (_loop)
            {
                movementType = MovementType.Unrestricted;
            }

            SetAnchorContent(content);

            // Base Awake runs after the content has its anchors.
            base.Awake();
        }

        protected override void Start()
        {
            if (!Application.isPlaying)
            {
                return;
            }

            CalcScrollSize();

            CalcCacheSize();

            ResetPosition();

            // Lets later AddListener calls on the event refresh this grid's items.
            OnUpdateItem.Grid = this;

            base.Start();

            // A Focus requested before Start is applied again once the content size and clones
            // exist.
            if (_reservedFocus.HasValue)
            {
                Focus(_reservedFocus.Value);
            }
        }

        protected override void OnDestroy()
        {
            OnUpdateItem?.RemoveAllListeners();
            base.OnDestroy();
        }

        public void ResetPosition()
        {
            AnchoredPosition = 0;
            ForceUpdateItems();
            // Clearing velocity stops leftover inertia from moving the content away from the new
            // offset.
            velocity = Vector2.zero;
        }

        public override void Focus(int index)
        {
            AnchoredPosition = GetFocusAnchoredPosition(index);
            ForceUpdateItems();

            // Stored so that Start can apply the same focus again.
            _reservedFocus = index;
        }

        public float GetFocusAnchoredPosition(int index)
        {
            var lineCnt = index / GetLineElementNum();
            var focusPos = -ItemLengthWithSpace * lineCnt;
            if (vertical)
            {
                var height = RectTrans.rect.height;
                focusPos = -Mathf.Clamp(-focusPos, 0, Mathf.Max(0, content.sizeDelta.y - height));
            }
            else
            {
                var width = RectTrans.rect.width;
                focusPos = -Mathf.Clamp(-focusPos, 0, Mathf.Max(0, content.sizeDelta.x - width));
            }
            return focusPos;
        }

        /// <summary>
        /// The content's current offset is added, so the result follows scrolling; the alignment
        /// shift that SetPosition adds is not part of it.
        /// </summary>
        public Vector2 GetFocusItemPosition(int index)
        {
            Vector2 pos;
            if (vertical)
            {
                pos = _padding + new Vector2(ItemSizeWithSpace.x * (index % _maxElementX),
                          -ItemSizeWithSpace.y * (index / _maxElementX));
            }
            else
            {
                pos = _padding + new Vector2(ItemSizeWithSpace.x * (index / _maxElementY),
                          -ItemSizeWithSpace.y * (index % _maxElementY));
            }

            var contentPosition = content.anchoredPosition;
            pos.x += contentPosition.x;
            pos.y += contentPosition.y;
            return pos;
        }

        public void ForceUpdateItems()
        {
            // When every item fits in the clones they map straight from index 0; otherwise they
            // start at the first index of the line now at the top.
            var i = MaxItemCount <= CachedItemCount ? 0 : GetCurrentItemNo();

            _lastItemNo = i;

            var size = ItemSizeWithSpace;
            foreach (var rectTransform in _itemList)
            {
                SetPosition(i, size, rectTransform);
                UpdateItem(i, rectTransform.gameObject);
                i++;
            }
        }

        private void BuildCache()
        {
            foreach (var rectTransform in _itemList)
            {
                if (rectTransform != null)
                {
                    // Destroyed at once, so old clones are gone before the new ones are made.
                    DestroyImmediate(rectTransform.gameObject);
                }
            }

            _itemList.Clear();

            // New clones start at the current line, so a rebuild while scrolled keeps the same
            // items in view.
            _lastItemNo = GetCurrentItemNo();
            var size = ItemSizeWithSpace;
            var tf = content.transform;

            for (var i = 0; i < CachedItemCount; i++)
            {
                var item = Instantiate(_itemPrototype, tf, false);
                // The name is the slot in the list, not the item index it shows.
                item.name = i.ToString();
                SetAnchorItem(item);
                SetPosition(_lastItemNo + i, size, item);
                _itemList.AddLast(item);
                UpdateItem(_lastItemNo + i, item.gameObject);
            }
        }

        private void CalcCacheSize()
        {
            var count = DispItemCount;
            if (vertical)
            {
                // One extra line covers the partial line at both edges while scrolling; e.g. 15
                // visible plus 3 columns gives 18 clones.
                count += _maxElementX;
            }
            else
            {
                count += _maxElementY;
            }

            // Loop mode always uses the full count; otherwise there are never more clones than
            // items.
            if (_loop || count < MaxItemCount)
            {
                CachedItemCount = count;
            }
            else
            {
                CachedItemCount = MaxItemCount;
            }
        }

        private void CalcScrollSize()
        {
            var sizeDelta = content.sizeDelta;
            if (vertical)
            {
                // Rounds the line count up: 10 items in 3 columns give 3 plus 1 = 4 lines.
                var lineCount = MaxItemCount / _maxElementX;
                lineCount += MaxItemCount % _maxElementX > 0 ? 1 : 0;
                sizeDelta.y = ItemLengthWithSpace * lineCount;

                sizeDelta.y += Mathf.Abs(_padding.y);
                sizeDelta.y += Mathf.Abs(_paddingEnd.y);
                // Takes off the spacing after the last line: 4 lines of 120 plus padding 10 and
                // end padding 10, minus 20, gives 480.
                sizeDelta.y -= _spacing.y;
            }
            else
            {
                var lineCount = MaxItemCount / _maxElementY;
                lineCount += MaxItemCount % _maxElementY > 0 ? 1 : 0;
                sizeDelta.x = ItemLengthWithSpace * lineCount;

                sizeDelta.x += Mathf.Abs(_padding.x);
                sizeDelta.x += Mathf.Abs(_paddingEnd.x);
                sizeDelta.x -= _spacing.x;
            }

            content.sizeDelta = sizeDelta;
        }

        protected void SetPosition(int index, Vector2 size, RectTransform item)
        {
            if (vertical)
            {
                var column = 0;
                var row = 0;
                // Negative indices come from loop mode and fill rows above index 0, laid out left
                // to right.
                if (index >= 0)
                {
                    column = index % _maxElementX;
                    row = index / _maxElementX;
                }
                else
                {
                    // Example with 3 columns: -1 gives column 2, -2 column 1, -3 column 0, all on
                    // row -1, and -4 starts row -2 at column 2.
                    var columnFromEnd = Mathf.Abs(index) % _maxElementX;
                    if (columnFromEnd == 0)
                    {
                        column = 0;
                    }
                    else
                    {
                        column = _maxElementX - columnFromEnd;
                    }

                    // Counts rows upward from -1; index -4 gives -1 - 3 / 3 = -2.
                    row = -1 - Mathf.Abs(index + 1) / _maxElementX;
                }

                var position = new Vector2(size.x * column, -size.y * row);
                switch (_childAlignment)
                {
                case TextAnchor.UpperLeft:
                    break;
                case TextAnchor.UpperCenter:
                    // Shifts the row left by half its width minus one cell, around the centre
                    // anchor; with 3 columns of 120 the columns sit at -120, 0 and 120.
                    position.x -= size.x * (_maxElementX - 1) / 2;
                    break;
                }

                item.anchoredPosition = position + _padding;
            }
            else
            {
                var column = 0;
                var row = 0;
                if (index >= 0)
                {
                    column = index / _maxElementY;
                    row = index % _maxElementY;
                }
                else
                {
                    var rowFromEnd = Mathf.Abs(index) % _maxElementY;
                    if (rowFromEnd == 0)
                    {
                        row = 0;
                    }
                    else
                    {
                        row = _maxElementY - rowFromEnd;
                    }

                    column = -1 - Mathf.Abs(index + 1) / _maxElementY;
                }

                var position = new Vector2(size.x * column, -size.y * row);
                switch (_childAlignment)
                {
                case TextAnchor.UpperLeft:
                    break;
                case TextAnchor.MiddleLeft:
                    // Horizontal MiddleLeft shifts items down by half the rows minus one row
                    // height, and right using the width times the same factor.
                    position.y -= size.y * (_maxElementY - 1) / 2;
                    position.x += size.x * (_maxElementY - 1) / 2;
                    break;
                }

                item.anchoredPosition = position + _padding;
            }
        }

        protected int GetLineElementNum()
        {
            if (vertical)
            {
                return _maxElementX;
            }

            return _maxElementY;
        }

        protected override void Update()
        {
            if (!Application.isPlaying)
            {
                return;
            }

            base.Update();

            // Recycling is only needed when looping or when there are more items than clones.
            if (!(_loop || MaxItemCount > CachedItemCount) || CachedItemCount <= 0 || MaxItemCount <= 0)
            {
                return;
            }

            var itemSize = ItemSizeWithSpace;

            var elmNum = GetLineElementNum();

            var cur = GetCurrentItemNo();

            // Each pass moves one line of clones from head to tail and may repeat, so a large jump
            // in one frame is still covered.
            while (cur > _lastItemNo)
            {
                for (var i = 0; i < elmNum; i++)
                {
                    var item = _itemList.First.Value;
                    _itemList.RemoveFirst();
                    _itemList.AddLast(item);
                    // One past the tail index: with 18 clones and head 0 the tail holds 17, so the
                    // moved clone gets 18 and the head becomes 1.
                    var index = _itemList.Count + _lastItemNo;
                    SetPosition(index, itemSize, item);
                    UpdateItem(index, item.gameObject);
                    _lastItemNo++;
                }
            }

            // Mirror case when scrolling back: clones go from tail to head.
            while (cur < _lastItemNo)
            {
                for (var i = 0; i < elmNum; i++)
                {
                    var item = _itemList.Last.Value;
                    _itemList.RemoveLast();
                    _itemList.AddFirst(item);
                    // One below the current head index, which may go negative in loop mode.
                    var index = _lastItemNo - 1;
                    SetPosition(index, itemSize, item);
                    UpdateItem(index, item.gameObject);
                    _lastItemNo--;
                }
            }
        }

        [SerializeField] private float _minScrollbarSize = 0.15f;

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if (horizontalScrollbar != null)
            {
                // Runs after base LateUpdate has set the handle size from the content to view
                // ratio, so the handle never shrinks below _minScrollbarSize.
                horizontalScrollbar.size = Mathf.Max(_minScrollbarSize, horizontalScrollbar.size);
            }

            if (verticalScrollbar != null)
            {
                verticalScrollbar.size = Mathf.Max(_minScrollbarSize, verticalScrollbar.size);
            }
        }

        private int GetCurrentItemNo()
        {
            // Example vertical: padding y -10 gives PaddingVal 10; position -250 gives -240 / -120
            // = 2 lines, times 3 columns, so index 6, always the first index of a line.
            var scrollPosition = AnchoredPosition + PaddingVal;
            var itemNo = Mathf.FloorToInt(scrollPosition / -ItemLengthWithSpace);
            itemNo *= GetLineElementNum();
            return itemNo;
        }

        private void UpdateItem(int index, GameObject go)
        {
            // Without looping, clones outside 0 to MaxItemCount - 1 are hidden and the listener is
            // not called; in loop mode any index is passed on as it is.
            if (!_loop && (index < 0 || index >= MaxItemCount))
            {
                go.SetActive(false);
            }
            else
            {
                go.SetActive(true);
                OnUpdateItem?.Invoke(index, go);
            }
        }

        private void SetAnchorContent(RectTransform rectTransform)
        {
            var isSetupError = false;

            // UpperCenter is only supported for vertical grids and MiddleLeft only for horizontal
            // ones.
            if ((horizontal && _childAlignment == TextAnchor.UpperCenter) ||
                (vertical && _childAlignment == TextAnchor.MiddleLeft))
            {
                isSetupError = true;
            }

            switch (_childAlignment)
            {
            case TextAnchor.UpperLeft:
            case TextAnchor.MiddleLeft:
                rectTransform.anchorMin = new Vector2(0, 1);
                rectTransform.anchorMax = new Vector2(0, 1);
                rectTransform.pivot = new Vector2(0, 1);
                break;
            case TextAnchor.UpperCenter:
                rectTransform.anchorMin = new Vector2(0.5f, 1);
                rectTransform.anchorMax = new Vector2(0.5f, 1);
                rectTransform.pivot = new Vector2(0.5f, 1);
                break;
            default:
                isSetupError = true;
                break;
            }

            if (isSetupError)
            {
                // Only logged; for an unsupported alignment the content keeps its current anchors.
                Log.Error("Talvoro", $"not support Anchor {_childAlignment}");
            }
        }

        private void SetAnchorItem(RectTransform rectTransform)
        {
            // MiddleLeft has no case, so such clones keep the prototype's anchors.
            switch (_childAlignment)
            {
            case TextAnchor.UpperLeft:
                rectTransform.anchorMin = new Vector2(0, 1);
                rectTransform.anchorMax = new Vector2(0, 1);
                rectTransform.pivot = new Vector2(0, 1);
                break;
            case TextAnchor.UpperCenter:
                rectTransform.anchorMin = new Vector2(0.5f, 1);
                rectTransform.anchorMax = new Vector2(0.5f, 1);
                rectTransform.pivot = new Vector2(0.5f, 1);
                break;
            }
        }

        protected override float CalcDiff()
        {
            // Same remainder as the base class, but measured from the padded start so that
            // snapping lines up with item lines.
            return (AnchoredPosition + PaddingVal) % ItemLengthWithSpace;
        }
    }

    [System.Serializable]
    public class OnItemPositionChanged : UnityEvent<int, GameObject>
    {
        public TalvoroUIEndlessGrid Grid { get; set; }

        /// <summary>
        /// This method hides the base one, so the refresh only happens when it is called through an
        /// OnItemPositionChanged reference.
        /// </summary>
        public void AddListener(UnityAction<int, GameObject> call)
        {
            base.AddListener(call);
            // Grid is set in the grid's Start; a listener added before that gets no immediate
            // refresh.
            if (Grid != null)
            {
                Grid.ForceUpdateItems();
            }
        }
    }
}
