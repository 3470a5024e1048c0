/*
 * Defines plain holder types that device-control code passes around: log-unit descriptions for FTP
 * and Telnet transfers, a CGI request description, a Telnet command with its wait time, device
 * model records filled from XML, and a pairing of a device controller with a device property plus
 * a result code. Each LogInfo type hands a URI scheme and a save file name to its DeviceLogInfo
 * base and keeps its other details in its own fields. Most state is set once in constructors and
 * exposed through getters; CGIText and DeviceCtrlAndProperty.Result are the settable exceptions.
 * None of these types performs I/O itself; other code reads the stored values and acts on them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
	#region LogInfoFtp

	//--------------------------------------
	//
	//		ユニット毎のログ情報
	//
	//--------------------------------------
	/// <summary>
	///		ＦＴＰ (Control & SaveFile) 用ログ情報
	/// </summary>
	class LogInfoFtp : DeviceLogInfo
	{
		/// <summary>
		/// Stored in m_unitType exactly as passed; nothing in this class branches on it, so the
		/// code that consumes a LogInfoFtp decides how a File unit and a Folder unit are handled.
		/// </summary>
		public enum UnitTypes : int
		{
			File = 0,												// ファイル
			Folder = 1												// フォルダ
		}

		//--------------------------------------
		//
		//		　　　プロパティ
		//
		//--------------------------------------
		private string									m_DriveName;	// ドライブ名    (C:等)
		private UnitTypes								m_unitType;		// ファイルorフォルダ
		private string									m_FolderName;	// フォルダ名    (/etc/log/event.log --> /etc/log		)
		/// <summary>
		/// Only the five-argument constructor sets a real file name; every other constructor stores
		/// string.Empty, so callers see an empty FileName for units described by folder alone.
		/// </summary>
		private string									m_FileName;		// ファイル名    (/etc/log/event.log --> /event.log	)
		/// <summary>
		/// Which constructor runs decides this value: the two-argument one never assigns it, so it
		/// stays null; the three-argument one sets string.Empty; the four- and five-argument ones
		/// copy windowsSaveFileName.
		/// </summary>
		private string									m_SaveFolderName;		// 保存先フォルダ名


        //////////////////////////////////////////////////////////////////////////////
        ///	ユニット情報取得 (ファイル or フォルダ)
        /// </summary>
        public UnitTypes UnitType
        {
            get { return m_unitType; }
        }

        //////////////////////////////////////////////////////////////////////////////
        ///	ドライブ情報取得 (C:等)
        /// </summary>
        public string DriveName
        {
            // Returns string.Empty for objects built with the two-argument constructor, which
            // takes no drive name.
            get{ return m_DriveName; }
        }


        //////////////////////////////////////////////////////////////////////////////
        ///	フォルダ情報取得 (/etc/log/event.log --> /etc/log		)
        /// </summary>
        public string FolderName
        {
            // Holds the folder string exactly as passed; no splitting of a full path into folder
            // and file happens in this class, so callers pass the two parts separately.
            get{ return m_FolderName; }
        }


        //////////////////////////////////////////////////////////////////////////////
        ///	ファイル情報取得 (/etc/log/event.log --> /event.log	)
        /// </summary>
        public string FileName
        {
            get{ return m_FileName; }
        }


//----add_2007/03/28_Process_start-----------/
        //////////////////////////////////////////////////////////////////////////////
        ///	保存先フォルダ情報取得
        /// </summary>
        public string SaveFolderName
        {
            // Can be null for objects made by the two-argument constructor, so a caller testing it
            // only against string.Empty misses that case.
            get { return m_SaveFolderName; }
        }

//----add_2007/03/28_Process_end-------------/

		//--------------------------------------
		//
		//		　　　　ｺﾝｽﾄﾗｸﾀ
		//
		//--------------------------------------
		//////////////////////////////////////////////////////////////////////////////
        /// <summary>
		///		コンストラクタ
        /// </summary>
		/// <param name="unitType">ユニットタイプ(ファイルorフォルダ)</param>
		/// <param name="ftpFolderName">Ftp  フォルダ名</param>
        public LogInfoFtp(UnitTypes unitType, string ftpFolderName) 
				: base(DeviceCtrl.UriSchemes.Ftp, string.Empty)
        {
			// The base receives string.Empty as its save file name; only the unit type and folder
			// come from the caller, the drive and file name are empty, and the save folder is left
			// unassigned.
			m_unitType = unitType;
			m_DriveName = string.Empty;
			m_FolderName = ftpFolderName;
			m_FileName = string.Empty;
        }


		/// <param name="unitType">ユニットタイプ(ファイルorフォルダ)</param>
		/// <param name="ftpDriveName">Ftp  ドライブ名   (C:等)</param>
		/// <param name="ftpFolderName">Ftp  フォルダ名</param>
		//////////////////////////////////////////////////////////////////////////////
		/// <summary>
		///		コンストラクタ
		/// </summary>
		public LogInfoFtp(UnitTypes unitType, string ftpDriveName, string ftpFolderName)
				: base(DeviceCtrl.UriSchemes.Ftp, string.Empty)
		{
			m_unitType = unitType;
			m_DriveName = ftpDriveName;
			m_FolderName = ftpFolderName;
			m_FileName = string.Empty;
			m_SaveFolderName = string.Empty;
		}

		/// <param name="unitType">ユニットタイプ(ファイルorフォルダ)</param>
		/// <param name="ftpDriveName">Ftp  ドライブ名   (C:等)</param>
		/// <param name="ftpFolderName">Ftp  フォルダ名</param>
		/// <param name="windowsSaveFileName"> 保管先ファイル名   (OutputPath + \20061227_12300000\ (ディレクトリ名)ﾌｫﾙﾀﾞ日時 + ﾌｫﾙﾄﾞﾞ番号)</param>
		//////////////////////////////////////////////////////////////////////////////
		/// <summary>
        ///		コンストラクタ
        /// </summary>
		public LogInfoFtp(UnitTypes unitType, string ftpDriveName, string ftpFolderName, string windowsSaveFileName)
				: base(DeviceCtrl.UriSchemes.Ftp, string.Empty)
        {
			m_unitType = unitType;
			m_DriveName = ftpDriveName;
			m_FolderName = ftpFolderName;
			m_FileName = string.Empty;
			// windowsSaveFileName is kept only in this class here; the base was given
			// string.Empty.
			m_SaveFolderName = windowsSaveFileName;
		}

		/// <param name="unitType">ユニットタイプ(ファイルorフォルダ)</param>
		/// <param name="ftpDriveName">Ftp  ドライブ名   (C:等)</param>
		/// <param name="ftpFolderName">Ftp  フォルダ名</param>
		/// <param name="ftpFileName">	チェック対象	(PomFile.txt/ etc.)</param>
		/// <param name="windowsSaveFileName"> 保管先ファイル名   (OutputPath + \20061227_12300000\ (ディレクトリ名)ﾌｫﾙﾀﾞ日時 + ﾌｫﾙﾄﾞﾞ番号)</param>
		//////////////////////////////////////////////////////////////////////////////
		/// <summary>
        ///		コンストラクタ
        /// </summary>
        public LogInfoFtp(UnitTypes unitType, string ftpDriveName, string ftpFolderName, string ftpFileName, string windowsSaveFileName)
				: base(DeviceCtrl.UriSchemes.Ftp, windowsSaveFileName)
        {
			// Only this overload also passes windowsSaveFileName to the base, so the same path is
			// held both by DeviceLogInfo and by SaveFolderName; every other overload gives the
			// base string.Empty.
			m_unitType = unitType;
			m_DriveName = ftpDriveName;
			m_FolderName = ftpFolderName;
			m_FileName = ftpFileName;
			m_SaveFolderName = windowsSaveFileName;
        }



	}

	#endregion LogInfoFtp
	//------------------------------
	//
	//  CGI 文字列設定
	//
	//------------------------------


	public class CGIText
	{
		/// <summary>
		/// Set only by the three-argument constructor or the CGIType setter; the other two
		/// constructors leave it 0.
		/// </summary>
		protected int				m_cgiType;			// CGIタイプ
		protected string			m_strCGIName;		// CGI名
		protected string			m_strCGIParm;		// CGIパラメータ

		/// <summary>
		/// No constructor sets the HTTP method, retry count or retry interval, so all three stay 0
		/// until a caller assigns the matching property.
		/// </summary>
		protected int				m_cgihttpMethod;	// CGIhttpMethod
		protected int				m_cgiretrycnt;		// CGIリトライ回数
		protected int				m_cgiretryinterval;	// CGIリトライ間隔



		//########################################################################
		// プロパティ
		#region プロパティ
		/////////////////////////////////////////////////////////////////////////////////
		// CGIタイプ取得
		//

		public int CGIType
		{
			get
			{
				return(m_cgiType);
			}
			set
			{
				this.m_cgiType		=	value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////
		// CGI名取得
		//
		public string CGIName
		{
			get
			{
				return(m_strCGIName);
			}
			set
			{
				this.m_strCGIName	=	value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////
		// CGIパラメータ取得
		//
		public string CGIParm
		{
			get
			{
				return(m_strCGIParm);
			}
			set
			{
				this.m_strCGIParm	=	value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////
		// CGIHTTPﾒｿｯﾄﾞ取得
		//

		public int CGIhttpMethod
		{
			get
			{
				return(m_cgihttpMethod);
			}
			set
			{
				this.m_cgihttpMethod	=	value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////
		// CGIリトライ回数取得
		//
		public int CGIRetryCnt
		{
			get
			{
				return(m_cgiretrycnt);
			}
			set
			{
				this.m_cgiretrycnt	=	value;
			}
		}

		/////////////////////////////////////////////////////////////////////////////////
		// CGIリトライ間隔取得
		//
		public int CGIRetryInterval
		{
			get
			{
				return(m_cgiretryinterval);
			}
			set
			{
				this.m_cgiretryinterval	=	value;
			}
		}
		#endregion プロパティ
		//########################################################################
		// コンストラクタ
		#region 設定
		///////////////////////////////////////////////////////////////////////////
		// 	CGI文字列 各設定
		//

		public CGIText(int cgiType, string strCgiName, string strCgiParm)
		{
			// All three values are stored as given; null names or parameters are accepted without
			// any check.
			this.m_cgiType		= cgiType;
			this.m_strCGIName	= strCgiName;
			this.m_strCGIParm	= strCgiParm;
		}

		public CGIText(string strCgiName, string strCgiParm)
		{
			this.m_strCGIName	= strCgiName;
			this.m_strCGIParm	= strCgiParm;
		}
		/// <summary>
		/// Every field keeps its default, 0 for the ints and null for both strings, so CGIName and
		/// CGIParm read null until a caller sets them.
		/// </summary>
		public CGIText()
		{
		}
		#endregion 設定
	}

    #region TelnetUnixCommandInformation
    //--------------------------------------------
    //
    //  TELNET 時に実行するUnixコマンド情報
    //
    //--------------------------------------------
    class TelnetUnixCommandInformation
    {
        /// コマンド実行後の結果をチェックするためのデリゲート
        public delegate int DelegateCheckResult(string commandResult);

        private string _unixCommand;                                          // UNIX COMMAND
        /// <summary>
        /// Holds the caller's check routine for the command output; both shorter constructors store
        /// null here, so a holder of this object gets no check for those.
        /// </summary>
        private DelegateCheckResult _checkResultFunc;                         // 実行後の結果をチェックするためのデリゲート
        /// <summary>
        /// Exposed through ExecuteAfterWaitTime; no member of this class waits, so honoring the
        /// value is up to the code that sends the command.
        /// </summary>
        int _ExecuteAfterWaitTime;                                            // 実行後待ちｺﾏﾝﾄﾞのms秒待ち（0以下なら待たない）

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 実行するユニックスコマンド文字列
        /// </summary>
        public string Command
        {
            // Returns string.Empty, not null, for an object made with the parameterless
            // constructor.
            get { return _unixCommand; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// コマンド実行後待ち時間
        /// </summary>
        public int ExecuteAfterWaitTime
        {
            get { return _ExecuteAfterWaitTime; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// コマンド結果を判定するｺｰﾙﾊﾞｯｸﾒｿｯﾄﾞを指定してｵﾌﾞｼﾞｪｸﾄ生成
        /// </summary>
        public TelnetUnixCommandInformation(string uniCommand, int executeAfterWaitTime, DelegateCheckResult checkResult)
        {
            // checkResult is stored without a null test, so passing null gives the same state as
            // the two-argument overload.
            _unixCommand = uniCommand;
            _ExecuteAfterWaitTime = executeAfterWaitTime;
            _checkResultFunc = checkResult;
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// コマンド実行後待ち時間指定
        /// 　※実行後チェックはなし
        /// </summary>
        public TelnetUnixCommandInformation(string uniCommand, int executeAfterWaitTime)
        {
            _unixCommand = uniCommand;
            _ExecuteAfterWaitTime = executeAfterWaitTime;
            _checkResultFunc = null;
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// コマンド実行後チェックはなし（待時間は0msec)
        /// </summary>
        public TelnetUnixCommandInformation()
        {
            // _ExecuteAfterWaitTime is not assigned and keeps the int default 0, matching the
            // summary's zero wait; the command is string.Empty rather than null.
            _unixCommand = string.Empty;
            _checkResultFunc = null;
        }
    }
    #endregion

    #region LogInfoTelnet

    //--------------------------------------
    //
    //		Telnet 時の情報
    //
    //--------------------------------------
    /// <summary>
    ///		Telnet 用ログ情報
    /// </summary>
    class LogInfoTelnet : DeviceLogInfo
    {
        /// <summary>
        /// 設定可能な文字ｺｰﾄﾞ
        /// </summary>
        public enum OptionTypes : int
        {
            CharacterCode = 0x00,									// 文字コード		

            TerminalType = 0x01                                    // ターミナルタイプ				
        }

        /// <summary>
        /// ターミナルタイプ
        /// </summary>
        public enum TerminalTypes : int
        {
            /// <summary>
            /// VT100 is the only terminal type defined, with value 0.
            /// </summary>
            VT100 = 0x00                                            // VT100
        }


        //--------------------------------------
        //
        //		　　　プロパティ
        //
        //--------------------------------------
        private Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolTelnet.OptionCharset
                                        _characterType;				// Telnet OPTION 文字コード

        /// <summary>
        /// Stored by reference; GetCommand returns this same array, so any change a caller makes to
        /// its slots is seen by every other holder of this object.
        /// </summary>
        private TelnetUnixCommandInformation[] _unixCommandInformationArry;     // TELNET時に実行するUNIXCOMMAND配列

        /// <summary>
        /// Set to folderName by the four-argument constructor, to string.Empty by the
        /// three-argument one, and left null by the two-argument one.
        /// </summary>
        private string _saveFolderName;									// 保存先フォルダ名

        //////////////////////////////////////////////////////////////////////////////
        ///	保存先フォルダ情報取得
        /// </summary>
        public string SaveFolderName
        {
            get { return _saveFolderName; }
        }


        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		文字ｺｰﾄﾞ設定取得
        /// </summary>
        public Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolTelnet.OptionCharset Charset
        {
            get { return _characterType; }
        }

        //--------------------------------------
        //
        //		　　　　ｺﾝｽﾄﾗｸﾀ
        //
        //--------------------------------------
        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		オブジェクト生成
        ///     ファイル名まで指定してオブジェクトを生成
        /// </summary>
        public LogInfoTelnet(Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolTelnet.OptionCharset ct,
                            TelnetUnixCommandInformation[] unixCommandInfos, string folderName, string fileName)
                : base(DeviceCtrl.UriSchemes.Telnet, fileName)
        {
            // fileName goes to the base together with the Telnet scheme, while folderName is kept
            // only here and read back through SaveFolderName.
            _characterType = ct;
            _unixCommandInformationArry = unixCommandInfos;
            _saveFolderName = folderName;
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		オブジェクト生成
        ///     ファイルだけ指定してオブジェクトを生成
        /// </summary>
        public LogInfoTelnet(Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolTelnet.OptionCharset ct,
                             TelnetUnixCommandInformation[] unixCommandInfos, string fileName)
                : base(DeviceCtrl.UriSchemes.Telnet, fileName)
        {
            _characterType = ct;
            _unixCommandInformationArry = unixCommandInfos;
            _saveFolderName = string.Empty;
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		オブジェクト生成
        ///     ファイル名は指定しない
        /// </summary>
        public LogInfoTelnet(Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolTelnet.OptionCharset ct,
                             TelnetUnixCommandInformation[] unixCommandInfos)
                : base(DeviceCtrl.UriSchemes.Telnet, string.Empty)
        {
            // _saveFolderName is not assigned, so SaveFolderName returns null, and the base is
            // given string.Empty as its file name.
            _characterType = ct;
            _unixCommandInformationArry = unixCommandInfos;
        }

        /// <summary>
        /// 実行ｺﾏﾝﾄﾞと実行後の処理に掛かる時間を取得する
        /// </summary>
        public TelnetUnixCommandInformation[] GetCommand()
        {
            // Returns the stored array itself, not a copy; it is null if a constructor was given
            // null, so callers iterating it must allow for that.
            return _unixCommandInformationArry;
        }
    }

    #endregion LogInfoTelnet

    #region XML STRUCT

	//--------------------------------------
	//
	//    モデル判定用
	//
	//--------------------------------------

	/// <summary>
	/// Xml文書からの機器情報を制御するクラス
	/// </summary>
	public class XmlDeviceInfomation
	{
		/// <summary>
		/// Private and assigned only in the constructor below, so the derived MNO class has no way
		/// to change it.
		/// </summary>
		private eSaDeviceKinds  m_deviceType;			// 機器タイプ

		private int             m_modelNo;              // モデル番号

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		装置タイプ（固定）
        /// </summary>
		public eSaDeviceKinds DeviceType
		{
			get{ return m_deviceType; }
		}

		
        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		モデル番号
        ///		  →XML ファイル更新順の番号
        /// </summary>
		public int ModelNo
		{
			get{ return m_modelNo; }
		}

        public XmlDeviceInfomation()
		{
			// Starting values are DevUnknown and -1; no member of this class assigns the fields
			// again.
			m_deviceType = eSaDeviceKinds.DevUnknown; 
			m_modelNo = -1;
		}
	}

    /// <summary>
    /// Ttypeｺﾏ ﾃﾞﾊﾞｲｽの情報を格納する拡張ｸﾗｽ
    /// </summary>
    class XmlDeviceInfomationMNO : XmlDeviceInfomation
    {
        private string m_modelName;				        // モデル名 

        /// <summary>
        /// ReadOnlyCollection wraps the List passed to the constructor rather than copying it, so
        /// later changes to that List show through DistinctKeyword; only writes through this
        /// property are blocked.
        /// </summary>
        private ReadOnlyCollection<string> m_distinctKeywors;	// モデル判定用キーワード

        /// <summary>
        /// The three-argument constructor sets only this log command name; the reboot and
        /// upload-property names then stay null.
        /// </summary>
        private string m_FileNameDownloadLogCommand;	// ログ取得用コマンド
        private string m_FileNameRebootCommand;			// 再起動用コマンド
		private string m_FileNameUploadPropertyCommand;	// プロパティ更新用コマンド

        /// <summary>
        /// Both times are in milliseconds and stay 0 when the three-argument constructor is used,
        /// since it does not assign them.
        /// </summary>
        private int m_TimePingIntervalAfterReboot;		// 再起動直後のPing確認間隔
        private int m_TimeWaitAfterRebootPingOK;		// 再起動完了後のPing確認後の待時間

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 機器モデル名
        /// </summary>
        public string ModelName
        {
            get { return m_modelName; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 機器判定に使用する文字列
        /// </summary>
        public ReadOnlyCollection<string> DistinctKeyword
        {
            get { return m_distinctKeywors; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 機器情報を取得するコマンドファイル名
        /// </summary>
        public string FileNameDownloadLogCommand
        {
            get { return m_FileNameDownloadLogCommand; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 機器を再起動するコマンドファイル名
        /// </summary>
        public string FileNameRebootCommand
        {
            get { return m_FileNameRebootCommand; }
        }

		//////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プロパティを更新するコマンドファイル名
		/// </summary>
		public string FileNameUploadPropertyCommand
		{
			get { return m_FileNameUploadPropertyCommand; }
		}

		//////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 再起動時のPING確認間隔(msec)
		/// </summary>
		public int TimePingIntervalAfterReboot
		{
			get { return m_TimePingIntervalAfterReboot; }
		}

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 再起動後のPING確認が成功してからもう一度待つ時間(msec)
        /// </summary>
        public int TimeWaitAfterRebootPingOK
        {
            get { return m_TimeWaitAfterRebootPingOK; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="modelName">機器モデル名</param>
        /// <param name="keywords">機器判定に使用する文字列</param>
        /// <param name="fileNameLogCommand">機器情報を取得するコマンドファイル名</param>
        /// <param name="fileNameRebootCommand">機器を再起動するコマンドファイル名</param>
		/// <param name="fileNameUploadPropertyCommand">プロパティを更新するコマンドファイル名</param>
		/// <param name="timePingIntervalAfterReboot">再起動時のPING確認間隔(msec)</param>
        /// <param name="timeWaitTimeAfterRebootPingOK">再起動後のPING確認が成功した場合にもう一度待つ時間(msec)</param>
        public XmlDeviceInfomationMNO(string modelName, List<string> keywords, string fileNameLogCommand,
										string fileNameRebootCommand, string fileNameUploadPropertyCommand,
										int timePingIntervalAfterReboot, int timeWaitTimeAfterRebootPingOK)
		{
            m_modelName = modelName;
            // ReadOnlyCollection rejects a null list with ArgumentNullException, so a null
            // keywords argument makes construction fail here.
            m_distinctKeywors = new ReadOnlyCollection<string>(keywords);
            m_FileNameDownloadLogCommand = fileNameLogCommand;
            m_FileNameRebootCommand = fileNameRebootCommand;
			m_FileNameUploadPropertyCommand = fileNameUploadPropertyCommand;
            m_TimePingIntervalAfterReboot = timePingIntervalAfterReboot;
            m_TimeWaitAfterRebootPingOK = timeWaitTimeAfterRebootPingOK;

		}

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ （対応しているWAVE CAMが1機種だけの場合はこのｺﾝｽﾄﾗｸﾀで生成してください)
        /// </summary>
        /// <param name="modelName">機器モデル名</param>
        /// <param name="keywords">機器判定に使用する文字列</param>
        /// <param name="fileNameLogCommand">機器情報を取得するコマンドファイル名</param>
        public XmlDeviceInfomationMNO(string modelName, List<string> keywords, string fileNameLogCommand)
        {
            m_modelName = modelName;
            // As in the longer constructor, a null keywords list throws; the reboot and upload
            // command names stay null and both ping times stay 0.
            m_distinctKeywors = new ReadOnlyCollection<string>(keywords);
            m_FileNameDownloadLogCommand = fileNameLogCommand;
        }

    }

	#endregion XML STRUCT

    #region DeviceCtrlAndProperty

    //--------------------------------------
    //
    //		　　　機器制御＆プロパティ
    //
    //--------------------------------------
    /// <summary>
    ///	機器制御とデバイスプロパティの対を格納する
    /// </summary>
    public class DeviceCtrlAndProperty
    {
        //--------------------------------------
        //
        //		　　　プロパティ
        //
        //--------------------------------------
        private int m_result;									// 制御状態
		private DeviceCtrl m_deviceControl;						// 制御用CGI受けクラス
		private SADeviceProperty m_deviceProperty;				// 機器プロパティ

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 制御結果
        /// </summary>
        public int Result
        {
            // Settable by callers; both constructors start it at -1, so -1 is what a reader sees
            // before anything stores a control result.
            get { return m_result; }
            set { m_result = value; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 制御用ｸﾗｽ
        /// </summary>
        public DeviceCtrl DevControl
        {
            get { return m_deviceControl; }
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// 機器プロパティ情報
        /// </summary>
        public SADeviceProperty DevProperty
        {
            get { return m_deviceProperty; }
        }

        //--------------------------------------
        //
        //		　　　　ｺﾝｽﾄﾗｸﾀ
        //
        //--------------------------------------
        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		コンストラクタ
        /// </summary>
        public DeviceCtrlAndProperty(DeviceCtrl deviceControl, SADeviceProperty deviceProperty)
        {
            // Both references are stored as given; a null control or property is not rejected.
            m_result = -1;
            m_deviceControl = deviceControl;
            m_deviceProperty = deviceProperty;
        }

        //////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///		コンストラクタ
        /// </summary>
        public DeviceCtrlAndProperty()
        {
            // DevControl and DevProperty have no setters, so an object built this way keeps both
            // null for its whole lifetime; only Result can change.
            m_result = -1;
            m_deviceControl = null;
            m_deviceProperty = null;
        }




    }
    #endregion DeviceCtrlAndProperty
}
