/*
 * Checks that a folded design unfolds correctly and that the command-line mode works. Unfold draws
 * a white 600x600 design with a black mark inside the folded piece and a red mark outside it. It
 * then has FormPreview.CreatePreview write the unfolded picture to a PNG and reads that file back.
 * TriangleMarks and SquareMarks compute where each unfolded copy of the black mark should land,
 * and AssertMarks checks those spots and the total ink. RunCommandLine starts the built exe under
 * mono in a fresh work directory and returns the ErrStatus left in Param.xml.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Kirigami.Tests
{
    /// <summary>
    /// 展開(プレビュー)とコマンドライン
    /// </summary>
    public class PreviewTests
    {
        /// <summary>
        /// Millimetres to design pixels: 96 dpi over 25.4 mm per inch gives about 3.78 px per mm,
        /// so 150 mm is about 567 px.
        /// </summary>
        internal const float PX = 96 / 25.4F;   // 1mmのピクセル(作品の解像度)

        /// <summary>
        /// 白い作品の(xMm,yMm)に黒い印、(outXMm,outYMm)に枠の外の赤い印を描き、展開画像を作る
        /// </summary>
        static Bitmap Unfold(int foldMode, int division, int hoseiA, int hoseiR, float xMm, float yMm, float outXMm, float outYMm)
        {
            Bitmap design = new Bitmap(600, 600);
            using (Graphics g = Graphics.FromImage(design))
            {
                g.Clear(Color.White);
                // Each mark is a 6x6 px square centred on its converted position; for example,
                // 35.88 mm becomes about 135.6 px, so the square spans about 132.6 to 138.6.
                g.FillRectangle(Brushes.Black, xMm * PX - 3, yMm * PX - 3, 6, 6);
                g.FillRectangle(Brushes.Red, outXMm * PX - 3, outYMm * PX - 3, 6, 6);
            }
            string file = Path.Combine(Ui.NewWorkDir(), "out.png");
            ClsInitInfo init = new ClsInitInfo { iHoseiA = hoseiA, iHoseiR = hoseiR };
            FormPreview preview = new FormPreview
            {
                ArgDivision = division,
                Division = division,
                FoldMode = foldMode,
                ImageWk = design,
                InitInfo = init,
                ParamInfo = new ClsParamInfo { strWriteFile = file },
            };
            preview.CreatePreview();
            preview.Dispose();
            // Copying into a new Bitmap lets the file-backed Image be disposed, which releases the
            // lock Image.FromFile keeps on out.png.
            using (Image img = Image.FromFile(file))
            {
                return new Bitmap(img);
            }
        }

        /// <summary>
        /// 黒い印が期待の場所すべてにあり、黒の量は印の数ぶんだけ、赤はどこにもない
        /// </summary>
        static void AssertMarks(Bitmap result, PointF[] expected, float markPx)
        {
            foreach (PointF p in expected)
            {
                // Each expected point is rounded to its nearest pixel, and that pixel must be dark
                // (red and green under 100); the red mark has red above 200, so it never counts as
                // dark.
                Color c = result.GetPixel((int)Math.Round(p.X), (int)Math.Round(p.Y));
                Assert.True(c.R < 100 && c.G < 100, "no mark at " + p);
            }
            // Any red pixel means something outside the folded piece was copied. The dark total
            // must lie between 0.5 and 1.6 times the ideal area: 8 marks of about 3.17 px give
            // about 80.6, so a total from 40 to 129 passes, and extra or missing copies fall
            // outside that range.
            int dark = 0, red = 0;
            for (int y = 0; y < result.Height; y++)
            {
                for (int x = 0; x < result.Width; x++)
                {
                    Color c = result.GetPixel(x, y);
                    if (c.R < 100 && c.G < 100) dark++;
                    if (c.R > 200 && c.G < 100) red++;
                }
            }
            Assert.Equal(0, red);
            Assert.InRange(dark, expected.Length * markPx * markPx * 0.5, expected.Length * markPx * markPx * 1.6);
        }

        /// <summary>
        /// 三角: 頂点(10,155)mmから距離r、真上から時計回りにphi度の印は、k番目の扇では k*角度+phi (奇数は裏返し)
        /// </summary>
        internal static PointF[] TriangleMarks(int division, float r, float phi, int hosei)
        {
            // The disc's diameter of 2*(150+hosei) mm fills 600 px, so the scale is 2 px/mm with
            // no correction and 1.875 px/mm with 10 mm.
            float arg = 360 / division;
            float scale = 600 / (2 * (150F + hosei));
            PointF[] marks = new PointF[division];
            for (int k = 0; k < division; k++)
            {
                // Even wedges measure phi from their left edge; odd wedges are mirrored and
                // measure it from their right edge. With 8 divisions and phi 15, k=0 gives 15°,
                // k=1 gives 90-15=75° and k=2 gives 105°.
                double a = Math.PI / 180 * (k % 2 == 0 ? k * arg + phi : (k + 1) * arg - phi);
                // The correction pushes each copy outward along its wedge's middle line, for
                // example 22.5° for k=0 with 45° wedges.
                double mid = Math.PI / 180 * (k + 0.5) * arg;
                // Angles run clockwise from straight up around the centre (300,300), hence +sin
                // for x and -cos for y; k=0 with r=100, phi=15 and no correction gives about
                // (351.8, 106.8).
                marks[k] = new PointF(
                    (float)(300 + scale * (r * Math.Sin(a) + hosei * Math.Sin(mid))),
                    (float)(300 - scale * (r * Math.Cos(a) + hosei * Math.Cos(mid))));
            }
            return marks;
        }

        /// <summary>
        /// 四角: 帯(左端 75-150/分割 mm)の中で左からdx、上(5mm)からdyの印は、k番目の帯で左右が交互に入れ替わる
        /// </summary>
        static PointF[] SquareMarks(int division, float dx, float dy, int hosei)
        {
            int width = 150 / division;
            // Strips are a whole number of mm wide (37 mm for 4 divisions) and are separated by
            // hosei mm gaps. The sheet is scaled to fit 600 px, but since its width is floored at
            // 150 mm the scale never exceeds 4 px/mm.
            float sheet = division * width + (division - 1) * hosei;
            float scale = 600 / Math.Max(sheet, 150);
            PointF[] marks = new PointF[division];
            for (int k = 0; k < division; k++)
            {
                // Odd strips are mirrored to width-dx. For 4 divisions with dx=10 and no
                // correction, k=1 gives x=-74+37+27=-10 mm, which is 260 px; dy=40 gives
                // y=300+4*(40-75)=160 px.
                float x = -sheet / 2 + k * (width + hosei) + (k % 2 == 0 ? dx : width - dx);
                marks[k] = new PointF(300 + scale * x, 300 + scale * (dy - 75));
            }
            return marks;
        }

        /// <summary>
        /// Converts a distance and a clockwise angle from straight up, measured around the apex at
        /// (10,155) mm, into design mm; Polar(100,15) is about (35.9, 58.4).
        /// </summary>
        internal static PointF Polar(float r, float phi)
        {
            double a = Math.PI / 180 * phi;
            return new PointF((float)(10 + r * Math.Sin(a)), (float)(155 - r * Math.Cos(a)));
        }

        [Fact]
        public void TriangleOpensIntoARoundSheetWithMirroredWedges()
        {
            // 8分割(45度)の扇の中、15度の向き。赤は扇の外(60度)
            PointF mark = Polar(100, 15), outside = Polar(100, 60);
            Bitmap result = Unfold(0, 8, 0, 0, mark.X, mark.Y, outside.X, outside.Y);
            AssertMarks(result, TriangleMarks(8, 100, 15, 0), 6 * 300 / 150F / PX);
        }

        [Fact]
        public void SquareOpensIntoASheetOfMirroredStrips()
        {
            // 4分割: 帯は x = 38～75mm。印は帯の左から10mm、上から40mm。赤は帯の外
            Bitmap result = Unfold(1, 4, 0, 0, 38 + 10, 5 + 40, 30, 45);
            AssertMarks(result, SquareMarks(4, 10, 40, 0), 6 * 600 / 148F / PX);
        }

        [Fact]
        public void CorrectionMovesEachCopyAwayByItsMillimetres()
        {
            PointF mark = Polar(100, 15), outside = Polar(100, 60);
            Bitmap triangle = Unfold(0, 8, 10, 0, mark.X, mark.Y, outside.X, outside.Y);
            AssertMarks(triangle, TriangleMarks(8, 100, 15, 10), 6 * 300 / 160F / PX);

            Bitmap square = Unfold(1, 4, 0, 6, 38 + 10, 5 + 40, 30, 45);
            AssertMarks(square, SquareMarks(4, 10, 40, 6), 6 * 600 / 166F / PX);
        }
    
        /// <summary>
        /// 作ったプログラム(テストの出力先にある設定ファイル付きのもの)を、利用者と同じくmonoでコマンドライン起動し、Param.xmlのErrStatusを返す
        /// </summary>
        static int RunCommandLine(string dir, string args)
        {
            // The exe is taken from the test output directory, and dir becomes the working
            // directory, so the relative names in args and the Param.xml read below refer to files
            // in dir.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kirigami.exe") + "\" " + args)
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process p = Process.Start(psi))
            {
                // Reading stderr to the end before waiting keeps the child from blocking on a full
                // pipe; the text also serves as the assertion message.
                string err = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000), err);
                Assert.True(p.ExitCode == 0, err);
            }
            // Even failing runs must exit with code 0, so the outcome is read from ErrStatus in
            // Param.xml.
            return int.Parse(XDocument.Load(Path.Combine(dir, "Param.xml")).Root.Element("ErrStatus").Value);
        }

        [Fact]
        public void CommandLineWritesTheUnfoldedPictureAndKeepsInitXml()
        {
            string dir = Ui.NewWorkDir();
            PointF mark = Polar(100, 15);
            using (Bitmap design = new Bitmap(600, 600))
            {
                using (Graphics g = Graphics.FromImage(design))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Black, mark.X * PX - 3, mark.Y * PX - 3, 6, 6);
                }
                design.Save(Path.Combine(dir, "design.png"));
            }
            string init = "<?xml version=\"1.0\"?>\n<ClsInitInfo><HoseiA>10</HoseiA><HoseiR>7</HoseiR><GaibuExe>/usr/bin/mtpaint</GaibuExe>"
                + "<WebUpLoad><NickName>はさみ</NickName><EMail /><DelKey /><Comment /></WebUpLoad></ClsInitInfo>";
            File.WriteAllText(Path.Combine(dir, "Init.xml"), init);

            Assert.Equal(0, RunCommandLine(dir, "-i design.png -o out.png -p 8"));
            using (Image img = Image.FromFile(Path.Combine(dir, "out.png")))
            {
                // 利用者の補正値(三角型10mm)で展開される
                AssertMarks(new Bitmap(img), TriangleMarks(8, 100, 15, 10), 6 * 300 / 160F / PX);
            }
            // The command-line run must leave Init.xml intact: the correction, program path and
            // nickname written beforehand are all still there.
            XDocument after = XDocument.Load(Path.Combine(dir, "Init.xml"));
            Assert.Equal("10", after.Root.Element("HoseiA").Value);
            Assert.Equal("/usr/bin/mtpaint", after.Root.Element("GaibuExe").Value);
            Assert.Equal("はさみ", after.Root.Element("WebUpLoad").Element("NickName").Value);
        }

        /// <summary>
        /// Each case pairs an argument set with its expected ErrStatus: no -i gives 1, a missing
        /// input gives 5, a non-numeric -p gives 102 and a text file as input gives 201. A failed
        /// run must not leave out.png behind.
        /// </summary>
        [Theory]
        [InlineData("-o out.png -p 6", 1)]
        [InlineData("-i none.png -o out.png -p 6", 5)]
        [InlineData("-i design.png -p 26", 2)]
        [InlineData("-i design.png -o out.png -p 7", 3)]
        [InlineData("-i design.png -o out.png -p six", 102)]
        [InlineData("-i text.png -o out.png -p 6", 201)]
        public void CommandLineErrorsLeaveTheirCodeInParamXml(string args, int code)
        {
            string dir = Ui.NewWorkDir();
            new Bitmap(600, 600).Save(Path.Combine(dir, "design.png"));
            File.WriteAllText(Path.Combine(dir, "text.png"), "not a picture");
            Assert.Equal(code, RunCommandLine(dir, args));
            Assert.False(File.Exists(Path.Combine(dir, "out.png")));
        }
    }
}
