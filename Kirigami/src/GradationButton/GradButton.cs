/*
 * Shows a button filled with a two-colour linear gradient, with settable text and font. The
 * properties only store values, and the constructor sets their defaults. When the control loads,
 * its Load handler paints the gradient into a bitmap the size of the inner button. It makes that
 * bitmap the button's image and then applies the text and font. Values changed after Load are
 * stored and trigger a repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GradationButton
{
    public class GradButton : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Button btnGrad;
        private string btnText;
        private float fontSize;
        private bool fontBold;
        private Color startColor;
        private Color endColor;
        /// <summary>
        /// Gradient direction in degrees, measured clockwise from the x-axis as LinearGradientBrush
        /// expects; the default 90 runs the blend from StartColor at the top down to EndColor at
        /// the bottom.
        /// </summary>
        private float angle;

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region "Windows Form Designer"

        private void InitializeComponent()
        {
            btnGrad = new Button();
            this.SuspendLayout();
            //btnGrad
            btnGrad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnGrad.Location = new Point(0, 0);
            btnGrad.Name = "btnGrad";
            btnGrad.Size = new Size(150, 50);
            btnGrad.TabIndex = 0;
            btnGrad.UseVisualStyleBackColor = true;
            //GradButton
            this.AutoScaleDimensions = new SizeF(6.0f, 12.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(btnGrad);
            this.Name = "GradButton";
            this.Size = new Size(150, 50);
            this.Load += new EventHandler(GradButton_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region "Properties"

        public string BtnText
        {
            get { return btnText; }
            set
            {
                btnText = value;
                // Setters only request a repaint once the window exists and is shown, so the
                // constructor's default assignments cause no repaint.
                if (this.IsHandleCreated && this.Visible)
                {
                    this.Invalidate();
                }
            }
        }

        public float FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    this.Invalidate();
                }
            }
        }

        public bool FontBold
        {
            get { return fontBold; }
            set
            {
                fontBold = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    this.Invalidate();
                }
            }
        }

        public Color StartColor
        {
            get { return startColor; }
            set
            {
                startColor = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    this.Invalidate();
                }
            }
        }

        public Color EndColor
        {
            get { return endColor; }
            set
            {
                endColor = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    this.Invalidate();
                }
            }
        }

        public float Angle
        {
            get { return angle; }
            set
            {
                angle = value;
                if (this.IsHandleCreated && this.Visible)
                {
                    this.Invalidate();
                }
            }
        }

        #endregion

        #region "Constractor"

        public GradButton()
        {
            InitializeComponent();
            StartColor = Color.Aqua;
            EndColor = Color.White;
            Angle = 90.0f;
            FontSize = 10.0f;
            BtnText = "";
            FontBold = false;
        }

        #endregion

        #region "Method"

        private void GradButton_Load(object sender, EventArgs e)
        {
            // The bitmap takes the button's size at load time, e.g. 150 by 50, and
            // VisibleClipBounds on its Graphics covers that whole area.
            Bitmap bitmap = new Bitmap(btnGrad.Width, btnGrad.Height);
            Graphics grap = Graphics.FromImage(bitmap);
            System.Drawing.Drawing2D.LinearGradientBrush grad = new System.Drawing.Drawing2D.LinearGradientBrush(grap.VisibleClipBounds, StartColor, EndColor, angle);
            grap.FillRectangle(grad, grap.VisibleClipBounds);
            // The brush and Graphics are released here, but the bitmap is kept because the button
            // goes on displaying it.
            grad.Dispose();
            grap.Dispose();
            btnGrad.Image = bitmap;
            SetText();
        }

        private void SetText()
        {
            btnGrad.Text = BtnText;
            // Each call builds a new Font from the current family at FontSize. When FontBold is
            // true, a second Font is derived from the first, so 10 with bold gives a bold 10-point
            // font.
            btnGrad.Font = new Font(btnGrad.Font.FontFamily, FontSize);
            if (FontBold)
            {
                btnGrad.Font = new Font(btnGrad.Font, FontStyle.Bold);
            }
        }

        #endregion
    }
}
