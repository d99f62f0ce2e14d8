/*
 * Tests the four panel buttons, each against a fresh panel with default settings. They check the
 * coin label, the stopwatch label and the pause icon, and they read back the sessions written to
 * Result.txt.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace jallaRel.Tests
{
    // ＋ － ▶/❚❚ 出力
    public class ButtonsTest : PanelTest
    {
        [Fact]
        public void CoinInCountsStartsTheStopwatchAndPlaysCredit()
        {
            // Each test runs in an empty temp folder, so the sound file is copied there before the
            // first coin is counted.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Credit.wav"), "Credit.wav");
            Click("Increment");
            Assert.Equal("1コイン", Find("labelCredit").Text);
            Assert.True(ShowsPause());
            // The private player field is read by reflection; after a coin it must no longer be
            // null.
            Assert.NotNull(typeof(Main).GetField("player", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main));
            // The stopwatch must reach one second within WaitFor's 5-second limit, which proves
            // the coin started it.
            Assert.True(WaitFor(() => Find("labelTimer").Text == "00時間00分01秒"));
        }

        [Fact]
        public void CoinBackCountsDownAndStopsAtZero()
        {
            Click("Increment");
            Click("Decrement");
            Assert.Equal("0コイン", Find("labelCredit").Text);
            // A second coin back from zero must leave the count at zero, not make it negative.
            Click("Decrement");
            Assert.Equal("0コイン", Find("labelCredit").Text);
            Click("Output");
            // In Result.txt each session is four lines: the time written, the elapsed hh:mm:ss,
            // the coin count, then a blank line.
            Assert.Equal("0コイン", File.ReadAllLines("Result.txt")[2]);
        }

        [Fact]
        public void PlayPauseStartsAndStopsTheStopwatch()
        {
            Click("PausePlay");
            Assert.True(ShowsPause());
            Assert.True(WaitFor(() => Find("labelTimer").Text == "00時間00分01秒"));
            Click("PausePlay");
            Assert.False(ShowsPause());
            // The 1.2 seconds pumped after pausing would show 00時間00分02秒 if the stopwatch were
            // still running.
            Pump(1200);
            Assert.Equal("00時間00分01秒", Find("labelTimer").Text);
        }

        [Fact]
        public void OutputAppendsASessionAndClearsIt()
        {
            Click("Increment");
            Click("Increment");
            Assert.True(WaitFor(() => Find("labelTimer").Text == "00時間00分01秒"));
            Click("Output");
            Assert.False(ShowsPause());
            Click("Increment");
            Click("Output");
            string[] lines = File.ReadAllLines("Result.txt");
            // Two outputs give 2 × 4 = 8 lines, so the second output was appended rather than
            // overwriting the first.
            Assert.Equal(8, lines.Length);
            Assert.InRange(DateTime.Parse(lines[0]), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal(new[] { "00:00:01", "2コイン", "" }, new[] { lines[1], lines[2], lines[3] });
            // The second session shows 00:00:00 and 1コイン, so the first Output cleared both the
            // time and the coins.
            Assert.Equal(new[] { "00:00:00", "1コイン", "" }, new[] { lines[5], lines[6], lines[7] });
        }
    }
}
