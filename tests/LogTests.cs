/*
 * Exercises the static Log facade end to end. Entries go into a shared collected list and to
 * registered listeners, and they are mirrored to Unity's log callback only while EnableUnityLog is
 * set. The collected entries must also survive a MessagePack round trip.
 */
using System.Collections.Generic;
using MessagePack;
using Talvoro.Unity;
using UnityEngine;
using Xunit;
using Assert = Xunit.Assert;

namespace Tests
{
    public class LogTests
    {
        // Logs are collected and handed to listeners, forwarded to the console when asked,
        // and the collected list round-trips through MessagePack.
        [Fact]
        public void LogsAreCollectedListenedForwardedAndSerialized()
        {
            // Log keeps static state, so clearing first stops entries from earlier tests from
            // shifting the indexes checked below.
            Log.ClearLogs();
            var heard = new List<Log.Data>();
            void Listener(Log.Data d) => heard.Add(d);
            Log.AddListener(Listener);
            string forwarded = null;
            void OnUnityLog(string condition, string stack, LogType type) => forwarded = condition;
            Application.logMessageReceivedThreaded += OnUnityLog;
            // The finally detaches both handlers even if a log call throws, so neither handler
            // stays attached for later tests.
            try
            {
                Log.EnableUnityLog = false;
                Log.Warning("net", "slow reply");
                Log.SendError("net", "lost", new KeyValuePair<string, object>("code", 7));
                Log.EnableUnityLog = true;
                Log.Info("ui", "shown");
            }
            finally
            {
                Log.RemoveListener(Listener);
                Application.logMessageReceivedThreaded -= OnUnityLog;
            }

            var logs = Log.GetLogs();
            // Three calls produce two entries. The warning and the SendError are collected, while
            // the Info call only reaches the forwarded console text.
            Assert.Equal(2, logs.Length);
            Assert.Equal(2, heard.Count);
            Assert.Equal(LogType.Warning, logs[0].Type);
            Assert.Equal("net", logs[0].Tag);
            // Only the Info call ran with EnableUnityLog set, and the forwarded text is its tag
            // and message joined by a colon and space.
            Assert.Equal("ui: shown", forwarded);

            var bytes = MessagePackSerializer.Serialize(new Log.DataList { Logs = logs }, MessagePackSerializerOptions.Standard);
            var back = MessagePackSerializer.Deserialize<Log.DataList>(bytes, MessagePackSerializerOptions.Standard);
            Assert.Equal("slow reply", back.Logs[0].Message);
            Assert.Equal(LogType.Error, back.Logs[1].Type);
            Assert.Equal("code", back.Logs[1].KeyValues[0].Key);
            // The boxed value read back from MessagePack need not come back as an int, so it is
            // converted before comparing.
            Assert.Equal(7, System.Convert.ToInt32(back.Logs[1].KeyValues[0].Value));
        }
    }
}
