/*
 * Shows a linear gradient on a standard Windows Forms button by giving it a generated Image. Each
 * Layout event renders a bitmap the size of the button, filled from StartColor to EndColor at
 * Angle degrees, and swaps it in. The base Button does all painting. Property setters only
 * invalidate, and the bitmap itself is rebuilt only by the Layout handler.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AlvaRa
{
    public class GradationButton : System.Windows.Forms.Button
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UseVisualStyleBackColor = true;
            this.Layout += new LayoutEventHandler(GradationButton_Layout);
            this.ResumeLayout(false);
        }

        private Color startColor;
        private Color endColor;
        private float angle;

        #region プロパティ
        public Color StartColor
        {
            get { return startColor; }
            set { 
                startColor = value;
                // Only invalidate once a handle exists and the button is visible, so the
                // constructor's assignments just store the value.
                if (this.IsHandleCreated && this.Visible) { this.Invalidate(); }
            }
        }
        public Color EndColor
        {
            get { return endColor; }
            set
            {
                endColor = value;
                if (this.IsHandleCreated && this.Visible) { this.Invalidate(); }
            }
        }
        public float Angle
        {
            get { return angle; }
            set
            {
                angle = value;
                if (this.IsHandleCreated && this.Visible) { this.Invalidate(); }
            }
        }
        #endregion

        #region コンストラクタ
        public GradationButton()
        {
            // This runs before the defaults are set so the Layout handler is already hooked.
            InitializeComponent();
            StartColor = Color.Aqua;
            EndColor = Color.White;
            // In GDI+ an angle of 90 runs the gradient top to bottom, from Aqua down to White.
            Angle = 90.0F;
        }
        #endregion

        #region 描画処理
        /// <summary>
        /// 見た目も標準ボタンと同じだな。
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// レイアウトが発生するたびにグラデーションボタンを更新して作成しなおすんだ。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GradationButton_Layout(object sender, LayoutEventArgs e)
        {
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            Graphics newg = Graphics.FromImage(bmp);
            // On a bitmap's Graphics, VisibleClipBounds is the whole bitmap, so the gradient spans
            // the button.
            LinearGradientBrush lgb =
            new LinearGradientBrush(newg.VisibleClipBounds,
                                        StartColor,
                                        EndColor,
                                        angle);
            newg.FillRectangle(lgb, newg.VisibleClipBounds);
            lgb.Dispose();
            newg.Dispose();
            // 前のグラデーションは差し替えたあとで破棄する
            Image oldImage = this.Image;
            this.Image = bmp;
            if (oldImage != null) { oldImage.Dispose(); }
        }
        #endregion
    }
}
