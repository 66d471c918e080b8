using ClipboardManager.Models;
using Xunit;

namespace ClipboardManager.Tests
{
    public class ClipboardItemTests
    {
        // The list shows up to 50 characters, then "..."
        [Fact]
        public void Preview_ShowsAtMostFiftyCharactersThenEllipsis()
        {
            var fifty = new string('a', 50);

            Assert.Equal(fifty, new ClipboardItem { Content = fifty }.Preview);
            Assert.Equal(fifty + "...", new ClipboardItem { Content = fifty + "b" }.Preview);
        }
    }
}
