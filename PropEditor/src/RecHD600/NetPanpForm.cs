/*
 * Edits one destination address in a modal dialog. The caller sets Index and Address before
 * showing it. Load titles the window from Index and fills the text box from Address. TextChanged
 * enables Save only while the box holds text. Save checks the text against property 304 through
 * MainApp.PropRec, stores it back in Address and closes with OK, so the caller should read Address
 * only after an OK result.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class NetPanpForm : CommonForm
    {
        #region Enum
        protected enum WordIds
        {
            Dummy = 0,
            ToAdr = 2274004,
            Save = 3000003,
            Cancel = 10200041,
        }
        #endregion

        #region Private Member
        /// <summary>
        /// 送信先アドレスのプロパティインデックス
        /// </summary>
        private const int ToAdrIndex = 304;

        protected int m_index;
        private string m_Address;
        #endregion Private Member

        #region Property
        /// <summary>
        /// Zero-based position, shown one higher in the title, so 0 gives "No.1".
        /// </summary>
        public int Index
        {
            set { m_index = value; }
            get { return m_index; }
        }

        public string Address
        {
            set { m_Address = value; }
            get { return m_Address; }
        }
        #endregion Property

        #region Constructor
        public NetPanpForm()
        {
            InitializeComponent();

            // 単語帳から取得して各コントロールに設定する。
            this.labelToAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.ToAdr);
            // ボタンなど単語帳の取得
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
        }
        #endregion Constructor

        #region Load
        private void NetPanpForm_Load(object sender, EventArgs e)
        {
            // タイトル表示
            this.Text = String.Format("No.{0}", m_index + 1);

            // 各入力欄にテキストプロパティを設定
            CommonControl.SetTextProperty(ToAdrIndex, this.txtToAdr);

            // A null Address leaves the box empty and Save disabled until text is typed.
            if (null != m_Address)
            {
                this.txtToAdr.Text = m_Address;
            }
            else
            {
                this.btnSave.Enabled = false;
            }
        }
        #endregion Load

        #region Click

       private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int ret;

            ret = MainApp.PropRec.CheckValue(ToAdrIndex, this.txtToAdr.Text);
            // A nonzero result from CheckValue marks the text as invalid; the error is shown
            // against the text box and the dialog stays open with Address unchanged.
            if (0 != ret)
            {
                CommonControl.Error(this, txtToAdr, ret);
                return;
            }

            // Address is updated only after the check passes.
            m_Address = this.txtToAdr.Text;

            this.DialogResult = DialogResult.OK;
        }
       #endregion Click

        private void txtToAdr_TextChanged(object sender, EventArgs e)
        {
            // Null and empty text both disable Save; any other text enables it.
            if (null == this.txtToAdr.Text || "" == this.txtToAdr.Text)
            {
                this.btnSave.Enabled = false;
            }
            else
            {
                this.btnSave.Enabled = true;
            }
        }

    }
}
