/*
 * A property page that lets the user choose a sequence method from a combo box and opens separate
 * dialogs for the one-screen and four-screen live sequence settings. The constructor replaces the
 * designer's fixed captions with words looked up by ID. The Load handler then fills the combo and
 * selects the stored value. SaveProperties writes the chosen value back under the same numeric key
 * that Load reads. Each button opens its own modal dialog, and the page keeps nothing from it.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class PageRecDispNetwork : CommonPageSetup
    {
        #region 内部のenum

        /// <summary>
        /// Grid size for the one-screen sequence, where NumOfPage is derived as 8 rows × 2 columns
        /// = 16 items per page. Dummy comes first and takes 0; the explicit values after it don't
        /// depend on it.
        /// </summary>
        protected enum NumDefines1seq
        {
            Dummy,
            RowNum = 8,
            ColumnNum = 2,
            NumOfPage = RowNum * ColumnNum
        }

        /// <summary>
        /// Same scheme for the four-screen sequence: 4 rows × 4 columns gives 16 items per page.
        /// </summary>
        protected enum NumDefines4seq
        {
            Dummy,
            RowNum = 4,
            ColumnNum = 4,
            NumOfPage = RowNum * ColumnNum
        }

        /// <summary>
        /// IDs passed to MainApp.WordCtrl.GetWord to fetch display text. Button1ScreenLiveSequence
        /// and Button4ScreenLiveSequence share one value, so both buttons get the same word.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,

            /// <summary>シーケンス方式</summary>
            SequenceMethod = 2254600,

            /// <summary>スポットライブシーケンス</summary>
            SpotLiveSequence = 2253002,

            /// <summary>4画シーケンス</summary>
            FourScreensLiveSequence = 2253007,

            /// <summary>ステップ</summary>
            SpotStep = 2253003,

            /// <summary>画面</summary>
            Screen = 2253004,

            /// <summary>プリセット</summary>
            Preset = 2253005,

            /// <summary>ｲﾝﾀｰﾊﾞﾙ(秒)</summary>
            SpotInterval = 2253006,

            /// <summary>ステップ</summary>
            FourStep = 2253008,

            /// <summary>ｲﾝﾀｰﾊﾞﾙ(秒)</summary>
            FourInterval = 2253010,

            /// <summary>ｽﾃｯﾌﾟNo</summary>
            FourStepNo = 2253011,

            /// <summary>1画面ライブシーケンス</summary>
            Label1ScreenLiveSequence = 2254601,

            /// <summary>4画面ライブシーケンス</summary>
            Label4ScreenLiveSequence = 2254602,

            /// <summary>ボタン1画面ライブシーケンス</summary>
            Button1ScreenLiveSequence = 3000009,

            /// <summary>ボタン4画面ライブシーケンス</summary>
            Button4ScreenLiveSequence = 3000009,
        }

        protected SequenceSetInfo1seq[] m_1seqSetting;
        protected SequenceSetInfo4seq[] m_4seqSetting;

        protected LinkLabel[] m_pageLinks1seq;

        protected int m_Page;

        #endregion

        #region 初期化および後始末

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecDispNetwork()
        {
            // Must run first, because the label and button objects assigned below are created
            // here; their designer captions are then overwritten by the looked-up words.
            InitializeComponent();

            // 表示文言を取得
            this.labelSequenceMethod.Text = MainApp.WordCtrl.GetWord((int)WordIds.SequenceMethod);
            this.label1ScreenLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.Label1ScreenLiveSequence);
            this.label4ScreenLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.Label4ScreenLiveSequence);
            this.btn1ScreenLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.Button1ScreenLiveSequence);
            this.btn4ScreenLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.Button4ScreenLiveSequence);
        }

        #endregion

        #region 画面表示時の処理

        /// <summary>
        /// 画面表示時の処理
        /// </summary>
        /// <param name="sender">イベントを発生したオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void PageRecDispNetwork_Load(object sender, EventArgs e)
        {
            // The combo is filled before a default index is set, since the index can only point at
            // an item that already exists. Key 178 must match the key SaveProperties writes, or
            // the saved value would not come back on load.
            CommonForm.AddComboBoxItems(178, this.comboSequenceMethod);
            // 設定値を取得し、画面に表示する
            CommonForm.SetComboBoxDefaultIndex(178, this.comboSequenceMethod);
        }

        #endregion

        #region プロパティページ共通メソッドの実装

        /// <summary>
        /// ファイルへ設定ページの設定保存を行います
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        public override bool SaveProperties()
        {
            // 共通情報登録
            MainApp.PropRec.SetValue(178, this.comboSequenceMethod.GetInternalVal());

            // Always reports success; the written value is not checked here.
            return true;
        }

        #endregion

        #region "設定へ"をクリック

        /// <summary>
        /// "設定へ"をクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1ScreenLiveSequence_Click(object sender, EventArgs e)
        {
            DispNetLiveSeqScrn1Form f = new DispNetLiveSeqScrn1Form();

            // The dialog runs modally; whichever result it returns, this handler ends without
            // further work on this page.
            if (DialogResult.Cancel == f.ShowDialog()) { return; }
        }

        /// <summary>
        /// "設定へ"をクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn4ScreenLiveSequence_Click(object sender, EventArgs e)
        {
            DispNetLiveSeqScrn4Form f = new DispNetLiveSeqScrn4Form();

            if (DialogResult.Cancel == f.ShowDialog()) { return; }
        }

        #endregion

    }
}
