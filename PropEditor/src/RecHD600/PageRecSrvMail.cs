/*
 * Edits the mail server settings held in MainApp.PropRec: SMTP and POP server addresses, SMTP
 * port, authentication method, user name, password, sender address, and a fixed-size array of
 * recipient entries. The constructor swaps the designer texts for localized words and sets up the
 * list columns. On Load the scalar fields and the auth combo are filled from PropRec, the
 * recipient array length is stored in m_cntSrvMail, and the list is drawn. Add, Edit and Delete
 * write recipient entries into PropRec at once and then redraw the list with DispToAdrList, while
 * the scalar fields are written only by SaveProperties after every field passes validation.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class PageRecSrvMail : CommonPageSetup
    {
        /// <summary>
        /// Word IDs passed to MainApp.WordCtrl.GetWord to get the label, button and column header
        /// texts.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            SmtpSrvAdr = 2263002,
            SmtpPortNum = 2263003,
            PopSrvAdr = 2263004,
            Auth = 2263005,
            UserName = 2263006,
            Password = 2263007,
            FromAdr = 2263008,
            ToAdr = 2263009,
            Add = 3000004,
            Edit = 3000005,
            Del = 3000006,
            ListViewNo = 2212010,
            ListViewWarning = 2000193,
            ListViewAlarm = 2000194,
            ListViewAddress = 2251005,
        };

        /// <summary>
        /// Column indexes of lstVwToAdr; they must match the order the constructor adds columns and
        /// the order DispToAdrList adds subitems.
        /// </summary>
        protected enum ColNo
        {
            SeqNo = 0,
            MailWarning,
            MailAlarm,
            MainAddress
        };

        /// <summary>
        /// Column widths in pixels, applied by ColNo index in the constructor.
        /// </summary>
        protected enum ColWidth
        {
            Dummy = 0,
            SeqNo = 35,
            MailWarning = 120,
            MailAlarm = 120,
            MainAddress = 120
        };

        /// <summary>
        /// Slot count of the SrvMailArray property, read on Load. DispToAdrList scans slots 0 to
        /// this value minus one, shows it as the denominator of the count label and disables Add
        /// when every slot is listed.
        /// </summary>
        protected int m_cntSrvMail = 0;

        public PageRecSrvMail()
        {
            InitializeComponent();

            labelSmtpSrvAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.SmtpSrvAdr);
            labelSmtpPortNum.Text = MainApp.WordCtrl.GetWord((int)WordIds.SmtpPortNum);
            labelPopSrvAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.PopSrvAdr);
            labelAuth.Text = MainApp.WordCtrl.GetWord((int)WordIds.Auth);
            labelUserName.Text = MainApp.WordCtrl.GetWord((int)WordIds.UserName);
            labelPassword.Text = MainApp.WordCtrl.GetWord((int)WordIds.Password);
            labelFromAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.FromAdr);
            labelToAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.ToAdr);

            btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);

            // Columns are added in ColNo order, so indexing Columns by ColNo lines up with these
            // headers.
            lstVwToAdr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            lstVwToAdr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewWarning));
            lstVwToAdr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewAlarm));
            lstVwToAdr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewAddress));

            lstVwToAdr.Columns[(int)ColNo.SeqNo].Width = (int)ColWidth.SeqNo;
            lstVwToAdr.Columns[(int)ColNo.MailWarning].Width = (int)ColWidth.MailWarning;
            lstVwToAdr.Columns[(int)ColNo.MailAlarm].Width = (int)ColWidth.MailAlarm;
            lstVwToAdr.Columns[(int)ColNo.MainAddress].Width = (int)ColWidth.MainAddress;

            // Nothing is selected yet; lstVwToAdr_SelectedIndexChanged turns these on once rows
            // are selected.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;


        }

        /// <summary>
        /// Until this runs m_cntSrvMail is 0, so a redraw before Load would list nothing, show "0 /
        /// 0" and disable Add because 0 equals the item count.
        /// </summary>
        private void PageRecSrvMail_Load(object sender, EventArgs e)
        {
            // Each text box is paired with its property id through CommonControl.SetTextProperty
            // before any value is loaded into it.
            CommonControl.SetTextProperty(PropDb.SrvSmtpPort, txtSmtpPortNum);
            CommonControl.SetTextProperty(PropDb.SrvSmtpAddr, txtSmtpSrvAdr);
            CommonControl.SetTextProperty(PropDb.SrvPopAddr, txtPopSrvAdr);
            CommonControl.SetTextProperty(PropDb.SrvPopUser, txtUserName);
            CommonControl.SetTextProperty(PropDb.SrvPopPass, txtPassword);
            CommonControl.SetTextProperty(PropDb.SrvMailFrom, txtFromAdr);

            // The port is stored as an int and shown as its decimal text.
            int iVal = 0;
            MainApp.PropRec.GetValue(PropDb.SrvSmtpPort, ref iVal);
            txtSmtpPortNum.Text = iVal.ToString();

            string sVal = null;
            MainApp.PropRec.GetValue(PropDb.SrvSmtpAddr, ref sVal);
            txtSmtpSrvAdr.Text = sVal;

            sVal = null;
            MainApp.PropRec.GetValue(PropDb.SrvPopAddr, ref sVal);
            txtPopSrvAdr.Text = sVal;

            sVal = null;
            MainApp.PropRec.GetValue(PropDb.SrvPopUser, ref sVal);
            txtUserName.Text = sVal;

            sVal = null;
            MainApp.PropRec.GetValue(PropDb.SrvPopPass, ref sVal);
            txtPassword.Text = sVal;

            sVal = null;
            MainApp.PropRec.GetValue(PropDb.SrvMailFrom, ref sVal);
            txtFromAdr.Text = sVal;

            // GetOption must fill opVal, because the loop below reads its Length.
            int[]	opVal = null;
            int				propId;

            propId = PropDb.SrvSmtpAuth;
            MainApp.PropRec.GetOption(propId, ref opVal);

            // Each option value is added to the combo together with its display string from
            // GetString, so the combo maps stored values to shown text.
            for	(int i = 0; i < opVal.Length; i++)
            {
                comboAuth.Add(opVal[i], MainApp.PropRec.GetString(propId, opVal[i]));
            }

            // The stored auth value is handed to SetInternalVal to select among the entries just
            // added.
            iVal = 0;
            MainApp.PropRec.GetValue(PropDb.SrvSmtpAuth, ref iVal);
            comboAuth.SetInternalVal(iVal);

            MainApp.PropRec.GetArrayLength(PropDb.SrvMailArray, ref m_cntSrvMail);

            DispToAdrList();
        }

        /// <summary>
        /// The first selected row's Tag is the 0-based array slot set by DispToAdrList; that slot
        /// is loaded into SrvMailForm and, on accept, each field that differs is written back.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button is enabled only for exactly one selection, but the guard keeps
            // SelectedItems[0] from failing if it is clicked otherwise.
            if (lstVwToAdr.SelectedItems.Count <= 0)
            {
                return;
            }
            ListViewItem lstItem = lstVwToAdr.SelectedItems[0];
            int idxRecord = (int)lstItem.Tag;

            using (SrvMailForm srvMailFormDlg = new SrvMailForm())
            {
                srvMailFormDlg.Index = idxRecord;

                string sVal = null;
                MainApp.PropRec.GetValue(PropDb.SrvMail, idxRecord, ref sVal);
                srvMailFormDlg.ToAddress = sVal;

                bool bVal = false;
                MainApp.PropRec.GetValue(PropDb.SrvMailWarning, idxRecord, ref bVal);
                srvMailFormDlg.MailWarning = bVal;

                bVal = false;
                MainApp.PropRec.GetValue(PropDb.SrvMailAlarm, idxRecord, ref bVal);
                srvMailFormDlg.MailAlm = bVal;

                // Only Cancel skips the write-back; any other dialog result is treated as
                // accepted.
                if (DialogResult.Cancel == srvMailFormDlg.ShowDialog())
                {
                    // Cancel時は何もせず
                    return;
                }

                // 送信先メールアドレス
                sVal = null;
                // Each field is re-read and compared so IsChanged is set only when a value really
                // differs.
                MainApp.PropRec.GetValue(PropDb.SrvMail, idxRecord, ref sVal );
                if( srvMailFormDlg.ToAddress != sVal ) { 
                    MainApp.PropRec.SetValue(PropDb.SrvMail, idxRecord, srvMailFormDlg.ToAddress);
                    MainApp.PropRec.IsChanged = true;
                }

                // メール通知 / 警告
                bVal = false;
                MainApp.PropRec.GetValue(PropDb.SrvMailWarning, idxRecord, ref bVal);
                if (srvMailFormDlg.MailWarning != bVal)
                {
                    MainApp.PropRec.SetValue(PropDb.SrvMailWarning, idxRecord, srvMailFormDlg.MailWarning);
                    MainApp.PropRec.IsChanged = true;
                }

                // メール通知 / 警報
                MainApp.PropRec.GetValue(PropDb.SrvMailAlarm, idxRecord, ref bVal);
                if( srvMailFormDlg.MailAlm != bVal ) { 
                    MainApp.PropRec.SetValue(PropDb.SrvMailAlarm, idxRecord, srvMailFormDlg.MailAlm);
                    MainApp.PropRec.IsChanged = true;
                }
            }

            // The redraw clears the list and its selection, so the edited slot is reselected by
            // its array index.
            DispToAdrList();
            SetLineHighlight(idxRecord);
        }

        /// <summary>
        /// The new entry goes in the slot returned by CommonControl.GetSmallestNum for
        /// SrvMailArray; Add is disabled by DispToAdrList once all m_cntSrvMail slots are listed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int idxbase = CommonControl.GetSmallestNum(PropDb.SrvMailArray);

            using (SrvMailForm srvMailFormDlg = new SrvMailForm())
            {
                srvMailFormDlg.Index = idxbase;

                if (DialogResult.Cancel == srvMailFormDlg.ShowDialog())
                {
                    return;
                }

                // All three fields of the slot are written in one step after the dialog is
                // accepted; Cancel writes nothing.
                MainApp.PropRec.SetValue(PropDb.SrvMailWarning, idxbase, srvMailFormDlg.MailWarning);
                MainApp.PropRec.SetValue(PropDb.SrvMailAlarm, idxbase, srvMailFormDlg.MailAlm);
                MainApp.PropRec.SetValue(PropDb.SrvMail, idxbase, srvMailFormDlg.ToAddress);
                MainApp.PropRec.IsChanged = true;
            }
            DispToAdrList();
            SetLineHighlight(idxbase);
        }

        /// <summary>
        /// Edit needs exactly one selected row, Delete accepts one or more.
        /// </summary>
        private void lstVwToAdr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (1 == ((ListView)sender).SelectedItems.Count)
                btnEdit.Enabled = true;
            else
                btnEdit.Enabled = false;

            if (0 < ((ListView)sender).SelectedItems.Count)
                btnDel.Enabled = true;
            else
                btnDel.Enabled = false;

        }

        /// <summary>
        /// Rebuilds the list from PropRec, skipping empty slots, so row numbers can have gaps.
        /// Example: with m_cntSrvMail 64 and entries in slots 0 and 2, the rows show "1" and "3",
        /// the label reads "2 / 64" and Add stays enabled.
        /// </summary>
        protected void DispToAdrList()
        {
            lstVwToAdr.Items.Clear();
            ListViewItem item = null;
            for (int idx = 0; idx < m_cntSrvMail; idx++)
            {
                bool isEmpty = true;

                MainApp.PropRec.IsEmpty(PropDb.SrvMailArray, idx, ref isEmpty);

                if (!isEmpty)
                {
                    // The first column shows the 1-based slot number, while Tag keeps the 0-based
                    // slot that edit, delete and SetLineHighlight use.
                    item = new ListViewItem(string.Format("{0}", idx + 1));
                    item.Tag = idx;
                    lstVwToAdr.Items.Add(item);
                    {
                        bool wMail = false;
                        MainApp.PropRec.GetValue(PropDb.SrvMailWarning, idx, ref wMail);
                        // GetString turns the stored bool into the display text for that property.
                        item.SubItems.Add(MainApp.PropRec.GetString(PropDb.SrvMailWarning, wMail));
                    }
                    {
                        bool aMail = false;
                        MainApp.PropRec.GetValue(PropDb.SrvMailAlarm, idx, ref aMail);
                        item.SubItems.Add(MainApp.PropRec.GetString(PropDb.SrvMailAlarm, aMail));
                    }
                    {
                        string sVal = null;
                        MainApp.PropRec.GetValue(PropDb.SrvMail, idx, ref sVal);
                        item.SubItems.Add(sVal);
                    } 

                }
            }
            // Add is turned off only when every slot holds an entry, since there is then no slot
            // left to fill.
            labelListNum.Text = string.Format("{0:d} / {1:d}", lstVwToAdr.Items.Count, m_cntSrvMail);
            if (m_cntSrvMail == lstVwToAdr.Items.Count)
                btnAdd.Enabled = false;
            else
                btnAdd.Enabled = true;
        }

        /// <summary>
        /// Searches the rows for the one whose Tag equals tblNum; if no row has it, nothing is
        /// selected. Setting Selected raises SelectedIndexChanged, which updates the Edit and
        /// Delete buttons.
        /// </summary>
        protected void SetLineHighlight(int tblNum)
        {
            int focus = -1;

            for (int idx = 0; idx < lstVwToAdr.Items.Count; idx++)
            {
                if (tblNum ==  (int)lstVwToAdr.Items[idx].Tag)
                {
                    focus = idx;
                }
            }

            if (-1 != focus)
            {
                lstVwToAdr.Items[focus].Selected = true;
                lstVwToAdr.Items[focus].Focused = true;
            }

        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lstVwToAdr.SelectedItems.Count <= 0)
            {
                return;
            }

            if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
            {
                return;
            }

            // Each selected row's Tag names the slot to erase; the list is redrawn only after the
            // loop, so the Tags stay valid while erasing.
            for (int idxSelItem = lstVwToAdr.SelectedItems.Count; idxSelItem > 0; idxSelItem--)
            {
                ListViewItem lstItem = lstVwToAdr.SelectedItems[idxSelItem-1];
                int idxRecord = (int)lstItem.Tag;

                MainApp.PropRec.Erase(PropDb.SrvMailArray, idxRecord);
                MainApp.PropRec.IsChanged = true;
            }

            DispToAdrList();
            // The redraw leaves no row selected, so both buttons are turned off to match.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }

        /// <summary>
        /// Checks each field in a fixed order; the first nonzero CheckValue code is reported on its
        /// control through CommonControl.Error and false is returned before anything is written.
        /// After all checks pass, only values that differ from PropRec are written. Recipient
        /// entries are not handled here because the buttons write them directly.
        /// </summary>
        public override bool SaveProperties()
        {
            int iRc = 0;
            //SMTPサーバーアドレス
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvSmtpAddr, this.txtSmtpSrvAdr.Text);
            if (0 != iRc)
            {
                CommonControl.Error(this, this.txtSmtpSrvAdr, iRc);
                return false;
            }
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvSmtpPort, this.txtSmtpPortNum.Text);
            if (0 != iRc)
            {
                CommonControl.Error(this, this.txtSmtpPortNum, iRc);
                return false;
            }
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvPopAddr, this.txtPopSrvAdr.Text);
            if (0 != iRc)
            {
                CommonControl.Error(this, this.txtPopSrvAdr, iRc);
                return false;
            }
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvSmtpAuth, this.comboAuth.GetInternalVal());
            if (0 != iRc)
            {
                CommonControl.Error(this, this.comboAuth, iRc);
                return false;
            }
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvPopUser, this.txtUserName.Text);
            if (0 != iRc)
            {
                CommonControl.Error(this, this.txtUserName, iRc);
                return false;
            }
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvPopPass, this.txtPassword.Text);
            if (0 != iRc)
            {
                CommonControl.Error(this, this.txtPassword, iRc);
                return false;
            }
            iRc = MainApp.PropRec.CheckValue(PropDb.SrvMailFrom, this.txtFromAdr.Text);
            if (0 != iRc)
            {
                CommonControl.Error(this, this.txtFromAdr, iRc);
                return false;
            }


            // int.Parse runs only after CheckValue has returned 0 for the port text.
            int iVal = 0;
            MainApp.PropRec.GetValue(PropDb.SrvSmtpPort, ref iVal);
            if (int.Parse(this.txtSmtpPortNum.Text) != iVal)
            {
                MainApp.PropRec.SetValue(PropDb.SrvSmtpPort, int.Parse(this.txtSmtpPortNum.Text));
                MainApp.PropRec.IsChanged = true;
            }

            // Each remaining field is compared with the stored value so IsChanged is set only on a
            // real difference.
            string sVal = null;
            MainApp.PropRec.GetValue(PropDb.SrvSmtpAddr, ref sVal);
            if (this.txtSmtpSrvAdr.Text != sVal)
            {
                MainApp.PropRec.SetValue(PropDb.SrvSmtpAddr, this.txtSmtpSrvAdr.Text);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue(PropDb.SrvPopAddr, ref sVal);
            if (this.txtPopSrvAdr.Text != sVal)
            {
                MainApp.PropRec.SetValue(PropDb.SrvPopAddr, this.txtPopSrvAdr.Text);
                MainApp.PropRec.IsChanged = true;
            }
 
            MainApp.PropRec.GetValue(PropDb.SrvSmtpAuth, ref iVal);
            if( comboAuth.GetInternalVal() != iVal ){ 
                MainApp.PropRec.SetValue(PropDb.SrvSmtpAuth, comboAuth.GetInternalVal());
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue(PropDb.SrvPopUser, ref sVal);
            if (this.txtUserName.Text != sVal)
            {
                MainApp.PropRec.SetValue(PropDb.SrvPopUser, this.txtUserName.Text);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue(PropDb.SrvPopPass, ref sVal);
            if (this.txtPassword.Text != sVal)
            {
                MainApp.PropRec.SetValue(PropDb.SrvPopPass, this.txtPassword.Text);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue(PropDb.SrvMailFrom, ref sVal);
            if (this.txtFromAdr.Text != sVal)
            {
                MainApp.PropRec.SetValue(PropDb.SrvMailFrom, this.txtFromAdr.Text);
                MainApp.PropRec.IsChanged = true;
            }

            return true;
        }

    }
}
