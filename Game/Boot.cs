// The program's start, as a scene would hold it: a persistent GameObject, and the parts' own
// classes created, connected and pumped. No game logic lives here.
using Talvoro.Shared.Protocol;
using Talvoro.Unity.Network;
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

            // 011/014: the web API server (its HTTP/2 group on Http2Manager), checked with an echo.
            var server = Settings.Get("server");
            if (server == null)
                Debug.Log("Boot: no server setting: the network stays idle");
            else
            {
                NetworkManager.ServerUri = new System.Uri(server);
                Http2Manager.Instance.StartCoroutine(new WebApi<ProtocolCmdAppEchoRequest, ProtocolCmdAppEchoResponse>().Post<ProtocolCmdAppEchoResponse>(
                    "AppEcho", new ProtocolCmdAppEchoRequest { RequestMessage = "boot" }, res => Debug.Log("Boot: web API echo: " + res.ResponseMessage)));
            }
        }
    }
}
