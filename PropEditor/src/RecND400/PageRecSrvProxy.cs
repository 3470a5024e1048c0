/*
 * Settings page for the proxy switch, server address, port number and exclusion list, stored in
 * the property record under kinds 243 to 246. The constructor fills label texts from word IDs and
 * radio captions from the record. The Load handler applies each text box's input rules and then
 * copies the stored values into the controls. SaveProperties validates all four fields, stopping
 * at the first failure, and only then writes back the values that differ from the stored ones.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	// 録画システム専用のコントロールを継承します。
	public partial class PageRecSrvProxy : CommonPageSetup
	{
        // ワードＩＤを列挙型として定義する
        protected enum WordIds
        {
            Dummy = 0,
            Proxy			                        = 2264001,                   // プロキシ
			SrvAdr											= 2264002,                   // サーバアドレス
			PortNum											= 2264003,                   // ポート番号
			ExceptAdr										= 2264004                    // 除外リスト
		}
        
        /// <summary>
        /// InitializeComponent has to run first, because the labels and radio buttons it creates
        /// are null until then.
        /// </summary>
        public PageRecSrvProxy()
		{
			// このメソッドは、改変できません。
			InitializeComponent();

			// ワード設定
			labelProxy.Text = MainApp.WordCtrl.GetWord((int)WordIds.Proxy);
            labelSrvAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.SrvAdr);
            labelPortNum.Text = MainApp.WordCtrl.GetWord((int)WordIds.PortNum);
            labelExceptAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.ExceptAdr);

            // ラジオボタン名称
            radioProxyOn.Text   = MainApp.PropRec.GetString(243, 1);
			radioProxyOff.Text  = MainApp.PropRec.GetString(243, 0);
		}


		/// <summary>
		/// Input rules such as the length limit and input mode are set on each text box before the
		/// stored value is written into it.
		/// </summary>
		void PageRecSrvProxy_Load(object sender, EventArgs e)
		{
			// 入力フィールドのプロパティ
			CommonControl.SetTextProperty(244, this.txtSrvAdr);
			CommonControl.SetTextProperty(245, this.txtPortNum);
			CommonControl.SetTextProperty(246, this.txtExceptAdr);

			// ▽ プロキシ ----------------------------------------------------
			// プロキシ
			bool bProxyUse = false;
			MainApp.PropRec.GetValue(243, ref bProxyUse);
			// Both buttons are set explicitly, so exactly one is checked whatever the designer
			// default was.
			this.radioProxyOn.Checked = bProxyUse;
			this.radioProxyOff.Checked = !bProxyUse;

			// サーバアドレス
			string strProxyServerAdr = null;
			MainApp.PropRec.GetValue(244, ref strProxyServerAdr);
			this.txtSrvAdr.Text = strProxyServerAdr;

			// ポート番号
			int iProxyPortNo = 0;
			MainApp.PropRec.GetValue(245, ref iProxyPortNo);
			// The port is stored as an int and shown as decimal text, e.g. 8080 becomes "8080".
			this.txtPortNum.Text = iProxyPortNo.ToString();
						
			// プロキシ除外リスト
			string strExceptList = null;
			MainApp.PropRec.GetValue(246, ref strExceptList);
			this.txtExceptAdr.Text = strExceptList;
			// ----------------------------------------------------- プロキシ ▲
		}

		/// <summary>
		/// Returns false as soon as one field fails CheckValue, after CommonControl.Error has shown
		/// the message and focused that field; nothing is written in that case.
		/// </summary>
		public override bool SaveProperties()
		{
			int iRetCode = 0;
			// ▽ 入力チェック -------------------------------------------
			// プロキシ
			iRetCode = MainApp.PropRec.CheckValue(243, this.radioProxyOn.Checked);
			if (iRetCode != 0) 
			{
				CommonControl.Error(this, this.radioProxyOn, iRetCode);
				return false;
			}
			// サーバアドレス
			iRetCode = MainApp.PropRec.CheckValue(244, this.txtSrvAdr.Text);
			if (iRetCode != 0) 
			{
				CommonControl.Error(this, this.txtSrvAdr, iRetCode);
				return false;
			}
			// ポート番号
			iRetCode = MainApp.PropRec.CheckValue(245, this.txtPortNum.Text);
			if (iRetCode != 0) 
			{
				CommonControl.Error(this, this.txtPortNum, iRetCode);
				return false;
			}
			// プロキシ除外リスト
			iRetCode = MainApp.PropRec.CheckValue(246, this.txtExceptAdr.Text);
			if (iRetCode != 0) 
			{
				CommonControl.Error(this, this.txtExceptAdr, iRetCode);
				return false;
			}
			// -------------------------------------------- 入力チェック ▲

			// ▽ プロパティセット ---------------------------------------
			// プロキシ
			bool bVal = false;
			MainApp.PropRec.GetValue(243, ref bVal);
			// A field is written only when it differs from the stored value, and this method only
			// ever sets IsChanged to true, so an unchanged page leaves the record's flag as it
			// was.
			if (this.radioProxyOn.Checked != bVal)
			{
				MainApp.PropRec.SetValue(243, this.radioProxyOn.Checked);
				MainApp.PropRec.IsChanged = true;
			}

			// サーバアドレス
			string strVal = null;
			MainApp.PropRec.GetValue(244, ref strVal);
			if (this.txtSrvAdr.Text != strVal)
			{
				MainApp.PropRec.SetValue(244, this.txtSrvAdr.Text);
				MainApp.PropRec.IsChanged = true;
			}
			
			// ポート番号
			int iVal = 0;
			MainApp.PropRec.GetValue(245, ref iVal);
			// The text is parsed before comparing, so "08080" equals a stored 8080 and causes no
			// write.
			if (Int32.Parse(this.txtPortNum.Text) != iVal)
			{
				MainApp.PropRec.SetValue(245, Int32.Parse(this.txtPortNum.Text));
				MainApp.PropRec.IsChanged = true;
			}
			
			// プロキシ除外リスト
			MainApp.PropRec.GetValue(246, ref strVal);
			if (this.txtExceptAdr.Text != strVal)
			{
				MainApp.PropRec.SetValue(246, this.txtExceptAdr.Text);
				MainApp.PropRec.IsChanged = true;
			}
			// --------------------------------------- プロパティセット ▲

			return true;
		}
	}
}
