/*
 * Drives FormDesigner through its handlers and buttons in a fresh work folder. It checks pixels of
 * the work picture, the undo snapshot files, the preview window and the printed page. Pixel
 * positions come from millimetres through PreviewTests.PX and PreviewTests.Polar, so the
 * expectations follow the same frame geometry FormPreview uses. Windows opened modally are handled
 * with Ui.WhileModal, whose first argument acts on the opened window and whose second opens it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Kirigami.Tests
{
    /// <summary>
    /// デザイナー画面の仕事: 赤枠、色・太さ・形、作業フォルダ、戻す/進む、読込、枠の描画、プレビュー、編集、印刷
    /// </summary>
    public class DesignerTests
    {
        /// <summary>
        /// FormMainと同じ手順でデザイナーを開く(作業フォルダは一時フォルダ)
        /// </summary>
        internal static FormDesigner Open(int division, int foldMode, ClsInitInfo init, out string workDir)
        {
            string dir = Ui.NewWorkDir();
            // Snapshot and editor files are expected inside WorkDir; loose files that tests create
            // go one level up, as blue.png does.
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
            // Returns once the first Paint has fired, so the frame is on the picture before any
            // pixel is read.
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
            // The handlers are called directly with a null sender, so no real mouse is involved;
            // down and up use click count 1, moves use 0.
            Ui.Call(designer, "picWork_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            for (int i = 1; i <= 10; i++)
            {
                // Ten evenly spaced integer steps: (100,300) to (200,300) passes x = 110, 120 …
                // 200. When the start equals the end, every move lands on the same point.
                Ui.Call(designer, "picWork_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, x1 + (x2 - x1) * i / 10, y1 + (y2 - y1) * i / 10, 0));
                // Update forces any pending Paint right away, as the message loop would between
                // moves.
                pic.Update();
            }
            Ui.Call(designer, "picWork_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            Application.DoEvents();
        }

        static bool IsDark(Image picture, int x, int y)
        {
            // Only red is tested, so black strokes and pure blue both count as dark, while white
            // and the red frame do not.
            return ((Bitmap)picture).GetPixel(x, y).R < 100;
        }

        /// <summary>
        /// (x,y)を中心とした5x5ピクセルに枠の赤がある(枠は点線なので、点の間を見越す)
        /// </summary>
        static bool HasRed(Image picture, int x, int y)
        {
            // Looks 2 pixels each way, so the centre must be at least 2 pixels from the picture's
            // edge.
            for (int dy = -2; dy <= 2; dy++)
            {
                for (int dx = -2; dx <= 2; dx++)
                {
                    Color c = ((Bitmap)picture).GetPixel(x + dx, y + dy);
                    // Loose thresholds also accept reds softened by anti-aliasing.
                    if (c.R > 200 && c.G < 100 && c.B < 100) return true;
                }
            }
            return false;
        }

        static Point Px(PointF mm)
        {
            return Point.Round(new PointF(mm.X * PreviewTests.PX, mm.Y * PreviewTests.PX));
        }

        [Fact]
        public void PatternButtonOpensTheDesignerWithTheFrameOfItsPattern()
        {
            Ui.NewWorkDir();
            using (FormMain main = StartTests.StartMain())
            {
                // Clicks a pattern button on the main window, copies the designer's picture while
                // it is open, then closes it so the click can return.
                Func<string, Bitmap> openFrom = button =>
                {
                    Bitmap picture = null;
                    Ui.WhileModal(designer =>
                    {
                        picture = new Bitmap(((FormDesigner)designer).PicWork);
                        designer.Close();
                    }, () => Ui.Click(main, button));
                    return picture;
                };

                // 三角6分割: 頂点(10,155)mmから半径150mm、60度の扇。60度の辺は赤、30度の向きは白
                Bitmap triangle = openFrom("gradBtn6Div");
                Point side = Px(PreviewTests.Polar(100, 60)), inside = Px(PreviewTests.Polar(100, 30));
                Assert.True(HasRed(triangle, side.X, side.Y));
                Assert.Equal(Color.White.ToArgb(), triangle.GetPixel(inside.X, inside.Y).ToArgb());

                // 四角3分割: x = 75-150/3 = 25mm ～ 75mm の帯。左辺は赤、帯の中は白
                Bitmap square = openFrom("gradBtn3DivR");
                side = Px(new PointF(25, 80));
                inside = Px(new PointF(50, 80));
                Assert.True(HasRed(square, side.X, side.Y));
                Assert.Equal(Color.White.ToArgb(), square.GetPixel(inside.X, inside.Y).ToArgb());
            }
        }

        /// <summary>
        /// 青、太さ30で(300,300)に押す。箱は285～315: 角(287,287)は■だけ、中心の12ピクセル下は▲(底辺は約9ピクセル下)だけが白
        /// </summary>
        [Theory]
        [InlineData("rBtnKind1", false, true)]
        [InlineData("rBtnKind2", false, false)]
        [InlineData("rBtnKind3", true, true)]
        public void StampTakesTheChosenColourWidthAndShape(string shape, bool corner, bool below)
        {
            string workDir;
            using (FormDesigner designer = Open(6, 0, new ClsInitInfo(), out workDir))
            {
                // One pass selects blue, width 30 and the shape; PerformClick checks each radio
                // button.
                foreach (string button in new[] { "rBtnColor2", "rBtnWidth4", shape })
                {
                    Ui.Get<RadioButton>(designer, button).PerformClick();
                }
                // A drag that never moves stamps a single shape at (300,300).
                Drag(designer, 300, 300, 300, 300);
                Bitmap picture = (Bitmap)designer.PicWork;
                int blue = Color.Blue.ToArgb();
                Assert.Equal(blue, picture.GetPixel(300, 300).ToArgb());
                Assert.Equal(corner, picture.GetPixel(287, 287).ToArgb() == blue);
                Assert.Equal(below, picture.GetPixel(300, 312).ToArgb() == blue);
            }
        }

        [Fact]
        public void StrokesAreSnapshottedInWorkDirAndUndoRedoStepThroughThem()
        {
            string workDir;
            using (FormDesigner designer = Open(6, 0, new ClsInitInfo(), out workDir))
            {
                // Snapshot 00 exists right after opening, before any stroke; each stroke adds the
                // next two-digit index.
                Assert.True(File.Exists(Path.Combine(workDir, "ImageUndo00.png")));
                Drag(designer, 100, 300, 200, 300);
                Assert.True(File.Exists(Path.Combine(workDir, "ImageUndo01.png")));
                // (150,300) is halfway along the stroke.
                Assert.True(IsDark(designer.PicWork, 150, 300));
                Assert.True(Ui.Get<Button>(designer, "gradBtnUndo").Enabled);

                Ui.Click(designer, "gradBtnUndo");
                Assert.False(IsDark(designer.PicWork, 150, 300));
                // At snapshot 00 there is nothing left to undo; at the newest snapshot there is
                // nothing to redo.
                Assert.False(Ui.Get<Button>(designer, "gradBtnUndo").Enabled);

                Ui.Click(designer, "gradBtnRedo");
                Assert.True(IsDark(designer.PicWork, 150, 300));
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
                    // The whole 600x600 picture is blue, so any point checked after loading reads
                    // blue.
                    using (Graphics g = Graphics.FromImage(blue)) { g.Clear(Color.Blue); }
                    blue.Save(picture);
                }
                Ui.WhileModal(dialog =>
                {
                    OpenFileDialog open = Ui.Get<OpenFileDialog>(designer, "openFileDialog");
                    // Fills the file-name box and presses the open button, both looked up by name
                    // inside the dialog.
                    Ui.Get<ComboBox>(open, "fileNameComboBox").Text = Path.GetFullPath(picture);
                    Ui.Get<Button>(open, "openSaveButton").PerformClick();
                }, () => Ui.Click(designer, "gradBtnLoad"));

                // 読込んだ絵が新しい出発点(ImageUndo00)になり、その後の一筆を戻すとそこへ戻る
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)designer.PicWork).GetPixel(10, 300).ToArgb());
                Drag(designer, 100, 300, 200, 300);
                Ui.Click(designer, "gradBtnUndo");
                // Undo lands on the loaded blue, not on the earlier stroke, showing the load reset
                // the history.
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)designer.PicWork).GetPixel(150, 300).ToArgb());
                Assert.False(Ui.Get<Button>(designer, "gradBtnUndo").Enabled);
            }
        }

        [Fact]
        public void WakuButtonDrawsTheFrameAgainOverAStroke()
        {
            string workDir;
            using (FormDesigner designer = Open(6, 0, new ClsInitInfo(), out workDir))
            {
                // 三角の左の辺(x = 10mm)を太さ30の線で横切ると、赤が隠れる
                Point side = Px(new PointF(10, 80));
                Ui.Get<RadioButton>(designer, "rBtnWidth4").PerformClick();
                // Crosses the side from 30 pixels left to 30 pixels right with the 30-wide pen.
                Drag(designer, side.X - 30, side.Y, side.X + 30, side.Y);
                Assert.False(HasRed(designer.PicWork, side.X, side.Y));

                // The frame is redrawn on top of the stroke.
                Ui.Click(designer, "gradBtnWaku");
                Assert.True(HasRed(designer.PicWork, side.X, side.Y));
            }
        }

        [Fact]
        public void PreviewButtonShowsTheUnfoldedPictureAndFollowsUndo()
        {
            string workDir;
            using (FormDesigner designer = Open(6, 0, new ClsInitInfo(), out workDir))
            {
                // 6分割の扇の中、頂点から100mm、15度の向きに太さ10の短い線
                Point mark = Px(PreviewTests.Polar(100, 15));
                Ui.Get<RadioButton>(designer, "rBtnWidth2").PerformClick();
                Drag(designer, mark.X - 6, mark.Y, mark.X + 6, mark.Y);
                Ui.Click(designer, "gradBtnPreView");

                // The designer keeps its preview window in m_formPre; the using block disposes it
                // when the test ends.
                using (FormPreview preview = Ui.Get<FormPreview>(designer, "m_formPre"))
                {
                    Assert.True(preview.Visible);
                    PictureBox pic = Ui.Get<PictureBox>(preview, "picPreview");
                    // PreviewTests.TriangleMarks gives the preview points to check, rounded to
                    // whole pixels; every one must be dark.
                    Point[] marks = Array.ConvertAll(PreviewTests.TriangleMarks(6, 100, 15, 0), Point.Round);
                    Assert.All(marks, p => Assert.True(IsDark(pic.Image, p.X, p.Y)));

                    // 戻すと、線を引く前の絵に戻る
                    Ui.Click(designer, "gradBtnUndo");
                    // The open preview is rendered again after Undo, so the same points now read
                    // light.
                    Assert.All(marks, p => Assert.False(IsDark(pic.Image, p.X, p.Y)));
                }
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
            // The script copies green.png over the file passed as its first argument; it needs
            // /bin/sh and chmod, so it only runs on a Unix-like host.
            File.WriteAllText(editor, "#!/bin/sh\ncp '" + green + "' \"$1\"\n");
            // WaitForExit makes sure the script is executable before the designer launches it.
            System.Diagnostics.Process.Start("chmod", "+x " + editor).WaitForExit();

            string workDir;
            // strGaibuExe names the program the Paint button starts.
            using (FormDesigner designer = Open(8, 0, new ClsInitInfo { strGaibuExe = editor }, out workDir))
            {
                Ui.Click(designer, "gradBtnPaint");
                // Polls because the editor runs as a separate process; the picture turns lime at
                // (300,300) once the edited file is read back.
                Ui.PumpUntil(() => ((Bitmap)designer.PicWork).GetPixel(300, 300).ToArgb() == Color.Lime.ToArgb());
                // PaintWork.png in the work folder is the file handed to the editor, now holding
                // the copied green picture.
                Assert.Equal(Color.Lime.ToArgb(), new Bitmap(Path.Combine(workDir, "PaintWork.png")).GetPixel(0, 0).ToArgb());
            }
        }

        /// <summary>
        /// Triangle patterns print shrunk by 4 with the small button and by 2 with the large one;
        /// square patterns by 2 and by 1.
        /// </summary>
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
                // An all-black picture prints as one solid square whose corner can be located.
                using (Graphics g = Graphics.FromImage(designer.PicWork)) { g.Clear(Color.Black); }
                // 印刷ダイアログはキャンセルし、印刷ページを描かせる
                Ui.WhileModal(print => print.Close(), () => Ui.Click(designer, button));
                Bitmap page = Ui.PrintPage(designer);
                // For example, mode 0 with PrintS gives 600/4 = 150, so the black square should
                // run from 10 to 160.
                int size = 600 / ratio;
                // Two pixels inside the corner is dark, and two pixels to the right or below is
                // light, which pins the edge to 10+size within ±2.
                Assert.True(page.GetPixel(10 + size - 2, 10 + size - 2).R < 100);
                Assert.True(page.GetPixel(10 + size + 2, 10 + size - 2).R > 200);
                Assert.True(page.GetPixel(10 + size - 2, 10 + size + 2).R > 200);
            }
        }
    }
}
