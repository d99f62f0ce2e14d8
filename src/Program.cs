/*
 * Starts the panel by running the Main form's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace jallaRel
{
    static class Program
    {
        /// アプリケーションのメイン エントリ ポイント
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
