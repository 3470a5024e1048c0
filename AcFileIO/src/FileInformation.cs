namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 各ファイルが持っている情報
    /// </summary>
    public class FileInformation
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        private string m_fileName;

        /// <summary>
        /// ファイルの版数
        /// </summary>
        private string m_fileVersion;

        /// <summary>
        /// ファイルタイプ
        /// </summary>
        private FileDeviceProperty.FileTypes m_fileType;

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            // The class has no setters, so name, version and type are fixed once the constructor
            // has run.
            get
            {
                return m_fileName;
            }
        }

        /// <summary>
        /// ファイルの版数
        /// </summary>
        public string FileVersion
        {
            get
            {
                return m_fileVersion;
            }
        }

        /// <summary>
        /// ファイルタイプ
        /// </summary>
        public FileDeviceProperty.FileTypes FileType
        {
            get
            {
                return m_fileType;
            }
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">対象ファイル名</param>
        /// <param name="fileType">対象ファイルのタイプ</param>
        /// <param name="fileVersion">対象ファイルの版数</param>
        public FileInformation(string fileName, FileDeviceProperty.FileTypes fileType, string fileVersion)
        {
            // The constructor stores values as given, with no check; a null name or version is
            // kept and later returned by the getters.
            m_fileName = fileName;
            m_fileVersion = fileVersion;
            m_fileType = fileType;

        }
    }
}
