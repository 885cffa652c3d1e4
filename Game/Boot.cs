// The program's start, as a scene would hold it: a persistent GameObject, and the parts' own
// classes created, connected and pumped. No game logic lives here.
using MessagePack;
using MessagePack.Resolvers;
using Talvoro.Unity;
using Talvoro.Unity.Game;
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

            // 012, 009: the generated MessagePack formatters first, the standard ones for the rest.
            MessagePackSerializer.DefaultOptions = MessagePackSerializerOptions.Standard
                .WithResolver(CompositeResolver.Create(GeneratedResolver.Instance, TalvoroGeneratedResolver.Instance, StandardResolver.Instance));
            Debug.Log("Boot: MessagePack resolvers: generated, Talvoro generated, standard");

            // 009: debug menus (F1 root, F2 framework), overlays, the error prompt, the scene sequencer.
            DebugMenuFramework.Initialize(Root);
            Root.AddComponent<DebugInfo>();
            Root.AddComponent<DebugExceptionInfo>();
            DebugExceptionInfo.ClearCallback = DebugExceptionInfo.DefaultClearCallback;
            ErrorManager.Instance.Callback = Root.AddComponent<ErrorPrompt>().Ask;
            SequenceManager.Instance.NowLoading = Root.AddComponent<Loading>();
        }
    }
}
