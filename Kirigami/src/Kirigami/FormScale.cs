/*
 * Prints a single-page folding scale for one of two shapes, chosen by which button is clicked.
 * gradBtnDiv_Click parses the button's Tag into m_iFoldMode and then shows the print dialog.
 * printDocument_PrintPage reads that field while drawing, so the mode must be set before Print is
 * called. The page is drawn in millimetres: the triangle mode draws a base, a vertical axis and
 * two dotted angle rays, and any other mode draws nested squares divided by dotted lines.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Kirigami
{
    public partial class FormScale : Form
    {
        private int m_iFoldMode;

        public FormScale()
        {
            InitializeComponent();
            m_iFoldMode = AppData.PATTERN_MODE_0;
        }

        /// <summary>
        /// Draws the whole scale on one call and sets HasMorePages to false, so each print job
        /// produces exactly one page.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Pen penBlack = new Pen(Color.Black, 1f);
            Pen penDotted = new Pen(Color.Black, 1f);
            penDotted.DashStyle = DashStyle.Dot;
            // A4横向きを想定
            Graphics g = e.Graphics;
            // Every coordinate below is in millimetres on the page, not pixels.
            g.PageUnit = GraphicsUnit.Millimeter;
            if (AppData.PATTERN_MODE_0 == m_iFoldMode){
                // 三角形を作成する場合
                g.DrawLine(penBlack,
                    new Point(10, 150),
                    new Point(210, 150));
                g.DrawLine(penBlack,
                    new Point(110, 10),
                    new Point(110, 160));
                // Dotted ray from (110,150) at 60 degrees with length 150: x = 75 + 110 = 185, y =
                // 150 - 129 = 21. The int cast truncates 129.9 to 129.
                g.DrawLine(penDotted,
                    new Point(110, 150),
                    new Point(
                        (int)(150 * Math.Cos(Math.PI * 4 / 12) + 110),
                        150 - (int)(150 * Math.Sin(Math.PI * 4 / 12))));
                // Dotted ray at 36 degrees (PI/5): x = 121 + 110 = 231, y = 150 - 88 = 62.
                g.DrawLine(penDotted,
                    new Point(110, 150),
                    new Point(
                        (int)(150 * Math.Cos(Math.PI / 5) + 110),
                        150 - (int)(150 * Math.Sin(Math.PI / 5))));
            }
            else
            {
                // 四角形を作成する場合
                g.DrawRectangle(penBlack,
                    new Rectangle(10, 10, 150, 150));
                // These dotted rectangles, 50 and 100 wide inside the 150 mm square, split it into
                // three vertical strips.
                g.DrawRectangle(penDotted,
                    new Rectangle(10, 10, 50, 150));
                g.DrawRectangle(penDotted,
                    new Rectangle(10, 10, 100, 150));
                // A 75 mm square sharing the big square's bottom-left corner (y 85 + 75 = 160).
                // Its dotted 25 and 50 rectangles split it into thirds as well.
                g.DrawRectangle(penBlack,
                    new Rectangle(10, 85, 75, 75));
                g.DrawRectangle(penDotted,
                    new Rectangle(10, 85, 25, 75));
                g.DrawRectangle(penDotted,
                    new Rectangle(10, 85, 50, 75));
            }
            penBlack.Dispose();
            penDotted.Dispose();
            //続きがあるかどうか設定
            e.HasMorePages = false;
        }
        private void gradBtnDiv_Click(object sender, EventArgs e)
        {
            Button OpenBtn = sender as Button;
            // The Tag is "0" or "1". If parsing fails, m_iFoldMode becomes 0.
            int.TryParse(OpenBtn.Tag.ToString(), out m_iFoldMode);

            //印刷ダイアログを表示する
            this.printDialog.Document = this.printDocument;
            if (this.printDialog.ShowDialog() == DialogResult.OK)
            {
                //印刷する
                this.printDocument.Print();
            }
        }
    }
}
