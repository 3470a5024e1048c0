namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileHd600v22x
{
	/// <summary>
	/// ファイルの固定値
	/// </summary>
	public enum FileFixedNum : uint
	{
		/// <summary>バージョン</summary>
		SetupVersion = 0xFFFD,
		/// <summary>有効フラグ ON</summary>
		SETUP_ON = 1,
		/// <summary>有効フラグ OFF</summary>
		SETUP_OFF = 0,
		/// <summary>チェックサム</summary>
		SETUP_CHKFLG = 0xE77EE77E,
	};

	/// <summary>
	/// データ格納拡張幅を計算し
	/// データ格納トップアドレスを
	/// 取得する項目の項目番号
	/// </summary>
	public enum SetupNwPort
	{
		/// <summary>ポート通し番号数</summary>
		SETUP_NW_PORT_NUM = 2,
		/// <summary>ポート通し番号2</summary>
		SETUP_NW_PORT2 = 1,
		/// <summary>ポート通し番号1</summary>
		SETUP_NW_PORT1 = 0
	};

	/// <summary>
	/// 録画画面数の項目番号
	/// </summary>
	public enum DispScreen
	{
		/// <summary>録画画面数MAX</summary>
		SETUP_SCREEN_MAX = 14,
		/// <summary>録画画面数12WD Type2</summary>
		SETUP_SCREEN_12WDB = 13,
		/// <summary>録画画面数12WD Type1</summary>
		SETUP_SCREEN_12WDA = 12,
		/// <summary>録画画面数9WD</summary>
		SETUP_SCREEN_9WD = 11,
		/// <summary>録画画面数7WD</summary>
		SETUP_SCREEN_7WD = 10,
		/// <summary>録画画面数4WD</summary>
		SETUP_SCREEN_4WD = 9,
		/// <summary>録画画面数16</summary>
		SETUP_SCREEN_16 = 8,
		/// <summary>録画画面数9 Type2</summary>
		SETUP_SCREEN_9B = 7,
		/// <summary>録画画面数9 Type1</summary>
		SETUP_SCREEN_9A = 6,
		/// <summary>録画画面数8</summary>
		SETUP_SCREEN_8 = 5,
		/// <summary>録画画面数6</summary>
		SETUP_SCREEN_6 = 4,
		/// <summary>録画画面数4 Type4</summary>
		SETUP_SCREEN_4D = 3,
		/// <summary>録画画面数4 Type3</summary>
		SETUP_SCREEN_4C = 2,
		/// <summary>録画画面数4 Type2</summary>
		SETUP_SCREEN_4B = 1,
		/// <summary>録画画面数4 Type1</summary>
		SETUP_SCREEN_4A = 0
	};
}
