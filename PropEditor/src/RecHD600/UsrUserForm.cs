/*
 * Provides the dialog for adding or editing one recorder user, with camera partition values
 * arranged in pages of sixteen. The constructor sets label texts, wires four page links and, for
 * the administrator layout, moves panels up and hides the confirmation field. Load fills the combo
 * boxes from property options, clones a template label and combo into a 4×4 grid of camera cells,
 * and shows one page link per sixteen cameras. Per-camera values live in m_camPart, but the grid
 * shows only one page, so SevePage must copy the grid back before m_UserPageNo changes and
 * DisplayPage must reload it afterwards. Save checks each field, name uniqueness and the visible
 * page, then writes the values into inherited fields and closes with OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    #region class AdminSetUser
    /// <summary>
    /// ユーザー管理設定を行うフォーム
    /// </summary>
    public class UsrUserForm : PropEditor.RecHD600.UsrBasicForm
    {
        #region ** メンバーディクレーション **
        /// <summary>
        /// フォーム用単語ＩＤリスト
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 0,           // ダミー

            // 単語ファイルのIDを記述
            AdminName = 2282008,
            UserName = 2282002,
            Password = 2282003,
            AdminPassword = 2283007,
            Confirmation = 2282009,
            Level = 2282004,
            Priority = 2282005,
            StartMonitor = 2282006,
            CamPartition = 2282007,
            Save = 3000003,
            Cancel = 10200041,
            /// <summary>
            /// ChangeItemPage adds the camera index to this ID, so the word IDs that follow CamNo
            /// are read as one label per camera.
            /// </summary>
            CamNo = 2000220,

        }

        /// <summary>
        /// デザイナー変数・・・・・・・・・・・・・
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ユーザーページ番号
        /// </summary>
        private int m_UserPageNo;

        /// <summary>
        /// ユーザーの識別番号
        /// </summary>
        private int m_UserIndex;

        /// <summary>
        /// ユーザーより管理者に変化するフラグ
        /// </summary>
        private bool m_UserTypeFlag;

        #endregion

        #region *** プロパティ ***

        /// <summary>
        /// ユーザーの識別番号
        /// </summary>
        public int UserIndex
        {
            // CheckDuplication skips the slot at this index, so a user being edited does not clash
            // with their own stored name.
            set
            {
                m_UserIndex = value;
            }
            get
            {
                return m_UserIndex;
            }
        }

        #endregion

        #region *** コンストラクタ・デストラクタ ***
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UsrUserForm(bool type)
        {
            // Applies the font and size settings to the inherited controls before the texts and
            // positions below are set.
            InitializeComponent();

            this.labelAdminName.Text = MainApp.WordCtrl.GetWord((int)WordIds.UserName);
            this.labelPassword.Text = MainApp.WordCtrl.GetWord((int)WordIds.Password);
            this.labelChangePass.Text = MainApp.WordCtrl.GetWord((int)WordIds.Confirmation);
            this.labelLevel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Level);
            this.labelPriority.Text = MainApp.WordCtrl.GetWord((int)WordIds.Priority);
            this.labelStartMonitor.Text = MainApp.WordCtrl.GetWord((int)WordIds.StartMonitor);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            this.labelCamNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo);
            this.labelCamPartition.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamPartition);
            // The template cell stays hidden; Load clones it into the visible grid.
            this.panelCamPartition.Visible = false;
            int camCount = 0;
            // m_camPart holds one partition value for every camera in the table, across all pages.
            // For example, 48 cameras fill three pages of 16.
            MainApp.PropRec.GetArrayLength((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserCamTbl, ref camCount);
            m_camPart = new int[camCount];
            m_pageLinks = new LinkLabel[] { linkLabelPage1, linkLabelPage2, linkLabelPage3, linkLabelPage4 };
            for (int pageCount = 0; pageCount < m_pageLinks.Length; pageCount++)
            {
                m_pageLinks[pageCount].LinkClicked += new LinkLabelLinkClickedEventHandler(m_UserPageNo_LinkClick);
                // The Tag holds the page index 0–3, which the click handler reads back as the new
                // page number.
                m_pageLinks[pageCount].Tag = pageCount;
            }

            // 管理者追加
            if (type)
            {
                // In the administrator layout, each panel takes the slot of the one above it,
                // working from the bottom up. Each location is read before that panel itself
                // moves, so the grid takes the start-monitor slot and level takes the freed
                // confirmation slot.
                this.panelCamPartitionTbl.Location = new Point(panelStartMonitor.Location.X, panelStartMonitor.Location.Y);
                this.panelStartMonitor.Location = new Point(panelPriority.Location.X, panelPriority.Location.Y);
                this.panelPriority.Location = new Point(panelLevel.Location.X, panelLevel.Location.Y);
                this.panelLevel.Location = new Point(panelChangePass.Location.X, panelChangePass.Location.Y);
                // Hidden because btnSave_Click does not compare the confirmation field when
                // m_UserTypeFlag is true.
                this.panelChangePass.Visible = false;                
                this.btnSave.Location = new Point(511, 429);
                this.btnCancel.Location = new Point(606, 429);
            }
            this.m_UserTypeFlag = type;
            this.btnSave.Enabled = false;
        }
        #endregion

        #region *** イベント処理 ***

        /// <summary>
        /// FormがLoadされたとき
        /// </summary>
        protected override void UsrUserForm_Load(object sender, EventArgs e)
        {
            // Sixteen slots, one per grid cell (four columns by four rows); every page reuses
            // them.
            m_userSetting = new UserAdminSetInfo[16];

            // 最大長をテキストボックスに設定する
            CommonControl.SetTextProperty((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserAdminName, this.txtAdminName);
            CommonControl.SetTextProperty((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserPassword, this.txtPassword);
            CommonControl.SetTextProperty((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserPassword, this.txtChangePass);
            // コンボボックスに設定値を追加
            int[] opt = null;
            int pID = 0;

            // 観覧レベルコンボボックスの値を設定する
            pID = (int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserLevel;
            // GetOption fills opt with the allowed internal values; each value is added together
            // with its display string.
            MainApp.PropRec.GetOption(pID, ref opt);
            for (int i = 0; i < opt.Length; i++)
            {
                comboLevel.Add(opt[i], MainApp.PropRec.GetString(pID, opt[i]));
            }

            // 録画優先コンボボックスの値を設定する
            pID = (int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserPriority;
            MainApp.PropRec.GetOption(pID, ref opt);
            for (int i = 0; i < opt.Length; i++)
            {
                comboPriority.Add(opt[i], MainApp.PropRec.GetString(pID, opt[i]));
            }

            // 起動時モニター選択コンボボックスの値を設定する
            pID = (int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserStartMonitor;
            MainApp.PropRec.GetOption(pID, ref opt);
            for (int i = 0; i < opt.Length; i++)
            {
                comboStartMonitor.Add(opt[i], MainApp.PropRec.GetString(pID, opt[i]));
            }
            pID = (int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserCamPartition;
            MainApp.PropRec.GetOption(pID, ref opt);
            for (int i = 0; i < opt.Length; i++)
            {
                comboCamPartition.Add(opt[i], MainApp.PropRec.GetString(pID, opt[i]));
            }
            // j is the column and i is the row. Cell x is j*width plus the template X, and cell y
            // is i*(height+2) plus the template Y, leaving a 2-pixel gap between rows. For
            // example, j=1 and i=2 gives x = width + X and y = 2*(height+2) + Y.
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    Panel p = new Panel();
                    p.Location = new Point(j * panelCamPartition.Width + panelCamPartition.Location.X, i * (panelCamPartition.Height + 2) + panelCamPartition.Location.Y);
                    p.Size = panelCamPartition.Size;
                    p.BorderStyle = panelCamPartition.BorderStyle;
                    p.TabIndex = 0;
                    LabelExt l = labelCamNo.Clone();
                    ComboBoxExt c = comboCamPartition.Clone();
                    p.Controls.Add(l);
                    p.Controls.Add(c);
                    panelCamPartitionTbl.Controls.Add(p);
                    // Slot j*4+i fills the grid down each column first, so slot 5 is column 1, row
                    // 1, and camera labels follow the same order.
                    this.m_userSetting[j * 4 + i] = new UserAdminSetInfo(p, l, c);
                }
            }
            int status = 0;
            int camCount = 0;
            status = MainApp.PropRec.GetArrayLength((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserCamTbl, ref camCount);
            // A failed length lookup throws here, so the form does not finish loading.
            if (status != 0)
                throw new ArgumentException("AcDocument.RecPropertiesHd600.PropRecKind.UsrUserCamTbl: " + "GetArrayLength.");
            // Integer division by the page size; for example, 48 cameras give 3 pages. Visible
            // links stretch the pager panel to the right edge of the last visible link, and links
            // past the page count are hidden.
            int pageCount = camCount / 16;
            for (int i = 0; i < m_pageLinks.Length; i++)
            {
                if (i < pageCount)
                {
                    this.panelPageLink.Size = new Size(m_pageLinks[i].Location.X + m_pageLinks[i].Size.Width, this.panelPageLink.Size.Height);
                }
                else
                {
                    m_pageLinks[i].Visible = false;
                }
            }
            // ページャーの場所の設定追加
            this.panelPageLink.Location = new Point(panelCamPartitionTbl.Size.Width / 2 - panelPageLink.Size.Width / 2, panelPageLink.Location.Y);
            // コンボボックスを選択状態に設定する
            this.txtAdminName.Text = this.m_AdminName;
            // Preselects the combos from the values inherited from the base form.
            this.comboLevel.SetInternalVal(this.m_Level);
            this.comboPriority.SetInternalVal(this.m_Priority);
            this.comboStartMonitor.SetInternalVal(this.m_StartMonitor);
            // m_UserPageNo is still 0 here, so the first page's values and labels are shown.
            DisplayPage();
            ChangeItemPage();
        }

        /// <summary>
        /// Page変更処理
        /// </summary>
        private void m_UserPageNo_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 入力チェック
            if (!CheckPage())
            {
                // An invalid entry keeps the current page and saves nothing, so the error stays
                // visible on the page that caused it.
                return;
            }

            // 保存処理
            SevePage();

            // Page切替
            LinkLabel currentLink = (LinkLabel)sender;
            // The save above must run before this line, because SevePage uses m_UserPageNo to find
            // where to write the page's values.
            m_UserPageNo = (int)currentLink.Tag;
            // 表示項目切替
            ChangeItemPage();
            // データを表示
            DisplayPage();
        }

        /// <summary>
        /// 表示項目切替
        /// </summary>
        private void ChangeItemPage()
        {
            int camNo = 0;
            for (int i = 0; i < this.m_userSetting.Length; i++)
            {
                // Camera number = page × 16 + slot; for example, page 2, slot 3 gives camera 35
                // and word ID CamNo + 35.
                camNo = m_UserPageNo * 16 + i;
                m_userSetting[i].LabelCamIndex.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo + camNo);
            }
            // All links are re-enabled first. Then the current page's link is disabled, not
            // underlined and skipped by Tab, so it reads as the current page.
            for (int i = 0; i < m_pageLinks.Length; i++)
            {
                for (int j = 0; j < m_pageLinks[i].Links.Count; j++)
                {
                    m_pageLinks[i].Links[j].Enabled = true;
                }
                m_pageLinks[i].TabStop = true;
                m_pageLinks[i].LinkBehavior = LinkBehavior.SystemDefault;
            }
            for (int i = 0; i < m_pageLinks[m_UserPageNo].Links.Count; i++)
            {
                m_pageLinks[m_UserPageNo].Links[i].Enabled = false;
            }
            m_pageLinks[m_UserPageNo].TabStop = false;
            m_pageLinks[m_UserPageNo].LinkBehavior = LinkBehavior.NeverUnderline;
        }

        /// <summary>
        /// データ表示処理
        /// </summary>
        private void DisplayPage()
        {
            // The page offset into m_camPart; page 1 reads entries 16–31. m_camPart must hold at
            // least (page+1)×16 values.
            int startNo = m_UserPageNo * m_userSetting.Length;
            for (int i = 0; i < m_userSetting.Length; i++)
            {
                m_userSetting[i].ComboCamCtrl.SetInternalVal(m_camPart[startNo + i]);
            }
        }

        /// <summary>
        /// 保存処理
        /// </summary>
        private void SevePage()
        {
            // The reverse of DisplayPage: grid values are written into the same range of
            // m_camPart.
            int startNo = m_UserPageNo * m_userSetting.Length;
            for (int i = 0; i < m_userSetting.Length; i++)
            {
                m_camPart[startNo + i] = m_userSetting[i].ComboCamCtrl.GetInternalVal();
            }
        }

        /// <summary>
        /// 入力チェック処理
        /// </summary>
        private bool CheckPage()
        {
            // Checks only the sixteen combos on the visible page. The first failure is reported on
            // its combo and stops the check; other pages were checked when the user left them.
            int err = 0;
            for (int i = 0; i < m_userSetting.Length; i++)
            {
                err = MainApp.PropRec.CheckValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserCamPartition, m_userSetting[i].ComboCamCtrl.GetInternalVal());
                if (err != 0)
                {
                    CommonControl.Error(this, m_userSetting[i].ComboCamCtrl, err);
                    return false;
                }
            }
            // 正常
            return true;
        }
        /// <summary>
        /// Saveボタン
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: name, uniqueness, password, confirmation (user layout
            // only), level, priority, start monitor, then page. The first failure reports its
            // error and returns, leaving the dialog open.
            int err = 0;
            err = MainApp.PropRec.CheckValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserAdminName, this.txtAdminName.Text);
            if (err != 0)
            {
                CommonControl.Error(this, this.txtAdminName, err);
                return;
            }
            if (!CheckDuplication())
            {
                CommonControl.ShowErrMsgBox(this, (int)CommonMessageId.RecErr.UsrAdminCostomerExists, (int)PropMessageId.PropMsg.UsrAdminCostomerDecideOtherName);
                return;
            }
            //パスワードチェック
            err = MainApp.PropRec.CheckValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserPassword, this.txtPassword.Text);
            if (err != 0)
            {
                CommonControl.Error(this, this.txtPassword, err);
                return;
            }
            // In the administrator layout the confirmation field is hidden, so it is not compared.
            if (!this.m_UserTypeFlag && this.txtPassword.Text != this.txtChangePass.Text)
            {
                CommonControl.ShowErrMsgBox(this, (int)CommonMessageId.Caution.ClientPasswordDifferent, (int)CommonMessageId.AdminClientPasswordIncorrect);
                return;
            }
            //観覧制限レベルチェック
            err = MainApp.PropRec.CheckValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserLevel, this.comboLevel.GetInternalVal());
            if (err != 0)
            {
                CommonControl.Error(this, this.comboLevel, err);
                return;
            }
            //録画設定優先チェック
            err = MainApp.PropRec.CheckValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserPriority, this.comboPriority.GetInternalVal());
            if (err != 0)
            {
                CommonControl.Error(this, this.comboPriority, err);
                return;
            }
            //起動時モニタ選択チェック
            err = MainApp.PropRec.CheckValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserStartMonitor, this.comboStartMonitor.GetInternalVal());
            if (err != 0)
            {
                CommonControl.Error(this, this.comboStartMonitor, err);
                return;
            }
             //入力チェック
            if (!CheckPage())
            {
                return;
            }
            // Inherited fields are updated only after every check has passed, so a failed save
            // leaves them unchanged.
            m_StartMonitor = this.comboStartMonitor.GetInternalVal();
            m_Priority = this.comboPriority.GetInternalVal();
            m_Level = this.comboLevel.GetInternalVal();
            m_AdminName = this.txtAdminName.Text;
            m_Password = this.txtPassword.Text;
            m_ChangePass = this.txtChangePass.Text;
            // Stores the visible page so the last edits on it are kept in m_camPart.
            SevePage();
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 名称に重複があるかないかをチェック
        /// </summary>
        private bool CheckDuplication()
        {
            // Compares the entered name with the stored name in each slot 0–15
            // (m_userSetting.Length), skipping empty slots and UserIndex, then with the
            // administrator name. Comparison is exact and case-sensitive, and the method returns
            // false on the first match.
            string recName = null;
            bool isEmpty = false;
            for (int i = 0; i < m_userSetting.Length; i++)
            {
                //該当のユーザーナンバーは無いかのチェック
                MainApp.PropRec.IsEmpty((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserExist, i, ref isEmpty);
                //ユーザーは無ければもう一回
                if (isEmpty || i == m_UserIndex)
                    continue;
                //ユーザー名は重複するかのチェック
                MainApp.PropRec.GetValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrUserAdminName, i, ref recName);
                if (this.txtAdminName.Text == recName)
                {
                    return false;
                }
            }
            //管理者の名称は重複するかのチェック
            MainApp.PropRec.GetValue((int)AcDocument.RecPropertiesHd600.PropRecKind.UsrAdminName, ref recName);
            if (this.txtAdminName.Text == recName)
            {
                return false;
            }
            return true;
        }

        #endregion
        #region ** Windows フォーム デザイナで生成されたコード **

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPassword.SuspendLayout();
            this.panelUserName.SuspendLayout();
            this.panelLevel.SuspendLayout();
            this.panelPriority.SuspendLayout();
            this.panelStartMonitor.SuspendLayout();
            this.panelCamPartitionTbl.SuspendLayout();
            this.panelCamPartition.SuspendLayout();
            this.panelPageLink.SuspendLayout();
            this.panelChangePass.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPassword
            // 
            this.panelPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // labelPassword
            // 
            this.labelPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panelUserName
            // 
            this.panelUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtAdminName
            // 
            this.txtAdminName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // labelAdminName
            // 
            this.labelAdminName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panelLevel
            // 
            this.panelLevel.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // comboLevel
            // 
            this.comboLevel.Font = new System.Drawing.Font("Arial", 8F);
            this.comboLevel.Size = new System.Drawing.Size(284, 22);
            // 
            // labelLevel
            // 
            this.labelLevel.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panelPriority
            // 
            this.panelPriority.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // comboPriority
            // 
            this.comboPriority.Font = new System.Drawing.Font("Arial", 8F);
            this.comboPriority.Size = new System.Drawing.Size(284, 22);
            // 
            // labelPriority
            // 
            this.labelPriority.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panelStartMonitor
            // 
            this.panelStartMonitor.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // comboStartMonitor
            // 
            this.comboStartMonitor.Font = new System.Drawing.Font("Arial", 8F);
            this.comboStartMonitor.Size = new System.Drawing.Size(284, 22);
            // 
            // labelStartMonitor
            // 
            this.labelStartMonitor.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panelCamPartitionTbl
            // 
            this.panelCamPartitionTbl.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // labelCamPartition
            // 
            this.labelCamPartition.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panelCamPartition
            // 
            this.panelCamPartition.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // comboCamPartition
            // 
            this.comboCamPartition.Font = new System.Drawing.Font("Arial", 8F);
            this.comboCamPartition.Size = new System.Drawing.Size(101, 22);
            // 
            // labelCamNo
            // 
            this.labelCamNo.Font = new System.Drawing.Font("Arial", 8F);
            this.labelCamNo.Size = new System.Drawing.Size(53, 32);
            // 
            // panelPageLink
            // 
            this.panelPageLink.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // linkLabelPage4
            // 
            this.linkLabelPage4.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage4.Size = new System.Drawing.Size(41, 14);
            // 
            // linkLabelPage3
            // 
            this.linkLabelPage3.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage3.Size = new System.Drawing.Size(41, 14);
            // 
            // linkLabelPage2
            // 
            this.linkLabelPage2.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage2.Size = new System.Drawing.Size(41, 14);
            // 
            // linkLabelPage1
            // 
            this.linkLabelPage1.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage1.Size = new System.Drawing.Size(35, 14);
            // 
            // panelChangePass
            // 
            this.panelChangePass.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtChangePass
            // 
            this.txtChangePass.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // labelChangePass
            // 
            this.labelChangePass.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // UsrUserForm
            // 
            this.ClientSize = new System.Drawing.Size(708, 501);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "UsrUserForm";
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.panelUserName.ResumeLayout(false);
            this.panelUserName.PerformLayout();
            this.panelLevel.ResumeLayout(false);
            this.panelPriority.ResumeLayout(false);
            this.panelStartMonitor.ResumeLayout(false);
            this.panelCamPartitionTbl.ResumeLayout(false);
            this.panelCamPartition.ResumeLayout(false);
            this.panelPageLink.ResumeLayout(false);
            this.panelPageLink.PerformLayout();
            this.panelChangePass.ResumeLayout(false);
            this.panelChangePass.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
    #endregion
}
