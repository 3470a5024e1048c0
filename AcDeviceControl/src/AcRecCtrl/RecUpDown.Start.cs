/*
 * Collects legacy recorders for a settings upload and runs them as one batch. QueueUpload checks
 * the model and adds the target to a static queue capped at MAX_NUM. StartUpload empties that
 * queue, resets every shared SaRecStdAfx3.m_ether_rec slot and fills slot c of a single RecUpDown
 * from the c-th queued recorder. It then starts a background thread that polls the slots and
 * reports each finished recorder once through the callback. The slot arrays (IPAddress,
 * PORTnumber, UserName, PassWord, FILEPATH, mode) are shared by SetTarget, up_down_start, chg_USER
 * and the ND400 workers, all indexed by the same c.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	// The start of the legacy recorder engine: the recorders queued by SARecControl.UploadRecorderProperty,
	// the per-slot start, the USER/PASS rewrite after an upload and the ND400 workers.
	public partial class RecUpDown
	{
		/// <summary>アップロード待ちのレコーダ(スロット順)</summary>
		private class QueuedRecorder
		{
			public TargetDeviceInfo Target;
			public string UploadFile;
		}

		/// <summary>
		/// Shared by every call and locked on itself, so QueueUpload and StartUpload can run on
		/// different threads; the order of entries becomes the slot number.
		/// </summary>
		private static readonly System.Collections.Generic.List<QueuedRecorder> s_queue = new System.Collections.Generic.List<QueuedRecorder>();

		/// <summary>
		/// レコーダを次のスロットに登録する(機種 0,1:ND300系 2:ND200系 3:ND400系)。実行は StartUpload
		/// </summary>
		public static int QueueUpload(int modelNo, int ipv4Addr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName)
		{
			// The check relies on the enum order from MR_ND300 to MR_ND400; a rejected model never
			// reaches the queue.
			if (modelNo < (int)SystemAdmin.ModelRecorder.MR_ND300 || (int)SystemAdmin.ModelRecorder.MR_ND400 < modelNo)
			{
				return DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_MODEL_DIFFERENT);
			}
			TargetDeviceInfo t = AcCamCtrl.UpDownLoadExe.QueuedTarget(SystemAdmin.eSaDeviceKinds.DevRecorder, modelNo, ipv4Addr, httpPortNo, ftpPortNo, userName, password);
			lock (s_queue)
			{
				// The cap matches the MAX_NUM slot arrays, so a call that would need slot MAX_NUM
				// fails with ERR_FAILED and leaves the queue as it was.
				if (s_queue.Count >= MAX_NUM) { return DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_FAILED); }
				s_queue.Add(new QueuedRecorder { Target = t, UploadFile = uploadFileName });
			}
			return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
		}

		/// <summary>
		/// 登録したレコーダへのアップロードを始め(時刻設定あり)、一台終わるごとに callback で結果を返す
		/// </summary>
		public static int StartUpload(SARecControl saRecControl, DeviceCtrl.DelegateCallbackChangedExecuteState callback)
		{
			QueuedRecorder[] list;
			lock (s_queue)
			{
				// Copying and clearing under one lock means recorders queued after this point wait
				// for the next StartUpload.
				list = s_queue.ToArray();
				s_queue.Clear();
			}
			if (0 == list.Length) { return DeviceCtrl.MakeDllRetCode(ALM_XML_UPLOAD, ERR_FAILED); }
			// All MAX_NUM slots are reset, not only the ones used, so no slot keeps a check flag
			// or error from an earlier batch.
			for (int c = 0; c < MAX_NUM; c++)
			{
				SaRecStdAfx3.m_ether_rec[c] = new S_ETH_REC_INF();
			}
			RecUpDown rud = new RecUpDown(saRecControl, 1, 1, 1);
			for (int c = 0; c < list.Length; c++)
			{
				rud.SetTarget(c, list[c].Target, list[c].UploadFile);
			}
			// The method returns at once; results arrive later on this background thread, which
			// does not keep the process alive.
			Thread th = new Thread(() => rud.WaitFinish(list, callback));
			th.IsBackground = true;
			th.Start();
			return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
		}

		private void SetTarget(int c, TargetDeviceInfo t, string uploadFile)
		{
			deviceInfo[c] = null;
			IPAddress[c] = t.IpAddress.ToString();
			PORTnumber[c] = t.HttpPort;
			UserName[c] = t.UserName;
			PassWord[c] = t.Password;
			SetUpTMP[c] = uploadFile;
			t.DeviceState = SystemAdmin.eProgressDeviceStates.Run;
			SaRecStdAfx3.m_ether_rec[c].rec_inf = t.ModelNo;
			SaRecStdAfx3.m_ether_rec[c].version = null;
			// The error starts as OK, so a slot that finishes without writing it is reported as a
			// success.
			SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
			mode[c] = MD_START;
			SaRecStdAfx3.m_ether_rec[c].check = true;	// 最後に立てる(タイマはこれを見て始める)
		}

		/// <summary>各スロットの終了(MD_FINISH / MD_COMPLETE / 停止)を待って結果を返す</summary>
		private void WaitFinish(QueuedRecorder[] list, DeviceCtrl.DelegateCallbackChangedExecuteState callback)
		{
			bool[] reported = new bool[list.Length];
			int left = list.Length;
			while (0 < left)
			{
				Thread.Sleep(200);
				for (int c = 0; c < list.Length; c++)
				{
					// A slot is finished once its mode turns negative or Timer1 stops; when Timer1
					// stops, every unreported slot is reported in that pass with whatever error it
					// holds, and reported[] stops a second report.
					if (reported[c] || (mode[c] >= 0 && Timer1.Enabled)) { continue; }
					reported[c] = true;
					left--;
					list[c].Target.Result = SaRecStdAfx3.m_ether_rec[c].error;
					list[c].Target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
					if (null != callback) { callback(list[c].Target); }
				}
			}
			Stop_UpDownLoadExe();
		}

		/// <summary>
		/// スロット c を始める: 作業ファイル(DataPath/DllLog/rec&lt;c&gt;_setup.xml)を決め、ND200/ND300系は設定 XML の
		/// ダウンロードから(アップロードではその後に結合して送る)、ND400系はスレッドで。0 を返す
		/// </summary>
		private int up_down_start(int c)
		{
			// When DataPath is null the system temp folder is used; the trailing separator is
			// needed because chg_USER joins FILEPATH[c] and SetUpNEW_PC[c] by plain concatenation.
			FILEPATH[c] = Path.Combine(SharedInstance.DataPath ?? Path.GetTempPath(), "DllLog") + Path.DirectorySeparatorChar;
			try
			{
				Directory.CreateDirectory(FILEPATH[c]);
			}
			catch (Exception ex)
			{
				SaRecStdAfx3.ssFileWrite(c, ex.Message);
				// The error class follows the direction (download or upload), and the slot jumps
				// straight to MD_COMPLETE, so the failure reaches WaitFinish through error while
				// the method still returns success.
				SaRecStdAfx3.m_ether_rec[c].error = DeviceCtrl.MakeDllRetCode((st_mode == dl_mode) ? ALM_XML_DOWNLOAD : ALM_XML_UPLOAD, ERR_XML_FILE);
				ChangeModeNo(c, MD_COMPLETE, STEP_INIT);
				return GENERAL_SUCCESS;
			}
			// For slot 2 the name is rec2_setup.xml, so slots sharing the DllLog folder never
			// overwrite each other's file.
			SetUpNEW_PC[c] = "rec" + c + "_setup.xml";
			if (3 == SaRecStdAfx3.m_ether_rec[c].rec_inf)
			{
				ChangeModeNo(c, (st_mode == dl_mode) ? MD400_DOWNLOAD : MD400_UPLOAD, STEP_INIT);
			}
			else
			{
				ChangeModeNo(c, MD_XMLDOWNLOAD, STEP_INIT);
			}
			return GENERAL_SUCCESS;
		}

		/// <summary>送った設定の管理者 USER/PASS を、以後このレコーダに使う</summary>
		private void ND300_chg_USER(int c)
		{
			chg_USER(c);
		}

		private void ND200_chg_USER(int c)
		{
			chg_USER(c);
		}

		private void chg_USER(int c)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				// With no resolver, Load does not fetch external resources that the file refers
				// to.
				doc.XmlResolver = null;
				doc.Load(FILEPATH[c] + SetUpNEW_PC[c]);
				string user = PropRecCom.Xml_get_Element(doc, "<xml_data><setupdata><usermng><adminedit><user>");
				string pass = PropRecCom.Xml_get_Element(doc, "<xml_data><setupdata><usermng><adminedit><pass>");
				// Both values are replaced only when the user is present, so a file with no admin
				// user keeps the old credentials.
				if (!SaRecStdAfx3.ssNULL(user))
				{
					UserName[c] = user;
					PassWord[c] = pass;
				}
			}
			catch (Exception ex)
			{
				// A missing or unreadable file is only logged, and the slot keeps the credentials
				// it had.
				SaRecStdAfx3.ssFileWrite(c, "USER/PASS : " + ex.Message);
			}
		}

		/// <summary>ND400系: 設定ファイルを受ける(レコーダ制御の DownloadSetupFile)</summary>
		private void ND400threadDownloadProperty(object prm)
		{
			int c = (int)prm;
			// DownloadSetupFile takes only the address and the path, so the port and credentials
			// must be set on RecControl before the call.
			RecControl.HttpPortNo = PORTnumber[c];
			RecControl.AdminUserName = UserName[c];
			RecControl.AdminPassword = PassWord[c];
			int ret = RecControl.DownloadSetupFile(System.Net.IPAddress.Parse(IPAddress[c]), FILEPATH[c], SetUpNEW_PC[c]);
			SaRecStdAfx3.m_ether_rec[c].error = ret;
			ChangeModeNo(c, MD_COMPLETE, STEP_INIT);
		}

		/// <summary>ND400系: 設定ファイルを送る(レコーダ制御の UploadProperty)</summary>
		private void ND400threadUploadSetupFile(object prm)
		{
			int c = (int)prm;
			// The FTP port argument is the constant 21. The result is stored and the slot moves to
			// MD_COMPLETE, whether the call worked or not.
			int ret = RecControl.UploadProperty(System.Net.IPAddress.Parse(IPAddress[c]), PORTnumber[c], 21, UserName[c], PassWord[c], SetUpTMP[c]);
			SaRecStdAfx3.m_ether_rec[c].error = ret;
			ChangeModeNo(c, MD_COMPLETE, STEP_INIT);
		}
	}
}
