/*
 * Builds a demo window entirely in code. It holds one GradButton set up through its caption,
 * font-size, bold, colour and angle properties, and a row of GradationRButton controls, then runs
 * it as the only window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GradationExample
{
    /// <summary>
    /// GradButton と GradationRButton を並べた画面
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form { Text = "グラデーション部品", ClientSize = new Size(300, 200), BackColor = Color.FromArgb(228, 205, 190) };

            // 読み込まれる前に見た目を決める
            GradationButton.GradButton gradButton = new GradationButton.GradButton
            {
                Location = new Point(20, 20),
                BtnText = "切り紙",
                FontSize = 16,
                FontBold = true,
                StartColor = Color.FromArgb(191, 67, 0),
                EndColor = Color.White,
                Angle = 90,
            };
            form.Controls.Add(gradButton);

            // i = 0..2 gives x = 20, 110 and 200 with captions 3分割, 4分割 and 5分割; each 80-pixel
            // button leaves a 10-pixel gap.
            for (int i = 0; i < 3; i++)
            {
                // 絵はレイアウトで作り直されるので、色は大きさより先に決める
                form.Controls.Add(new AlvaRa.GradationRButton
                {
                    StartColor = Color.FromArgb(1, 154, 162),
                    EndColor = Color.White,
                    Location = new Point(20 + 90 * i, 100),
                    Size = new Size(80, 30),
                    Text = (i + 3) + "分割",
                });
            }

            Application.Run(form);
        }
    }
}
