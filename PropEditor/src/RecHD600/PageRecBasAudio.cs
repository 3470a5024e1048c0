/*
 * Builds a settings page for recorded audio that shows four audio combo boxes and a
 * receive-interval combo box, filled from MainApp.PropRec option lists. audioComboHash maps
 * property IDs 45 to 48 onto the four audio combos, and both the Load handler and SaveProperties
 * walk this table. The table is filled only in PropRec's Load handler, so SaveProperties writes
 * nothing for the audio combos until the page has loaded. Property 49 is handled separately
 * through comboRcvIntForPC.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	#region Require

	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	#endregion

	/// <summary>
	/// 録音音声の設定ページです。
	/// </summary>
	public class PageRecBasAudio : CommonPageSetup
	{
		#region "ワードID列挙型"

		/// <summary>
		/// Word IDs passed to MainApp.WordCtrl.GetWord in the constructor to get each label's
		/// display text.
		/// </summary>
		protected enum WordIds : int
		{
			Dummy = 0,

			/// <summary>ナレーション</summary>
			LabelAudio1 = 2212100,
			/// <summary>伝言編集の通知音</summary>
			LabelAudio2 = 2212101,
			/// <summary>放送ファイル編集の通知音</summary>
			LabelAudio3 = 2212102,
            /// <summary>［録音ファイル 編集］／［録音メンテナンス］の通知音</summary>
			LabelAudio4 = 2212103,
			/// <summary>受話間隔（ＰＣで聞く）</summary>
			LabelRcvIntForPC = 2212300,
		}

		#endregion

		#region "Component Designer によって生成されたコード"
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label labelAudio1;
        private System.Windows.Forms.Label labelRcvIntForPC;
        private System.Windows.Forms.Label labelAudio4;
        private System.Windows.Forms.Label labelAudio3;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAudio3;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAudio4;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboRcvIntForPC;
		/// <summary>
		/// panelDateFormat holds the comboAudio1 row at y 20, and the rows below follow at 34-pixel
		/// steps: panel1, panelTimeZone, panelAutoAdjustTime, then panelAdjustHour for the receive
		/// interval.
		/// </summary>
		private System.Windows.Forms.Panel panelDateFormat;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAudio1;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAudio2;
        private System.Windows.Forms.Label labelAudio2;
		private System.Windows.Forms.Panel panelAdjustHour;
		private System.Windows.Forms.Panel panelAutoAdjustTime;
		private System.Windows.Forms.Panel panelTimeZone;
		private System.Windows.Forms.Panel panel1;
		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが dispose される場合は true、dispose されない場合は false です。</param>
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

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelAudio1 = new System.Windows.Forms.Label();
			this.labelRcvIntForPC = new System.Windows.Forms.Label();
			this.labelAudio4 = new System.Windows.Forms.Label();
			this.labelAudio3 = new System.Windows.Forms.Label();
			this.comboAudio3 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboAudio4 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboRcvIntForPC = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelDateFormat = new System.Windows.Forms.Panel();
			this.comboAudio1 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelAdjustHour = new System.Windows.Forms.Panel();
			this.panelAutoAdjustTime = new System.Windows.Forms.Panel();
			this.panelTimeZone = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.comboAudio2 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelAudio2 = new System.Windows.Forms.Label();
			this.panelDateFormat.SuspendLayout();
			this.panelAdjustHour.SuspendLayout();
			this.panelAutoAdjustTime.SuspendLayout();
			this.panelTimeZone.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelAudio1
			// 
			this.labelAudio1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelAudio1.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAudio1.ForeColor = System.Drawing.Color.White;
			this.labelAudio1.Location = new System.Drawing.Point(0, 0);
			this.labelAudio1.Name = "labelAudio1";
			this.labelAudio1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAudio1.Size = new System.Drawing.Size(280, 32);
			this.labelAudio1.TabIndex = 7;
			this.labelAudio1.Text = "AUDIO1";
			this.labelAudio1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelRcvIntForPC
			// 
			this.labelRcvIntForPC.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelRcvIntForPC.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelRcvIntForPC.ForeColor = System.Drawing.Color.White;
			this.labelRcvIntForPC.Location = new System.Drawing.Point(0, 0);
			this.labelRcvIntForPC.Name = "labelRcvIntForPC";
			this.labelRcvIntForPC.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelRcvIntForPC.Size = new System.Drawing.Size(280, 32);
			this.labelRcvIntForPC.TabIndex = 8;
			this.labelRcvIntForPC.Text = "受話間隔(PCで聞く)";
			this.labelRcvIntForPC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAudio4
			// 
			this.labelAudio4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelAudio4.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAudio4.ForeColor = System.Drawing.Color.White;
			this.labelAudio4.Location = new System.Drawing.Point(0, 0);
			this.labelAudio4.Name = "labelAudio4";
			this.labelAudio4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAudio4.Size = new System.Drawing.Size(280, 32);
			this.labelAudio4.TabIndex = 11;
			this.labelAudio4.Text = "AUDIO4";
			this.labelAudio4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAudio3
			// 
			this.labelAudio3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelAudio3.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAudio3.ForeColor = System.Drawing.Color.White;
			this.labelAudio3.Location = new System.Drawing.Point(0, 0);
			this.labelAudio3.Name = "labelAudio3";
			this.labelAudio3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAudio3.Size = new System.Drawing.Size(280, 32);
			this.labelAudio3.TabIndex = 12;
			this.labelAudio3.Text = "AUDIO3";
			this.labelAudio3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboAudio3
			// 
			this.comboAudio3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAudio3.FormattingEnabled = true;
			this.comboAudio3.IntegralHeight = false;
			this.comboAudio3.Location = new System.Drawing.Point(295, 6);
			this.comboAudio3.Name = "comboAudio3";
			this.comboAudio3.Size = new System.Drawing.Size(284, 21);
			this.comboAudio3.TabIndex = 10;
			// 
			// comboAudio4
			// 
			this.comboAudio4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAudio4.FormattingEnabled = true;
			this.comboAudio4.Location = new System.Drawing.Point(295, 6);
			this.comboAudio4.Name = "comboAudio4";
			this.comboAudio4.Size = new System.Drawing.Size(284, 21);
			this.comboAudio4.TabIndex = 11;
			// 
			// comboRcvIntForPC
			// 
			this.comboRcvIntForPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboRcvIntForPC.FormattingEnabled = true;
			this.comboRcvIntForPC.IntegralHeight = false;
			this.comboRcvIntForPC.Location = new System.Drawing.Point(295, 6);
			this.comboRcvIntForPC.Name = "comboRcvIntForPC";
			this.comboRcvIntForPC.Size = new System.Drawing.Size(284, 21);
			this.comboRcvIntForPC.TabIndex = 12;
			// 
			// panelDateFormat
			// 
			this.panelDateFormat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelDateFormat.Controls.Add(this.comboAudio1);
			this.panelDateFormat.Controls.Add(this.labelAudio1);
			this.panelDateFormat.Location = new System.Drawing.Point(18, 20);
			this.panelDateFormat.Name = "panelDateFormat";
			this.panelDateFormat.Size = new System.Drawing.Size(675, 32);
			this.panelDateFormat.TabIndex = 0;
			// 
			// comboAudio1
			// 
			this.comboAudio1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAudio1.FormattingEnabled = true;
			this.comboAudio1.Location = new System.Drawing.Point(295, 6);
			this.comboAudio1.Name = "comboAudio1";
			this.comboAudio1.Size = new System.Drawing.Size(284, 21);
			this.comboAudio1.TabIndex = 7;
			// 
			// panelAdjustHour
			// 
			this.panelAdjustHour.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelAdjustHour.Controls.Add(this.comboRcvIntForPC);
			this.panelAdjustHour.Controls.Add(this.labelRcvIntForPC);
			this.panelAdjustHour.Location = new System.Drawing.Point(18, 156);
			this.panelAdjustHour.Name = "panelAdjustHour";
			this.panelAdjustHour.Size = new System.Drawing.Size(675, 32);
			this.panelAdjustHour.TabIndex = 4;
			// 
			// panelAutoAdjustTime
			// 
			this.panelAutoAdjustTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelAutoAdjustTime.Controls.Add(this.comboAudio4);
			this.panelAutoAdjustTime.Controls.Add(this.labelAudio4);
			this.panelAutoAdjustTime.Location = new System.Drawing.Point(18, 122);
			this.panelAutoAdjustTime.Name = "panelAutoAdjustTime";
			this.panelAutoAdjustTime.Size = new System.Drawing.Size(675, 32);
			this.panelAutoAdjustTime.TabIndex = 3;
			// 
			// panelTimeZone
			// 
			this.panelTimeZone.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelTimeZone.Controls.Add(this.comboAudio3);
			this.panelTimeZone.Controls.Add(this.labelAudio3);
			this.panelTimeZone.Location = new System.Drawing.Point(18, 88);
			this.panelTimeZone.Name = "panelTimeZone";
			this.panelTimeZone.Size = new System.Drawing.Size(675, 32);
			this.panelTimeZone.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panel1.Controls.Add(this.comboAudio2);
			this.panel1.Controls.Add(this.labelAudio2);
			this.panel1.Location = new System.Drawing.Point(18, 54);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(675, 32);
			this.panel1.TabIndex = 1;
			// 
			// comboAudio2
			// 
			this.comboAudio2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAudio2.FormattingEnabled = true;
			this.comboAudio2.Location = new System.Drawing.Point(295, 6);
			this.comboAudio2.Name = "comboAudio2";
			this.comboAudio2.Size = new System.Drawing.Size(284, 21);
			this.comboAudio2.TabIndex = 7;
			// 
			// labelAudio2
			// 
			this.labelAudio2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelAudio2.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAudio2.ForeColor = System.Drawing.Color.White;
			this.labelAudio2.Location = new System.Drawing.Point(0, 0);
			this.labelAudio2.Name = "labelAudio2";
			this.labelAudio2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAudio2.Size = new System.Drawing.Size(280, 32);
			this.labelAudio2.TabIndex = 7;
			this.labelAudio2.Text = "AUDIO2";
			this.labelAudio2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PageRecBasAudio
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(54)), ((System.Byte)(83)), ((System.Byte)(120)));
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelDateFormat);
			this.Controls.Add(this.panelTimeZone);
			this.Controls.Add(this.panelAdjustHour);
			this.Controls.Add(this.panelAutoAdjustTime);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.Name = "PageRecBasAudio";
			this.Load += new System.EventHandler(this.PageRecBasAudio_Load);
			this.panelDateFormat.ResumeLayout(false);
			this.panelAdjustHour.ResumeLayout(false);
			this.panelAutoAdjustTime.ResumeLayout(false);
			this.panelTimeZone.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region "メンバ変数"

		/// <summary>コンボボックスとプロパティ名のHashtable</summary>
		private Hashtable audioComboHash = new Hashtable();

		#endregion

		#region "構築、消滅、フォームロード処理"


		/// <summary>
		///	フォームのコンストラクタです。
		/// </summary>
		public PageRecBasAudio()
		{
			InitializeComponent();
			// This runs after InitializeComponent, which creates the labels, and replaces the
			// designer placeholder texts such as "AUDIO1".
			labelAudio1.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAudio1);
			labelAudio2.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAudio2);
			labelAudio3.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAudio3);
			labelAudio4.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelAudio4);
			labelRcvIntForPC.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRcvIntForPC);
		}


		/// <summary>
		///	コントロールが初期化された後、初めてフォームが表示される前に発生します。
		/// </summary>
		private void PageRecBasAudio_Load(object sender, System.EventArgs e)
		{
			// コンボボックスのハッシュテーブル設定
			audioComboHash.Add(45,comboAudio1);
			audioComboHash.Add(46,comboAudio2);
			audioComboHash.Add(47,comboAudio3);
			audioComboHash.Add(48,comboAudio4);

            // propOptions is filled by reference for ID 45 and then reused and overwritten for ID
            // 49.
            int[] propOptions = null;
            int propID = 0;
			// 録音音声種別
			comboAudio1.Clear();
			propID = 45;
			// プロパティクラスから表示文字と内部値の一覧を取得
			MainApp.PropRec.GetOption(propID,ref propOptions);
			for(int i = 0; i < propOptions.Length; i++)
			{
				// コンボボックスに「内部値」「表示文字」を追加
				comboAudio1.Add(propOptions[i],MainApp.PropRec.GetString(propID,propOptions[i]));
			}

			// 他の音声種別コンボボックスにも同じ選択肢を追加する
			for(int i = 0; i < propOptions.Length; i++)
			{
				// For option index i, the other three combos get the same internal value and the
				// text at comboAudio1.Items[i]. This assumes comboAudio1 holds exactly the items
				// just added, in the same order; for example, with three options, combos 2 to 4
				// each get three matching entries.
				IDictionaryEnumerator ide = audioComboHash.GetEnumerator();
				Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cb = null;
				while(ide.MoveNext())
				{
					cb = (Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt)ide.Value;
					// comboAudio1 is skipped because the loop above already filled it.
					if(!comboAudio1.Equals(cb))		// 音声種別（ナレーション） のコンボボックスは除外
					{
						cb.Add(propOptions[i],comboAudio1.Items[i].ToString());
					}
				}
			}

			// 受話間隔
			comboRcvIntForPC.Clear();
			propID = 49;
			// プロパティクラスから表示文字と内部値の一覧を取得
			MainApp.PropRec.GetOption(propID,ref propOptions);
			for(int i = 0; i < propOptions.Length; i++)
			{
				// コンボボックスに「内部値」「表示文字」を追加
				comboRcvIntForPC.Add(propOptions[i],MainApp.PropRec.GetString(propID,propOptions[i]));
			}

			// 表示値更新
			int value = 0;

			// コンボボックス型
			IDictionaryEnumerator enumeratorCombo = audioComboHash.GetEnumerator();
			// Each key is the property ID, so every audio combo selects the internal value stored
			// for its own ID.
			while(enumeratorCombo.MoveNext())
			{
				MainApp.PropRec.GetValue((int)enumeratorCombo.Key,ref value);
				Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cb = (Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt)enumeratorCombo.Value;
				cb.SetInternalVal(value);
			}
			// 受話間隔
			MainApp.PropRec.GetValue(49,ref value);
			// value is reused here, so it now holds property 49 rather than the last audio value.
			comboRcvIntForPC.SetInternalVal(value);
		}

		#endregion

		#region "書式の文字列"

		/// <summary>		
		/// この書式ページのデータを、Lorvolin.Bus.AdminConsole.PropRec へ格納します。
		/// </summary>
		public override bool SaveProperties()
		{
			// プロパティ保持領域へ反映
			IDictionaryEnumerator ideCombo = audioComboHash.GetEnumerator();
			// The first pass writes all four audio values into PropRec before any check runs, so
			// they stay written even if a later check fails.
			Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cb = null;			
			while(ideCombo.MoveNext())
			{
				cb = (Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt)ideCombo.Value;
				int val = cb.GetInternalVal();
				MainApp.PropRec.SetValue((int)ideCombo.Key,val);
			}

			// 全てValidだったら、保存する
			ideCombo = audioComboHash.GetEnumerator();
			// Hashtable enumeration order is not fixed, so when several values are invalid, which
			// combo gets reported is not fixed either.
			while(ideCombo.MoveNext())
			{
				cb = (Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt)ideCombo.Value;
				int val = cb.GetInternalVal();
				int ret = MainApp.PropRec.CheckValue((int)ideCombo.Key,val);
				if(ret != 0)
				{
					// On the first nonzero result from CheckValue, the error is shown against that
					// combo and saving stops before property 49 is written.
					CommonControl.Error(this,cb,ret);
					return false;
				}
			}

			// 受話間隔
			MainApp.PropRec.SetValue(49,comboRcvIntForPC.GetInternalVal());

			// Reached only when CheckValue returns 0 for all four audio IDs; property 49 is set
			// without a check.
			return true;
		}

		#endregion
	}
}
