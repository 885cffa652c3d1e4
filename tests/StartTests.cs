using Xunit;

namespace Tests
{
    public class StartTests
    {
        // The player runs the boot and the frames, prints the GUI text and exits cleanly.
        [Fact]
        public void PlayerRunsBootAndFramesThenExits()
        {
            var (code, output) = Player.Run("--frames 5 --fast");
            Assert.Equal(0, code);
            Assert.Contains("Boot: started", output);
            Assert.Contains("--- GUI (frame 5) ---", output);
        }
    }
}
