/*
 * ScrollRect that can snap its content to whole item lengths once the user lets go.
 * AnchoredPosition folds the content offset onto the single scroll axis, flipping y so that moving
 * forward gives a smaller value on either axis. Each frame in play mode Centering waits until
 * there is no drag, the speed is under _ignoreDragSpeed and no scrollbar is at an end, then eases
 * the offset toward the nearest multiple of ItemLengthWithSpace. Subclasses change the item length
 * and the remainder through the two virtual members.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Talvoro.Unity.Gfx
{
    public class TalvoroUIFixedScrollRect : ScrollRect
    {
        [SerializeField] private bool _fixed = false;
        [SerializeField] private float _fixedSpring = 10f;

        [SerializeField] private float _itemSize = 0f;

        [SerializeField] private float _ignoreDragSpeed = 200f;

        public bool Dragging { get; private set; }

        /// <summary>
        /// Same sign convention as AnchoredPosition, so both are read on the one axis.
        /// </summary>
        private float Velocity => vertical ? -velocity.y : velocity.x;

        /// <summary>
        /// Setting this zeroes the other axis of content.anchoredPosition.
        /// </summary>
        public float AnchoredPosition
        {
            get => vertical ? -content.anchoredPosition.y : content.anchoredPosition.x;
            set
            {
                if (vertical)
                {
                    content.anchoredPosition = new Vector2(0, -value);
                }
                else
                {
                    content.anchoredPosition = new Vector2(value, 0);
                }
            }
        }

        public override void OnBeginDrag(PointerEventData eventData)
        {
            base.OnBeginDrag(eventData);
            Dragging = true;
        }

        public override void OnEndDrag(PointerEventData eventData)
        {
            base.OnEndDrag(eventData);
            Dragging = false;
        }

        public virtual void Focus(int index)
        {
            // Example: index 3 with item length 100 gives -300.
            AnchoredPosition = -ItemLengthWithSpace * index;
        }

        protected void Centering()
        {
            if (!_fixed)
            {
                return;
            }

            // Snapping does not fight an active drag or a fast fling; it starts once the speed
            // falls to _ignoreDragSpeed or below.
            if (Dragging || Mathf.Abs(Velocity) > _ignoreDragSpeed)
            {
                return;
            }

            if (vertical && verticalScrollbar != null)
            {
                // A value of 0 or 1 means the content is at an end, and no snapping is done there.
                if (verticalScrollbar.value <= 0f || verticalScrollbar.value >= 1f)
                {
                    return;
                }
            }

            if (horizontal && horizontalScrollbar != null)
            {
                if (horizontalScrollbar.value <= 0f || horizontalScrollbar.value >= 1f)
                {
                    return;
                }
            }

            // C# % keeps the sign of the left operand, so for a negative position the remainder
            // lies between -length and 0.
            var diff = CalcDiff();
            var absDiff = Mathf.Abs(diff);
            float targetDiff;
            // Example with length 100: position -260 gives diff -60, which is over 50, so the
            // target is -100 + 60 = -40 and the content heads to -300; position -230 gives diff
            // -30 and a target of +30 toward -200.
            if (absDiff > ItemLengthWithSpace / 2f)
            {
                targetDiff = ItemLengthWithSpace * (AnchoredPosition > 0 ? 1 : -1) - diff;
            }
            else
            {
                targetDiff = -diff;
            }

            // Each frame covers deltaTime times _fixedSpring of the distance still left; with
            // spring 10 at 60 frames per second that is about a sixth.
            AnchoredPosition += targetDiff * Time.deltaTime * _fixedSpring;
        }

        protected virtual void Update()
        {
            // Snapping only runs in play mode.
            if (!Application.isPlaying)
            {
                return;
            }

            Centering();
        }

        protected virtual float ItemLengthWithSpace => _itemSize;

        protected virtual float CalcDiff()
        {
            return AnchoredPosition % ItemLengthWithSpace;
        }
    }
}
