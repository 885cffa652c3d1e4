// The program's start, as a scene would hold it: a persistent GameObject, and the parts' own
// classes created, connected and pumped. No game logic lives here.
using UnityEngine;

namespace Game
{
    public static class Boot
    {
        public static GameObject Root { get; private set; }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static void Start()
        {
            Root = new GameObject("Game");
            Object.DontDestroyOnLoad(Root);
            Debug.Log("Boot: started");
            HttpPump.Start(Root);
        }
    }
}
