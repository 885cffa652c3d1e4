// 004's start: the local HTTP server (ZALBETRO.Http.Server.Web) on its port setting, and the three
// senders initialised with the server setting and pumped (Exec) every frame.
using System.IO;
using UnityEngine;
using ZALBETRO.Http;
using ZALBETRO.Http.Server;

namespace Game
{
    public class HttpPump : MonoBehaviour
    {
        Web _web;

        /// <summary>httpweb=PORT [httpwebroot=DIR] starts Web on 127.0.0.1; httpserver=URL sets the senders going.</summary>
        public static void Start(GameObject root)
        {
            // The component is added even without settings, because it also owns the local server.
            // Without httpserver it is disabled below, which stops Update from pumping the senders
            // but leaves OnDestroy to stop the server.
            var pump = root.AddComponent<HttpPump>();
            var port = Settings.Get("httpweb");
            if (port != null)
            {
                // short.Parse throws on a value that is not a number or is above 32767. That ends
                // Start before the senders are set up, and ends the Boot calls after it too.
                // Without httpwebroot the files live in the temp folder's httpweb subfolder.
                pump._web = new Web { Host = "127.0.0.1", Port = short.Parse(port), RootDir = Settings.Get("httpwebroot") ?? Path.Combine(Path.GetTempPath(), "httpweb") };
                pump._web.Start();
                Debug.Log("Http: local server on http://127.0.0.1:" + port + "/, files in " + pump._web.DocumentRootDir);
            }

            var server = Settings.Get("httpserver");
            if (server == null)
            {
                Debug.Log("Http: no httpserver setting, the senders stay idle");
                pump.enabled = false;
                return;
            }
            // The three senders are each given this one SetupData and the same server URL.
            var setup = new SetupData { RedirectNum = 5, MaxConnection = 2, TimeoutSec = 60, ConnectionTimeoutSec = 5, MaxRecvSpeedBps = 1000000000, MaxSendSpeedBps = 1000000000 };
            PostDataSender.Instance.Init(setup);
            PostDataSender.Instance.ServerUrl = server;
            PostFileSender.Instance.Init(setup);
            PostFileSender.Instance.ServerUrl = server;
            GetFileSender.Instance.Init(setup);
            GetFileSender.Instance.ServerUrl = server;
            Debug.Log("Http: senders on " + server);
        }

        /// <summary>
        /// Runs only while the component is enabled, that is, only when httpserver was set.
        /// </summary>
        void Update()
        {
            PostDataSender.Instance.Exec();
            PostFileSender.Instance.Exec();
            GetFileSender.Instance.Exec();
        }

        /// <summary>
        /// _web is null when there was no httpweb setting.
        /// </summary>
        void OnDestroy() => _web?.Stop();
    }
}
