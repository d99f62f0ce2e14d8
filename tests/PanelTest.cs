/*
 * Gives every panel test a fresh temp working folder, default settings and a shown Main. The tests
 * drive the panel by pumping the message loop themselves with DoEvents, and they send real keys
 * and mouse moves through xdotool. Exceptions raised in event handlers are stored in the static
 * thrown field and rethrown in Dispose, so a test fails instead of a dialog appearing. Parallel
 * runs are disabled because the tests share the current directory, the settings and these static
 * fields.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jallaRel.Tests
{
    // 各テストは新しい作業フォルダと既定の設定で、表示したパネルから始める
    public abstract class PanelTest : IDisposable
    {
        protected readonly Main main;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string home = Environment.CurrentDirectory;
        static Exception thrown;
        /// <summary>
        /// Holds the last WhenSettingOpens timer so that Dispose can stop it if the dialog never
        /// opened.
        /// </summary>
        static System.Windows.Forms.Timer waiting;

        static PanelTest()
        {
            // イベント処理中の例外はダイアログを出さずにテストの失敗にする
            Application.ThreadException += (s, e) => thrown = e.Exception;
        }

        protected PanelTest()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            // Settings are reset before Main is built, so the panel starts from the defaults.
            Properties.Settings.Default.Reset();
            main = new Main();
            main.Show();
            Pump(100);
        }

        /// <summary>
        /// Cleanup happens in this order: the dialog timer, the panel, the settings, then the
        /// working folder. The stored exception is cleared before it is rethrown, so the next test
        /// starts clean.
        /// </summary>
        public void Dispose()
        {
            if (waiting != null) waiting.Dispose();
            main.Dispose();
            // The settings are reset again after disposing, so whatever the test changed or saved
            // does not carry over.
            Properties.Settings.Default.Reset();
            Environment.CurrentDirectory = home;
            Directory.Delete(folder, true);
            Exception e = thrown;
            thrown = null;
            if (e != null) throw e;
        }

        protected Control Find(string name)
        {
            return main.Controls[name];
        }

        protected void Click(string name)
        {
            Click(Find(name));
        }

        // ボタンは PerformClick、ラベルや画像はクリックイベントを起こす
        protected static void Click(Control control)
        {
            Button button = control as Button;
            // Buttons use PerformClick. Labels and images have their protected OnClick invoked by
            // reflection.
            if (button != null) button.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected bool ShowsPause()
        {
            // Compares the top-left pixel of the button image with the Pause resource. True means
            // the pause icon is shown, that is, the stopwatch is running.
            return ((Bitmap)((Button)Find("PausePlay")).Image).GetPixel(0, 0) == Properties.Resources.Pause.GetPixel(0, 0);
        }

        protected static void Pump(int milliseconds)
        {
            // The condition is never true, so Pump always runs the full time.
            WaitFor(() => false, milliseconds);
        }

        // 条件が成り立つまでタイマーを回す（既定で最長 5 秒）
        protected static bool WaitFor(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // done is checked once more after the loop, so a condition that became true on the
            // last pass still counts; on timeout it returns false.
            return done();
        }

        // Xvfb 上で実際のキーを押して離す
        protected static void Press(string key)
        {
            // Waiting 150 ms after the down and after the up gives the panel time to see both
            // changes of the key state.
            Xdotool("keydown " + key);
            Pump(150);
            Xdotool("keyup " + key);
            Pump(150);
        }

        protected static void Xdotool(string args)
        {
            // Waiting for xdotool to exit ensures the event has been sent before the pumping
            // starts.
            Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }).WaitForExit();
        }

        // 設定ダイアログが開いたら act を実行する。act は OK かキャンセルで閉じる
        protected static void WhenSettingOpens(Action<Setting> act)
        {
            // A Forms timer ticks on the UI thread, even inside the dialog's modal loop, and every
            // 50 ms it checks for a visible Setting form.
            System.Windows.Forms.Timer timer = waiting = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Setting dialog = Application.OpenForms.OfType<Setting>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer is disposed on the first match, so act runs only once.
                timer.Dispose();
                try
                {
                    act(dialog);
                }
                catch (Exception e)
                {
                    // The dialog is closed on an error so the modal call returns and the test does
                    // not hang; Dispose then rethrows the error.
                    thrown = e;
                    dialog.Close();
                }
            };
            timer.Start();
        }
    }
}
