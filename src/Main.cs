/*
 * Runs a small window that counts credits and the time spent on them, driven by its own buttons or
 * by keys and controller buttons polled through DITools. A 10 ms timer refreshes the elapsed-time
 * label and maps the current input to one of four actions, firing each only when the input
 * changes. Increment starts the stopwatch and adds a credit, Output appends the date, elapsed time
 * and credit count to Result.txt and then resets both, and PausePlay toggles the stopwatch. Window
 * height, topmost, sound and key assignments come from the user settings, which are saved when the
 * form closes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Drawing;

namespace jallaRel
{
    public partial class Main : Form
    {
        /// <summary>
        /// Relative path, so the file is created in the current working directory.
        /// </summary>
        const string TEXT_FILE = "Result.txt";

        int credit;//投入クレジット数
        private Stopwatch timer = new Stopwatch();//時間計測用ストップウォッチ

        SoundPlayer player;//音プレーヤー
        /// <summary>
        /// Action index handled on the previous tick, or -1 when none; it suppresses repeats while
        /// an input is held.
        /// </summary>
        int oldbutton = -1;
        /// <summary>
        /// Tracks whether the stopwatch should run and whether PausePlay shows Pause (true) or Play
        /// (false); Increment, Output and PausePlay_Click update it together with the stopwatch.
        /// </summary>
        bool timeronoff = false;
        
        private DITools ditools;


        //設定画面を開いているかを示すフラグ
        static public bool settingOpen = false;
        public Main()
        {
            InitializeComponent();
            // The form is passed as the owner window DirectInput needs for its cooperative level.
            ditools = new DITools(this);

            //常に最前面に表示するかどうかを設定する
            this.TopMost = Properties.Settings.Default.FrontBack;
            // The base height comes from Setting depending on whether the button row is shown;
            // with the title bar, the caption height plus four 3D border heights is added,
            // otherwise only two border heights.
            int SubHeight;
            if (Properties.Settings.Default.ButtonOnOff) SubHeight = Setting.MAINHEIGHT_MAX;
            else SubHeight = Setting.MAINHEIGHT_MIN;
            //標準サイズのメインフォームを作成する
            //タイトルバーの表示設定
            if (Properties.Settings.Default.TitleOnOff)
            {
                SubHeight += SystemInformation.CaptionHeight + SystemInformation.Border3DSize.Height * 4;
                this.ControlBox = true;
                this.Text = "jallaRel";
            }
            else
            {
                SubHeight +=  SystemInformation.Border3DSize.Height * 2 ;
                this.ControlBox = false;
                this.Text = "";
            }
            this.Height = SubHeight;
        }
        //フォーム終了時に設定保存処理を行う。
        private void Main_Closed(object sender, FormClosedEventArgs e)
        {
            // Persists settings changed during the session, such as key assignments.
            Properties.Settings.Default.Save();
        }
        //フォームがロードされた時の処理
        private void Main_Load(object sender, EventArgs e)
        {
            //これで、コントロールをドラッグできるようになる
            labelCredit.MouseDown += new MouseEventHandler(Main_MouseDown);
            // The labels cover parts of the form, so they forward their mouse events to the same
            // drag handlers; without this, dragging on a label would not move the window.
            labelCredit.MouseMove += new MouseEventHandler(Main_MouseMove);

            labelTimer.MouseDown += new MouseEventHandler(Main_MouseDown);
            labelTimer.MouseMove += new MouseEventHandler(Main_MouseMove);

        }

        //最小化したらタスクトレイに収容するための処理
        private void Main_ClientSizeChanged(object sender, EventArgs e)
        {
            // The hidden form comes back through a tray icon click.
            if (WindowState == FormWindowState.Minimized)
            {
                // フォームを非表示にする
                this.Hide();
            }
        }

        //メニューの設定をクリックしたら設定ウィンドウへ
        private void MenuItem1_Click(object sender, EventArgs e)
        {

            // While this flag is set the timer tick returns at once, so input is not polled during
            // the dialog; ShowDialog blocks until the dialog closes.
            settingOpen = true;
            Setting Settings = new Setting();
            Settings.ShowDialog(this);
        }

        //メニューの終了が押されたら、フォームを閉じて終了処理を行う
        private void MenuItem2_Click(object sender, EventArgs e)
        {
            // NotifyIconを非表示にする
            notifyIcon1.Visible = false;

            //アプリケーションを終了する
            this.Close();
        }

        //NotifyIconコンポーネントをクリックした時に実行
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            //最小限化していたら
            if (this.WindowState == FormWindowState.Minimized)
            {
                // タスクトレイアイコンをクリックしたらフォームを表示する
                this.Visible = true;
                // Restoring after showing leaves a non-minimized state, so ClientSizeChanged does
                // not hide the form again.
                WindowState = FormWindowState.Normal;

                //名前の指定したウィンドウをアクティブにする
                Activate();
            }
            else
            {
                //画面を非表示
                this.Visible = false;
                // Minimizing after hiding sends the next tray click into the restore branch above.
                WindowState = FormWindowState.Minimized;
            }
        }

        //プラスボタン
        private void Increment_Click(object sender, EventArgs e)
        {
            // Adding a credit always starts timing, so the first credit both counts and starts the
            // clock.
            timeronoff = true;
            // PausePlayボタンを一時停止ボタンに変更する
            PausePlay.Image = Properties.Resources.Pause;
            if (timer.IsRunning == false)
            {
                timer.Start();
            }
            credit += 1;
            labelCredit.Text = String.Format("{0}コイン", credit);

            if (Properties.Settings.Default.SoundOnOff)
            {
                //効果音が2回目の再生時に呼び出されないように、今のオブジェクトを止める
                if (player != null)
                {
                    player.Stop();
                    player.Dispose();
                    player = null;
                }

                //一致する効果音ファイルがあったら取得して再生する
                if (File.Exists("Credit.wav"))
                {
                    // Play returns at once and plays asynchronously; the file is looked up
                    // relative to the working directory.
                    player = new SoundPlayer("Credit.wav");
                    if (player == null)
                    {
                        Properties.Settings.Default.SoundOnOff = false;
                        return;
                    }
                    player.Play();
                }
            }
        }
        //マイナスボタン
        private void Decrement_Click(object sender, EventArgs e)
        {
            // 0コインより下には減らさない
            if (credit > 0) credit -= 1;
            labelCredit.Text = String.Format("{0}コイン", credit);
        }

        //設定情報取得のためのタイマー
        private void timer1_Tick(object sender, EventArgs e)
        {
            //設定ウィンドウが開いていたらタイマーを止める。
            if (settingOpen) return;
            // The label refreshes only while the stopwatch runs, so when paused it keeps the last
            // shown time; hours come from TotalHours, so 25 h 1 m 1 s shows 25時間01分01秒 instead of
            // wrapping at 24.
            if (timer.IsRunning)
            {
                // タイマーループ
                // パフォーマンスカウンタから計測し示された経過時間を取得する
                TimeSpan ts = this.timer.Elapsed;

                // timeLabelに経過時間を表示
                this.labelTimer.Text = String.Format("{0:00}時間{1:00}分{2:00}秒", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
            }
            // The tick runs every 10 ms and reads the keys held at that moment.
            int k = GetInputType();
            // A held key reads the same for many ticks, so an action fires only when the mapped
            // value differs from the last one. Releasing the key resets it, so the next press
            // fires again.
            if (k != oldbutton)
            {
                // PerformClick は非表示のフォームでは何もしないので、ボタンの処理を直接呼ぶ
                switch (k)
                    {
                        // Each branch records its action so it fires once per press; holding the
                        // Increment key for 500 ms spans about 50 ticks but adds one credit.
                        case 0:
                            Increment_Click(Increment, EventArgs.Empty);
                            this.oldbutton = 0;
                            break;
                        case 1:
                            Decrement_Click(Decrement, EventArgs.Empty);
                            this.oldbutton = 1;
                            break;
                        case 2: 
                            Output_Click(Output, EventArgs.Empty);
                            this.oldbutton = 2;
                            break;
                        case 3:
                            PausePlay_Click(PausePlay, EventArgs.Empty);
                            this.oldbutton = 3;
                            break;
                        // Unmapped inputs land here too, so switching from a mapped key to an
                        // unmapped one counts as a release.
                        default:
                            this.oldbutton = -1;
                            break;
                    }
            }
        }

        //結果出力ボタン
        private void Output_Click(object sender, EventArgs e)
        {
            // Output ends the session: the stopwatch stops and PausePlay shows Play before results
            // are written.
            timeronoff = false;
            // PausePlayボタンを再生ボタンに変更する
            PausePlay.Image = Properties.Resources.Play;
            if (timer.IsRunning)
            {
                this.timer.Stop();
            }
            // The true argument opens the file for appending, creating it if missing, so earlier
            // records are kept.
            using (StreamWriter sw = new StreamWriter(TEXT_FILE, true))
            {
                TextOutput(sw);
            }
            // Credit and elapsed time are cleared only after the write, so the record holds this
            // session's values.
            this.credit = 0;
            this.timer.Reset();
        }
        private void TextOutput(StreamWriter sw)
        {
            // Each record is four lines: the current date and time, the elapsed time as hh:mm:ss,
            // the credit count, and a blank separator.
            TimeSpan ts = this.timer.Elapsed;
            sw.WriteLine(DateTime.Now);
            // 経過時間の時間は日をまたいでも通算で書く
            sw.WriteLine("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
            sw.WriteLine("{0}コイン", credit);
            sw.WriteLine("");
            sw.Close();
        }
        /// <summary>
        /// Compares the polled input name with the four key settings in order, so if two settings
        /// hold the same name the earlier action wins.
        /// </summary>
        private int GetInputType()
        {
            if (ditools == null) return -1;
            string state = ditools.GetInputState();
            // なし is checked first because it is also the default of every key setting; without
            // this, Escape would trigger any unassigned action.
            if (state == "なし") return -1;
            else if (state == Properties.Settings.Default.IncrementKey) return 0;
            else if (state == Properties.Settings.Default.DecrementKey) return 1;
            else if (state == Properties.Settings.Default.OutputKey) return 2;
            else if (state == Properties.Settings.Default.PlayPauseKey) return 3;
            else return -1;
        }

        //歯車をクリックしたら設定ウィンドウ表示する
        private void Logo_Click(object sender, EventArgs e)
        {
            // Same path as the 設定 menu item.
            settingOpen = true;
            Setting Settings = new Setting();
            Settings.ShowDialog(this);
        }

        //再生/一時停止ボタン
        private void PausePlay_Click(object sender, EventArgs e)
        {
            
            // Toggles on timeronoff instead of timer.IsRunning; the two are kept in step by
            // Increment, Output and this handler.
            if (timeronoff == false)
            {
                timeronoff = true;
                // PausePlayボタンを一時停止ボタンに変更する
                PausePlay.Image = Properties.Resources.Pause;
                if (timer.IsRunning == false)
                {
                    timer.Start();
                }
            }
            else
            {
                timeronoff = false;
                // PausePlayボタンを再生ボタンに変更する
                PausePlay.Image = Properties.Resources.Play;
                if (timer.IsRunning)
                {
                    this.timer.Stop();
                }
            }
        }

        //コントロールをドラッグで動かす処理
        Point mousePoint;
        /// <summary>
        /// Stores the press point in the coordinates of whichever control received it.
        /// </summary>
        private void Main_MouseDown(object sender, MouseEventArgs e)
        {
            //マウスの左ボタンが押されている時だけ
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint = new Point(e.X, e.Y);
            }
        }

        private void Main_MouseMove(object sender, MouseEventArgs e)
        {
            //マウスの左ボタンが押されている時だけ
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moves the form by the pointer's offset from the press point; pressing at (10,5)
                // and moving to (14,5) shifts the form 4 pixels right. The pressed control keeps
                // receiving moves while the button is held, so both points share its coordinates.
                this.Location = new Point(
                    this.Location.X + e.X - mousePoint.X,
                    this.Location.Y + e.Y - mousePoint.Y);
            }
        }

    }

}
