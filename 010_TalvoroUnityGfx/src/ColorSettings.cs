/*
 * A project-wide asset that names the colour container used by default for UI colour changes.
 */
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    [CreateAssetMenu(menuName = "Talvoro/ColorContainer/ColorSettings", fileName = "ColorSettings")]
    public class ColorSettings : ScriptableObject
    {
        private static ColorSettings s_Instance;
        public static ColorSettings Instance
        {
            get
            {
                // Loads the asset named ColorSettings from a Resources folder on first use and
                // caches it. If the load returns null, it is tried again on the next access.
                if (s_Instance == null)
                {
                    s_Instance = Resources.Load<ColorSettings>("ColorSettings");
                }

                return s_Instance;
            }
        }
        
        [SerializeField] private ColorContainer _defaultUIColorChangeContainer = null;

        public ColorContainer DefaultUIColorChangeContainer => _defaultUIColorChangeContainer;
    }
}
