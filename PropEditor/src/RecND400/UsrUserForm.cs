/*
 * Edits one user record in a dialog: name, password with a confirmation box, level, priority,
 * start-up monitor, and a camera partition table shown sixteen entries per page. The constructor
 * sizes the backing array m_camPart from the camera-table length and, when its flag is true,
 * removes the confirmation row. The load handler fills the combos, builds a 4x4 grid of cloned
 * controls and shows page 0. Switching pages validates the grid, saves its sixteen values into
 * m_camPart, then relabels and reloads it. Save runs each check in turn, copies the fields into
 * inherited members, stores the current page and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	public class UsrUserForm : UsrBasicForm
	{
		private IContainer components = null;
		/// <summary>
		/// Zero-based page shown in the grid; it starts at 0 and selects the slice
		/// m_camPart[page*16 .. page*16+15].
		/// </summary>
		private int m_UserPageNo;
		/// <summary>
		/// Record slot of the user being edited; the duplicate-name check skips this slot so an
		/// unchanged name does not clash with itself.
		/// </summary>
		private int m_UserIndex;
		/// <summary>
		/// True when the change-password row is hidden; Save then skips the password match check.
		/// </summary>
		private bool m_UserTypeFlag;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Applies Arial 8 fonts and fixed sizes to the panels, labels, combos and page links
		/// between suspend and resume, so layout runs once at the end.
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
            this.panelPassword.Font = new System.Drawing.Font("Arial", 8F);
            this.txtPassword.Font = new System.Drawing.Font("Arial", 8F);
            this.labelPassword.Font = new System.Drawing.Font("Arial", 8F);
            this.panelUserName.Font = new System.Drawing.Font("Arial", 8F);
            this.txtAdminName.Font = new System.Drawing.Font("Arial", 8F);
            this.labelAdminName.Font = new System.Drawing.Font("Arial", 8F);
            this.panelLevel.Font = new System.Drawing.Font("Arial", 8F);
            this.comboLevel.Font = new System.Drawing.Font("Arial", 8F);
            this.comboLevel.Size = new System.Drawing.Size(284, 22);
            this.labelLevel.Font = new System.Drawing.Font("Arial", 8F);
            this.panelPriority.Font = new System.Drawing.Font("Arial", 8F);
            this.comboPriority.Font = new System.Drawing.Font("Arial", 8F);
            this.comboPriority.Size = new System.Drawing.Size(284, 22);
            this.labelPriority.Font = new System.Drawing.Font("Arial", 8F);
            this.panelStartMonitor.Font = new System.Drawing.Font("Arial", 8F);
            this.comboStartMonitor.Font = new System.Drawing.Font("Arial", 8F);
            this.comboStartMonitor.Size = new System.Drawing.Size(284, 22);
            this.labelStartMonitor.Font = new System.Drawing.Font("Arial", 8F);
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8F);
            this.btnSave.Font = new System.Drawing.Font("Arial", 8F);
            this.panelCamPartitionTbl.Font = new System.Drawing.Font("Arial", 8F);
            this.labelCamPartition.Font = new System.Drawing.Font("Arial", 8F);
            this.panelCamPartition.Font = new System.Drawing.Font("Arial", 8F);
            this.comboCamPartition.Font = new System.Drawing.Font("Arial", 8F);
            this.comboCamPartition.Size = new System.Drawing.Size(101, 22);
            this.labelCamNo.Font = new System.Drawing.Font("Arial", 8F);
            this.panelPageLink.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage4.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage4.Size = new System.Drawing.Size(41, 14);
            this.linkLabelPage3.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage3.Size = new System.Drawing.Size(41, 14);
            this.linkLabelPage2.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage2.Size = new System.Drawing.Size(41, 14);
            this.linkLabelPage1.Font = new System.Drawing.Font("Arial", 8F);
            this.linkLabelPage1.Size = new System.Drawing.Size(35, 14);
            this.panelChangePass.Font = new System.Drawing.Font("Arial", 8F);
            this.txtChangePass.Font = new System.Drawing.Font("Arial", 8F);
            this.labelChangePass.Font = new System.Drawing.Font("Arial", 8F);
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
		/// <summary>
		/// Defaults to 0 until a caller sets it; CheckDuplication reads it.
		/// </summary>
		public int UserIndex
		{
			get
			{
				return this.m_UserIndex;
			}

			set
			{
				this.m_UserIndex = value;
			}
		}
		public UsrUserForm(bool type)
		{
			InitializeComponent();

			this.labelAdminName.Text	= MainApp.WordCtrl.GetWord(2282002);
			this.labelPassword.Text		= MainApp.WordCtrl.GetWord(2282003);
			this.labelChangePass.Text	= MainApp.WordCtrl.GetWord(2282009);
			this.labelLevel.Text		= MainApp.WordCtrl.GetWord(2282004);
			this.labelPriority.Text		= MainApp.WordCtrl.GetWord(2282005);
			this.labelStartMonitor.Text	= MainApp.WordCtrl.GetWord(2282006);
			this.btnSave.Text			= MainApp.WordCtrl.GetWord(3000003);
			this.btnCancel.Text			= MainApp.WordCtrl.GetWord(10200041);
			this.labelCamNo.Text		= MainApp.WordCtrl.GetWord(2000129);
			this.labelCamPartition.Text	= MainApp.WordCtrl.GetWord(2282007);
			
			// Serves only as a template: the load handler clones its label and combo sixteen times
			// and copies its size and position.
			this.panelCamPartition.Visible = false;

			int length = 0;
			// The return code is not checked here; the length sizes m_camPart so it can hold every
			// page.
			MainApp.PropRec.GetArrayLength((int)AcDocument.RecProperties.PropRecKind.UsrUserCamTbl, ref length);

			this.m_camPart = new int[length];

			this.m_pageLinks = new System.Windows.Forms.LinkLabel[]{linkLabelPage1, linkLabelPage2, linkLabelPage3, linkLabelPage4};
			
			for(int i=0; i<this.m_pageLinks.Length; i++)
			{
				this.m_pageLinks[i].LinkClicked +=new LinkLabelLinkClickedEventHandler(this.m_UserPageNo_LinkClick);
				// Tag carries the zero-based page number that the click handler reads back.
				this.m_pageLinks[i].Tag = i;
			}
			// Each panel moves into the slot of the panel above it, and the order matters: every
			// line reads a location before the next line overwrites it, so the table takes the
			// start-monitor slot before that panel moves.
			if(type == true)
			{
				this.panelCamPartitionTbl.Location	= new Point(this.panelStartMonitor.Location.X,	this.panelStartMonitor.Location.Y);
				this.panelStartMonitor.Location		= new Point(this.panelPriority.Location.X,		this.panelPriority.Location.Y);
				this.panelPriority.Location			= new Point(this.panelLevel.Location.X,			this.panelLevel.Location.Y);
				this.panelLevel.Location			= new Point(this.panelChangePass.Location.X,	this.panelChangePass.Location.Y);
				this.panelChangePass.Visible = false;
				this.btnSave.Location	= new Point(511,429);
				this.btnCancel.Location	= new Point(606,429);
			}
			this.m_UserTypeFlag = type;

			this.btnSave.Enabled = false;
		}

		#region イベント
		/// <summary>ロードイベント</summary>
		protected override void UsrUserForm_Load(object sender, System.EventArgs e)
		{
			// Sixteen slots, one page of the grid; the page offset is added when values move to or
			// from m_camPart.
			this.m_userSetting = new UserAdminSetInfo[16];

			CommonControl.SetTextProperty((int)RecProperties.PropRecKind.UsrUserName,		txtAdminName);
			CommonControl.SetTextProperty((int)RecProperties.PropRecKind.UsrPassword,		txtPassword);
			CommonControl.SetTextProperty((int)RecProperties.PropRecKind.UsrPassword,		txtChangePass);
			
			//コンボボックス
			int[] optList = null;
			int propNo = 0;
			propNo = (int)RecProperties.PropRecKind.UsrUserAuth;
			MainApp.PropRec.GetOption(propNo, ref optList);
			// optList is replaced by each GetOption call; every option value is stored as the
			// combo's internal value, with its string as the display text.
			for(int Loop=0; Loop<optList.Length; Loop++)
			{
				this.comboLevel.Add(optList[Loop], MainApp.PropRec.GetString(propNo,optList[Loop]));
			}
			
			propNo = (int)RecProperties.PropRecKind.UsrUserPriority;
			MainApp.PropRec.GetOption((int)RecProperties.PropRecKind.UsrUserPriority, ref optList);
			for(int Loop=0; Loop<optList.Length; Loop++)
			{
				this.comboPriority.Add(optList[Loop], MainApp.PropRec.GetString(propNo,optList[Loop]));
			}
			
			propNo = (int)RecProperties.PropRecKind.UsrUserStartUpMonitor;
			MainApp.PropRec.GetOption((int)RecProperties.PropRecKind.UsrUserStartUpMonitor, ref optList);
			for(int Loop=0; Loop<optList.Length; Loop++)
			{
				this.comboStartMonitor.Add(optList[Loop], MainApp.PropRec.GetString(propNo,optList[Loop]));
			}
			propNo = (int)RecProperties.PropRecKind.boardCam;
			MainApp.PropRec.GetOption((int)RecProperties.PropRecKind.boardCam, ref optList);
			for(int Loop=0; Loop<optList.Length; Loop++)
			{
				this.comboCamPartition.Add(optList[Loop], MainApp.PropRec.GetString(propNo,optList[Loop]));
			}

			// Column-major layout: k is the column and w the row, so k=1, w=2 gives slot 6 at x =
			// X + Width and y = Y + 2*(Height+2), leaving a 2-pixel gap between rows.
			for(int k=0;k<4;k++)
			{
				for(int w=0;w<4;w++)
				{
					Panel		panel	= new Panel();
					LabelExt	label	= null;
					ComboBoxExt	combo	= null;
				
					panel.Location = new Point(k * this.panelCamPartition.Width + this.panelCamPartition.Location.X,
											   w * (this.panelCamPartition.Height + 2) + this.panelCamPartition.Location.Y);
					panel.Size			= this.panelCamPartition.Size;
					panel.BorderStyle	= this.panelCamPartition.BorderStyle;
					panel.TabIndex		= 0;

					label		= labelCamNo.Clone();
					combo	= comboCamPartition.Clone();

					panel.Controls.Add((Control)label);
					panel.Controls.Add((Control)combo);
					this.panelCamPartitionTbl.Controls.Add((Control)panel);

					this.m_userSetting[k*4+w] = new UserAdminSetInfo(panel, (Label)label, combo);
				}
			}
			int camArrayMax = 0;
			// A nonzero return means the length could not be read, and loading stops with an
			// exception.
			if(0 != MainApp.PropRec.GetArrayLength((int)AcDocument.RecProperties.PropRecKind.UsrUserCamTbl, ref camArrayMax))
			{
				throw new System.ArgumentException("AcDocument.RecProperties.PropRecKind.UsrUserCamTbl: GetArrayLength.");
			}
			// Only whole pages count: 40 entries give 2 pages, and the remaining 8 have no link.
			int camPartCount = camArrayMax / 16;

			for(int i=0; i<this.m_pageLinks.Length; i++)
			{
				// With 32 entries, links 1 and 2 stay visible and the panel width ends at link 2's
				// right edge; links 3 and 4 are hidden.
				if(i<camPartCount)
				{
					this.panelPageLink.Size = new Size(this.m_pageLinks[i].Location.X+
													   this.m_pageLinks[i].Size.Width, 
													   this.panelPageLink.Size.Height);
				}
				else
				{
					this.m_pageLinks[i].Visible = false;
				}
			}
			// Centres the link strip horizontally under the table.
			this.panelPageLink.Location = new Point(this.panelCamPartitionTbl.Size.Width/2 - this.panelPageLink.Size.Width/2, 
													this.panelPageLink.Location.Y);

			this.txtAdminName.Text	= m_AdminName;
			this.comboLevel.SetInternalVal(m_Level);
			this.comboPriority.SetInternalVal(m_Priority);
			this.comboStartMonitor.SetInternalVal(m_StartMonitor);
			DisplayPage();
			this.ChangeItemPage();
		}

		/// <summary>
		/// Order matters: the grid is validated, then saved under the old page number before it
		/// changes. Otherwise the edits would be written into the new page's slice.
		/// </summary>
		private void m_UserPageNo_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(this.CheckPage() == false)
			{
				return;
			}
			this.SevePage();
	
			LinkLabel lnk = (LinkLabel)sender;
			this.m_UserPageNo = (int)lnk.Tag;

			this.ChangeItemPage();
			this.DisplayPage();
		}
		private void ChangeItemPage()
		{
			int index = 0;
			for(int i=0;i<this.m_userSetting.Length;i++)
			{
				// The label word id is offset by the absolute entry index: page 1, slot 3 gives
				// 2000129 + 19.
				index = this.m_UserPageNo*16 + i;
				this.m_userSetting[i].LabelCamIndex.Text = MainApp.WordCtrl.GetWord(2000129 + index);
			}
			// Re-enables every link first, so that only the current page's link ends up disabled,
			// with no underline and no tab stop.
			for(int i=0; i<this.m_pageLinks.Length; i++)
			{
				for(int j=0; j<this.m_pageLinks[i].Links.Count; j++)
				{
					this.m_pageLinks[i].Links[j].Enabled = true;
				}
				this.m_pageLinks[i].TabStop = true;
				this.m_pageLinks[i].LinkBehavior = LinkBehavior.SystemDefault;
			}
			for(int j=0; j<this.m_pageLinks[this.m_UserPageNo].Links.Count; j++)
			{
				this.m_pageLinks[this.m_UserPageNo].Links[j].Enabled = false;
			}
			this.m_pageLinks[this.m_UserPageNo].TabStop		 = false;
			this.m_pageLinks[this.m_UserPageNo].LinkBehavior = LinkBehavior.NeverUnderline;
		}

		private void DisplayPage()
		{
			// Page 2 shows entries 32..47 of m_camPart.
			int dispIndex = this.m_UserPageNo * this.m_userSetting.Length;
			for(int i=0;i<this.m_userSetting.Length;i++)
			{
				this.m_userSetting[i].ComboCamCtrl.SetInternalVal(this.m_camPart[dispIndex+i]);
			}
		}

		private void SevePage()
		{
			// Inverse of DisplayPage; m_UserPageNo must still hold the page whose values are on
			// screen.
			int dispIndex = this.m_UserPageNo * this.m_userSetting.Length;
			for(int i=0;i<this.m_userSetting.Length;i++)
			{
				this.m_camPart[dispIndex+i] = this.m_userSetting[i].ComboCamCtrl.GetInternalVal();
			}
		}

		/// <summary>
		/// Stops at the first combo whose value fails the boardCam check and shows the error on
		/// that combo; returns true only when all sixteen pass.
		/// </summary>
		private bool CheckPage()
		{
			int	errCode = 0;	// エラーコード
			for(int i=0;i<this.m_userSetting.Length;i++)
			{
				errCode = MainApp.PropRec.CheckValue((int)RecProperties.PropRecKind.boardCam, this.m_userSetting[i].ComboCamCtrl.GetInternalVal());	// カメラパーティション
			
				if(errCode != 0)
				{
					CommonControl.Error(this, this.m_userSetting[i].ComboCamCtrl, errCode);
					return false;
				}
			}
			return true;
		}

		protected override void btnSave_Click(object sender, System.EventArgs e)
		{
			// Checks run in screen order; the first failure reports its error and leaves the
			// dialog open with nothing copied.
			int	errCode = 0;
			errCode = MainApp.PropRec.CheckValue((int)RecProperties.PropRecKind.UsrUserName,	this.txtAdminName.Text);
			if(errCode != 0)
			{
				CommonControl.Error(this, this.txtAdminName, errCode);
				return;
			}
			if(this.CheckDuplication() == false)
			{
				CommonControl.ShowErrMsgBox(this, 3011015, 3011016);
				return;
			}

			errCode = MainApp.PropRec.CheckValue((int)RecProperties.PropRecKind.UsrPassword,	this.txtPassword.Text);
			if(errCode != 0)
			{
				CommonControl.Error(this, this.txtPassword, errCode);
				return;
			}
			// The confirmation must match only when its row is visible.
			if(this.m_UserTypeFlag == false)
			{
				if(this.txtPassword.Text != this.txtChangePass.Text)
				{
					CommonControl.ShowErrMsgBox(this, 12700031, 12700039);
					return;
				}
			}

			errCode = MainApp.PropRec.CheckValue((int)RecProperties.PropRecKind.UsrUserAuth,	this.comboLevel.GetInternalVal());
			if(errCode != 0)
			{
				CommonControl.Error(this, this.comboLevel, errCode);
				return;
			}
			errCode = MainApp.PropRec.CheckValue((int)RecProperties.PropRecKind.UsrUserPriority,	this.comboPriority.GetInternalVal());
			if(errCode != 0)
			{
				CommonControl.Error(this, this.comboPriority, errCode);
				return;
			}
			errCode = MainApp.PropRec.CheckValue((int)RecProperties.PropRecKind.UsrUserStartUpMonitor,	this.comboStartMonitor.GetInternalVal());
			if(errCode != 0)
			{
				CommonControl.Error(this, this.comboStartMonitor, errCode);
				return;
			}
			if(this.CheckPage() == false)
			{
				return;
			}

			m_StartMonitor	= this.comboStartMonitor.GetInternalVal();
			m_Priority		= this.comboPriority.GetInternalVal();
			m_Level			= this.comboLevel.GetInternalVal();
			m_AdminName		= this.txtAdminName.Text;
			m_Password		= this.txtPassword.Text;
			m_ChangePass	= this.txtChangePass.Text;

			// Values on the current page reach m_camPart only through SevePage, so without this
			// call the edits on the visible page would be lost.
			this.SevePage();

			// Setting DialogResult closes the form when it is shown as a modal dialog.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>管理者名重複チェック</summary>
		/// <returns>true:重複していない</returns>
		private bool CheckDuplication()
		{
			string	name = null;
			bool	empty = false;
			// Scans the first m_userSetting.Length (16) name slots and skips empty ones and the
			// slot being edited; the comparison is case-sensitive.
			for(int i=0;i<this.m_userSetting.Length;i++)
			{		
				MainApp.PropRec.IsEmpty((int)RecProperties.PropRecKind.UsrUserName,i, ref empty);
		
				if( empty == false && i != this.m_UserIndex)
				{
					MainApp.PropRec.GetValue((int)RecProperties.PropRecKind.UsrUserName, i, ref name);
					if(this.txtAdminName.Text == name)
					{
						return false;
					}
				}
			}

			// The name must also differ from the operator name.
			MainApp.PropRec.GetValue((int)RecProperties.PropRecKind.infOperatorName, ref name);
			if(this.txtAdminName.Text == name)
			{
				return false;
			}
			return true;
		}
		#endregion
	}
}
