/*
 * Enables visual styles, turns off compatible text rendering before any window exists, and runs
 * StartUpMenu as the main form until it closes.
 */
using System;
using System.Windows.Forms;
using SOLVARIO.KJTool.Forms;

namespace SOLVARIO.KJTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartUpMenu());
        }
    }
}
