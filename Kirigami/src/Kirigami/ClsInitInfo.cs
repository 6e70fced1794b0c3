/*
 * Holds the application's settings (two integer correction values, an external program path and
 * web upload details) and saves them as XML in a file in the current working directory.
 * ClsInitInfoXml owns one ClsInitInfo; Serialize writes it out and Deserialize replaces it with
 * the file's contents. Defaults come from the constructors, so a fresh object is usable even when
 * no file has been read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Kirigami
{
    public class ClsWebUpload
    {
        // ニックネーム
        [XmlElement("NickName")]
        public string strNickName { get; set; }
        // メールアドレス
        [XmlElement("EMail")]
        public string strEMail { get; set; }
        // 削除キー
        [XmlElement("DelKey")]
        public string strDelKey { get; set; }
        // 投稿コメント
        [XmlElement("Comment")]
        public string strComment { get; set; }

        /// <summary>初期化</summary>
        public ClsWebUpload()
        {
            // Empty strings rather than null keep these elements in the written XML, since
            // XmlSerializer leaves out null strings.
            strNickName = "";
            strEMail = "";
            strDelKey = "";
            strComment = "";
        }
    }

    [XmlRoot("ClsInitInfo")]
    public class ClsInitInfo
    {
        // 補正値(アニメーション),(描画)
        [XmlElement("HoseiA")]
        public int iHoseiA { get; set; }
        // 補正値(描画)
        [XmlElement("HoseiR")]
        public int iHoseiR { get; set; }
        // 外部実行プログラム
        [XmlElement("GaibuExe")]
        public string strGaibuExe { get; set; }
        /// <summary>
        /// A public field, not a property, which XmlSerializer still writes, as element WebUpLoad.
        /// </summary>
        [XmlElement("WebUpLoad")]
        public ClsWebUpload clsWebUpload;

        /// <summary>初期化</summary>
        public ClsInitInfo()
        {
            iHoseiA = 0;
            iHoseiR = 0;
            strGaibuExe = AppData.FILENAME_GAIBUEXE;
            // Creating this here means Dump never meets a null, and a file without a WebUpLoad
            // element keeps this default after deserializing.
            clsWebUpload = new ClsWebUpload();
        }

        /// <summary>デバッグ用ダンプ関数</summary>
        public void Dump()
        {
            Trace.WriteLine(iHoseiA);
            Trace.WriteLine(iHoseiR);
            Trace.WriteLine(strGaibuExe);
            Trace.WriteLine(clsWebUpload.strNickName);
            Trace.WriteLine(clsWebUpload.strEMail);
            Trace.WriteLine(clsWebUpload.strDelKey);
            Trace.WriteLine(clsWebUpload.strComment);
        }
    }
    /// <summary>Init.xmlコントロールクラス</summary>
    public class ClsInitInfoXml
    {
        private string m_strFileName;
        public ClsInitInfo m_InitInfo;

        public ClsInitInfoXml()
        {
            string strCurrentDir;
            strCurrentDir = System.IO.Directory.GetCurrentDirectory();
            // The path is fixed once, at construction, so a later change of working directory does
            // not move the file.
            m_strFileName = System.IO.Path.Combine(strCurrentDir, AppData.FILENAME_INITINFO);
            m_InitInfo = new ClsInitInfo();
        }

        /// <summary>シリアライズ</summary>
        public void Serialize()
        {
            // シリアライズ
            // XMLのルート要素は、クラスで指定しているので、
            // 指定しない
            XmlSerializer serializer = new XmlSerializer(typeof(ClsInitInfo));
            // FileMode.Create overwrites an existing file; unlike Deserialize, errors here are not
            // caught.
            using (System.IO.FileStream fs = new System.IO.FileStream(m_strFileName, System.IO.FileMode.Create))
            {
                serializer.Serialize(fs, m_InitInfo);
            }
        }

        /// <summary>デシリアライズ</summary>
        public void Deserialize()
        {
            // A missing file, malformed XML or a wrong type is swallowed silently, and m_InitInfo
            // keeps its earlier value.
            try
            {
                // デシリアライズ
                // XMLのルート要素は、クラスで指定しているので、
                // 指定しない
                XmlSerializer serializer = new XmlSerializer(typeof(ClsInitInfo));
                using (System.IO.FileStream fs = new System.IO.FileStream(
                	m_strFileName,
                	System.IO.FileMode.Open))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // Forbidding DTDs and clearing the resolver stops the file from pulling in
                    // entities or outside documents.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(fs, settings))
                    {
                        // The assignment happens only after a full successful read, so a failure
                        // never leaves a half-filled object.
                        m_InitInfo = (ClsInitInfo)serializer.Deserialize(reader);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
