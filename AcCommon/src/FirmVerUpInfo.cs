/*
 * Holds the full path, file name, version and update-date text for one firmware file as public
 * string fields.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// ファームウェアバージョンアップ情報を定義します。
    /// </summary>
    public class FirmVerUpInfo
    {
        #region メンバ変数
        /// <summary>ファームウェアファイルのフルパス。</summary>
        public string m_fullPath;

        /// <summary>ファームウェアファイルのファイル名。</summary>
        public string m_fileName;

        /// <summary>ファームウェアファイルのバージョン。</summary>
        public string m_Version;

        /// <summary>ファームウェアファイルの更新日。</summary>
        public string m_update;
        #endregion メンバ変数

        /// <summary>新しいインスタンスを初期化します。</summary>
        public FirmVerUpInfo()
        {
            // Every field starts as an empty string, so readers see null only if a caller assigns
            // it.
            m_fullPath = string.Empty;
            m_fileName = string.Empty;
            m_Version = string.Empty;
            m_update = string.Empty;
        }
    }
}
