/*
 * Runs the main window with the parameter object held by ClsParamInfoXml. Only when started with
 * command-line arguments does it write that object back to Param.xml after the window closes.
 */
using System;
using System.Windows.Forms;

namespace Kirigami
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 起動引数の情報(Param.xml)
            ClsParamInfoXml clsParamInfoXml = new ClsParamInfoXml();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run returns only after FormMain closes, so Serialize saves m_ParamInfo as it stands
            // at the end of the session.
            Application.Run(new FormMain(clsParamInfoXml.m_ParamInfo));

            // コマンドライン起動時は、結果を呼び出し元に返すためParam.xmlに保存
            if (args.Length > 0)
            {
                clsParamInfoXml.Serialize();
            }
        }
    }
}
