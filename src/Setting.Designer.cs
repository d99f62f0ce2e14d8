namespace jallaRel
{
    partial class Setting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Front_checkBox = new System.Windows.Forms.CheckBox();
            this.Sound_checkBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.OK_Button = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.Increment_label = new System.Windows.Forms.Label();
            this.Decrement_label = new System.Windows.Forms.Label();
            this.Output_label = new System.Windows.Forms.Label();
            this.PlayPause_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Button_checkBox = new System.Windows.Forms.CheckBox();
            this.Title_checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "＋";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(148, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "－";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(147, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "出力";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Front_checkBox
            // 
            this.Front_checkBox.Checked = true;
            this.Front_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Front_checkBox.Location = new System.Drawing.Point(13, 72);
            this.Front_checkBox.Name = "Front_checkBox";
            this.Front_checkBox.Size = new System.Drawing.Size(129, 24);
            this.Front_checkBox.TabIndex = 6;
            this.Front_checkBox.TabStop = false;
            this.Front_checkBox.Text = "最前面表示";
            this.Front_checkBox.UseVisualStyleBackColor = true;
            this.Front_checkBox.CheckedChanged += new System.EventHandler(this.Front_checkBox_CheckedChanged);
            // 
            // Sound_checkBox
            // 
            this.Sound_checkBox.Checked = true;
            this.Sound_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Sound_checkBox.Location = new System.Drawing.Point(150, 72);
            this.Sound_checkBox.Name = "Sound_checkBox";
            this.Sound_checkBox.Size = new System.Drawing.Size(134, 24);
            this.Sound_checkBox.TabIndex = 7;
            this.Sound_checkBox.TabStop = false;
            this.Sound_checkBox.Text = "サウンドを鳴らす";
            this.Sound_checkBox.UseVisualStyleBackColor = true;
            this.Sound_checkBox.CheckedChanged += new System.EventHandler(this.Sound_checkBox_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(4, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(280, 1);
            this.label4.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(4, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 1);
            this.label5.TabIndex = 10;
            // 
            // OK_Button
            // 
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(84, 131);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(90, 32);
            this.OK_Button.TabIndex = 14;
            this.OK_Button.TabStop = false;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // button5
            // 
            this.button5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button5.Location = new System.Drawing.Point(185, 131);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 32);
            this.button5.TabIndex = 15;
            this.button5.TabStop = false;
            this.button5.Text = "キャンセル";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 10;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Increment_label
            // 
            this.Increment_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Increment_label.Location = new System.Drawing.Point(42, 9);
            this.Increment_label.Name = "Increment_label";
            this.Increment_label.Size = new System.Drawing.Size(100, 22);
            this.Increment_label.TabIndex = 16;
            this.Increment_label.Text = "なし";
            this.Increment_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Increment_label.Click += new System.EventHandler(this.Increment_label_Click);
            // 
            // Decrement_label
            // 
            this.Decrement_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Decrement_label.Location = new System.Drawing.Point(185, 9);
            this.Decrement_label.Name = "Decrement_label";
            this.Decrement_label.Size = new System.Drawing.Size(100, 22);
            this.Decrement_label.TabIndex = 17;
            this.Decrement_label.Text = "なし";
            this.Decrement_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Decrement_label.Click += new System.EventHandler(this.Decrement_label_Click);
            // 
            // Output_label
            // 
            this.Output_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Output_label.Location = new System.Drawing.Point(185, 40);
            this.Output_label.Name = "Output_label";
            this.Output_label.Size = new System.Drawing.Size(100, 22);
            this.Output_label.TabIndex = 18;
            this.Output_label.Text = "なし";
            this.Output_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Output_label.Click += new System.EventHandler(this.Output_label_Click);
            // 
            // PlayPause_label
            // 
            this.PlayPause_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PlayPause_label.Location = new System.Drawing.Point(43, 40);
            this.PlayPause_label.Name = "PlayPause_label";
            this.PlayPause_label.Size = new System.Drawing.Size(100, 22);
            this.PlayPause_label.TabIndex = 20;
            this.PlayPause_label.Text = "なし";
            this.PlayPause_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PlayPause_label.Click += new System.EventHandler(this.PlayPause_label_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Image = global::jallaRel.Properties.Resources.Play;
            this.label8.Location = new System.Drawing.Point(7, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 16);
            this.label8.TabIndex = 19;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Image = global::jallaRel.Properties.Resources.Pause;
            this.label9.Location = new System.Drawing.Point(23, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 16);
            this.label9.TabIndex = 21;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Button_checkBox
            // 
            this.Button_checkBox.Checked = true;
            this.Button_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Button_checkBox.Location = new System.Drawing.Point(150, 100);
            this.Button_checkBox.Name = "Button_checkBox";
            this.Button_checkBox.Size = new System.Drawing.Size(135, 24);
            this.Button_checkBox.TabIndex = 23;
            this.Button_checkBox.TabStop = false;
            this.Button_checkBox.Text = "ボタンを表示";
            this.Button_checkBox.UseVisualStyleBackColor = true;
            this.Button_checkBox.CheckedChanged += new System.EventHandler(this.Button_checkBox_CheckedChanged);
            // 
            // Title_checkBox
            // 
            this.Title_checkBox.Checked = true;
            this.Title_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Title_checkBox.Location = new System.Drawing.Point(13, 100);
            this.Title_checkBox.Name = "Title_checkBox";
            this.Title_checkBox.Size = new System.Drawing.Size(129, 24);
            this.Title_checkBox.TabIndex = 22;
            this.Title_checkBox.TabStop = false;
            this.Title_checkBox.Text = "タイトルバーを表示";
            this.Title_checkBox.UseVisualStyleBackColor = true;
            this.Title_checkBox.CheckedChanged += new System.EventHandler(this.Title_checkBox_CheckedChanged);
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 174);
            this.Controls.Add(this.Button_checkBox);
            this.Controls.Add(this.Title_checkBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.PlayPause_label);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Output_label);
            this.Controls.Add(this.Decrement_label);
            this.Controls.Add(this.Increment_label);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Sound_checkBox);
            this.Controls.Add(this.Front_checkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.Text = "設定";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Setting_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Setting_Closed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox Front_checkBox;
        private System.Windows.Forms.CheckBox Sound_checkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label Increment_label;
        private System.Windows.Forms.Label Decrement_label;
        private System.Windows.Forms.Label Output_label;
        private System.Windows.Forms.Label PlayPause_label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox Button_checkBox;
        private System.Windows.Forms.CheckBox Title_checkBox;
    }
}
