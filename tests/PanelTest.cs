using System;
using System.Diagnostics;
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

        protected PanelTest()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            Properties.Settings.Default.Reset();
            main = new Main();
            main.Show();
            Pump(100);
        }

        public void Dispose()
        {
            main.Dispose();
            Environment.CurrentDirectory = home;
            Directory.Delete(folder, true);
        }

        protected Control Find(string name)
        {
            return main.Controls[name];
        }

        protected static void Pump(int milliseconds)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // 条件が成り立つまでタイマーを回す（最長 5 秒）
        protected static bool WaitFor(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        // Xvfb 上で実際のキーを押す
        protected static void Xdotool(string args)
        {
            Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }).WaitForExit();
        }
    }
}
