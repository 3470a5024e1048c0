/*
 * Lists the administrator and the filled user slots held in MainApp.PropRec, and lets the operator
 * add, edit and delete users through modal forms. The Load handler first reads the array lengths
 * (administrator count, user slots, camera tables) that the list, add, edit and delete code depend
 * on. DispUesrList then rebuilds the list, giving each row an int Tag that is 0 for the
 * administrator. The add and edit handlers write straight into MainApp.PropRec, setting IsChanged
 * only when a stored value differs, then rebuild the list and reselect a row by its Tag. Deleting
 * shifts later slots up one place and erases the last filled one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// ユーザー情報設定項目クラス
    /// </summary>
    public class PageRecUsrUser : CommonPageSetup
    {
        #region 定数定義
        //サイズ
        protected enum FormSize
        {
            Dummy = 0,      //初期値
            /// <summary>
            /// Height and width applied to UsrUserForm in the add handler only; the edit handler
            /// leaves the form at its own size.
            /// </summary>
            Height = 499,   //ユーザ情報フォームサイズ(高さ)
            Width = 714     //ユーザ情報フォームサイズ(幅)
        }

        /// <summary>
        /// ワードID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// IDs passed to MainApp.WordCtrl.GetWord in the constructor for the heading, button
            /// and column texts.
            /// </summary>
            Dummy = 0,              // 初期値

            SetUsr = 2282001,
            Add = 3000004,           // 追加
            Edit = 3000005,          // 編集
            Del = 3000006,           // 削除

            ListViewNo = 2212010,    // No
            ListUserName = 11610002, // ユーザ名
            ListLevel = 11610005,    // 扱える映像

        };

        /// <summary>
        /// ユーザリストカラムNo
        /// </summary>
        protected enum ListViewColNo
        {
            /// <summary>
            /// Column indexes matching the order in which the constructor adds the three columns,
            /// so the width assignments reach the right column.
            /// </summary>
            No = 0,
            UserName,
            Level
        };

        /// <summary>
        /// ユーザリストカラムサイズ
        /// </summary>
        protected enum ListViewSize
        {
            /// <summary>
            /// Column widths in pixels for the No, user name and level columns; 50 + 255 + 255 =
            /// 560 fits inside the 564-pixel-wide list.
            /// </summary>
            Dummy = 0,  // 初期値

            // 番号,ユーザ名, 扱える映像
            No = 50, UserName = 255, Level = 255
        };
        #endregion


        #region コントロール
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelSetUsr;
        /// <summary>
        /// Shows the row count against the maximum; DispUesrList rewrites the designer's
        /// placeholder text on every refresh.
        /// </summary>
        private System.Windows.Forms.Label labelListNum;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// Rows carry an int Tag that the edit, delete and highlight code read back; Tag 0 marks
        /// the administrator row.
        /// </summary>
        private System.Windows.Forms.ListView lstVwSetUsr;
        private System.Windows.Forms.Label labelSetUsr;
        #endregion


        #region プロパティ
        /// <summary>
        /// 最大ユーザ数(管理者除く)
        /// </summary>
        protected int m_nMaxUserCnt;

        /// <summary>
        /// 管理者
        /// </summary>
        protected int m_nAdminCnt;

        /// <summary>
        /// 一覧表示ユーザ数
        /// </summary>
        protected int m_ListCnt;

        /// <summary>
        /// 最大選択カメラテーブル数
        /// </summary>
        protected int m_nMaxCamTblCnt;
        #endregion

        #region 破棄処理
        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネントデザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelSetUsr = new System.Windows.Forms.Panel();
            this.labelListNum = new System.Windows.Forms.Label();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lstVwSetUsr = new System.Windows.Forms.ListView();
            this.labelSetUsr = new System.Windows.Forms.Label();
            this.panelSetUsr.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSetUsr
            // 
            this.panelSetUsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelSetUsr.Controls.Add(this.labelListNum);
            this.panelSetUsr.Controls.Add(this.btnDel);
            this.panelSetUsr.Controls.Add(this.btnEdit);
            this.panelSetUsr.Controls.Add(this.btnAdd);
            this.panelSetUsr.Controls.Add(this.lstVwSetUsr);
            this.panelSetUsr.Controls.Add(this.labelSetUsr);
            this.panelSetUsr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSetUsr.Location = new System.Drawing.Point(18, 20);
            this.panelSetUsr.Name = "panelSetUsr";
            this.panelSetUsr.Size = new System.Drawing.Size(675, 521);
            this.panelSetUsr.TabIndex = 1;
            // 
            // labelListNum
            // 
            this.labelListNum.AutoSize = true;
            this.labelListNum.Location = new System.Drawing.Point(15, 499);
            this.labelListNum.Name = "labelListNum";
            this.labelListNum.Size = new System.Drawing.Size(43, 13);
            this.labelListNum.TabIndex = 33;
            this.labelListNum.Text = "0 / 64";
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Location = new System.Drawing.Point(589, 128);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Location = new System.Drawing.Point(589, 83);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "編集";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.Location = new System.Drawing.Point(589, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstVwSetUsr
            // 
            this.lstVwSetUsr.FullRowSelect = true;
            this.lstVwSetUsr.HideSelection = false;
            this.lstVwSetUsr.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstVwSetUsr.Location = new System.Drawing.Point(15, 40);
            this.lstVwSetUsr.Name = "lstVwSetUsr";
            this.lstVwSetUsr.Size = new System.Drawing.Size(564, 456);
            this.lstVwSetUsr.TabIndex = 1;
            this.lstVwSetUsr.UseCompatibleStateImageBehavior = false;
            this.lstVwSetUsr.View = System.Windows.Forms.View.Details;
            this.lstVwSetUsr.SelectedIndexChanged += new System.EventHandler(this.lstVwSetUsr_SelectedIndexChanged);
            // 
            // labelSetUsr
            // 
            this.labelSetUsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelSetUsr.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelSetUsr.ForeColor = System.Drawing.Color.White;
            this.labelSetUsr.Location = new System.Drawing.Point(0, 0);
            this.labelSetUsr.Name = "labelSetUsr";
            this.labelSetUsr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelSetUsr.Size = new System.Drawing.Size(675, 32);
            this.labelSetUsr.TabIndex = 34;
            this.labelSetUsr.Text = "ユーザー設定";
            this.labelSetUsr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageRecUsrUser
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.panelSetUsr);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecUsrUser";
            this.Load += new System.EventHandler(this.PageRecUsrUser_Load);
            this.panelSetUsr.ResumeLayout(false);
            this.panelSetUsr.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecUsrUser()
        {
            // プロパティの初期化
            InitializeComponent();

            // ----- 文字列設定定義 -----
            labelSetUsr.Text = MainApp.WordCtrl.GetWord((int)WordIds.SetUsr);
            // GetWord replaces the designer's fixed texts. The columns are only created here, so
            // the list has no columns until the constructor runs.
            btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);
            // These three Columns.Add calls must stay in ListViewColNo order, since the widths
            // below are set through those indexes.
            lstVwSetUsr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            lstVwSetUsr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListUserName));
            lstVwSetUsr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListLevel));

            //ユーザリストカラム幅
            lstVwSetUsr.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;
            lstVwSetUsr.Columns[(int)ListViewColNo.UserName].Width = (int)ListViewSize.UserName;
            lstVwSetUsr.Columns[(int)ListViewColNo.Level].Width = (int)ListViewSize.Level;
        }
        #endregion


        #region 各プロパティファイルの値更新関数
        //------------------------------------------------------------
        /// <summary>
        /// プロパティファイルの更新
        /// </summary>
        /// <returns></returns>
        //------------------------------------------------------------
        public override bool SaveProperties()
        {
            //ユーザー情報はリアルタイムでプロパティに記録してるので、ここは未使用
            return true;
        }
        #endregion


        #region イベントハンドラー
        //------------------------------------------------------------
        /// <summary>
        /// 追加ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Sized with m_nMaxCamTblCnt, which stays 0 until the Load handler has read the array
            // lengths.
            int[] nCamParts = new int[m_nMaxCamTblCnt];
            //ユーザ情報編集フォーム
            UsrUserForm usrUserForm = new UsrUserForm(true);
            // Slot index in the USR_setFlag group chosen by CommonControl.GetSmallestNum;
            // everything below reads and writes this one slot.
            int nIndex = CommonControl.GetSmallestNum((int)PropRecSpec.ArrGroup.USR_setFlag);

            usrUserForm.UserIndex = nIndex;     //レコーダの位置

            // The form opens with the level, priority and start monitor already stored in the
            // chosen slot as defaults; name, password and camera tables are not preloaded.
            int nLevel = 0;
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, nIndex, ref nLevel);
            usrUserForm.Level = nLevel;

            int nPriority = 0;
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Priority, nIndex, ref nPriority);
            usrUserForm.Priority = nPriority;

            int nStartMonitor = 0;
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, nIndex, ref nStartMonitor);
            usrUserForm.StartMonitor = nStartMonitor;

            // Row 1 is the administrator, so slot nIndex is shown as nIndex + 2. Slot 0 appears as
            // No.2, the same number DispUesrList gives that row.
            usrUserForm.Text = string.Format("No.{0}", nIndex + 2);
            usrUserForm.Size = new Size((int)FormSize.Width, (int)FormSize.Height);

            //編集フォーム表示
            if (DialogResult.Cancel == usrUserForm.ShowDialog())
            {
                // On cancel nothing has been written to MainApp.PropRec, so the slot is left as it
                // was.
                usrUserForm.Dispose();
                return;
            }

            // Each field is compared with its stored value and written only when it differs, so
            // IsChanged reflects a real change. sAdminName is reused to hold the stored password
            // for the next comparison.
            string sAdminName = null;
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_adminName, nIndex, ref sAdminName);
            if(usrUserForm.AdminName != sAdminName)
            {
                MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_adminName, nIndex, usrUserForm.AdminName);
                MainApp.PropRec.IsChanged = true;
            }
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_password, nIndex, ref sAdminName);
            if(usrUserForm.Password != sAdminName)
            {
                MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_password, nIndex, usrUserForm.Password);
                MainApp.PropRec.IsChanged = true;
            }

            int nSetVal = 0;
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, nIndex, ref nSetVal);
            if (usrUserForm.Level != nSetVal)
            {
                MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_Level, nIndex, usrUserForm.Level);
                MainApp.PropRec.IsChanged = true;
            }
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Priority, nIndex, ref nSetVal);
            if (usrUserForm.Priority != nSetVal)
            {
                MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_Priority, nIndex, usrUserForm.Priority);
                MainApp.PropRec.IsChanged = true;
            }
            MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, nIndex, ref nSetVal);
            if (usrUserForm.StartMonitor != nSetVal)
            {
                MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, nIndex, usrUserForm.StartMonitor);
                MainApp.PropRec.IsChanged = true;
            }

            // Each camera table entry is read into nCamParts and compared one by one with the
            // form's CamPart array, which must hold at least m_nMaxCamTblCnt entries.
            for (int i = 0; i < m_nMaxCamTblCnt; i++)
            {
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_camTblId, nIndex, i, ref nCamParts[i]);
                if (nCamParts[i] != usrUserForm.CamPart[i])
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_camTblId, nIndex, i, usrUserForm.CamPart[i]);
                    MainApp.PropRec.IsChanged = true;
                }
            }
            //ユーザー情報登録
            MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_setFlag, nIndex, true);

            //編集フォームを閉じ
            usrUserForm.Dispose();

            //ユーザーリストを更新
            DispUesrList();
            // DispUesrList gives the row of slot nIndex the Tag nIndex + 1, so this reselects the
            // new user; if no row has that Tag, SetLineHighlight selects nothing.
            SetLineHighlight(nIndex + 1);       //追加した項目をフォーカス
        }

        //------------------------------------------------------------
        /// <summary>
        /// 編集ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //------------------------------------------------------------
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Allocated before the selection check and filled only after a user dialog is
            // confirmed.
            int[] nOldCamParts = new int[m_nMaxCamTblCnt];
            // Editing acts on the first selected row only; the selection handler enables this
            // button only when exactly one row is selected.
            if(0 >= lstVwSetUsr.SelectedItems.Count)
            {
                return;
            }
            //選択項目を取得
            ListViewItem item = lstVwSetUsr.SelectedItems[0];

            //最上段のユーザーが選択された時は管理者の編集画面を出す
            if ((int)item.Tag == 0)
            {
                //管理者編集フォーム
                UsrAdminForm usrAdminForm = new UsrAdminForm();
                // The title uses the administrator array length, e.g. No.1 with one administrator,
                // which matches the administrator row's number in the list.
                usrAdminForm.Text = string.Format("No.{0}", (int)m_nAdminCnt);

                //管理者名
                string sAdminName = null;
                // Administrator values are read by ID alone, without the slot index that user
                // values need.
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_adminName, ref sAdminName);
                usrAdminForm.AdminName = sAdminName;

                //管理者レベル
                int nAdminLevel = 0;
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_Level, ref nAdminLevel);
                usrAdminForm.Level = nAdminLevel;

                int nAdminPriority = 0;
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_Priority, ref nAdminPriority);
                usrAdminForm.Priority = nAdminPriority;

                //管理者初期モニター選択
                int nStartMonitor = 0;
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_StartMonitor, ref nStartMonitor);
                usrAdminForm.StartMonitor = nStartMonitor;

                //編集フォーム表示
                if (DialogResult.Cancel == usrAdminForm.ShowDialog())
                {
                    usrAdminForm.Dispose();
                    return;
                }
   
                // Name, password, start monitor and camera table entries are each compared with
                // the stored administrator value and written only when they differ.
                string sSetVal = null;
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_adminName, ref sSetVal);
                if (usrAdminForm.AdminName != sSetVal)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_ADM_adminName, usrAdminForm.AdminName);
                    MainApp.PropRec.IsChanged = true;
                }
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_password, ref sSetVal);
                if (usrAdminForm.Password != sSetVal)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_ADM_password, usrAdminForm.Password);
                    MainApp.PropRec.IsChanged = true;
                }
                //属性値取得       
                int nSetVal = 0;
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_StartMonitor, ref nSetVal);
                if (usrAdminForm.StartMonitor != nSetVal)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_ADM_StartMonitor, usrAdminForm.StartMonitor);
                    MainApp.PropRec.IsChanged = true;
                }
                for (int i = 0; i < m_nMaxCamTblCnt; i++)
                {
                    // Camera entries come from the administrator array one index at a time, so
                    // UsrAdminForm.CamPart needs at least m_nMaxCamTblCnt entries.
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_camTblId, i, ref nOldCamParts[i]);
                    if (nOldCamParts[i] != usrAdminForm.CamPart[i])
                    {
                        MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_ADM_camTblId, i, usrAdminForm.CamPart[i]);
                        MainApp.PropRec.IsChanged = true;
                    }
                }
                usrAdminForm.Dispose();
            }
            //それ以外はユーザーの編集画面を出す
            else
            {
                //ユーザ情報編集フォーム
                UsrUserForm usrUserForm = new UsrUserForm(false);
                // Subtracting the administrator count turns the row Tag back into a slot: with one
                // administrator, Tag 3 gives slot 2 and the title No.4.
                int nNo = (int)item.Tag - m_nAdminCnt;
                usrUserForm.Text = string.Format("No.{0}", (int)item.Tag + 1);
                usrUserForm.UserIndex = nNo;     //レコーダの位置

                //情報が空だった場合
                bool bEmpty = false;
                // A slot whose USR_setFlag entry is empty gets only level, priority and start
                // monitor preloaded; a filled slot also loads its name and camera table entries.
                MainApp.PropRec.IsEmpty((int)PropRecSpec.ArrGroup.USR_setFlag, usrUserForm.UserIndex, ref bEmpty);
                if (bEmpty)
                {
                    int nSetVal = 0;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, usrUserForm.UserIndex, ref nSetVal);
                    usrUserForm.Level = nSetVal;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Priority, usrUserForm.UserIndex, ref nSetVal);
                    usrUserForm.Priority = nSetVal;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, usrUserForm.UserIndex, ref nSetVal);
                    usrUserForm.StartMonitor = nSetVal;
                }
                //情報が入っていたらロードして格納
                else
                {
                    string sAdminName = null;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_adminName, usrUserForm.UserIndex, ref sAdminName);
                    usrUserForm.AdminName = sAdminName;
                    int nSetVal = 0;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, usrUserForm.UserIndex, ref nSetVal);
                    usrUserForm.Level = nSetVal;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Priority, usrUserForm.UserIndex, ref nSetVal);
                    usrUserForm.Priority = nSetVal;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, usrUserForm.UserIndex, ref nSetVal);
                    usrUserForm.StartMonitor = nSetVal;

                    for (int i = 0; i < m_nMaxCamTblCnt; i++)
                    {
                        // Passing usrUserForm.CamPart[i] by ref writes each entry straight into
                        // the form's array, which must already exist with at least m_nMaxCamTblCnt
                        // elements.
                        MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_camTblId, usrUserForm.UserIndex, i, ref usrUserForm.CamPart[i]);
                    }
                }
                //編集フォーム表示
                if (DialogResult.Cancel == usrUserForm.ShowDialog())
                {
                    usrUserForm.Dispose();
                    return;
                }

                //プロパティに反映。変更があったかどうかもこの時に調べる
                string sSetVal = null;
                // Written back with the same compare-then-write steps as the add handler, so
                // closing the dialog with nothing changed leaves IsChanged as it was.
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_adminName, usrUserForm.UserIndex, ref sSetVal);
                if (usrUserForm.AdminName != sSetVal)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_adminName, usrUserForm.UserIndex, usrUserForm.AdminName);
                    MainApp.PropRec.IsChanged = true;
                }
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_password, usrUserForm.UserIndex, ref sSetVal);
                if (usrUserForm.Password != sSetVal)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_password, usrUserForm.UserIndex, usrUserForm.Password);
                    MainApp.PropRec.IsChanged = true;
                }
                            
                int nSetVal2 = 0;
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, usrUserForm.UserIndex, ref nSetVal2);
                if (usrUserForm.Level != nSetVal2)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_Level, usrUserForm.UserIndex, usrUserForm.Level);
                    MainApp.PropRec.IsChanged = true;
                }
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Priority, usrUserForm.UserIndex, ref nSetVal2);
                if (usrUserForm.Priority != nSetVal2)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_Priority, usrUserForm.UserIndex, usrUserForm.Priority);
                    MainApp.PropRec.IsChanged = true;
                }
                MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, usrUserForm.UserIndex, ref nSetVal2);
                if (usrUserForm.StartMonitor != nSetVal2)
                {
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, usrUserForm.UserIndex, usrUserForm.StartMonitor);
                    MainApp.PropRec.IsChanged = true;
                }

                for (int i = 0; i < m_nMaxCamTblCnt; i++)
                {
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_camTblId, usrUserForm.UserIndex, i, ref nOldCamParts[i]);
                    if (nOldCamParts[i] != usrUserForm.CamPart[i])
                    {
                        MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_camTblId, usrUserForm.UserIndex, i, usrUserForm.CamPart[i]);
                        MainApp.PropRec.IsChanged = true;
                    }
                }

                //ユーザー情報登録
                MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_setFlag, usrUserForm.UserIndex, true);
                usrUserForm.Dispose();
            }

            //ユーザーリストを更新
            DispUesrList();
            // item still holds the Tag of the edited row after DispUesrList has cleared and
            // rebuilt the list, so the same row position is reselected.
            SetLineHighlight((int)item.Tag);
        }

        //------------------------------------------------------------
        /// <summary>
        /// フォームロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //------------------------------------------------------------
        private void PageRecUsrUser_Load(object sender, System.EventArgs e)
        {
            // These three lengths size every loop and limit on the page, and they stay 0 until
            // this handler runs.
            MainApp.PropRec.GetArrayLength((int)PropRecSpec.ArrGroup.USR_ADM_adminName, ref m_nAdminCnt);
            MainApp.PropRec.GetArrayLength((int)PropRecSpec.ArrGroup.USR_setFlag, ref m_nMaxUserCnt);
            MainApp.PropRec.GetArrayLength((int)PropRecSpec.ArrGroup.USR_camTblId, ref m_nMaxCamTblCnt);

            //ユーザーリストの個数には管理者も含む
            m_nMaxUserCnt += m_nAdminCnt;

            // m_nMaxUserCnt now counts rows including the administrator: e.g. 64 user slots and
            // one administrator give 65, so the loop in DispUesrList makes 65 passes.
            DispUesrList();

            //ユーザ停止、編集ボタンはデフォルトでは押せない
            btnEdit.Enabled = false;
            // The rebuilt list has no selection, so edit and delete stay disabled until the
            // selection handler turns them on.
            btnDel.Enabled = false;
        }

        //------------------------------------------------------------
        /// <summary>
        /// ユーザーリスト選択変更時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //------------------------------------------------------------
        private void lstVwSetUsr_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the first selected row's Tag decides the delete button, which is disabled when
            // that row is the administrator (Tag 0).
            if (0 < lstVwSetUsr.SelectedItems.Count)
            {
                ListViewItem item = lstVwSetUsr.SelectedItems[0];
                // 削除ボタンの処理--------------------------
                //選択項目が無い＋管理者が選択されていると削除を押せなくする
                if ((int)item.Tag == 0)
                {
                    btnDel.Enabled = false;
                }
                else
                {
                    btnDel.Enabled = true;
                }
                // 編集ボタンの処理--------------------------
                //編集ボタンは一つだけ選択されていると有効になる
                if (1 == lstVwSetUsr.SelectedItems.Count)
                {
                    // Exactly one selected row is required, because btnEdit_Click opens a dialog
                    // for the first selected row only.
                    btnEdit.Enabled = true;
                }
                else
                {
                    btnEdit.Enabled = false;
                }
            }

            //選択項目が無し。
            else
            {
                btnDel.Enabled = false;
                btnEdit.Enabled = false;
            }
        }

        //------------------------------------------------------------
        /// <summary>
        /// ユーザーリストの表示を更新
        /// </summary>
        //------------------------------------------------------------
        private void DispUesrList()
        {
            // nListNo is the next user slot to test and advances only when that slot is filled.
            // Once an empty slot is met, every later pass tests that same slot. With slots 0 and 1
            // filled and slot 2 empty, the rows are 1 (administrator), 2 and 3.
            int nListNo = 0;
            // Clearing first makes each call a full rebuild from MainApp.PropRec, which also drops
            // the current selection.
            lstVwSetUsr.Items.Clear();

            //最初は管理者から登録する
            for (int i = 0; i < m_nMaxUserCnt; i++)
            {
                //管理者を登録
                if (i == 0)
                {
                    // The first pass adds the administrator row, with Tag 0 and the name and level
                    // read from the USR_ADM values, which take no slot index.
                    ListViewItem item1 = new ListViewItem(string.Format("{0}", (int)(i + 1)));
                    item1.Tag = i;
                    string s1 = null;
                    lstVwSetUsr.Items.Add(item1);

                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_adminName, ref s1);
                    item1.SubItems.Add(s1);
                    int nLevel = 0;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_ADM_Level, ref nLevel);
                    // The level column shows the text that GetString returns for the stored level
                    // number, not the number itself.
                    item1.SubItems.Add(MainApp.PropRec.GetString((int)PropRecSpec.IDSNo.USR_ADM_Level, nLevel));
                }
                // ユーザー情報が空でなければ一覧に登録
                else
                {
                    bool bEmpty = false;
                    MainApp.PropRec.IsEmpty((int)PropRecSpec.ArrGroup.USR_setFlag, nListNo, ref bEmpty);
                    if (!bEmpty)
                    {
                        // Row text is i + 1 and Tag is i. For every listed user, i equals nListNo
                        // + 1, the offset btnEdit_Click removes by subtracting m_nAdminCnt.
                        ListViewItem item1 = new ListViewItem(string.Format("{0}", (int)(i + 1)));
                        item1.Tag = i;

                        lstVwSetUsr.Items.Add(item1);
                        item1.Tag = i;
                        string s1 = null;
                        MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_adminName, nListNo, ref s1);
                        item1.SubItems.Add(s1);
                        int nLevel = 0;
                        MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, nListNo, ref nLevel);
                        item1.SubItems.Add(MainApp.PropRec.GetString((int)PropRecSpec.IDSNo.USR_Level, nLevel));
                        nListNo++;
                    }
                }
            }

            //ユーザーリスト表示を更新
            labelListNum.Text = string.Format("{0:d}/ {1:d}", lstVwSetUsr.Items.Count, m_nMaxUserCnt);

            //ユーザが最大数に達したら追加ボタンを押せなくする
            if (m_nMaxUserCnt <= lstVwSetUsr.Items.Count)
            {
                // When the rows, administrator included, reach m_nMaxUserCnt, no slot is free and
                // adding is blocked: 65 rows of 65 disables the button.
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }

        }

        //------------------------------------------------------------
        /// <summary>
        /// 削除ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //------------------------------------------------------------
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (0 >= lstVwSetUsr.SelectedItems.Count)
            {
                return;
            }

            // Nothing is removed when the confirmation dialog returns No.
            if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
            {
                return;
            }

            int nIndex = 0;
            // One entry per selected row. Items is walked in index order below, so the slots come
            // out in ascending order.
            int[] nSelectNo = new int[lstVwSetUsr.SelectedItems.Count];

            int nMaxSelectNo = 0;
            // The list is not rebuilt between deletions, so nDelCnt grows after each one.
            // Items.Count - nDelCnt then equals the number of filled slots still left.
            int nDelCnt = 1;
            //選択行を表順位で格納
            foreach (ListViewItem node in lstVwSetUsr.Items)
            {
                if (node.Selected)
                {
                    // The list index minus the administrator count gives the slot: with one
                    // administrator, rows at index 2 and 4 become slots 1 and 3.
                    nSelectNo[nMaxSelectNo] = node.Index - m_nAdminCnt;
                    nMaxSelectNo++;
                }
            }
            //選択行を逆順にして消すことで順位が狂わない(低→高)
            for (int i = nSelectNo.Length - m_nAdminCnt; i >= 0; i--)
            {
                // Slots are handled from highest to lowest, so shifting later slots up never moves
                // a slot that is still waiting to be deleted. With one administrator and two
                // selections, i runs 1 then 0.
                nIndex = nSelectNo[i];
                int nNo = nIndex;
                //1つ下の情報を一つ上に格納
                while (nIndex < lstVwSetUsr.Items.Count - nDelCnt)
                {
                    //30個消してたらそれ以上行ったら駄目
                    if(nIndex == m_nMaxUserCnt - 2)
                    {
                        // When the list is full, the source index reaches the last slot (63 of
                        // slots 0 to 63 with one administrator) and the loop stops before reading
                        // past it. Adding m_nAdminCnt back makes the Erase below target that last
                        // slot.
                        nIndex += m_nAdminCnt;
                        break;
                    }

                    // Each pass copies name, password, level, priority, start monitor and every
                    // camera entry from slot nNo + 1 down into nNo. USR_setFlag is not copied,
                    // because the target slots stay filled.
                    nIndex = nNo + 1;
                    string sGetVal = null;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_adminName, nIndex, ref sGetVal);
                    string sGetVal2 = null;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_password, nIndex, ref sGetVal2);
                    int nGetVal1 = 0;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Level, nIndex, ref nGetVal1);
                    int nGetVal2 = 0;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_Priority, nIndex, ref nGetVal2);
                    int nGetVal3 = 0;
                    MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, nIndex, ref nGetVal3);

                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_adminName, nNo, sGetVal);
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_password, nNo, sGetVal2);
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_Level, nNo, nGetVal1);
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_Priority, nNo, nGetVal2);
                    MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_StartMonitor, nNo, nGetVal3);

                    for (int j = 0; j < m_nMaxCamTblCnt;j++)
                    {
                        int nGetVal4 = 0;
                        MainApp.PropRec.GetValue((int)PropRecSpec.IDSNo.USR_camTblId, nIndex, j, ref nGetVal4);
                        MainApp.PropRec.SetValue((int)PropRecSpec.IDSNo.USR_camTblId, nNo, j, nGetVal4);
                    }
                    nNo++;

                }
                //最後の項目は削除
                MainApp.PropRec.Erase((int)PropRecSpec.ArrGroup.USR_setFlag, nIndex - m_nAdminCnt);
                // Example with one administrator and slots 0 to 2 filled (Items.Count 4), deleting
                // slot 1: the loop copies slot 2 into 1 and slot 3 into 2, then stops at nIndex 3,
                // and Erase clears slot 3 − 1 = 2. The next bound is one lower.
                nDelCnt++;
            }
            // Set without a comparison, since every confirmed deletion rewrites at least the
            // erased slot.
            MainApp.PropRec.IsChanged = true;

            // The rebuild below drops the selection, so both buttons are turned off to match.
            btnEdit.Enabled = false;
            btnDel.Enabled = false;

            DispUesrList();
        }
        //------------------------------------------------------------
        /// <summary>
        /// ユーザーリストのインデックス選択
        /// </summary>
        /// <param name="tblNum"></param>
        //------------------------------------------------------------
        protected void SetLineHighlight(int tblNum)
        {
            // Scans every row and keeps the last one whose Tag matches. Tags are distinct loop
            // counters, so at most one row matches, and -1 left in place means nothing is
            // selected.
            int nIndex2 = -1;
            for (int nIndex = 0; nIndex < lstVwSetUsr.Items.Count; nIndex++)
            {

                if (tblNum == (int)lstVwSetUsr.Items[nIndex].Tag)
                {
                    nIndex2 = nIndex;
                }
            }
            if (nIndex2 != -1)
            {
                // Selected highlights the row and Focused makes it the list's focused item.
                // HideSelection is false, so the highlight stays visible even when the list lacks
                // focus.
                lstVwSetUsr.Items[nIndex2].Selected = true;
                lstVwSetUsr.Items[nIndex2].Focused = true;
            }
        }
        #endregion
    }
}
