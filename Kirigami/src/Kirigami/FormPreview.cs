/*
 * Builds an "unfolded" picture of the design. It cuts the framed region out of the work image and
 * repeats it Division times inside a 600-pixel square, mirroring every second copy so the pieces
 * meet like opened paper. In rotation mode the pieces are pie slices placed clockwise around the
 * centre; in any other mode they are vertical strips laid side by side. Correction values from
 * InitInfo push the slices outward or spread the strips apart. The picture is rendered on Load,
 * again whenever ImageWk is set while the window exists, and CreatePreview saves it as PNG without
 * showing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Kirigami
{
    /// <summary>
    /// 赤枠内の作品を、折った紙を開いたように展開して表示する画面
    /// </summary>
    public partial class FormPreview : Form
    {
        /// <summary>
        /// Side length of the square output bitmap, and the numerator of fScale in both modes.
        /// </summary>
        private const int PREVIEW_SIZE = 600;   // 展開画像の大きさ(ピクセル)
        /// <summary>
        /// DPI divided by 25.4 gives pixels per mm; for example, 96 dpi gives about 3.78.
        /// </summary>
        private const float MM_PER_INCH = 25.4F;

        /// <summary>
        /// Read only in rotation mode, where it is the divisor in 360/ArgDivision.
        /// </summary>
        private int m_iArgDivision;     // 回転角度の分割数
        /// <summary>
        /// Number of pieces drawn in either mode; in strip mode it is also the divisor of the 150mm
        /// width.
        /// </summary>
        private int m_iDivision;        // 分割数
        private int m_iFoldMode;        // 0:回転モード 1:上下モード
        private ClsInitInfo m_clsInitInfo;
        private ClsParamInfo m_clsParamInfo;
        /// <summary>
        /// Must be set before Load or CreatePreview, because CreateImage reads both its DPI and its
        /// pixels.
        /// </summary>
        private Image m_imgWk;          // 作品

        #region プロパティ
        [Bindable(false)]
        public int ArgDivision
        {
            get { return m_iArgDivision; }
            set { m_iArgDivision = value; }
        }
        [Bindable(false)]
        public int Division
        {
            get { return m_iDivision; }
            set { m_iDivision = value; }
        }
        [Bindable(false)]
        public int FoldMode
        {
            get { return m_iFoldMode; }
            set { m_iFoldMode = value; }
        }
        [Bindable(false)]
        public ClsInitInfo InitInfo
        {
            get { return m_clsInitInfo; }
            set { m_clsInitInfo = value; }
        }
        [Bindable(false)]
        public ClsParamInfo ParamInfo
        {
            get { return m_clsParamInfo; }
            set { m_clsParamInfo = value; }
        }
        /// <summary>
        /// 作品(表示中なら展開し直す)
        /// </summary>
        [Bindable(false)]
        public Image ImageWk
        {
            set
            {
                m_imgWk = value;
                // Until the handle exists, FormPreview_Load does the first render, so setting this
                // early does not render twice.
                if (this.IsHandleCreated)
                {
                    ShowPreview();
                }
            }
        }
        #endregion

        public FormPreview()
        {
            InitializeComponent();
        }

        private void FormPreview_Load(object sender, EventArgs e)
        {
            ShowPreview();
        }

        /// <summary>
        /// 展開画像をPNGでParamInfo.strWriteFileに保存(コマンドライン用)
        /// </summary>
        public void CreatePreview()
        {
            using (Bitmap bmp = CreateImage())
            {
                // Needs ParamInfo and ImageWk to be set; the form never has to be shown.
                bmp.Save(m_clsParamInfo.strWriteFile, ImageFormat.Png);
            }
        }

        private void ShowPreview()
        {
            Image old = picPreview.Image;
            // The new image is assigned before the old one is disposed, so the box never holds a
            // disposed image.
            picPreview.Image = CreateImage();
            if (old != null)
            {
                old.Dispose();
            }
        }

        #region 展開画像作成
        /// <summary>
        /// 赤枠(FormDesigner.DrawWaku)の中を分割数だけ並べ、奇数番目は裏返して開いた紙を作る
        /// </summary>
        private Bitmap CreateImage()
        {
            Bitmap bmp = new Bitmap(PREVIEW_SIZE, PREVIEW_SIZE);
            // 作品のGraphicsの解像度でmmをピクセルに変換する(DrawWakuと同じ)
            float fPxX, fPxY;
            // Only the DPI is taken from this Graphics; nothing is drawn on the work image.
            using (Graphics gWk = Graphics.FromImage(m_imgWk))
            {
                fPxX = gWk.DpiX / MM_PER_INCH;
                fPxY = gWk.DpiY / MM_PER_INCH;
            }

            using (Graphics g = Graphics.FromImage(bmp))
            using (GraphicsPath path = new GraphicsPath())
            {
                // Whatever no piece covers stays white.
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // Any FoldMode other than PATTERN_MODE_0 takes the strip branch.
                if (m_iFoldMode == AppData.PATTERN_MODE_0)
                {
                    // 回転モード: 頂点(10,155)mm、半径150mm、真上から時計回りに360/ArgDivision度
                    int iArg = 360 / m_iArgDivision;
                    // iArg uses integer division: ArgDivision 6 gives 60 and 7 gives 51.
                    // ArgDivision 0 throws DivideByZeroException.
                    float fHosei = m_clsInitInfo.iHoseiA;
                    // A correction of 0 gives 600/300 = 2 px per mm; a correction of 10 gives
                    // 600/320 = 1.875, so a shifted slice still fits.
                    float fScale = PREVIEW_SIZE / (2 * (150 + Math.Abs(fHosei)));   // 1mmあたりの展開画像のピクセル
                    // GDI+ angles run clockwise from +x with y pointing down, so -90 is straight
                    // up. The box is centred on the apex (10,155)mm with radius 150mm, in
                    // work-image pixels.
                    path.AddPie((10 - 150) * fPxX, (155 - 150) * fPxY, 300 * fPxX, 300 * fPxY, -90, iArg);

                    for (int k = 0; k < m_iDivision; k++)
                    {
                        // 補正値の分だけ、扇の真ん中に沿って頂点から離す
                        double dMid = Math.PI * (k + 0.5) * iArg / 180;
                        // Each call prepends, so points pass through them in reverse order. The
                        // order is: DrawPiece's apex shift, pixel-to-mm conversion,
                        // mirror/rotation, correction shift, fScale, and finally the move to the
                        // centre.
                        Matrix m = new Matrix();
                        m.Translate(PREVIEW_SIZE / 2, PREVIEW_SIZE / 2);
                        m.Scale(fScale, fScale);
                        // (sin, -cos) is the direction of the mid angle, measured clockwise from
                        // up in y-down coordinates. For k=0 and iArg=60 the mid angle is 30°, so
                        // the shift is (0.5h, -0.87h) mm.
                        m.Translate((float)(fHosei * Math.Sin(dMid)), (float)(-fHosei * Math.Cos(dMid)));
                        if (k % 2 == 0)
                        {
                            m.Rotate(k * iArg);
                        }
                        else
                        {
                            // 裏返して、隣と折り線で接するように回す
                            m.Rotate((k + 1) * iArg);
                            // For k=1 and iArg=60, the mirror turns [0,60] into [-60,0] and
                            // rotating by 120 lands it on [60,120]. Its mirrored edge therefore
                            // meets piece 0's 60° edge.
                            m.Scale(-1, 1);
                        }
                        // Converts work-image pixels into mm, so every step above works in mm.
                        m.Scale(1 / fPxX, 1 / fPxY);
                        DrawPiece(g, m, path, 10 * fPxX, 155 * fPxY);
                    }
                }
                else
                {
                    // 上下モード: x = 75-150/Division ～ 75mm、y = 5 ～ 155mm の帯を横に並べる
                    int iWidth = 150 / m_iDivision;
                    float fHosei = m_clsInitInfo.iHoseiR;
                    // For Division 3 (width 50) with correction 5: 3*50 + 2*5 = 160mm. Gaps appear
                    // only between strips.
                    float fSheet = m_iDivision * iWidth + (m_iDivision - 1) * fHosei;
                    // The floor of 150 keeps the 150mm height inside the square: 150 gives 4
                    // px/mm, 160 gives 3.75.
                    float fScale = PREVIEW_SIZE / Math.Max(Math.Abs(fSheet), 150);
                    path.AddRectangle(new RectangleF((75 - iWidth) * fPxX, 5 * fPxY, iWidth * fPxX, 150 * fPxY));

                    for (int k = 0; k < m_iDivision; k++)
                    {
                        Matrix m = new Matrix();
                        m.Translate(PREVIEW_SIZE / 2, PREVIEW_SIZE / 2);
                        // With Division 3 and correction 0, strips start at -75, -25 and 25mm,
                        // which is preview x 0, 200 and 400, each 200px wide. The -75 centres the
                        // 150mm height.
                        m.Scale(fScale, fScale);
                        // 補正値のk倍だけ右へずらす
                        m.Translate(-fSheet / 2 + k * (iWidth + fHosei), -75);
                        if (k % 2 == 1)
                        {
                            // 左右に裏返す
                            m.Translate(iWidth, 0);
                            // Shifting by iWidth and then mirroring maps [0,w] onto [w,0], so a
                            // flipped strip stays in its own slot.
                            m.Scale(-1, 1);
                        }
                        m.Scale(1 / fPxX, 1 / fPxY);
                        DrawPiece(g, m, path, (75 - iWidth) * fPxX, 5 * fPxY);
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// 枠の形(path)で切り抜いた作品を、枠の基準点(fOrgX,fOrgY)を原点に移してから変換mで描く
        /// </summary>
        private void DrawPiece(Graphics g, Matrix m, GraphicsPath path, float fOrgX, float fOrgY)
        {
            m.Translate(-fOrgX, -fOrgY);
            g.Transform = m;
            // The clip path is in work-image pixels and goes through the world transform just set,
            // so it lines up with the image drawn next.
            g.SetClip(path);
            // The destination rectangle equals the image's pixel size, so one world unit is one
            // source pixel whatever the image DPI.
            g.DrawImage(m_imgWk, new Rectangle(0, 0, m_imgWk.Width, m_imgWk.Height));
            g.ResetClip();
            // m is disposed here, so each caller builds a fresh Matrix per piece and must not
            // reuse it.
            m.Dispose();
        }
        #endregion
    }
}
