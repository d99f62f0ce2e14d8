/*
 * Shows and edits the stored key bindings and display options, working on private copies of
 * Properties.Settings.Default loaded in the constructor. To rebind a key, the user clicks one of
 * the four key labels, which sets that key's capture flag. timer2 then polls DITools every 10 ms
 * until an input arrives and stores the input string in that key's field. OK_Button_Click writes
 * all copies back to the settings and applies topmost, title bar and height to Owner, so the
 * dialog must be shown with an owner. The cancel button has no handler and closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;

namespace jallaRel
{
    public partial class Setting : Form
    {
		/// <summary>
		/// Owner height before the title bar or border allowance is added, used when the bottom
		/// buttons are shown.
		/// </summary>
		public const int MAINHEIGHT_MAX = 115;
		/// <summary>
		/// Owner height used when the bottom buttons are hidden; the same caption or border
		/// allowance is still added on top.
		/// </summary>
		public const int MAINHEIGHT_MIN = 42;
		
        // コンストラクタ
        public Setting()
        {
            InitializeComponent();
            
            // DITools gets this form and is the only source of key input, polled in timer2_Tick.
            ditools = new DITools(this);

            // プロパティ（設定情報）の読み込み
            incrementkey = Properties.Settings.Default.IncrementKey;
            // These fields are the dialog's working state; only OK_Button_Click copies them back,
            // so closing with the cancel button leaves the stored settings as they were.
            decrementkey = Properties.Settings.Default.DecrementKey;
            outputkey = Properties.Settings.Default.OutputKey;
            playpausekey = Properties.Settings.Default.PlayPauseKey;
            frontback = Properties.Settings.Default.FrontBack;
            soundonoff = Properties.Settings.Default.SoundOnOff;
            titleonoff = Properties.Settings.Default.TitleOnOff;
            buttononoff = Properties.Settings.Default.ButtonOnOff;

            // Setting Checked below may fire CheckedChanged, since the designer starts every box
            // checked, but the handler only copies the same stored value into the matching field.
            Increment_label.Text = Properties.Settings.Default.IncrementKey;
            Decrement_label.Text = Properties.Settings.Default.DecrementKey;
            Output_label.Text = Properties.Settings.Default.OutputKey;
            PlayPause_label.Text = Properties.Settings.Default.PlayPauseKey;
            Front_checkBox.Checked = Properties.Settings.Default.FrontBack;
            Sound_checkBox.Checked = Properties.Settings.Default.SoundOnOff;
            Title_checkBox.Checked = Properties.Settings.Default.TitleOnOff;
            Button_checkBox.Checked = Properties.Settings.Default.ButtonOnOff;
        }

        // ロード
        private void Setting_Load(object sender, EventArgs e)
        {
        }
        
        // タイマ処理
        private void timer2_Tick(object sender, EventArgs e)
        {
        	// The timer is enabled in the designer, so this runs every 10 ms while the form
        	// exists. The click handlers leave at most one capture flag set, so at most one branch
        	// polls per tick.
        	string inputKey = null;
        
        	if(increment_flag) // カウントアップキー入力中？
        	{
        		// 入力したキーの取得
        		inputKey = ditools.GetInputState();
        		// A null result means nothing was pressed yet; the flag stays set, the label keeps
        		// its prompt and polling repeats next tick.
        		if(inputKey != null) // なんか入力した？
        		{
        			// Clearing the flag ends capture, so later inputs cannot overwrite the key
        			// just chosen.
        			increment_flag = false; // have to break
					Increment_label.Text = inputKey;
        			incrementkey = inputKey;
        		}
        	}
        	else if(decrement_flag) // カウントダウンキー入力中？
        	{
        		// 入力したキーの取得
        		inputKey = ditools.GetInputState();
        		if(inputKey != null) // なんか入力した？
        		{
        			decrement_flag = false; // have to break
					Decrement_label.Text = inputKey;
        			decrementkey = inputKey;
        		}
        	}
        	else if(output_flag) // 値出力キー入力中？
        	{
        		// 入力したキーの取得
        		inputKey = ditools.GetInputState();
        		if(inputKey != null) // なんか入力した？
        		{
					output_flag = false; // have to break
					Output_label.Text = inputKey;
					outputkey = inputKey;
        		}
        	}
        	else if(playpause_flag) // 出力開始停止キー入力中？
        	{
        		// 入力したキーの取得
        		inputKey = ditools.GetInputState();
        		if(inputKey != null) // なんか入力した？
        		{
					playpause_flag = false; // have to break
					PlayPause_label.Text = inputKey;
					playpausekey = inputKey;
        		}
        	}
        }

        // 最前面
        private void Front_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The checkboxes change only the working fields; nothing reaches the owner until OK.
            frontback = Front_checkBox.Checked;
        }
        
        // サウンドON/OFF
        private void Sound_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            soundonoff = Sound_checkBox.Checked;
        }
        
        // パネル上端のタイトル有無
        private void Title_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            titleonoff = Title_checkBox.Checked;
        }

        // パネル下端のボタン有無
        private void Button_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            buttononoff = Button_checkBox.Checked;
        }

        // 「OK」ボタン押下
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // プロパティ（設定情報）へ保存
            Properties.Settings.Default.IncrementKey = incrementkey;
            // Values are assigned to Properties.Settings.Default only; this method does not call
            // Save on it.
            Properties.Settings.Default.DecrementKey = decrementkey;
            Properties.Settings.Default.OutputKey = outputkey;
            Properties.Settings.Default.PlayPauseKey = playpausekey;
            Properties.Settings.Default.FrontBack = frontback;
            Properties.Settings.Default.SoundOnOff = soundonoff;
            Properties.Settings.Default.TitleOnOff = titleonoff;
            Properties.Settings.Default.ButtonOnOff = buttononoff;
            
            // 最前面表示の反映
            Owner.TopMost = Properties.Settings.Default.FrontBack;
            
            // フォームの大きさを設定
            int height;
            // With buttons on and the title bar shown, height is 115 + CaptionHeight + 4 ×
            // Border3DSize.Height. For example, a caption of 23 and a border of 2 give 146.
            if(Properties.Settings.Default.ButtonOnOff)
            {
				height = MAINHEIGHT_MAX;
			}
			else
			{
				height = MAINHEIGHT_MIN;
			}

            // タイトルバー表示の反映
            if (Properties.Settings.Default.TitleOnOff)
            {
                // タイトルバー表示時
                height += SystemInformation.CaptionHeight
                        + SystemInformation.Border3DSize.Height * 4;
                        
                // With ControlBox false and Text empty, the owner shows no caption. The branch
                // below therefore adds only a two-border allowance.
                Owner.ControlBox = true;		// タイトルバー表示
                Owner.Text = "jallaRel";		// タイトル文字列
            }
            else
            {
                // タイトルバー非表時
                height += SystemInformation.Border3DSize.Height * 2;

                Owner.ControlBox = false;		// タイトルバー非表示
                Owner.Text = "";				// タイトルバーなし
            }
            
            // パネルサイズを設定
            Owner.Height = height;
        }

        // カウントアップキー入力              
        private void Increment_label_Click(object sender, EventArgs e)
        {
            // Each label click sets exactly one capture flag and redraws the other three labels
            // from their working fields. This replaces any prompt left by a capture that was
            // abandoned.
            increment_flag = true;
            decrement_flag = false;
            output_flag    = false;
            playpause_flag = false;
            Increment_label.Text = "入力してください";
            Decrement_label.Text = decrementkey;
            Output_label.Text    = outputkey;
            PlayPause_label.Text = playpausekey;
        }

        // カウントダウンキー入力
        private void Decrement_label_Click(object sender, EventArgs e)
        {
            increment_flag = false;
            decrement_flag = true;
            output_flag    = false;
            playpause_flag = false;
            Increment_label.Text = incrementkey;
            Decrement_label.Text = "入力してください";
            Output_label.Text    = outputkey;
            PlayPause_label.Text = playpausekey;
        }

        // 値出力キー入力
        private void Output_label_Click(object sender, EventArgs e)
        {
        	 // Same pattern as Increment_label_Click, here capturing the output key.
        	 increment_flag = false;
            decrement_flag = false;
            output_flag    = true;
            playpause_flag = false;
            Increment_label.Text = incrementkey;
            Decrement_label.Text = decrementkey;
            Output_label.Text    = "入力してください";
            PlayPause_label.Text = playpausekey;
        }

        // 開始/停止キー入力
        private void PlayPause_label_Click(object sender, EventArgs e)
        {
        	 // Same pattern, here capturing the play/pause key.
        	 increment_flag = false;
            decrement_flag = false;
            output_flag    = false;
            playpause_flag = true;
            Increment_label.Text = incrementkey;
            Decrement_label.Text = decrementkey;
            Output_label.Text    = outputkey;
            PlayPause_label.Text = "入力してください";
        }

        // クローズ
        private void Setting_Closed(object sender, FormClosedEventArgs e)
        {
            // Clearing every flag stops any capture still pending. Main's static settingOpen is
            // set false to mark the dialog closed.
            increment_flag = false;
            decrement_flag = false;
            output_flag = false;
            playpause_flag = false;
            Main.settingOpen = false;
        }
        
        // フィールド
        private bool increment_flag;	// カウントアップキー入力中？
        /// <summary>
        /// At most one of these four flags is true at a time; the label click handlers keep it so.
        /// </summary>
        private bool decrement_flag;	// カウントダウンキー入力中？
        private bool output_flag;		// 値出力キー入力中？
        private bool playpause_flag;	// 開始/停止キー入力中？

        /// <summary>
        /// The key strings are the values DITools.GetInputState returned, or the stored values if
        /// unchanged. They are shown as-is on the labels.
        /// </summary>
        private string incrementkey;	// カウントアップキー
        private string decrementkey;	// カウントダウンキー
        private string outputkey;		// 値出力キー
        private string playpausekey;	// 開始/停止キー
        
        /// <summary>
        /// The two display flags above decide Owner.TopMost and sound on OK. The two below decide
        /// the title bar and the height choice.
        /// </summary>
        private bool frontback;			// 最前面表示
        private bool soundonoff;		// サウンドON/OFF
        private bool titleonoff;		// パネル上端のタイトル有無
        private bool buttononoff;		// パネル下端のボタン有無
        
        // ディバイスにアクセスするクラス
        private DITools ditools;
    }
}
