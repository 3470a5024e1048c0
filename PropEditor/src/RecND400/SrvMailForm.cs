/*
 * Edits one server mail entry in a dialog. The caller sets Index, ToAddress, MailWarning and
 * MailAlm before showing the form. On load the values are copied into the controls only when
 * ToAddress is non-null. Save checks the address, warning and alarm values in that order and
 * writes them back to the fields only when every check returns zero, then sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    //サーバーメール登録フォーム
    public partial class SrvMailForm : CommonForm
    {
        protected int m_index;
        protected string m_ToAdr;
        protected bool m_mailWarning;
        protected bool m_mailAlmMail;

        public int Index
        {
            get { return m_index; }
            set { m_index = value; }
        }

        public string ToAddress
        {
            get { return m_ToAdr; }
            set { m_ToAdr = value; }
        }

        public bool MailWarning
        {
            get { return m_mailWarning; }
            set { m_mailWarning = value; }
        }

        public bool MailAlm
        {
            get { return m_mailAlmMail; }
            set { m_mailAlmMail = value; }
        }

        /// <summary>
        /// Word IDs passed to MainApp.WordCtrl.GetWord so the constructor replaces the designer's
        /// fixed captions.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            ToAdr = 2263010,
            Save = 3000003,
            Cancel = 10200041,
            Warning = 2000193,
            Alarm = 2000194
        }

        public SrvMailForm()
        {
            InitializeComponent();

            // 単語設定
            this.labelToAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.ToAdr);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            this.chkboxWarning.Text = MainApp.WordCtrl.GetWord((int)WordIds.Warning);
            this.chkboxAlarm.Text = MainApp.WordCtrl.GetWord((int)WordIds.Alarm);
        }

        private void SrvMailForm_Load(object sender, EventArgs e)
        {
            // フォーム上の単語設定
            this.Text = string.Format("No.{0}", m_index + 1);

            CommonControl.SetTextProperty(241, txtToAdr);

            // With a null address the box stays empty and Save starts disabled;
            // txtToAdr_TextChanged enables it once text is typed.
            if (m_ToAdr != null)
            {

                txtToAdr.Text = m_ToAdr;
                chkboxWarning.Checked = m_mailWarning;
                chkboxAlarm.Checked = m_mailAlmMail;
            }
            else
            {
                /*
                 *	メールアドレスが無効
                 */
                this.btnSave.Enabled = false;
            }
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            // Only DialogResult is set, so the fields keep the values the caller supplied.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(Object sender, EventArgs e)
        {
            int res = 0;
            // The first nonzero result is reported against its own control and ends the save, so
            // later checks do not run and no field changes.
            res = MainApp.PropRec.CheckValue(237, txtToAdr.Text);
            
            if (res != 0)
            {
                CommonControl.Error(this, this.txtToAdr, res);
                return;
            }
            res = MainApp.PropRec.CheckValue(238, chkboxWarning.Checked);
            if (res != 0)
            {
                CommonControl.Error(this, this.chkboxWarning, res);
                return;
            }
            res = MainApp.PropRec.CheckValue(239, chkboxAlarm.Checked);
            if (res != 0)
            {
                CommonControl.Error(this, this.chkboxAlarm, res);
                return;
            }

            // The fields are written only after all three checks pass, so a failed check or Cancel
            // leaves the caller's values untouched.
            m_ToAdr = txtToAdr.Text;
            m_mailWarning = chkboxWarning.Checked;
            m_mailAlmMail = chkboxAlarm.Checked;

            this.DialogResult = DialogResult.OK;
        }

        private void txtToAdr_TextChanged(object sender, EventArgs e)
        {
            // Only a null or empty string disables Save; text of only spaces still enables it.
            if (txtToAdr.Text == null || txtToAdr.Text =="")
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
