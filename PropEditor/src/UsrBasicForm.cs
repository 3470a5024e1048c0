/*
 * Builds the fixed layout of a dialog for one user's settings. It has text boxes for name,
 * password and password change, and combo boxes for level, priority and start monitor. It also has
 * a camera permission table that holds one template row and four page links. Callers pass values
 * in and out through plain properties over protected fields, and nothing here copies them to or
 * from the controls. The Load and Save click handlers are empty virtual methods, so a subclass
 * must override them to fill the controls and store the results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 管理者・ユーザー設定ダイアログの基底（名前・パスワード・レベル・優先度・起動時モニター・カメラ権限）。
    /// 派生フォームが文言と選択肢を設定し、Load と保存を実装する。
    /// </summary>
    public class UsrBasicForm : CommonForm
    {
        protected Panel panelUserName;
        protected Panel panelPassword;
        protected Panel panelChangePass;
        protected Panel panelLevel;
        protected Panel panelPriority;
        protected Panel panelStartMonitor;
        protected Panel panelCamPartitionTbl;
        protected Panel panelCamPartition;
        protected Panel panelPageLink;
        protected TextBoxExt txtAdminName;
        protected TextBoxExt txtPassword;
        protected TextBoxExt txtChangePass;
        protected ComboBoxExt comboLevel;
        protected ComboBoxExt comboPriority;
        protected ComboBoxExt comboStartMonitor;
        protected ComboBoxExt comboCamPartition;
        protected LabelExt labelAdminName;
        protected LabelExt labelPassword;
        protected LabelExt labelChangePass;
        protected LabelExt labelLevel;
        protected LabelExt labelPriority;
        protected LabelExt labelStartMonitor;
        protected LabelExt labelCamNo;
        protected LabelExt labelCamPartition;
        protected LinkLabel linkLabelPage1;
        protected LinkLabel linkLabelPage2;
        protected LinkLabel linkLabelPage3;
        protected LinkLabel linkLabelPage4;
        protected Button btnSave;
        protected Button btnCancel;

        /// <summary>カメラ権限のページ切替リンク</summary>
        protected LinkLabel[] m_pageLinks;
        /// <summary>カメラ権限（全カメラ分）</summary>
        protected int[] m_camPart;
        /// <summary>表示中ページのカメラ権限行</summary>
        protected UserAdminSetInfo[] m_userSetting;

        /// <summary>
        /// These start as empty strings, not null. m_ChangePass has no property, so only a subclass
        /// can read or write it.
        /// </summary>
        protected string m_AdminName = string.Empty;
        protected string m_Password = string.Empty;
        protected string m_ChangePass = string.Empty;
        protected int m_Level;
        protected int m_Priority;
        protected int m_StartMonitor;

        /// <summary>
        /// InitializeComponent must run first, because the handlers are attached to btnSave and
        /// txtAdminName, which stay null until it creates them.
        /// </summary>
        public UsrBasicForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.UsrUserForm_Load);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.txtAdminName.TextChanged += new EventHandler(this.txtAdminName_TextChanged);
        }

        #region プロパティ
        /// <summary>
        /// These properties only read and write the fields and never touch txtAdminName or the
        /// combo boxes, so a value set here shows in the dialog only if the Load override copies it
        /// there.
        /// </summary>
        public string AdminName
        {
            get { return m_AdminName; }
            set { m_AdminName = value; }
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        public int Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        public int Priority
        {
            get { return m_Priority; }
            set { m_Priority = value; }
        }

        public int StartMonitor
        {
            get { return m_StartMonitor; }
            set { m_StartMonitor = value; }
        }

        /// <summary>
        /// This returns the array itself, not a copy, so changing its elements changes the form's
        /// data. Nothing in this class assigns m_camPart, so it stays null unless a subclass sets
        /// it.
        /// </summary>
        public int[] CamPart
        {
            get { return m_camPart; }
        }
        #endregion

        #region イベント
        /// <summary>
        /// Does nothing here. The constructor hooks it to Load, so a subclass override runs when
        /// the form is loading.
        /// </summary>
        protected virtual void UsrUserForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here. The constructor hooks it to btnSave's Click, and btnSave has no
        /// DialogResult, so saving and closing the dialog are left to an override.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        // 名前が入力されるまで保存できない
        private void txtAdminName_TextChanged(object sender, EventArgs e)
        {
            // Only length counts: an empty name disables Save, and any character, even a single
            // space, enables it.
            this.btnSave.Enabled = (0 < this.txtAdminName.Text.Length);
        }
        #endregion

        /// <summary>
        /// Puts a label and its input control into a new 676 by 28 panel at x=16 and the given y,
        /// with the label in the left 220 pixels and the control starting at x=232. The control's
        /// size is left to the caller. The callers stack rows 32 pixels apart (16, 48 and so on up
        /// to 176), so the permission table starts right after them at 208.
        /// </summary>
        private static Panel RowPanel(int y, Label label, Control item)
        {
            Panel panel = new Panel();
            panel.Location = new Point(16, y);
            panel.Size = new Size(676, 28);
            label.Location = new Point(4, 6);
            label.Size = new Size(220, 16);
            label.ForeColor = Color.White;
            item.Location = new Point(232, 3);
            panel.Controls.Add(label);
            panel.Controls.Add(item);
            return panel;
        }

        /// <summary>
        /// Creates every control first and only then lays them out, so RowPanel gets controls whose
        /// sizes are already set. Layout stays suspended until the end. The permission table gets a
        /// single template row plus page links whose texts come from i*16+1 to i*16+16, giving
        /// "1-16" for i=0 up to "49-64" for i=3, which covers 64 cameras. btnCancel is both
        /// DialogResult.Cancel and the form's CancelButton, so Escape or a click on it closes the
        /// dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtAdminName = new TextBoxExt();
            this.txtPassword = new TextBoxExt();
            this.txtChangePass = new TextBoxExt();
            this.comboLevel = new ComboBoxExt();
            this.comboPriority = new ComboBoxExt();
            this.comboStartMonitor = new ComboBoxExt();
            this.comboCamPartition = new ComboBoxExt();
            this.labelAdminName = new LabelExt();
            this.labelPassword = new LabelExt();
            this.labelChangePass = new LabelExt();
            this.labelLevel = new LabelExt();
            this.labelPriority = new LabelExt();
            this.labelStartMonitor = new LabelExt();
            this.labelCamNo = new LabelExt();
            this.labelCamPartition = new LabelExt();
            this.linkLabelPage1 = new LinkLabel();
            this.linkLabelPage2 = new LinkLabel();
            this.linkLabelPage3 = new LinkLabel();
            this.linkLabelPage4 = new LinkLabel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.txtAdminName.Size = new Size(284, 20);
            this.txtPassword.Size = new Size(284, 20);
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtChangePass.Size = new Size(284, 20);
            this.txtChangePass.UseSystemPasswordChar = true;
            this.comboLevel.Size = new Size(284, 22);
            this.comboLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPriority.Size = new Size(284, 22);
            this.comboPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboStartMonitor.Size = new Size(284, 22);
            this.comboStartMonitor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.panelUserName = RowPanel(16, this.labelAdminName, this.txtAdminName);
            this.panelPassword = RowPanel(48, this.labelPassword, this.txtPassword);
            this.panelChangePass = RowPanel(80, this.labelChangePass, this.txtChangePass);
            this.panelLevel = RowPanel(112, this.labelLevel, this.comboLevel);
            this.panelPriority = RowPanel(144, this.labelPriority, this.comboPriority);
            this.panelStartMonitor = RowPanel(176, this.labelStartMonitor, this.comboStartMonitor);

            // カメラ権限の表（テンプレート行を 4x4 に複製する）
            this.panelCamPartitionTbl = new Panel();
            this.panelCamPartitionTbl.Location = new Point(16, 208);
            this.panelCamPartitionTbl.Size = new Size(676, 200);
            this.labelCamPartition.Location = new Point(4, 4);
            this.labelCamPartition.Size = new Size(300, 16);
            this.labelCamPartition.ForeColor = Color.White;
            this.panelCamPartition = new Panel();
            this.panelCamPartition.Location = new Point(4, 24);
            this.panelCamPartition.Size = new Size(168, 30);
            this.panelCamPartition.BorderStyle = BorderStyle.FixedSingle;
            this.labelCamNo.Location = new Point(4, 7);
            this.labelCamNo.Size = new Size(52, 16);
            this.labelCamNo.ForeColor = Color.White;
            this.comboCamPartition.Location = new Point(60, 3);
            this.comboCamPartition.Size = new Size(101, 22);
            this.comboCamPartition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.panelCamPartition.Controls.Add(this.labelCamNo);
            this.panelCamPartition.Controls.Add(this.comboCamPartition);
            this.panelPageLink = new Panel();
            this.panelPageLink.Location = new Point(0, 160);
            this.panelPageLink.Size = new Size(200, 20);
            LinkLabel[] links = new LinkLabel[] { this.linkLabelPage1, this.linkLabelPage2, this.linkLabelPage3, this.linkLabelPage4 };
            for (int i = 0; i < links.Length; i++)
            {
                links[i].Location = new Point(i * 48, 2);
                links[i].Size = new Size(41, 14);
                links[i].Text = string.Format("{0}-{1}", i * 16 + 1, i * 16 + 16);
                this.panelPageLink.Controls.Add(links[i]);
            }
            this.panelCamPartitionTbl.Controls.Add(this.labelCamPartition);
            this.panelCamPartitionTbl.Controls.Add(this.panelCamPartition);
            this.panelCamPartitionTbl.Controls.Add(this.panelPageLink);

            this.btnSave.Location = new Point(511, 461);
            this.btnSave.Size = new Size(88, 26);
            this.btnSave.BackColor = SystemColors.Control;
            this.btnCancel.Location = new Point(606, 461);
            this.btnCancel.Size = new Size(88, 26);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnCancel;

            this.ClientSize = new Size(708, 501);
            this.Controls.Add(this.panelUserName);
            this.Controls.Add(this.panelPassword);
            this.Controls.Add(this.panelChangePass);
            this.Controls.Add(this.panelLevel);
            this.Controls.Add(this.panelPriority);
            this.Controls.Add(this.panelStartMonitor);
            this.Controls.Add(this.panelCamPartitionTbl);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "UsrBasicForm";
            this.ResumeLayout(false);
        }
    }
}
