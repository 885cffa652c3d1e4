using System.IO;
using Talvoro.Unity.Native;
using Xunit;

namespace Tests
{
    public class PrefsTests
    {
        // A pref switched in the Option tab is saved when the menu closes and read back by the
        // next run of the program.
        [Fact]
        public void PrefSavedByOneRunIsReadByTheNext()
        {
            var config = Path.Combine(Path.GetTempPath(), "unityplayer-tests", "persistent", "Config");
            File.Delete(config);
            try
            {
                var (code, output) = Player.Run("--frames 6 --fast --key F1@1 --click Option@2 --click DebugInfo*@3 --click Close@4");
                Assert.Equal(0, code);
                Assert.True(File.Exists(config));

                (code, output) = Player.Run("--frames 3 --fast --key F1@1 --click Option@2");
                Assert.Equal(0, code);
                var gui = output.Substring(output.IndexOf("--- GUI"));
                Assert.Contains("[ ] DebugInfo表示", gui);
                Assert.DoesNotContain("Memory", gui);
            }
            finally { File.Delete(config); }
        }

        // A URL scheme is stored and found by its scheme name.
        [Fact]
        public void UrlSchemeIsSetAndFound()
        {
            CustomScheme.SetUrlSchemes(new[] { "other://a", "talvoro://open?id=1" });
            Assert.Equal("talvoro://open?id=1", CustomScheme.FindUrlScheme("talvoro"));
            Assert.Null(CustomScheme.FindUrlScheme("talv"));
            CustomScheme.DebugClearUrlScheme();
            Assert.Null(CustomScheme.GetUrlSchemes());
        }
    }
}
