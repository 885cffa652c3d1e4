using Talvoro.Shared.WordCheck;
using Xunit;

namespace Tests
{
    public class WordCheckTests
    {
        // A listed word is found in the other kana (and in half-width); clean text passes.
        [Fact]
        public void ListedWordIsRejectedInEitherKana()
        {
            var check = new WordCheckUtil();
            Assert.False(check.CheckWord(new[] { "バカ" }, "ばか"));
            Assert.False(check.CheckWord(new[] { "バカ" }, "おいﾊﾞｶだね"));
            Assert.True(check.CheckWord(new[] { "バカ" }, "こんにちは"));
        }

        // Whole-text contact details (phone, URL, e-mail) are rejected, text merely like them is
        // not; with no word list everything is rejected.
        [Fact]
        public void ContactDetailsAndMissingListAreRejected()
        {
            var check = new WordCheckUtil();
            var words = new[] { "バカ" };
            Assert.False(check.CheckWord(words, "090-1234-5678"));
            Assert.False(check.CheckWord(words, "https://example.jp/a"));
            Assert.False(check.CheckWord(words, "taro.y@example.com"));
            Assert.True(check.CheckWord(words, "taro@home"));
            Assert.True(check.CheckWord(words, "1234"));
            Assert.False(check.CheckWord(new string[0], "こんにちは"));
        }
    }
}
