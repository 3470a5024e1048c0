/*
 * Settings page that lists the user host table, a fixed-size array of slots in the record
 * properties, and adds, edits and deletes entries through a modal UsrHostForm. Load reads both
 * table sizes into the two count fields, which bound the slot and camera-part loops. DispHostList
 * then rebuilds the list view from the non-empty slots and tags each row with its slot index. The
 * button handlers write their results straight into the property record and raise IsChanged for
 * the values they change, so SaveProperties has nothing left to do. After each change the list is
 * rebuilt, and after an add or edit the touched row is reselected.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.PageProperty;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    public partial class PageRecUsrHost : CommonPageSetup
    {
        /// <summary>
        /// ListViewのカラム
        /// </summary>
        #region ListViewColNo
        protected enum ListViewColNo
        {
            /// <summary>
            /// No
            /// </summary>
            No = 0,
            /// <summary>
            /// ホストIPアドレス
            /// </summary>
            HostIP,
            /// <summary>
            /// ログ出力レベル
            /// </summary>
            Level,
        }
        #endregion
        /// <summary>
        /// ListViewカラムサイズ
        /// </summary>
        #region ListViewSize
        protected enum ListViewSize : int
        {
            /// <summary>
            /// ダミー(使用しない）
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// No
            /// </summary>
            No = 50,
            /// <summary>
            /// ホストIPアドレス
            /// </summary>
            HostIP = 255,
            /// <summary>
            /// ログ出力レベル
            /// </summary>
            Level = 255,
        }
        #endregion

        /// <summary>
        /// 単語帳ID
        /// </summary>
        #region WordIds
        protected enum WordIds : int
        {
            /// <summary>ダミー（使用しない） </summary>
            Dummy = 0,
            /// <summary> ホスト登録 </summary>
            SetHost = 2283001,
            /// <summary> 追加 </summary>
            Add = 3000004,
            /// <summary> 編集 </summary>
            Edit = 3000005,
            /// <summary> 削除 </summary>
            Del = 3000006,
            /// <summary> リストビューカラム No. </summary>
            ListViewNo = 2212010,
            /// <summary> リストビューカラム Host IP address </summary>
            ListHostIP = 2283002,
            /// <summary> リストビューカラム Log output level </summary>
            ListLevel = 2283003,
        }
        #endregion

        /// <summary> 最大ホスト登録数 </summary>
        protected int m_nMaxHostCnt;
        /// <summary> 最大カメラ一部停止数 </summary>
        protected int m_nMaxCamPart;

        /// <summary> コンストラクタ </summary>
        public PageRecUsrHost()
            :base()
        {
            InitializeComponent();

            this.labelSetHost.Text = MainApp.WordCtrl.GetWord((int)WordIds.SetHost);
            this.btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
            this.btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            this.btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);
            // Columns are added in the same order as ListViewColNo, so the enum values can index
            // Columns in the width lines below; the widths can only be set once the columns exist.
            this.lstVwSetHost.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            this.lstVwSetHost.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListHostIP));
            this.lstVwSetHost.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListLevel));
            this.lstVwSetHost.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;
            this.lstVwSetHost.Columns[(int)ListViewColNo.HostIP].Width = (int)ListViewSize.HostIP;
            this.lstVwSetHost.Columns[(int)ListViewColNo.Level].Width = (int)ListViewSize.Level;
        }

        /// <summary>
        /// Always succeeds without writing anything, because add, edit and delete already store
        /// their results in the property record as they happen.
        /// </summary>
        public override bool SaveProperties() { return true; }

        /// <summary>
        /// btnAdd Onclick event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // This array is never filled in this handler, so it stays all zeros and the later loop
            // writes every camera-part entry whose form value is nonzero.
            int[] upDatePart = new int[m_nMaxCamPart];

            UsrHostForm usrHostForm = new UsrHostForm();

            //追加時は、登録可能な一番若い番号（空欄or未登録）
            int hostIndex = CommonControl.GetSmallestNum((int)PropIds.UsrHostTbl);
            usrHostForm.HostIndex = hostIndex;
            // The slot index is zero-based while the title is one-based: slot 2 is shown as
            // "No.3".
            usrHostForm.Text = string.Format("No.{0}", (hostIndex + 1));

            //レコードプロパティから取得して、ユーザーフォームに代入
            string strHostIp = null;
            MainApp.PropRec.GetValue((int)PropIds.HostIP, hostIndex, ref strHostIp);
            usrHostForm.HostIpAdr = strHostIp;

            int nLevel = 0;
            MainApp.PropRec.GetValue((int)PropIds.Level, hostIndex, ref nLevel);
            usrHostForm.Level = nLevel;

            int nPriority = 0;
            MainApp.PropRec.GetValue((int)PropIds.Priority, hostIndex, ref nPriority);
            usrHostForm.Priority = nPriority;

            int nStartMonitor = 0;
            MainApp.PropRec.GetValue((int)PropIds.StartMonitor, hostIndex, ref nStartMonitor);
            usrHostForm.StartMonitor = nStartMonitor;

            for (int camPartNum = 0; camPartNum < m_nMaxCamPart; camPartNum++)
            {
                // Each camera-part value is read by reference straight into the form's CamPart
                // array element, one for each index below m_nMaxCamPart.
                MainApp.PropRec.GetValue((int)PropIds.CamPart, hostIndex, camPartNum, ref usrHostForm.CamPart[camPartNum]);
            }

            // Cancelling disposes the form and returns before anything is written, so the slot
            // stays as it was.
            if (DialogResult.Cancel == usrHostForm.ShowDialog())
            {
                usrHostForm.Dispose();
                return;
            }

            //取得していたトランザクション内のプロパティを上書きする
            string strHostIpData = null;
            MainApp.PropRec.GetValue((int)PropIds.HostIP, hostIndex, ref strHostIpData);
            // Each field is read again from the record and written only when the dialog value
            // differs, and only that write sets IsChanged.
            if (usrHostForm.HostIpAdr != strHostIpData)
            {
                MainApp.PropRec.SetValue((int)PropIds.HostIP, hostIndex, usrHostForm.HostIpAdr);
                MainApp.PropRec.IsChanged = true;
            }

            int nLevelData = 0;
            MainApp.PropRec.GetValue((int)PropIds.Level, hostIndex, ref nLevelData);
            if (usrHostForm.Level != nLevelData)
            {
                MainApp.PropRec.SetValue((int)PropIds.Level, hostIndex, usrHostForm.Level);
                MainApp.PropRec.IsChanged = true;
            }

            // nLevelData is reused as the scratch variable for Priority and StartMonitor; each
            // GetValue overwrites it before the comparison.
            MainApp.PropRec.GetValue((int)PropIds.Priority, hostIndex, ref nLevelData);
            if (usrHostForm.Priority != nLevelData)
            {
                MainApp.PropRec.SetValue((int)PropIds.Priority, hostIndex, usrHostForm.Priority);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)PropIds.StartMonitor, hostIndex, ref nLevelData);
            if (usrHostForm.StartMonitor != nLevelData)
            {
                MainApp.PropRec.SetValue((int)PropIds.StartMonitor, hostIndex, usrHostForm.StartMonitor);
                MainApp.PropRec.IsChanged = true;
            }

            for (int camPartNum = 0; camPartNum < m_nMaxCamPart; camPartNum++)
            {
                if (upDatePart[camPartNum] != usrHostForm.CamPart[camPartNum])
                {
                    MainApp.PropRec.SetValue((int)PropIds.CamPart, hostIndex, camPartNum, usrHostForm.CamPart[camPartNum]);
                    MainApp.PropRec.IsChanged = true;
                }
            }

            usrHostForm.Dispose();

            //ユーザーフォームから取得したプロパティすべて管理務リソースに追加
            MainApp.PropRec.SetValue((int)PropIds.UsrHostEnable, hostIndex, true);
            // The list is rebuilt from the record, then the new slot's row is found by its tag and
            // reselected.
            DispHostList();
            SetLineHighlight(hostIndex);
        }

        /// <summary>
        /// btnEdit Onclick event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //0.お飾り、保存していない古いデータを取得するのに使ってます
            int[] upDatePart = new int[m_nMaxCamPart];

            // Nothing happens without a selection. With several rows selected only the first
            // selected item would be edited, but SelectedIndexChanged enables the Edit button only
            // for a single selection.
            if (0 >= lstVwSetHost.SelectedItems.Count)
            {
                return;
            }

            //1.listviewからフォーカスしているタグ、つまり真の添えしのみ取得
            System.Windows.Forms.ListViewItem selectedLine = lstVwSetHost.SelectedItems[0];
            // The row's Tag holds the table slot index set by DispHostList, which can differ from
            // the row position when some slots are empty.
            int hostIndex = (int)selectedLine.Tag;
            UsrHostForm usrHostForm = new UsrHostForm();
            usrHostForm.HostIndex = hostIndex;
            usrHostForm.Text = string.Format("No.{0}", (hostIndex + 1));

            //2.真の添え使ってレコードプロパティから取得して、ユーザーフォームに格納
            string strHostIp = null;
            MainApp.PropRec.GetValue((int)PropIds.HostIP, hostIndex, ref strHostIp);
            usrHostForm.HostIpAdr = strHostIp;

            int nLevel = 0;
            MainApp.PropRec.GetValue((int)PropIds.Level, hostIndex, ref nLevel);
            usrHostForm.Level = nLevel;

            int nPriority = 0;
            MainApp.PropRec.GetValue((int)PropIds.Priority, hostIndex, ref nPriority);
            usrHostForm.Priority = nPriority;

            int nStartMonitor = 0;
            MainApp.PropRec.GetValue((int)PropIds.StartMonitor, hostIndex, ref nStartMonitor);
            usrHostForm.StartMonitor = nStartMonitor;

            for (int camPartNum = 0; camPartNum < m_nMaxCamPart; camPartNum++)
            {
                MainApp.PropRec.GetValue((int)PropIds.CamPart, hostIndex, camPartNum, ref usrHostForm.CamPart[camPartNum]);
                // Here the snapshot holds the camera-part values from before the dialog, so the
                // write loop below touches only the entries the user changed.
                upDatePart[camPartNum] = usrHostForm.CamPart[camPartNum];
            }

            if (DialogResult.Cancel == usrHostForm.ShowDialog())
            {
                usrHostForm.Dispose();
                return;
            }

            //4.取得したトランザクション内のプロパティを上書，しする／真の添え使って
            string strHostIpData = null;
            MainApp.PropRec.GetValue((int)PropIds.HostIP, hostIndex, ref strHostIpData);
            if (usrHostForm.HostIpAdr != strHostIpData)
            {
                MainApp.PropRec.SetValue((int)PropIds.HostIP, hostIndex, usrHostForm.HostIpAdr);
                MainApp.PropRec.IsChanged = true;
            }

            int nLevelData = 0;
            MainApp.PropRec.GetValue((int)PropIds.Level, hostIndex, ref nLevelData);
            if (usrHostForm.Level != nLevelData)
            {
                MainApp.PropRec.SetValue((int)PropIds.Level, hostIndex, usrHostForm.Level);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)PropIds.Priority, hostIndex, ref nLevelData);
            if (usrHostForm.Priority != nLevelData)
            {
                MainApp.PropRec.SetValue((int)PropIds.Priority, hostIndex, usrHostForm.Priority);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)PropIds.StartMonitor, hostIndex, ref nLevelData);
            if (usrHostForm.StartMonitor != nLevelData)
            {
                MainApp.PropRec.SetValue((int)PropIds.StartMonitor, hostIndex, usrHostForm.StartMonitor);
                MainApp.PropRec.IsChanged = true;
            }

            for (int camPartNum = 0; camPartNum < m_nMaxCamPart; camPartNum++)
            {
                if (upDatePart[camPartNum] != usrHostForm.CamPart[camPartNum])
                {
                    MainApp.PropRec.SetValue((int)PropIds.CamPart, hostIndex, camPartNum, usrHostForm.CamPart[camPartNum]);
                    MainApp.PropRec.IsChanged = true;
                }
            }

            usrHostForm.Dispose();

            DispHostList();
            SetLineHighlight(hostIndex);//編集すると選択解除されるので、既選択状態に戻さないといけない。
        }

        /// <summary>
        /// PageRecUsrHost Onload event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageRecUsrHost_Load(object sender, EventArgs e)
        {
            // Both table sizes must be known before DispHostList runs, because it loops up to
            // m_nMaxHostCnt; until Load both fields are zero and the loops run zero times.
            MainApp.PropRec.GetArrayLength((short)PropIds.UsrHostTbl, ref this.m_nMaxHostCnt);
            MainApp.PropRec.GetArrayLength((short)PropIds.UsrHostCamPartTbl, ref this.m_nMaxCamPart);

            DispHostList();

            // The rebuilt list has no selection, so edit and delete start disabled until
            // SelectedIndexChanged enables them.
            this.btnEdit.Enabled = false;
            this.btnDel.Enabled = false;
        }

        /// <summary>
        /// lstVwSetHost SelectedIndexChanged event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstVwSetHost_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row, while delete accepts one or more, matching the
            // multi-row handling in btnDel_Click.
            if (1 == ((ListView)sender).SelectedItems.Count)
            {
                this.btnEdit.Enabled = true;
            }
            else
            {
                this.btnEdit.Enabled = false;
            }

            if (0 < ((ListView)sender).SelectedItems.Count)
            {
                this.btnDel.Enabled = true;
            }
            else
            {
                this.btnDel.Enabled = false;
            }
        }



        /// <summary>
        /// ホスト登録ListViewに登録済項目を設定
        /// </summary>
        private void DispHostList()
        {
            //設定されている情報を上から順に表示する（中継するやつで完全に下に移動する可能性加味して、上からを選択、下に移動は１行ずつ）
            this.lstVwSetHost.Items.Clear();

            bool isEmpty = false;
            // Slots are scanned in index order and only non-empty ones become rows, so the
            // displayed numbers can skip: with slots 0 and 2 in use, the rows read "1" and "3".
            for (int hostCount = 0; hostCount < this.m_nMaxHostCnt; hostCount++)
            {
                MainApp.PropRec.IsEmpty((int)PropIds.UsrHostTbl, hostCount, ref isEmpty);

                if (!isEmpty)
                {
                    string strHostNum = string.Format("{0:d}", (hostCount + 1));
                    System.Windows.Forms.ListViewItem newLine = new ListViewItem(strHostNum);
                    // The slot index is kept in Tag so the edit, delete and highlight code can map
                    // a row back to its table slot.
                    newLine.Tag = hostCount;
                    lstVwSetHost.Items.Add(newLine);//更新対象行を作り’
                    string strHostIP = null;
                    MainApp.PropRec.GetValue((int)PropIds.HostIP, hostCount, ref strHostIP);
                    newLine.SubItems.Add(strHostIP);

                    int nLevel = 0;
                    MainApp.PropRec.GetValue((int)PropIds.Level, hostCount, ref nLevel);
                    // The level column shows the property's text for the stored level value, not
                    // the number itself.
                    newLine.SubItems.Add(MainApp.PropRec.GetString((int)PropIds.Level, nLevel));
                }
            }

            // With three rows and a table of 64 slots the label reads "3/ 64"; add is disabled
            // once the row count reaches the table size.
            this.labelListNum.Text = string.Format("{0:d}/ {1:d}", this.lstVwSetHost.Items.Count, m_nMaxHostCnt);
            if (this.m_nMaxHostCnt <= this.lstVwSetHost.Items.Count)
            {
                this.btnAdd.Enabled = false;
            }
            else
            {
                this.btnAdd.Enabled = true;
            }

            //ホストIP登録数が０の場合は、中継要求Onを無効にする
            if (0 == this.lstVwSetHost.Items.Count)
            {
                // This runs on every rebuild whenever no rows are shown, including the first
                // rebuild in Load.
                MainApp.PropRec.SetValue((int)PropIds.StatusMailNotice, false);
            }
        }


        /// <summary>
        /// tblNumに指定した行をリストビュー内でハイライトする
        /// </summary>
        /// <param name="tblNum"></param>
        protected void SetLineHighlight(int tblNum)
        {
            // Scans all rows for the one whose Tag equals the slot index; if none matches, lineNo
            // stays -1 and the current selection is left unchanged.
            int lineNo = -1;

            for (int i = 0; i < this.lstVwSetHost.Items.Count; i++)
            {
                if (tblNum == (int)this.lstVwSetHost.Items[i].Tag)
                {
                    lineNo = i;
                }
            }
            if (-1 != lineNo)
            {
                this.lstVwSetHost.Items[lineNo].Selected = true;
                this.lstVwSetHost.Items[lineNo].Focused = true;
            }
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (0 >= this.lstVwSetHost.SelectedItems.Count)
            {
                return;
            }

            // Deletion goes ahead only after the confirmation box; answering No returns with
            // nothing changed.
            if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
            {
                return;
            }

            int i;
            int[] delNum = new int[this.lstVwSetHost.SelectedItems.Count];
            int j = 0;


            //複数選択対策で、選択されたlist番号を配列”delNum”に格納
            foreach (System.Windows.Forms.ListViewItem item in lstVwSetHost.Items)
            {
                // Items are visited in list order, which DispHostList builds in ascending slot
                // order, so delNum ends up sorted ascending.
                if (item.Selected)
                {
                    delNum[j] = (int)item.Tag;
                    j++;
                }
            }

            int offsetCount = 0;
            // Deletions run from the highest slot down, so compacting the slots above one deleted
            // slot never moves a lower slot still waiting in delNum.
            for (int k = delNum.Length - 1; k >= 0; k--)// 選択した数だけリスト更新 
            {
                i = delNum[k];
                int selectPoint = i;
                // The bound is one past the last row's slot, minus the number of deletions already
                // done, because each earlier pass shifted the tail down one slot. The list is not
                // rebuilt until the end, so the last row's Tag still holds its value from before
                // the deletion.
                while (i < (int)this.lstVwSetHost.Items[this.lstVwSetHost.Items.Count - 1].Tag + 1 - offsetCount)//終了番号は、選択した数の分だけ先に下にシフトしてるので
                {
                    i = selectPoint + 1;
                    // Stopping at the table size keeps the copy from reading past the last slot
                    // when the deleted entry sits at the top of the table.
                    if (i == this.m_nMaxHostCnt)
                    {
                        break;
                    }

                    string hostIP = null;
                    MainApp.PropRec.GetValue((int)PropIds.HostIP, i, ref hostIP);
                    int nLevel = 0;
                    MainApp.PropRec.GetValue((int)PropIds.Level, i, ref nLevel);
                    int nPriority = 0;
                    MainApp.PropRec.GetValue((int)PropIds.Priority, i, ref nPriority);
                    int nStartMonitor = 0;
                    MainApp.PropRec.GetValue((int)PropIds.StartMonitor, i, ref nStartMonitor);
                    bool bEnable = false;
                    MainApp.PropRec.GetValue((int)PropIds.UsrHostEnable, i, ref bEnable);

                    // The whole entry at slot i, including its enable flag and every camera part,
                    // is copied one slot down into selectPoint.
                    MainApp.PropRec.SetValue((int)PropIds.HostIP, selectPoint, hostIP);
                    MainApp.PropRec.SetValue((int)PropIds.Level, selectPoint, nLevel);
                    MainApp.PropRec.SetValue((int)PropIds.Priority, selectPoint, nPriority);
                    MainApp.PropRec.SetValue((int)PropIds.StartMonitor, selectPoint, nStartMonitor);
                    MainApp.PropRec.SetValue((int)PropIds.UsrHostEnable, selectPoint, bEnable);

                    for (int camPartNum = 0; camPartNum < m_nMaxCamPart; camPartNum++)
                    {
                        int nCamPart = 0;
                        MainApp.PropRec.GetValue((int)PropIds.CamPart, i, camPartNum, ref nCamPart);
                        MainApp.PropRec.SetValue((int)PropIds.CamPart, selectPoint, camPartNum, nCamPart);
                    }

                    selectPoint++;
                }
                // i - 1 is the last slot written during the shift, and it is erased. For example,
                // with slots 0 to 4 in use and slot 1 deleted, slots 2, 3, 4 and 5 are copied down
                // one by one, i ends at 5 and slot 4 is erased, leaving slots 0 to 3 in use.
                MainApp.PropRec.Erase((int)PropIds.UsrHostTbl, i - 1);
                offsetCount++;
            }

            // IsChanged is set unconditionally here, and edit and delete are disabled because the
            // rebuilt list has no selection.
            MainApp.PropRec.IsChanged = true;
            this.btnEdit.Enabled = false;
            this.btnDel.Enabled = false;
            DispHostList();
        }
    }
}
