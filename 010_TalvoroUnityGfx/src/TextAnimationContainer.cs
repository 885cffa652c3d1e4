/*
 * Asset wrapper holding one TalvoroUITextAnimation.AnimationData, creatable from the editor's
 * Create menu.
 */
using UnityEngine;

namespace Talvoro.Unity.Gfx {
    [CreateAssetMenu(fileName = "TextAnimationContainer", menuName = "Talvoro/TextAnimationContainer/TextAnimationContainer")]
    public class TextAnimationContainer : ScriptableObject {
        public TalvoroUITextAnimation.AnimationData animation = null;
    }
}
