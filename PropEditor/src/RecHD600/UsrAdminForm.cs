/*
 * Edits one admin's settings (name, password with confirmation, level, priority and start monitor)
 * and shows a paged 4x4 grid of camera partition values read from MainApp.PropRec. The constructor
 * localizes the labels and wires up four page links, each tagged with its index. The load handler
 * fills the combos from property options, builds 16 grid cells from a hidden template panel, and
 * shows only as many page links as the data has 16-camera pages. Choosing a page sets m_AdmineNo,
 * after which ChangeItemPage relabels the cells and DisplayPage loads their values. Saving
 * validates the inputs in order and copies them into the base form's fields only when every check
 * passes.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	/// <summary>Admin Config설정 폼</summary>
	public class UsrAdminForm : UsrBasicForm
	{
		/// <summary>어드민번호</summary>
		int m_AdmineNo = 0;

		private System.ComponentModel.IContainer components;

		public UsrAdminForm()
		{
			int fi;

			// 디자이너를 사용하여 구현합니다
			InitializeComponent();

			int count = 0;
			// Sizes m_camPart to the element count of property 356.
			MainApp.PropRec.GetArrayLength(356, ref count);
			m_camPart = new int[count];

			this.labelAdminName.Text = MainApp.WordCtrl.GetWord((int)WordIds.AdminName);
			this.labelPassword.Text = MainApp.WordCtrl.GetWord((int)WordIds.AdminPassword);
			this.labelChangePass.Text = MainApp.WordCtrl.GetWord((int)WordIds.Confirmation);
			this.labelLevel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Level);
			this.labelPriority.Text = MainApp.WordCtrl.GetWord((int)WordIds.Priority);
			this.labelStartMonitor.Text = MainApp.WordCtrl.GetWord((int)WordIds.StartMonitor);
			this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
			this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
			this.labelCamNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo);
			this.labelCamPartition.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamPartition);

			// The panel is only a layout template: the load handler copies its size, border and
			// position to build the 16 visible cells.
			this.panelCamPartition.Visible = false;

			// #province
			// 페이지 수 설정
			m_pageLinks = new System.Windows.Forms.LinkLabel[]
				{
					this.linkLabelPage1,	
					this.linkLabelPage2,	
					this.linkLabelPage3,	
					this.linkLabelPage4,	
				};

			// Each link's Tag holds its zero-based index, which the click handler casts back to
			// int and uses as the page number, so link order here must match page order.
			for (fi = 0; fi < this.m_pageLinks.Length; fi++)
			{
				this.m_pageLinks[fi].LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
					this.m_AdmineNo_LinkClick);
					
				m_pageLinks[fi].Tag = fi;
			}
			
			this.btnSave.Enabled = false;
		}
		
		/// <summary> load 이벤트 핸들러</summary>
		protected override void UsrUserForm_Load(object sender, System.EventArgs e)
		{
			int fi;
			int fj;
			System.Windows.Forms.Panel panel;
			Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCamIndex;
			Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboCamPart;

			// There are sixteen cells, one per camera on a page, and DisplayPage uses this length
			// as the page stride.
			m_userSetting = new UserAdminSetInfo[16];

			CommonControl.SetTextProperty(/*#prop_no*/334, this.txtAdminName);
			CommonControl.SetTextProperty(/*#prop_no*/335, this.txtPassword);
			CommonControl.SetTextProperty(/*#prop_no*/335, this.txtChangePass);

			int[] vals = null;
			int propNo;

			// combo box
			propNo = 336;
			// Each option value becomes a combo item's internal value, with the property's string
			// for that value as its text; the next three combos are filled the same way.
			MainApp.PropRec.GetOption(propNo, ref vals);
			for (fi = 0; fi < vals.Length; fi++)
			{
				comboLevel.Add(vals[fi],
					MainApp.PropRec.GetString(propNo, vals[fi]));
			}

			propNo = 337;
			MainApp.PropRec.GetOption(propNo, ref vals);
			for (fi = 0; fi < vals.Length; fi++)
			{
				comboPriority.Add(vals[fi],
					MainApp.PropRec.GetString(propNo, vals[fi]));
			}

			propNo = 338;
			MainApp.PropRec.GetOption(propNo, ref vals);
			for (fi = 0; fi < vals.Length; fi++)
			{
				comboStartMonitor.Add(vals[fi],
					MainApp.PropRec.GetString(propNo, vals[fi]));
			}


			propNo = 339;
			MainApp.PropRec.GetOption(propNo, ref vals);
			for (fi = 0; fi < vals.Length; fi++)
			{
				comboCamPartition.Add(vals[fi],
					MainApp.PropRec.GetString(propNo, vals[fi]));
			}

			// Level and priority are shown but not editable, yet Save still copies their current
			// internal values back.
			comboLevel.Enabled = false;
			comboPriority.Enabled = false;

			// fi picks the column and fj the row, and the cell index is fi*4+fj, so cells are
			// numbered down each column. For example, fi=1, fj=2 gives index 6, placed one panel
			// width right of the template and two (height+2) steps below it.
			for (fi = 0; fi < 4; fi++)
			{
				for (fj = 0; fj < 4; fj++)
				{
					panel = new System.Windows.Forms.Panel();
					panel.Location = new System.Drawing.Point(
						fi * this.panelCamPartition.Width + this.panelCamPartition.Location.X,
						fj * (this.panelCamPartition.Height + 2) + this.panelCamPartition.Location.Y);

					panel.Size = this.panelCamPartition.Size;
					panel.BorderStyle = this.panelCamPartition.BorderStyle;
					// Each cell gets its own clones of the template label and combo; the combo
					// clones are disabled, so the grid only displays values.
					labelCamIndex = labelCamNo.Clone();
					comboCamPart = comboCamPartition.Clone();
					comboCamPart.Enabled = false;

					panel.Controls.Add(labelCamIndex);
					panel.Controls.Add(comboCamPart);
					this.panelCamPartitionTbl.Controls.Add(panel);

					m_userSetting[fi * 4 + fj] = new UserAdminSetInfo(panel, labelCamIndex, comboCamPart);
				}
			}

			int elementLen = 0;

			// #province LinkLabel 의 표시는 GetArrayLength(343)
			MainApp.PropRec.GetArrayLength(343, ref elementLen);
			// Each admin page covers 16 array elements, so a length of 48 gives 3 pages: links 1
			// to 3 stay and link 4 is hidden. No more than four pages can be offered, since only
			// four links exist.
			int adminMax = elementLen / 16;

			// admin page별 link 표시.
			for (fi = 0; fi < m_pageLinks.Length; fi++)
			{
				if (fi < adminMax)
				{
					// Widens the link panel to the right edge of the last visible link, which the
					// centering step below relies on.
					panelPageLink.Size = new System.Drawing.Size(
						m_pageLinks[fi].Location.X + m_pageLinks[fi].Size.Width,
						panelPageLink.Size.Height);
				}
				else
				{
					m_pageLinks[fi].Visible = false;
				}
			}
			
			// panel 의 중앙으로 이동
			this.panelPageLink.Location = new System.Drawing.Point(
				panelCamPartitionTbl.Size.Width / 2 - this.panelPageLink.Size.Width / 2,
				this.panelPageLink.Location.Y);



			// Fills the inputs from the base form's current values before the first page is drawn.
			this.txtAdminName.Text = m_AdminName;
			this.comboLevel.SetInternalVal(this.m_Level);
			this.comboPriority.SetInternalVal(this.m_Priority);
			this.comboStartMonitor.SetInternalVal(this.m_StartMonitor);

			// Page 0 is shown first, since m_AdmineNo starts at 0.
			ChangeItemPage();
			DisplayPage();
		}

		private void m_AdmineNo_LinkClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			System.Windows.Forms.LinkLabel label;

			label = (System.Windows.Forms.LinkLabel)sender;

			// 현재 유저 번호에 해당하는 PageLink의 속성 변경
			m_AdmineNo = (int)label.Tag;
			
			// Both calls read m_AdmineNo, so it must be set before them.
			ChangeItemPage();
			DisplayPage();
		}


		/// <summary>현재 어드민 페이지에 맞게 카메라 번호 라벨과 페이지 링크 상태를 변경한다.</summary>
		private void ChangeItemPage()
		{
			for (int i = 0; i < 16; i++)
			{
				// Camera numbers continue across pages: on page 2, cell 5 gets index 37 and the
				// word CamNo + 37.
				int idx = m_AdmineNo * 16 + i;
				m_userSetting[i].LabelCamIndex.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo + idx);
			}

			// #province - 현재 admin no 만 disable 시키고 나머지는 다 enable
			for (int i = 0; i < this.m_pageLinks.Length; i++)
			{
				// Every link is first enabled with default underlining; then only the current
				// page's link is disabled and never underlined, which marks it as selected.
				for (int j = 0; j < m_pageLinks[i].Links.Count; j++)
				{
					this.m_pageLinks[i].Links[j].Enabled = true;
				}

				this.m_pageLinks[i].LinkBehavior = System.Windows.Forms.LinkBehavior.SystemDefault;
			}

			// m_AdmineNo must be below the link count (4) or this indexing throws.
			for (int j = 0; j < this.m_pageLinks[this.m_AdmineNo].Links.Count; j++)
			{
				this.m_pageLinks[this.m_AdmineNo].Links[j].Enabled = false;
			}

			this.m_pageLinks[this.m_AdmineNo].LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		}


		/// <summary>#province</summary>
		private void DisplayPage()
		{
			int val;
			// Reads property 339 at the flat index page*16+cell, so page 1, cell 3 reads element
			// 19.
			for (int i = 0; i < m_userSetting.Length; i++)
			{
				val = 0;
				MainApp.PropRec.GetValue(339, this.m_AdmineNo * this.m_userSetting.Length + i, ref val);
				m_userSetting[i].ComboCamCtrl.SetInternalVal(val);
			}
		}



		protected override void btnSave_Click(object sender, System.EventArgs e)
		{
			int result = 0;

			// Checks stop at the first failure, report it against the offending control and return
			// without touching the stored fields or DialogResult. The order is name, uniqueness,
			// password, confirmation, then start monitor.
			result = MainApp.PropRec.CheckValue(/*#prop_no*/334, this.txtAdminName.Text);

			if (result != 0)
			{
				CommonControl.Error(this, this.txtAdminName, result);
				return;
			}
			
			// A name equal, by case-sensitive comparison, to any non-empty stored admin entry is
			// rejected.
			if (!CheckDuplication())
			{
				CommonControl.ShowErrMsgBox(this, 3011015, 3011016);	// "중복되었습니다. 다시 입력하세요"
				this.txtAdminName.Focus();
				return;
			}

			result = MainApp.PropRec.CheckValue(/*#prop_no*/335, this.txtPassword.Text);

			if (result != 0)
			{
				CommonControl.Error(this, txtPassword, result);
				return;
			}

			// The confirmation must match exactly; the password itself was already checked against
			// property 335.
			if (this.txtPassword.Text != this.txtChangePass.Text)
			{
				CommonControl.ShowErrMsgBox(this, 12700031, 12700039);
				return;
			}

			// Start monitor is the only combo validated, since level and priority are disabled.
			result = MainApp.PropRec.CheckValue(/*#prop_no*/338, this.comboStartMonitor.GetInternalVal());

			if (result != 0)
			{
				CommonControl.Error(this, comboStartMonitor, result);
				return;
			}

			// Reached only when all checks pass, so the base form's fields never hold rejected
			// input.
			this.m_StartMonitor = this.comboStartMonitor.GetInternalVal();
			this.m_Priority = this.comboPriority.GetInternalVal();
			this.m_Level = this.comboLevel.GetInternalVal();
			this.m_AdminName = this.txtAdminName.Text;
			this.m_Password = this.txtPassword.Text;
			this.m_ChangePass = this.txtChangePass.Text;

			// Setting DialogResult closes the form when it is shown modally.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}


		/// <summary>admin 설정의 중복 체크</summary>
		private bool CheckDuplication()
		{
			string name = null;
			int count = 0;
			bool isEmpty = false;

			// Walks every slot of property 355, skipping empty ones, and reads that slot's name
			// from property 344 at the same index.
			MainApp.PropRec.GetArrayLength(355, ref count);
			
			for (int i = 0; i < count; i++)
			{
				MainApp.PropRec.IsEmpty(355, i, ref isEmpty);

				if (!isEmpty)
				{
					MainApp.PropRec.GetValue(/*#prop_no*/344, i, ref name);

					if (this.txtAdminName.Text == name)
					{
						return false;
					}
				}
			}

			// No slot matched, so the name counts as unique.
			return true;
		}


		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, while base disposal always runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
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
			// UsrAdminForm
			// 
			this.ClientSize = new System.Drawing.Size(708, 501);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.Name = "UsrAdminForm";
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

		/// <summary>워드 ID</summary>
		protected enum WordIds : int
		{
			Dummy = 0,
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
			/// ChangeItemPage adds the camera's global index (page*16 + cell) to this id to get
			/// each cell's label word.
			/// </summary>
			CamNo = 2000220,
		}
	}
}
