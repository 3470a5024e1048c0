namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	partial class PageRecEveCommon
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panelBuzzer = new System.Windows.Forms.Panel();
			this.comboBuzzer = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelBuzzer = new System.Windows.Forms.Label();
			this.panelAlarmTime = new System.Windows.Forms.Panel();
			this.labelAlarmTime = new System.Windows.Forms.Label();
			this.comboAlarmTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboAlarmAutoReset = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelAlarmAutoReset = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.comboAlarmDisarmTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelAlarmDisarmTime = new System.Windows.Forms.Label();
			this.panelBuzzer.SuspendLayout();
			this.panelAlarmTime.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBuzzer
			// 
			this.panelBuzzer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelBuzzer.Controls.Add(this.comboBuzzer);
			this.panelBuzzer.Controls.Add(this.labelBuzzer);
			this.panelBuzzer.Location = new System.Drawing.Point(18, 54);
			this.panelBuzzer.Name = "panelBuzzer";
			this.panelBuzzer.Size = new System.Drawing.Size(675, 32);
			this.panelBuzzer.TabIndex = 1;
			// 
			// comboBuzzer
			// 
			this.comboBuzzer.DropDownHeight = 150;
			this.comboBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBuzzer.FormattingEnabled = true;
			this.comboBuzzer.IntegralHeight = false;
			this.comboBuzzer.Location = new System.Drawing.Point(295, 6);
			this.comboBuzzer.Name = "comboBuzzer";
			this.comboBuzzer.Size = new System.Drawing.Size(130, 21);
			this.comboBuzzer.TabIndex = 1;
			// 
			// labelBuzzer
			// 
			this.labelBuzzer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelBuzzer.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelBuzzer.ForeColor = System.Drawing.Color.White;
			this.labelBuzzer.Location = new System.Drawing.Point(0, 0);
			this.labelBuzzer.Name = "labelBuzzer";
			this.labelBuzzer.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelBuzzer.Size = new System.Drawing.Size(280, 32);
			this.labelBuzzer.TabIndex = 0;
			this.labelBuzzer.Text = "ブザー";
			this.labelBuzzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelAlarmTime
			// 
			this.panelAlarmTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelAlarmTime.Controls.Add(this.labelAlarmTime);
			this.panelAlarmTime.Controls.Add(this.comboAlarmTime);
			this.panelAlarmTime.Location = new System.Drawing.Point(18, 20);
			this.panelAlarmTime.Name = "panelAlarmTime";
			this.panelAlarmTime.Size = new System.Drawing.Size(675, 32);
			this.panelAlarmTime.TabIndex = 0;
			// 
			// labelAlarmTime
			// 
			this.labelAlarmTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelAlarmTime.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAlarmTime.ForeColor = System.Drawing.Color.White;
			this.labelAlarmTime.Location = new System.Drawing.Point(0, 0);
			this.labelAlarmTime.Name = "labelAlarmTime";
			this.labelAlarmTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAlarmTime.Size = new System.Drawing.Size(280, 32);
			this.labelAlarmTime.TabIndex = 0;
			this.labelAlarmTime.Text = "アラーム出力時間";
			this.labelAlarmTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboAlarmTime
			// 
			this.comboAlarmTime.DropDownHeight = 150;
			this.comboAlarmTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAlarmTime.FormattingEnabled = true;
			this.comboAlarmTime.IntegralHeight = false;
			this.comboAlarmTime.Location = new System.Drawing.Point(295, 6);
			this.comboAlarmTime.Name = "comboAlarmTime";
			this.comboAlarmTime.Size = new System.Drawing.Size(130, 21);
			this.comboAlarmTime.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panel1.Controls.Add(this.comboAlarmAutoReset);
			this.panel1.Controls.Add(this.labelAlarmAutoReset);
			this.panel1.Location = new System.Drawing.Point(18, 88);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(675, 32);
			this.panel1.TabIndex = 2;
			// 
			// comboAlarmAutoReset
			// 
			this.comboAlarmAutoReset.DropDownHeight = 150;
			this.comboAlarmAutoReset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAlarmAutoReset.FormattingEnabled = true;
			this.comboAlarmAutoReset.IntegralHeight = false;
			this.comboAlarmAutoReset.Location = new System.Drawing.Point(295, 6);
			this.comboAlarmAutoReset.Name = "comboAlarmAutoReset";
			this.comboAlarmAutoReset.Size = new System.Drawing.Size(130, 21);
			this.comboAlarmAutoReset.TabIndex = 1;
			// 
			// labelAlarmAutoReset
			// 
			this.labelAlarmAutoReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelAlarmAutoReset.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAlarmAutoReset.ForeColor = System.Drawing.Color.White;
			this.labelAlarmAutoReset.Location = new System.Drawing.Point(0, 0);
			this.labelAlarmAutoReset.Name = "labelAlarmAutoReset";
			this.labelAlarmAutoReset.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAlarmAutoReset.Size = new System.Drawing.Size(280, 32);
			this.labelAlarmAutoReset.TabIndex = 0;
			this.labelAlarmAutoReset.Text = "アラーム表示リセット";
			this.labelAlarmAutoReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panel2.Controls.Add(this.comboAlarmDisarmTime);
			this.panel2.Controls.Add(this.labelAlarmDisarmTime);
			this.panel2.Location = new System.Drawing.Point(18, 122);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(675, 32);
			this.panel2.TabIndex = 3;
			// 
			// comboAlarmDisarmTime
			// 
			this.comboAlarmDisarmTime.DropDownHeight = 150;
			this.comboAlarmDisarmTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAlarmDisarmTime.FormattingEnabled = true;
			this.comboAlarmDisarmTime.IntegralHeight = false;
			this.comboAlarmDisarmTime.Location = new System.Drawing.Point(295, 6);
			this.comboAlarmDisarmTime.Name = "comboAlarmDisarmTime";
			this.comboAlarmDisarmTime.Size = new System.Drawing.Size(130, 21);
			this.comboAlarmDisarmTime.TabIndex = 1;
			// 
			// labelAlarmDisarmTime
			// 
			this.labelAlarmDisarmTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelAlarmDisarmTime.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAlarmDisarmTime.ForeColor = System.Drawing.Color.White;
			this.labelAlarmDisarmTime.Location = new System.Drawing.Point(0, 0);
			this.labelAlarmDisarmTime.Name = "labelAlarmDisarmTime";
			this.labelAlarmDisarmTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAlarmDisarmTime.Size = new System.Drawing.Size(280, 32);
			this.labelAlarmDisarmTime.TabIndex = 0;
			this.labelAlarmDisarmTime.Text = "アラームマスク期間";
			this.labelAlarmDisarmTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecEveCommon
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelBuzzer);
			this.Controls.Add(this.panelAlarmTime);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecEveCommon";
			this.Load += new System.EventHandler(this.PageRecEveCommon_Load);
			this.panelBuzzer.ResumeLayout(false);
			this.panelAlarmTime.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary> 
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 定義
		private System.Windows.Forms.Panel panelBuzzer;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboBuzzer;
		private System.Windows.Forms.Label labelBuzzer;
		private System.Windows.Forms.Panel panelAlarmTime;
		private System.Windows.Forms.Label labelAlarmTime;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAlarmTime;
		private System.Windows.Forms.Panel panel1;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAlarmAutoReset;
		private System.Windows.Forms.Label labelAlarmAutoReset;
		private System.Windows.Forms.Panel panel2;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAlarmDisarmTime;
		private System.Windows.Forms.Label labelAlarmDisarmTime;

		#endregion
	}
}
