/*
 * Checks that a Coroutine steps nested enumerators by hand with no MonoBehaviour, and that a
 * BatchCoroutine finishes only when its slowest child does. The first part calls Update itself and
 * reads a shared log list to see where each step stopped. The second part advances the engine one
 * frame before each batch update and counts the updates.
 */
using System.Collections;
using System.Collections.Generic;
using Talvoro.Unity;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using Assert = Xunit.Assert;
using Coroutine = Talvoro.Unity.Coroutine;

namespace Tests
{
    public class CoroutineTests : WorldTest
    {
        static IEnumerator Inner(List<string> log)
        {
            log.Add("inner1");
            yield return null;
            log.Add("inner2");
        }

        static IEnumerator Outer(List<string> log)
        {
            log.Add("outer1");
            // Yielding an IEnumerator makes the outer coroutine run Inner to its end before it
            // resumes. Over two updates the log becomes outer1, inner1, inner2, outer2.
            yield return Inner(log);
            log.Add("outer2");
        }

        static IEnumerator WaitSeconds()
        {
            yield return new WaitForSeconds(0.09f);
        }

        static IEnumerator WaitFrame3()
        {
            // Frame 3 comes well before 0.09 s has passed, so the WaitForSeconds child alone sets
            // the update count.
            yield return new WaitUntil(() => Time.frameCount >= 3);
        }

        // A nested coroutine runs inside its parent without a MonoBehaviour; a batch ends when
        // its slowest child (a WaitForSeconds) does.
        [Fact]
        public void NestedCoroutineAndBatchCompleteAfterTheExpectedUpdates()
        {
            var log = new List<string>();
            var coroutine = new Coroutine();
            coroutine.Start(Outer(log));
            coroutine.Update();
            Assert.Equal(new[] { "outer1", "inner1" }, log);
            Assert.False(coroutine.IsCompleted);
            coroutine.Update();
            Assert.Equal(new[] { "outer1", "inner1", "inner2", "outer2" }, log);
            Assert.True(coroutine.IsCompleted);

            var batch = new BatchCoroutine();
            batch.Add(WaitSeconds());
            batch.Add(WaitFrame3());
            int updates = 0;
            // The 60-update cap keeps a batch that never finishes from looping forever. Such a
            // batch then fails the count assertion instead of hanging.
            while (!batch.IsCompleted && updates < 60)
            {
                Engine.Frame();
                batch.Update();
                updates++;
            }
            // Started at the first update; 0.09 s is six 1/60 s frames later.
            Assert.Equal(7, updates);
        }
    }
}
