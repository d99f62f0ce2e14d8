/*
 * Binds the four actions to the digit keys and sends real key presses through xdotool. The tests
 * check that a key acts while the panel is hidden, that a held key acts once, and that keys are
 * ignored while the settings dialog is open.
 */
using System.IO;
using Xunit;

namespace jallaRel.Tests
{
    // 設定したキーで、裏にあってもボタンを押す
    public class HotkeyTest : PanelTest
    {
        /// <summary>
        /// This runs after PanelTest has built and shown the panel, so the bindings take effect on
        /// a panel that is already running.
        /// </summary>
        public HotkeyTest()
        {
            Properties.Settings.Default.IncrementKey = "1";
            Properties.Settings.Default.DecrementKey = "2";
            Properties.Settings.Default.PlayPauseKey = "3";
            Properties.Settings.Default.OutputKey = "4";
        }

        [Fact]
        public void BoundKeysPressTheButtonsWhileThePanelIsHidden()
        {
            main.Hide();
            Press("1");
            Press("1");
            Assert.Equal("2コイン", Find("labelCredit").Text);
            Press("2");
            Assert.Equal("1コイン", Find("labelCredit").Text);
            // The coins have already started the stopwatch, so the first press of 3 pauses it and
            // the second starts it again.
            Press("3");
            Assert.False(ShowsPause());
            Press("3");
            Assert.True(ShowsPause());
            Press("4");
            Assert.Equal("1コイン", File.ReadAllLines("Result.txt")[2]);
        }

        [Fact]
        public void AHeldKeyActsOnce()
        {
            // The key is held for 500 ms but must count only once, so a press acts on the change
            // to down and not on each read of the key state.
            Xdotool("keydown 1");
            Pump(500);
            Xdotool("keyup 1");
            Pump(100);
            Assert.Equal("1コイン", Find("labelCredit").Text);
        }

        [Fact]
        public void HotkeysWaitWhileTheSettingsAreOpen()
        {
            string shown = null;
            // The press inside the dialog must leave the count at 0コイン; button5 then closes the
            // dialog without saving.
            WhenSettingOpens(d =>
            {
                Press("1");
                shown = Find("labelCredit").Text;
                Click(d.Controls["button5"]);
            });
            // Item 0 is the 設定 entry. The assertion after it shows that PerformClick returns only
            // after the dialog has closed.
            main.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal("0コイン", shown);
            Press("1");
            Assert.Equal("1コイン", Find("labelCredit").Text);
        }
    }
}
