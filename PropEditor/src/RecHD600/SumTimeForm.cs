/*
 * Shows a dialog for one summer time period: an IN and an OUT moment, each made of a date from a
 * picker plus an hour and a minute from combo boxes. The caller sets Index and the Time*
 * properties before showing it. The Load handler fills the combos from the option lists of
 * settings 29, 30, 34 and 35 and selects the given values. Save stays disabled until all four
 * combos hold a value other than 99. btnSave_Click checks every part and the pair through
 * MainApp.PropRec.CheckValue, and only when all pass does it copy the result back into the fields
 * and return OK, so the caller reads the edited period through the same properties.
 */
using System;
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	public class SumTimeForm : CommonForm
	{
		///<summary>1. 設定値取得時に取っておく変数類 -->m_の後ろの順番に並ぶ引数に関して記載しているので、処理を追加する時は一緒に追加すること</summary>
		private int m_yearIn;
		private int m_yearOut;
		private int m_monthIn;
		private int m_monthOut;
		private int m_dayIn;
		private int m_dayOut;
		private int m_hourIn;
		private int m_hourOut;
		private int m_minIn;
		private int m_minOut;
		private int m_index;

		///<summary>2. フォームコンポーネント</summary>
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelSumTimeIn;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panelSumTimeOut;
		private System.Windows.Forms.Label labelSumTimeOut;
		private System.Windows.Forms.Label labelSumTimeIn;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboHourIn;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMinIn;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMinOut;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboHourOut;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DateTimePicker dateTimeIn;
		private System.Windows.Forms.DateTimePicker dateTimeOut;

		#region 3. フォームコンポーネントの外部提供プロパティ
		///<summary>1. この設定値の場所を特定するための番号</summary>
		public int Index
		{
			// Index is only used for the window title, shown one-based, so Index 0 gives "No.1".
			get { return m_index;}
			set { m_index = value; }
		}
		///<summary>2. サマータイムINの年</summary>
		public int TimeInYear
		{
			get { return m_yearIn;}
			set { m_yearIn = value; }
		}
		///<summary>3. サマータイムOUTの年</summary>
		public int TimeOutYear
		{
			get { return m_yearOut;}
			set { m_yearOut = value; }
		}
		///<summary>4. サマータイムINの月</summary>
		public int TimeInMonth
		{
			get { return m_monthIn;}
			set { m_monthIn = value; }
		}
		///<summary>5. サマータイムOUTの月</summary>
		public int TimeOutMonth
		{
			get { return m_monthOut;}
			set { m_monthOut = value; }
		}
		///<summary>6. サマータイムINの日</summary>
		public int TimeInDay
		{
			get { return m_dayIn;}
			set { m_dayIn = value; }
		}
		///<summary>7. サマータイムOUTの日</summary>
		public int TimeOutDay
		{
			get { return m_dayOut;}
			set { m_dayOut = value; }
		}
		///<summary>8. サマータイムINの時</summary>
		public int TimeInHour
		{
			get { return m_hourIn;}
			set { m_hourIn = value; }
		}
		///<summary>9. サマータイムOUTの時</summary>
		public int TimeOutHour
		{
			get { return m_hourOut;}
			set { m_hourOut = value; }
		}
		///<summary>10.サマータイムINの分</summary>
		public int TimeInMin
		{
			get { return m_minIn;}
			set { m_minIn = value; }
		}
		///<summary>11.サマータイムOUTの分</summary>
		public int TimeOutMin
		{
			get { return m_minOut;}
			set { m_minOut = value; }
		}
		#endregion

		#region 4. フォーム（親フォームをoverride）
		public SumTimeForm()
		{
			InitializeComponent();

			labelSumTimeIn.Text = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeIn);
			labelSumTimeOut.Text = MainApp.WordCtrl.GetWord((int)WordIds.SumTimeOut);
			btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
			btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

			comboHourIn.SelectedIndexChanged += new System.EventHandler(Times_SelectedIndexChanged);
			comboMinIn.SelectedIndexChanged += new System.EventHandler(Times_SelectedIndexChanged);
			comboHourOut.SelectedIndexChanged += new System.EventHandler(Times_SelectedIndexChanged);
			comboMinOut.SelectedIndexChanged += new System.EventHandler(Times_SelectedIndexChanged);

			// Save starts disabled, and only Times_SelectedIndexChanged turns it on.
			btnSave.Enabled=false;
		}
		#endregion

		#region 5. イベントハンドラ
		/// <summary>
		/// The title and the combo contents are built here rather than in the constructor, so
		/// property values set by the caller after construction are already in place.
		/// </summary>
		private void SumTimeForm_Load(object sender, System.EventArgs e)
		{
			// フォームタイトルを設定
			Text = string.Format(null, "No.{0}", m_index + 1);

			//リストコントロール全部のデータを入れてやる
			int[] values = null;

			// The hour and minute combos are filled from the same setting numbers that
			// btnSave_Click later validates them against, so each list matches its check.
			int PropIndex = 29;
			MainApp.PropRec.GetOption(PropIndex, ref values);
			foreach(int val in values)
				comboHourIn.Add(val, MainApp.PropRec.GetString(PropIndex, val));

			PropIndex = 30;
			MainApp.PropRec.GetOption(PropIndex, ref values);
			foreach(int val in values)
				comboMinIn.Add(val, MainApp.PropRec.GetString(PropIndex, val));

			PropIndex = 34;
			MainApp.PropRec.GetOption(PropIndex, ref values);
			foreach(int val in values)
				comboHourOut.Add(val, MainApp.PropRec.GetString(PropIndex, val));

			PropIndex = 35;
			MainApp.PropRec.GetOption(PropIndex, ref values);
			foreach(int val in values)
				comboMinOut.Add(val, MainApp.PropRec.GetString(PropIndex, val));

			// Times_SelectedIndexChanged is attached in the constructor, so any selection change
			// these calls cause re-evaluates whether Save is enabled.
			comboHourIn.SetInternalVal(m_hourIn);
			comboHourOut.SetInternalVal(m_hourOut);
			comboMinIn.SetInternalVal(m_minIn);
			comboMinOut.SetInternalVal(m_minOut);
			//日時のデフォルトはほんと最初で自由に入れさせる
			if(m_yearIn != 99)
			{
				// When m_yearIn is 99, both pickers keep their designer value; otherwise both
				// dates come from the stored year, month and day, which must form a valid date for
				// the DateTime constructor.
				dateTimeIn.Value = new System.DateTime(m_yearIn, m_monthIn, m_dayIn );
				dateTimeOut.Value = new System.DateTime(m_yearOut, m_monthOut, m_dayOut );
			}

			// The lower bound comes from the shared summer time minimum year and replaces the
			// designer's 2008, while MaxDate stays at 2034-12-31 for both pickers.
			dateTimeIn.MinDate = new DateTime(Lorvolin.Bus.AdminConsole.AcCommon.SharedInstance.SummerTimeMinYear, 1, 1 );
			dateTimeOut.MinDate = dateTimeIn.MinDate;
		}

		/// <summary>
		/// Save is enabled only when all four combos hold a value other than 99. For example, if
		/// comboHourIn still returns 99, the button stays disabled whatever the other three hold.
		/// </summary>
		private void Times_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if((99 != comboHourIn.GetInternalVal())
			&& (99 != comboMinIn.GetInternalVal())
			&& (99 != comboHourOut.GetInternalVal())
			&& (99 != comboMinOut.GetInternalVal()))
				btnSave.Enabled = true;
			else
				btnSave.Enabled = false;
		}

		/// <summary>
		/// The checks run in a fixed order: IN parts by setting 26 to 30, the whole IN by 36, OUT
		/// parts by 31 to 35, the whole OUT by 37, then the pair by 38. The first failure reports
		/// against the related control and returns without setting DialogResult, so the dialog
		/// stays open and the fields keep their earlier values.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			int err;

			Lorvolin.Bus.AdminConsole.AcDocument.DateAndTime TimeIn = new Lorvolin.Bus.AdminConsole.AcDocument.DateAndTime();
			// The date parts come from the picker and the time parts from the combos' internal
			// values, each cast to UInt16 for DateAndTime.
			TimeIn.TimeYear = (UInt16)dateTimeIn.Value.Year;
			TimeIn.TimeMonth = (UInt16)dateTimeIn.Value.Month;
			TimeIn.TimeDay = (UInt16)dateTimeIn.Value.Day;
			TimeIn.TimeHour = (UInt16)comboHourIn.GetInternalVal();
			TimeIn.TimeMinute = (UInt16)comboMinIn.GetInternalVal();

			err = MainApp.PropRec.CheckValue(26, TimeIn.TimeYear);
			if(0 != err){ CommonControl.Error(this, dateTimeIn, err); return; }
			err = MainApp.PropRec.CheckValue(27, TimeIn.TimeMonth);
			if(0 != err){ CommonControl.Error(this, dateTimeIn, err); return; }
			err = MainApp.PropRec.CheckValue(28, TimeIn.TimeDay);
			if(0 != err){ CommonControl.Error(this, dateTimeIn, err); return; }
			err = MainApp.PropRec.CheckValue(29, TimeIn.TimeHour);
			if(0 != err){ CommonControl.Error(this, comboHourIn, err); return; }
			err = MainApp.PropRec.CheckValue(30, TimeIn.TimeMinute);
			if(0 != err){ CommonControl.Error(this, comboMinIn, err); return; }
			err = MainApp.PropRec.CheckValue(36, TimeIn);
			if(0 != err){ CommonControl.Error(this, dateTimeIn, err); return; }

			Lorvolin.Bus.AdminConsole.AcDocument.DateAndTime TimeOut = new Lorvolin.Bus.AdminConsole.AcDocument.DateAndTime();
			TimeOut.TimeYear = (UInt16)dateTimeOut.Value.Year;
			TimeOut.TimeMonth = (UInt16)dateTimeOut.Value.Month;
			TimeOut.TimeDay = (UInt16)dateTimeOut.Value.Day;
			TimeOut.TimeHour = (UInt16)comboHourOut.GetInternalVal();
			TimeOut.TimeMinute = (UInt16)comboMinOut.GetInternalVal();

			err = MainApp.PropRec.CheckValue(31, TimeOut.TimeYear);
			if(0 != err){ CommonControl.Error(this, dateTimeOut, err); return; }
			err = MainApp.PropRec.CheckValue(32, TimeOut.TimeMonth);
			if(0 != err){ CommonControl.Error(this, dateTimeOut, err); return; }
			err = MainApp.PropRec.CheckValue(33, TimeOut.TimeDay);
			if(0 != err){ CommonControl.Error(this, dateTimeOut, err); return; }
			err = MainApp.PropRec.CheckValue(34, TimeOut.TimeHour);
			if(0 != err){ CommonControl.Error(this, comboHourOut, err); return; }
			err = MainApp.PropRec.CheckValue(35, TimeOut.TimeMinute);
			if(0 != err){ CommonControl.Error(this, comboMinOut, err); return; }
			err = MainApp.PropRec.CheckValue(37, TimeOut);
			if(0 != err){ CommonControl.Error(this, dateTimeOut, err); return; }

			Lorvolin.Bus.AdminConsole.AcDocument.SummerTime Summer = new Lorvolin.Bus.AdminConsole.AcDocument.SummerTime();
			Summer.SummerIn = TimeIn;
			Summer.SummerOut = TimeOut;
			// A failure of the pair check is reported against dateTimeIn.
			err = MainApp.PropRec.CheckValue(38, Summer);
			if(0 != err){ CommonControl.Error(this, dateTimeIn, err); return; }
		
			//okのあとに直接propにいらないように設定値は移しておく
			m_yearIn = TimeIn.TimeYear;
			m_monthIn = TimeIn.TimeMonth;
			m_dayIn = TimeIn.TimeDay;
			m_hourIn = TimeIn.TimeHour;
			m_minIn = TimeIn.TimeMinute;
			m_yearOut = TimeOut.TimeYear;
			m_monthOut = TimeOut.TimeMonth;
			m_dayOut = TimeOut.TimeDay;
			m_hourOut = TimeOut.TimeHour;
			m_minOut = TimeOut.TimeMinute;
			// The fields are overwritten only after every check has passed, so a caller reading
			// them after OK gets a validated period.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel leaves all fields as the caller set them.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		#endregion

		#region 6. ワード
		protected enum WordIds
		{
			Dummy = 0,
			//*** ここから *********************************************************
			SumTimeIn = 2212008,
			SumTimeOut = 2212009,
			/// <summary>
			/// These IDs are looked up through MainApp.WordCtrl.GetWord in the constructor, and the
			/// results replace the designer captions.
			/// </summary>
			Save = 3000003,
			Cancel = 10200041,
		};			//*** ここまで *********************************************************
		#endregion

		#region コードジェネレータコード
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panelSumTimeIn = new System.Windows.Forms.Panel();
			this.dateTimeIn = new System.Windows.Forms.DateTimePicker();
			this.comboMinIn = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboHourIn = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.label4 = new System.Windows.Forms.Label();
			this.labelSumTimeIn = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.panelSumTimeOut = new System.Windows.Forms.Panel();
			this.dateTimeOut = new System.Windows.Forms.DateTimePicker();
			this.comboMinOut = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboHourOut = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelSumTimeOut = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panelSumTimeIn.SuspendLayout();
			this.panelSumTimeOut.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSumTimeIn
			// 
			this.panelSumTimeIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			this.panelSumTimeIn.Controls.Add(this.dateTimeIn);
			this.panelSumTimeIn.Controls.Add(this.comboMinIn);
			this.panelSumTimeIn.Controls.Add(this.comboHourIn);
			this.panelSumTimeIn.Controls.Add(this.label4);
			this.panelSumTimeIn.Controls.Add(this.labelSumTimeIn);
			this.panelSumTimeIn.Location = new System.Drawing.Point(20, 22);
			this.panelSumTimeIn.Name = "panelSumTimeIn";
			this.panelSumTimeIn.Size = new System.Drawing.Size(280, 78);
			this.panelSumTimeIn.TabIndex = 0;
			// 
			// dateTimeIn
			// 
			this.dateTimeIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeIn.Location = new System.Drawing.Point(12, 45);
			this.dateTimeIn.MaxDate = new System.DateTime(2034, 12, 31, 0, 0, 0, 0);
			this.dateTimeIn.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.dateTimeIn.Name = "dateTimeIn";
			this.dateTimeIn.Size = new System.Drawing.Size(102, 20);
			this.dateTimeIn.TabIndex = 1;
			this.dateTimeIn.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			// 
			// comboMinIn
			// 
			this.comboMinIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMinIn.FormattingEnabled = true;
			this.comboMinIn.IntegralHeight = false;
			this.comboMinIn.Location = new System.Drawing.Point(214, 45);
			this.comboMinIn.Name = "comboMinIn";
			this.comboMinIn.Size = new System.Drawing.Size(52, 21);
			this.comboMinIn.TabIndex = 4;
			// 
			// comboHourIn
			// 
			this.comboHourIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHourIn.FormattingEnabled = true;
			this.comboHourIn.Location = new System.Drawing.Point(145, 45);
			this.comboHourIn.Name = "comboHourIn";
			this.comboHourIn.Size = new System.Drawing.Size(52, 21);
			this.comboHourIn.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(200, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(10, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = ":";
			// 
			// labelSumTimeIn
			// 
			this.labelSumTimeIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelSumTimeIn.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSumTimeIn.ForeColor = System.Drawing.Color.White;
			this.labelSumTimeIn.Location = new System.Drawing.Point(0, 0);
			this.labelSumTimeIn.Name = "labelSumTimeIn";
			this.labelSumTimeIn.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSumTimeIn.Size = new System.Drawing.Size(280, 30);
			this.labelSumTimeIn.TabIndex = 0;
			this.labelSumTimeIn.Text = "IN (年月日時分)";
			this.labelSumTimeIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(200, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(10, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = ":";
			// 
			// panelSumTimeOut
			// 
			this.panelSumTimeOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			this.panelSumTimeOut.Controls.Add(this.dateTimeOut);
			this.panelSumTimeOut.Controls.Add(this.comboMinOut);
			this.panelSumTimeOut.Controls.Add(this.comboHourOut);
			this.panelSumTimeOut.Controls.Add(this.label5);
			this.panelSumTimeOut.Controls.Add(this.labelSumTimeOut);
			this.panelSumTimeOut.Location = new System.Drawing.Point(302, 22);
			this.panelSumTimeOut.Name = "panelSumTimeOut";
			this.panelSumTimeOut.Size = new System.Drawing.Size(280, 78);
			this.panelSumTimeOut.TabIndex = 1;
			// 
			// dateTimeOut
			// 
			this.dateTimeOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeOut.Location = new System.Drawing.Point(12, 45);
			this.dateTimeOut.MaxDate = new System.DateTime(2034, 12, 31, 0, 0, 0, 0);
			this.dateTimeOut.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.dateTimeOut.Name = "dateTimeOut";
			this.dateTimeOut.Size = new System.Drawing.Size(102, 20);
			this.dateTimeOut.TabIndex = 1;
			this.dateTimeOut.Value = new System.DateTime(2009, 1, 1, 0, 0, 0, 0);
			// 
			// comboMinOut
			// 
			this.comboMinOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMinOut.FormattingEnabled = true;
			this.comboMinOut.IntegralHeight = false;
			this.comboMinOut.Location = new System.Drawing.Point(214, 45);
			this.comboMinOut.Name = "comboMinOut";
			this.comboMinOut.Size = new System.Drawing.Size(52, 21);
			this.comboMinOut.TabIndex = 4;
			// 
			// comboHourOut
			// 
			this.comboHourOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHourOut.FormattingEnabled = true;
			this.comboHourOut.Location = new System.Drawing.Point(145, 45);
			this.comboHourOut.Name = "comboHourOut";
			this.comboHourOut.Size = new System.Drawing.Size(52, 21);
			this.comboHourOut.TabIndex = 2;
			// 
			// labelSumTimeOut
			// 
			this.labelSumTimeOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelSumTimeOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSumTimeOut.ForeColor = System.Drawing.Color.White;
			this.labelSumTimeOut.Location = new System.Drawing.Point(0, 0);
			this.labelSumTimeOut.Name = "labelSumTimeOut";
			this.labelSumTimeOut.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSumTimeOut.Size = new System.Drawing.Size(280, 30);
			this.labelSumTimeOut.TabIndex = 0;
			this.labelSumTimeOut.Text = "OUT(年月日時分)";
			this.labelSumTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.SystemColors.Control;
			this.btnSave.Location = new System.Drawing.Point(400, 107);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(87, 25);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "設定保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.Location = new System.Drawing.Point(495, 107);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// SumTimeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.ClientSize = new System.Drawing.Size(602, 142);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.panelSumTimeIn);
			this.Controls.Add(this.panelSumTimeOut);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "SumTimeForm";
			this.Load += new System.EventHandler(this.SumTimeForm_Load);
			this.panelSumTimeIn.ResumeLayout(false);
			this.panelSumTimeIn.PerformLayout();
			this.panelSumTimeOut.ResumeLayout(false);
			this.panelSumTimeOut.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
