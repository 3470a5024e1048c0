/*
 * Holds the two text boxes of one camera row, one for the display title and one for the embedded
 * recording title, so a page can reach them by camera index. PageRecDispCamTitle creates one of
 * these per camera in its Load handler and reads the boxes back in SaveProperties.
 */
#region Using Directives

using Lorvolin.Bus.AdminConsole.AcForms;
#endregion Using Directives

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// カメラ別タイトルの各要素を保持する
    /// </summary>
    public class DisplayCameraTitleInfo
    {
        /// <summary>表示のテキストボックス</summary>
        private TextBoxExt m_txtDisplay;
        /// <summary>埋め込み記録のテキストボックス</summary>
        private TextBoxExt m_txEmbeddedRec;

        /// <summary>表示のテキストボックス</summary>
        public TextBoxExt TxtDisplay
        {
            get { return m_txtDisplay; }
            set { m_txtDisplay = value; }
        }
        /// <summary>埋め込み記録のテキストボックス</summary>
        public TextBoxExt TxtEmbeddedRec
        {
            get { return m_txEmbeddedRec; }
            set { m_txEmbeddedRec = value; }
        }

        #region コンストラクタ

        /// <summary>
        /// カメラ別のタイトルマスターを初期化して返却する
        /// </summary>
        public DisplayCameraTitleInfo()
        {
        }

        /// <summary>
        /// カメラ別のタイトルマスターを初期化して返却する
        /// <param name="txDisp">表示のテキストボックス</param>
        /// <param name="txEmbeddedRec">埋め込み記録のテキストボックス</param>
        /// </summary>
        public DisplayCameraTitleInfo(TextBoxExt txDisp, TextBoxExt txEmbeddedRec)
        {
            // The references are stored as given, not copied, so reading Text later returns
            // whatever the user has typed into the on-screen row.
            m_txtDisplay = txDisp;
            m_txEmbeddedRec = txEmbeddedRec;
        }

        #endregion コンストラクタ
    }
}
