/*
 * Opens the settings dialog by clicking Logo and works it from a timer inside its modal loop. The
 * tests check that OK saves the key binding and the checkboxes and applies them to the panel, that
 * Escape clears a binding, and that cancel changes nothing.
 */
using System.Windows.Forms;
using Xunit;

namespace jallaRel.Tests
{
    // 歯車のロゴから開く設定ダイアログ
    public class SettingTest : PanelTest
    {
        // キー欄をクリックしてキーを押す
        static string Bind(Setting dialog, string field, string key)
        {
            // Clicking a key field makes it show 入力してください until a key is read. The key is released
            // only after the label changes, and the label's text is returned, so "a" gives "A".
            Control label = dialog.Controls[field];
            Click(label);
            Xdotool("keydown " + key);
            WaitFor(() => label.Text != "入力してください");
            Xdotool("keyup " + key);
            return label.Text;
        }

        [Fact]
        public void OkBindsTheKeyAndAppliesTheChecks()
        {
            string shown = null;
            WhenSettingOpens(d =>
            {
                shown = Bind(d, "Increment_label", "a");
                foreach (string box in new[] { "Front_checkBox", "Sound_checkBox", "Title_checkBox", "Button_checkBox" })
                    ((CheckBox)d.Controls[box]).Checked = false;
                Click(d.Controls["OK_Button"]);
            });
            Click(Find("Logo"));
            Assert.Equal("A", shown);
            Assert.Equal("A", Properties.Settings.Default.IncrementKey);
            Assert.False(Properties.Settings.Default.SoundOnOff);
            Assert.False(main.TopMost);
            Assert.False(main.ControlBox);
            // With both the title and the buttons off, the height is 42 plus two borders. Against
            // the 115 in WindowTest, hiding the buttons takes 73 pixels off.
            Assert.Equal(42 + SystemInformation.Border3DSize.Height * 2, main.Height);
            Press("a");
            Assert.Equal("1コイン", Find("labelCredit").Text);
        }

        [Fact]
        public void EscBindsNone()
        {
            Properties.Settings.Default.OutputKey = "1";
            WhenSettingOpens(d =>
            {
                // Escape replaces the earlier "1" with なし.
                Bind(d, "Output_label", "Escape");
                Click(d.Controls["OK_Button"]);
            });
            Click(Find("Logo"));
            Assert.Equal("なし", Properties.Settings.Default.OutputKey);
        }

        [Fact]
        public void CancelLeavesEverythingAsItWas()
        {
            int height = main.Height;
            WhenSettingOpens(d =>
            {
                Bind(d, "PlayPause_label", "a");
                ((CheckBox)d.Controls["Button_checkBox"]).Checked = false;
                // button5 closes the dialog without applying; the key stays at the default なし and
                // the height is unchanged.
                Click(d.Controls["button5"]);
            });
            Click(Find("Logo"));
            Assert.Equal("なし", Properties.Settings.Default.PlayPauseKey);
            Assert.True(Properties.Settings.Default.ButtonOnOff);
            Assert.Equal(height, main.Height);
        }
    }
}
