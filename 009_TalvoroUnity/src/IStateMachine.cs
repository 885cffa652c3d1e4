/*
 * Declares a state machine that switches string-keyed states now or by reservation, can nest a
 * child, and is waitable.
 */
using System.Collections;
using UnityEngine.Assertions;

namespace Talvoro.Unity
{
    public interface IStateMachine
    {
        bool IsEnd { get; set; }

        IStateMachine Child { get; set; }

        IEnumerator Wait();

        void Update();

        void Next(string keyName);

        void ReserveNext(string keyName);

        int DebugGetCurrentStateIndex();

        string[] DebugGetStateList();
    }
}
