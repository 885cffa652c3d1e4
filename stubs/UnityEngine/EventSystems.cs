// Stand-in for UnityEngine.EventSystems' EventSystem: the enabled systems in the order they were
// enabled; `current` is the first of them, so disabling the current system makes the next one
// current (or none).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public abstract partial class UIBehaviour : MonoBehaviour
    {
    }

    public partial class EventSystem : UIBehaviour
    {
        static readonly List<EventSystem> s_EventSystems = new List<EventSystem>();

        public static EventSystem current
        {
            get => s_EventSystems.Count > 0 ? s_EventSystems[0] : null;
            set
            {
                if (value == null || !s_EventSystems.Remove(value)) return;
                s_EventSystems.Insert(0, value);
            }
        }

        void OnEnable() => s_EventSystems.Add(this);
        void OnDisable() => s_EventSystems.Remove(this);
    }
}
