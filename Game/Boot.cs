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

            // 005: the LED board's IoCtrl on the LED port, execute() every frame.
            string ledPort = Settings.Get("ledport");
            if (ledPort == null) Debug.Log("Boot: no ledport setting, LED board idle");
            else Root.AddComponent<LedIoPump>().Open(ledPort);

            // 015: the code reader connected on its port and started; its cards logged.
            string codeReaderPort = Settings.Get("codereader");
            if (codeReaderPort == null) Debug.Log("Boot: no codereader setting, code reader idle");
            else Root.AddComponent<CodeReaderPump>().Open(codeReaderPort);
        }
    }
}
