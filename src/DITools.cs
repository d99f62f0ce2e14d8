using System;
using System.Windows.Forms;
using System.Threading;//スレッドAPI
using Microsoft.DirectX.DirectInput;//DirectXAPI

namespace jallaRel
{
    /// <summary>
    /// Reads the keyboard through DirectInput on its own thread and keeps only a text description
    /// of the latest key press, which the form polls.
    /// </summary>
    public class DITools
    {
        private Device device;//デバイス
        public DITools(Control owner)
        {
            if (InitializeInput(owner))
            {
                StartDataacquisition();//データ取得開始
            }
            else
            {
                device = null;
            }
        }
        /// 入力デバイス初期化 
        private bool InitializeInput(Control owner)
        {
            try
            {
                device = new Device(SystemGuid.Keyboard);//キーボードデバイスクラスのインスタンス取得
                // Buffered mode keeps presses that arrive between polls, so a press is still seen
                // even though the reader sleeps 100 ms between reads.
                device.Properties.BufferSize = 256;//バッファ設定
                // Non-exclusive background access lets keys be read while the form is not focused
                // or is hidden in the tray, without taking the keyboard from other windows.
                device.SetCooperativeLevel(owner, //アプリケーションウィンドウハンドル
//バックグラウンド、非排他実行指定とアプリケーション実行途中のキー取得の指定
                    CooperativeLevelFlags.NonExclusive | //Windows環境下で使用している場合、非排他三階でキーボードデータしかとれない。
                    CooperativeLevelFlags.Background);
                device.Acquire();//入力デバイスの操作制御権取得
            }
            catch{return false;}
            return true;
        }
        /// デバイスからのデータ取得開始
        private void StartDataacquisition()
        {
            if (device != null)
            {
                //デバイスからのデータ取得を開始するスレッド 
                Thread inputThread = new Thread(new ThreadStart(FetchInputData));
                inputThread.Start();
            }
        }
        /// デバイスからデータ取得して画面表示 
        private void FetchInputData()
        {
            String strInputStatus = "入力無し";
            // The loop has no exit, and the thread is started as a foreground thread.
            while (true)
            {
                BufferedDataCollection bufferedData = device.GetBufferedData();
                if (bufferedData != null)
                {
                    foreach (BufferedData data in bufferedData)
                    {
                        int intKey = data.Offset;
                        // Stops scanning the rest of this batch, so entries after it are ignored
                        // until the next read.
                        if (intKey == 0x09) break;//[TAB]キー押されたら
                        // Entries with zero data are skipped, so the last non-zero entry in a
                        // batch sets the state.
                        if (data.Data == 0) continue;
                        strInputStatus = "OFFSET:" + intKey + " DATA:" + data.Data + "  " + Key.KeyName(intKey);
                    }
                }
                // The state keeps its last value until another press replaces it, so one press
                // stays visible to the form across many polls.
                this.strInputState = strInputStatus;
                Thread.Sleep(100);
            }
        }

        string strInputState;
        /// <summary>
        /// Called from the UI thread while the reader thread writes the field.
        /// </summary>
        public string GetInputState()
        {
            return this.strInputState;
        }
    }
}
