/*
 * Lets callers queue older cameras in a static list and then run them together in one engine
 * instance. QueueUpload maps the model number, fills the device record by getinfo and appends it.
 * StartUpload takes and clears the queue, places camera n in slot n and starts a background
 * thread. That thread polls every 200 ms, reports each finished slot to the callback and finally
 * disposes the engine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	// The start of the legacy camera engine: the cameras queued by SACamControl.UploadCameraProperty and
	// the run that reports each camera's result to the callback.
	public partial class UpDownLoadExe
	{
		/// <summary>アップロード待ちのカメラ(スロット順)</summary>
		private class QueuedCamera
		{
			public TargetDeviceInfo Target;
			public string UploadFile;
		}

		/// <summary>
		/// Static and shared by all callers. It is accessed only under its own lock.
		/// </summary>
		private static readonly List<QueuedCamera> s_queue = new List<QueuedCamera>();

		/// <summary>旧カメラの機種番号(SystemAdmin.ModelCamera)を機種系列(AcTag.sTP_*)に。旧カメラでなければ -1</summary>
		public static int ToCamInf(int modelNo)
		{
			// Numbers below MC_NF28X are not older cameras.
			if (modelNo < (int)SystemAdmin.ModelCamera.MC_NF28X) return -1;
			// NS202A と NW484 は NS20x 系列(load_upload_data_SEPA の SA_CAM_NT302)。機種は get_ModelNo が getinfo の名前で分ける
			if (modelNo == (int)SystemAdmin.ModelCamera.MC_NS202A || modelNo == (int)SystemAdmin.ModelCamera.MC_NW484) return AcTag.sTP_NS202;
			// Numbers up to MC_NW502S are returned unchanged, so those ModelCamera values must
			// equal the AcTag family codes.
			if (modelNo <= (int)SystemAdmin.ModelCamera.MC_NW502S) return modelNo;
			if (modelNo <= (int)SystemAdmin.ModelCamera.MC_NT304) return AcTag.sTP_NT304;
			if (modelNo <= (int)SystemAdmin.ModelCamera.MC_NT314_4) return AcTag.sTP_NT304A;
			return -1;
		}

		/// <summary>カメラを次のスロットに登録する。実行は StartUpload</summary>
		public static int QueueUpload(int modelNo, int ipv4Addr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName)
		{
			// Unknown models are refused with 7000/5010 before any network traffic.
			if (ToCamInf(modelNo) < 0)
			{
				return DeviceCtrl.MakeDllRetCode(7000, 5010);
			}
			// QueuedTarget sends a getinfo request, which runs before the queue lock is taken.
			TargetDeviceInfo t = QueuedTarget(SystemAdmin.eSaDeviceKinds.DevCamera, modelNo, ipv4Addr, httpPortNo, ftpPortNo, userName, password);
			lock (s_queue)
			{
				// A full queue returns 7000/5005 and the camera is not queued.
				if (s_queue.Count >= MAX_NUM) { return DeviceCtrl.MakeDllRetCode(7000, 5005); }
				s_queue.Add(new QueuedCamera { Target = t, UploadFile = uploadFileName });
			}
			return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
		}

		/// <summary>
		/// 登録する機器の記録(旧カメラ・旧レコーダの両エンジン)。呼び出し元(DeviceCtrl.UploadProperty)の記録は番号でしか
		/// 渡らないので、呼び出し元がしたように getinfo で機種名・版数・MAC・シリアル番号を埋め、結果と一緒に返せるようにする
		/// </summary>
		internal static TargetDeviceInfo QueuedTarget(SystemAdmin.eSaDeviceKinds kind, int modelNo, int ipv4Addr, int httpPortNo, int ftpPortNo, string userName, string password)
		{
			TargetDeviceInfo t = new TargetDeviceInfo();
			t.DevType = (int)kind;
			t.ModelNo = modelNo;
			t.IpAddress = new IPAddress(ConvertIp.ToByteArray(ipv4Addr));
			t.HttpPort = httpPortNo;
			t.FtpPort = ftpPortNo;
			t.UserName = userName;
			t.Password = password;
			DeviceCtrl.StGetInfo info = null;
			// If getinfo fails, the name, version, MAC and serial stay unset but the camera is
			// still queued.
			if (DeviceCtrl.IsSuccess(DeviceCtrl.GetInfo(t.IpAddress, httpPortNo, userName, password, ref info)))
			{
				t.ModelName = info.name;
				t.Version = info.ver;
				t.MacAddr = ConvertMAC.ToByteArry(info.mac);
				t.SerialNo = info.serialNo;
			}
			return t;
		}

		/// <summary>登録したカメラへのアップロードを始め、一台終わるごとに callback で結果を返す</summary>
		public static int StartUpload(SACamControl saCamControl, DeviceCtrl.DelegateCallbackChangedExecuteState callback)
		{
			QueuedCamera[] list;
			lock (s_queue)
			{
				// The queue is copied and cleared under the lock, so later QueueUpload calls go
				// into the next run.
				list = s_queue.ToArray();
				s_queue.Clear();
			}
			// An empty queue gives 7000/5005, the same code as a full queue.
			if (0 == list.Length) { return DeviceCtrl.MakeDllRetCode(7000, 5005); }
			// md 1 selects upload and UpDnMode 1 turns on version checks.
			UpDownLoadExe udl = new UpDownLoadExe(saCamControl, null, 1, 1);
			for (int c = 0; c < list.Length; c++)
			{
				udl.SetTarget(c, list[c].Target, list[c].UploadFile);
			}
			// Returns at once. Results arrive through the callback on this background thread.
			Thread th = new Thread(() => udl.WaitFinish(list, callback));
			th.IsBackground = true;
			th.Start();
			return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
		}

		/// <summary>スロット c にカメラを置く(タイマは check を見て始める)</summary>
		public void SetTarget(int c, TargetDeviceInfo t, string uploadFile)
		{
			IPAddress[c] = t.IpAddress.ToString();
			PORTnumber[c] = t.HttpPort;
			UserName[c] = t.UserName;
			PassWord[c] = t.Password;
			SetUpTMP[c] = uploadFile;
			t.DeviceState = SystemAdmin.eProgressDeviceStates.Run;
			// This cannot be -1 because QueueUpload refused those models.
			SaCamStdafx2.ether_cam[c].cam_inf = ToCamInf(t.ModelNo);
			// The slot's model name comes from this camera's getinfo; one left by another job (SetupCsv
			// writes slot 0) would fail get_CAM_ETHE_VER's model check.
			SaCamStdafx2.camType[c] = string.Empty;
			SaCamStdafx2.ether_cam[c].ip_addr = IPAddress[c];
			SaCamStdafx2.ether_cam[c].http_port = t.HttpPort;
			SaCamStdafx2.ether_cam[c].ftpPort = t.FtpPort;
			SaCamStdafx2.ether_cam[c].error = DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
			ChangeModeNo(c, MOD_START, 0);
			// check is set last, after mode and error, so the tick does not pick up the slot
			// before its data is in place.
			SaCamStdafx2.ether_cam[c].check = true;
			Timer1.Enabled = true;
		}

		/// <summary>各スロットの終了(mode が負)を待って結果を返す</summary>
		private void WaitFinish(QueuedCamera[] list, DeviceCtrl.DelegateCallbackChangedExecuteState callback)
		{
			bool[] reported = new bool[list.Length];
			int left = list.Length;
			while (0 < left)
			{
				Thread.Sleep(200);
				for (int c = 0; c < list.Length; c++)
				{
					// A slot counts as finished when its mode is negative or the timer has
					// stopped. The timer stops only when no slot is busy, which also covers slots
					// that never ran.
					if (reported[c] || (mode[c] >= 0 && Timer1.Enabled)) { continue; }
					reported[c] = true;
					left--;
					// Clearing check keeps later ticks away from the slot before its result is
					// reported.
					SaCamStdafx2.ether_cam[c].check = false;
					list[c].Target.Result = SaCamStdafx2.ether_cam[c].error;
					list[c].Target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
					if (null != callback) { callback(list[c].Target); }
				}
			}
			// Runs after the last report and stops the timer and every slot's thread.
			Dispose();
		}
	}
}
