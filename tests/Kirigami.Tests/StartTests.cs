/*
 * Drives the main window the way a user would. StartMain builds FormMain as Main does, shows it
 * and pumps messages. The tests then open the settings and scale dialogs by clicking buttons and
 * handle each modal dialog inside a Ui.WhileModal callback. Settings live in Init.xml in the
 * per-test work directory, so a second StartMain reads what the first window wrote.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Kirigami.Tests
{
    /// <summary>
    /// 起動、設定、スケール
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Mainと同じく作ったメイン画面(テストの起動引数ではコマンドライン扱いなので、閉じるタイマーは止める)
        /// </summary>
        internal static FormMain StartMain()
        {
            FormMain form = new FormMain(new ClsParamInfoXml().m_ParamInfo);
            form.Show();
            Ui.Get<Timer>(form, "StatusTimer").Stop();
            // DoEvents lets the form's load and show handlers run before a test touches its
            // controls.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void MainWindowStartsWithVersionInTitle()
        {
            Ui.NewWorkDir();
            using (FormMain form = StartMain())
            {
                Assert.Matches(@"^切り紙デザイナー \(V[0-9.]+\)$", form.Text);
            }
        }

        [Fact]
        public void SettingOkIsWrittenToInitXmlOnCloseAndShownAtNextStart()
        {
            string dir = Ui.NewWorkDir();
            FormMain first = StartMain();
            Ui.WhileModal(setting =>
            {
                Assert.IsType<FormSetting>(setting);
                Ui.Get<TextBox>(setting, "tbExe").Text = "/usr/bin/mtpaint";
                Ui.Get<TextBox>(setting, "tbHoseiA").Text = "5";
                Ui.Get<TextBox>(setting, "tbHoseiR").Text = "7";
                Ui.Get<TextBox>(setting, "tbNickName").Text = "はさみ";
                Ui.Get<TextBox>(setting, "tbComment").Text = "雪の結晶";
                Ui.Click(setting, "grBtnOK");
            }, () => Ui.Click(first, "grBtnSetting"));
            first.Close();
            // The file is checked only after the first window closes, and the second StartMain
            // reads it back.
            Assert.True(File.Exists(Path.Combine(dir, "Init.xml")));

            using (FormMain second = StartMain())
            {
                // 設定画面は読み込んだ値を表示し、キャンセルでは何も書き換えない
                Ui.WhileModal(setting =>
                {
                    Assert.Equal("/usr/bin/mtpaint", Ui.Get<TextBox>(setting, "tbExe").Text);
                    Assert.Equal("5", Ui.Get<TextBox>(setting, "tbHoseiA").Text);
                    Assert.Equal("7", Ui.Get<TextBox>(setting, "tbHoseiR").Text);
                    Assert.Equal("はさみ", Ui.Get<TextBox>(setting, "tbNickName").Text);
                    // 補正値が整数でないOKは知らせるだけで、画面は開いたまま何も書き換えない
                    Ui.Get<TextBox>(setting, "tbExe").Text = "/usr/bin/gimp";
                    Ui.Get<TextBox>(setting, "tbHoseiR").Text = "";
                    // The inner timer sees both the settings form and the message box as modal, so
                    // the filter closes just the message box.
                    Ui.WhileModal(message => { if (message != setting) message.Close(); }, () => Ui.Click(setting, "grBtnOK"));
                    Assert.True(setting.Visible);
                    Ui.Get<TextBox>(setting, "tbHoseiA").Text = "9";
                    Ui.Get<TextBox>(setting, "tbComment").Text = "消える";
                    Ui.Click(setting, "grBtnCancel");
                }, () => Ui.Click(second, "grBtnSetting"));
                // After Cancel the earlier values remain: HoseiA is 5, not 9, and the program path
                // and comment are the ones saved by the first window.
                ClsInitInfo info = Ui.Get<ClsInitInfoXml>(second, "m_clsInitInfoXml").m_InitInfo;
                Assert.Equal(5, info.iHoseiA);
                Assert.Equal("/usr/bin/mtpaint", info.strGaibuExe);
                Assert.Equal("雪の結晶", info.clsWebUpload.strComment);
            }
        }
    
        [Fact]
        public void ScalePrintsTheTriangleAndTheSquareGuide()
        {
            Ui.NewWorkDir();
            using (FormMain main = StartMain())
            {
                Ui.WhileModal(scale =>
                {
                    // 印刷ダイアログはキャンセルし、選んだ型のページを描かせる
                    Ui.WhileModal(print => print.Close(), () => Ui.Click(scale, "gradBtn6Div"));
                    Bitmap triangle = Ui.PrintPage(scale);
                    Ui.WhileModal(print => print.Close(), () => Ui.Click(scale, "gradBtn3DivR"));
                    Bitmap square = Ui.PrintPage(scale);
                    scale.Close();

                    // 1mm = 96/25.4 ピクセル: (150mm,150mm)は三角の横線上、(10mm,80mm)は四角の左辺上
                    Assert.True(triangle.GetPixel(567, 567).R < 128);
                    Assert.True(triangle.GetPixel(38, 302).R > 128);
                    Assert.True(square.GetPixel(38, 302).R < 128);
                    Assert.True(square.GetPixel(567, 567).R > 128);
                }, () => Ui.Click(main, "grBtnScale"));
            }
        }
    }
}
