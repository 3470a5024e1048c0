/*
 * Property page with two list-only combo boxes bound to record properties 57 and 58. Load fills
 * each box from that property's option values, shown with their display strings, then selects the
 * stored value. SaveProperties checks both selections before writing anything, so a rejected value
 * leaves the record untouched. It then writes back only the values that differ and marks the
 * record changed.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	public class PageRecEveBasic : CommonPageSetup
	{
		private IContainer components;
		private Panel panelBuzzer;
		private ComboBoxExt comboBuzzer;
		private Label labelBuzzer;
		private Panel panelAlarmTime;
		private Label labelAlarmTime;
		private ComboBoxExt comboAlarmTime;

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
			this.panelBuzzer = new System.Windows.Forms.Panel();
			this.comboBuzzer = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelBuzzer = new System.Windows.Forms.Label();
			this.panelAlarmTime = new System.Windows.Forms.Panel();
			this.labelAlarmTime = new System.Windows.Forms.Label();
			this.comboAlarmTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelBuzzer.SuspendLayout();
			this.panelAlarmTime.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBuzzer
			// 
			this.panelBuzzer.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(196)))), ((System.Int32)(((System.Byte)(213)))), ((System.Int32)(((System.Byte)(233)))));
			this.panelBuzzer.Controls.Add(this.comboBuzzer);
			this.panelBuzzer.Controls.Add(this.labelBuzzer);
			this.panelBuzzer.Location = new System.Drawing.Point(18, 54);
			this.panelBuzzer.Name = "panelBuzzer";
			this.panelBuzzer.Size = new System.Drawing.Size(675, 32);
			this.panelBuzzer.TabIndex = 30;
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
			this.comboBuzzer.TabIndex = 5;
			// 
			// labelBuzzer
			// 
			this.labelBuzzer.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(35)))), ((System.Int32)(((System.Byte)(63)))), ((System.Int32)(((System.Byte)(96)))));
			this.labelBuzzer.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelBuzzer.ForeColor = System.Drawing.Color.White;
			this.labelBuzzer.Location = new System.Drawing.Point(0, 0);
			this.labelBuzzer.Name = "labelBuzzer";
			this.labelBuzzer.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelBuzzer.Size = new System.Drawing.Size(280, 32);
			this.labelBuzzer.TabIndex = 3;
			this.labelBuzzer.Text = "ブザー";
			this.labelBuzzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelAlarmTime
			// 
			this.panelAlarmTime.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(196)))), ((System.Int32)(((System.Byte)(213)))), ((System.Int32)(((System.Byte)(233)))));
			this.panelAlarmTime.Controls.Add(this.labelAlarmTime);
			this.panelAlarmTime.Controls.Add(this.comboAlarmTime);
			this.panelAlarmTime.Location = new System.Drawing.Point(18, 20);
			this.panelAlarmTime.Name = "panelAlarmTime";
			this.panelAlarmTime.Size = new System.Drawing.Size(675, 32);
			this.panelAlarmTime.TabIndex = 29;
			// 
			// labelAlarmTime
			// 
			this.labelAlarmTime.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(35)))), ((System.Int32)(((System.Byte)(63)))), ((System.Int32)(((System.Byte)(96)))));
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
			this.comboAlarmTime.TabIndex = 2;
			// 
			// PageRecEveBasic
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(54)))), ((System.Int32)(((System.Byte)(83)))), ((System.Int32)(((System.Byte)(120)))));
			this.Controls.Add(this.panelBuzzer);
			this.Controls.Add(this.panelAlarmTime);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecEveBasic";
			this.Load += new System.EventHandler(this.PageRecEveBasic_Load);
			this.panelBuzzer.ResumeLayout(false);
			this.panelAlarmTime.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region Word id constants

		protected enum WordIds
		{
			Dummy     = 0,
			AlarmTime = 2231001,
			Buzzer    = 2231002
		}
		#endregion



		public PageRecEveBasic()
		{
			InitializeComponent();
			labelAlarmTime.Text = MainApp.WordCtrl.GetWord((int)(WordIds.AlarmTime));
			labelBuzzer.Text = MainApp.WordCtrl.GetWord((int)(WordIds.Buzzer));
		}

		/// <summary>
		/// Returns false at the first failing check, 57 before 58, after reporting the error on
		/// that combo. Each stored value is read into iValue and compared first, so choosing the
		/// current value again does not set IsChanged.
		/// </summary>
		public override bool SaveProperties()
		{
			int errorCode = 0;

			errorCode = MainApp.PropRec.CheckValue(57, comboAlarmTime.GetInternalVal());
			if (errorCode != 0)
			{
				CommonControl.Error(this, comboAlarmTime, errorCode);
				return false;
			}
			errorCode = MainApp.PropRec.CheckValue(58, comboBuzzer.GetInternalVal());
			if (errorCode != 0)
			{
				CommonControl.Error(this, comboBuzzer, errorCode);
				return false;
			}

			int iValue = 0;

			MainApp.PropRec.GetValue(57, ref iValue);
			if (comboAlarmTime.GetInternalVal() != iValue)
			{
				MainApp.PropRec.SetValue(57, comboAlarmTime.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}
			MainApp.PropRec.GetValue(58, ref iValue);
			if (comboBuzzer.GetInternalVal() != iValue)
			{
				MainApp.PropRec.SetValue(58, comboBuzzer.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}

			return true;
		}

		private void PageRecEveBasic_Load(object sender, EventArgs e)
		{
			// コンボボックス
			int iIndex = 0;
			iIndex = 57;
			int[] iArray = null;

			// Each raw option value is added together with its display text, which lets
			// SetInternalVal and GetInternalVal work in raw values rather than list positions.
			MainApp.PropRec.GetOption(iIndex, ref iArray);
			for (int i = 0; i < iArray.Length; i++)
			{
				comboAlarmTime.Add(iArray[i], MainApp.PropRec.GetString(iIndex, iArray[i]));
			}

			iIndex = 58;
			MainApp.PropRec.GetOption(iIndex, ref iArray);
			for (int i = 0; i < iArray.Length; i++)
			{
				comboBuzzer.Add(iArray[i], MainApp.PropRec.GetString(iIndex, iArray[i]));
			}

			// 各項目の初期値を読み込んで、
			// 各コンボボックスの初期値を設定する

			int iValue = 0;

			MainApp.PropRec.GetValue(57, ref iValue);
			comboAlarmTime.SetInternalVal(iValue);
			MainApp.PropRec.GetValue(58, ref iValue);
			comboBuzzer.SetInternalVal(iValue);
		}
	}
}
