/*
 * Edits the settings held in m_clsInitInfo. The caller sets InitInfo before showing the form,
 * because Load copies its fields into the text boxes. OK writes the fields back and closes the
 * form, and Cancel closes it without changing anything.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kirigami
{
    public partial class FormSetting : Form
    {
        public ClsInitInfo m_clsInitInfo;

        [Bindable(false)]
        public ClsInitInfo InitInfo
        {
            get { return m_clsInitInfo; }
            set { m_clsInitInfo = value; }
        }

        public FormSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads m_clsInitInfo and its clsWebUpload directly, so both must be set before the form
        /// loads.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            tbExe.Text = m_clsInitInfo.strGaibuExe;
            tbHoseiA.Text = m_clsInitInfo.iHoseiA.ToString();
            tbHoseiR.Text = m_clsInitInfo.iHoseiR.ToString();

            tbNickName.Text = m_clsInitInfo.clsWebUpload.strNickName;
            tbEMail.Text = m_clsInitInfo.clsWebUpload.strEMail;
            tbDelKey.Text = m_clsInitInfo.clsWebUpload.strDelKey;
            tbComment.Text = m_clsInitInfo.clsWebUpload.strComment;
        }
        private void btnExe_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                tbExe.Text = openFileDialog.FileName;
            }
        }
        private void grBtnOK_Click(object sender, EventArgs e)
        {
            // 補正値が整数でなければ、何も書き換えずに画面を開いたままにする
            int iHoseiA, iHoseiR;
            // Both correction values must parse before any field is written. For example, "1.5" in
            // either box shows the message and leaves every setting unchanged. If the first value
            // fails, the second is not parsed.
            if (!int.TryParse(tbHoseiA.Text, out iHoseiA) || !int.TryParse(tbHoseiR.Text, out iHoseiR))
            {
                MessageBox.Show("補正値には整数を入力してください。");
                return;
            }
            m_clsInitInfo.strGaibuExe = tbExe.Text;
            m_clsInitInfo.iHoseiA = iHoseiA;
            m_clsInitInfo.iHoseiR = iHoseiR;

            m_clsInitInfo.clsWebUpload.strNickName = tbNickName.Text;
            m_clsInitInfo.clsWebUpload.strEMail = tbEMail.Text;
            m_clsInitInfo.clsWebUpload.strDelKey = tbDelKey.Text;
            m_clsInitInfo.clsWebUpload.strComment = tbComment.Text;

            Close();
        }
        
        /// <summary>
        /// Closes the form. The text box edits are discarded because nothing is copied back.
        /// </summary>
        private void grBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
