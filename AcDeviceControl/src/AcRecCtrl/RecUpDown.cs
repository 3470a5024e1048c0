using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Timers;
using Lorvolin.Bus.AdminConsole.AcCommon;

using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	public partial class RecUpDown : DeviceCtrl, IDisposable
	{
		/// <summary>
		/// Size of every per-slot array below; the slot index c runs from 0 to 255 and is the same
		/// index used into SaRecStdAfx3.m_ether_rec.
		/// </summary>
		private const int MAX_NUM = 256;
		/// <summary>
		/// Returned by the step methods and by ChangeModeNo; callers test results with &lt; 0, so 0
		/// counts as success.
		/// </summary>
		private const int GENERAL_SUCCESS = 0;

		// CheckExe() の戻り値
		private const int EXE_FAIL = 0;
		/// <summary>
		/// Worker CheckExe results: EXE_FAIL is treated as still running until the slot's countdown
		/// reaches 0, EXE_SUCCESS moves the step on, EXE_BUSY pauses the slot's countdown, and any
		/// other value ends the slot with ERR_FAILED.
		/// </summary>
		private const int EXE_SUCCESS = 1;
		private const int EXE_BUSY = 23;

		// メインモード
		private const int MD_FINISH = -2;
		/// <summary>
		/// Negative main modes are end states: MD_COMPLETE marks a slot whose result
		/// exe_camera_check still has to collect, MD_FINISH one it has collected, and
		/// Stop_UpDownLoadExe uses -3 for a forced stop. wait_ND counts a slot as running only
		/// while its mode is 0 or more.
		/// </summary>
		private const int MD_COMPLETE = -1;
		private const int MD_START = 0;
		/// <summary>
		/// In upload runs a slot parks here after a checked download until load_upload_data
		/// releases it; the ND300 and ND200 handlers otherwise go from XMLDOWNLOAD through the
		/// optional CGI chain (START, ULOGIN, DAYTIMESET, ULOGOUT) to XMLUPLOAD.
		/// </summary>
		private const int MD_WAIT_UPLOAD = 1;
		private const int MD_XMLDOWNLOAD = 2;
		private const int MD_CGI_START = 3;
		private const int MD_CGI_ULOGIN = 4;
		private const int MD_CGI_DAYTIMESET = 5;
		private const int MD_CGI_ULOGOUT = 6;
		private const int MD_XMLUPLOAD = 7;
		private const int MD_NTP = 8;

		// ND400 用メインモード
		private const int MD400_DOWNLOAD = 1;
		/// <summary>
		/// Modes for slots whose rec_inf is 3; the values 1 to 3 overlap MD_WAIT_UPLOAD,
		/// MD_XMLDOWNLOAD and MD_CGI_START, so the meaning of mode[c] depends on the slot's
		/// rec_inf.
		/// </summary>
		private const int MD400_UPLOAD = 2;
		private const int MD400_RUNNING = 3;

		// サブモード
		private const int STEP_INIT = 0;
		/// <summary>
		/// Sub-steps kept in s_md: STEP_INIT starts a worker, STEP_WAIT polls it, STEP_NEXT is a
		/// follow-up wait used by the upload and NTP steps. The step switches test the literals 0,
		/// 1 and 2, so these values must not change.
		/// </summary>
		private const int STEP_WAIT = 1;
		private const int STEP_NEXT = 2;

		// アラームコード
		private const int ALM_XML_DOWNLOAD = 6000;
		/// <summary>
		/// Each alarm code names the step that failed and is paired with an ERR_ code through
		/// DeviceCtrl.MakeDllRetCode into the value stored in m_ether_rec[c].error.
		/// </summary>
		private const int ALM_CGI_START = 6001;
		private const int ALM_CGI_ULOGIN = 6002;
		private const int ALM_CGI_DAYTIMESET = 6003;
		private const int ALM_CGI_ULOGOUT = 6004;
		private const int ALM_XML_UPLOAD = 6005;
		private const int ALM_NTP = 6006;

		// エラーコード
		private const int ERR_TIMEOUT = 5003;
		/// <summary>
		/// ERR_TIMEOUT is used when a countdown reaches 0, ERR_FAILED for an unexpected CheckExe
		/// result, ERR_XML_FILE for conversion or parse trouble, ERR_UID when a CGI reply carries
		/// no UID, and ERR_MODEL_DIFFERENT when the downloaded file does not match the slot's model
		/// or version.
		/// </summary>
		private const int ERR_FAILED = 5005;
		private const int ERR_XML_FILE = 5006;
		private const int ERR_UID = 5009;
		private const int ERR_MODEL_DIFFERENT = 5010;

		// 設定項目
		private const int REC_ITEM_COMMUNICATION = 1;
		/// <summary>
		/// One bit per setting group, tested against f_item_enable in the upload_update methods;
		/// the NTP bit also decides whether the CGI clock-setting chain and the NTP step run at
		/// all.
		/// </summary>
		private const int REC_ITEM_RECEIVE = 2;
		private const int REC_ITEM_SCHEDULE = 4;
		private const int REC_ITEM_ALARM = 8;
		private const int REC_ITEM_USER = 16;
		private const int REC_ITEM_CAMERA = 32;
		private const int REC_ITEM_NTP = 64;
		private const int REC_ITEM_SUBREC = 128;

		/// <summary>
		/// st_mode equal to this means a download-only run: slots complete after the download and
		/// their files are parsed into memory; any other st_mode continues to the upload phase.
		/// </summary>
		private const int dl_mode = 0;
		/// <summary>
		/// Ticks to wait after a successful upload before the worker is stopped; at 500 ms a tick,
		/// 20 ticks is about 10 seconds.
		/// </summary>
		private const int WAITING_TIMEOUT = 20;
		/// <summary>
		/// Mask of the two top bits of the flags word from getNTPflags; the NTP step resends only
		/// when both bits are set. unchecked is needed because 0xC0000000 does not fit a positive
		/// int.
		/// </summary>
		private const int LI_ALARM = unchecked( (int)0xC0000000 );

		/// <summary>
		/// Raises Elapsed every 500 ms on a thread-pool thread and drives every slot's state
		/// machine; timer1_Tick2 disables it when exe_camera_check returns a negative value.
		/// </summary>
		private System.Timers.Timer Timer1;

		/// <summary>
		/// Parsed download per slot, filled by save_download_data in download-only runs after a
		/// successful check.
		/// </summary>
		public XmlDocument[] downXmlData = new XmlDocument[ MAX_NUM ];
		public XmlDocument[] upXmlData = new XmlDocument[ MAX_NUM ];

		/// <summary>
		/// Bit set of REC_ITEM_ flags; -1 has every bit set, so with the value from Initialize
		/// every setting group is merged and the NTP-gated steps run.
		/// </summary>
		int f_item_enable	= -1;
		int st_mode;
		/// <summary>
		/// Set while a tick runs, so a tick raised during a slow one is skipped instead of running
		/// the state machines twice at the same time.
		/// </summary>
		bool f_nest = false;
		/// <summary>
		/// From the constructor; 0 sends released upload slots straight to XML upload and ends the
		/// NTP step at once, any other value puts the CGI clock-setting chain before the upload.
		/// </summary>
		int	xntpMode;

		SARecControl xsaRecControl;

		protected SARecControl RecControl
		{
			get { return this.xsaRecControl; }
		}

		/// <summary>
		/// Per-slot tick counters advanced only by timer1_Tick2: timeout_timer and retry_tim count
		/// down and stop at 0, rx_timer counts up and stops at 100; timeout_timer drives every step
		/// timeout and rx_timer paces NTP resends.
		/// </summary>
		int[]	retry		= new int [ MAX_NUM ];
		int[]	retry_tim	= new int [ MAX_NUM ];
		int[]	timeout_timer	= new int [ MAX_NUM ];
		/// <summary>
		/// Set once a slot's worker has reported anything but EXE_BUSY; only Initialize clears it,
		/// and CheckCommStatusExe reads it.
		/// </summary>
		bool[]	start_1st	= new bool[ MAX_NUM ];
		/// <summary>
		/// Set by a step on EXE_BUSY; the next tick skips that slot's counters, and the same tick
		/// clears the flag again before calling the step.
		/// </summary>
		bool[]	timer_pause	= new bool[ MAX_NUM ];
		/// <summary>
		/// Set by Stop_Thrd when it stopped a worker; timer1_Tick2 uses it to rescan the slots
		/// within the same tick.
		/// </summary>
		bool[]	end_net		= new bool[ MAX_NUM ];
		int[]	rx_timer	= new int [ MAX_NUM ];

		/// <summary>
		/// Model, version and MAC of each slot, built from its downloaded XML by save_download_data
		/// and handed out through Set_devinf.
		/// </summary>
		private TargetDeviceInfo[] deviceInfo = new TargetDeviceInfo[MAX_NUM];

		/// <summary>
		/// All three worker kinds share the one thread reference per slot in tThrd; Stop_Thrd
		/// stops, aborts and clears whichever worker is set.
		/// </summary>
		private http_GET_xx[]	tEthe_http_GET_xx	= new http_GET_xx	[ MAX_NUM ];
		private getNTPflags[]	tEthe_getNTPflags	= new getNTPflags	[ MAX_NUM ];
		private RecComm[]		tEthe_RecComm		= new RecComm		[ MAX_NUM ];
		private Thread[]		tThrd				= new Thread		[ MAX_NUM ];

		/// <summary>
		/// Connection details per slot, reset to null by Initialize; the start_ helpers pass them
		/// to the workers, and IPAddress is also part of the save file name.
		/// </summary>
		private string[]	IPAddress	= new string	[ MAX_NUM ];
		private string[]	UserName	= new string	[ MAX_NUM ];
		private string[]	PassWord	= new string	[ MAX_NUM ];
		private string[]	Authoriza	= new string	[ MAX_NUM ];

		private string[]	SetUpOLD_CM	= new string	[ MAX_NUM ];	// 200,300系の場合、CamにDL/ULを行った際に作成されるデータ
		private string[]	SetUpOLD_PC	= new string	[ MAX_NUM ];	// PCに保存されているCam側と同時刻のデータ
		private string[]	SetUpNEW_CM	= new string	[ MAX_NUM ];	// PCからCamにアップロードする際の、Cam側のファイル名
		private string[]	SetUpNEW_PC	= new string	[ MAX_NUM ];	// PCからアップロードする際のファイル名
		/// <summary>
		/// Path of the prepared settings file whose enabled groups are merged into the downloaded
		/// file at FILEPATH plus SetUpNEW_PC before upload.
		/// </summary>
		private string[]	SetUpTMP	= new string	[ MAX_NUM ];

		/// <summary>
		/// Prefix joined by plain concatenation with SetUpNEW_PC, so a folder separator has to be
		/// on one side of the join.
		/// </summary>
		private string[]	FILEPATH	= new string	[ MAX_NUM ];

		private int[]		PORTnumber	= new int		[ MAX_NUM ];

		private string[]	PrxAddress	= new string	[ MAX_NUM ];
		private int[]		PrxPORTnum	= new int		[ MAX_NUM ];

		/// <summary>
		/// Main mode and sub-step per slot, changed through ChangeModeNo; each handler switches on
		/// s_md, and moving to a new main mode passes STEP_INIT so the new step starts its own
		/// worker.
		/// </summary>
		private int[]		mode		= new int		[ MAX_NUM ];
		private int[]		s_md		= new int		[ MAX_NUM ];

		/// <summary>
		/// Login key from the start.cgi reply and the session UID; a null key after start.cgi means
		/// the UID came directly, and the logout request is then skipped.
		/// </summary>
		private string[]	sstrKey		= new string	[ MAX_NUM ];
		private string[]	ssUID		= new string	[ MAX_NUM ];
		/// <summary>
		/// Name built from the downloaded XML; it stays null until save_download_data succeeds, and
		/// GetInfoFileName falls back to a placeholder meanwhile.
		/// </summary>
		private string[]	sSaveFileName = new string[ MAX_NUM ];

		/// <summary>
		/// md becomes st_mode, compared against dl_mode, and ntpMode becomes xntpMode. Initialize
		/// resets every slot and starts the timer, so ticks can begin before the caller gets the
		/// new object back.
		/// </summary>
		public RecUpDown(SARecControl saRecControl, int md, int UpDnMode, int ntpMode)
		{
			this.st_mode = md;
			this.xntpMode = ntpMode;
			this.xsaRecControl = saRecControl;

			Initialize();
		}

		/// <summary>
		/// Counts checked ND200 and ND300 slots (rec_inf 0, 1 or 2) whose main mode is 0 or more,
		/// that is, not completed, finished or stopped; slots with rec_inf 3 are never counted. A
		/// result of 0 means those slots are idle.
		/// </summary>
		public int wait_ND ()
		{
			int	ret, i;

			ret = 0;
			i = 0;
			do{
				if ( SaRecStdAfx3.m_ether_rec[i].check == true ){
					if(SaRecStdAfx3.m_ether_rec[i].rec_inf==0||SaRecStdAfx3.m_ether_rec[i].rec_inf==1||SaRecStdAfx3.m_ether_rec[i].rec_inf==2)
					{
						if ( mode [ i ] >= 0 ) {
							ret = ret + 1;
						}
					}
				}
				i += 1;
			}while ( i < MAX_NUM );
			return ( ret );
		}


		/// <summary>
		/// Joins the model, an underscore, the slot's IP address, _v, softversion1, a dot, then
		/// softversion2 and softversion3 with nothing between, and .xml. For model M and version
		/// parts 1, 2 and 3 the name is M_, the address, then _v1.23.xml. The name is also written
		/// to the slot's log.
		/// </summary>
		public string SetInfoFileName200( int c, XmlDocument doc ){
			string strBuf;

			strBuf = PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><model>" );

			strBuf += "_";
			strBuf += IPAddress[c];

			strBuf += "_v"; //バージョン

			strBuf += PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd200info><softversion1>" );
			strBuf += ".";
			strBuf += PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd200info><softversion2>" );
			strBuf += PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd200info><softversion3>" );

			strBuf += ".xml"; //拡張子
			SaRecStdAfx3.ssFileWrite( c, "セーブする為のファイル名：[" +strBuf + "]" );

			return ( strBuf );
		}

		/// <summary>
		/// Same layout as SetInfoFileName200, with the version parts read from the nd300info
		/// branch.
		/// </summary>
		public string SetInfoFileName300( int c, XmlDocument doc ){
			string strBuf;

			strBuf = PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><model>" );

			strBuf += "_";
			strBuf += IPAddress[c];

			strBuf += "_v"; //バージョン

			strBuf += PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd300info><softversion1>" );
			strBuf += ".";
			strBuf += PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd300info><softversion2>" );
			strBuf += PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd300info><softversion3>" );

			strBuf += ".xml"; //拡張子

			SaRecStdAfx3.ssFileWrite( c, "セーブする為のファイル名：[" +strBuf + "]" );

			return ( strBuf );
		}

		/// <summary>
		/// Builds device info from ND200 XML: the version in the same 1.23 form as the file name,
		/// and the MAC from the six macnwport elements, each parsed as hexadecimal. Text that is
		/// not hex throws FormatException, which save_download_data catches; a parsed value above
		/// FF keeps only its low byte through the cast.
		/// </summary>
		public static TargetDeviceInfo SetInfoModelName200( int c, XmlDocument doc ){
			TargetDeviceInfo recInfo = new TargetDeviceInfo();
			recInfo.ModelName = PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><model>" );

			recInfo.Version = PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd200info><softversion1>" ) + "."
						  + PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd200info><softversion2>" )
						  + PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd200info><softversion3>" );

			recInfo.MacAddr = new byte[6];
			for ( int i = 0; i < 6; i++ ) {
				String cwkaddr = "<xml_data><setupdata><maintenance><nd200info><macnwport#1>";
				// #1 becomes 1 to 6, so i = 0 reads macnwport1 and i = 5 reads macnwport6.
				cwkaddr = cwkaddr.Replace( "#1", Convert.ToString( i+1 ) );
				byte bytAddr = (byte)Convert.ToInt32( PropRecCom.Xml_get_Element( doc, cwkaddr ), 16 );
				recInfo.MacAddr[i] = bytAddr;
			}
			return recInfo;
		}

		/// <summary>
		/// ND300 counterpart of SetInfoModelName200; the MAC comes from the maccamport elements of
		/// the nd300info branch.
		/// </summary>
		public static TargetDeviceInfo SetInfoModelName300( int c, XmlDocument doc ){
			TargetDeviceInfo recInfo = new TargetDeviceInfo();
			recInfo.ModelName = PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><model>" );

			recInfo.Version = PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd300info><softversion1>" ) + "."
						  + PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd300info><softversion2>" )
						  + PropRecCom.Xml_get_Element( doc, "<xml_data><setupdata><maintenance><nd300info><softversion3>" );

			recInfo.MacAddr = new byte[6];
			for ( int i = 0; i < 6; i++ ) {
				String cwkaddr = "<xml_data><setupdata><maintenance><nd300info><maccamport#1>";
				cwkaddr = cwkaddr.Replace( "#1", Convert.ToString( i+1 ) );
				byte bytAddr = (byte)Convert.ToInt32( PropRecCom.Xml_get_Element( doc, cwkaddr ), 16 );
				recInfo.MacAddr[i] = bytAddr;
			}

			return recInfo;
		}
		/// <summary>
		/// For rec_inf 3 devices the info comes from an StGetInfo structure instead of XML, and
		/// ConvertMAC.ToByteArry turns the MAC text into bytes.
		/// </summary>
		public static TargetDeviceInfo SetInfoModelName400( int c, StGetInfo getinf ){
			TargetDeviceInfo recInfo = new TargetDeviceInfo();
			recInfo.ModelName = getinf.name;
			recInfo.Version = getinf.ver;
			recInfo.MacAddr = ConvertMAC.ToByteArry( getinf.mac );
			return recInfo;
		}

		public string GetInfoFileName( int c ){
			// A null name means save_download_data never built one for this slot, for example
			// after a failed access or in an upload run; the placeholder still carries the IP
			// address so callers can tell slots apart.
			if ( sSaveFileName[c] == null ) { // ファイル名の取得に失敗・・・(アクセスに失敗してたり、デバイスの日付が異常な場合など~)

				SaRecStdAfx3.ssFileWrite("GetInfoFileName() Error");
				return ( "NDxxx_" + IPAddress[c] + "_vX.XX.xml" );
			}else{
				return ( sSaveFileName[c] );
			}
		}

		/// <summary>
		/// Returns the raw main mode, so callers see negative values for completed, finished or
		/// stopped slots and 0 or more while work is pending.
		/// </summary>
		public int CheckCommStatus ( int c )
		{
			return ( mode [ c ] );
		}

		/// <summary>
		/// Applies the same rule the download and CGI steps use: any CheckExe result except
		/// EXE_BUSY marks the slot as started.
		/// </summary>
		public void CheckSet_start_1st ( int c, int rc )
		{
			if ( rc != EXE_BUSY ) {
				this.start_1st[c] = true;
			}
		}

		public bool CheckCommStatusExe ( int c )
		{
			return ( this.start_1st[c] );
		}

		/// <summary>
		/// Reads the combined code stored by the steps; GetCommErrors returns the same field.
		/// </summary>
		public static int CheckCommErrors( int c )
		{
			return ( SaRecStdAfx3.m_ether_rec[c].error );	
		}

		public static int GetCommErrors ( int c )
		{
			return ( SaRecStdAfx3.m_ether_rec [ c ].error );
		}


		/// <summary>
		/// Disables the timer first so no new tick restarts a slot, then stops every slot's worker
		/// and sets its mode to -3, which wait_ND and CheckCommStatus report as not running.
		/// Disabling the timer does not wait for a tick already in progress.
		/// </summary>
		public void Stop_UpDownLoadExe ()
		{
			Timer1.Enabled = false;
			for ( int i = 0;i < MAX_NUM; i = i +1 ){

				Stop_Thrd (i);

				mode[i] = -3;
			}
		}


		/// <summary>
		/// Checks a freshly downloaded file before it is accepted: a temporary copy is converted to
		/// UTF-16 and parsed, so the downloaded file itself is not converted here. The model
		/// element must contain 300 for rec_inf 0 or 1, or 200 for rec_inf 2, with the 300 test
		/// made first; the file's XML version must then equal the slot's expected version when one
		/// is set. Each failure stores an ALM_XML_DOWNLOAD code and returns false.
		/// </summary>
		public bool chk_rec_info(int c)
		{
			string ssBuf;
			string buf	= null;
			string ssBuf_t ;
			XmlDocument xdoc = null;
			string itemdata = null;

			ssBuf = null;

			try
			{
				// The same temporary name under DllLog is used for every slot; the third Copy
				// argument overwrites a leftover copy, and the file is deleted once parsed.
				buf = SharedInstance.DataPath + "\\DllLog\\" + "temp_setup_data.$$$";

				File.Copy ( FILEPATH [ c ] + SetUpNEW_PC [ c ], buf, true );
				// A failed conversion deletes the temporary copy before returning, so no stale
				// copy is parsed next time.
				if ( PropRecCom.FileTransrationToUTF16( buf ) < 0 ) {

					File.Delete ( buf );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_XML_FILE);
					return ( false );

				}

				xdoc = new XmlDocument();
				// Without a resolver, external references in the file are not fetched while it
				// loads.
				xdoc.XmlResolver = null;
				xdoc.Load( buf );

				File.Delete ( buf );

				itemdata  = "<xml_data><setupdata><model>" ;
				ssBuf = PropRecCom.Xml_get_Element ( xdoc, itemdata );

				// A null model string throws here and is turned into ERR_XML_FILE by the catch
				// below.
				if ( ssBuf.IndexOf ("300",0) >= 0 ) {
					if ( SaRecStdAfx3.m_ether_rec [ c ].rec_inf != 1 && SaRecStdAfx3.m_ether_rec [ c ].rec_inf != 0 )
					{
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_MODEL_DIFFERENT);
						return ( false );
					}
				}else if ( ssBuf.IndexOf ("200",0) >= 0 ) {
					if ( SaRecStdAfx3.m_ether_rec [ c ].rec_inf != 2 )
					{
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_MODEL_DIFFERENT);
						return ( false );
					}
				}else{
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_MODEL_DIFFERENT);
					return ( false );
				}

				// The version test is skipped when ssNULL returns true for the expected version.
				if ( SaRecStdAfx3.ssNULL( SaRecStdAfx3.m_ether_rec [ c ].version ) == false ) {
					ssBuf = PropRecCom.get_XMLFileVersion ( xdoc );

					ssBuf_t =  "▼指定された  ファイルの XMLFileVersion=[" + SaRecStdAfx3.m_ether_rec [ c ].version + "]▼";
					SaRecStdAfx3.ssFileWrite( ssBuf_t );

					ssBuf_t =  "▲ダウンされたファイルの XMLFileVersion=[" + ssBuf +"]▲";
					SaRecStdAfx3.ssFileWrite( ssBuf_t );

					if ( ssBuf != SaRecStdAfx3.m_ether_rec [ c ].version ) {
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_MODEL_DIFFERENT);
						return ( false );
					}
				}
			}
			catch ( Exception ) {
				// Any exception from copying, deleting, loading or reading elements ends up here
				// as an ALM_XML_DOWNLOAD file error.
				SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_XML_FILE);
				return ( false );
			}

			return ( true );
		}


		/// <summary>
		/// Copies only when all three fields were built; otherwise devInf is left exactly as
		/// passed, possibly null. A null devInf gets a new object. The MAC array is shared by
		/// reference, so changing its bytes also changes the stored info.
		/// </summary>
		public void Set_devinf(int c, ref TargetDeviceInfo devInf ){
			if ( deviceInfo[c] != null && deviceInfo[c].MacAddr != null && deviceInfo[c].Version != null && deviceInfo[c].ModelName != null ) {
				if ( devInf == null ) {
					devInf = new TargetDeviceInfo();
				}
				devInf.MacAddr = deviceInfo[c].MacAddr;
				devInf.Version = deviceInfo[c].Version;
				devInf.ModelName = deviceInfo[c].ModelName;
			}
		}

		/// <summary>
		/// Elapsed handler; all per-slot work happens in timer1_Tick2.
		/// </summary>
		private void timer1_Tick (object source, System.Timers.ElapsedEventArgs e)
		{
			if ( f_nest == false ) {
				f_nest = true;
				timer1_Tick2();
				f_nest = false;
			}
		}


		/// <summary>
		/// One scheduling pass. exe_camera_check runs first and may start slots, collect finished
		/// ones or release waiting slots to upload; a negative result, -1, -2 or an error passed on
		/// from up_down_start, turns the timer off. Otherwise the counters are advanced and each
		/// checked slot up to the highest checked index gets one step of its rec_inf-specific
		/// handler.
		/// </summary>
		private void timer1_Tick2 (  )
		{
			bool Kokokara = true;
			int state;
			int		i;
			int		ii;

			if ( ( state = exe_camera_check()) == -2 ) {
				Debug.WriteLine("レコーダ側■■■■■ 全てが終了(但し、何処かが異常) ■■■■■");
				Timer1.Enabled = false;
			}else if ( state < 0 ) {
				Debug.WriteLine("レコーダ側■■■■■ 全てが終了 ■■■■■");
				Timer1.Enabled = false;
			} else {

				ii = 0;
				i = 0;
				do{
					// A slot paused on the previous tick keeps its counters, so time spent busy
					// does not use up its timeout.
					if ( timer_pause[i] == false ) {
						if ( timeout_timer[i] != 0 ) {
							timeout_timer[i]--;
						}
						if ( retry_tim[i] != 0 ) {
							retry_tim[i]--;
						}

						if ( rx_timer[i] < 100 ) {
							rx_timer[i]++;
						}

					}

					// ii ends as the highest checked index, and the second loop stops just past
					// it.
					if ( SaRecStdAfx3.m_ether_rec[i].check == true ) {
						ii = i;
					}

					i += 1;

				}while ( i < MAX_NUM );

				// Example: checked slots 0 and 3 give ii = 3, then 4, so the second loop visits
				// indices 0 to 3. With no checked slot ii becomes 1 and only index 0 is visited,
				// which does nothing.
				ii += 1;

				i = 0;

				if ( 0 < ii ) {
					do{
						// Both flags are cleared before the step runs, so only what this call sets
						// is seen afterwards: the pause for the next tick and end_net for the test
						// below.
						end_net[i] = false;
						timer_pause[i] = false;

						if ( SaRecStdAfx3.m_ether_rec[i].check == true ) {

							//ＮＤ３００シリーズへのアクセス
							if ( ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 0 )||
								 ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 1 )) {
								ND300_prog(i);
						//ＮＤ２００シリーズへのアクセス
							} else if ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 2 ) {
								ND200_prog(i);
							}else if ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 3 ) {
								ND400prog(i);
							}

							// When the step stopped a worker, i is set to 0 and the increment
							// below resumes the scan at index 1, so the other slots get another
							// step call within this tick.
							if(end_net[i] == Kokokara){
								i = 0;
							}
						}

						i += 1;
					}while ( i < ii );
				}
			}
		}

		/// <summary>
		/// Puts every slot into MD_START with s_md -1, so the first ChangeModeNo always logs, and
		/// clears every worker, name and path; exe_camera_check later hands MD_START slots to
		/// up_down_start. The timer is started last so the first tick sees fully reset arrays.
		/// </summary>
		private void Initialize ()
		{
			int		ii;

			this.f_item_enable = -1;// 初期化

			ii = 0;
			do{
				retry[ii] = 0;
				retry_tim[ii] = 0;
				timeout_timer[ii] = 0;
				start_1st[ii] = false;
				timer_pause[ii] = false;
				end_net[ii] = false;
				rx_timer[ii] = 0;
				deviceInfo[ii] = null;

				tEthe_http_GET_xx[ii] = null;
				tEthe_getNTPflags[ii] = null;
				tEthe_RecComm[ii] = null;
				tThrd[ii] = null;

				downXmlData[ii] = null;
				upXmlData[ii] = null;

				IPAddress[ii] = null;
				UserName[ii] = null;
				PassWord[ii] = null;
				Authoriza[ii] = null;
					
				SetUpOLD_CM[ii] = null;
				SetUpOLD_PC[ii] = null;
				SetUpNEW_CM[ii] = null;
				SetUpNEW_PC[ii] = null;
				SetUpTMP[ii] = null;

				FILEPATH[ii] = null;
				PORTnumber[ii] = 0;

				PrxAddress[ii] = null;
				PrxPORTnum[ii] = 0;

				sSaveFileName[ii] = null;

				mode[ii] = 0;
				s_md[ii] = -1;

				sstrKey[ii] = null;
				ssUID[ii] = null;

				ii += 1;
			}while ( ii < MAX_NUM );


			// 500[ms]周期のタイマ起動
			Timer1 = new System.Timers.Timer();
			Timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
			// Every counter here is measured in these 500 ms ticks: a step timeout of 100, doubled
			// to 200 ticks, lasts about 100 seconds.
			Timer1.Interval = 500;
			Timer1.Enabled = true;
		}



		/// <summary>
		/// Each worker that is set is asked to Stop, its thread is aborted, the worker is disposed,
		/// and the references are cleared so the next STEP_INIT can start a fresh one; end_net is
		/// set only when a worker existed. Threads started by the ND400 helpers have no worker
		/// object here, so this method does not touch them.
		/// </summary>
		private void Stop_Thrd ( int c )
		{
			if ( tEthe_http_GET_xx[c] != null ) {
				tEthe_http_GET_xx[c].Stop();
				tThrd [ c ].Abort();
				tEthe_http_GET_xx[c].Dispose();

				tEthe_http_GET_xx[c] = null;
				tThrd [ c ] = null;
				end_net[ c ] = true;
			}

			if ( tEthe_getNTPflags[c] != null ) {
				tEthe_getNTPflags[c].Stop();
				tThrd [ c ].Abort();
				tEthe_getNTPflags[c].Dispose();

				tEthe_getNTPflags[c] = null;
				tThrd [ c ] = null;
				end_net[ c ] = true;
			}

			if ( tEthe_RecComm[c] != null ) {
				tEthe_RecComm[c].Stop();
				tThrd [ c ].Abort();
				tEthe_RecComm[c].Dispose();

				tEthe_RecComm[c] = null;
				tThrd [ c ] = null;
				end_net[ c ] = true;
			}
		}

		/// <summary>
		/// Stores the new main mode and sub-step; a real change is written to the debug output, and
		/// a change to a negative main mode also writes a finish line to the slot's log. Setting
		/// the same pair again only overwrites it.
		/// </summary>
		private int ChangeModeNo ( int c, int main_mode, int sub_mode )
		{
			if ( mode[c] != main_mode || s_md[c] != sub_mode ) {
				Debug.WriteLine(" ★ rec" + SaRecStdAfx3.__z_box2( c + 1 ) + "  ★ main_mode = " + Convert.ToString( main_mode ) + " ★ sub_mode = " + Convert.ToString( sub_mode ));

				// AdminConsoleの停止要求
				if ( main_mode < 0 ) {
					SaRecStdAfx3.ssFileWrite( c, string.Format( "★Finish !!" ) );
				}
			}
			mode[c] = main_mode;
			s_md[c] = sub_mode;

			return ( GENERAL_SUCCESS );
		}


		/// <summary>
		/// Counts slots whose RecComm transfer worker is still set; Stop_Thrd clears it, so 0 means
		/// no XML transfer worker is present.
		/// </summary>
		public int thND_counter_kannsi ()
		{
			int	j;
			int	fin_nd;

			fin_nd = 0;
			j = 0;
			do{
				if ( tEthe_RecComm [ j ] != null ) {
					fin_nd += 1;
				}
				j += 1;
			}while ( j < MAX_NUM );
			return ( fin_nd );
		}

		/// <summary>
		/// Runs before each tick's per-slot steps. The first pass starts MD_START slots through
		/// up_down_start and counts them in ii, counts MD_WAIT_UPLOAD slots in jj, skips
		/// MD_COMPLETE and counts every other mode in ii. The second pass turns each MD_COMPLETE
		/// slot into MD_FINISH. Returns 0 while work remains, -1 when none remains, -2 when upload
		/// preparation failed, or a negative up_down_start result at once.
		/// </summary>
		private int exe_camera_check(){
			int	i;
			int	ii;
			int	jj;
			int	rss;

			i = 0;
			ii = 0;
			jj = 0;
			do{
				if ( SaRecStdAfx3.m_ether_rec[i].check == true ) {
					switch ( mode[i] ) {
					case MD_START:
						ii = ii +1;

						rss = up_down_start(i);
						if(rss<0)
						{
							return ( rss );
						}
						break;
					case MD_COMPLETE:
						break;
					case MD_WAIT_UPLOAD:
						jj = jj +1;
						break;
					default:
						ii = ii +1;
						break;
					}
				}
				i += 1;

			}while ( i < MAX_NUM );

			i = 0;
			do{
				if ( SaRecStdAfx3.m_ether_rec[i].check == true && mode[i] == MD_COMPLETE ) {
					// Parsing is done here once per slot, because the slot leaves MD_COMPLETE in
					// the same pass.
					if ( ( st_mode == dl_mode ) && DeviceCtrl.IsSuccess( SaRecStdAfx3.m_ether_rec[i].error ) ){
						Debug.WriteLine("ダウンロード情報をメモリに展開する");
						save_download_data ( i );
					}
					mode[i] = MD_FINISH;

				}
				i += 1;

			}while ( i < MAX_NUM );

			// Only when ii is 0 is the run over or ready for the upload phase; in upload runs jj >
			// 0 means the downloads are done, and load_upload_data prepares and releases the
			// waiting slots so the next tick finds them active.
			if ( ii == 0 ) {
				if ( st_mode == dl_mode ) {
					return ( -1 );
				}else{
					if ( jj != 0 ) {
						if ( load_upload_data() < 0 ) {
							return ( -2 );
						}
						return ( 0 );
					}
					return ( -1 );
				}
			}
			return ( 0 );
		}

		/// <summary>
		/// Parses a slot's downloaded file into downXmlData and fills sSaveFileName and deviceInfo.
		/// Returns false for an unchecked or failed slot, for a failed conversion, which also
		/// stores ERR_XML_FILE, and for any exception. A slot with any other rec_inf matches
		/// neither branch and returns true without parsing.
		/// </summary>
		public bool save_download_data ( int c )
		{
			try{

				if( SaRecStdAfx3.m_ether_rec[c].check == false){return ( false );}
				if( DeviceCtrl.IsSuccess( SaRecStdAfx3.m_ether_rec[c].error ) == false ){return ( false );}

				if(( SaRecStdAfx3.m_ether_rec [ c ].rec_inf == 0 )||
				   ( SaRecStdAfx3.m_ether_rec [ c ].rec_inf == 1 ))
				{
					string fullpath = FILEPATH[c] + SetUpNEW_PC[c];
					// Here the conversion is run on the downloaded file's own path, and that same
					// path is then loaded.
					if ( PropRecCom.FileTransrationToUTF16( fullpath ) < 0 ) {
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_XML_FILE);
						return ( false );
					}

					downXmlData[c] = new XmlDocument();
					downXmlData[c].XmlResolver = null;
					downXmlData[c].Load( fullpath );

					sSaveFileName[c] = SetInfoFileName300( c, downXmlData[c] );
					deviceInfo[c] = SetInfoModelName300( c, downXmlData[c] );

				}else if(SaRecStdAfx3.m_ether_rec [ c ].rec_inf == 2)
				{
					string fullpath = FILEPATH[c] + SetUpNEW_PC[c];
					if ( PropRecCom.FileTransrationToUTF16( fullpath ) < 0 ) {
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_XML_FILE);
						return ( false );
					}

					downXmlData[c] = new XmlDocument();
					downXmlData[c].XmlResolver = null;
					downXmlData[c].Load( fullpath );

					sSaveFileName[c] = SetInfoFileName200( c, downXmlData[c] );
					deviceInfo[c] = SetInfoModelName200( c, downXmlData[c] );
				}
			}catch (Exception) {
				return ( false );
			}

			return ( true );
		}

		/// <summary>
		/// Prepares every checked, still-successful slot for upload in a fixed order: merge the
		/// enabled groups of SetUpTMP into the downloaded file, convert the result back from
		/// UTF-16, then run Xml_sum_set on it. The first failure stores an ALM_XML_UPLOAD code and
		/// returns -2 without touching later slots. If no slot was prepared it returns -2 as well;
		/// otherwise every waiting slot of rec_inf 0 to 2 is released.
		/// </summary>
		private int load_upload_data()
		{
			int	i;
			string	stfilePC;
			string	stfilePC_200;
			// These stay -1 unless at least one ND300 or ND200 slot was prepared; their values
			// only matter as being different from -1.
			int	stfile_back_200 = -1;
			int	stfile_back = -1;

			i = 0;
			do{
				if ( SaRecStdAfx3.m_ether_rec[i].check && DeviceCtrl.IsSuccess( SaRecStdAfx3.m_ether_rec[i].error ) ){

					/*
					　ここで、upload_filename にて指定されている名前が有効かをチェックする。
					*/
					if ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 0 || SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 1 ) {
						if ( DeviceCtrl.IsSuccess( SaRecStdAfx3.m_ether_rec[i].error ) ) {
							stfilePC = FILEPATH[i] + SetUpNEW_PC[i];
							// The setting groups of the file to upload are merged into the downloaded setup first.
							if ( ND300_upload_update( stfilePC, SetUpTMP[i] ) < 0 ) {
								SaRecStdAfx3.m_ether_rec[i].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_XML_FILE);
								return ( -2 );
							}
							// The conversion back comes after the merge because
							// ND300_upload_update saves the merged document to this same path.
							if ( PropRecCom.FileTransrationFromUTF16( stfilePC ) < 0 ) {
								SaRecStdAfx3.m_ether_rec[i].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_XML_FILE);
								SaRecStdAfx3.ssFileWrite(i, "■RecUpDown::load_upload_data()がエラー終了■ ①");
								return ( -2 );
							}
							// Xml_sum_set runs last, on the file exactly as the upload step will
							// send it.
							if ( PropRecCom.Xml_sum_set(stfilePC) < 0 ) {
								SaRecStdAfx3.m_ether_rec[i].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_XML_FILE);
								SaRecStdAfx3.ssFileWrite(i, "■RecUpDown::load_upload_data()がエラー終了■ ②");
								return ( -2 );
							}
							stfile_back = 0;
						}
					}

					/*
					　ここで、upload_filename にて指定されている名前が有効かをチェックする。
					*/
					if ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 2 ) {
						if ( DeviceCtrl.IsSuccess( SaRecStdAfx3.m_ether_rec[i].error ) ) {
							stfilePC_200 = FILEPATH[i] + SetUpNEW_PC[i];
							if ( ND200_upload_update( stfilePC_200, SetUpTMP[i] ) < 0 ) {
								SaRecStdAfx3.m_ether_rec[i].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_XML_FILE);
								return ( -2 );
							}
							if ( PropRecCom.FileTransrationFromUTF16( stfilePC_200 ) < 0 ) {
								SaRecStdAfx3.m_ether_rec[i].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_XML_FILE);
								SaRecStdAfx3.ssFileWrite(i, "■RecUpDown::load_upload_data()がエラー終了■ ③");
								return ( -2 );
							}
							if ( PropRecCom.Xml_sum_set(stfilePC_200) < 0 ) {
								SaRecStdAfx3.m_ether_rec[i].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_XML_FILE);
								SaRecStdAfx3.ssFileWrite(i, "■RecUpDown::load_upload_data()がエラー終了■ ④");
								return ( -2 );
							}
							stfile_back_200 = 2;
						}
					}
				}
			i += 1;
			}while ( i < MAX_NUM );

			if ( stfile_back == -1 && stfile_back_200 == -1 ) {
				SaRecStdAfx3.ssFileWrite(i, "■RecUpDown::load_upload_data()がエラー終了■ ⑤");
				return ( -2 );
			}

			i = 0;
			do{
				// Only slots still parked in MD_WAIT_UPLOAD move on; with xntpMode 0 they go
				// straight to XML upload, otherwise through the CGI clock-setting chain first.
				if ( mode [ i ] == MD_WAIT_UPLOAD ) {
					if ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 0 || SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 1 ) {
						if ( xntpMode == 0 ) {
							ChangeModeNo ( i, MD_XMLUPLOAD, STEP_INIT );
						}else{
							ChangeModeNo ( i, MD_CGI_START, STEP_INIT );
						}
					}else if ( SaRecStdAfx3.m_ether_rec [ i ].rec_inf == 2 ) {
						if ( xntpMode == 0 ) {
							ChangeModeNo ( i, MD_XMLUPLOAD, STEP_INIT );
						}else{
							ChangeModeNo ( i, MD_CGI_START, STEP_INIT );
						}
					}
				}
				i += 1;
			}while ( i < MAX_NUM );

			return ( GENERAL_SUCCESS );
		}


		/// <summary>
		/// Creates a fresh getNTPflags worker for the slot's IP address and runs its Start on a new
		/// above-normal-priority thread; the NTP step polls it through CheckExe and Stop_Thrd
		/// removes it.
		/// </summary>
		private int start_ntp ( int c )
		{
			tEthe_getNTPflags[c] = new getNTPflags( c, this.IPAddress[c] );
			tThrd[c] = new Thread(new ThreadStart(tEthe_getNTPflags[c].Start));
			tThrd[c].Name = "start_ntp";
			tThrd[c].Priority = ThreadPriority.AboveNormal;
			tThrd[c].Start();

			return ( GENERAL_SUCCESS );
		}

		private int start_ADN_xmldownload ( int c )
		{
			// RecComm with first argument 0 downloads and with 1 uploads; both use the local path
			// FILEPATH plus SetUpNEW_PC, so the upload sends the file that the download wrote and
			// load_upload_data edited.
			tEthe_RecComm[c] = new RecComm( 0, this.IPAddress[c], this.PORTnumber[c], this.PrxAddress[c], this.PrxPORTnum[c] , this.FILEPATH[c] + SetUpNEW_PC[c] );
			tEthe_RecComm[c].AdminUserName = this.UserName[c];
			tEthe_RecComm[c].AdminPassword = this.PassWord[c];
			tThrd[c] = new Thread(new ThreadStart(tEthe_RecComm[c].Start));
			tThrd[c].Name = "ADN_xmldownload";
			tThrd[c].Start();

			return ( GENERAL_SUCCESS );
		}

		private int start_ADN_xmlupload ( int c )
		{
			tEthe_RecComm[c] = new RecComm( 1, this.IPAddress[c], this.PORTnumber[c], this.PrxAddress[c], this.PrxPORTnum[c] ,   this.FILEPATH[c] + SetUpNEW_PC[c] );
			tEthe_RecComm[c].AdminUserName = this.UserName[c];
			tEthe_RecComm[c].AdminPassword = this.PassWord[c];
			tThrd[c] = new Thread(new ThreadStart(tEthe_RecComm[c].Start));
			tThrd[c].Name = "ADN_xmlupload";
			tThrd[c].Start();

			return ( GENERAL_SUCCESS );
		}

		private int start_ADN_GET_cgi ( int c, string cgi )
		{
			// The request path with its query string is passed as built by the caller; the port is
			// cast to ushort, so a value above 65535 would wrap.
			tEthe_http_GET_xx[c] = new http_GET_xx( cgi, this.IPAddress[c], UserName[c], PassWord[c], (ushort)PORTnumber[c]);
			tThrd[c] = new Thread(new ThreadStart(tEthe_http_GET_xx[c].Start));
			tThrd[c].Name = "start_ADN_GET_cgi";
			tThrd[c].Priority = ThreadPriority.AboveNormal;
			tThrd[c].Start();

			return ( GENERAL_SUCCESS );
		}


		/// <summary>
		/// Runs one step of the slot's main mode; every handler returns GENERAL_SUCCESS and reports
		/// progress only through mode, s_md and the error field. Step timeouts are 100, giving 200
		/// ticks, and 300 for NTP, giving 600 ticks. Modes with no case here, such as MD_START or
		/// negative ones, do nothing.
		/// </summary>
		private int ND300_prog ( int c )
		{
			switch ( mode[c] ) {
				case MD_XMLDOWNLOAD:
					if ( ND300_ADN_xmldownload ( c , 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					}break;
				case MD_WAIT_UPLOAD:
					// While parked for upload, any leftover worker is stopped on every tick.
					Stop_Thrd(c); break;
				case MD_CGI_START:
					if ( ND300_ADN_start_cgi ( c , 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_CGI_ULOGIN:
					if ( ND300_ADN_ulogin_cgi ( c, 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_CGI_DAYTIMESET:
					if ( ND300_ADN_daytimeset ( c, 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_CGI_ULOGOUT:
					if ( ND300_ADN_ulogout_cgi ( c, 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_XMLUPLOAD:
					if ( ND300_ADN_xmlupload ( c ,100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_NTP:
					if ( ND300_ADN_ntp ( c, 300 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					}break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Stops the slot's worker and returns GENERAL_SUCCESS.
		/// </summary>
		public int ND300_u_start_ready(int c, int timeout)
		{
			Stop_Thrd ( c );
			return(GENERAL_SUCCESS);
		}

		/// <summary>
		/// Sub-step 0 replaces any worker with a new download worker, moves to STEP_WAIT and arms
		/// the countdown; sub-step 1 polls the worker once per tick until it succeeds, fails or
		/// runs out of time.
		/// </summary>
		private int ND300_ADN_xmldownload ( int c, int timeout )
		{
			int	w;
			switch ( s_md [ c ] ) {
			case 0:
				Stop_Thrd ( c );
				if ( start_ADN_xmldownload ( c ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[ c ] )) );
				ChangeModeNo( c, MD_XMLDOWNLOAD, STEP_WAIT );
				// Doubling turns the timeout into 500 ms ticks: 100 becomes 200 ticks, about 100
				// seconds.
				timeout_timer [ c ] = timeout << 1;

				if ( tEthe_RecComm [ c ].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				break;
			case 1:
				if ( tEthe_RecComm [ c ].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				w = tEthe_RecComm [ c ].CheckExe();
				if ( w == EXE_FAIL ) {
					//ML_ERR:0050
					if ( timeout_timer [ c ] == 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[ c ] ) + ". (1)" ) );
						Stop_Thrd ( c );
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_TIMEOUT);

						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
						return ( GENERAL_SUCCESS );
					}
				}else if ( w == EXE_SUCCESS ) {
					// ここで、終了
					Stop_Thrd ( c );

					// chk_rec_info stores its own error code, so a failed check only has to
					// complete the slot.
					if ( !chk_rec_info( c ) ){
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
						return ( GENERAL_SUCCESS );

					}

					// Download-only runs complete here; upload runs park the slot until
					// exe_camera_check sees every slot complete or waiting.
					if ( st_mode == dl_mode ) {
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
					}else{
						ChangeModeNo ( c, MD_WAIT_UPLOAD, STEP_INIT);
					}
					return ( GENERAL_SUCCESS );
					/////////////////////////////////////////////
				}else if ( w == EXE_BUSY ){
					// The pause holds the countdown for one tick only; the next call may set it
					// again while the worker stays busy.
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[ c ] ) + ". (2)" ) );
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Starts the clock-setting chain with a GET of start.cgi; when the NTP bit of
		/// f_item_enable is clear the whole chain is skipped and the slot goes straight to XML
		/// upload. The reply decides the next step: a strKey value leads to login, a UID without a
		/// key leads straight to setting the time, and neither ends the slot with ERR_UID.
		/// </summary>
		private int ND300_ADN_start_cgi ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;
			string	sw;
			string	stKey;

			switch ( s_md [ c ] )
			{
			case 0:
				Stop_Thrd ( c );

				if ( ( this.f_item_enable & REC_ITEM_NTP ) == 0 ){
					retry[c] = 0;
					ChangeModeNo ( c, MD_XMLUPLOAD , STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				s = "/cgi-bin/start.cgi";

				if ( start_ADN_GET_cgi ( c , s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" + SaRecStdAfx3.__z_box2( s_md[ c ] ) ));
				ChangeModeNo ( c, MD_CGI_START, STEP_WAIT );
				timeout_timer[c] = timeout << 1;

				if ( tEthe_http_GET_xx[c].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				break;
			case 1:
				if ( tEthe_http_GET_xx[c].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				ht = tEthe_http_GET_xx[c];
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					// For CGI requests the countdown only counts while CheckEnd returns 9000; any
					// other CheckEnd value re-arms the full 200 ticks, so the timeout covers only
					// that state.
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_START, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				}else if ( w == EXE_SUCCESS ) {
					sw = string.Copy( ht.ssAckData() );
					stKey = SaRecStdAfx3.get_Item_ss ( sw , "var strKey");
					// A null key is taken as a reply without login key, and the reply is then
					// searched for a UID instead.
					if ( stKey == null ) {
						sstrKey[c] = null;
						ssUID[c] = SaRecStdAfx3.getUID( sw );
						if ( ssUID[c] != null ) {
							Stop_Thrd ( c );
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (2)" ));
							ChangeModeNo ( c, MD_CGI_DAYTIMESET, STEP_INIT);
							return ( GENERAL_SUCCESS );
						}
						Stop_Thrd ( c );
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (3)" ));
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_START, ERR_UID);

						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
						return ( GENERAL_SUCCESS );
					}
					// The key is kept for ulogin, which uses it to encode the credentials, and for
					// ulogout, which checks it to decide whether a logout is needed.
					sstrKey[c] = stKey;
					Stop_Thrd ( c );
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (4)" ));
					ChangeModeNo ( c, MD_CGI_ULOGIN, STEP_INIT);
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (5)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_START, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Sends the user name and password, each passed through LoginEncryption with the key from
		/// start.cgi, together with the key itself and a TEMP value from GetTempParam. A UID in the
		/// reply moves the slot on to setting the time; a reply without one ends the slot with
		/// ERR_UID.
		/// </summary>
		private int ND300_ADN_ulogin_cgi ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;

			switch ( s_md[c] )
			{
			case 0:
				Stop_Thrd ( c );
				s = "/cgi-bin/ulogin.cgi";
			/* モード　＆　戻り値チェック */
				s = s + "?USER=" + SaRecStdAfx3.LoginEncryption( sstrKey[c], this.UserName[c] );
				s = s + "&PASS=" + SaRecStdAfx3.LoginEncryption( sstrKey[c], this.PassWord[c] );
				s = s + "&KEY=" + sstrKey[c];
				s = s + "&TEMP=" + SaRecStdAfx3.GetTempParam();

				if ( start_ADN_GET_cgi ( c, s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2(mode[c]) + "-" +  SaRecStdAfx3.__z_box2(s_md[c])));
				ChangeModeNo ( c, MD_CGI_ULOGIN, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				ht = tEthe_http_GET_xx[c];
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							// __z_box2(1) logs sub-step 1 as a literal, which matches s_md inside
							// this branch.
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGIN, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				} else
				if ( w == EXE_SUCCESS ) {
					string	sw = string.Copy( ht.ssAckData() );
					ssUID[c] = SaRecStdAfx3.getUID ( sw );
					if ( ssUID[c] != null ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (2)" ));
						Stop_Thrd ( c );
						ChangeModeNo ( c, MD_CGI_DAYTIMESET, STEP_INIT);
						return ( GENERAL_SUCCESS );
					}
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (3)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGIN, ERR_UID);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (4)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGIN, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Sends the PC's local time down to the minute together with the session UID; YEAR is the
		/// year minus 2000, and each part goes through __z_box2. Success is judged only by
		/// CheckExe; the reply text is just written to the debug output before the slot moves to
		/// logout.
		/// </summary>
		private int ND300_ADN_daytimeset ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;

			switch ( s_md[c] )
			{
			case 0:
				Stop_Thrd ( c );
				s = "/cgi-bin/daytimesetup.cgi";
				// 時刻データの作成
				DateTime dat;
				dat = DateTime.Now;
				s = s + "?UID=" + ssUID[c] ;
				s = s + "&YEAR=" + SaRecStdAfx3.__z_box2( dat.Year - 2000 );
				s = s + "&MONTH=" + SaRecStdAfx3.__z_box2( dat.Month );
				s = s + "&DAY=" + SaRecStdAfx3.__z_box2( dat.Day );
				s = s + "&HOUR=" + SaRecStdAfx3.__z_box2( dat.Hour);
				s = s + "&MINUTE=" + SaRecStdAfx3.__z_box2( dat.Minute );
				Debug.WriteLine ( s );
			/* モード　＆　戻り値チェック */
				if ( start_ADN_GET_cgi ( c, s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] )));
				ChangeModeNo ( c, MD_CGI_DAYTIMESET, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				ht = tEthe_http_GET_xx[c] ;
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_DAYTIMESET, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				}else if ( w == EXE_SUCCESS ) {
					Debug.WriteLine (   string.Copy( ht.ssAckData() ) );
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_CGI_ULOGOUT, STEP_INIT );
					return ( GENERAL_SUCCESS );
				/////////////////////////////////////////////
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (2)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_DAYTIMESET, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// A null sstrKey means start.cgi handed out the UID without a login, so no logout is sent
		/// and the slot goes straight to XML upload. Otherwise logout.cgi is called with the UID,
		/// and its success also leads to XML upload; timeouts follow the same CheckEnd rule as the
		/// other CGI steps.
		/// </summary>
		private int ND300_ADN_ulogout_cgi ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;

			switch ( s_md[c] )
			{
			case 0:
				Stop_Thrd ( c );
				if ( sstrKey[c] == null ) {
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_XMLUPLOAD, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				s = "/cgi-bin/logout.cgi";
			/* モード　＆　戻り値チェック */
				s = s + "?UID=" + ssUID[c];
				Debug.WriteLine ( s );
				if ( start_ADN_GET_cgi ( c, s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] )));
				ChangeModeNo ( c, MD_CGI_ULOGOUT, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				ht = tEthe_http_GET_xx[c] ;
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGOUT, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				}else if ( w == EXE_SUCCESS ) {
					Debug.WriteLine ( string.Copy ( ht.ssAckData() ) );
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_XMLUPLOAD, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (2)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGOUT, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Sub-step 0 starts the upload worker with a 200-tick limit. On success the worker is not
		/// stopped at once: the slot enters STEP_NEXT with WAITING_TIMEOUT and ND300_chg_USER is
		/// called, and only when those 20 ticks, about 10 seconds, have run out is the worker
		/// stopped and the slot completed.
		/// </summary>
		private int ND300_ADN_xmlupload ( int c, int timeout )
		{
			int	w;

			switch ( s_md[c] )
			{
			case 0:
				Stop_Thrd ( c );
				if ( start_ADN_xmlupload(c) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) ));
				ChangeModeNo ( c, MD_XMLUPLOAD, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				w = tEthe_RecComm[c].CheckExe();
				// Unlike the CGI steps, EXE_FAIL here ends the slot as soon as the countdown
				// reaches 0, with no CheckEnd test.
				if ( w == EXE_FAIL ) {
					//ML_ERR:0051
					if ( timeout_timer[c] == 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
						Stop_Thrd ( c );
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_TIMEOUT);
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
						return ( GENERAL_SUCCESS );
					}
				}else if ( w == EXE_SUCCESS ) {
					ChangeModeNo ( c, MD_XMLUPLOAD, STEP_NEXT );
					timeout_timer[c] = WAITING_TIMEOUT;

					ND300_chg_USER ( c ); // USERとPASSの書き換え!!
				/////////////////////////////////////////////
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (2)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			case 2:
				if ( timeout_timer[c] == 0 ) {
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_NTP, STEP_INIT );
					if ( xntpMode != 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (3) ＮＴＰチェックは行わずに正常終了"));
					}
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Checks the recorder's NTP state only when xntpMode is nonzero and the NTP bit is set;
		/// otherwise the slot completes at once. With timeout 300 the whole step, resends included,
		/// has 600 ticks, about 5 minutes.
		/// </summary>
		private int ND300_ADN_ntp ( int c, int timeout)
		{
			int	w;
			int	flg;

			switch ( s_md[c] )
			{
			case 0:
				Stop_Thrd ( c );
				if ( xntpMode == 0 ) {
					retry[c] = 0;
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				if ( ( this.f_item_enable & REC_ITEM_NTP ) == 0 ) {
					retry[c] = 0;
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				if ( start_ntp ( c ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] )));
				ChangeModeNo ( c, MD_NTP, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				getNTPflags vz = this.tEthe_getNTPflags[c];
				w = vz.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( timeout_timer[c] == 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
						Stop_Thrd ( c );
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_NTP, ERR_TIMEOUT);
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
						return ( GENERAL_SUCCESS );
					}
				}else if ( w == EXE_SUCCESS ) {
					// Both LI_ALARM bits set leads to a resend through STEP_NEXT; any other flags
					// complete the slot without an error.
					flg = vz.get_flags();
					Stop_Thrd ( c );

					if ( ( flg & LI_ALARM ) == LI_ALARM ) {
						rx_timer[c] = 0;
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (2) flag == 11" ));
						ChangeModeNo ( c, MD_NTP, STEP_NEXT );
					}else{
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (3) 正常" ));
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					}
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					// An unexpected CheckExe result is not an error here: the worker is dropped
					// and the query is resent after the rx_timer wait.
					Stop_Thrd ( c );
					rx_timer[c] = 0;
					ChangeModeNo ( c, MD_NTP, STEP_NEXT );
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (4)" ));
				}
				break;

			case 2:
				// Resends are spaced 10 ticks, about 5 seconds, apart because rx_timer was reset
				// to 0; timeout_timer is not re-armed, so every attempt shares the budget set in
				// sub-step 0, and when it reaches 0 the slot ends with an ALM_NTP timeout.
				if ( rx_timer[c] >= 10 ) {
					Stop_Thrd ( c );
					if ( start_ntp ( c ) < 0 ) {
						timeout_timer[c]++;
						return ( GENERAL_SUCCESS );
					}
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + "再送" ));
					ChangeModeNo ( c, MD_NTP, STEP_WAIT );
				}
				if ( timeout_timer[c] == 0 ) {
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_NTP, ERR_TIMEOUT);
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (2) タイマタイムアウトで異常強制終了" ));
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Merges the enabled setting groups from the file at set into the downloaded file at src
		/// and saves src in place. Each plan array holds the element paths of one REC_ITEM_ group,
		/// and a group whose bit in f_item_enable is clear keeps its downloaded values. src is only
		/// written at the end, so an exception before the save leaves it unchanged and returns -1.
		/// </summary>
		public int ND300_upload_update ( string src, string set )
		{
			XmlDocument nupx;
			XmlDocument ndwnx;
			int		i;
			// Each array is one entry longer than its paths because the null entry stops the while
			// loops below; adding a path means growing the array too.
			String	[]_300_1_plan = new string [2];

			String	[]_300_2_plan = new string [2];

			String	[]_300_3_plan = new string [3];

			String	[]_300_4_plan = new string [6];

			String	[]_300_5_plan = new string [5];

			String	[]_300_6_plan = new string [2];

			String	[]_300_7_plan = new string [4];

			String	[]_300_8_plan = new string [2];

			try {
				nupx = new XmlDocument();
				nupx.XmlResolver = null;
				nupx.Load( set );

				ndwnx = new XmlDocument();
				ndwnx.XmlResolver = null;
				ndwnx.Load( src ); // ハードディスクの中身

				PropRecCom.ND_DEBUG_ON ( nupx );

			_300_1_plan[0] = "<xml_data><setupdata><communicate><nwbase><pcport><linespeed>";
			_300_1_plan[1] = null;

			_300_2_plan[0] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><camera>";
			_300_2_plan[1] = null;

			_300_3_plan[0] = "<xml_data><setupdata><schedule><program1p#1><cam#2><live>";
			_300_3_plan[1] = "<xml_data><setupdata><schedule><program1p#1><cam#2><shcerec>";
			_300_3_plan[2] = null;

			_300_4_plan[0] = "<xml_data><setupdata><event><evsite><mode>";
			_300_4_plan[1] = "<xml_data><setupdata><schedule><program1p#1><cam#2><postrec><rate>";
			_300_4_plan[2] = "<xml_data><setupdata><event><evbase><buz>";
			_300_4_plan[3] = "<xml_data><setupdata><simplerec><eventsetup><buzzer>";
			_300_4_plan[4] = "<xml_data><setupdata><schedule><timetbl8><time1><alpop>";
			_300_4_plan[5] = null;

			_300_5_plan[0] = "<xml_data><setupdata><usermng><adminedit><user>";
			_300_5_plan[1] = "<xml_data><setupdata><usermng><adminedit><pass>";
			_300_5_plan[2] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><user>";
			_300_5_plan[3] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><pass>";
			_300_5_plan[4] = null;

			_300_6_plan[0] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><title>";
			_300_6_plan[1] = null;

			_300_7_plan[0] = "<xml_data><setupdata><communicate><nwntp><mode>";
			_300_7_plan[1] = "<xml_data><setupdata><communicate><nwntp><svradr>";
			_300_7_plan[2] = "<xml_data><setupdata><communicate><nwntp><reqint>";
			_300_7_plan[3] = null;

			_300_8_plan[0] = "<xml_data><setupdata><schedule><program1p#1><cam#2><sdrec><rate>";
			_300_8_plan[1] = null;

				Debug.WriteLine( "f_item_enable = " + SaRecStdAfx3.__hex_box( this.f_item_enable ) + " " );

				// Groups are merged in bit order, so if two groups listed the same path the later
				// group's copy would be the one kept.
				if ( ( this.f_item_enable & REC_ITEM_COMMUNICATION ) != 0 ) {
					i = 0;
					while ( _300_1_plan[i] != null ) {
						ND300_STEPn_set( _300_1_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_RECEIVE ) != 0 ) {
					i = 0;
					while ( _300_2_plan[i] != null ) {
						ND300_STEPn_set( _300_2_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_SCHEDULE ) != 0 ) {
					i = 0;
					while ( _300_3_plan[i] != null ) {
						ND300_STEPn_set( _300_3_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_ALARM ) != 0 ) {
					i = 0;
					while ( _300_4_plan[i] != null ) {
						ND300_STEPn_set( _300_4_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_USER ) != 0 ) {
					i = 0;
					while ( _300_5_plan[i] != null ) {
						ND300_STEPn_set( _300_5_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_CAMERA ) != 0 ) {
					i = 0;
					while ( _300_6_plan[i] != null ) {
						ND300_STEPn_set( _300_6_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_NTP ) != 0 ) {
					i = 0;
					while ( _300_7_plan[i] != null ) {
						ND300_STEPn_set( _300_7_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_SUBREC ) != 0 ) {
					i = 0;
					while ( _300_8_plan[i] != null ) {
						ND300_STEPn_set( _300_8_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				PropRecCom.ND_DEBUG_OF ( ndwnx );

				// Xml_sum_clr runs before the save and load_upload_data calls Xml_sum_set
				// afterwards; PreserveWhitespace is set just before Save so the output is not
				// re-indented.
				ndwnx = PropRecCom.Xml_sum_clr( ndwnx );
				ndwnx.PreserveWhitespace = true;
				ndwnx.Save( src );	// アップロードファイル
			}
			catch (Exception){
				SaRecStdAfx3.ssFileWrite ( "設定データをアップロードファイルに反映するところでエラー【ND300】" );
				return ( -1 );
			}

			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Copies the node at path ss from doc1 into doc2: it is imported with its children,
		/// because a node from one XmlDocument cannot be placed in another, and then handed to
		/// Xml_cng_Node for the same path. A path without #1 is copied once; otherwise 32 camera
		/// paths are built. A node missing from doc1 is logged and skipped, so doc2 keeps its own
		/// value.
		/// </summary>
		public static void ND300_STEPn_set(string ss,XmlDocument doc1,XmlDocument doc2)
		{
			XmlNode gm;

			string gm_s;

			if ( ss.IndexOf("#1",0) < 0 ) {

				gm = PropRecCom.Xml_get_Node(doc1,ss);
				if (gm != null ){
					gm = doc2.ImportNode(gm,true);
					PropRecCom.Xml_cng_Node(doc2,ss,gm);
					Debug.WriteLine(ss);
				} else {
					Debug.WriteLine("□タグエラー□" + ss + " が見つからない");
				}
				return;
			}

			{
				int	i = 0;
				do{
					// #1 is 1 for i from 0 to 15 and 2 for 16 to 31, and #2 is i + 1; for example
					// i = 17 gives nwcamerap2 with cam18, and i = 3 gives nwcamerap1 with cam4.
					gm_s = ss.Replace("#1",Convert.ToString((( i >= 16 ) ? 1 : 0 ) + 1 ));
					gm_s = gm_s.Replace("#2",Convert.ToString(i+1));
					gm = PropRecCom.Xml_get_Node(doc1,gm_s);
					if (gm != null ){
						gm = doc2.ImportNode(gm,true);
						PropRecCom.Xml_cng_Node(doc2,gm_s,gm);
						Debug.WriteLine(gm_s);
					} else {
						Debug.WriteLine("□タグエラー□" + gm_s + " が見つからない");
					}
					i += 1;
				}while ( i < 32 );
			}
		}


		/// <summary>
		/// ND200 dispatcher with the same modes and timeouts as ND300_prog; MD_WAIT_UPLOAD likewise
		/// stops any leftover worker on every tick.
		/// </summary>
		private int ND200_prog ( int c )
		{
			switch ( mode[c] ) {
				case MD_XMLDOWNLOAD:
					if ( ND200_ADN_xmldownload ( c , 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					}break;
				case MD_WAIT_UPLOAD:
					Stop_Thrd( c ); break;
				case MD_CGI_START:
					if ( ND200_ADN_start_cgi ( c , 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_CGI_ULOGIN:
					if ( ND200_ADN_ulogin_cgi ( c, 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_CGI_DAYTIMESET:
					if ( ND200_ADN_daytimeset ( c, 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_CGI_ULOGOUT:
					if ( ND200_ADN_ulogout_cgi ( c, 100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_XMLUPLOAD:
					if ( ND200_ADN_xmlupload ( c ,100 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					} break;
				case MD_NTP:
					if ( ND200_ADN_ntp ( c, 300 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					}break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Stops the slot's worker and returns GENERAL_SUCCESS.
		/// </summary>
		public int ND200_u_start_ready(int c, int timeout)
		{
			Stop_Thrd ( c );

			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Same download sequence and 200-tick limit as ND300_ADN_xmldownload; chk_rec_info then
		/// accepts a model containing 200 only for rec_inf 2.
		/// </summary>
		private int ND200_ADN_xmldownload ( int c, int timeout )
		{
			int	w;
			switch ( s_md [ c ] ) {
			case 0:
				Stop_Thrd ( c );
				if ( start_ADN_xmldownload ( c ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite ( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[ c ] )) );
				ChangeModeNo( c, MD_XMLDOWNLOAD, STEP_WAIT );
				timeout_timer [ c ] = timeout << 1;

				if ( tEthe_RecComm [ c ].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				break;
			case 1:
				if ( tEthe_RecComm [ c ].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				w = tEthe_RecComm [ c ].CheckExe();
				if ( w == EXE_FAIL ) {
					//ML_ERR:0050
					if ( timeout_timer [ c ] == 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[ c ] ) + ". (1)" ) );
						Stop_Thrd ( c );
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_TIMEOUT);

						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
						return ( GENERAL_SUCCESS );
					}
				}else if ( w == EXE_SUCCESS ) {
					// ここで、終了
					Stop_Thrd ( c );

					if ( !chk_rec_info( c ) ){
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
						return ( GENERAL_SUCCESS );

					}

					if ( st_mode == dl_mode ) {
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
					}else{
						ChangeModeNo ( c, MD_WAIT_UPLOAD, STEP_INIT);
					}
					return ( GENERAL_SUCCESS );
					/////////////////////////////////////////////
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[ c ] ) + ". (2)" ) );
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_DOWNLOAD, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT);
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// ND200 copy of ND300_ADN_start_cgi, with the same skip when the NTP bit is clear and the
		/// same branching on key or UID in the reply.
		/// </summary>
		private int ND200_ADN_start_cgi ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;
			string	sw;
			string	stKey;

			switch ( s_md [ c ] ) {
			case 0:
				Stop_Thrd ( c );

				if ( ( this.f_item_enable & REC_ITEM_NTP ) == 0 ) {
					retry[c] = 0;
					ChangeModeNo ( c, MD_XMLUPLOAD , STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				s = "/cgi-bin/start.cgi";

				if ( start_ADN_GET_cgi ( c , s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[ c ] ) + "-" + SaRecStdAfx3.__z_box2( s_md[ c ] ) ));
				ChangeModeNo ( c, MD_CGI_START, STEP_WAIT );
				timeout_timer[c] = timeout << 1;

				if ( tEthe_http_GET_xx[c].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				break;
			case 1:
				if ( tEthe_http_GET_xx[c].CheckExe() != EXE_BUSY ) {
					this.start_1st[ c ] = true ;
				}
				ht = tEthe_http_GET_xx[c];
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_START, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				}else if ( w == EXE_SUCCESS ) {
					sw = string.Copy( ht.ssAckData() );
					stKey = SaRecStdAfx3.get_Item_ss ( sw , "var strKey");
					if ( stKey == null ) {
						sstrKey[c] = null;
						ssUID[c] = SaRecStdAfx3.getUID( sw );
						if ( ssUID[c] != null ) {
							Stop_Thrd ( c );
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (2)" ));
							ChangeModeNo ( c, MD_CGI_DAYTIMESET, STEP_INIT);
							return ( GENERAL_SUCCESS );
						}
						Stop_Thrd ( c );
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (3)" ));
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_START, ERR_UID);

						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
						return ( GENERAL_SUCCESS );
					}
					sstrKey[c] = stKey;
					Stop_Thrd ( c );
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (4)" ));
					ChangeModeNo ( c, MD_CGI_ULOGIN, STEP_INIT);
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (5)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_START, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// ND200 copy of ND300_ADN_ulogin_cgi: encoded credentials, key and TEMP value go to
		/// ulogin.cgi, and a UID in the reply leads to the time setting.
		/// </summary>
		private int ND200_ADN_ulogin_cgi ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;

			switch ( s_md[c] ) {
			case 0:
				Stop_Thrd ( c );
				s = "/cgi-bin/ulogin.cgi";
			/* モード　＆　戻り値チェック */
				s = s + "?USER=" + SaRecStdAfx3.LoginEncryption( sstrKey[c], this.UserName[c] );
				s = s + "&PASS=" + SaRecStdAfx3.LoginEncryption( sstrKey[c], this.PassWord[c] );
				s = s + "&KEY=" + sstrKey[c];
				s = s + "&TEMP=" + SaRecStdAfx3.GetTempParam();

				if ( start_ADN_GET_cgi ( c, s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2(mode[c]) + "-" +  SaRecStdAfx3.__z_box2(s_md[c])));
				ChangeModeNo ( c, MD_CGI_ULOGIN, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				ht = tEthe_http_GET_xx[c];
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGIN, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				} else
				if ( w == EXE_SUCCESS ) {
					string	sw = string.Copy( ht.ssAckData() );
					ssUID[c] = SaRecStdAfx3.getUID ( sw );
					if ( ssUID[c] != null ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (2)" ));
						Stop_Thrd ( c );
						ChangeModeNo ( c, MD_CGI_DAYTIMESET, STEP_INIT);
						return ( GENERAL_SUCCESS );
					}
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (3)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGIN, ERR_UID);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (4)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGIN, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// ND200 copy of ND300_ADN_daytimeset; the time is taken from DateTime.Now when sub-step 0
		/// runs, not when the reply arrives.
		/// </summary>
		private int ND200_ADN_daytimeset ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;

			switch ( s_md[c] ) {
			case 0:
				Stop_Thrd ( c );
				s = "/cgi-bin/daytimesetup.cgi";
				// 時刻データの作成
				DateTime dat;
				dat = DateTime.Now;
				s = s + "?UID=" + ssUID[c] ;
				s = s + "&YEAR=" + SaRecStdAfx3.__z_box2( dat.Year - 2000 );
				s = s + "&MONTH=" + SaRecStdAfx3.__z_box2( dat.Month );
				s = s + "&DAY=" + SaRecStdAfx3.__z_box2( dat.Day );
				s = s + "&HOUR=" + SaRecStdAfx3.__z_box2( dat.Hour);
				s = s + "&MINUTE=" + SaRecStdAfx3.__z_box2( dat.Minute );
				Debug.WriteLine ( s );
			/* モード　＆　戻り値チェック */
				if ( start_ADN_GET_cgi ( c, s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] )));
				ChangeModeNo ( c, MD_CGI_DAYTIMESET, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				ht = tEthe_http_GET_xx[c] ;
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_DAYTIMESET, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				}else if ( w == EXE_SUCCESS ) {
					Debug.WriteLine (   string.Copy( ht.ssAckData() ) );
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_CGI_ULOGOUT, STEP_INIT );
					return ( GENERAL_SUCCESS );
				/////////////////////////////////////////////
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (2)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_DAYTIMESET, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// ND200 copy of ND300_ADN_ulogout_cgi; both outcomes that do not fail lead to XML upload.
		/// </summary>
		private int ND200_ADN_ulogout_cgi ( int c, int timeout )
		{
			string	s;
			int	w;
			http_GET_xx	ht;

			switch ( s_md[c] ) {
			case 0:
				Stop_Thrd ( c );
				if ( sstrKey[c] == null ) {
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_XMLUPLOAD, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				s = "/cgi-bin/logout.cgi";
			/* モード　＆　戻り値チェック */
				s = s + "?UID=" + ssUID[c];
				Debug.WriteLine ( s );
				if ( start_ADN_GET_cgi ( c, s ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c] ) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] )));
				ChangeModeNo ( c, MD_CGI_ULOGOUT, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				ht = tEthe_http_GET_xx[c] ;
				w = ht.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( ht.CheckEnd() == 9000 ) {
						if ( timeout_timer[c] == 0 ) {
							SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
							Stop_Thrd ( c );
							SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGOUT, ERR_TIMEOUT);
							ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
							return ( GENERAL_SUCCESS );
						}
					}else{
						timeout_timer[c] = timeout << 1;
					}
				}else if ( w == EXE_SUCCESS ) {
					Debug.WriteLine ( string.Copy ( ht.ssAckData() ) );
					Stop_Thrd ( c );
					ChangeModeNo ( c, MD_XMLUPLOAD, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (2)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_CGI_ULOGOUT, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Same upload sequence as the ND300 version, with ND200_chg_USER called on success; after
		/// the 20-tick wait the worker is stopped and the slot completes.
		/// </summary>
		private int ND200_ADN_xmlupload ( int c, int timeout )
		{
			int	w;

			switch ( s_md[c] ) {
			case 0:
				Stop_Thrd ( c );
				if ( start_ADN_xmlupload(c) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) ));
				ChangeModeNo ( c, MD_XMLUPLOAD, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				w = tEthe_RecComm[c].CheckExe();
				if ( w == EXE_FAIL ) {
					//ML_ERR:0051
					if ( timeout_timer[c] == 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
						Stop_Thrd ( c );
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_TIMEOUT);
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
						return ( GENERAL_SUCCESS );
					}
				}else if ( w == EXE_SUCCESS ) {
					ChangeModeNo ( c, MD_XMLUPLOAD, STEP_NEXT );
					timeout_timer[c] = WAITING_TIMEOUT;

					ND200_chg_USER ( c ); // USERとPASSの書き換え!!
				/////////////////////////////////////////////
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (2)" ));
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_FAILED);
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			case 2:
				if ( timeout_timer[c] == 0 ) {
					Stop_Thrd ( c );
					if ( xntpMode != 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (3) ＮＴＰチェックは行わずに正常終了"));
					}
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Same NTP check, resend spacing and shared 600-tick budget as ND300_ADN_ntp.
		/// </summary>
		private int ND200_ADN_ntp ( int c, int timeout)
		{
			int	w;
			int	flg;

			switch ( s_md[c] ) {
			case 0:
				Stop_Thrd ( c );
				if ( xntpMode == 0 ) {
					retry[c] = 0;
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				if ( ( this.f_item_enable & REC_ITEM_NTP ) == 0 ) {
					retry[c] = 0;
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				if ( start_ntp ( c ) < 0 ) {
					return ( GENERAL_SUCCESS );
				}
				SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] )));
				ChangeModeNo ( c, MD_NTP, STEP_WAIT );
				timeout_timer[c] = timeout << 1;
				break;
			case 1:
				getNTPflags vz = this.tEthe_getNTPflags[c];
				w = vz.CheckExe();
				if ( w == EXE_FAIL ) {
					if ( timeout_timer[c] == 0 ) {
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( 1 ) + ". (1)" ));
						Stop_Thrd ( c );
						SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_NTP, ERR_TIMEOUT);
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
						return ( GENERAL_SUCCESS );
					}
				}else if ( w == EXE_SUCCESS ) {
					flg = vz.get_flags();
					Stop_Thrd ( c );

					if ( ( flg & LI_ALARM ) == LI_ALARM ) {
						rx_timer[c] = 0;
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (2) flag == 11" ));
						ChangeModeNo ( c, MD_NTP, STEP_NEXT );
					}else{
						SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c] ) + ". (3) 正常" ));
						ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					}
					return ( GENERAL_SUCCESS );
				}else if ( w == EXE_BUSY ){
					timer_pause[c] = true;
				}else{
					Stop_Thrd ( c );
					rx_timer[c] = 0;
					ChangeModeNo ( c, MD_NTP, STEP_NEXT );
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (4)" ));
				}
				break;

			case 2:
				if ( rx_timer[c] >= 10 ) {
					Stop_Thrd ( c );
					if ( start_ntp ( c ) < 0 ) {
						timeout_timer[c]++;
						return ( GENERAL_SUCCESS );
					}
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + "再送" ));
					ChangeModeNo ( c, MD_NTP, STEP_WAIT );
				}
				if ( timeout_timer[c] == 0 ) {
					Stop_Thrd ( c );
					SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(ALM_NTP, ERR_TIMEOUT);
					SaRecStdAfx3.ssFileWrite( c, (SaRecStdAfx3.__z_box2( mode[c]) + "-" +  SaRecStdAfx3.__z_box2( s_md[c]) + ". (2) タイマタイムアウトで異常強制終了" ));
					ChangeModeNo ( c, MD_COMPLETE, STEP_INIT );
					return ( GENERAL_SUCCESS );
				}
				break;
			}
			return ( GENERAL_SUCCESS );
		}


		/// <summary>
		/// Same merge as ND300_upload_update with the same group paths; load_upload_data uses it
		/// for rec_inf 2 slots, and a failure logs a line tagged for ND200.
		/// </summary>
		public int ND200_upload_update ( string src, string set )
		{
			XmlDocument nupx;
			XmlDocument ndwnx;
			int		i;

			String	[]_200_1_plan = new string [2];

			String	[]_200_2_plan = new string [2];

			String	[]_200_3_plan = new string [3];

			String	[]_200_4_plan = new string [6];

			String	[]_200_5_plan = new string [5];

			String	[]_200_6_plan = new string [2];

			String	[]_200_7_plan = new string [4];

			String	[]_200_8_plan = new string [2];

			try {
				nupx = new XmlDocument();
				nupx.XmlResolver = null;
				nupx.Load( set );

				ndwnx = new XmlDocument();
				ndwnx.XmlResolver = null;
				ndwnx.Load( src ); // ハードディスクの中身

				PropRecCom.ND_DEBUG_ON ( nupx );

			_200_1_plan[0] = "<xml_data><setupdata><communicate><nwbase><pcport><linespeed>";
			_200_1_plan[1] = null;

			_200_2_plan[0] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><camera>";
			_200_2_plan[1] = null;

			_200_3_plan[0] = "<xml_data><setupdata><schedule><program1p#1><cam#2><live>";
			_200_3_plan[1] = "<xml_data><setupdata><schedule><program1p#1><cam#2><shcerec>";
			_200_3_plan[2] = null;

			_200_4_plan[0] = "<xml_data><setupdata><event><evsite><mode>";
			_200_4_plan[1] = "<xml_data><setupdata><schedule><program1p#1><cam#2><postrec><rate>";
			_200_4_plan[2] = "<xml_data><setupdata><event><evbase><buz>";
			_200_4_plan[3] = "<xml_data><setupdata><simplerec><eventsetup><buzzer>";
			_200_4_plan[4] = "<xml_data><setupdata><schedule><timetbl8><time1><alpop>";
			_200_4_plan[5] = null;

			_200_5_plan[0] = "<xml_data><setupdata><usermng><adminedit><user>";
			_200_5_plan[1] = "<xml_data><setupdata><usermng><adminedit><pass>";
			_200_5_plan[2] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><user>";
			_200_5_plan[3] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><pass>";
			_200_5_plan[4] = null;

			_200_6_plan[0] = "<xml_data><setupdata><camera><nwcamerap#1><cam#2><title>";
			_200_6_plan[1] = null;

			_200_7_plan[0] = "<xml_data><setupdata><communicate><nwntp><mode>";
			_200_7_plan[1] = "<xml_data><setupdata><communicate><nwntp><svradr>";
			_200_7_plan[2] = "<xml_data><setupdata><communicate><nwntp><reqint>";
			_200_7_plan[3] = null;

			_200_8_plan[0] = "<xml_data><setupdata><schedule><program1p#1><cam#2><sdrec><rate>";
			_200_8_plan[1] = null;

			Debug.WriteLine( "f_item_enable = " + SaRecStdAfx3.__hex_box( this.f_item_enable ) + " " );

				if( ( this.f_item_enable & REC_ITEM_COMMUNICATION ) != 0 ) {	// 通信周り
					i = 0;
					while ( _200_1_plan[i] != null ) {
						ND200_STEPn_set( _200_1_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if( ( this.f_item_enable & REC_ITEM_RECEIVE ) != 0 ) {
					i = 0;
					while ( _200_2_plan[i] != null ) {
						ND200_STEPn_set( _200_2_plan[i], nupx, ndwnx );
						i += 1;
					}
				}

				if( ( this.f_item_enable & REC_ITEM_SCHEDULE ) != 0 ) {
					i = 0;
					while ( _200_3_plan[i] != null ) {
						ND200_STEPn_set(  _200_3_plan[i],nupx,ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_ALARM ) != 0 ) {
					i = 0;
					while ( _200_4_plan[i] != null ) {
						ND200_STEPn_set(  _200_4_plan[i],nupx,ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_USER ) != 0 ) {
					i = 0;
					while ( _200_5_plan[i] != null ) {
						ND200_STEPn_set(  _200_5_plan[i],nupx,ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_CAMERA ) != 0 ) {
					i = 0;
					while ( _200_6_plan[i] != null ) {
						ND200_STEPn_set(  _200_6_plan[i],nupx,ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_NTP ) != 0 ) {
					i = 0;
					while ( _200_7_plan[i] != null ) {
						ND200_STEPn_set(  _200_7_plan[i],nupx,ndwnx );
						i += 1;
					}
				}

				if ( ( this.f_item_enable & REC_ITEM_SUBREC ) != 0 ) {
					i = 0;
					while ( _200_8_plan[i] != null ) {
						ND200_STEPn_set(  _200_8_plan[i],nupx,ndwnx );
						i += 1;
					}
				}


				PropRecCom.ND_DEBUG_OF ( ndwnx );

				ndwnx = PropRecCom.Xml_sum_clr( ndwnx );
				ndwnx.PreserveWhitespace = true;
				ndwnx.Save( src );	// アップロードファイル
			}
			catch (Exception){
				SaRecStdAfx3.ssFileWrite ( "設定データをアップロードファイルに反映するところでエラー【ND200】" );
				return ( -1 );
			}

			return ( GENERAL_SUCCESS );
		}

		/// <summary>
		/// Same copy rule as ND300_STEPn_set: 32 expanded paths whenever #1 is present, with #1
		/// changing from 1 to 2 at i = 16.
		/// </summary>
		public static void ND200_STEPn_set(string ss,XmlDocument doc1,XmlDocument doc2)
		{
			XmlNode gm;
			string gm_s;

			if ( ss.IndexOf("#1",0) < 0 ) {

				gm = PropRecCom.Xml_get_Node(doc1,ss);
				if (gm != null ){
					gm = doc2.ImportNode(gm,true);
					PropRecCom.Xml_cng_Node(doc2,ss,gm);
					Debug.WriteLine(ss);
				} else {
					Debug.WriteLine("□タグエラー□" + ss + " が見つからない");
				}
				return;
			}

			{
				int	i = 0;
				do{
					gm_s = ss.Replace("#1",Convert.ToString((( i >= 16 ) ? 1 : 0 ) + 1 ));
					gm_s = gm_s.Replace("#2",Convert.ToString(i+1));
					gm = PropRecCom.Xml_get_Node(doc1,gm_s);
					if (gm != null ){
						gm = doc2.ImportNode(gm,true);
						PropRecCom.Xml_cng_Node(doc2,gm_s,gm);
						Debug.WriteLine(gm_s);
					} else {
						Debug.WriteLine("□タグエラー□" + gm_s + " が見つからない");
					}
					i += 1;
				}while ( i < 32 );
			}
		}



		///////////////////////////////////////
		/////	アップデートなどを行う。
		private int ND400prog ( int nIdx )
		{
			// For rec_inf 3 slots, mode 1 starts the download thread and mode 2 the upload thread;
			// afterwards any positive mode becomes MD400_RUNNING, which has no case, so each
			// thread is started only once. While a slot stays at 3, exe_camera_check counts it as
			// active through its default case.
			switch ( mode[nIdx] ) {
			case MD400_DOWNLOAD:	// 設定情報のダウンロード
					if ( ND400DownloadProperty ( nIdx, 10000 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					}break;
			case MD400_UPLOAD:	// 設定情報のアップロード
					if ( ND400UploadProperty ( nIdx, 10000 ) < 0 ) {
						return ( GENERAL_SUCCESS );
					}break;
			}
			if ( 0 < mode[nIdx] ) {
				mode[nIdx] = MD400_RUNNING;
			}
			return ( GENERAL_SUCCESS );
		}

		// 設定情報のダウンロードを行うスレッドを開始
		private int ND400DownloadProperty ( int nIdx, int nTimeout )
		{
			//タイムアウトカウンタをセットする.
			this.timeout_timer[nIdx] = nTimeout;

			//新規スレッドを作成する.
			this.tThrd[nIdx] = new Thread( new ParameterizedThreadStart( ND400threadDownloadProperty ) );
			// The thread runs ND400threadDownloadProperty with the slot index boxed as its object
			// argument; timeout_timer gets nTimeout without doubling, so 10000 means 10000 ticks
			// of 500 ms each.
			this.tThrd[nIdx].Name = "ND400downloadProperty" + nIdx;

			//ディスプレイ毎に異なるインデックスをデバイスオブジェクトポインターとして渡す.
			this.tThrd[nIdx].Start( nIdx );

			return ( GENERAL_SUCCESS );	// スレッドを開始する. 終了を持たない
		}

		// 設定情報のアップロードを行うスレッドを開始
		private int ND400UploadProperty ( int nIdx, int nTimeout )
		{
			//タイムアウトカウンタをセットする.
			this.timeout_timer[nIdx] = nTimeout;

			//新規スレッドを作成する.
			this.tThrd[nIdx] = new Thread( new ParameterizedThreadStart( ND400threadUploadSetupFile ) );
			// Same pattern as the download starter, running ND400threadUploadSetupFile with the
			// slot index as its argument.
			this.tThrd[nIdx].Name = "ND400uploadProperty" + nIdx;

			//ディスプレイ毎に異なるインデックスをデバイスオブジェクトポインターとして渡す.
			this.tThrd[nIdx].Start( nIdx );

			return ( GENERAL_SUCCESS );	// スレッドを開始する. 終了を持たない
		}




		/// <summary>
		/// Override point for derived classes; the public Dispose routes through it with true.
		/// </summary>
		protected virtual void Dispose ( bool disposing )
		{
		}

		/// <summary>
		/// Calls Dispose(true) and suppresses finalization; Timer1 and the slot workers are stopped
		/// through Stop_UpDownLoadExe.
		/// </summary>
		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize(this);
		}
	}
}
