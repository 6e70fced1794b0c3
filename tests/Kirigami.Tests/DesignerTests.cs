using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Kirigami.Tests
{
    /// <summary>
    /// デザイナー画面の仕事: 作業フォルダ、戻す/進む、読込、編集、印刷
    /// </summary>
    public class DesignerTests
    {
        /// <summary>
        /// FormMainと同じ手順でデザイナーを開く(作業フォルダは一時フォルダ)
        /// </summary>
        static FormDesigner Open(int division, int foldMode, ClsInitInfo init, out string workDir)
        {
            string dir = Ui.NewWorkDir();
            workDir = Path.Combine(dir, "WorkDir");
            FormDesigner designer = new FormDesigner();
            designer.SetDivision(division);
            designer.FoldMode = foldMode;
            designer.InitInfo = init;
            designer.ParamInfo = new ClsParamInfo();
            designer.Show();
            // 描画は絵の再描画(Paint)で行われるので、画面が出るまで待つ
            int painted = 0;
            Ui.Get<PictureBox>(designer, "picWork").Paint += delegate { painted++; };
            Ui.PumpUntil(() => painted > 0);
            return designer;
        }

        /// <summary>
        /// 絵の上を左ボタンでドラッグする
        /// </summary>
        static void Drag(FormDesigner designer, int x1, int y1, int x2, int y2)
        {
            // 画面のメッセージループと同じく、動くたびに絵を再描画させる(ドラッグ中の再描画は止まらないのでDoEventsは使わない)
            PictureBox pic = Ui.Get<PictureBox>(designer, "picWork");
            Ui.Call(designer, "picAngle_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            for (int i = 1; i <= 10; i++)
            {
                Ui.Call(designer, "picAngle_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x1 + (x2 - x1) * i / 10, y1 + (y2 - y1) * i / 10, 0));
                pic.Update();
            }
            Ui.Call(designer, "picAngle_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            Application.DoEvents();
        }

        static bool IsDark(FormDesigner designer, int x, int y)
        {
            return ((Bitmap)designer.PicWork).GetPixel(x, y).R < 100;
        }

        [Fact]
        public void StrokesAreSnapshottedInWorkDirAndUndoRedoStepThroughThem()
        {
            string workDir;
            using (FormDesigner designer = Open(6, 0, new ClsInitInfo(), out workDir))
            {
                Assert.True(File.Exists(Path.Combine(workDir, "ImageUndo00.png")));
                Drag(designer, 100, 300, 200, 300);
                Assert.True(File.Exists(Path.Combine(workDir, "ImageUndo01.png")));
                Assert.True(IsDark(designer, 150, 300));
                Assert.True(Ui.Get<Button>(designer, "gradBtnUndo").Enabled);

                Ui.Click(designer, "gradBtnUndo");
                Assert.False(IsDark(designer, 150, 300));
                Assert.False(Ui.Get<Button>(designer, "gradBtnUndo").Enabled);

                Ui.Click(designer, "gradBtnRedo");
                Assert.True(IsDark(designer, 150, 300));
                Assert.False(Ui.Get<Button>(designer, "gradBtnRedo").Enabled);
            }
        }

        [Fact]
        public void LoadingAPictureRestartsTheHistory()
        {
            string workDir;
            using (FormDesigner designer = Open(4, 1, new ClsInitInfo(), out workDir))
            {
                Drag(designer, 100, 300, 200, 300);
                string picture = Path.Combine(workDir, "..", "blue.png");
                using (Bitmap blue = new Bitmap(600, 600))
                {
                    using (Graphics g = Graphics.FromImage(blue)) { g.Clear(Color.Blue); }
                    blue.Save(picture);
                }
                Ui.WhileModal(dialog =>
                {
                    OpenFileDialog open = Ui.Get<OpenFileDialog>(designer, "openFileDialog");
                    Ui.Get<ComboBox>(open, "fileNameComboBox").Text = Path.GetFullPath(picture);
                    Ui.Get<Button>(open, "openSaveButton").PerformClick();
                }, () => Ui.Click(designer, "gradBtnLoad"));

                // 読込んだ絵が新しい出発点(ImageUndo00)になり、その後の一筆を戻すとそこへ戻る
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)designer.PicWork).GetPixel(10, 300).ToArgb());
                Drag(designer, 100, 300, 200, 300);
                Ui.Click(designer, "gradBtnUndo");
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)designer.PicWork).GetPixel(150, 300).ToArgb());
                Assert.False(Ui.Get<Button>(designer, "gradBtnUndo").Enabled);
            }
        }
    
        [Fact]
        public void EditorChangesComeBackIntoThePictureWhenItExits()
        {
            // 編集ソフトの代わり: 渡されたPaintWork.pngを緑一色の絵に置き換えて終わる
            string tools = Ui.NewWorkDir();
            string green = Path.Combine(tools, "green.png");
            using (Bitmap bmp = new Bitmap(600, 600))
            {
                using (Graphics g = Graphics.FromImage(bmp)) { g.Clear(Color.Lime); }
                bmp.Save(green);
            }
            string editor = Path.Combine(tools, "editor.sh");
            File.WriteAllText(editor, "#!/bin/sh\ncp '" + green + "' \"$1\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + editor).WaitForExit();

            string workDir;
            using (FormDesigner designer = Open(8, 0, new ClsInitInfo { strGaibuExe = editor }, out workDir))
            {
                Ui.Click(designer, "gradBtnPaint");
                Ui.PumpUntil(() => ((Bitmap)designer.PicWork).GetPixel(300, 300).ToArgb() == Color.Lime.ToArgb());
                Assert.Equal(Color.Lime.ToArgb(), new Bitmap(Path.Combine(workDir, "PaintWork.png")).GetPixel(0, 0).ToArgb());
            }
        }

        [Theory]
        [InlineData(0, "gradBtnPrintS", 4)]
        [InlineData(0, "gradBtnPrintL", 2)]
        [InlineData(1, "gradBtnPrintS", 2)]
        [InlineData(1, "gradBtnPrintL", 1)]
        public void PrintDrawsThePictureAtItsPatternsRatio(int foldMode, string button, int ratio)
        {
            string workDir;
            using (FormDesigner designer = Open(6, foldMode, new ClsInitInfo(), out workDir))
            {
                using (Graphics g = Graphics.FromImage(designer.PicWork)) { g.Clear(Color.Black); }
                // 印刷ダイアログはキャンセルし、印刷ページを描かせる
                Ui.WhileModal(print => print.Close(), () => Ui.Click(designer, button));
                Bitmap page = Ui.PrintPage(designer);
                int size = 600 / ratio;
                Assert.True(page.GetPixel(10 + size - 2, 10 + size - 2).R < 100);
                Assert.True(page.GetPixel(10 + size + 2, 10 + size - 2).R > 200);
                Assert.True(page.GetPixel(10 + size - 2, 10 + size + 2).R > 200);
            }
        }
    }
}
