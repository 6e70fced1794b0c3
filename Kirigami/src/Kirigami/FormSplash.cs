/*
 * A borderless title window shown centred at startup: StartSplash shows it and pumps messages so
 * it paints immediately, and EndSplash closes it.
 */
using System.Windows.Forms;

namespace Kirigami
{
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Splashを表示(すぐに描画する)
        /// </summary>
        public void StartSplash()
        {
            this.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Splashを閉じる
        /// </summary>
        public void EndSplash()
        {
            this.Close();
        }
    }
}
