/*
 * Covers what happens outside the panel's buttons: settings saved when the panel closes,
 * minimizing it to the tray, dragging it by a label, and exiting from the menu.
 */
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace jallaRel.Tests
{
    // 設定の保存、タスクトレイ、ドラッグ、終了
    public class WindowTest : PanelTest
    {
        [Fact]
        public void SettingsSavedOnCloseAreLoadedAtTheNextStart()
        {
            Properties.Settings.Default.IncrementKey = "A";
            Properties.Settings.Default.TitleOnOff = false;
            // Close saves the settings, and Reload then reads them back from what was saved.
            main.Close();
            Properties.Settings.Default.Reload();
            Assert.Equal("A", Properties.Settings.Default.IncrementKey);
            using (Main next = new Main())
            {
                Assert.False(next.ControlBox);
                // With the title off, the height is 115 plus two borders, with no caption and two
                // fewer borders than StartTest.
                Assert.Equal(115 + SystemInformation.Border3DSize.Height * 2, next.Height);
            }
        }

        [Fact]
        public void MinimizingHidesThePanelAndTheTrayIconTogglesIt()
        {
            // 最小化するのはウィンドウマネージャー
            Process wm = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false });
            // Minimizing needs a window manager, so openbox is given a second to start and is
            // killed in finally so that later tests run without it.
            try
            {
                Pump(1000);
                main.WindowState = FormWindowState.Minimized;
                Assert.True(WaitFor(() => main.WindowState == FormWindowState.Minimized));
                NotifyIcon icon = (NotifyIcon)typeof(Main).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                // NotifyIcon's OnMouseClick is protected, so it is invoked by reflection. The
                // first click shows and restores the panel, and the second hides it.
                MethodInfo click = typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                click.Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(WaitFor(() => main.Visible && main.WindowState == FormWindowState.Normal));
                click.Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(WaitFor(() => !main.Visible));
                Assert.Same(main.ContextMenuStrip, icon.ContextMenuStrip);
            }
            finally
            {
                wm.Kill();
                wm.WaitForExit();
            }
        }

        [Fact]
        public void DraggingALabelMovesThePanel()
        {
            Point start = main.Location;
            Point grip = Find("labelTimer").PointToScreen(new Point(10, 10));
            Xdotool(string.Format("mousemove {0} {1} mousedown 1", grip.X, grip.Y));
            Pump(100);
            Xdotool(string.Format("mousemove {0} {1}", grip.X + 30, grip.Y + 20));
            Pump(100);
            Xdotool("mouseup 1");
            Pump(100);
            // A real drag of 30 by 20 pixels on labelTimer must move the panel by the same offset.
            Assert.Equal(new Point(start.X + 30, start.Y + 20), main.Location);
        }

        [Fact]
        public void ExitClosesThePanelAndSavesTheSettings()
        {
            Properties.Settings.Default.OutputKey = "4";
            // Item 1 is 終了. It must dispose the panel and save OutputKey, which Reload then reads
            // back as "4".
            main.ContextMenuStrip.Items[1].PerformClick();
            Assert.True(WaitFor(() => main.IsDisposed));
            Properties.Settings.Default.Reload();
            Assert.Equal("4", Properties.Settings.Default.OutputKey);
        }
    }
}
