using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// シーケンス情報(1画面)クラスです。
    /// </summary>
    public class SequenceSetInfo1seq
    {
        /// <summary>
        /// 表示設定+設定値取得
        /// </summary>
        protected Panel m_panelItem;

        /// <summary>
        /// 番号
        /// </summary>
        protected Label m_labelIndex;

        /// <summary>
        /// 画面
        /// </summary>
        protected ComboBoxExt m_comboScreen;

        /// <summary>
        /// プリセット
        /// </summary>
        protected TextBoxExt m_txtPreset;

        /// <summary>
        /// 遷移時間
        /// </summary>
        protected ComboBoxExt m_comboInterval;

        #region プロパティ
        /// <summary>
        /// 表示設定プロパティです
        /// </summary>
        public Panel PanelItem
        {
            // Plain holders: the class only groups the controls of one sequence row and creates
            // none of them.
            get { return m_panelItem; }
            set { m_panelItem = value; }
        }

        /// <summary>
        /// 番号プロパティです
        /// </summary>
        public Label LabelIndex
        {
            get { return m_labelIndex; }
            set { m_labelIndex = value; }
        }
        
        /// <summary>
        /// 画面プロパティです
        /// </summary>
        public ComboBoxExt ComboScreen
        {
            get { return m_comboScreen; }
            set { m_comboScreen = value; }
        }

        /// <summary>
        /// プリセットプロパティです
        /// </summary>
        public TextBoxExt TxtPreset
        {
            get { return m_txtPreset; }
            set { m_txtPreset = value; }
        }

        /// <summary>
        /// 遷移時間プロパティです
        /// </summary>
        public ComboBoxExt ComboInterval
        {
            get { return m_comboInterval; }
            set { m_comboInterval = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public SequenceSetInfo1seq(){        
        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="pnItem">表示設定</param>
        /// <param name="lbIndex">番号</param>
        /// <param name="cbScreen">画面</param>
        /// <param name="txPreset">プリセット</param>
        /// <param name="cbInterval">遷移時間</param>
        public SequenceSetInfo1seq(Panel pnItem,Label lbIndex,ComboBoxExt cbScreen,TextBoxExt txPreset,ComboBoxExt cbInterval)
        {
            // The caller owns these controls. This instance only keeps references to them.
            m_panelItem = pnItem;
            m_labelIndex = lbIndex;
            m_comboScreen = cbScreen;
            m_txtPreset = txPreset;
            // Any argument may be null, because no check is made on it.
            m_comboInterval = cbInterval;
        }
    }
    
    /// <summary>
    /// シーケンス情報(4画面)クラスです。
    /// </summary>
    public class SequenceSetInfo4seq
    {
        /// <summary>
        /// 表示設定+設定値取得
        /// </summary>
        protected Panel m_panelItem;

        /// <summary>
        /// 番号
        /// </summary>
        protected Label m_labelIndex;

        /// <summary>
        /// 遷移時間
        /// </summary>
        protected ComboBoxExt m_comboInterval;

        #region プロパティ
        /// <summary>
        /// 表示設定プロパティです
        /// </summary>
        public Panel PanelItem
        {
            // The same grouping as SequenceSetInfo1seq, without the screen and preset controls.
            get { return m_panelItem; }
            set { m_panelItem = value; }
        }

        /// <summary>
        /// 番号プロパティです
        /// </summary>
        public Label LabelIndex
        {
            get { return m_labelIndex; }
            set { m_labelIndex = value; }
        }

        /// <summary>
        /// 遷移時間プロパティです
        /// </summary>
        public ComboBoxExt ComboInterval
        {
            get { return m_comboInterval; }
            set { m_comboInterval = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public SequenceSetInfo4seq()
        {
        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="pnItem">表示設定</param>
        /// <param name="lbIndex">番号</param>
        /// <param name="cbInterval">遷移時間</param>
        public SequenceSetInfo4seq(Panel pnItem, Label lbIndex, ComboBoxExt cbInterval)
        {
            // The controls are only referenced, never created or disposed here.
            m_panelItem = pnItem;
            m_labelIndex = lbIndex;
            m_comboInterval = cbInterval;
        }
    }
}
