/*
 * Dialog that edits one summer-time period as an IN and an OUT moment, each a date plus an hour
 * and a minute. The caller sets Index and the Time* properties before showing the form. Load fills
 * the four time combos from PropRec options and selects the stored values. Save validates every
 * part and then the whole period through PropRec.CheckValue. Only when every check passes are the
 * chosen values copied back into the fields, where the caller reads them after a DialogResult of
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using DateAndTime = Lorvolin.Bus.AdminConsole.AcDocument.DateAndTime;
using SummerTime = Lorvolin.Bus.AdminConsole.AcDocument.SummerTime;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	public class SumTimeForm : CommonForm
	{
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

		/// <summary>
		/// Each value is a word id passed to MainApp.WordCtrl.GetWord to fetch the caption for a
		/// label or button.
		/// </summary>
		protected enum WordIds
		{
			Dummy					= 0,
			SumTimeIn				=	2212008,
			SumTimeOut 				=	2212009,
			Save					=	3000003,
			Cancel					=	10200041
		}

		public SumTimeForm()
		{
			// Captions are set after InitializeComponent, so they replace the designer's fixed
			// label and button texts.
			InitializeComponent();

			labelSumTimeIn.Text = MainApp.WordCtrl.GetWord( (int)WordIds.SumTimeIn ); 
			labelSumTimeOut.Text = MainApp.WordCtrl.GetWord( (int)WordIds.SumTimeOut ); 

			btnSave.Text = MainApp.WordCtrl.GetWord( (int)WordIds.Save );
			btnCancel.Text = MainApp.WordCtrl.GetWord( (int)WordIds.Cancel );

			// All four combos share one handler, so a change to any of them re-evaluates whether
			// Save is allowed.
			this.comboHourIn.SelectedIndexChanged += new System.EventHandler(this.Times_SelectedIndexChanged);
			this.comboMinIn.SelectedIndexChanged += new System.EventHandler(this.Times_SelectedIndexChanged);
			this.comboHourOut.SelectedIndexChanged += new System.EventHandler(this.Times_SelectedIndexChanged);
			this.comboMinOut.SelectedIndexChanged += new System.EventHandler(this.Times_SelectedIndexChanged);

			// Save starts disabled and stays so until Times_SelectedIndexChanged sees a value
			// other than 99 in all four combos.
			this.btnSave.Enabled = false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds two identical panels side by side, IN on the left and OUT on the right. Each
		/// holds a header label, a date picker, an hour combo, a ':' label and a minute combo, with
		/// Save and Cancel below the OUT panel.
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
			this.panelSumTimeIn.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
			this.panelSumTimeIn.Controls.Add(this.dateTimeIn);
			this.panelSumTimeIn.Controls.Add(this.comboMinIn);
			this.panelSumTimeIn.Controls.Add(this.comboHourIn);
			this.panelSumTimeIn.Controls.Add(this.label4);
			this.panelSumTimeIn.Controls.Add(this.labelSumTimeIn);
			this.panelSumTimeIn.Location = new System.Drawing.Point(20, 22);
			this.panelSumTimeIn.Name = "panelSumTimeIn";
			this.panelSumTimeIn.Size = new System.Drawing.Size(280, 78);
			this.panelSumTimeIn.TabIndex = 1;
			// 
			// dateTimeIn
			// 
			this.dateTimeIn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeIn.Location = new System.Drawing.Point(12, 45);
			this.dateTimeIn.MaxDate = new System.DateTime(2034, 12, 31, 0, 0, 0, 0);
			this.dateTimeIn.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.dateTimeIn.Name = "dateTimeIn";
			this.dateTimeIn.Size = new System.Drawing.Size(102, 20);
			this.dateTimeIn.TabIndex = 5;
			this.dateTimeIn.Value = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			// 
			// comboMinIn
			// 
			this.comboMinIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMinIn.FormattingEnabled = true;
			this.comboMinIn.IntegralHeight = false;
			this.comboMinIn.Location = new System.Drawing.Point(214, 45);
			this.comboMinIn.Name = "comboMinIn";
			this.comboMinIn.Size = new System.Drawing.Size(52, 21);
			this.comboMinIn.TabIndex = 7;
			// 
			// comboHourIn
			// 
			this.comboHourIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHourIn.FormattingEnabled = true;
			this.comboHourIn.Location = new System.Drawing.Point(145, 45);
			this.comboHourIn.Name = "comboHourIn";
			this.comboHourIn.Size = new System.Drawing.Size(52, 21);
			this.comboHourIn.TabIndex = 6;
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
			this.labelSumTimeIn.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelSumTimeIn.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSumTimeIn.ForeColor = System.Drawing.Color.White;
			this.labelSumTimeIn.Location = new System.Drawing.Point(0, 0);
			this.labelSumTimeIn.Name = "labelSumTimeIn";
			this.labelSumTimeIn.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSumTimeIn.Size = new System.Drawing.Size(280, 30);
			this.labelSumTimeIn.TabIndex = 13;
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
			this.panelSumTimeOut.BackColor = System.Drawing.Color.FromArgb(196, 212, 235);
			this.panelSumTimeOut.Controls.Add(this.dateTimeOut);
			this.panelSumTimeOut.Controls.Add(this.comboMinOut);
			this.panelSumTimeOut.Controls.Add(this.comboHourOut);
			this.panelSumTimeOut.Controls.Add(this.label5);
			this.panelSumTimeOut.Controls.Add(this.labelSumTimeOut);
			this.panelSumTimeOut.Location = new System.Drawing.Point(302, 22);
			this.panelSumTimeOut.Name = "panelSumTimeOut";
			this.panelSumTimeOut.Size = new System.Drawing.Size(280, 78);
			this.panelSumTimeOut.TabIndex = 2;
			// 
			// dateTimeOut
			// 
			this.dateTimeOut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimeOut.Location = new System.Drawing.Point(12, 45);
			this.dateTimeOut.MaxDate = new System.DateTime(2034, 12, 31, 0, 0, 0, 0);
			this.dateTimeOut.MinDate = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			this.dateTimeOut.Name = "dateTimeOut";
			this.dateTimeOut.Size = new System.Drawing.Size(102, 20);
			this.dateTimeOut.TabIndex = 8;
			this.dateTimeOut.Value = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
			// 
			// comboMinOut
			// 
			this.comboMinOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMinOut.FormattingEnabled = true;
			this.comboMinOut.IntegralHeight = false;
			this.comboMinOut.Location = new System.Drawing.Point(214, 45);
			this.comboMinOut.Name = "comboMinOut";
			this.comboMinOut.Size = new System.Drawing.Size(52, 21);
			this.comboMinOut.TabIndex = 10;
			// 
			// comboHourOut
			// 
			this.comboHourOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboHourOut.FormattingEnabled = true;
			this.comboHourOut.Location = new System.Drawing.Point(145, 45);
			this.comboHourOut.Name = "comboHourOut";
			this.comboHourOut.Size = new System.Drawing.Size(52, 21);
			this.comboHourOut.TabIndex = 9;
			// 
			// labelSumTimeOut
			// 
			this.labelSumTimeOut.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelSumTimeOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelSumTimeOut.ForeColor = System.Drawing.Color.White;
			this.labelSumTimeOut.Location = new System.Drawing.Point(0, 0);
			this.labelSumTimeOut.Name = "labelSumTimeOut";
			this.labelSumTimeOut.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSumTimeOut.Size = new System.Drawing.Size(280, 30);
			this.labelSumTimeOut.TabIndex = 14;
			this.labelSumTimeOut.Text = "OUT(年月日時分)";
			this.labelSumTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.SystemColors.Control;
			this.btnSave.Location = new System.Drawing.Point(400, 107);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(87, 25);
			this.btnSave.TabIndex = 3;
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
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// SumTimeForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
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

		private void SumTimeForm_Load(object sender, EventArgs e)
		{
			// The caption shows the one-based position, e.g. Index 0 gives "No.1".
			string title ="No.{0}";
					
			this.Text = string.Format(title, m_index+1) ;

			int[] intTimes;

			intTimes=null;

			int PropID;

			PropID = 29; // 入時
			// GetOption refills intTimes with the allowed values for this property. Each value is
			// added as a combo item's internal value, with GetString supplying its display text.
			// The same pattern repeats for properties 30, 34 and 35, each call replacing the
			// array.
			MainApp.PropRec.GetOption(PropID, ref intTimes);
			for (int i = 0; i < intTimes.Length; i++)
			{
				this.comboHourIn.Add(intTimes[i], MainApp.PropRec.GetString(PropID, intTimes[i]));
			}
 
 			PropID = 30; // 入分
			MainApp.PropRec.GetOption(PropID, ref intTimes);
			for (int i = 0; i < intTimes.Length; i++)
			{
				this.comboMinIn.Add(intTimes[i], MainApp.PropRec.GetString(PropID, intTimes[i]));
			}
 
			PropID = 34; // 出時
			MainApp.PropRec.GetOption(PropID, ref intTimes);
			for (int i = 0; i < intTimes.Length; i++)
			{
				this.comboHourOut.Add(intTimes[i], MainApp.PropRec.GetString(PropID, intTimes[i]));
			}
 
 			PropID = 35; // 出分
			MainApp.PropRec.GetOption(PropID, ref intTimes);
			for (int i = 0; i < intTimes.Length; i++)
			{
				this.comboMinOut.Add(intTimes[i], MainApp.PropRec.GetString(PropID, intTimes[i]));
			}

			// Selects the items whose internal values match the stored fields, so the combos must
			// be filled first.
			this.comboHourIn.SetInternalVal(this.m_hourIn);
			this.comboHourOut.SetInternalVal(this.m_hourOut);

			this.comboMinIn.SetInternalVal(this.m_minIn);
			this.comboMinOut.SetInternalVal(this.m_minOut);

			// Only m_yearIn is tested, yet both pickers are set from the stored fields. When it is
			// 99, both pickers keep the designer's default date.
			if (99 != this.m_yearIn)   //已经设置过
			{
				dateTimeIn.Value = new DateTime(this.m_yearIn, this.m_monthIn, this.m_dayIn);
				dateTimeOut.Value = new DateTime(this.m_yearOut, this.m_monthOut, this.m_dayOut);
			}

			// Replaces the designer's fixed minimum date with the shared minimum year, applied to
			// both pickers.
			dateTimeIn.MinDate = new DateTime(AcCommon.SharedInstance.SummerTimeMinYear, 1, 1);
			dateTimeOut.MinDate = dateTimeIn.MinDate;


		}

		private void Times_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Save is enabled only when none of the four combos reports 99. A later change back to
			// 99 disables it again.
			if(99 != this.comboHourIn.GetInternalVal()
				&& 99 != this.comboMinIn.GetInternalVal()
				&& 99 != this.comboHourOut.GetInternalVal()
				&& 99 != this.comboMinOut.GetInternalVal())
			{
				this.btnSave.Enabled = true;
			}
			else
			{
				this.btnSave.Enabled = false;
			}
		}

		/// <summary>
		/// Checks run in a fixed order: IN year, month, day, hour, minute, then the whole IN value,
		/// and the same for OUT, then the IN/OUT pair. The first failure reports its result against
		/// the matching control and returns, leaving the form open and the fields unchanged.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			int result;

			DateAndTime DateAndTimeIn = new DateAndTime();
			// Year, month and day come from the picker and the hour and minute from the combos.
			// Each is narrowed to UInt16 to fit DateAndTime.
			DateAndTimeIn.TimeYear = (UInt16)dateTimeIn.Value.Year;
			DateAndTimeIn.TimeMonth = (UInt16)dateTimeIn.Value.Month;
			DateAndTimeIn.TimeDay = (UInt16)dateTimeIn.Value.Day;
			DateAndTimeIn.TimeHour = (UInt16)comboHourIn.GetInternalVal();
			DateAndTimeIn.TimeMinute = (UInt16)comboMinIn.GetInternalVal();

			// 入時刻チェック
			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMIN_YEAR, DateAndTimeIn.TimeYear);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeIn, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMIN_MONTH, DateAndTimeIn.TimeMonth);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeIn, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMIN_DAY, DateAndTimeIn.TimeDay);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeIn, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMIN_HOUR, DateAndTimeIn.TimeHour);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, comboHourIn, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMIN_MIN, DateAndTimeIn.TimeMinute);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, comboMinIn, result);
				return;
			}

			// After each part passes alone, the assembled IN value is checked again as one unit
			// under PRPID_SUMTIME_IN.
			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMTIME_IN, DateAndTimeIn);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeIn, result);
				return;
			}

			DateAndTime DateAndTimeOut = new DateAndTime();
			DateAndTimeOut.TimeYear = (UInt16)dateTimeOut.Value.Year;
			DateAndTimeOut.TimeMonth = (UInt16)dateTimeOut.Value.Month;
			DateAndTimeOut.TimeDay = (UInt16)dateTimeOut.Value.Day;
			DateAndTimeOut.TimeHour = (UInt16)comboHourOut.GetInternalVal();
			DateAndTimeOut.TimeMinute = (UInt16)comboMinOut.GetInternalVal();

			// 出時刻チェック
			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMOUT_YEAR, DateAndTimeOut.TimeYear);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeOut, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMOUT_MONTH, DateAndTimeOut.TimeMonth);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeOut, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMOUT_DAY, DateAndTimeOut.TimeDay);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeOut, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMOUT_HOUR, DateAndTimeOut.TimeHour);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, comboHourOut, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMOUT_MIN, DateAndTimeOut.TimeMinute);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, comboMinOut, result);
				return;
			}

			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMTIME_OUT, DateAndTimeOut);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeOut, result);
				return;
			}

			// Both moments are wrapped in a SummerTime so the period can be validated as a pair.
			// Any failure is reported against dateTimeIn.
			SummerTime SumTime = new SummerTime();
			SumTime.SummerIn = DateAndTimeIn;
			SumTime.SummerOut = DateAndTimeOut;
			result = MainApp.PropRec.CheckValue((int)PropIds.PRPID_SUMTIME, SumTime);
			if (result != PropConditions.SUCCESS)
			{
				CommonControl.Error(this, dateTimeIn, result);
				return;
			}

			// Fields are written only after every check has passed, so a failed or cancelled edit
			// never changes what the caller reads back.
			this.m_yearIn = DateAndTimeIn.TimeYear ;
			this.m_monthIn = DateAndTimeIn.TimeMonth ;
			this.m_dayIn = DateAndTimeIn.TimeDay ;
			this.m_hourIn = DateAndTimeIn.TimeHour ;
			this.m_minIn = DateAndTimeIn.TimeMinute ;
			this.m_yearOut = DateAndTimeOut.TimeYear ;
			this.m_monthOut = DateAndTimeOut.TimeMonth ;
			this.m_dayOut = DateAndTimeOut.TimeDay ;
			this.m_hourOut = DateAndTimeOut.TimeHour ;
			this.m_minOut = DateAndTimeOut.TimeMinute ;

			// Setting DialogResult closes the form when it is shown with ShowDialog.
			this.DialogResult = DialogResult.OK;

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The fields keep the values the caller supplied, since nothing is copied from the
			// controls here.
			this.DialogResult = DialogResult.Cancel;
		}

		#region FormControl

		#region Property

		/// <summary>
		/// Zero-based position used only to build the window caption in Load.
		/// </summary>
		private int	m_index;
		public int Index
		{
			get{return m_index;}
			set{m_index=value;}
		}

		/// <summary>
		/// The ten int fields hold the IN and OUT date and time parts. They are read in Load to
		/// preset the controls and overwritten only by a successful Save.
		/// </summary>
		private int m_yearIn;
		public int TimeInYear
		{
			get{return m_yearIn;}
			set{m_yearIn = value;}
		}

		private int m_yearOut;
		public int TimeOutYear
		{
			get{return m_yearOut;}
			set{m_yearOut=value;}
		}

		private int m_monthIn;
		public int TimeInMonth
		{
			get{return m_monthIn;}
			set{m_monthIn = value;}
		}

		private int m_monthOut;
		public int TimeOutMonth
		{
			get{return m_monthOut;}
			set{m_monthOut = value;}
		}

		private int m_dayIn;
		public int TimeInDay
		{
			get{return m_dayIn;}
			set{m_dayIn = value;}
		}

		private int m_dayOut;
		public int TimeOutDay
		{
			get{return m_dayOut;}
			set{m_dayOut = value;}
		}

		private int m_hourIn;
		public int TimeInHour
		{
			get{return m_hourIn;}
			set{m_hourIn = value;}
		}

		private int m_hourOut;
		public int TimeOutHour
		{
			get{return m_hourOut;}
			set{m_hourOut=value;}
		}

		private int m_minIn;
		public int TimeInMin
		{
			get{return m_minIn;}
			set{m_minIn = value;}
		}

		private int m_minOut;
		public int TimeOutMin
		{
			get{return m_minOut;}
			set{m_minOut=value;}
		}
		#endregion
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
