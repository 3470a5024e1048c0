/*
 * An immutable record that pairs a URI scheme with the file name a downloaded log is saved under;
 * LogInfoHttp builds on it.
 */
namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// ログ取得の情報クラス
    /// </summary>
    public class DeviceLogInfo
    {
        /// <summary>
        /// UriScheme
        /// </summary>
        private DeviceCtrl.UriSchemes m_uriScheme;
        
        /// <summary>
        /// 保存ファイル名
        /// </summary>
        private string m_SaveFileName;

        /// <summary>
        /// Uri Scheme
        /// </summary>
        public DeviceCtrl.UriSchemes UriScheme
        {
            get { return m_uriScheme; }
        }
        /// <summary>
        /// 保存ファイル名
        /// </summary>
        public string SaveFileName
        {
            get { return m_SaveFileName; }
        }

        /// <summary>
        /// Both values are stored as given, with no check for a null or empty file name.
        /// </summary>
        public DeviceLogInfo(DeviceCtrl.UriSchemes uriScheme, string saveFileName)
        {
            m_uriScheme = uriScheme;

            m_SaveFileName = saveFileName;
        }
    }
}
