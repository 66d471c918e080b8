using ClipboardManager.Models;
using Xunit;

namespace ClipboardManager.Tests
{
    public class ClipboardItemTests
    {
        // W8: the list shows up to 50 characters, then "..."
        [Fact]
        public void Preview_ShowsAtMostFiftyCharactersThenEllipsis()
        {
            var fifty = new string('a', 50);

            Assert.Equal(fifty, new ClipboardItem { Content = fifty }.Preview);
            Assert.Equal(fifty + "...", new ClipboardItem { Content = fifty + "b" }.Preview);
        }
    }
}
