/*
 * Extends the UI Button with pointer events and a long-press event. A press starts a coroutine
 * that raises the down event at once and waits LongPressTime seconds, or the per-instance
 * override, in real time. It fires the long press only if the shared _press flag is still set.
 * Pointer up and exit clear that flag, so releasing or leaving first cancels it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
    public class TalvoroButton : Button
    {
        /// <summary>
        /// Shared default for all buttons, in seconds; when set, OverrideLongPressTime replaces it
        /// for one instance.
        /// </summary>
        public static float LongPressTime { get; set; } = 1.0f;

        [SerializeField]
        private UnityEvent _onPointerUp = new();

        [SerializeField]
        private UnityEvent _onPointerDown = new();

        [SerializeField]
        private UnityEvent _onPointerEnter = new();

        [SerializeField]
        private UnityEvent _onPointerExit = new();

        [SerializeField]
        private UnityEvent _onLongPress = new();

        private UnityEngine.Coroutine _pressCoroutine;
        private bool _press;

        public float? OverrideLongPressTime { get; set; } = null;
        public UnityEvent onLongPress { get => _onLongPress; set => _onLongPress = value; }
        public UnityEvent onPointerUp { get => _onPointerUp; set => _onPointerUp = value; }
        public UnityEvent onPointerDown { get => _onPointerDown; set => _onPointerDown = value; }
        public UnityEvent onPointerEnter { get => _onPointerEnter; set => _onPointerEnter = value; }
        public UnityEvent onPointerExit { get => _onPointerExit; set => _onPointerExit = value; }

        public override void OnPointerDown(PointerEventData eventData)
        {
            if (!IsInteractable()) return;
            base.OnPointerDown(eventData);

            // Stopping the previous timer means a new press restarts the wait instead of running
            // two timers.
            if (_pressCoroutine != null)
            {
                StopCoroutine(_pressCoroutine);
            }
            _pressCoroutine = StartCoroutine(TimeForPointerDown());
        }

        /// <summary>
        /// Unlike down and enter, this runs and raises its event even when the button is not
        /// interactable.
        /// </summary>
        public override void OnPointerUp(PointerEventData eventData)
        {
            _press = false;
            base.OnPointerUp(eventData);
            _onPointerUp?.Invoke();
        }

        public override void OnPointerEnter(PointerEventData eventData)
        {
            if (!IsInteractable()) return;
            base.OnPointerEnter(eventData);
            _onPointerEnter?.Invoke();
        }

        public override void OnPointerExit(PointerEventData eventData)
        {
            _press = false;
            base.OnPointerExit(eventData);
            _onPointerExit?.Invoke();
        }

        private IEnumerator TimeForPointerDown()
        {
            _press = true;
            _onPointerDown?.Invoke();

            var waitTime = LongPressTime;
            if (OverrideLongPressTime.HasValue) waitTime = OverrideLongPressTime.Value;

            // Real-time wait, so the long press still fires when Time.timeScale is zero.
            yield return new WaitForSecondsRealtime(waitTime);
            if (_press && IsInteractable())
            {
                _onLongPress?.Invoke();
            }
            // Cleared after every wait, so one press can fire the long press at most once.
            _press = false;
        }
    }
}
