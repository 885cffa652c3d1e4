/*
 * Copies IsStop into isStopNodeEffect on each listed RD1NodeEffect every frame, and sets it to
 * true when disabled or destroyed, so targets stay stopped afterwards.
 */
using UnityEngine;

namespace CYVAREN {
    internal class RD1NodeForceStop : RD1NodeForceBase {
        public bool IsStop { get; set; }


        private void Update() {
            Set(IsStop);
        }
        protected override void OnDisable() {
            base.OnDisable();
            Set(true);
        }
        private void OnDestroy() {
            Set(true);
        }

        private void Set(bool enable) {
            foreach(var target in Targets) {
                if(target != null) {
                    target.isStopNodeEffect = enable;
                }
            }
        }
    }
}
