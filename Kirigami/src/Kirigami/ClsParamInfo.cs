/*
 * Holds the program's start-up parameters as an XML-serializable object and reads or writes them
 * from a fixed file in the current working directory. ClsParamInfoXml starts with a default
 * ClsParamInfo. Serialize writes that instance to the file, and Deserialize replaces it with the
 * file's content. If reading fails, the current instance stays in place.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace Kirigami
{
    [XmlRoot("ClsParamInfo")]
    public class ClsParamInfo
    {
        //スタートメニュー
        [XmlElement("StartMode")]
        public int iStartMode { get; set; }

        [XmlElement("ReadFile")]
        public String strReadFile { get; set; }

        [XmlElement("WriteFile")]
        public String strWriteFile { get; set; }

        [XmlElement("Pattern")]
        public int iPattern { get; set; }

        [XmlElement("FoldMode")]
        public int iFoldMode { get; set; }

        [XmlElement("ErrStatus")]
        public int iErrStatus { get; set; }

        //作業フォルダ
        [XmlElement("WorkPath")]
        public String strWorkPath { get; set; }


        //コンストラクタ
        public ClsParamInfo()
        {
            // XmlSerializer runs this constructor before it applies elements, so these defaults
            // remain for any element absent from the file; strWorkPath takes the working directory
            // at construction time.
            iStartMode   = AppData.START_MODE_NORMAL;
            strReadFile  = "";
            strWriteFile = "";
            iPattern     = 0;
            iFoldMode    = AppData.PATTERN_MODE_0;
            iErrStatus    = AppError.ERROR_000;
            strWorkPath  = Directory.GetCurrentDirectory();
        }

        public void Dump()
        {
            Trace.WriteLine("iStartMode = " + this.iStartMode);
            Trace.WriteLine("strReadFile = " + this.strReadFile);
            Trace.WriteLine("strWriteFile = " + this.strWriteFile);
            Trace.WriteLine("iPattern = " + this.iPattern);
            Trace.WriteLine("iFoldMode = " + this.iFoldMode);
            Trace.WriteLine("iErrStatus = " + this.iErrStatus);
            Trace.WriteLine("strWorkPath = " + this.strWorkPath);
        }
    }

    public class ClsParamInfoXml
    {
        private string m_strFileName;
        public ClsParamInfo m_ParamInfo;

        //コンストラクタ
        public ClsParamInfoXml()
        {
            string path = Directory.GetCurrentDirectory();
            // The file path is fixed when the object is created, so a later change of current
            // directory does not move it.
            m_strFileName = Path.Combine(path, AppData.FILENAME_PARAMINFO);
            m_ParamInfo = new ClsParamInfo();
        }

        public void Serialize()
        {
            //シリアライザ作成
            XmlSerializer serializer = new XmlSerializer(typeof(ClsParamInfo));
            // FileMode.Create overwrites an existing file or creates a new one.
            using (FileStream stream = new FileStream(m_strFileName, FileMode.Create))
            {
                serializer.Serialize(stream, m_ParamInfo);
            }             
        }

        public void Deserialize()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ClsParamInfo));
                // A missing file or malformed XML throws here and is swallowed below, so
                // m_ParamInfo keeps its defaults or its last loaded values.
                using (FileStream stream = new FileStream(m_strFileName, FileMode.Open))
                {
                    m_ParamInfo = (ClsParamInfo)serializer.Deserialize(stream);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
