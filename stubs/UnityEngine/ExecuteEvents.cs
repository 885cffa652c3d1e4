// Stand-in for UnityEngine.EventSystems' ExecuteEvents.Execute: calls a handler interface on
// the active and enabled components of a GameObject that implement it.
using System.Linq;

namespace UnityEngine.EventSystems
{
    public partial interface IEventSystemHandler { }

    public partial class BaseEventData { }

    public static partial class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        /// <summary>Calls the functor on each handler of type T on the target; true when there was one.</summary>
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null) return false;
            var handlers = target.GetComponents<Component>().Where(c => c is T && (!(c is Behaviour b) || b.isActiveAndEnabled)).Cast<T>().ToArray();
            foreach (var handler in handlers)
            {
                try { functor(handler, eventData); }
                catch (System.Exception e) { Debug.LogException(e); }
            }
            return handlers.Length > 0;
        }
    }
}
