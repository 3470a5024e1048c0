/*
 * Shows two recorder on/off settings, property numbers 327 and 328, each as a pair of radio
 * buttons. The constructor takes the label text from the word table and the On and Off captions
 * from the property strings. Load copies both stored flags onto the radios, and a visibility
 * change reloads the second flag alone. SaveProperties checks both flags, then writes each one
 * only if it differs from the stored value and marks the property set as changed.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	/// <summary>
	/// ユーザーベーシック設定ページ(レコーダ用)
	/// </summary>
	public partial class PageRecUsrBasic : CommonPageSetup
	{
		#region 列挙型定義
		/// <summary>
		/// ワードID
		/// </summary>
		protected enum WordIds : int
		{
			/// <summary>
			/// ダミー
			/// </summary>
			Dummy = 0,
			/// <summary>
			/// ユーザー認証
			/// </summary>
			UsrAuth = 2281001,
			/// <summary>
			/// ホスト認証
			/// </summary>
			HostAuth = 2281002,
		}

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PageRecUsrBasic() : base()
		{
			InitializeComponent();
			this.labelUsrAuth.Text		= MainApp.WordCtrl.GetWord ( (int)WordIds.UsrAuth );
			this.labelHostAuth.Text		= MainApp.WordCtrl.GetWord ( (int)WordIds.HostAuth );
			// Caption index 1 belongs to the On button and 0 to Off, the same true and false
			// mapping that Load and SaveProperties use.
			this.radioUsrAuthOn.Text	= MainApp.PropRec.GetString		 ( 327, 1 );
			this.radioUsrAuthOff.Text	= MainApp.PropRec.GetString		 ( 327, 0 );
			this.radioHostAuthOn.Text	= MainApp.PropRec.GetString		 ( 328, 1 );
			this.radioHostAuthOff.Text	= MainApp.PropRec.GetString		 ( 328, 0 );
			return;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageRecUsrBasic_Load(object sender, System.EventArgs e)
		{
			bool outFlag = false;
			MainApp.PropRec.GetValue ( 327, ref outFlag );
			this.radioUsrAuthOn.Checked		= outFlag;
			// Setting both buttons overrides the designer's default, where On starts checked.
			this.radioUsrAuthOff.Checked	= ! outFlag;
			bool hostFlag = false;
			MainApp.PropRec.GetValue ( 328, ref hostFlag );
			this.radioHostAuthOn.Checked	= hostFlag;
			this.radioHostAuthOff.Checked	= ! hostFlag;
			return;
		}

		/// <summary>
		/// 登録
		/// </summary>
		/// <returns>true:OK false:NG</returns>
		public override bool SaveProperties()
		{
			int errCode = 0;

			// テスト入力
			errCode = MainApp.PropRec.CheckValue ( 327, this.radioUsrAuthOn.Checked );
			// The first failing check returns false before either value is written, and the error
			// is shown on that setting's On button.
			if ( errCode != 0 )
			{
				CommonControl.Error ( this, this.radioUsrAuthOn, errCode );
				return ( false );
			}
			errCode = MainApp.PropRec.CheckValue ( 328, this.radioHostAuthOn.Checked );
			if ( errCode != 0 )
			{
				CommonControl.Error ( this, this.radioHostAuthOn, errCode );
				return ( false );
			}

			// 本書込
			// 変更した場合に設定フラグを更新する
			bool outFlag = false;
			MainApp.PropRec.GetValue ( 327, ref outFlag );
			if ( this.radioUsrAuthOn.Checked != outFlag )
			{
				MainApp.PropRec.SetValue ( 327, this.radioUsrAuthOn.Checked );
				// This page only ever sets IsChanged and never clears it, so a save with no
				// differences leaves it as it was.
				MainApp.PropRec.IsChanged = true;
			}
			MainApp.PropRec.GetValue ( 328, ref outFlag );
			if ( this.radioHostAuthOn.Checked != outFlag )
			{
				MainApp.PropRec.SetValue ( 328, this.radioHostAuthOn.Checked );
				MainApp.PropRec.IsChanged = true;
			}
			
			return ( true );

		}

		#region ホスト認証情報
		/// <summary>
		/// 表示状態が変わったら
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageRecUsrBasic_VisibleChanged(object sender, System.EventArgs e)
		{
			// ホスト認証情報の表示
			bool outFlag = false;
			// Runs on both show and hide, so any unsaved host choice is replaced by the stored
			// value, while the user-auth pair is not reloaded.
			MainApp.PropRec.GetValue ( 328, ref outFlag );
			this.radioHostAuthOn.Checked	= outFlag;
			this.radioHostAuthOff.Checked	= ! outFlag;
		}
		#endregion

	}
}
