/*
 * Edits four recorder alarm settings, property numbers 57 to 60, through drop-down lists. The
 * constructor replaces the designer's label text with words looked up by ID. Load fills each list
 * and picks its default entry by property number. SaveProperties checks the alarm-time and buzzer
 * values, then writes all four back. Each list is tied to the same property number in Load and in
 * SaveProperties, so the two must change together.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	/// <summary>
	/// 共通イベント設定ページ(レコーダ用)
	/// </summary>
	public partial class PageRecEveCommon : CommonPageSetup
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
			/// アラーム出力時間
			/// </summary>
			LabelAlarmTime = 2231001,
			/// <summary>
			/// ブザー
			/// </summary>
			LabelBuzzer = 2231002,
			/// <summary>
			/// アラーム表示リセット
			/// </summary>
			LabelAlarmAutoReset = 2233050,
			/// <summary>
			/// アラームマスク期間
			/// </summary>
			LabelAlarmDisarmTime = 2233100,
		}

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PageRecEveCommon() : base()
		{
			// Must run before the label assignments below, since it creates the labels they write
			// to.
			InitializeComponent();
			this.labelAlarmTime.Text		= MainApp.WordCtrl.GetWord ( (int)WordIds.LabelAlarmTime );
			this.labelBuzzer.Text			= MainApp.WordCtrl.GetWord ( (int)WordIds.LabelBuzzer );
			this.labelAlarmAutoReset.Text	= MainApp.WordCtrl.GetWord ( (int)WordIds.LabelAlarmAutoReset );
			this.labelAlarmDisarmTime.Text	= MainApp.WordCtrl.GetWord ( (int)WordIds.LabelAlarmDisarmTime );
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
			errCode = MainApp.PropRec.CheckValue ( 57, this.comboAlarmTime.GetInternalVal() );
			// A nonzero code means the value was rejected: the error is shown against that list
			// and false is returned before any SetValue call, so nothing is written.
			if ( errCode != 0 )
			{
				CommonControl.Error ( this, this.comboAlarmTime, errCode );
				return ( false );
			}
			errCode = MainApp.PropRec.CheckValue ( 58, this.comboBuzzer.GetInternalVal() );
			if ( errCode != 0 )
			{
				CommonControl.Error ( this, this.comboBuzzer, errCode );
				return ( false );
			}

			// 本書込
			MainApp.PropRec.SetValue ( 57, this.comboAlarmTime.GetInternalVal() );
			// These writes run only after both checks have returned zero, and each property number
			// must match the one used for the same list in Load.
			MainApp.PropRec.SetValue ( 58, this.comboBuzzer.GetInternalVal() );
			MainApp.PropRec.SetValue ( 59, this.comboAlarmAutoReset.GetInternalVal() );
			MainApp.PropRec.SetValue ( 60, this.comboAlarmDisarmTime.GetInternalVal() );
			
			return ( true );

		}
		/// <summary>
		/// Load
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageRecEveCommon_Load(object sender, System.EventArgs e)
		{
			//アラーム出力時間
			CommonForm.AddComboBoxItems ( 57, this.comboAlarmTime );
			CommonForm.SetComboBoxDefaultIndex ( 57, this.comboAlarmTime );

			//ブザー
			CommonForm.AddComboBoxItems ( 58, this.comboBuzzer );
			CommonForm.SetComboBoxDefaultIndex ( 58, this.comboBuzzer );

			//アラーム表示リセット
			CommonForm.AddComboBoxItems ( 59, this.comboAlarmAutoReset );
			CommonForm.SetComboBoxDefaultIndex ( 59, this.comboAlarmAutoReset );

			//アラームマスク期間
			CommonForm.AddComboBoxItems ( 60, this.comboAlarmDisarmTime );
			CommonForm.SetComboBoxDefaultIndex ( 60, this.comboAlarmDisarmTime );

		}
	}
}
