/*
 * Tests the text helpers on clsMain. getStringRegionValue returns the text between two markers and
 * returns one shared, non-empty error string when either marker is missing, while containsEmoji
 * and FilterEmoji detect and strip emoji but keep ordinary text and whitespace.
 */
using SoldeVex;
using Xunit;

namespace SoldeVex.Tests
{
    public class TextTests
    {
        private readonly clsMain main = new clsMain();

        [Fact]
        public void GetStringRegionValueGivesTheTextBetweenTheMarkers()
        {
            Assert.Equal("abc", main.getStringRegionValue("<input value=\"abc\" />", "value=\"", "\""));
        }

        [Fact]
        public void GetStringRegionValueEdgeCases()
        {
            // Markers that sit next to each other give an empty string rather than the error
            // value.
            Assert.Equal("", main.getStringRegionValue("ab", "a", "b"));
            // The exact error text is left open, and the test only requires both missing-marker
            // cases to return that same value.
            string error = main.getStringRegionValue("abc", "x", "c");
            Assert.Equal(error, main.getStringRegionValue("abc", "a", "y"));
            Assert.NotEqual("", error);
            // The fallback end marker (its hidden text as stored) inside the begin marker is no end.
            Assert.Equal(error, main.getStringRegionValue("aIgAgAC8APgA=b", "aIgAgAC8APgA=", "c"));
        }

        [Fact]
        public void FilterEmojiDropsEmojiAndKeepsText()
        {
            // U+1F600 is a surrogate pair in .NET strings, so filtering must drop both halves to
            // leave "hi ".
            Assert.True(main.containsEmoji("hi \U0001F600"));
            Assert.Equal("hi ", main.FilterEmoji("hi \U0001F600"));
        }

        [Fact]
        public void FilterEmojiEdgeCases()
        {
            // Tab, CR and LF must not count as emoji, and they must survive filtering.
            Assert.False(main.containsEmoji("plain\ttext\r\n"));
            Assert.Equal("plain\ttext\r\n", main.FilterEmoji("plain\ttext\r\n"));
            Assert.Equal("", main.FilterEmoji("\U0001F600\U0001F601"));
        }
    }
}
