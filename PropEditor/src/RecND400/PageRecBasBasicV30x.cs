/*
 * Extends the basic settings page with an aspect-ratio choice between two radio buttons, stored in
 * recorder property 411 as 0 for 4:3 and any other value shown as 16:9. The constructor builds the
 * controls, then takes the label text from the word table and the button captions from property
 * 411's strings. The Load handler copies the stored value into the buttons. SaveProperties saves
 * the base page first, then validates the choice, compares it with the stored value and writes it
 * only when it differs.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400 {
	/// <summary>
	/// 基本設定画面のクラス
	/// </summary>
	public class PageRecBasBasicV30x : PageRecBasBasic {

		#region INNER CLASS

		// =============================
		// 単語IDの定義

		protected enum WordIds : int {
			Dummy				= 0,
			Recording			= 2211001,
			AutoLock			= 2211002,
			Language			= 2211003,
			GoToLast			= 2211004,
			ErrBuzzer			= 2211005,
			WarningOutput		= 2211006,
			BlackOut			= 2211007,
			/// <summary>
			/// Only AspectRatio is read in this class, to fill the label text in the constructor.
			/// </summary>
			AspectRatio			= 2211010,
		}

		#endregion // INNNER CLASS

		#region FIELD(S)

		private System.Windows.Forms.Label labelAspectRatio;
		private System.Windows.Forms.Panel panelAspectRatio;
		private System.Windows.Forms.RadioButton radioAspectRatio4_3;
		private System.Windows.Forms.RadioButton radioAspectRatio16_9;

		#endregion // FIELD(S)

		#region Constructor, etc...

		/// <summary>
		/// クラスが最初に呼ばれた時の初期化
		/// </summary>
		public PageRecBasBasicV30x() {
			// −−− ユーザインターフェイスの初期化 −−−
			InitializeComponent();
			// 単語帳の入力
			labelAspectRatio.Text = MainApp.WordCtrl.GetWord(( int )WordIds.AspectRatio);
			// String indexes 0 and 1 line up with the stored values 0 and 1 that the Load handler
			// and SaveProperties use for 4:3 and 16:9.
			radioAspectRatio4_3.Text = MainApp.PropRec.GetString(411, 0);
			radioAspectRatio16_9.Text = MainApp.PropRec.GetString(411, 1);
	
		}

		#endregion // Constructor, etc...

		#region FORM DESIGNER GENERATED CODE

		/// <summary>
		///  上書き時にコードを変更しないで下さい。
		///  このメソッドの内容はコード エディタでは編集しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.panelAspectRatio = new System.Windows.Forms.Panel();
			this.radioAspectRatio16_9 = new System.Windows.Forms.RadioButton();
			this.radioAspectRatio4_3 = new System.Windows.Forms.RadioButton();
			this.labelAspectRatio = new System.Windows.Forms.Label();
			this.panelAspectRatio.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelAspectRatio
			// 
			this.panelAspectRatio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelAspectRatio.Controls.Add(this.radioAspectRatio16_9);
			this.panelAspectRatio.Controls.Add(this.radioAspectRatio4_3);
			this.panelAspectRatio.Controls.Add(this.labelAspectRatio);
			this.panelAspectRatio.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.panelAspectRatio.Location = new System.Drawing.Point(18, 292);
			this.panelAspectRatio.Name = "panelAspectRatio";
			this.panelAspectRatio.Size = new System.Drawing.Size(675, 32);
			this.panelAspectRatio.TabIndex = 8;
			// 
			// radioAspectRatio16_9
			// 
			this.radioAspectRatio16_9.AutoSize = true;
			this.radioAspectRatio16_9.Location = new System.Drawing.Point(475, 8);
			this.radioAspectRatio16_9.Name = "radioAspectRatio16_9";
			this.radioAspectRatio16_9.Size = new System.Drawing.Size(42, 17);
			this.radioAspectRatio16_9.TabIndex = 2;
			this.radioAspectRatio16_9.Text = "16:9";
			this.radioAspectRatio16_9.UseVisualStyleBackColor = true;
			// 
			// radioAspectRatio4_3
			// 
			this.radioAspectRatio4_3.AutoSize = true;
			this.radioAspectRatio4_3.Checked = true;
			this.radioAspectRatio4_3.Location = new System.Drawing.Point(295, 8);
			this.radioAspectRatio4_3.Name = "radioAspectRatio4_3";
			this.radioAspectRatio4_3.Size = new System.Drawing.Size(41, 17);
			this.radioAspectRatio4_3.TabIndex = 1;
			this.radioAspectRatio4_3.TabStop = true;
			this.radioAspectRatio4_3.Text = "4:3";
			this.radioAspectRatio4_3.UseVisualStyleBackColor = true;
			// 
			// labelAspectRatio
			// 
			this.labelAspectRatio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelAspectRatio.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAspectRatio.ForeColor = System.Drawing.Color.White;
			this.labelAspectRatio.Location = new System.Drawing.Point(0, 0);
			this.labelAspectRatio.Name = "labelAspectRatio";
			this.labelAspectRatio.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAspectRatio.Size = new System.Drawing.Size(280, 32);
			this.labelAspectRatio.TabIndex = 0;
			this.labelAspectRatio.Text = "アスペクト比";
			this.labelAspectRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecBasBasicV30x
			// 
			this.Controls.Add(this.panelAspectRatio);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.Name = "PageRecBasBasicV30x";
			this.Load += new System.EventHandler(this.PageRecBasBasic_Load);
			this.panelAspectRatio.ResumeLayout(false);
			this.panelAspectRatio.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion // FORM DESIGNER GENERATED CODE

		/// <summary>
		/// 指定されたページの情報を更新する
		/// </summary>
		private void PageRecBasBasic_Load(object sender, System.EventArgs e) {

			int lVal = 0;
			MainApp.PropRec.GetValue(411, ref (lVal));
			// Any nonzero stored value, not only 1, selects 16:9; for example, a stored 2 shows
			// 16:9 and is saved back as 1 if the user then changes nothing else.
			if (lVal == 0) {
				this.radioAspectRatio4_3.Checked = true;
				this.radioAspectRatio16_9.Checked = false;
			} else {
				this.radioAspectRatio4_3.Checked = false;
				this.radioAspectRatio16_9.Checked = true;
			}
		}

		public override bool SaveProperties() {
			int rc	= 0;
			// 基底ページの項目（録画・言語など）も書き込む
			if (!base.SaveProperties()) {
				return false;
			}
			
			// -----------------
			// 入力チェック
			//

			// アスペクト比
			if (this.radioAspectRatio4_3.Checked) {
				rc = MainApp.PropRec.CheckValue(411, 0);
			}else {
				rc = MainApp.PropRec.CheckValue(411, 1);
			};
			// A nonzero code from CheckValue is passed to CommonControl.Error with the 4:3 button
			// as the control to point at, and nothing is written.
			if (rc != 0) {
				CommonControl.Error(this, this.radioAspectRatio4_3, rc);
				return false;
			}
			int lOldVal = 0, lVal = 0;
			MainApp.PropRec.GetValue(411, ref (lOldVal));
			if (this.radioAspectRatio4_3.Checked) {
				lVal = 0;
			}else{
				lVal = 1;
			};
			// Writing only on change keeps IsChanged untouched when the choice is the same; for
			// example, stored 1 with 4:3 picked gives lVal 0, so SetValue(411, 0) runs and
			// IsChanged becomes true.
			if (lVal != lOldVal) {
				MainApp.PropRec.SetValue(411, lVal);
				MainApp.PropRec.IsChanged = true; // 可変設定を変更する時は必ず実行!!
			}
			
			return true;
		}
	}
}
