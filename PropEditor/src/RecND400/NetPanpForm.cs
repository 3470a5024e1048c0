/*
 * Modal dialog for editing one address for entry number Index. The caller sets Index and Address
 * before showing it. Load fills the text box. Save checks the text with property 304's check,
 * copies it back into Address and closes with DialogResult.OK. Cancel closes with Address left as
 * it was. Save stays disabled while the box is empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	public class NetPanpForm : CommonForm
	{
		protected int m_index;
		string m_Address;

		private IContainer components;
		private Panel panelToAdr;
		private TextBoxExt txtToAdr;
		private Label labelToAdr;
		private Button btnCancel;
		private Button btnSave;

		public int Index
		{
			get { return m_index; }
			set { m_index = value; }
		}
		public string Address
		{
			get { return m_Address; }
			set { m_Address = value; }
		}
		public NetPanpForm()
		{
			InitializeComponent();
			labelToAdr.Text = MainApp.WordCtrl.GetWord((int)(WordIds.ToAdr));
			btnSave.Text = MainApp.WordCtrl.GetWord((int)(WordIds.Save));
			btnCancel.Text = MainApp.WordCtrl.GetWord((int) (WordIds.Cancel));
		}

		/// <summary>
		/// The title is 1-based, so Index 0 shows "No.1". A null Address leaves Save disabled until
		/// TextChanged sees some text.
		/// </summary>
		private void NetPanpForm_Load(object sender, EventArgs e)
		{
			//「No.{0}」
			// No.の表示方法が異なりますが
			// m_indexはNo.1では0となるため、返還時に+1します

			Text = string.Format(null, "No.{0}", m_index + 1);

			CommonControl.SetTextProperty(304, txtToAdr);

			if (m_Address != null)
			{
				txtToAdr.Text = m_Address;
			}
			else
			{
				btnSave.Enabled = false;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// On a non-zero error code the error is reported on the text box and the dialog stays open
		/// with Address unchanged. Only text that passes is stored before closing with OK.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			int errorCode = 0;

			// 入力値チェック
			errorCode = MainApp.PropRec.CheckValue(304, txtToAdr.Text);
			if (errorCode != 0)
			{
				CommonControl.Error(this, txtToAdr, errorCode);
				return;
			}

			m_Address = txtToAdr.Text;

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Keeps Save enabled exactly while the box holds text, so an empty address never reaches
		/// the check in btnSave_Click.
		/// </summary>
		private void txtToAdr_TextChanged(object sender, EventArgs e)
		{
			if (txtToAdr.Text == null || txtToAdr.Text == "")
			{
				btnSave.Enabled = false;
			}
			else
			{
				btnSave.Enabled = true;
			}
		}

		#region Windows フォーム デザイナで生成されたコード

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelToAdr = new System.Windows.Forms.Panel();
			this.txtToAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
			this.labelToAdr = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.panelToAdr.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelToAdr
			// 
			this.panelToAdr.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(196)))), ((System.Int32)(((System.Byte)(213)))), ((System.Int32)(((System.Byte)(233)))));
			this.panelToAdr.Controls.Add(this.txtToAdr);
			this.panelToAdr.Controls.Add(this.labelToAdr);
			this.panelToAdr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.panelToAdr.Location = new System.Drawing.Point(18, 20);
			this.panelToAdr.Name = "panelToAdr";
			this.panelToAdr.Size = new System.Drawing.Size(675, 32);
			this.panelToAdr.TabIndex = 2;
			// 
			// txtToAdr
			// 
			this.txtToAdr.EnableCopyPaste = true;
			this.txtToAdr.LimitedMode = true;
			this.txtToAdr.Location = new System.Drawing.Point(295, 6);
			this.txtToAdr.Name = "txtToAdr";
			this.txtToAdr.Size = new System.Drawing.Size(365, 20);
			this.txtToAdr.TabIndex = 2;
			this.txtToAdr.TextChanged += new System.EventHandler(this.txtToAdr_TextChanged);
			// 
			// labelToAdr
			// 
			this.labelToAdr.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(35)))), ((System.Int32)(((System.Byte)(63)))), ((System.Int32)(((System.Byte)(96)))));
			this.labelToAdr.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelToAdr.ForeColor = System.Drawing.Color.White;
			this.labelToAdr.Location = new System.Drawing.Point(0, 0);
			this.labelToAdr.Name = "labelToAdr";
			this.labelToAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelToAdr.Size = new System.Drawing.Size(280, 32);
			this.labelToAdr.TabIndex = 3;
			this.labelToAdr.Text = "送信先メールアドレス";
			this.labelToAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.Location = new System.Drawing.Point(606, 58);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.SystemColors.Control;
			this.btnSave.Location = new System.Drawing.Point(511, 58);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(87, 25);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "設定保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// NetPanpForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(54)))), ((System.Int32)(((System.Byte)(83)))), ((System.Int32)(((System.Byte)(120)))));
			this.ClientSize = new System.Drawing.Size(712, 92);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.panelToAdr);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "NetPanpForm";
			this.Load += new System.EventHandler(this.NetPanpForm_Load);
			this.panelToAdr.ResumeLayout(false);
			this.panelToAdr.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		protected enum WordIds
		{
			Dummy = 0,
			ToAdr = 2274004,
			Save = 3000003,
			Cancel = 10200041
		}
	}
}
