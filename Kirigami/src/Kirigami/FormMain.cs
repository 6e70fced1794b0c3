/*
 * Runs in one of two ways. Started with no arguments, it is a menu: each pattern button opens a
 * modal FormDesigner with a division count and a fold mode. Started with arguments, the form stays
 * hidden. FormMain_Load reads -i, -o and -p into the shared ClsParamInfo, checks them and builds a
 * FormDesigner in preview mode without showing it. StatusTimer then closes the form once an error
 * code is set or creation has finished. The settings file is read at load and written at close,
 * and its InitInfo is shared with FormSetting and FormDesigner.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Kirigami
{
    public partial class FormMain : Form
    {
        // 共通クラス
        private FormSplash m_formSplash;
        private ClsInitInfoXml m_clsInitInfoXml;
        private ClsParamInfo m_clsParamInfo;
 
        // メンバクラス
        private FormDesigner m_FormDesigner;

        /// <summary>
        /// Set only in a command-line start, after the preview has been built with no error;
        /// StatusTimer_Tick reads it to close the hidden form.
        /// </summary>
        private bool m_bCreateEnd;

        // ------------------------------------------
        // 初期化関数
        public FormMain(ClsParamInfo clsParamInfo) 
        {
            // Spalchを表示
            m_formSplash = new FormSplash();
            // The splash starts before InitializeComponent, so it is on screen while the controls
            // are built.
            m_formSplash.StartSplash();  

            InitializeComponent();

            m_clsInitInfoXml    = new ClsInitInfoXml();
            m_clsParamInfo      = clsParamInfo;

            m_bCreateEnd        = false;

            // タイトルにバーションを付加
            this.Text +=  " (V" + Application.ProductVersion.Replace(" ","")  + ")";

            //  Splashを閉じる
            System.Threading.Thread.Sleep(1000);   
            // The one-second sleep blocks the UI thread, so the splash stays up at least that long
            // before it is closed.
            m_formSplash.EndSplash();        
 
        }

        /// <summary>
        /// 各ボタンのクリック時の処理
        /// </summary>
        private void gradBtn6Div_Click(object sender, EventArgs e)
        {
            // Triangle buttons pass PATTERN_MODE_0 and rectangle buttons pass PATTERN_MODE_1, the
            // same pairing FormMain_Load derives from a -p value.
            ShowFormDesigner(AppData.PATTERN_A_6, AppData.PATTERN_MODE_0);
        }
        private void gradBtn8Div_Click(object sender, EventArgs e)
        {
            ShowFormDesigner(AppData.PATTERN_A_8, AppData.PATTERN_MODE_0);
        }
        private void gradBtn10Div_Click(object sender, EventArgs e)
        {
           ShowFormDesigner(AppData.PATTERN_A_10, AppData.PATTERN_MODE_0);
        }
        private void gradBtn3DivR_Click(object sender, EventArgs e)
        {
            ShowFormDesigner(AppData.PATTERN_R_3, AppData.PATTERN_MODE_1);
        }
        private void gradBtn4DivR_Click(object sender, EventArgs e)
        {
            ShowFormDesigner(AppData.PATTERN_R_4, AppData.PATTERN_MODE_1);
        }
        private void gradBtn6DivR_Click(object sender, EventArgs e)
        {
            ShowFormDesigner(AppData.PATTERN_R_6, AppData.PATTERN_MODE_1);
        }
        private void gradBtn8DivR_Click(object sender, EventArgs e)
        {
            ShowFormDesigner(AppData.PATTERN_R_8, AppData.PATTERN_MODE_1);
        }


        /// <summary>
        /// 設定ボタン押下時の処理
        /// </summary>
        private void grBtnSetting_Click(object sender, EventArgs e)
        {
            FormSetting formSetting = new FormSetting();

            // 初期化ファイルの設定値を渡す
            formSetting.InitInfo = m_clsInitInfoXml.m_InitInfo;

            // 設定画面を開く
            formSetting.ShowDialog();

            // 設定された値を反映
            m_clsInitInfoXml.m_InitInfo = formSetting.InitInfo;
            // The InitInfo is copied back however the dialog was closed; it reaches disk only when
            // FormMain closes and Serialize runs.
            formSetting.Dispose();
        }


        /// <summary>
        /// Formロード時の処理
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Element 0 is the program path, so Length > 1 means at least one real argument was
            // given.
            string[] param = System.Environment.GetCommandLineArgs();

            // 初期化ファイルの読み込み(閉じる時に保存するので、どちらの起動でも読む)
            m_clsInitInfoXml.Deserialize();

            if (param.Length > 1)
            {
                // The timer is enabled before any check, so every early return that sets
                // iErrStatus still ends in Close within about 500 ms.
                this.Visible = false;
                StatusTimer.Enabled = true;
                try
                {
                    // The loop stops one short of the end, so i++ always lands on an existing
                    // element, and a switch in the last position is never read. Example: {exe,
                    // "-i", "in", "-p"} has Length 4, so i runs 0 to 2; "-i" takes "in", and "-p"
                    // at index 3 is ignored. Unknown tokens are skipped.
                    for (int i = 0; i < param.Length - 1; i++)
                    {
                        switch (param[i])
                        {
                            case "-i":
                                i++;
                                m_clsParamInfo.strReadFile = param[i];
                                break;

                            case "-o":
                                i++;
                                m_clsParamInfo.strWriteFile = param[i];
                                break;

                            case "-p":
                                i++;
                                m_clsParamInfo.iPattern = int.Parse(param[i]);
                                break;

                        }

                    }
                }
                catch (Exception)
                {
                    // Any exception while parsing, such as int.Parse on a non-numeric -p value,
                    // becomes ERROR_102.
                    m_clsParamInfo.iErrStatus = AppError.ERROR_102;
                    return;
                }

                // 入力ファイル名の存在チェック
                if (m_clsParamInfo.strReadFile == "")
                {
                    m_clsParamInfo.iErrStatus = AppError.ERROR_001;
                    return;
                }
                else if (!File.Exists(m_clsParamInfo.strReadFile))
                {
                    m_clsParamInfo.iErrStatus = AppError.ERROR_005;
                    return;
                }


                // 出力ファイル名の存在チェック
                if (m_clsParamInfo.strWriteFile == "")
                {
                    m_clsParamInfo.iErrStatus = AppError.ERROR_002;
                    return;
                }

                // Triangle patterns are accepted as given, while rectangle patterns are accepted
                // only with PATTERN_OFFSET_1 added, so one -p value picks both the shape and the
                // fold mode; any other value is ERROR_003.
                switch (m_clsParamInfo.iPattern)
                {
                    case AppData.PATTERN_A_6:
                    case AppData.PATTERN_A_8:
                    case AppData.PATTERN_A_10:
                        m_clsParamInfo.iFoldMode = AppData.PATTERN_MODE_0;
                        break;
                    case AppData.PATTERN_OFFSET_1 + AppData.PATTERN_R_3:
                    case AppData.PATTERN_OFFSET_1 + AppData.PATTERN_R_4:
                    case AppData.PATTERN_OFFSET_1 + AppData.PATTERN_R_6:
                    case AppData.PATTERN_OFFSET_1 + AppData.PATTERN_R_8:
                        m_clsParamInfo.iFoldMode = AppData.PATTERN_MODE_1;
                        break;
                    default:
                        m_clsParamInfo.iErrStatus = AppError.ERROR_003;
                        return;
                }

                // Values at or above the offset are reduced by it, which turns a rectangle value
                // back into the plain PATTERN_R_* number that the buttons pass.
                if (m_clsParamInfo.iPattern >= AppData.PATTERN_OFFSET_1)
                {
                    m_clsParamInfo.iPattern -= AppData.PATTERN_OFFSET_1;
                }
                

                m_clsParamInfo.iStartMode = AppData.START_MODE_PARAM;
                // The designer is built but not shown, so failures here appear only in iErrStatus.
                EnableFormDesigner(m_clsParamInfo.iPattern, m_clsParamInfo.iFoldMode);

                // Creation counts as finished only if no step set an error; otherwise the timer
                // closes the form through its error branch.
                if (m_clsParamInfo.iErrStatus == AppError.ERROR_000)
                {
                    m_bCreateEnd = true;
                }


            }
            else
            {
                m_clsParamInfo.iStartMode = AppData.START_MODE_NORMAL;
            }
        }
 
        // フォームクローズ時の処理
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 初期化ファイルの保存
            m_clsInitInfoXml.Serialize();
        }

        // 切り紙画面を表示
        private void ShowFormDesigner(int iDiv,int iMode)
        {
            try{
                // A new designer is made for each click and disposed once the modal dialog
                // returns.
                m_FormDesigner = new FormDesigner();

                m_FormDesigner.SetDivision(iDiv);
                m_FormDesigner.FoldMode = iMode;

                // 初期化ファイルの情報を渡す
                m_FormDesigner.InitInfo = m_clsInitInfoXml.m_InitInfo;

                // 起動引数の情報を渡す
                m_FormDesigner.ParamInfo = m_clsParamInfo;

                // モーダル画面を開く
                m_FormDesigner.ShowDialog();
                m_FormDesigner.Dispose();
            }
            catch (Exception)
            {
                // An earlier error code is kept; ERROR_101 is recorded only when none was set yet.
                if(m_clsParamInfo.iErrStatus==AppError.ERROR_000)
                {
                    m_clsParamInfo.iErrStatus = AppError.ERROR_101;
                }
                // 画面から開くときは状態を見る者がいないので、失敗を知らせる
                MessageBox.Show("切り紙画面の起動に失敗しました。");
                return;
            }
        }

        // プレビュー画面を表示
        private void EnableFormDesigner(int iDiv, int iMode)
        {
            try
            {
                // Setup matches ShowFormDesigner, but EnablePreview takes the place of the modal
                // dialog and no message box is shown.
                m_FormDesigner = new FormDesigner();

                m_FormDesigner.SetDivision(iDiv);
                m_FormDesigner.FoldMode = iMode;

                // 初期化ファイルの情報を渡す
                m_FormDesigner.InitInfo = m_clsInitInfoXml.m_InitInfo;

                // 起動引数の情報を渡す
                m_FormDesigner.ParamInfo = m_clsParamInfo;

                // プレビューを有効にする
                m_FormDesigner.EnablePreview();
            }
            catch (Exception)
            {
                if (m_clsParamInfo.iErrStatus == AppError.ERROR_000)
                {
                    m_clsParamInfo.iErrStatus = AppError.ERROR_101;
                }
                return;
            }
        }

        /// <summary>
        /// Polls every 500 ms; closing raises FormClosed, so the settings file is saved in
        /// command-line runs too.
        /// </summary>
        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            if (m_clsParamInfo.iErrStatus != AppError.ERROR_000)
            {
                Close();
            }

            if (m_bCreateEnd)
            {
                Close();
            }
        }

        private void grBtnScale_Click(object sender, EventArgs e)
        {
            // Shows the modal scale dialog and releases it as soon as it closes.
            FormScale formScale = new FormScale();
            formScale.ShowDialog();
            formScale.Dispose();
        }
    }
}
