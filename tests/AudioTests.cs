using System;
using System.IO;
using CriWare;
using Talvoro.Unity.Audio;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using AssetManager = Talvoro.Unity.AssetManager;

namespace Tests
{
    public class AudioTests : WorldTest
    {
        readonly string _sound = Path.Combine(Path.GetTempPath(), "audiotests-" + Guid.NewGuid().ToString("N"));

        // The program's audio start: two cue sheets in a sound folder, the CRIWARE library object,
        // the CRI selector on the asset manager.
        void Setup()
        {
            Directory.CreateDirectory(_sound);
            File.WriteAllText(Path.Combine(_sound, "se.acb"), "# id name ms [loop]\n0 ok 500\n");
            File.WriteAllText(Path.Combine(_sound, "bgm.acb"), "0 title 2000\n1 battle 3000 loop\n");
            new GameObject("CRIWARE").AddComponent<CriAtom>();
            CriAudioLoader.RootPath = _sound;
            AssetManager.Instance.AddSelector(new CriLoadSelector());
        }

        static T Init<T>(T player, string name) where T : AudioPlayer
        {
            player.Initialize(name, "");
            return player;
        }

        static CriAtomSource Source(string path) => GameObject.Find(path).GetComponent<CriAtomSource>();

        public override void Dispose()
        {
            base.Dispose();
            Directory.Delete(_sound, true);
        }

        // A cue of a sheet loaded after another plays with its own length, its time runs on
        // with the frames, and Stop ends it.
        [Fact]
        public void CriPlayerPlaysACueWhoseTimeRunsUntilStopped()
        {
            Setup();
            var player = Init(new AudioPlayer(new CriPlayer()), "Audio");
            player.Load("se");
            player.Load("bgm");
            Assert.True(Engine.RunUntil(() => player.IsLoadFinished("bgm"), 10));

            var status = player.Play("bgm", "title");
            Assert.Equal(2f, status.Length);
            Assert.True(Engine.RunUntil(() => status.Status == PlayStatus.Playing, 3));
            Engine.Run(30);
            Assert.InRange(status.Time, 0.45f, 0.55f);

            player.Stop();
            Assert.Equal(PlayStatus.Removed, status.Status);
        }

        // A cross-fade raises the new cue's source from 0 while the old one falls, then stops it.
        [Fact]
        public void CrossFadeMovesTheVolumesAndStopsTheOldCue()
        {
            Setup();
            var player = Init(new AudioPlayer(new CriPlayer()), "Audio");
            var title = player.Play("bgm", "title");
            Assert.True(Engine.RunUntil(() => title.Status == PlayStatus.Playing, 10));

            var battle = player.CrossFade("bgm", "battle", 1f);
            Engine.Run(30);
            Assert.InRange(Source("CRIWARE/Audio/CrossFade").volume, 0.4f, 0.6f);
            Assert.InRange(Source("CRIWARE/Audio").volume, 0.4f, 0.6f);

            Engine.Run(35);
            Assert.Equal(1f, Source("CRIWARE/Audio/CrossFade").volume);
            Assert.Equal(PlayStatus.Removed, title.Status);
            Assert.Equal(PlayStatus.Playing, battle.Status);

            // Below full volume the old track fades from its own level, and so does a fading stop.
            player.Volume = 0.5f;
            player.CrossFade("bgm", "title", 1f);
            Engine.Frame();
            Assert.InRange(Source("CRIWARE/Audio/CrossFade").volume, 0.45f, 0.5f);
            Engine.Run(65);
            player.Stop(true, 1f);
            Engine.Frame();
            Assert.InRange(Source("CRIWARE/Audio").volume, 0.45f, 0.5f);
        }

        // A sheet loaded by two players stays loaded until both let it go.
        [Fact]
        public void ASheetLoadedTwiceStaysUntilUnloadedTwice()
        {
            Setup();
            var a = Init(new AudioPlayer(new CriPlayer()), "A");
            var b = Init(new AudioPlayer(new CriPlayer()), "B");
            a.Load("se");
            b.Load("se");
            Assert.True(Engine.RunUntil(() => a.IsLoadFinished("se") && b.IsLoadFinished("se"), 10));

            a.Clear();
            Assert.NotNull(CriAtom.GetCueSheet("se"));
            var ok = b.Play("se", "ok");
            Engine.Frame();
            Assert.Equal(PlayStatus.Playing, ok.Status);

            b.Clear();
            Assert.Null(CriAtom.GetCueSheet("se"));
        }

        // A sheet that can't be added never plays, and Stop afterwards still stops the player.
        [Fact]
        public void AMissingSheetLeavesStopWorking()
        {
            Setup();
            var player = Init(new AudioPlayer(new CriPlayer()), "Audio");
            var title = player.Play("bgm", "title");
            var missing = player.Play("none", "x");
            Assert.True(Engine.RunUntil(() => title.Status == PlayStatus.Playing, 10));
            Engine.Run(3);
            Assert.False(missing.IsValid);

            player.Stop();
            Assert.Equal(PlayStatus.Removed, title.Status);

            // A sheet that failed to load is loaded again when asked for once more.
            File.WriteAllText(Path.Combine(_sound, "bad.acb"), "0 x\n");
            Assert.False(player.Play("bad", "x").IsValid);
            Engine.Run(3);
            File.WriteAllText(Path.Combine(_sound, "bad.acb"), "0 x 500\n");
            var again = player.Play("bad", "x");
            Assert.True(Engine.RunUntil(() => again.Status == PlayStatus.Playing, 10));
        }

        // Asked again for the track playing, the BGM player hands back its status without a
        // restart; another track starts.
        [Fact]
        public void BgmPlayerKeepsTheTrackPlayingAndStartsANewOne()
        {
            Setup();
            var bgm = Init(new BgmPlayer(new CriPlayer()), "Bgm");
            var title = bgm.Play("bgm", "title");
            Assert.True(Engine.RunUntil(() => title.Status == PlayStatus.Playing, 10));
            Engine.Run(30);

            Assert.Same(title, bgm.Play("bgm", "title"));
            Engine.Frame();
            Assert.True(title.Time > 0.45f);

            var battle = bgm.Play("bgm", "battle");
            Assert.NotSame(title, battle);
            Assert.True(Engine.RunUntil(() => battle.Status == PlayStatus.Playing, 3));
        }

        // The AudioSource player plays a clip from Resources (a WAV of 1 s) to its end.
        [Fact]
        public void UnityAudioPlayerPlaysAResourcesClip()
        {
            var resources = Resources.RootPath;
            Resources.RootPath = _sound;
            try
            {
                Directory.CreateDirectory(Path.Combine(_sound, "se"));
                using (var w = new BinaryWriter(File.Create(Path.Combine(_sound, "se", "ok.wav"))))
                {
                    w.Write("RIFF"u8); w.Write(36 + 1000); w.Write("WAVEfmt "u8); w.Write(16);
                    w.Write((short)1); w.Write((short)1); w.Write(1000); w.Write(1000); w.Write((short)1); w.Write((short)8);
                    w.Write("data"u8); w.Write(1000); w.Write(new byte[1000]);
                }
                var player = new UnityAudioPlayer();
                player.Initialize("Unity", "se", null);

                var status = player.Play("ok");
                Assert.Equal(1f, status.Length);
                Engine.Run(30);
                Assert.Equal(PlayStatus.Playing, status.Status);
                Assert.InRange(status.Time, 0.45f, 0.55f);
                Engine.Run(35);
                Assert.Equal(PlayStatus.Removed, status.Status);
            }
            finally { Resources.RootPath = resources; }
        }

        // From the start: the sound folder and cue settings play the cue, shown in the log.
        [Fact]
        public void PlayerPlaysTheCueTheSettingsName()
        {
            Directory.CreateDirectory(_sound);
            File.WriteAllText(Path.Combine(_sound, "se.acb"), "0 ok 300\n");
            var (code, output) = Player.Run($"--frames 40 --fast sound={_sound} cue=se/ok");
            Assert.Equal(0, code);
            Assert.Contains("Audio: se/ok Playing 0.00/0.30 s", output);
            Assert.Contains("Audio: se/ok Removed", output);
        }
    }
}
