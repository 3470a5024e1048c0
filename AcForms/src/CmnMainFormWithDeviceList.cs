/*
 * Builds a WinForms main window around a checkable device list: the constructor creates the list
 * view, a select-all check box, a selected-count label and the Add, Edit, Delete, Open, Save,
 * Start and Close buttons, and derived forms can override the virtual button handlers. The
 * check-state handlers keep the select-all box and the count label in step with the rows,
 * detaching each other's delegates so that changes made in code do not bounce back. Worker threads
 * report results through ApplyResultToDeviceList, which marshals onto the UI thread, colours the
 * row, sets image 1 for success or 2 for failure and records whether any device failed. The Start
 * button shows a popup menu whose choice is passed to callBackPopupMenuOnStartDeviceApproach, and
 * GetTargetDeviceInfoCollection then picks the rows for that target.
 */
using System;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// From with device list.
	/// </summary>
	public class CmnMainFormWithDeviceList : CmnMainForm
	{
		#region Enumerations - Etc

        /// <summary>
        /// Keys handed to CmnForm.GetWord for the labels, button captions and popup menu texts
        /// built here; each number is a lookup key, so changing one changes which text is shown.
        /// </summary>
        protected enum WordId : int
        {
            Dummy                           =   0,

            PopupMenuTargetAll              =   30000000,       // 全デバイス
            PopupMenuTargetError            =   30000001,       // エラーで中断したデバイスだけ
            PopupMenuTargetCheckBox         =   30000002,       // チェックボックスで指定したデバイス
            LblAllSelectAllUnselect         =   30000100,       // 全選択／全解除
            LblSelectedCount                =   30000101,       // 選択中 {0} 台
            ButtonAdd                       =   30000102,       // 追加
            ButtonEdit                      =   30000103,       // 編集
            ButtonDelete                    =   30000104,       // 削除
            ButtonOpen                      =   30000105,       // 開く
            ButtonSave                      =   30000106,       // 保存
            ButtonStart                     =   30000107,       // 開始
            ButtonClose                     =   30000108,       // 閉じる

            ProgressTitleLoadingSetupFile       =   30001005,       // 設定ファイルの読込み
            ProgressMessageLoadingSetupFile     =   30001006,       // 設定ファイルの読込み
        }

        /// <summary>
        /// Target chosen from the Start popup, stored as each menu item's Tag and read back in
        /// OnSelectedPopupMenuOnStartButton. GetTargetDeviceInfoCollection takes every row for All,
        /// only checked rows for CheckedCheckBox, and only rows showing image 2 for Error.
        /// </summary>
        protected enum TargetDevice
        {
            All             = 0,
            Error           = 1,
            CheckedCheckBox = 2,
        }

        /// <summary>
        /// Chooses what ListViewItemComparer compares; DeviceState is reached only through repeated
        /// clicks on column 0 in lstViewDevices_ColumnClick, and ColumnText is used in every other
        /// case.
        /// </summary>
        public enum SortKeyDeviceList
        {
            DeviceState = 0,
            ColumnText  = 1,
        }

        /// <summary>
        /// スレッド起動引数でやり取りするパラメータ
        /// </summary>
        protected enum ThreadOpenNetworkInformationParam
        {
            /// <summary>
            /// ファイルのタイプ（System.IO.FileType 列挙規定値を渡す）
            /// </summary>
            FileType,
            /// <summary>
            /// ユーザがファイルオープンで選択したフォルダもしくはファイル名（設定・更新ファイル含む）
            /// </summary>
            NameFolderOrFile,
            /// <summary>
            /// 引数の数
            /// </summary>
            Max,
        }
		#endregion

		#region Constructors
		public CmnMainFormWithDeviceList()
		{
            // Rows carry check boxes and select as whole rows; HideSelection is off so the
            // selected row stays highlighted while focus is on a button.
            lstVwDevices = new System.Windows.Forms.ListView();
            lstVwDevices.CheckBoxes = true;
            lstVwDevices.FullRowSelect = true;
            lstVwDevices.HeaderStyle = ColumnHeaderStyle.Clickable;
            lstVwDevices.HideSelection = false;
            lstVwDevices.Location = new System.Drawing.Point(1, 1);
            lstVwDevices.Name = "lstVwDevices";
            lstVwDevices.Size = new System.Drawing.Size(643, 269);
            lstVwDevices.TabIndex = 0;
            lstVwDevices.UseCompatibleStateImageBehavior = false;
            lstVwDevices.View = View.Details;
            lstVwDevices.MouseDoubleClick += new MouseEventHandler(lstVwDevices_MouseDoubleClick);
            lstVwDevices.SelectedIndexChanged += new EventHandler(lstVwDevices_SelectedIndexChanged);
            // The ItemChecked and select-all delegates are kept in fields so the handlers can
            // detach and re-attach these same instances while they change check states in code.
            eventListViewItemChecked = new ItemCheckedEventHandler(lstVwDevices_ItemChecked);
            lstVwDevices.ItemCheck += new ItemCheckEventHandler(lstVwDevices_ItemCheck);
            lstVwDevices.ItemChecked += eventListViewItemChecked;
            lstVwDevices.MouseDown += new MouseEventHandler(lstVwDevices_MouseDown);
            lstVwDevices.ColumnClick += new ColumnClickEventHandler(lstViewDevices_ColumnClick);
            // This image list serves both the row images (1 for success, 2 for error, set in
            // ApplyResultToDeviceList) and the column header images (0, then 3 or 4 for the sort
            // direction).
            lstVwDevices.SmallImageList = CreateCommonImageList();

            chkBxSelAll = new CheckBox();
            chkBxSelAll.Location = new System.Drawing.Point(9, 274);
            chkBxSelAll.Name = "chkBxSelAll";
            chkBxSelAll.Size = new System.Drawing.Size(400, 18);
            chkBxSelAll.TabIndex = 7;
            // Stays disabled until btnAdd_Click or btnOpenDeviceInfoFile_Click enables it;
            // btnDel_Click disables it again once the list is empty.
            chkBxSelAll.Enabled = false;
            chkBxSelAll.Text = CmnForm.GetWord((int)WordId.LblAllSelectAllUnselect);
            chkBxSelAll.UseVisualStyleBackColor = true;
            eventChkBxSelAllCheckedChanged = new EventHandler(chkBxSelAll_CheckedChanged);
            chkBxSelAll.CheckedChanged += eventChkBxSelAllCheckedChanged;

            lblSelDeviceCnt = new Label();
            lblSelDeviceCnt.BackColor = System.Drawing.Color.FromArgb(197, 214, 238);
            lblSelDeviceCnt.ForeColor = System.Drawing.SystemColors.ControlText;
            lblSelDeviceCnt.Location = new System.Drawing.Point(492, 257);
            lblSelDeviceCnt.Name = "lblSelDeviceCnt";
            lblSelDeviceCnt.Padding = new Padding(10, 0, 0, 0);
            lblSelDeviceCnt.Size = new System.Drawing.Size(154, 18);
            lblSelDeviceCnt.TabIndex = 6;
            string selectedCountFormat = CmnForm.GetWord((int)WordId.LblSelectedCount);
            // The label is only formatted when the word table supplies the pattern; its {0} slot
            // receives the count, here 0 for a new, empty list.
            if (!string.IsNullOrEmpty(selectedCountFormat))
            {
                lblSelDeviceCnt.Text = string.Format(selectedCountFormat, 0);
            }
            lblSelDeviceCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            btnAdd = new System.Windows.Forms.Button();
            btnAdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnAdd.Location = new System.Drawing.Point(665, 12);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(80, 23);
            btnAdd.TabIndex = 1;
            btnAdd.Text = CmnForm.GetWord((int)WordId.ButtonAdd);
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);

            btnEdt = new System.Windows.Forms.Button();
            btnEdt.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnEdt.Location = new System.Drawing.Point(665, 49);
            btnEdt.Name = "btnEdt";
            btnEdt.Size = new System.Drawing.Size(80, 23);
            btnEdt.TabIndex = 2;
            btnEdt.Text = CmnForm.GetWord((int)WordId.ButtonEdit);
            btnEdt.UseVisualStyleBackColor = true;
            btnEdt.Click += new EventHandler(btnEdt_Click);

            btnDel = new System.Windows.Forms.Button();
            btnDel.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnDel.Location = new System.Drawing.Point(665, 86);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(80, 23);
            btnDel.TabIndex = 3;
            btnDel.Text = CmnForm.GetWord((int)WordId.ButtonDelete);
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += new EventHandler(btnDel_Click);

            btnOpenDeviceInfoFile = new System.Windows.Forms.Button();
            btnOpenDeviceInfoFile.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnOpenDeviceInfoFile.Location = new System.Drawing.Point(651, 209);
            btnOpenDeviceInfoFile.Name = "btnOpen";
            btnOpenDeviceInfoFile.Size = new System.Drawing.Size(80, 23);
            btnOpenDeviceInfoFile.TabIndex = 4;
            btnOpenDeviceInfoFile.Text = CmnForm.GetWord((int)WordId.ButtonOpen);
            btnOpenDeviceInfoFile.UseVisualStyleBackColor = true;
            btnOpenDeviceInfoFile.Click += new EventHandler(btnOpenDeviceInfoFile_Click);

            btnSaveDeviceInfoFile = new System.Windows.Forms.Button();
            btnSaveDeviceInfoFile.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnSaveDeviceInfoFile.Location = new System.Drawing.Point(651, 246);
            btnSaveDeviceInfoFile.Name = "btnSave";
            btnSaveDeviceInfoFile.Size = new System.Drawing.Size(80, 23);
            btnSaveDeviceInfoFile.TabIndex = 5;
            btnSaveDeviceInfoFile.Text = CmnForm.GetWord((int)WordId.ButtonSave);
            btnSaveDeviceInfoFile.UseVisualStyleBackColor = true;
            btnSaveDeviceInfoFile.Click += new EventHandler(btnSaveDeviceInfoFile_Click);

            btnStart = new System.Windows.Forms.Button();
            btnStart.BackColor = System.Drawing.SystemColors.ButtonFace;
            // When the form runs as a modal dialog, clicking a button that has a DialogResult also
            // sets the form's DialogResult, which ends the dialog.
            btnStart.DialogResult = DialogResult.OK;
            btnStart.Location = new System.Drawing.Point(8, 7);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(80, 23);
            btnStart.TabIndex = 0;
            btnStart.Text = CmnForm.GetWord((int)WordId.ButtonStart);
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new EventHandler(btnStart_Click);

            btnClose = new System.Windows.Forms.Button();
            btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(94, 7);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(80, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = CmnForm.GetWord((int)WordId.ButtonClose);
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);

            // Popup menu icons by index: 0 for all devices, 1 for the error target and 2 for the
            // checked target; btnStart_Click picks 2 and 1 by these positions. Magenta pixels are
            // treated as transparent.
            popupMenuImageList = new System.Windows.Forms.ImageList();
            popupMenuImageList.Images.Add(Resources.ALL, System.Drawing.Color.Magenta);
            popupMenuImageList.Images.Add(Resources.StateNG, System.Drawing.Color.Magenta);
            popupMenuImageList.Images.Add(Resources.Options, System.Drawing.Color.Magenta);
        }
		#endregion

        /// <summary>
        /// Delegate - Thread - Check Error Terminated Devices
        /// </summary>
        /// <returns>thisHasErrorTerminatedDevices</returns>
        private delegate bool DelegateCheckErrorTerminatedDevices();

		/// <summary>
		/// Invoke targets that let the result, target-list and count methods call themselves again
		/// on the UI thread when reached from a worker thread.
		/// </summary>
		private delegate void DelegateApplyResultToDeviceList2(DeviceInfoBasic deviceInfo, int nColNoResult, SystemAdmin.DelegateIsSuccess isSuccess);
		protected delegate void DelegateApplyResultToDeviceList3(DeviceInfoBasic deviceInfo, string serialNo, SystemAdmin.DelegateIsSuccess isSuccess);
        private delegate TargetDeviceInfo[] DelegateGetTargetDeviceInfoCollection(TargetDevice typ);
        private delegate void DelegateShowSelectedDeviceCount(int checkedDeviceCount);
        private delegate void DelegatebtnOpenDeviceInfoFile_Click(object sender, EventArgs e);

	
		#region Controls
		protected System.Windows.Forms.ListView lstVwDevices;
        protected CheckBox chkBxSelAll;
        protected Label lblSelDeviceCnt;

        protected ItemCheckedEventHandler eventListViewItemChecked;
        protected EventHandler eventChkBxSelAllCheckedChanged;

        protected System.Windows.Forms.Button btnAdd;
        protected System.Windows.Forms.Button btnEdt;		
		protected System.Windows.Forms.Button btnDel;
        protected System.Windows.Forms.Button btnOpenDeviceInfoFile;
		protected System.Windows.Forms.Button btnSaveDeviceInfoFile;
		protected System.Windows.Forms.Button btnStart;		
		protected System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ImageList popupMenuImageList;  

		#endregion

        #region Event Handler

        /// <summary>
        /// Called with the chosen target when an entry in the Start popup is clicked; while no
        /// delegate is assigned, the form shows a warning box instead.
        /// </summary>
        protected delegate void CallbackPopupMenuOnStart(TargetDevice typ);

        /// <summary>
        /// コールバック
        /// </summary>
        protected CallbackPopupMenuOnStart callBackPopupMenuOnStartDeviceApproach = null;

        #endregion
        #region Member Variables

        /// <summary>
        /// Set true when a row gets the error image; the Start popup reads it to enable its error
        /// entry. btnEdt_Click and btnDel_Click recompute it by scanning the rows, and
        /// btnOpenDeviceInfoFile_Click clears it.
        /// </summary>
        private bool flagExistErrorTerminatedDevices;
        /// <summary>
        /// Set by a MouseDown with two clicks and cleared in lstVwDevices_MouseDoubleClick; while
        /// it is set, lstVwDevices_ItemCheck reverses the check change the double-click would make.
        /// </summary>
        private bool _doubleClicked;
        /// <summary>
        /// Column last used for sorting; it starts at 0, matching the sorter Form_Load installs on
        /// column 0, so the first click on column 0 counts as a repeat click.
        /// </summary>
        private int _sortColumnDeviceList;
        /// <summary>
        /// Last target picked from the Start popup; it stays All until an entry is chosen, and the
        /// popup itself offers only CheckedCheckBox and Error.
        /// </summary>
        private TargetDevice targetDeviceType = TargetDevice.All;
        private TargetDeviceInfo[] targetDeviceInfos = null;
        private SortKeyDeviceList _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
        private SortOrder _sortOrderDeviceList = SortOrder.Ascending;

        protected TargetDevice TargetDeviceType
        {
            get { return targetDeviceType; }
        }

        protected TargetDeviceInfo[] TargetDeviceInfos
        {
            get { return targetDeviceInfos; }
            set { targetDeviceInfos = value; }
        }

        protected bool ExistErrorTerminatedDevices
        {
            get { return flagExistErrorTerminatedDevices; }
            set { flagExistErrorTerminatedDevices = value; }
        }

        #endregion

        /// <summary>
        /// The control's own toggle from the double-click was reversed in lstVwDevices_ItemCheck;
        /// the flag is cleared before the explicit toggle of the first selected row, so that toggle
        /// is not reversed too unless Shift or Ctrl is held.
        /// </summary>
        protected virtual void lstVwDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListView listViewTemp = (ListView)sender;
                if (1 <= listViewTemp.SelectedItems.Count)
                {
                    _doubleClicked = false;
                    listViewTemp.SelectedItems[0].Checked = !listViewTemp.SelectedItems[0].Checked;
                }
                
            }
            catch (Exception ex) 
            {
                Debug.WriteLine(ex.ToString());
            }
            // Cleared on every path, including when nothing is selected or the toggle throws, so
            // the flag does not outlive this double-click.
            _doubleClicked = false;
        }

        protected virtual void lstVwDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Get Checked Item Count
        /// </summary>
        /// <returns></returns>
        private int GetCheckedItemCount()
        {
            // Walks every row and counts those with Checked set; callers use it right after
            // changing check states in code, so it reads the values as they now stand.
            int thisCheckedCount = 0;

            foreach (System.Windows.Forms.ListViewItem listViewItem in lstVwDevices.Items)
            {
                if (null == listViewItem) { continue; }

                if (true == listViewItem.Checked)
                {
                    thisCheckedCount++;
                }
            }

            return thisCheckedCount;
        }

        /// <summary>
        /// チェックボックスの状態を変更したときのイベントメソッド
        /// </summary>
        /// <param name="sender">CheckBox</param>
        /// <param name="e">EventArgs</param>
        protected void chkBxSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only a fully Checked box checks the rows; a click that leaves the box Unchecked or
            // Indeterminate clears every row.
            bool bCheck = false;

            if (chkBxSelAll.CheckState == CheckState.Checked)
            {
                bCheck = true;
            }
            else if (chkBxSelAll.CheckState == CheckState.Unchecked)
            {
                bCheck = false;
            }
            else
            {
                bCheck = false; 
                // If CheckState is Indeterminate, nothing is checked.
            }

            // Detached so that changing each row below does not run lstVwDevices_ItemChecked,
            // which would rewrite the select-all state in the middle of this loop; it is
            // re-attached after the loop and the count is refreshed once.
            lstVwDevices.ItemChecked -= eventListViewItemChecked;

            foreach (System.Windows.Forms.ListViewItem listViewItem in lstVwDevices.Items)
            {
                // Rows shaded LightSteelBlue are always left unchecked, whatever the select-all
                // box says.
                if (listViewItem.BackColor == Color.LightSteelBlue)
                {
                    listViewItem.Checked = false;
                }
                else listViewItem.Checked = bCheck;
            }

            lstVwDevices.ItemChecked += eventListViewItemChecked;

            ShowSelectedDeviceCount(GetCheckedItemCount());
        }

        /// <summary>
        /// Handlers that are called when ListView's ItemCheck is invoked.
        /// </summary>
        /// <param name="sender">CheckBox</param>
        /// <param name="e">EventArgs</param>
        private void lstVwDevices_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Inverting NewValue turns the requested change back into the row's current state, so
            // both branches cancel the toggle; for example, an unchecked row about to become
            // Checked stays Unchecked.
            if (null == e) { throw new ArgumentNullException("e"); }

            // Double-clicks are handled in lstVwDevices_MouseDoubleClick, so the toggle the
            // control makes by itself is undone here.
            if (true == _doubleClicked)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    e.NewValue = CheckState.Unchecked;
                }
                else
                {
                    e.NewValue = CheckState.Checked;
                }
            }
            else
            {
                // With Shift or Ctrl held the change is cancelled as well, so selecting rows with
                // these modifier keys does not change their check boxes.
                if (Keys.Shift == (Control.ModifierKeys & Keys.Shift)
                    || Keys.Control == (Control.ModifierKeys & Keys.Control))
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        e.NewValue = CheckState.Unchecked;
                    }
                    else
                    {
                        e.NewValue = CheckState.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Handlers that are called when ListView's ItemChecked is invoked.
        /// </summary>
        /// <param name="sender">CheckBox</param>
        /// <param name="e">EventArgs</param>
        protected void lstVwDevices_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Runs after each row check change not made by the select-all loop and rebuilds the
            // select-all state from the new count.
            int checkedDeviceCount = 0;

            if (null == e) { throw new ArgumentNullException("e"); }

            checkedDeviceCount = GetCheckedItemCount();
            // Detached so that setting Checked and CheckState below does not run
            // chkBxSelAll_CheckedChanged, which would check or clear every row.
            chkBxSelAll.CheckedChanged -= eventChkBxSelAllCheckedChanged;

            // A LightSteelBlue row is forced back to unchecked; this raises ItemChecked again,
            // re-entering this handler. The select-all handler is re-attached once here and the
            // count is refreshed from the current check state.
            if (e.Item.BackColor == Color.LightSteelBlue)
            {
                e.Item.Checked = false;
                chkBxSelAll.CheckedChanged -= eventChkBxSelAllCheckedChanged;
                chkBxSelAll.CheckedChanged += eventChkBxSelAllCheckedChanged;
                ShowSelectedDeviceCount(GetCheckedItemCount());
            }
            else 
            {
                // Worked case with 5 rows: 0 checked gives Unchecked, 5 gives Checked, and any
                // count from 1 to 4 gives Indeterminate with Checked still true.
                if(0 == checkedDeviceCount)
                {
                    chkBxSelAll.Checked         = false;
                    chkBxSelAll.CheckState      = CheckState.Unchecked; 
                }
                else
                {
                    chkBxSelAll.Checked         = true;

                    if (checkedDeviceCount == lstVwDevices.Items.Count)
                    {
                        chkBxSelAll.CheckState  = CheckState.Checked;   
                    }
                    else chkBxSelAll.CheckState  = CheckState.Indeterminate;   
                }

                chkBxSelAll.CheckedChanged += eventChkBxSelAllCheckedChanged;
                ShowSelectedDeviceCount(checkedDeviceCount);
            }
            
        }

        /// <summary>
        /// Handlers that are called when 'aAdd' Button is click.
        /// </summary>
        /// <param name="sender">Add Button</param>
        /// <param name="e">EventArgs</param>
        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
            // The count comes from the list as it stands when this runs, so rows added after the
            // call are not reflected in the label or the box.
            int checkedDeviceCount = GetCheckedItemCount();
            chkBxSelAll.Enabled = true;

            chkBxSelAll.CheckedChanged -= eventChkBxSelAllCheckedChanged;

            // Unlike lstVwDevices_ItemChecked there is no Unchecked case: with 0 of 3 rows checked
            // the box shows Indeterminate, and with an empty list 0 equals 0 so it shows Checked.
            if (checkedDeviceCount == lstVwDevices.Items.Count)
            {
                chkBxSelAll.Checked         = true;
                chkBxSelAll.CheckState      = CheckState.Checked; 
            }
            else
            {
                chkBxSelAll.Checked         = true;
                chkBxSelAll.CheckState      = CheckState.Indeterminate;   
            }

            chkBxSelAll.CheckedChanged += eventChkBxSelAllCheckedChanged;
            ShowSelectedDeviceCount(checkedDeviceCount);
            // Marks the settings as changed through SettingModifyFlag.
            SettingModifyFlag = true;
        }

        /// <summary>
        /// Handlers that are called when 'eEdit' Button is click.
        /// </summary>
        /// <param name="sender">Edit Button</param>
        /// <param name="e">EventArgs</param>
        protected virtual void btnEdt_Click(object sender, EventArgs e)
        {
            // Rebuilds the flag by scanning the rows for image 2, so the Start popup's error entry
            // matches the rows as they are now.
            ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
        }

        /// <summary>
        /// Handlers that are called when 'dDelete' Button is click.
        /// </summary>
        /// <param name="sender">Delete Button</param>
        /// <param name="e">EventArgs</param>
        protected virtual void btnDel_Click(object sender, EventArgs e)
        {
            // The flag is rebuilt from the rows still in the list; the scan stops at the first row
            // showing image 2, the failure image set by ApplyResultToDeviceList.
            flagExistErrorTerminatedDevices = false;
            int checkedDeviceCount = GetCheckedItemCount();
            chkBxSelAll.CheckedChanged -= eventChkBxSelAllCheckedChanged;

            if(0 < lstVwDevices.Items.Count)
            {
                foreach (System.Windows.Forms.ListViewItem lstViewItem in lstVwDevices.Items)
                {
                    if (2 == lstViewItem.ImageIndex)
                    {
                        flagExistErrorTerminatedDevices = true;
                        break;
                    }
                }

                // Same mapping as lstVwDevices_ItemChecked: none checked gives Unchecked, all
                // gives Checked, and a partial count such as 2 of 5 gives Indeterminate.
                if (0 == checkedDeviceCount)
                {
                    chkBxSelAll.CheckState  = CheckState.Unchecked; 
                }
                else 
                {
                    if (checkedDeviceCount == lstVwDevices.Items.Count)
                    {
                        chkBxSelAll.CheckState  = CheckState.Checked; 
                    }
                    else
                    {
                        chkBxSelAll.CheckState  = CheckState.Indeterminate; 
                    }
                }
            }
            else
            {
                // An empty list disables the select-all box until the next add or open enables it
                // again.
                chkBxSelAll.Enabled = false;
                chkBxSelAll.CheckState  = CheckState.Unchecked; 
            }

            chkBxSelAll.CheckedChanged += eventChkBxSelAllCheckedChanged;
            ShowSelectedDeviceCount(checkedDeviceCount);
        }

		/// <summary>
		/// Handlers that are called when 'OPEN' Button file open click.
		/// </summary>
		/// <param name="sender">Open Button</param>
		/// <param name="e">EventArgs</param>
		protected virtual void btnOpenDeviceInfoFile_Click(object sender, EventArgs e)
		{
            // Calls itself again on the UI thread when reached from another thread, because the
            // controls below may only be touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new DelegatebtnOpenDeviceInfoFile_Click(btnOpenDeviceInfoFile_Click), sender, e);
                return;
            }

            // The select-all handler stays attached here, so when this changes the box's state
            // chkBxSelAll_CheckedChanged runs and checks every row not shaded LightSteelBlue
            // before the count is read.
            chkBxSelAll.Checked = true;
            chkBxSelAll.CheckState = CheckState.Checked;
            int checkedDeviceCount = GetCheckedItemCount();
            ShowSelectedDeviceCount(checkedDeviceCount);
            // A newly opened list is treated as having no failed devices, so the Start popup's
            // error entry is disabled until a result fails.
            flagExistErrorTerminatedDevices = false;
            chkBxSelAll.Enabled = true;
		}

		/// <summary>
		/// Handlers that are called when 'SAVE' Button file save click.
		/// </summary>
		/// <param name="sender">SAVE Button</param>
		/// <param name="e">EventArgs</param>
		protected virtual void btnSaveDeviceInfoFile_Click(  object sender, EventArgs e)  { }

		/// <summary>
		/// Handlers that are called when 'START' Button process start click.
		/// </summary>
		/// <param name="sender">Start Button</param>
		/// <param name="e">EventArgs</param>
		protected virtual void btnStart_Click(object sender, EventArgs e)
		{
            // Shows a popup with two targets rather than starting at once; the chosen entry goes
            // through OnSelectedPopupMenuOnStartButton to the callback.
            ToolStripMenuItem mi = null;
            ContextMenuStrip cm = new ContextMenuStrip();

            mi = new ToolStripMenuItem(CmnForm.GetWord( (int)WordId.PopupMenuTargetCheckBox ), popupMenuImageList.Images[2], new EventHandler(OnSelectedPopupMenuOnStartButton));
            mi.Tag = TargetDevice.CheckedCheckBox;

            // Disable unchecked item 
            int thisCheckedCount = GetCheckedItemCount();
            // The checked-rows entry is disabled when no row is checked, for example 0 of 4.
            if (! (0 < thisCheckedCount)) { mi.Enabled = false; }
            cm.Items.Add(mi);

            mi = new ToolStripMenuItem(CmnForm.GetWord((int)WordId.PopupMenuTargetError), popupMenuImageList.Images[1], new EventHandler(OnSelectedPopupMenuOnStartButton));
            mi.Tag = TargetDevice.Error;

            // The error entry follows the stored flag rather than a fresh scan, so it reflects the
            // last update from the result, edit, delete or open paths.
            mi.Enabled = ExistErrorTerminatedDevices;
            cm.Items.Add(mi);
            // Places the popup at the top-left corner of btnStart by converting that point to
            // screen coordinates and then to this form's client coordinates.
            cm.Show(this, this.PointToClient(btnStart.PointToScreen(Point.Empty)));
		}

        /// <summary>
        /// Handlers that are called when 'CLOSE' Button close form click.
        /// </summary>
        /// <param name="sender">Close Button</param>
        /// <param name="e">EventArgs</param>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnSelectedPopupMenuOnStartButton(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;//接続先の内容物をtoolstripmenuitemにキャスト

            // The target is stored before the callback runs, so the callback can also read it
            // through TargetDeviceType.
            targetDeviceType = (TargetDevice)(((ToolStripMenuItem)mi).Tag);
            if (null != this.callBackPopupMenuOnStartDeviceApproach)
            {
                this.callBackPopupMenuOnStartDeviceApproach((TargetDevice)(((ToolStripMenuItem)mi).Tag));
            }
            else MessageBox.Show("Should be set 'callBackPopupMenuOnStartDeviceApproach'.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 処理結果をデバイスリストへ反映する
        /// </summary>
        /// <param name="deviceInfo">機器情報</param>
        /// <param name="nColNoResult">エラーメッセージ表示列番号</param>
		protected void ApplyResultToDeviceList(DeviceInfoBasic deviceInfo, int nColNoResult, SystemAdmin.DelegateIsSuccess isSuccess)
		{
			// Called from worker threads; Invoke blocks the caller until this same method has run
			// on the UI thread with the packed arguments.
			if ( this.InvokeRequired )
			{
				object[] paramo = new object[3];
				paramo[ 0 ] = deviceInfo;
				paramo[ 1 ] = nColNoResult;
				paramo[ 2 ] = isSuccess;
				this.Invoke(new DelegateApplyResultToDeviceList2(ApplyResultToDeviceList), paramo);
				return;
			}

			if (null == (object)deviceInfo)	{ return; }

			// Rows are found by their IPv4 address converted to an integer key; a result for an
			// address that has no row is dropped.
			if( m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(deviceInfo.IpAddress)) == false )
			{
				return;
			}

			ListViewItem lstItem = m_IPv4ListItemHash[ConvertIp.ToInt(deviceInfo.IpAddress)];
			// isSuccess judges the device's Result code; a failure paints the row red, sets image
			// 2 and raises the error flag, which this method never clears.
			if (isSuccess(deviceInfo.Result))
			{
				lstItem.ForeColor = m_OkTextColor;
				lstItem.ImageIndex = 1;
			}
			else
			{
				flagExistErrorTerminatedDevices = true;

				lstItem.ForeColor = System.Drawing.Color.Red;
				lstItem.ImageIndex = 2;
			}

			string errorString = ChangeErrorText(deviceInfo.Result);
			// The result column index comes from the caller; CreateListViewByDevInfo leaves index
			// 10 empty for this text.
			lstItem.SubItems[ nColNoResult ].Text = errorString;

            if (null != lstItem.Tag)
            {
                // Copies the new values into the row's Tag object so that later
                // GetTargetDeviceInfoCollection calls pass them on; the exact-type test skips a
                // Tag of any other type, subclasses included.
                if (((typeof(DeviceInfoBasic) == lstItem.Tag.GetType()) || (typeof(TargetDeviceInfo) == lstItem.Tag.GetType())))
                {
                    DeviceInfoBasic thisDeviceInfo = (DeviceInfoBasic)(lstItem.Tag);
                    thisDeviceInfo.Result = deviceInfo.Result;
                    thisDeviceInfo.DevType = deviceInfo.DevType;
				    thisDeviceInfo.ModelNo = deviceInfo.ModelNo;
				    thisDeviceInfo.MacAddr = deviceInfo.MacAddr;
				    thisDeviceInfo.Version = deviceInfo.Version;
				    thisDeviceInfo.SerialNo = deviceInfo.SerialNo;
                }
            }
        }

        /// <summary>
        /// 処理結果をデバイスリストへ反映する
        /// </summary>
        /// <param name="deviceInfo">機器情報</param>
		protected virtual void ApplyResultToDeviceList(DeviceInfoBasic deviceInfo, string serialNo, SystemAdmin.DelegateIsSuccess isSuccess)
		{
			if ( this.InvokeRequired )
			{
				object[] paramo = new object[3];
				paramo[ 0 ] = deviceInfo;
				paramo[ 1 ] = serialNo;
				paramo[ 2 ] = isSuccess;
				this.Invoke(new DelegateApplyResultToDeviceList3(ApplyResultToDeviceList), paramo);
				return;
			}

			if( m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(deviceInfo.IpAddress)) == false )
			{
				return;
			}
			ListViewItem lstItem = m_IPv4ListItemHash[ConvertIp.ToInt(deviceInfo.IpAddress)];
			if (isSuccess(deviceInfo.Result))
			{
				lstItem.ForeColor = m_OkTextColor;
				lstItem.ImageIndex = 1;
			}
			else
			{
				flagExistErrorTerminatedDevices = true;

				lstItem.ForeColor = System.Drawing.Color.Red;
				lstItem.ImageIndex = 2;
			}
			// Writes into the fixed layout built by CreateListViewByDevInfo: 2 model name, 3 MAC
			// with dash separators, 4 version, 5 serial and 10 result text.
			lstItem.SubItems[3].Text = ConvertMAC.ToString(deviceInfo.MacAddr, "-");
			lstItem.SubItems[4].Text = deviceInfo.Version;
			lstItem.SubItems[2].Text = deviceInfo.ModelName;

			// The serial column takes the serialNo argument, not deviceInfo.SerialNo.
			lstItem.SubItems[5].Text = serialNo;

			string errorString = ChangeErrorText(deviceInfo.Result);
            lstItem.SubItems[10].Text = errorString;

            if (null != lstItem.Tag)
            {
                if ((typeof(DeviceInfoBasic) == lstItem.Tag.GetType()))
                {
                    DeviceInfoBasic thisDeviceInfo = (DeviceInfoBasic)(lstItem.Tag);
                    thisDeviceInfo.Result = deviceInfo.Result;
                    thisDeviceInfo.DevType = deviceInfo.DevType;
				    thisDeviceInfo.ModelName = deviceInfo.ModelName;
				    thisDeviceInfo.ModelNo = deviceInfo.ModelNo;
				    thisDeviceInfo.MacAddr = deviceInfo.MacAddr;
				    thisDeviceInfo.Version = deviceInfo.Version;
				    thisDeviceInfo.SerialNo = deviceInfo.SerialNo;
                }
                else if((typeof(TargetDeviceInfo) == lstItem.Tag.GetType()))
                {
                    TargetDeviceInfo thisDeviceInfo = (TargetDeviceInfo)(lstItem.Tag);
                    thisDeviceInfo.Result = deviceInfo.Result;
                    thisDeviceInfo.DevType = deviceInfo.DevType;
                    thisDeviceInfo.ModelName = deviceInfo.ModelName;
                    thisDeviceInfo.ModelNo = deviceInfo.ModelNo;
                    thisDeviceInfo.MacAddr = deviceInfo.MacAddr;
                    thisDeviceInfo.Version = deviceInfo.Version;
                    // A TargetDeviceInfo Tag stores the serialNo argument, while a DeviceInfoBasic
                    // Tag keeps deviceInfo.SerialNo, so the two kinds of row can end up holding
                    // different serials.
                    thisDeviceInfo.SerialNo = serialNo;
                }
            }
        }

        protected TargetDeviceInfo[] GetTargetDeviceInfoCollection(TargetDevice typ)
        {
            if (this.InvokeRequired)
            {
                return (TargetDeviceInfo[])(this.Invoke(new DelegateGetTargetDeviceInfoCollection(GetTargetDeviceInfoCollection), typ));
            }

            int dataItemCount = lstVwDevices.Items.Count;
            // Returns null when the list has no rows but an empty array when rows exist and none
            // match, for example Error with no row showing image 2, so callers can receive either.
            if (!(0 < dataItemCount)) { return null; }

			List<TargetDeviceInfo> targetDevList = new List<TargetDeviceInfo>();
			TargetDeviceInfo thisTarget = null;

            // For All neither filter applies and every row is taken; the array holds the Tag
            // objects themselves in list order, so values written into them later by
            // ApplyResultToDeviceList show through.
            for (int index = 0; index < dataItemCount; index++ )
            {
                if (TargetDevice.CheckedCheckBox == typ)
                {
                    if (false == (bool)(lstVwDevices.Items[index].Checked)) { continue; } // continue : for-loop
                }
                else if (TargetDevice.Error == typ)
                {
                    if (!(2 == lstVwDevices.Items[index].ImageIndex)) { continue; } // continue : for-loop
                }
                // build TargetDeviceInfo
                thisTarget = (TargetDeviceInfo)(lstVwDevices.Items[index].Tag);
                targetDevList.Add(thisTarget);
            }

            return targetDevList.ToArray();
        }

        /// <summary>
        /// 動作結果ログを保存する（デバイスリストの列見出しと各行をタブ区切りで書く）
        /// </summary>
        /// <param name="pathFileName">保存先ファイル名</param>
        /// <returns>true:成功 false:失敗</returns>
        protected bool SaveResultLogFile(string pathFileName)
        {
            // Writes a tab-separated table: one header line of column captions, then one line per
            // row with its main text followed by each further sub-item. File.CreateText replaces
            // an existing file, and any exception is logged to debug output and reported as false.
            if (this.InvokeRequired)
            {
                return (bool)(this.Invoke(new DelegateSaveResultLogFile(SaveResultLogFile), pathFileName));
            }

            try
            {
                using (StreamWriter sw = File.CreateText(pathFileName))
                {
                    List<string> texts = new List<string>();
                    foreach (ColumnHeader col in lstVwDevices.Columns) { texts.Add(col.Text); }
                    sw.WriteLine(string.Join("\t", texts.ToArray()));

                    foreach (ListViewItem item in lstVwDevices.Items)
                    {
                        // The same list is reused for every row and cleared first, so each line
                        // holds only that row's texts.
                        texts.Clear();
                        foreach (ListViewItem.ListViewSubItem sub in item.SubItems) { texts.Add(sub.Text); }
                        sw.WriteLine(string.Join("\t", texts.ToArray()));
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return false;
            }

            return true;
        }
        private delegate bool DelegateSaveResultLogFile(string pathFileName);
        
		#region Virtual Methods

		/// <summary>
		/// Creates the list view by device info.
		/// </summary>
		/// <returns>The list view by device info.</returns>
		/// <param name="nIdx">N index.</param>
		/// <param name="devInfo">Dev info.</param>
		protected virtual ListViewItem CreateListViewByDevInfo(int nIdx, DeviceInfoBasic devInfo)
		{
			// Column 0 holds the index right-aligned to width 3, so 7 becomes two spaces followed
			// by 7; ApplyResultToDeviceList relies on the order of the sub-items added below.
			ListViewItem lstItem = new ListViewItem(string.Format("{0,3:D}", nIdx));
			// New rows start checked.
			lstItem.Checked = true;
			lstItem.SubItems.Add(ConvertIp.ToString(devInfo.IpAddress.GetAddressBytes()));
			lstItem.SubItems.Add(devInfo.ModelName);
			lstItem.SubItems.Add(ConvertMAC.ToString(devInfo.MacAddr, "-"));
			lstItem.SubItems.Add(devInfo.Version);
			lstItem.SubItems.Add(devInfo.SerialNo);
            lstItem.SubItems.Add(devInfo.UserName);
            lstItem.SubItems.Add(Convert.ToString(devInfo.HttpPort, null));
            lstItem.SubItems.Add(Convert.ToString(devInfo.FtpPort, null));
            lstItem.SubItems.Add(Convert.ToString(devInfo.TelnetPort, null));
            // Empty result column at index 10, filled later by ApplyResultToDeviceList.
            lstItem.SubItems.Add(string.Empty);
            // The Tag is a TargetDeviceInfo built from devInfo; GetTargetDeviceInfoCollection
            // casts it back.
            lstItem.Tag = new TargetDeviceInfo(devInfo);

            return lstItem;
        }

        /// <summary>
        /// デバイスリスト内にエラーで中断したデバイスが存在しているか決定する。
        /// </summary>
        /// <returns>決定結果</returns>
        protected bool CheckErrorTerminatedDevices()
        {
            // Switches to the UI thread through Invoke when needed, then returns true as soon as
            // any row shows image 2, the failure image from ApplyResultToDeviceList.
            if (this.InvokeRequired)
            {
                return (bool)(this.Invoke(new DelegateCheckErrorTerminatedDevices(CheckErrorTerminatedDevices)));
            }

            bool thisHasErrorTerminatedDevices = false;
            foreach (System.Windows.Forms.ListViewItem lstViewItem in lstVwDevices.Items)
            {
                if (2 == lstViewItem.ImageIndex)
                {
                    thisHasErrorTerminatedDevices = true;
                    break;
                }
            }

            return thisHasErrorTerminatedDevices;
        }

        /// <summary>
        /// checkedDeviceCountを表示する。
        /// </summary>
        protected void ShowSelectedDeviceCount(int checkedDeviceCount)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DelegateShowSelectedDeviceCount(ShowSelectedDeviceCount), checkedDeviceCount);
                return;
            }

            // The word's {0} slot receives the count; with 3 rows checked, 3 is written into it.
            lblSelDeviceCnt.Text = string.Format(CmnForm.GetWord((int)WordId.LblSelectedCount), checkedDeviceCount);
        }


		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Component Designer support method 
		/// - Do not modify the method's content using a code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// CmnMainFormWithDeviceList
			// 
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Font = new System.Drawing.Font("Arial", 8.0f);
			this.Name = "CmnMainFormWithDeviceList";
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods - Control Events

        /// <summary>
        /// 列ヘッダクリック
        /// </summary>
        /// <param name="sender">リストビュー</param>
        /// <param name="e">開始・終了行イベント引数</param>
        void lstViewDevices_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clears every header's sort image before the clicked column is marked.
            int maxColCount = lstVwDevices.Columns.Count;

            for (int colIndex = 0; colIndex < maxColCount; colIndex++)
            {
                lstVwDevices.Columns[colIndex].ImageIndex = 0;
            }

            // A click on a different column always starts ascending and by text.
            if (_sortColumnDeviceList != e.Column)   // new sort column
            {
                _sortOrderDeviceList = SortOrder.Ascending;
                _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
            }
            else
            {
                // 0 == e.Column : image column
                if (0 == e.Column)
                {
                    // Repeated clicks on column 0, starting from ascending by text, cycle through
                    // four states: descending by text, ascending by device state, descending by
                    // device state, then ascending by text again; the key changes only on the step
                    // back to ascending.
                    if (SortOrder.Ascending == _sortOrderDeviceList)
                    {
                        _sortOrderDeviceList = SortOrder.Descending;
                    }
                    else if ((SortOrder.Descending == _sortOrderDeviceList) || (SortOrder.None == _sortOrderDeviceList))
                    {
                        _sortOrderDeviceList = SortOrder.Ascending;

                        if (SortKeyDeviceList.DeviceState == _sortKeyDeviceList)
                        {
                            _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
                        }
                        else
                        {
                            _sortKeyDeviceList = SortKeyDeviceList.DeviceState;
                        }
                    }
                }
                else    // sort column
                {
                    // Other columns only flip the direction and always sort by text.
                    if (SortOrder.Ascending == _sortOrderDeviceList)
                    {
                        _sortOrderDeviceList = SortOrder.Descending;
                    }
                    else if ((SortOrder.Descending == _sortOrderDeviceList) || (SortOrder.None == _sortOrderDeviceList))
                    {
                        _sortOrderDeviceList = SortOrder.Ascending;
                    }

                    _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
                }
            }

            int imageIndex = 0;
            if (SortOrder.Ascending == _sortOrderDeviceList) imageIndex = 3;
            else imageIndex = 4;
         
           _sortColumnDeviceList = e.Column;
            // A new comparer is built on each click; assigning it to ListViewItemSorter sorts the
            // rows again at once.
            lstVwDevices.ListViewItemSorter = new ListViewItemComparer(e.Column, _sortOrderDeviceList, _sortKeyDeviceList);
            lstVwDevices.Columns[e.Column].ImageIndex = imageIndex;
        }

		#endregion

		#region Methods - EventBypassing

		/// <summary>
		/// The base load runs first and the columns are counted afterwards; with no columns no
		/// sorter is set. Otherwise column 0 starts ascending with header image 3, matching the
		/// initial sort fields.
		/// </summary>
		protected override void Form_Load( object sender, EventArgs e )
		{
			base.Form_Load( sender, e );
            int maxColCount = lstVwDevices.Columns.Count;

            if ( 0 < maxColCount )
            {
                for (int colIndex = 0; colIndex < maxColCount; colIndex++)
                {
                    lstVwDevices.Columns[colIndex].ImageIndex = 0;
                }

                lstVwDevices.Columns[0].Tag = SortOrder.Ascending;
                lstVwDevices.ListViewItemSorter = new ListViewItemComparer(0, (SortOrder)(lstVwDevices.Columns[0].Tag), _sortKeyDeviceList);
                lstVwDevices.Columns[0].ImageIndex = 3;
            }
		}
		#endregion

		#region Other classes/structs for file operation

		/// <summary>
		/// Shows the file select diaog.
		/// </summary>
		/// <returns>The file select diaog.</returns>
		/// <param name="saveFlag">If set to <c>true</c> save flag.</param>
		/// <param name="filterWordId">Filter word identifier.</param>
		/// <param name="defaultFileExtWordId">Default file ext word identifier.</param>
		/// <param name="pathFileName">Path file name.</param>
		public DialogResult ShowFileSelectDialog(bool saveFlag, int filterWordId, int defaultFileExtWordId, ref string pathFileName)
		{
			// Looks up the default extension in the word table and passes it to the string
			// overload.
			return ShowFileSelectDialog(saveFlag, filterWordId, CmnForm.GetWord(defaultFileExtWordId), ref pathFileName);
		}

		/// <summary>
		/// Shows the file select diaog.
		/// </summary>
		/// <returns>The file select diaog.</returns>
		/// <param name="saveFlag">If set to <c>true</c> save flag.</param>
		/// <param name="filterWordId">Filter word identifier.</param>
		/// <param name="defaultFileExt">Default file ext.</param>
		/// <param name="pathFileName">Path file name.</param>
		public DialogResult ShowFileSelectDialog(bool saveFlag, int filterWordId, string defaultFileExt, ref string pathFileName)
		{
			// Both dialogs open on the Desktop with the first filter entry from the word table;
			// pathFileName is written only after a non-Cancel result, so on Cancel it keeps the
			// caller's value, and any exception is logged and reported as Cancel.
			try
			{
				if (saveFlag)
				{
					SaveFileDialog fdlg = new SaveFileDialog();

					fdlg.Filter = CmnForm.GetWord(filterWordId);
					fdlg.FilterIndex = 1;
					fdlg.DefaultExt = defaultFileExt;
					fdlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

					if (DialogResult.Cancel == fdlg.ShowDialog())
					{
						fdlg.Dispose();
						return DialogResult.Cancel;
					}

					pathFileName = fdlg.FileName;
					fdlg.Dispose();
				}
				else
				{
					OpenFileDialog fdlg = new OpenFileDialog();

					fdlg.Filter = CmnForm.GetWord(filterWordId);
					fdlg.FilterIndex = 1;
					fdlg.DefaultExt = defaultFileExt;
					fdlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

					if (DialogResult.Cancel == fdlg.ShowDialog())
					{
						fdlg.Dispose();
						return DialogResult.Cancel;
					}

					pathFileName = fdlg.FileName;
					fdlg.Dispose();
				}
			}
            catch (Exception ex) 
            {
                Debug.WriteLine(ex.ToString());
                return DialogResult.Cancel;
            }

            // Any dialog result other than Cancel is reported as OK.
            return DialogResult.OK;
		}
		#endregion

        /// <summary>
        /// Records whether this press is the second click of a double-click; lstVwDevices_ItemCheck
        /// reads the flag to reverse the toggle that the double-click makes.
        /// </summary>
        private void lstVwDevices_MouseDown(object sender, MouseEventArgs e)
        {
            if (null == e) { throw new ArgumentNullException("e"); }

            if (2 == e.Clicks)
            {
                _doubleClicked = true;
            }
            else
            {
                _doubleClicked = false;
            }
        }
	}
}
