/*
 * Publishes this object's transform as the ground plane for RD1NodeEffect; the last one to wake
 * wins, and destroying it clears the slot only if it still holds it.
 */
using UnityEngine;

namespace CYVAREN {
    public class  RD1NodeEffectGround : MonoBehaviour {

        public static Transform instance { get; set; }
        public static Transform[] instances { get; set; }



        public void Awake()
        {
            instance = transform;
        }

        public void OnDestroy()
        {
            if (instance == transform)
            {
                instance = null;
            }
        }
    }
}
