// The program's start, as a scene would hold it: a persistent GameObject, and the parts' own
// classes created, connected and pumped. No game logic lives here.
using MessagePack;
using MessagePack.Resolvers;
using Talvoro.Unity;
using Talvoro.Unity.Game;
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
            LoadMasterData();
            StartLedBoard();
            StartCodeReader();
            HttpPump.Start(Root);
            StartNetwork();
            StartAudio();
        }

        /// <summary>011/014: the web API server (its HTTP/2 group on Http2Manager), checked with an echo.</summary>
        static void StartNetwork()
        {
            var server = Settings.Get("server");
            if (server == null) { Debug.Log("Boot: no server setting: the network stays idle"); return; }
            NetworkManager.ServerUri = new System.Uri(server);
            Http2Manager.Instance.StartCoroutine(new WebApi<ProtocolCmdAppEchoRequest, ProtocolCmdAppEchoResponse>().Post<ProtocolCmdAppEchoResponse>(
                "AppEcho", new ProtocolCmdAppEchoRequest { RequestMessage = "boot" }, res => Debug.Log("Boot: web API echo: " + res.ResponseMessage)));
        }

        /// <summary>002: every master-data table from the masterdata folder (its DB subfolder), patch folders first.</summary>
        static void LoadMasterData()
        {
            string folder = Settings.Get("masterdata");
            if (folder == null) { Debug.Log("Boot: master data not loaded (no masterdata setting)"); return; }
            var patches = new System.Collections.Generic.List<string>();
            string patch = Settings.Get("masterpatch");
            if (patch != null) patches.AddRange(patch.Split(';', System.StringSplitOptions.RemoveEmptyEntries));
            DB.DBManager.loadTable(folder, patches);
            Debug.Log("Boot: master data loaded from " + folder + (patches.Count > 0 ? " (patches: " + string.Join(";", patches) + ")" : ""));
        }

        /// <summary>005: the LED board's IoCtrl on the LED port, execute() every frame.</summary>
        static void StartLedBoard()
        {
            string ledPort = Settings.Get("ledport");
            if (ledPort == null) Debug.Log("Boot: no ledport setting, LED board idle");
            else Root.AddComponent<LedIoPump>().Open(ledPort);
        }

        /// <summary>008: the CRI player on the sound folder's cue sheets; a cue setting plays one, logged as it goes.</summary>
        static void StartAudio()
        {
            string soundFolder = Settings.Get("sound");
            if (soundFolder == null) Debug.Log("Boot: no sound setting, audio idle");
            else AudioPump.Start(Root, soundFolder, Settings.Get("cue"));
        }

        /// <summary>015: the code reader connected on its port and started; its cards logged.</summary>
        static void StartCodeReader()
        {
            string codeReaderPort = Settings.Get("codereader");
            if (codeReaderPort == null) Debug.Log("Boot: no codereader setting, code reader idle");
            else Root.AddComponent<CodeReaderPump>().Open(codeReaderPort);
        }
    }
}
