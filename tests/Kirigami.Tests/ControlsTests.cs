/*
 * Checks that the gradient controls produce their pictures. Each picture must match the control's
 * size, with the start colour at the top-centre pixel and the end colour at the bottom-centre for
 * angle 90. Controls are placed in a real form that is shown and pumped, so loading and layout run
 * before anything is checked.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Kirigami.Tests
{
    /// <summary>
    /// グラデーションの部品
    /// </summary>
    public class ControlsTests
    {
        /// <summary>
        /// 絵がその大きさで、上がstart、下がendの色(角度90)
        /// </summary>
        static void AssertGradient(Image image, Size size, Color start, Color end)
        {
            // The cast expects a Bitmap; any other Image type throws InvalidCastException.
            Bitmap bmp = (Bitmap)image;
            Assert.Equal(size, bmp.Size);
            Assert.True(Near(start, bmp.GetPixel(size.Width / 2, 0)));
            Assert.True(Near(end, bmp.GetPixel(size.Width / 2, size.Height - 1)));
        }

        static bool Near(Color a, Color b)
        {
            // A summed RGB difference under 60 absorbs blending at the edge rows; for example
            // (255,0,0) against (230,10,5) sums to 40 and passes.
            return System.Math.Abs(a.R - b.R) + System.Math.Abs(a.G - b.G) + System.Math.Abs(a.B - b.B) < 60;
        }

        static void ShowIn(params Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            // DoEvents lets Load and layout run so each control builds its picture before the
            // assertions.
            Application.DoEvents();
        }

        [Fact]
        public void GradButtonLoadsCaptionFontAndGradientIntoItsButton()
        {
            GradationButton.GradButton bold = new GradationButton.GradButton
            {
                BtnText = "切り紙", FontSize = 16, FontBold = true, StartColor = Color.Red, EndColor = Color.Blue, Angle = 90,
            };
            // plain leaves FontBold unset, checking that the default is not bold; its Location
            // keeps it clear of bold.
            GradationButton.GradButton plain = new GradationButton.GradButton { BtnText = "はさみ", FontSize = 9, Location = new Point(0, 60) };
            ShowIn(bold, plain);

            // Ui.Get reaches the inner Button named btnGrad, which carries the caption, font and
            // gradient picture.
            Button inner = Ui.Get<Button>(bold, "btnGrad");
            Assert.Equal("切り紙", inner.Text);
            Assert.Equal(16, inner.Font.Size);
            Assert.True(inner.Font.Bold);
            AssertGradient(inner.Image, inner.Size, Color.Red, Color.Blue);

            Button innerPlain = Ui.Get<Button>(plain, "btnGrad");
            Assert.Equal(9, innerPlain.Font.Size);
            Assert.False(innerPlain.Font.Bold);
        }

        [Fact]
        public void GradationButtonsGetAGradientOfTheirSizeOnLayout()
        {
            // Colours are set before Size, so the picture built when the size is laid out already
            // uses them.
            AlvaRa.GradationRButton radio = new AlvaRa.GradationRButton { StartColor = Color.Red, EndColor = Color.Blue, Size = new Size(80, 30) };
            AlvaRa.GradationButton button = new AlvaRa.GradationButton { StartColor = Color.Red, EndColor = Color.Blue, Size = new Size(60, 45) };
            ShowIn(radio, button);
            AssertGradient(radio.Image, new Size(80, 30), Color.Red, Color.Blue);
            AssertGradient(button.Image, new Size(60, 45), Color.Red, Color.Blue);
        }
    }
}
