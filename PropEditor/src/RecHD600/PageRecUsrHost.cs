/*
 * Shows and edits the host entries stored in MainApp.PropRec as slot-indexed values. On Load it
 * reads the slot count and the camera-part count, and DispHostList rebuilds the list from every
 * occupied slot, tagging each row with its slot number. Add and Edit load a slot into a
 * UsrHostForm dialog and write the dialog's values back to that slot only when the dialog is not
 * cancelled. Delete compacts the slots by shifting later entries down, then erases the top one.
 * Every change ends with DispHostList, which also updates the count label and the Add button
 * state.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class PageRecUsrHost : CommonPageSetup
    {
        /****************************/
        /****  メンバ変数           ****/
        protected int m_nMaxHostCnt;
        /// <summary>
        /// Number of camera-part entries per host, read in Load along with the host slot count
        /// above. Both stay 0 until Load runs, so before then the list building and copy loops do
        /// nothing.
        /// </summary>
        protected int m_nMaxCamPart;

        /// <summary>
        /// Property keys for MainApp.PropRec. The host keys take a slot index from 0 to
        /// m_nMaxHostCnt - 1, and FC_HOSTCAMPART also takes a camera-part index below
        /// m_nMaxCamPart.
        /// </summary>
        private const int FC_LIVERECMETHOD = 328;
        private const int FC_HOSTIP = 357;
        private const int FC_HOSTENABLE = 360;
        private const int FC_HOSTLEVEL = 361;
        private const int FC_HOSTPRIORITY = 362;
        private const int FC_HOSTMONENABLE = 363;
        private const int FC_HOSTCAMPART = 364;
        private const int FC_HOSTIDX = 367;
        private const int FC_HOSTCAMPARTIDX = 368;

        /// <summary>
        /// Text ids that the constructor passes to MainApp.WordCtrl.GetWord for the header label,
        /// the buttons and the column titles.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            SetHost = 2283001,
            Add = 3000004,
            Edit = 3000005,
            Del = 3000006,
            ListViewNo = 2212010,
            ListHostIP = 2283002,
            ListLevel = 2283003,
        }

        /// <summary>
        /// Column positions in the list. They must match the order in which the constructor adds
        /// the columns and DispHostList adds a row's text and subitems: slot number, IP, level.
        /// </summary>
        protected enum ListViewColNo
        {
            No,
            HostIP,
            Level,
        }

        /// <summary>
        /// Column widths in pixels, which the constructor applies to the column of the same name.
        /// </summary>
        protected enum ListViewSize
        {
            Dummy = 0,
            No = 50,
            HostIP = 255,
            Level = 255,
        }

        /************************/
        /****  メソッド       ****/
        public PageRecUsrHost()
        {
            InitializeComponent();

            labelSetHost.Text = MainApp.WordCtrl.GetWord((int)WordIds.SetHost);
            btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
	        btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
	        btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);

            // Columns are added in ListViewColNo order, so the width lines below can index them by
            // that enum.
            lstVwSetHost.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            lstVwSetHost.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListHostIP));
            lstVwSetHost.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListLevel));

            lstVwSetHost.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;
            lstVwSetHost.Columns[(int)ListViewColNo.HostIP].Width = (int)ListViewSize.HostIP;
            lstVwSetHost.Columns[(int)ListViewColNo.Level].Width = (int)ListViewSize.Level;
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <returns></returns>
        public override bool SaveProperties()
        {
            // Nothing is left to write here, because the Add, Edit and Delete handlers store their
            // values in MainApp.PropRec as soon as each action is confirmed.
            return true;
        }

        /// <summary>
        /// 追加ボタンクリック
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)									// 新規ボタンダウン
        {
            UsrHostForm AddHostForm = new UsrHostForm();
            // Takes the lowest free slot. DispHostList disables Add once every slot is in use, so
            // this only runs while a slot is free. The title is one-based, so slot 0 shows as
            // No.1.
            int index = CommonControl.GetSmallestNum(FC_HOSTIDX);
            AddHostForm.HostIndex = index;
            AddHostForm.Text = string.Format("No.{0}", index + 1);

            string addString = null;
			// The dialog starts from whatever values the slot currently holds.
			MainApp.PropRec.GetValue(FC_HOSTIP, index, ref addString);
			AddHostForm.HostIpAdr = addString;

            int HostLevel = 0;
			MainApp.PropRec.GetValue(FC_HOSTLEVEL, index, ref HostLevel);
			AddHostForm.Level = HostLevel;

			int HostPriority = 0;
			MainApp.PropRec.GetValue(FC_HOSTPRIORITY, index, ref HostPriority);
			AddHostForm.Priority = HostPriority;

			int HostMonEnable = 0;
			MainApp.PropRec.GetValue(FC_HOSTMONENABLE, index, ref HostMonEnable);
			AddHostForm.StartMonitor = HostMonEnable;

            for (int i = 0; i < m_nMaxCamPart; i++)
            {
                // Each value is passed by ref straight into the dialog's CamPart array, which must
                // hold at least m_nMaxCamPart elements.
                MainApp.PropRec.GetValue(FC_HOSTCAMPART, index, i, ref AddHostForm.CamPart[i]);
            }

            // Cancel leaves the slot in MainApp.PropRec untouched.
            if (DialogResult.Cancel == AddHostForm.ShowDialog())
            {
                AddHostForm.Dispose();
                return;
            }

            string addRestoreStr = null;
	        MainApp.PropRec.GetValue(FC_HOSTIP, index, ref addRestoreStr);
			MainApp.PropRec.SetValue(FC_HOSTIP, index, AddHostForm.HostIpAdr);

	        int addRestoreVal = 0;
			MainApp.PropRec.GetValue(FC_HOSTLEVEL, index, ref addRestoreVal);
			MainApp.PropRec.SetValue(FC_HOSTLEVEL, index, AddHostForm.Level);

			MainApp.PropRec.GetValue(FC_HOSTPRIORITY, index, ref addRestoreVal);
			MainApp.PropRec.SetValue(FC_HOSTPRIORITY, index, AddHostForm.Priority);

			MainApp.PropRec.GetValue(FC_HOSTMONENABLE, index, ref addRestoreVal);
			MainApp.PropRec.SetValue(FC_HOSTMONENABLE, index, AddHostForm.StartMonitor);

            for (int i = 0; i < m_nMaxCamPart; i++)
            {
                MainApp.PropRec.SetValue(FC_HOSTCAMPART, index, i, AddHostForm.CamPart[i]);
            }

            AddHostForm.Dispose();

            // The slot is marked enabled only after its values are written. The list is then
            // rebuilt and the new row is selected by its slot number.
            MainApp.PropRec.SetValue(FC_HOSTENABLE, index, true);

            DispHostList();
            SetLineHighlight(index);
        }

        /// <summary>
        /// 編集ボタンクリック
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int[] editOldRestoreArray = new int[m_nMaxCamPart];

            // Edit acts on the first selected row only. The selection handler enables the button
            // only when exactly one row is selected.
            if (0 >= lstVwSetHost.SelectedItems.Count) return;

            ListViewItem selectedItem = lstVwSetHost.SelectedItems[0];
            UsrHostForm editHostForm = new UsrHostForm();
            // The row's Tag holds the slot index set by DispHostList, so values are read from and
            // written back to that same slot.
            int index = (int)selectedItem.Tag;
            editHostForm.HostIndex = index;
            editHostForm.Text = string.Format("No.{0}", index + 1);

            string editString = null;
            MainApp.PropRec.GetValue(FC_HOSTIP, index, ref editString);
            editHostForm.HostIpAdr = editString;

            int hostLevel = 0;
            MainApp.PropRec.GetValue(FC_HOSTLEVEL, index, ref hostLevel);
            editHostForm.Level = hostLevel;

            int hostPriority = 0;
            MainApp.PropRec.GetValue(FC_HOSTPRIORITY, index, ref hostPriority);
            editHostForm.Priority = hostPriority;

            int hostMonEnable = 0;
            MainApp.PropRec.GetValue(FC_HOSTMONENABLE, index, ref hostMonEnable);
            editHostForm.StartMonitor = hostMonEnable;

            for (int i = 0; i < m_nMaxCamPart; i++)
            {
                MainApp.PropRec.GetValue(FC_HOSTCAMPART, index, i, ref editHostForm.CamPart[i]);
                editOldRestoreArray[i] = editHostForm.CamPart[i];
            }

            // On OK the slot is overwritten with the dialog's values; unlike Add, its enable flag
            // is left as it was.
            if (DialogResult.Cancel == editHostForm.ShowDialog())
            {
                editHostForm.Dispose();
                return;
            }

            string editRestoreStr = null;
            MainApp.PropRec.GetValue(FC_HOSTIP, index, ref editRestoreStr);
            MainApp.PropRec.SetValue(FC_HOSTIP, index, editHostForm.HostIpAdr);

            int editRestoreVal = 0;
            MainApp.PropRec.GetValue(FC_HOSTLEVEL, index, ref editRestoreVal);
            MainApp.PropRec.SetValue(FC_HOSTLEVEL, index, editHostForm.Level);

            MainApp.PropRec.GetValue(FC_HOSTPRIORITY, index, ref editRestoreVal);
            MainApp.PropRec.SetValue(FC_HOSTPRIORITY, index, editHostForm.Priority);

            MainApp.PropRec.GetValue(FC_HOSTMONENABLE, index, ref editRestoreVal);
            MainApp.PropRec.SetValue(FC_HOSTMONENABLE, index, editHostForm.StartMonitor);

            for (int i = 0; i < m_nMaxCamPart; i++)
            {
                MainApp.PropRec.SetValue(FC_HOSTCAMPART, index, i, editHostForm.CamPart[i]);
            }

            editHostForm.Dispose();
            
            DispHostList();
            SetLineHighlight(index);
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        private void PageRecUsrHost_Load(object sender, EventArgs e)
        {
            // Both lengths must be known before DispHostList and the add, edit and delete loops
            // run.
            MainApp.PropRec.GetArrayLength(FC_HOSTIDX, ref m_nMaxHostCnt);
            MainApp.PropRec.GetArrayLength(FC_HOSTCAMPARTIDX, ref m_nMaxCamPart);

            DispHostList();
            // No row is selected after the refill, so Edit and Delete start disabled.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }
        
        private void lstVwSetHost_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (1 == ((ListView)sender).SelectedItems.Count)
            {
                btnEdit.Enabled = true;	//Key setting可能
            }
            else
            {
                btnEdit.Enabled = false;	//Key setting 不可能
            }

            // Delete works on any number of selected rows, while Edit needs exactly one.
            if (0 < ((ListView)sender).SelectedItems.Count)
            {
                btnDel.Enabled = true;	//削除可能
            }
            else
            {
                btnDel.Enabled = false;	//削除不可能
            }

        }

        private void DispHostList()
        {
            ListViewItem item;
            lstVwSetHost.Items.Clear();			// List表示リセット
            bool isAvailable = false;

            // Slots are walked in order, so rows come out in ascending slot order, and
            // btnDel_Click depends on that ordering.
            for (int i = 0; i < m_nMaxHostCnt; i++)
            {
                // IsEmpty reports false for an occupied slot, and only occupied slots get a row.
                MainApp.PropRec.IsEmpty(FC_HOSTIDX, i, ref isAvailable);
                if (isAvailable == false)
                {
                    // The row shows the one-based slot number and keeps the zero-based slot in
                    // Tag, so slot 4 shows as 5.
                    item = new ListViewItem(string.Format("{0:d}", i + 1));
                    item.Tag = i;
                    lstVwSetHost.Items.Add(item);

                    string strIp = null;
                    MainApp.PropRec.GetValue(FC_HOSTIP, i, ref strIp);
                    item.SubItems.Add(strIp);

                    int intLevel = 0;
                    MainApp.PropRec.GetValue(FC_HOSTLEVEL, i, ref intLevel);
                    // The stored level number is shown as the text that MainApp.PropRec.GetString
                    // returns for it.
                    item.SubItems.Add(MainApp.PropRec.GetString(FC_HOSTLEVEL, intLevel));
                }
            }
            // For example, 3 occupied slots out of 64 shows as 3/ 64. Add is disabled once the
            // count reaches the slot total.
            labelListNum.Text = String.Format("{0:d}/ {1:d}", lstVwSetHost.Items.Count, m_nMaxHostCnt);

            if (m_nMaxHostCnt <= lstVwSetHost.Items.Count)
            {
                btnAdd.Enabled = false;			// リスト項目が最大数のとき
            }
            else
            {
                btnAdd.Enabled = true;
            }

            // When no hosts are left, FC_LIVERECMETHOD is switched off.
            if (lstVwSetHost.Items.Count == 0)
            {
                MainApp.PropRec.SetValue(FC_LIVERECMETHOD, false);
            }
        }

        protected void SetLineHighlight(int tblNum)
        {
            int aa = -1;
            // Finds the row whose Tag equals the given slot. If no row matches, nothing is
            // selected.
            for (int i = 0; i < lstVwSetHost.Items.Count; i++)
            {
                if (tblNum == (int)lstVwSetHost.Items[i].Tag)
                {
                    aa = i;
                }
            }
            if (-1 != aa)
            {
                // 指定された行をハイライトして表示する
                lstVwSetHost.Items[aa].Selected = true;
                lstVwSetHost.Items[aa].Focused = true;
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int No;

            if (0 >= lstVwSetHost.SelectedItems.Count) return;

            if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this)) return;

            // The selected slot numbers are gathered in list order, which is ascending slot order.
            int[] SelectedItemsHostNo = new int[lstVwSetHost.SelectedItems.Count];
            int SelectedItemsCount = 0;
            int DeleteLine = 0;
            foreach (ListViewItem GetIndex in lstVwSetHost.Items)
            {
                if (GetIndex.Selected)
                {
                    SelectedItemsHostNo[SelectedItemsCount] = (int)GetIndex.Tag;
                    SelectedItemsCount++;
                }
            }

            // Deleting from the highest selected slot down means each shift only moves slots above
            // the one being removed. The lower selected slots gathered above therefore still point
            // at the right entries.
            for (int i = SelectedItemsHostNo.Length - 1; 0 <= i; i--)
            {
                No = SelectedItemsHostNo[i];
                int No1 = No;
                // The bound is one past the highest occupied slot, taken from the last row; the
                // list has at least one row here because a row is selected. The list is not
                // refreshed during this loop, so DeleteLine subtracts one for each entry already
                // removed. For example, with slots 0 to 3 occupied and slot 1 deleted, slots 2, 3
                // and 4 are copied to 1, 2 and 3, No ends at 4, and slot 3 is erased.
                while (No < (int)lstVwSetHost.Items[lstVwSetHost.Items.Count - 1].Tag + 1 - DeleteLine)
                {
                    No = No1 + 1;
                    // Copying stops when the next slot would be past the end. For example,
                    // deleting slot m_nMaxHostCnt - 1 breaks at once and erases that slot.
                    if (No == m_nMaxHostCnt)
                    {
                        break;
                    }
                    
                    string strIp = null;
                    MainApp.PropRec.GetValue(FC_HOSTIP, No, ref strIp);
                    int nLevel = 0;
                    MainApp.PropRec.GetValue(FC_HOSTLEVEL, No, ref nLevel);
                    int nPriority = 0;
                    MainApp.PropRec.GetValue(FC_HOSTPRIORITY, No, ref nPriority);
                    int nMonEnable = 0;
                    MainApp.PropRec.GetValue(FC_HOSTMONENABLE, No, ref nMonEnable);
                    bool bEnable = false;
                    MainApp.PropRec.GetValue(FC_HOSTENABLE, No, ref bEnable);

                    // Copies every field of slot No, including its enable flag and its camera
                    // parts, down into slot No1.
                    MainApp.PropRec.SetValue(FC_HOSTIP, No1, strIp);
                    MainApp.PropRec.SetValue(FC_HOSTLEVEL, No1, nLevel);
                    MainApp.PropRec.SetValue(FC_HOSTPRIORITY, No1, nPriority);
                    MainApp.PropRec.SetValue(FC_HOSTMONENABLE, No1, nMonEnable);
                    MainApp.PropRec.SetValue(FC_HOSTENABLE, No1, bEnable);

                    for (int j = 0; j < m_nMaxCamPart; j++)
                    {
                        int nCamPart = 0;
                        MainApp.PropRec.GetValue(FC_HOSTCAMPART, No, j, ref nCamPart);
                        MainApp.PropRec.SetValue(FC_HOSTCAMPART, No1, j, nCamPart);
                    }
                    No1++;
                }
                // No - 1 is the top of the shifted range, so erasing it leaves one fewer occupied
                // slot.
                MainApp.PropRec.Erase(FC_HOSTIDX, No - 1);
                DeleteLine++;
            }

	        MainApp.PropRec.IsChanged = true;						// プロパティ値変更

            // The refill clears the selection, so both buttons are disabled to match.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;

            DispHostList();
        }
    }
}
