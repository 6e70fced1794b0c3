/*
 * A radio button drawn as a push button whose face is a linear gradient. On every Layout event the
 * handler renders StartColor to EndColor at Angle into a bitmap the size of the control, assigns
 * it as Image and disposes the previous bitmap. The three property setters only store the value
 * and request a repaint; the bitmap itself is rebuilt only by the Layout handler.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AlvaRa
{
  public class GradationRButton : System.Windows.Forms.RadioButton
  {
    /// <summary>
    /// ユーザー コントロールのデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.Appearance = System.Windows.Forms.Appearance.Button;
      this.Cursor = System.Windows.Forms.Cursors.Hand;
      this.FlatAppearance.CheckedBackColor = System.Drawing.Color.Red;
      this.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.Size = new System.Drawing.Size(120, 30);
      this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.Layout += new System.Windows.Forms.LayoutEventHandler(this.GradationRButton_Layout);
      this.ResumeLayout(false);

    }

    #endregion
    private Color startColor;

    public Color StartColor
    {
      set
      {
        this.startColor = value;
        // Invalidate is skipped before the window handle exists or while the control is hidden,
        // which is the case when the constructor sets the defaults.
        if (this.IsHandleCreated && this.Visible)
        {
          this.Invalidate();
        }
      }
      get { return this.startColor; }
    }

    private Color endColor;

    public Color EndColor
    {
      set
      {
        this.endColor = value;
        if (this.IsHandleCreated && this.Visible)
        {
          this.Invalidate();
        }
      }
      get { return this.endColor; }
    }
    private float angle;

    public float Angle
    {
      set
      {
        this.angle = value;
        if (this.IsHandleCreated && this.Visible)
        {
          this.Invalidate();
        }
      }
      get
      {
        return this.angle;
      }
    }

    public GradationRButton()
    {
      InitializeComponent();
      StartColor = Color.Aqua;
      EndColor = Color.White;
      // An angle of 90 degrees runs the gradient downward, so StartColor sits at the top edge and
      // EndColor at the bottom.
      Angle = 90;
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
      base.OnPaint(pe);
    }

    /// <summary>
    /// コントロールのレイアウトが変更された後に発生する
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void GradationRButton_Layout(object sender, LayoutEventArgs e)
    {
      Bitmap img = new Bitmap(Width, Height);
      Graphics g = Graphics.FromImage(img);

      // VisibleClipBounds of a Graphics made from a bitmap is the whole bitmap, so the gradient
      // spans exactly Width by Height.
      LinearGradientBrush gb = new LinearGradientBrush(
          g.VisibleClipBounds, this.StartColor, this.EndColor, this.angle);

      g.FillRectangle(gb, g.VisibleClipBounds);

      gb.Dispose();
      g.Dispose();

      // Assigning Image draws the gradient behind the button text.
      // 前のグラデーションは差し替えたあとで破棄する
      Image oldImg = this.Image;
      this.Image = img;
      if (oldImg != null)
      {
        oldImg.Dispose();
      }
    }
  }
}
