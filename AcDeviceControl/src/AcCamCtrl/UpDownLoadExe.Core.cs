/*
 * Runs configuration download and upload for older network cameras from a single 500 ms timer,
 * with one slot per camera index. Each tick walks all 256 slots and counts down their timers. For
 * every slot whose shared ether_cam entry has check set and whose mode is not negative, it either
 * prepares the slot (mode 0) or runs the step function found by indexing a per-model table with
 * the slot's mode. Steps start background jobs (HTTP GET/POST, ICMP ping, FTP) that are kept per
 * slot, and they move mode forward through ChangeModeNo. A negative mode ends the slot. The timer
 * turns itself off once no slot is busy, so callers must fill a slot's address, credentials and
 * model before setting check.
 */
using System;
using System.IO;
using System.Threading;
using System.Timers;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>NP50x の工程番号(mode)</summary>
	public enum UpDownMode
	{
		a_END = -1,
		/// <summary>
		/// These values are indices into the NP50x step table in StepTable: 8 to 12 match its
		/// cam_evr, set_server2, set_basic, image_adjust and privacymode entries. 13 and 22 are
		/// null entries there, and 21 is the xml_alm entry.
		/// </summary>
		a_DOWNLOAD = 0,
		d_GET_cgi_cam_evr = 8,
		d_cgi_set_server2 = 9,
		u_cgi_set_basic = 10,
		u_cgi_image_adjust = 11,
		u_cgi_privacymode = 12,
		u_END = 13,
		u_cgi_xml_alm = 21,
		u_cgi_xml_alm_END = 22,
	}

	/// <summary>NS20x/NW48x の工程番号(mode)。同じ工程を指す名前は同じ値</summary>
	public enum EtherModeNo
	{
		Idle = -1,
		/// <summary>
		/// Values 7 to 12 index the NS20x step table in StepTable. Members that share a value refer
		/// to the same table entry.
		/// </summary>
		D_2 = 7,		// GET cam_evr
		D_3 = 8,		// POST set_server(戻し)
		E_2 = 8,		// 異常時も FTP 許可を戻す
		U_4 = 9,		// POST image_adjust
		U_3_2 = 10,		// POST cgi_cam_evr1
		U_5_1 = 10,
		U_5_2 = 11,		// POST cgi_cam_evr2
		B_1_2 = 11,
		B_1_3 = 12,		// POST initial
		B_2_2 = 12,
		U_6_1 = 12,
		B_3 = 13,		// 再起動後の PING
		D_5 = 14,		// FTP PUT
	}

	/// <summary>旧カメラの結果コード(上位:工程 下位:詳細)と比較結果</summary>
	public static class CamDefine
	{
		public const int MOD_DOWNLOAD = 0;
		public const int NPMODE_1 = 1;

		/// <summary>
		/// Values in the 7000 range are upper (step) codes and values in the 5000 range are lower
		/// (detail) codes for DeviceCtrl.MakeDllRetCode, as in up_down_start's MakeDllRetCode(7000,
		/// 5007).
		/// </summary>
		public const int VB_VERSIONCHK_DOWN_ERR = 7000;
		public const int VB_VERSIONCHK_UPLOAD_ERR = 7001;
		public const int VB_VERSIONCHK_ERR = 7002;
		public const int VB_SETUP_NW_ERR = 7003;
		public const int VB_CAMETHSERVER_L_ERR = 7005;
		public const int VB_CAMETHSERVER_UNICAST_ERR = 7006;
		public const int VB_VERSIONUP_RELOAD_TIMEOUT_ERR = 7013;

		public const int VBNS24X_ERR_SOFT_TIMEOUT = 5003;
		public const int NPERR_VERSION_ERR = 5009;
		public const int NPERR_VERSION_UP = 5010;
		public const int NPERR_FW_VERSION = 5041;

		/// <summary>get_CAM_ETHE_VER の戻り値</summary>
		public const int ERR_VERCAM_VERDOWN = 1;
		public const int ERR_VERCAM_VERSION = 2;

		/// <summary>cmp_CAM_inf の戻り値</summary>
		public const int NPCONFIG_ALL_MATCH = 0;
		public const int NPCONFIG_TYPE_MATCH = 1;
		public const int NPCONFIG_ALL_UNMATCH = -1;
	}

	public static class AcDll
	{
		/// <summary>結果コード上位(工程)</summary>
		public enum CommandKind
		{
			ACDLL_GETDATA = 7004,
			ACDLL_SETSERVER = 7006,
			ACDLL_PUTDATA = 7007,
			ACDLL_INITIAL = 7008,
			ACDLL_IMAGEADJUST = 7018,
		}
	}

	/// <summary>結果コード下位(詳細)</summary>
	public enum DeviceCtrlStat
	{
		E_ETHER_NO_RES = 5003,
		E_ETHER_UPLOAD_DATA_ERR = 5007,
		E_ETHER_RESDATA_ERR = 5025,
	}

	/// <summary>旧カメラの機種(AcTag.sTP_* と同じ値)</summary>
	public enum SA_CAM_MODEL
	{
		/// <summary>
		/// Each member takes its value from an AcTag sTP_ constant, so a cam_inf value casts
		/// straight to this enum. Several pairs differ in name, for example SA_CAM_NT302 with
		/// sTP_NS202, so go by the value.
		/// </summary>
		SA_CAM_NF284 = AcTag.sTP_NF282,
		SA_CAM_NS244 = AcTag.sTP_NP244,
		SA_CAM_NP1000 = AcTag.sTP_NP1000,
		SA_CAM_NT302 = AcTag.sTP_NS202,
		SA_CAM_NS950 = AcTag.sTP_NS950,
		SA_CAM_NF302 = AcTag.sTP_NF302,
		SA_CAM_NP502 = AcTag.sTP_NP502,
		SA_CAM_NQ304 = AcTag.sTP_NT304,
	}

	/// <summary>設定データを組み立てた後の工程(呼び出し側が続けて上書きする)</summary>
	public enum SA_CAM_SERI
	{
		/// <summary>
		/// Members share values 3 and 9 and are interchangeable. Converting 3 or 9 back to a name
		/// returns just one of the members that share it.
		/// </summary>
		SACAMANS_NET_WRITE = 3,
		SACAMANS_SYSDATAWRITE = 3,
		SACAMANS_NET_WRITE_244 = 9,
		SACAMANS_NET_WRITE_100 = 9,
		SACAMANS_SYSDATAWRITE4 = 9,
	}

	public enum NwType
	{
		NS484 = AcTag.sTP_NS484,
	}

	public static class SaDefine
	{
		public const int HTTP_403 = 403;
	}

	// The core of the legacy camera engine: the per-slot fields, the 500 ms timer, the start of each
	// slot and the per-family step dispatch, the job starters and the small helpers the steps call.
	public partial class UpDownLoadExe : IDisposable
	{
		/// <summary>
		/// Every per-slot array is sized by this, so slot indices run from 0 to 255. QueueUpload
		/// also refuses to queue more cameras than this.
		/// </summary>
		private const int MAX_NUM = 256;
		/// <summary>
		/// The mode at which the tick calls up_down_start instead of a step function.
		/// </summary>
		private const int MOD_START = 0;
		private const int MOD_WAIT = 1;
		/// <summary>工程の標準タイムアウト(秒。タイマは 500ms なので 2 倍して数える)</summary>
		private const int STEP_TIMEOUT = 100;

		private System.Timers.Timer Timer1;
		/// <summary>
		/// Set while timer1_Tick2 runs, so a tick that fires before the previous one has finished
		/// is skipped instead of run alongside it. System.Timers.Timer raises Elapsed on
		/// thread-pool threads.
		/// </summary>
		private bool f_nest = false;

		/// <summary>
		/// 0 means download and any other value means upload. It is taken from the constructor's md
		/// argument.
		/// </summary>
		int st_mode;
		/// <summary>
		/// Only the value 1 makes VersionCheck compare versions. Any other value passes every
		/// camera.
		/// </summary>
		int xUpDnMode;
		int kiki_num;
		SACamControl xsaCamControl;
		SARecControl xsaRecControl;

		/// <summary>
		/// The current step of each slot, used as the index into StepTable's array. 0 means not
		/// started and a negative value means finished.
		/// </summary>
		int[] mode = new int[MAX_NUM];
		int[] s_md = new int[MAX_NUM];
		int[] retry = new int[MAX_NUM];
		/// <summary>
		/// timeout_timer and retry_tim count down by one each tick and stop at 0. rx_timer counts
		/// up and stops at 1000, which is 500 s at 500 ms per tick.
		/// </summary>
		int[] retry_tim = new int[MAX_NUM];
		int[] rx_timer = new int[MAX_NUM];
		int[] timeout_timer = new int[MAX_NUM];
		/// <summary>
		/// When set, the next tick skips the counting for that slot. The tick clears the flag
		/// again, so a pause lasts one tick.
		/// </summary>
		bool[] timer_pause = new bool[MAX_NUM];
		bool[] start_1st = new bool[MAX_NUM];
		bool[] end_net = new bool[MAX_NUM];
		bool[] ver_chk = new bool[MAX_NUM];
		int[] verup_before = new int[MAX_NUM];
		int[] cam_evr_no = new int[MAX_NUM];
		int[] cnt_cam_evr1 = new int[MAX_NUM];
		int[] cnt_cam_evr2 = new int[MAX_NUM];
		int[] ctx_cam_evr1 = new int[MAX_NUM];
		int[] ctx_cam_evr2 = new int[MAX_NUM];
		int[] nt304_ct = new int[MAX_NUM];

		/// <summary>
		/// start_job overwrites the slot's entry without waiting for the earlier thread.
		/// </summary>
		private Thread[] tThrd = new Thread[MAX_NUM];
		/// <summary>
		/// The latest job object of each kind for each slot. Each start_ method replaces the slot's
		/// entry.
		/// </summary>
		private http_GET_xx[] tEthe_http_GET_xx = new http_GET_xx[MAX_NUM];
		private http_POST_x[] tEthe_http_POST_x = new http_POST_x[MAX_NUM];
		private http_POST_e1[] tEthe_http_POST_e1 = new http_POST_e1[MAX_NUM];
		private http_POST_e2[] tEthe_http_POST_e2 = new http_POST_e2[MAX_NUM];
		private icmp_ping_x[] tEthe_icmp_ping_x = new icmp_ping_x[MAX_NUM];
		private ftp_Up_Down[] tEthe_ftp_Up_Down = new ftp_Up_Down[MAX_NUM];

		/// <summary>
		/// Filled by SetTarget and read by every job starter for the slot.
		/// </summary>
		private string[] IPAddress = new string[MAX_NUM];
		private string[] UserName = new string[MAX_NUM];
		private string[] PassWord = new string[MAX_NUM];
		private int[] PORTnumber = new int[MAX_NUM];

		/// <summary>
		/// Set by up_down_start to the DllLog folder with a trailing separator. The file names
		/// below are appended to it by plain concatenation.
		/// </summary>
		private string[] FILEPATH = new string[MAX_NUM];
		private string[] SetUpOLD_CM = new string[MAX_NUM];	// カメラ側の設定ファイル名
		private string[] SetUpOLD_PC = new string[MAX_NUM];	// カメラから受けた設定ファイル
		private string[] SetUpNEW_PC = new string[MAX_NUM];	// カメラへ送る設定ファイル
		private string[] SetUpTMP = new string[MAX_NUM];	// アップロードを指定されたファイル
		private string[] sSaveFileName = new string[MAX_NUM];

		/// <summary>
		/// Defaults "0", "0" and "1" remain until get_rx_network finds both values in
		/// setup_network.html.
		/// </summary>
		private string[] giSpeed = new string[MAX_NUM];
		private string[] giSpeed_old = new string[MAX_NUM];
		private string[] iFtpServer = new string[MAX_NUM];

		/// <summary>
		/// md: 0 ダウンロード 1 アップロード。UpDnMode: 1 版数確認と EEPROM 読み書きあり 0 ペアモード(しない)
		/// </summary>
		public UpDownLoadExe(SACamControl saCamControl, SARecControl saRecControl, int md, int UpDnMode)
		{
			this.xsaCamControl = saCamControl;
			this.xsaRecControl = saRecControl;
			this.st_mode = md;
			this.xUpDnMode = UpDnMode;
			this.kiki_num = MAX_NUM;

			// Every slot starts at MOD_START, but the tick ignores a slot until its ether_cam
			// entry has check set.
			for (int i = 0; i < MAX_NUM; i++)
			{
				mode[i] = MOD_START;
				s_md[i] = 0;
				giSpeed[i] = "0";
				giSpeed_old[i] = "0";
				iFtpServer[i] = "1";
			}

			// 500[ms]周期のタイマ起動
			Timer1 = new System.Timers.Timer();
			// The timer runs at once. If no slot is checked, the first tick finds nothing busy and
			// disables it, and SetTarget enables it again.
			Timer1.Elapsed += new ElapsedEventHandler(timer1_Tick);
			Timer1.Interval = 500;
			Timer1.Enabled = true;
		}

		#region 公開
		/// <summary>スロット c の工程(負で終了)</summary>
		public int CheckCommStatus(int c)
		{
			// Slot c is not range-checked, so 0 to 255 is the only valid input.
			return mode[c];
		}

		public static int CheckCommErrors(int c)
		{
			// ether_cam is static and shared, so this reports whatever the last job using slot c
			// stored there.
			return SaCamStdafx2.ether_cam[c].error;
		}

		/// <summary>スロット c の作業ファイル(ダウンロードではカメラから受けた設定)</summary>
		public string GetSetupFile(int c)
		{
			// Joins FILEPATH and SetUpNEW_PC, the name the FTP upload sends from. Before
			// up_down_start has run for the slot, both are null and the result is an empty string.
			return FILEPATH[c] + SetUpNEW_PC[c];
		}

		/// <summary>getinfo の応答から作った保存用ファイル名</summary>
		public string GetInfoFileName(int c)
		{
			return sSaveFileName[c];
		}

		public void Stop_UpDownLoadExe()
		{
			// The timer is disabled first, so no tick starts a new job while each slot's job is
			// stopped.
			Timer1.Enabled = false;
			for (int i = 0; i < MAX_NUM; i++)
			{
				Stop_Thrd(i);
			}
		}

		public void Dispose()
		{
			// Timer1 is set to null after the first call, so a second Dispose does nothing.
			if (null != Timer1)
			{
				Stop_UpDownLoadExe();
				Timer1.Dispose();
				Timer1 = null;
			}
		}
		#endregion

		#region タイマと工程の振り分け
		private void timer1_Tick(object source, ElapsedEventArgs e)
		{
			if (f_nest == false)
			{
				f_nest = true;
				timer1_Tick2();
				f_nest = false;
			}
		}

		private void timer1_Tick2()
		{
			// Counts slots that are checked and not finished. Zero means the run is over.
			int busy = 0;
			for (int i = 0; i < MAX_NUM; i++)
			{
				if (timer_pause[i] == false)
				{
					// Counting happens for every slot, even idle ones. At 500 ms per tick, a
					// countdown set to 200 reaches 0 after 100 s.
					if (timeout_timer[i] != 0) timeout_timer[i]--;
					if (retry_tim[i] != 0) retry_tim[i]--;
					if (rx_timer[i] < 1000) rx_timer[i]++;
				}
				timer_pause[i] = false;
				end_net[i] = false;
				// Unchecked or finished slots are skipped and do not count as busy.
				if (SaCamStdafx2.ether_cam[i].check == false || mode[i] < 0) continue;
				busy++;
				try
				{
					if (mode[i] == MOD_START)
					{
						up_down_start(i);
					}
					else
					{
						exe_step(i);
					}
				}
				catch (Exception ex)
				{
					// A step that throws (e.g. on a reply it cannot parse) ends that camera with an error.
					SaCamStdafx2.ssFileWrite(i, ex.ToString());
					SaCamStdafx2.ether_cam[i].error = DeviceCtrl.DLL_RET_DLLERR;
					ChangeModeNo(i, -1, 0);
				}
			}
			// With no busy slot the timer disables itself. WaitFinish treats a disabled timer as
			// every slot done, and SetTarget turns it back on.
			if (busy == 0)
			{
				Timer1.Enabled = false;
			}
		}

		/// <summary>
		/// スロット c を始める: 作業フォルダとファイル名を決め、アップロードする CSV は SetupCsv の読む
		/// DataPath/DllLog/&lt;c&gt;UpLoad_data.csv に置き、工程 1 へ
		/// </summary>
		private int up_down_start(int c)
		{
			// The folder sits under SharedInstance.DataPath and is shared by all slots. File names
			// carry the slot number so slots do not collide.
			string dir = Path.Combine(SharedInstance.DataPath, "DllLog");
			FILEPATH[c] = dir + Path.DirectorySeparatorChar;
			// The error code is reset to OK before any work, so later steps only need to record
			// failures.
			SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
			try
			{
				Directory.CreateDirectory(dir);
				set_FTP_file(c, FtpFileName(SaCamStdafx2.ether_cam[c].cam_inf));
				// Only uploads copy, and only when the chosen file is not a .dat. The copy
				// overwrites, so slot 2 always gets a fresh DllLog/2UpLoad_data.csv.
				if (st_mode != 0 && !CheckDatFile(c))
				{
					File.Copy(SetUpTMP[c], Path.Combine(dir, c + "UpLoad_data.csv"), true);
				}
			}
			catch (Exception ex)
			{
				SaCamStdafx2.ssFileWrite(c, ex.Message);
				// Any failure here ends the slot with 7000/5007: the folder cannot be made, the
				// source file is missing, or the copy fails.
				SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(7000, 5007);
				ChangeModeNo(c, -1, 0);
				return 0;
			}
			retry[c] = 0;
			// The next tick runs the family's step 1 (start ready).
			ChangeModeNo(c, 1, 0);
			return 0;
		}

		/// <summary>
		/// Receives the slot and a timeout in seconds; exe_step always passes STEP_TIMEOUT.
		/// </summary>
		private delegate int StepProc(int c, int timeout);

		/// <summary>機種系列ごとの工程表(添字 = mode)。null の工程はコードに無いので次の番号へ進む</summary>
		private StepProc[] StepTable(int camInf)
		{
			// A new array is built on every call, which is every tick for every running slot. The
			// index is the mode. Models that are not listed, such as the NT304 family, fall to the
			// default table.
			switch (camInf)
			{
				// For NF282 only indices 2, 3 and 13 have steps. A slot runs getinfo at 2 and
				// setup_network at 3, then spends one tick on each null from 4 to 12 before
				// set_time at 13.
				case AcTag.sTP_NF282:
					return new StepProc[] { null, null, NF28x_d_cgi_getinfo_read, NF28x_d_GET_setup_network,
						null, null, null, null, null, null, null, null, null, NF28x_cgi_set_time };
				case AcTag.sTP_NP244:
					return new StepProc[] { null, NP24x_u_start_ready, NP24x_d_cgi_getinfo_read, NP24x_d_GET_setup_network,
						NP24x_d_cgi_set_server1, NP24x_d_FTP_download, NP24x_d_cgi_set_server2, NP24x_u_FTP_upload, NP24x_u_wait_ping3,
						null, NP24x_u_cgi_set_bandwidth, NP24x_cgi_set_network, NP24x_wait_ping3, NP24x_cgi_set_time };
				case AcTag.sTP_NP1000:
					return new StepProc[] { null, NP10x_start_ready, NP10x_cgi_getinfo_read, NP10x_GET_setup_network,
						null, NP10x_cgi_set_server0, NP10x_FTP_download, NP10x_cgi_set_server1, NP10x_FTP_upload };
				case AcTag.sTP_NS202:
				case AcTag.sTP_NSE202:
				case AcTag.sTP_NS484:
					return new StepProc[] { null, NS20x_u_start_ready, NS20x_d_wait_ping1, NS20x_d_cgi_getinfo_read, NS20x_d_GET_setup_network,
						NS20x_d_cgi_set_server1, NS20x_d_FTP_download, NS20x_d_GET_cgi_cam_evr, NS20x_d_cgi_set_server2,
						NS20x_u_cgi_image_adjust, NS20x_u_PUT_cgi_cam_evr1, NS20x_u_PUT_cgi_cam_evr2, NS20x_u_cgi_initial_res };
				case AcTag.sTP_NS950:
				case AcTag.sTP_NW960:
					return new StepProc[] { null, NS95x_u_start_ready, NS95x_d_wait_ping1, NS95x_d_cgi_getinfo_read, NS95x_d_GET_setup_network,
						NS95x_d_cgi_set_server1, NS95x_d_FTP_download, NS95x_d_GET_cgi_cam_evr, NS95x_d_cgi_set_server2,
						NS95x_u_cgi_image_adjust, NS95x_u_PUT_cgi_cam_evr1, NS95x_u_cgi_initial_res, NS95x_u_wait_ping2,
						NS95x_u_FTP_upload, NS95x_u_wait_ping3, null, NS95x_u_cgi_set_bandwidth, NS95x_cgi_set_network,
						NS95x_wait_ping3, NS95x_cgi_set_time };
				case AcTag.sTP_NF302:
				case AcTag.sTP_NP302:
					return new StepProc[] { null, NF30x_u_start_ready, NF30x_d_wait_ping1, NF30x_d_cgi_getinfo_read, NF30x_d_GET_setup_network,
						NF30x_d_cgi_set_server1, NF30x_d_FTP_download, NF30x_d_GET_cgi_cam_evr, NF30x_d_cgi_set_server2,
						NF30x_u_PUT_cgi_cam_evr1, NF30x_u_cgi_initial_res, NF30x_u_wait_ping2, NF30x_u_cgi_camid_display,
						NF30x_u_FTP_upload };
				case AcTag.sTP_NP502:
				case AcTag.sTP_NP502FA:
					return new StepProc[] { null, NP50x_u_start_ready, null, NP50x_d_cgi_getinfo_read, NP50x_d_GET_setup_network,
						NP50x_d_cgi_set_server1, NP50x_d_FTP_download, NP50x_d_GET_setdata, NP50x_d_GET_cgi_cam_evr,
						NP50x_d_cgi_set_server2, NP50x_u_cgi_set_basic, NP50x_u_cgi_image_adjust, NP50x_u_cgi_privacymode,
						null, null, null, null, null, null, null, null, NP50x_u_cgi_xml_alm, null,
						NP50x_cgi_set_network, NP50x_wait_ping3, NP50x_cgi_set_time };
				default:
					return new StepProc[] { null, NT3x4_u_start_ready, null, NT3x4_d_cgi_getinfo_read, NT3x4_d_GET_setup_network,
						NT3x4_d_cgi_set_server1, NT3x4_d_FTP_download, NT3x4_d_GET_cgi_cam_evr, NT3x4_d_cgi_set_server2,
						null, null, null, null, null, null, null, null, null, null, null, NT3x4_cgi_set_time };
			}
		}

		/// <summary>
		/// スロット c の今の工程を一度進める。工程 1 (開始準備)の後は工程 2 へ。コードに無い工程は次の番号へ、
		/// 表の終わりを過ぎたら終了
		/// </summary>
		private void exe_step(int c)
		{
			// The model family comes from the shared ether_cam entry that SetTarget filled.
			StepProc[] steps = StepTable(SaCamStdafx2.ether_cam[c].cam_inf);
			// Running past the end of the table ends the slot without touching error, so the
			// result is whatever the last step recorded.
			if (mode[c] >= steps.Length)
			{
				ChangeModeNo(c, -1, 0);
				return;
			}
			StepProc step = steps[mode[c]];
			// A null entry costs one tick. For NP50x, getting from 13 to 21 takes eight ticks,
			// about 4 s.
			if (null == step)
			{
				ChangeModeNo(c, mode[c] + 1, 0);
				return;
			}
			// Steps move mode themselves through ChangeModeNo, usually after the job they started
			// has finished.
			step(c, STEP_TIMEOUT);
			// If start-ready leaves mode at 1, it is forced to 2, so that step runs only once per
			// slot. A mode the step set itself is kept.
			if (1 == mode[c])
			{
				ChangeModeNo(c, 2, 0);
			}
		}
		#endregion

		#region 通信ジョブの起動
		private void start_job(int c, ThreadStart start, string name)
		{
			// The thread is a background thread so it does not keep the process alive.
			this.tThrd[c] = new Thread(start);
			this.tThrd[c].Name = name;
			this.tThrd[c].IsBackground = true;
			this.tThrd[c].Priority = ThreadPriority.AboveNormal;
			this.tThrd[c].Start();
		}

		/// <summary>PING を一回送る(wait 秒まで応答を待つ)</summary>
		private int start_icmp_ping(int c, int wait)
		{
			// wait is in seconds and the job takes milliseconds, so a wait of 3 becomes 3000.
			this.tEthe_icmp_ping_x[c] = new icmp_ping_x(this.IPAddress[c], wait * 1000);
			start_job(c, this.tEthe_icmp_ping_x[c].Start, "icmp_ping");
			return 0;
		}

		// GET-getinfo
		private int start_DownloadCAMINF(int c)
		{
			return start_Download_cgi(c, "/cgi-bin/getinfo?FILE=1");
		}

		// GET-setup_network
		private int start_setup_network(int c)
		{
			return start_Download_cgi(c, "/admin/setup_network.html");
		}

		// GET-setdata
		private int start_http_GET_cgi_setdata(int c)
		{
			return start_Download_cgi(c, "/cgi-bin/setdata");
		}

		private int start_http_POST(int c, string cgi, string para)
		{
			this.tEthe_http_POST_x[c] = new http_POST_x(cgi,
				this.IPAddress[c],
				this.UserName[c],
				this.PassWord[c],
				para,
				(ushort)this.PORTnumber[c]);
			// The thread name comes from the CGI path; "/cgi-bin/set_server" gives
			// "_cgi-bin_set_server".
			start_job(c, this.tEthe_http_POST_x[c].Start, cgi.Replace('/', '_'));
			return 0;
		}

		private int start_http_POST_set_server(int c, string para) { return start_http_POST(c, "/cgi-bin/set_server", para); }
		private int start_http_POST_image_adjust(int c, string para) { return start_http_POST(c, "/cgi-bin/image_adjust", para); }
		private int start_http_POST_initial(int c, string para) { return start_http_POST(c, "/cgi-bin/initial", para); }
		private int start_http_POST_set_bandwidth(int c, string para) { return start_http_POST(c, "/cgi-bin/set_bandwidth", para); }
		private int start_http_POST_network(int c, string para) { return start_http_POST(c, "/cgi-bin/set_network", para); }
		private int start_http_POST_cgi_xml_alm(int c, string para) { return start_http_POST(c, "/cgi-bin/cgi_xml_alm", para); }
		private int start_http_POST_cgi_set_basic(int c, string para) { return start_http_POST(c, "/cgi-bin/cgi_set_basic", para); }
		private int start_http_POST_camid_display(int c, string para) { return start_http_POST(c, "/cgi-bin/camid_display", para); }

		// POST-cgi_cam_evr1 (EEPROM 書き込み)
		private int start_http_POST_cam_evr1(int c)
		{
			this.tEthe_http_POST_e1[c] = new http_POST_e1("/cgi-bin/cgi_cam_evr1", this.IPAddress[c], this.UserName[c], this.PassWord[c], c, (ushort)this.PORTnumber[c]);
			start_job(c, this.tEthe_http_POST_e1[c].Start, "_cgi_bin_cgi_cam_evr1");
			return 0;
		}

		// POST-cgi_cam_evr2
		private int start_http_POST_cam_evr2(int c)
		{
			this.tEthe_http_POST_e2[c] = new http_POST_e2("/cgi-bin/cgi_cam_evr2", this.IPAddress[c], this.UserName[c], this.PassWord[c], c, (ushort)this.PORTnumber[c], c);
			start_job(c, this.tEthe_http_POST_e2[c].Start, "_cgi_bin_cgi_cam_evr2");
			return 0;
		}

		private ftp_Up_Down new_ftp(int c, bool upload)
		{
			// A port of zero or less falls back to 21, the standard FTP port.
			int port = SaCamStdafx2.ether_cam[c].ftpPort;
			// An upload sends FILEPATH + SetUpNEW_PC and a download writes FILEPATH + SetUpOLD_PC.
			// The remote name is SetUpOLD_CM in both cases.
			return new ftp_Up_Down(this.IPAddress[c], (0 < port) ? port : 21, this.UserName[c], this.PassWord[c],
				upload ? this.FILEPATH[c] + this.SetUpNEW_PC[c] : this.FILEPATH[c] + this.SetUpOLD_PC[c], this.SetUpOLD_CM[c], upload);
		}

		// FTP GET カメラの設定ファイル → FILEPATH + SetUpOLD_PC
		private int start_ftp_Down(int c)
		{
			this.tEthe_ftp_Up_Down[c] = new_ftp(c, false);
			start_job(c, this.tEthe_ftp_Up_Down[c].Start, "ftp_Down");
			return 0;
		}

		private int start_ftp_Down_NT304(int c)
		{
			return start_ftp_Down(c);
		}

		// FTP PUT FILEPATH + SetUpNEW_PC → カメラの設定ファイル
		private int start_ftp_Up(int c)
		{
			this.tEthe_ftp_Up_Down[c] = new_ftp(c, true);
			start_job(c, this.tEthe_ftp_Up_Down[c].Start, "ftp_Up");
			return 0;
		}
		#endregion

		#region 設定ファイル
		/// <summary>カメラ側の設定ファイル名(機種系列ごと)</summary>
		private static string FtpFileName(int camInf)
		{
			// The grouping matches StepTable, so each family reads and writes the file its steps
			// expect. Unlisted models get "nt304setup.dat".
			switch (camInf)
			{
				case AcTag.sTP_NF282: return "nf284setup.dat";
				case AcTag.sTP_NP244: return "NP244setup.dat";
				case AcTag.sTP_NP1000: return "NP1000setup.dat";
				case AcTag.sTP_NS202:
				case AcTag.sTP_NSE202:
				case AcTag.sTP_NS484: return "ns202setup.dat";
				case AcTag.sTP_NS950:
				case AcTag.sTP_NW960: return "ns950setup.dat";
				case AcTag.sTP_NF302:
				case AcTag.sTP_NP302: return "nf302setup.dat";
				case AcTag.sTP_NP502:
				case AcTag.sTP_NP502FA: return "np502setup.dat";
				default: return "nt304setup.dat";
			}
		}

		/// <summary>カメラ側の名前と、受けたファイル・送るファイルの名前(スロット番号付き)を決める</summary>
		private void set_FTP_file(int c, string camFile)
		{
			// For slot 3 and "ns950setup.dat" this gives the remote name "ns950setup.dat", the
			// received file "3_old_ns950setup.dat" and the file to send "3_ns950setup.dat".
			SetUpOLD_CM[c] = camFile;
			SetUpOLD_PC[c] = c + "_old_" + camFile;
			SetUpNEW_PC[c] = c + "_" + camFile;
		}

		/// <summary>
		/// These use a fixed name whatever the slot's cam_inf is.
		/// </summary>
		private void set_FTP_file_202(int c) { set_FTP_file(c, "ns202setup.dat"); }
		private void set_FTP_file_302(int c) { set_FTP_file(c, "nf302setup.dat"); }
		private void set_FTP_file_502(int c) { set_FTP_file(c, "np502setup.dat"); }
		private void set_FTP_file_950(int c) { set_FTP_file(c, "ns950setup.dat"); }

		/// <summary>アップロードを指定されたのが設定情報ファイル(*.dat)か(そのままカメラへ送る)</summary>
		private bool CheckDatFile(int c)
		{
			// The extension is compared ignoring case, so "a.DAT" counts. In download mode this is
			// always false.
			return st_mode != 0 && !string.IsNullOrEmpty(SetUpTMP[c])
				&& 0 == string.Compare(Path.GetExtension(SetUpTMP[c]), ".dat", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>指定の *.dat を送るファイル(FILEPATH + SetUpNEW_PC)に写す</summary>
		private void CopyDatToFTPname(int c)
		{
			// Overwrites any earlier file of the same slot.
			File.Copy(SetUpTMP[c], FILEPATH[c] + SetUpNEW_PC[c], true);
		}

		/// <summary>getinfo の応答から保存用の名前 機種_IP_v版数.dat を作る</summary>
		private string SetInfoFileName(int c, string info)
		{
			// The values found after NAME= and VERSION= are joined with the slot's IP address. The
			// name is written to the slot's log.
			string strBuf = SaCamStdafx2.get_Item_ss2(info, "NAME=");
			strBuf += "_";
			strBuf += IPAddress[c];
			strBuf += "_v";
			strBuf += SaCamStdafx2.get_Item_ss2(info, "VERSION=");
			strBuf += ".dat";
			SaCamStdafx2.ssFileWrite(c, "セーブする為のファイル名：[" + strBuf + "]");
			return strBuf;
		}

		private string SetInfoFileNameNT304(int c, string info)
		{
			return SetInfoFileName(c, info);
		}

		private int load_upload_data_SEPA_NT304(int c)
		{
			return load_upload_data_SEPA(c);
		}

		/// <summary>
		/// setup_network.html の var iFtpServer / var giSpeed を読む。どちらも無ければ 0
		/// </summary>
		private int get_rx_network(string text, int c)
		{
			// A null text is treated as empty, and everything except digits is stripped from each
			// value.
			string ftp = DeviceInfoBasic.RemoveCharExceptForNumeric(SaCamStdafx2.get_Item_ss2(text ?? string.Empty, "var iFtpServer ="));
			string speed = DeviceInfoBasic.RemoveCharExceptForNumeric(SaCamStdafx2.get_Item_ss2(text ?? string.Empty, "var giSpeed ="));
			// Both values must be found. Otherwise nothing is stored and the earlier or default
			// values remain.
			if (SaCamStdafx2.ssNULL(ftp) || SaCamStdafx2.ssNULL(speed))
			{
				return 0;
			}
			iFtpServer[c] = ftp;
			giSpeed[c] = speed;
			return 1;
		}

		/// <summary>NP50x の setdata も同じ変数を持つ</summary>
		private int get_rx_setdata_502(string text, int c)
		{
			return get_rx_network(text, c);
		}
		#endregion

		#region 版数確認
		/// <summary>アップデートを使わなければ通す。使うなら camVersion に表の版数を含むか</summary>
		private bool VersionCheck(int c, string[] tbl)
		{
			// StartUpload passes 1, so queued uploads are checked.
			if (xUpDnMode != 1)
			{
				return true;
			}
			// This is a substring test. A table entry "1.2" also passes camera versions such as
			// "1.21", and an empty table passes nothing.
			foreach (string v in tbl)
			{
				if (SaCamStdafx2.camVersion[c].IndexOf(v) >= 0) return true;
			}
			return false;
		}

		private bool NS20xVersionCheck(int c) { return VersionCheck(c, SaCamStdafx2.NS202_VERSION_TBL); }
		private bool NW48xVersionCheck(int c) { return VersionCheck(c, SaCamStdafx2.NW484_VERSION_TBL); }
		private bool NF30xVersionCheck(int c) { return VersionCheck(c, SaCamStdafx2.NF302_VERSION_TBL); }
		private bool NP10xVersionCheck(int c) { return VersionCheck(c, SaCamStdafx2.NP1000_VERSION_TBL); }
		#endregion
	}
}
