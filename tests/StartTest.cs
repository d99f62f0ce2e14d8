/*
 * Checks the panel's starting state under default settings: zero coins, a zeroed stopwatch, a
 * topmost window with a title bar, the height the settings give, and the 設定 and 終了 menu items.
 */
using System.Windows.Forms;
using Xunit;

namespace jallaRel.Tests
{
    public class StartTest : PanelTest
    {
        [Fact]
        public void PanelOpensWithZeroCoinsAndTheHeightTheSettingsGive()
        {
            Assert.Equal("0コイン", Find("labelCredit").Text);
            Assert.Equal("00時間00分00秒", Find("labelTimer").Text);
            // The height is the 115 client area plus the caption and four 3D borders.
            Assert.Equal(115 + SystemInformation.CaptionHeight + SystemInformation.Border3DSize.Height * 4, main.Height);
            Assert.True(main.TopMost);
            Assert.True(main.ControlBox);
            Assert.Equal(new[] { "設定", "終了" }, new[] { main.ContextMenuStrip.Items[0].Text, main.ContextMenuStrip.Items[1].Text });
        }
    }
}
