/*
 * Shows the saved work image with its fold settings and posts them, together with the nickname,
 * e-mail, delete key and comment, as a multipart form to the URL in the application settings. The
 * text boxes are prefilled from InitInfo.clsWebUpload on Load. The image path is FilePath minus
 * its first character. Outcomes and errors are written to lblResult and the window stays open;
 * only Cancel closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace Kirigami
{
    /// <summary>
    /// 作品とWEBアップ用の情報をアップロードサーバーに送る画面
    /// </summary>
    public partial class FormWebUpload : Form
    {
        /// <summary>
        /// Must hold at least one character: ImageFile drops the first, and Substring(1) throws on
        /// an empty string.
        /// </summary>
        private string m_strFilePath;       // 作品のパス(先頭にスペース付き)
        private int m_iFoldMode;            // 0:回転モード 1:上下モード
        private int m_iDivision;            // 分割数
        private ClsInitInfo m_clsInitInfo;  // 初期情報クラス

        #region プロパティ
        [Bindable(false)]
        public string FilePath
        {
            get { return m_strFilePath; }
            set { m_strFilePath = value; }
        }
        [Bindable(false)]
        public int FoldMode
        {
            get { return m_iFoldMode; }
            set { m_iFoldMode = value; }
        }
        [Bindable(false)]
        public int Division
        {
            get { return m_iDivision; }
            set { m_iDivision = value; }
        }
        [Bindable(false)]
        public ClsInitInfo InitInfo
        {
            get { return m_clsInitInfo; }
            set { m_clsInitInfo = value; }
        }
        #endregion

        public FormWebUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// パスは先頭のスペースの後ろ
        /// </summary>
        private string ImageFile
        {
            // For example, " work.png" becomes "work.png".
            get { return m_strFilePath.Substring(1); }
        }

        private void FormWebUpload_Load(object sender, EventArgs e)
        {
            tbNickName.Text = m_clsInitInfo.clsWebUpload.strNickName;
            tbEMail.Text = m_clsInitInfo.clsWebUpload.strEMail;
            tbDelKey.Text = m_clsInitInfo.clsWebUpload.strDelKey;
            tbComment.Text = m_clsInitInfo.clsWebUpload.strComment;

            // ファイルをロックしないように複製して表示
            using (Image img = Image.FromFile(ImageFile))
            {
                // Copying into a new Bitmap lets the using block release the file; picWork keeps
                // only the copy.
                picWork.Image = new Bitmap(img);
            }
            // Mode 0 is labelled 三角 and any other mode 四角, for example "三角 6分割".
            lblPattern.Text = (m_iFoldMode == AppData.PATTERN_MODE_0 ? "三角" : "四角") + " " + m_iDivision + "分割";
        }

        private void grBtnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                using (MultipartFormDataContent content = new MultipartFormDataContent())
                {
                    // These part names are the field names the server receives; the fold mode and
                    // division are sent below as decimal text.
                    content.Add(new StringContent(tbNickName.Text), "NickName");
                    content.Add(new StringContent(tbEMail.Text), "EMail");
                    content.Add(new StringContent(tbDelKey.Text), "DelKey");
                    content.Add(new StringContent(tbComment.Text), "Comment");
                    content.Add(new StringContent(m_iFoldMode.ToString()), "FoldMode");
                    content.Add(new StringContent(m_iDivision.ToString()), "Division");
                    // The file is read again at click time, so the bytes sent are whatever is on
                    // disk now, not what Load displayed.
                    ByteArrayContent image = new ByteArrayContent(File.ReadAllBytes(ImageFile));
                    image.Headers.ContentType = new MediaTypeHeaderValue("image/png");
                    content.Add(image, "Image", Path.GetFileName(ImageFile));

                    // .Result blocks the UI thread until the reply arrives. Connection failures
                    // come wrapped in AggregateException, which the catch unwraps with
                    // GetBaseException.
                    HttpResponseMessage res = client.PostAsync(Properties.Settings.Default.WebUploadUrl, content).Result;
                    // The body is read before the status check so the server's text can be shown
                    // for failures as well.
                    string strAnswer = res.Content.ReadAsStringAsync().Result;
                    if (!res.IsSuccessStatusCode)
                    {
                        lblResult.Text = "アップロードに失敗しました。(" + (int)res.StatusCode + ") " + strAnswer;
                        return;
                    }
                    lblResult.Text = "アップロードしました。" + strAnswer;
                }
            }
            catch (Exception ex)
            {
                // 接続できない場合も画面は開いたまま
                lblResult.Text = "アップロードに失敗しました。" + ex.GetBaseException().Message;
            }
        }

        private void grBtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
