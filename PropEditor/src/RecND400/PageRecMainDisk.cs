/*
 * Edits the recording disk settings held in MainApp.PropRec by item number: 391 and 392 are
 * two-way choices shown as radio pairs, 394, 395, 396, 398 and 400 are picked from combo lists,
 * and 390 is only displayed. The constructor builds the controls and fills in the label and radio
 * captions. The Load handler fills each combo with the options PropRec lists, then shows the
 * stored values. SaveProperties writes the controls back: it checks every value first and writes
 * nothing if one check fails, then writes only the values that differ and marks PropRec as
 * changed.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	
	/// <summary>
	/// Settings page derived from CommonPageSetup; its SaveProperties override returns false to
	/// report a rejected value and true once all values are stored.
	/// </summary>
	public class PageRecMainDisk : CommonPageSetup
	{
		
		#region 旋JOҖ`
		// R|[lg
		private System.ComponentModel.IContainer components;

		// Label 
		private System.Windows.Forms.Label labelDiskEnd;
		/// <summary>
		/// Each setting row is a Panel holding a left-docked caption label and its control. Because
		/// Windows Forms lets only one radio button per container be checked, the radio pairs in
		/// panelDiskEndEvent and panelDiskEndCopy act as two separate groups.
		/// </summary>
		private System.Windows.Forms.Panel panelDiskEndNormal;
		private System.Windows.Forms.Label labelDiskEndNormal;
		private System.Windows.Forms.Panel panelDiskEndEvent;
		private System.Windows.Forms.Label labelDiskEndEvent;
		private System.Windows.Forms.Panel panelDiskRestNormal;
		/// <summary>
		/// ComboBoxExt lists pair an internal integer value with display text; this page reads and
		/// writes only the internal value, through GetInternalVal and SetInternalVal.
		/// </summary>
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboDiskRestNormal;
		private System.Windows.Forms.Label labelDiskRestNormal;
		private System.Windows.Forms.Panel panelDiskEndCopy;
		private System.Windows.Forms.Label labelDiskEndCopy;
		private System.Windows.Forms.Label labelDiskRest;
		private System.Windows.Forms.Panel panelDiskRestEvent;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboDiskRestEvent;
		private System.Windows.Forms.Label labelDiskRestEvent;
		private System.Windows.Forms.Panel panelDiskRestCopy;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboDiskRestCopy;
		private System.Windows.Forms.Label labelDiskRestCopy;
		private System.Windows.Forms.Panel panelDiskHourMeter;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboDiskHourMeter;
		private System.Windows.Forms.Label labelDiskHourMeter;
		private System.Windows.Forms.Label labelDiskDel;
		private System.Windows.Forms.Panel panelDiskDelAuto;
		private System.Windows.Forms.Label labelDiskDelAuto;
		/// <summary>
		/// Shows the text for the current value of item 390; the page has no control to change that
		/// item, and SaveProperties never writes it.
		/// </summary>
		private System.Windows.Forms.Label labelNormalVal;
		/// <summary>
		/// Stop and Continue pairs for items 391 and 392; only the Continue button is read when
		/// saving, so any state other than Continue checked is saved as 1.
		/// </summary>
		private System.Windows.Forms.RadioButton radioDiskEndEventStop;
		private System.Windows.Forms.RadioButton radioDiskEndEventContinue;
		private System.Windows.Forms.RadioButton radioDiskEndCopyStop;
		private System.Windows.Forms.RadioButton radioDiskEndCopyContinue;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboDiskDelAuto;

		// ID̒`
		protected enum WordIds : int
		{
			/// <summary>
			/// Text IDs passed to MainApp.WordCtrl.GetWord for the captions; Dummy is not used on
			/// this page.
			/// </summary>
			Dummy			= 0,
			DiskEnd = 2291001,
			DiskEndNormal = 2291002,
			DiskEndEvent = 2291003,
			DiskEndCopy = 2291004,
			DiskRest = 2291005,
			DiskRestNormal = 2291006,
			DiskRestEvent = 2291007,
			DiskRestCopy = 2291008,
			DiskHourMeter = 2291009,
			DiskDel = 2291010,
			DiskDelAuto = 2291011,
		}


		#endregion

		#region RXgN^

		// RXgN^
		public
		PageRecMainDisk()
		{
			// t@CWJ
			InitializeComponent();

			// UIɕKv郏[h̎擾
			labelDiskEnd.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskEnd);
			labelDiskEndNormal.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskEndNormal);
			labelDiskEndEvent.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskEndEvent);
			labelDiskEndCopy.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskEndCopy);
			labelDiskRest.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskRest);
			labelDiskRestNormal.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskRestNormal);
			labelDiskRestEvent.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskRestEvent);
			labelDiskRestCopy.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskRestCopy);
			labelDiskHourMeter.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskHourMeter);
			labelDiskDel.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskDel);
			labelDiskDelAuto.Text = MainApp.WordCtrl.GetWord((int)PageRecMainDisk.WordIds.DiskDelAuto);

			// RXg̒ǉ
			radioDiskEndEventContinue.Text = MainApp.PropRec.GetString(391, 0);
			// Radio captions come from PropRec's own text for each value: value 0 on Continue and
			// 1 on Stop, the same numbers SaveProperties writes for each button.
			radioDiskEndEventStop.Text     = MainApp.PropRec.GetString(391, 1);
			radioDiskEndCopyContinue.Text = MainApp.PropRec.GetString(392, 0);
			radioDiskEndCopyStop.Text     = MainApp.PropRec.GetString(392, 1);

		}

		#endregion

		#region oϐ/oϐ

		// lݒ
		public override bool
		SaveProperties()
		{
			// err holds the result of the latest CheckValue; any nonzero result is a rejection
			// code, handed to CommonControl.Error along with the control to blame.
			int err = 0;

			// (l`FbN)
			// I[figBase
			//  u[COcontinue', vv"stop"
			if (radioDiskEndEventContinue.Checked == true) {
				// The value checked is the one the radio pair would store: 0 when Continue is
				// checked, otherwise 1.
				err = MainApp.PropRec.CheckValue(391, 0);
			} else {
				err = MainApp.PropRec.CheckValue(391, 1);
			}
			if (err != 0) {
				CommonControl.Error(this, radioDiskEndEventContinue, err);
				// Returning here, before the write phase below, leaves every PropRec value
				// unchanged, including those that already passed their check.
				return false;
			}

			// I[figBase
			//  u[COcontinue', vv"stop"
			if (radioDiskEndCopyContinue.Checked == true) {
				err = MainApp.PropRec.CheckValue(392, 0);
			} else {
				err = MainApp.PropRec.CheckValue(392, 1);
			}
			if (err != 0) {
				CommonControl.Error(this, radioDiskEndCopyContinue, err);
				return false;
			}

			// c̗ʌx@ʏ
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			err = MainApp.PropRec.CheckValue(394, comboDiskRestNormal.GetInternalVal());
			// Combo settings are checked using the internal value of the selected item, the same
			// number that is written later.
			if (err != 0) {
				CommonControl.Error(this, comboDiskRestNormal, err);
				return false;
			}

			// c̗ʌx@xg
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			err = MainApp.PropRec.CheckValue(395, comboDiskRestEvent.GetInternalVal());
			if (err != 0) {
				CommonControl.Error(this, comboDiskRestEvent, err);
				return false;
			}

			// c̗ʌx@Rs[
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			err = MainApp.PropRec.CheckValue(396, comboDiskRestCopy.GetInternalVal());
			if (err != 0) {
				CommonControl.Error(this, comboDiskRestCopy, err);
				return false;
			}

			// AN[^[x
			// [lD'0:100like1:80', ('0', '40', '80', '90', '95', '99')
			err = MainApp.PropRec.CheckValue(398, comboDiskHourMeter.GetInternalVal());
			if (err != 0) {
				CommonControl.Error(this, comboDiskHourMeter, err);
				return false;
			}

			// f[^ 
			// [lDuDISABLE'PG:DISABLE, ('1Ԍ', '2Ԍ', '3Ԍ', 'DISABLE')
			err = MainApp.PropRec.CheckValue(400, comboDiskDelAuto.GetInternalVal());
			if (err != 0) {
				CommonControl.Error(this, comboDiskDelAuto, err);
				return false;
			}

			// lۑB(ύXLɂݑ)
			int val = 0;

			// I[figBase
			//  u[COcontinue=0', vv"stop=1"
			MainApp.PropRec.GetValue(391, ref val);
			// The write phase reuses val for each item's stored value. A value is written and
			// IsChanged set only when it differs; IsChanged is never set back to false here, so an
			// earlier true stays true.
			if (true == radioDiskEndEventContinue.Checked) {		// u[CO
				if (val != 0) {
					MainApp.PropRec.SetValue(391, 0);
					MainApp.PropRec.IsChanged = true;
				}
			} else {											// vv
				if (1 != val) {
					MainApp.PropRec.SetValue(391, 1);
					MainApp.PropRec.IsChanged = true;
				}
			}

			// I[figBase
			//  u[COcontinue=0', vv"stop=1"
			MainApp.PropRec.GetValue(392, ref val);
			if (true == radioDiskEndCopyContinue.Checked) {		// u[CO
				if (val != 0) {
					MainApp.PropRec.SetValue(392, 0);
					MainApp.PropRec.IsChanged = true;
				}
			} else {											// vv
				if (1 != val) {
					MainApp.PropRec.SetValue(392, 1);
					MainApp.PropRec.IsChanged = true;
				}
			}

			// c̗ʌx@ʏ
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			MainApp.PropRec.GetValue(394, ref val);
			// For example, with 5 stored for item 394 and an entry with internal value 3 selected,
			// 3 is written and IsChanged becomes true; with 3 stored, nothing is written.
			if (comboDiskRestNormal.GetInternalVal() != val) {
				MainApp.PropRec.SetValue(394, comboDiskRestNormal.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			// c̗ʌx@xg
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			MainApp.PropRec.GetValue(395, ref val);
			if (comboDiskRestEvent.GetInternalVal() != val) {
				MainApp.PropRec.SetValue(395, comboDiskRestEvent.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			// c̗ʌx@Rs[
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			MainApp.PropRec.GetValue(396, ref val);
			if (comboDiskRestCopy.GetInternalVal() != val) {
				MainApp.PropRec.SetValue(396, comboDiskRestCopy.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			// AN[^[x
			// [lD'0:100like1:80', ('0', '40', '80', '90', '95', '99')
			MainApp.PropRec.GetValue(398, ref val);
			if (comboDiskHourMeter.GetInternalVal() != val) {
				MainApp.PropRec.SetValue(398, comboDiskHourMeter.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			// f[^ 
			// [lDuDISABLE'PG:DISABLE, ('1Ԍ', '2Ԍ', '3Ԍ', 'DISABLE')
			MainApp.PropRec.GetValue(400, ref val);
			if (comboDiskDelAuto.GetInternalVal() != val) {
				MainApp.PropRec.SetValue(400, comboDiskDelAuto.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			// Reached only after every check passed and every differing value was written.
			return true;
		}

		#endregion

		// ChwI
		private void
		PageRecMainDisk_Load(object sender, System.EventArgs e)
		{

			///////////////////////////////////////////////////////////////////////////////
			// R{[XNg̒l̓o^
			int [] option = null;
			// ID names the item whose options are being loaded; GetOption fills option with that
			// item's allowed values, and GetString gives each one's display text.
			int ID = 0;

			// c̗ʌx@ʏ
			ID = 394;
			// Each list is filled with Add(internal value, text) pairs, in GetOption's order,
			// before any stored value is applied further down, so the entries exist when
			// SetInternalVal runs.
			MainApp.PropRec.GetOption(ID, ref option);
			for (int n=0; n<option.Length; n++) {
				comboDiskRestNormal.Add(option[n], MainApp.PropRec.GetString(ID, option[n]));
			}
			// c̗ʌx@xg
			ID = 395;
			MainApp.PropRec.GetOption(ID, ref option);
			for (int n=0; n<option.Length; n++) {
				comboDiskRestEvent.Add(option[n], MainApp.PropRec.GetString(ID, option[n]));
			}
			// c̗ʌx@Rs[
			ID = 396;
			MainApp.PropRec.GetOption(ID, ref option);
			for (int n=0; n<option.Length; n++) {
				comboDiskRestCopy.Add(option[n], MainApp.PropRec.GetString(ID, option[n]));
			}
			// AN[^[x
			ID = 398;
			MainApp.PropRec.GetOption(ID, ref option);
			for (int n=0; n<option.Length; n++) {
				comboDiskHourMeter.Add(option[n], MainApp.PropRec.GetString(ID, option[n]));
			}
			// f[^ 
			ID = 400;
			MainApp.PropRec.GetOption(ID, ref option);
			for (int n=0; n<option.Length; n++) {
				comboDiskDelAuto.Add(option[n], MainApp.PropRec.GetString(ID, option[n]));
			}

			///////////////////////////////////////////////////////////////////////////////
			// lύX̔fꍇ[htHɖ߂܂B

			// [h͌X1肵ł̂max2
			int val = 0;
			// Item 390 is shown as text only, through GetString of its current value.
			MainApp.PropRec.GetValue(390, ref val);			// Lڏ
			labelNormalVal.Text = MainApp.PropRec.GetString(390, val);

			// u[CO/vv
			MainApp.PropRec.GetValue(391, ref val);
			// Only 0 and 1 select a button. Any other stored value leaves the pair as
			// InitializeComponent set it, with Continue checked, and a later save would then write
			// 0.
			if (val == 0) {
				radioDiskEndEventContinue.Checked = true;
				radioDiskEndEventStop.Checked = false;
			} else if (val == 1) {
				radioDiskEndEventContinue.Checked = false;
				radioDiskEndEventStop.Checked = true;
			}

			// u[CO/vv
			MainApp.PropRec.GetValue(392, ref val);
			if (val == 0) {
				radioDiskEndCopyContinue.Checked = true;
				radioDiskEndCopyStop.Checked = false;
			} else if (val == 1) {
				radioDiskEndCopyContinue.Checked = false;
				radioDiskEndCopyStop.Checked = true;
			}

			// c̗ʌx@ʏ
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			MainApp.PropRec.GetValue(394, ref val);
			// SetInternalVal receives the raw stored value; the combos were filled above in this
			// handler.
			comboDiskRestNormal.SetInternalVal(val);

			// c̗ʌx@xg
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			MainApp.PropRec.GetValue(395, ref val);
			comboDiskRestEvent.SetInternalVal(val);

			// c̗ʌx@Rs[
			// [lD'0:0like13:10', ('36:10', '37:0', '38:10')
			MainApp.PropRec.GetValue(396, ref val);
			comboDiskRestCopy.SetInternalVal(val);

			// AN[^[x
			// [lD'0:100like1:80', ('0', '40', '80', '90', '95', '99')
			MainApp.PropRec.GetValue(398, ref val);
			comboDiskHourMeter.SetInternalVal(val);

			// f[^ 
			// [lDuDISABLE'PG:DISABLE, ('1Ԍ', '2Ԍ', '3Ԍ', 'DISABLE')
			MainApp.PropRec.GetValue(400, ref val);
			comboDiskDelAuto.SetInternalVal(val);

		}

		#region ZbgAbv

		// bZ[W|pĂ郊\[XB
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it was created; base.Dispose
			// runs in every case.
			if(disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region @ Windows t@CWORh sɐC/edIłȂ邱

		// dYCR[hZbg
		private void InitializeComponent()
		{
			this.labelDiskEnd = new System.Windows.Forms.Label();
			this.panelDiskEndNormal = new System.Windows.Forms.Panel();
			this.labelNormalVal = new System.Windows.Forms.Label();
			this.labelDiskEndNormal = new System.Windows.Forms.Label();
			this.panelDiskEndEvent = new System.Windows.Forms.Panel();
			this.radioDiskEndEventStop = new System.Windows.Forms.RadioButton();
			this.radioDiskEndEventContinue = new System.Windows.Forms.RadioButton();
			this.labelDiskEndEvent = new System.Windows.Forms.Label();
			this.panelDiskRestNormal = new System.Windows.Forms.Panel();
			this.comboDiskRestNormal = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelDiskRestNormal = new System.Windows.Forms.Label();
			this.panelDiskEndCopy = new System.Windows.Forms.Panel();
			this.radioDiskEndCopyStop = new System.Windows.Forms.RadioButton();
			this.radioDiskEndCopyContinue = new System.Windows.Forms.RadioButton();
			this.labelDiskEndCopy = new System.Windows.Forms.Label();
			this.labelDiskRest = new System.Windows.Forms.Label();
			this.panelDiskRestEvent = new System.Windows.Forms.Panel();
			this.comboDiskRestEvent = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelDiskRestEvent = new System.Windows.Forms.Label();
			this.panelDiskRestCopy = new System.Windows.Forms.Panel();
			this.comboDiskRestCopy = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelDiskRestCopy = new System.Windows.Forms.Label();
			this.panelDiskHourMeter = new System.Windows.Forms.Panel();
			this.comboDiskHourMeter = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelDiskHourMeter = new System.Windows.Forms.Label();
			this.labelDiskDel = new System.Windows.Forms.Label();
			this.panelDiskDelAuto = new System.Windows.Forms.Panel();
			this.comboDiskDelAuto = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelDiskDelAuto = new System.Windows.Forms.Label();
			this.panelDiskEndNormal.SuspendLayout();
			this.panelDiskEndEvent.SuspendLayout();
			this.panelDiskRestNormal.SuspendLayout();
			this.panelDiskEndCopy.SuspendLayout();
			this.panelDiskRestEvent.SuspendLayout();
			this.panelDiskRestCopy.SuspendLayout();
			this.panelDiskHourMeter.SuspendLayout();
			this.panelDiskDelAuto.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelDiskEnd
			// 
			this.labelDiskEnd.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskEnd.ForeColor = System.Drawing.Color.White;
			this.labelDiskEnd.Location = new System.Drawing.Point(18, 20);
			this.labelDiskEnd.Name = "labelDiskEnd";
			this.labelDiskEnd.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelDiskEnd.Size = new System.Drawing.Size(675, 32);
			this.labelDiskEnd.TabIndex = 12;
			this.labelDiskEnd.Text = "終端設定";
			this.labelDiskEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskEndNormal
			// 
			this.panelDiskEndNormal.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskEndNormal.Controls.Add(this.labelNormalVal);
			this.panelDiskEndNormal.Controls.Add(this.labelDiskEndNormal);
			this.panelDiskEndNormal.Location = new System.Drawing.Point(18, 54);
			this.panelDiskEndNormal.Name = "panelDiskEndNormal";
			this.panelDiskEndNormal.Size = new System.Drawing.Size(675, 32);
			this.panelDiskEndNormal.TabIndex = 12;
			// 
			// labelNormalVal
			// 
			this.labelNormalVal.Location = new System.Drawing.Point(295, 10);
			this.labelNormalVal.Name = "labelNormalVal";
			this.labelNormalVal.Size = new System.Drawing.Size(90, 13);
			this.labelNormalVal.TabIndex = 13;
			this.labelNormalVal.Text = "CONTINUE";
			// 
			// labelDiskEndNormal
			// 
			this.labelDiskEndNormal.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskEndNormal.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskEndNormal.ForeColor = System.Drawing.Color.White;
			this.labelDiskEndNormal.Location = new System.Drawing.Point(0, 0);
			this.labelDiskEndNormal.Name = "labelDiskEndNormal";
			this.labelDiskEndNormal.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
			this.labelDiskEndNormal.Size = new System.Drawing.Size(280, 32);
			this.labelDiskEndNormal.TabIndex = 12;
			this.labelDiskEndNormal.Text = "通常録画領域";
			this.labelDiskEndNormal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskEndEvent
			// 
			this.panelDiskEndEvent.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskEndEvent.Controls.Add(this.radioDiskEndEventStop);
			this.panelDiskEndEvent.Controls.Add(this.radioDiskEndEventContinue);
			this.panelDiskEndEvent.Controls.Add(this.labelDiskEndEvent);
			this.panelDiskEndEvent.Location = new System.Drawing.Point(18, 88);
			this.panelDiskEndEvent.Name = "panelDiskEndEvent";
			this.panelDiskEndEvent.Size = new System.Drawing.Size(675, 32);
			this.panelDiskEndEvent.TabIndex = 1;
			// 
			// radioDiskEndEventStop
			// 
			this.radioDiskEndEventStop.AutoSize = true;
			this.radioDiskEndEventStop.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.radioDiskEndEventStop.Location = new System.Drawing.Point(491, 8);
			this.radioDiskEndEventStop.Name = "radioDiskEndEventStop";
			this.radioDiskEndEventStop.Size = new System.Drawing.Size(58, 17);
			this.radioDiskEndEventStop.TabIndex = 9;
			this.radioDiskEndEventStop.Text = "STOP";
			this.radioDiskEndEventStop.UseVisualStyleBackColor = false;
			// 
			// radioDiskEndEventContinue
			// 
			this.radioDiskEndEventContinue.AutoSize = true;
			this.radioDiskEndEventContinue.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.radioDiskEndEventContinue.Checked = true;
			this.radioDiskEndEventContinue.Location = new System.Drawing.Point(295, 8);
			this.radioDiskEndEventContinue.Name = "radioDiskEndEventContinue";
			this.radioDiskEndEventContinue.Size = new System.Drawing.Size(85, 17);
			this.radioDiskEndEventContinue.TabIndex = 8;
			this.radioDiskEndEventContinue.TabStop = true;
			this.radioDiskEndEventContinue.Text = "CONTINUE";
			this.radioDiskEndEventContinue.UseVisualStyleBackColor = false;
			// 
			// labelDiskEndEvent
			// 
			this.labelDiskEndEvent.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskEndEvent.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskEndEvent.ForeColor = System.Drawing.Color.White;
			this.labelDiskEndEvent.Location = new System.Drawing.Point(0, 0);
			this.labelDiskEndEvent.Name = "labelDiskEndEvent";
			this.labelDiskEndEvent.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
			this.labelDiskEndEvent.Size = new System.Drawing.Size(280, 32);
			this.labelDiskEndEvent.TabIndex = 12;
			this.labelDiskEndEvent.Text = "イベント録画領域";
			this.labelDiskEndEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskRestNormal
			// 
			this.panelDiskRestNormal.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskRestNormal.Controls.Add(this.comboDiskRestNormal);
			this.panelDiskRestNormal.Controls.Add(this.labelDiskRestNormal);
			this.panelDiskRestNormal.Location = new System.Drawing.Point(18, 190);
			this.panelDiskRestNormal.Name = "panelDiskRestNormal";
			this.panelDiskRestNormal.Size = new System.Drawing.Size(675, 32);
			this.panelDiskRestNormal.TabIndex = 3;
			// 
			// comboDiskRestNormal
			// 
			this.comboDiskRestNormal.DropDownHeight = 180;
			this.comboDiskRestNormal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDiskRestNormal.FormattingEnabled = true;
			this.comboDiskRestNormal.IntegralHeight = false;
			this.comboDiskRestNormal.Location = new System.Drawing.Point(295, 6);
			this.comboDiskRestNormal.Name = "comboDiskRestNormal";
			this.comboDiskRestNormal.Size = new System.Drawing.Size(130, 21);
			this.comboDiskRestNormal.TabIndex = 13;
			// 
			// labelDiskRestNormal
			// 
			this.labelDiskRestNormal.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskRestNormal.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskRestNormal.ForeColor = System.Drawing.Color.White;
			this.labelDiskRestNormal.Location = new System.Drawing.Point(0, 0);
			this.labelDiskRestNormal.Name = "labelDiskRestNormal";
			this.labelDiskRestNormal.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
			this.labelDiskRestNormal.Size = new System.Drawing.Size(280, 32);
			this.labelDiskRestNormal.TabIndex = 12;
			this.labelDiskRestNormal.Text = "通常録画領域";
			this.labelDiskRestNormal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskEndCopy
			// 
			this.panelDiskEndCopy.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskEndCopy.Controls.Add(this.radioDiskEndCopyStop);
			this.panelDiskEndCopy.Controls.Add(this.radioDiskEndCopyContinue);
			this.panelDiskEndCopy.Controls.Add(this.labelDiskEndCopy);
			this.panelDiskEndCopy.Location = new System.Drawing.Point(18, 122);
			this.panelDiskEndCopy.Name = "panelDiskEndCopy";
			this.panelDiskEndCopy.Size = new System.Drawing.Size(675, 32);
			this.panelDiskEndCopy.TabIndex = 2;
			// 
			// radioDiskEndCopyStop
			// 
			this.radioDiskEndCopyStop.AutoSize = true;
			this.radioDiskEndCopyStop.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.radioDiskEndCopyStop.Location = new System.Drawing.Point(491, 8);
			this.radioDiskEndCopyStop.Name = "radioDiskEndCopyStop";
			this.radioDiskEndCopyStop.Size = new System.Drawing.Size(58, 17);
			this.radioDiskEndCopyStop.TabIndex = 9;
			this.radioDiskEndCopyStop.Text = "STOP";
			this.radioDiskEndCopyStop.UseVisualStyleBackColor = false;
			// 
			// radioDiskEndCopyContinue
			// 
			this.radioDiskEndCopyContinue.AutoSize = true;
			this.radioDiskEndCopyContinue.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.radioDiskEndCopyContinue.Checked = true;
			this.radioDiskEndCopyContinue.Location = new System.Drawing.Point(295, 8);
			this.radioDiskEndCopyContinue.Name = "radioDiskEndCopyContinue";
			this.radioDiskEndCopyContinue.Size = new System.Drawing.Size(85, 17);
			this.radioDiskEndCopyContinue.TabIndex = 8;
			this.radioDiskEndCopyContinue.TabStop = true;
			this.radioDiskEndCopyContinue.Text = "CONTINUE";
			this.radioDiskEndCopyContinue.UseVisualStyleBackColor = false;
			// 
			// labelDiskEndCopy
			// 
			this.labelDiskEndCopy.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskEndCopy.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskEndCopy.ForeColor = System.Drawing.Color.White;
			this.labelDiskEndCopy.Location = new System.Drawing.Point(0, 0);
			this.labelDiskEndCopy.Name = "labelDiskEndCopy";
			this.labelDiskEndCopy.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
			this.labelDiskEndCopy.Size = new System.Drawing.Size(280, 32);
			this.labelDiskEndCopy.TabIndex = 12;
			this.labelDiskEndCopy.Text = "コピー領域";
			this.labelDiskEndCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDiskRest
			// 
			this.labelDiskRest.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskRest.ForeColor = System.Drawing.Color.White;
			this.labelDiskRest.Location = new System.Drawing.Point(18, 156);
			this.labelDiskRest.Name = "labelDiskRest";
			this.labelDiskRest.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelDiskRest.Size = new System.Drawing.Size(675, 32);
			this.labelDiskRest.TabIndex = 12;
			this.labelDiskRest.Text = "残容量警告";
			this.labelDiskRest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskRestEvent
			// 
			this.panelDiskRestEvent.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskRestEvent.Controls.Add(this.comboDiskRestEvent);
			this.panelDiskRestEvent.Controls.Add(this.labelDiskRestEvent);
			this.panelDiskRestEvent.Location = new System.Drawing.Point(18, 224);
			this.panelDiskRestEvent.Name = "panelDiskRestEvent";
			this.panelDiskRestEvent.Size = new System.Drawing.Size(675, 32);
			this.panelDiskRestEvent.TabIndex = 4;
			// 
			// comboDiskRestEvent
			// 
			this.comboDiskRestEvent.DropDownHeight = 180;
			this.comboDiskRestEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDiskRestEvent.FormattingEnabled = true;
			this.comboDiskRestEvent.IntegralHeight = false;
			this.comboDiskRestEvent.Location = new System.Drawing.Point(295, 6);
			this.comboDiskRestEvent.Name = "comboDiskRestEvent";
			this.comboDiskRestEvent.Size = new System.Drawing.Size(130, 21);
			this.comboDiskRestEvent.TabIndex = 13;
			// 
			// labelDiskRestEvent
			// 
			this.labelDiskRestEvent.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskRestEvent.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskRestEvent.ForeColor = System.Drawing.Color.White;
			this.labelDiskRestEvent.Location = new System.Drawing.Point(0, 0);
			this.labelDiskRestEvent.Name = "labelDiskRestEvent";
			this.labelDiskRestEvent.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
			this.labelDiskRestEvent.Size = new System.Drawing.Size(280, 32);
			this.labelDiskRestEvent.TabIndex = 12;
			this.labelDiskRestEvent.Text = "イベント録画領域";
			this.labelDiskRestEvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskRestCopy
			// 
			this.panelDiskRestCopy.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskRestCopy.Controls.Add(this.comboDiskRestCopy);
			this.panelDiskRestCopy.Controls.Add(this.labelDiskRestCopy);
			this.panelDiskRestCopy.Location = new System.Drawing.Point(18, 258);
			this.panelDiskRestCopy.Name = "panelDiskRestCopy";
			this.panelDiskRestCopy.Size = new System.Drawing.Size(675, 32);
			this.panelDiskRestCopy.TabIndex = 5;
			// 
			// comboDiskRestCopy
			// 
			this.comboDiskRestCopy.DropDownHeight = 180;
			this.comboDiskRestCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDiskRestCopy.FormattingEnabled = true;
			this.comboDiskRestCopy.IntegralHeight = false;
			this.comboDiskRestCopy.Location = new System.Drawing.Point(295, 6);
			this.comboDiskRestCopy.Name = "comboDiskRestCopy";
			this.comboDiskRestCopy.Size = new System.Drawing.Size(130, 21);
			this.comboDiskRestCopy.TabIndex = 13;
			// 
			// labelDiskRestCopy
			// 
			this.labelDiskRestCopy.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskRestCopy.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskRestCopy.ForeColor = System.Drawing.Color.White;
			this.labelDiskRestCopy.Location = new System.Drawing.Point(0, 0);
			this.labelDiskRestCopy.Name = "labelDiskRestCopy";
			this.labelDiskRestCopy.Padding = new System.Windows.Forms.Padding(30, 0, 5, 0);
			this.labelDiskRestCopy.Size = new System.Drawing.Size(280, 32);
			this.labelDiskRestCopy.TabIndex = 12;
			this.labelDiskRestCopy.Text = "コピー領域";
			this.labelDiskRestCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskHourMeter
			// 
			this.panelDiskHourMeter.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskHourMeter.Controls.Add(this.comboDiskHourMeter);
			this.panelDiskHourMeter.Controls.Add(this.labelDiskHourMeter);
			this.panelDiskHourMeter.Location = new System.Drawing.Point(18, 292);
			this.panelDiskHourMeter.Name = "panelDiskHourMeter";
			this.panelDiskHourMeter.Size = new System.Drawing.Size(675, 32);
			this.panelDiskHourMeter.TabIndex = 6;
			// 
			// comboDiskHourMeter
			// 
			this.comboDiskHourMeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDiskHourMeter.FormattingEnabled = true;
			this.comboDiskHourMeter.Location = new System.Drawing.Point(295, 6);
			this.comboDiskHourMeter.Name = "comboDiskHourMeter";
			this.comboDiskHourMeter.Size = new System.Drawing.Size(130, 21);
			this.comboDiskHourMeter.TabIndex = 13;
			// 
			// labelDiskHourMeter
			// 
			this.labelDiskHourMeter.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskHourMeter.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskHourMeter.ForeColor = System.Drawing.Color.White;
			this.labelDiskHourMeter.Location = new System.Drawing.Point(0, 0);
			this.labelDiskHourMeter.Name = "labelDiskHourMeter";
			this.labelDiskHourMeter.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelDiskHourMeter.Size = new System.Drawing.Size(280, 32);
			this.labelDiskHourMeter.TabIndex = 12;
			this.labelDiskHourMeter.Text = "アワーメーター警告";
			this.labelDiskHourMeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDiskDel
			// 
			this.labelDiskDel.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskDel.ForeColor = System.Drawing.Color.White;
			this.labelDiskDel.Location = new System.Drawing.Point(18, 326);
			this.labelDiskDel.Name = "labelDiskDel";
			this.labelDiskDel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelDiskDel.Size = new System.Drawing.Size(675, 32);
			this.labelDiskDel.TabIndex = 12;
			this.labelDiskDel.Text = "データ消去";
			this.labelDiskDel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelDiskDelAuto
			// 
			this.panelDiskDelAuto.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
			this.panelDiskDelAuto.Controls.Add(this.comboDiskDelAuto);
			this.panelDiskDelAuto.Controls.Add(this.labelDiskDelAuto);
			this.panelDiskDelAuto.Location = new System.Drawing.Point(18, 360);
			this.panelDiskDelAuto.Name = "panelDiskDelAuto";
			this.panelDiskDelAuto.Size = new System.Drawing.Size(675, 32);
			this.panelDiskDelAuto.TabIndex = 7;
			// 
			// comboDiskDelAuto
			// 
			this.comboDiskDelAuto.DropDownHeight = 315;
			this.comboDiskDelAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDiskDelAuto.FormattingEnabled = true;
			this.comboDiskDelAuto.IntegralHeight = false;
			this.comboDiskDelAuto.Location = new System.Drawing.Point(295, 6);
			this.comboDiskDelAuto.Name = "comboDiskDelAuto";
			this.comboDiskDelAuto.Size = new System.Drawing.Size(130, 21);
			this.comboDiskDelAuto.TabIndex = 13;
			// 
			// labelDiskDelAuto
			// 
			this.labelDiskDelAuto.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
			this.labelDiskDelAuto.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelDiskDelAuto.ForeColor = System.Drawing.Color.White;
			this.labelDiskDelAuto.Location = new System.Drawing.Point(0, 0);
			this.labelDiskDelAuto.Name = "labelDiskDelAuto";
			this.labelDiskDelAuto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelDiskDelAuto.Size = new System.Drawing.Size(280, 32);
			this.labelDiskDelAuto.TabIndex = 13;
			this.labelDiskDelAuto.Text = "ディスク自動消去";
			this.labelDiskDelAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecMainDisk
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
			this.Controls.Add(this.panelDiskDelAuto);
			this.Controls.Add(this.labelDiskDel);
			this.Controls.Add(this.labelDiskRest);
			this.Controls.Add(this.labelDiskEnd);
			this.Controls.Add(this.panelDiskEndCopy);
			this.Controls.Add(this.panelDiskHourMeter);
			this.Controls.Add(this.panelDiskRestCopy);
			this.Controls.Add(this.panelDiskRestEvent);
			this.Controls.Add(this.panelDiskRestNormal);
			this.Controls.Add(this.panelDiskEndEvent);
			this.Controls.Add(this.panelDiskEndNormal);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecMainDisk";
			this.Load += new System.EventHandler(this.PageRecMainDisk_Load);
			this.panelDiskEndNormal.ResumeLayout(false);
			this.panelDiskEndEvent.ResumeLayout(false);
			this.panelDiskEndEvent.PerformLayout();
			this.panelDiskRestNormal.ResumeLayout(false);
			this.panelDiskEndCopy.ResumeLayout(false);
			this.panelDiskEndCopy.PerformLayout();
			this.panelDiskRestEvent.ResumeLayout(false);
			this.panelDiskRestCopy.ResumeLayout(false);
			this.panelDiskHourMeter.ResumeLayout(false);
			this.panelDiskDelAuto.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}
