/*
 * Holds the network address plan and the checks that update or read the processing state of
 * detected cameras, recorders and switches. The address values start as built-in defaults and, at
 * type initialization, are replaced by any matching key in the application's appSettings. After an
 * IP change run, the results are applied to the shared merged camera entries by MAC address, and
 * each camera's ProcState is set to failed, firmware-mismatch, network-changed or success. Query
 * methods copy the shared lists under their lock and scan the copy for a given state or error
 * flag. Other helpers decide switch support from model number and firmware version, prune stale
 * switch entries, drop removed entries from sorted lists and handle default camera titles.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace EasySetup
{
	/// <summary>
	/// VSE監視下にある機器情報管理クラス
	/// </summary>
	public partial class DeviceManager
	{
		#region 定数(パブリック)
		/// <summary>
		/// These are public, non-readonly statics, so any code can reassign them after the static
		/// constructor has applied the configuration overrides.
		/// </summary>
		public static string REC_IP_ADDRESS_1 = "192.168.0.250";
		public static string REC_IP_ADDRESS_2 = "192.168.1.250";
		public static string PC_IP_ADDRESS_1 = "192.168.0.20";
		public static string PC_IP_ADDRESS_2 = "192.168.1.20";
		public static string SWITCH_IP_ADDRESS = "192.168.0.30";
		public static string CAM_IPv4_ADDRESS_START = "192.168.0.101";
		public static string SUBNET_MASK_1 = "255.255.255.0";
		public static string SUBNET_MASK_2 = "255.255.255.0";
		public static string DEFAULT_GATE_WAY = "192.168.0.1";
		public static int DEFAULT_HTTP_PORT = 80;
		public static string IPEasyValidTimeUnlimited = "unlimited";
		public static string IPEasyValidTimeLimited = "20";
		/// <summary>使うNICの名前 (設定がなければPCのNICすべてが対象)</summary>
		public static string NIC_NAME = AddressSetting("NIC_NAME", null);

		/// <summary>アドレス計画は EasySetup.exe.config の appSettings にあればその値</summary>
		static DeviceManager()
		{
			// The static constructor body runs after all field initializers, so each default above
			// is in place before it is looked up as the fallback here.
			REC_IP_ADDRESS_1 = AddressSetting("REC_IP_ADDRESS_1", REC_IP_ADDRESS_1);
			REC_IP_ADDRESS_2 = AddressSetting("REC_IP_ADDRESS_2", REC_IP_ADDRESS_2);
			PC_IP_ADDRESS_1 = AddressSetting("PC_IP_ADDRESS_1", PC_IP_ADDRESS_1);
			PC_IP_ADDRESS_2 = AddressSetting("PC_IP_ADDRESS_2", PC_IP_ADDRESS_2);
			SWITCH_IP_ADDRESS = AddressSetting("SWITCH_IP_ADDRESS", SWITCH_IP_ADDRESS);
			CAM_IPv4_ADDRESS_START = AddressSetting("CAM_IPv4_ADDRESS_START", CAM_IPv4_ADDRESS_START);
			SUBNET_MASK_1 = AddressSetting("SUBNET_MASK_1", SUBNET_MASK_1);
			SUBNET_MASK_2 = AddressSetting("SUBNET_MASK_2", SUBNET_MASK_2);
			DEFAULT_GATE_WAY = AddressSetting("DEFAULT_GATE_WAY", DEFAULT_GATE_WAY);
		}

		/// <summary>アドレス計画の設定 (EasySetup.exe.config の appSettings、なければ既定値)</summary>
		private static string AddressSetting(string key, string defaultValue)
		{
			// The appSettings indexer yields null for an absent key, so the default is used only
			// when the key is missing; a key that is present always wins, whatever its value.
			return System.Configuration.ConfigurationManager.AppSettings[key] ?? defaultValue;
		}
		#endregion

		#region メソッド(パブリック)
		/// <summary>
		/// EasyIpSetの実行結果をListに反映する
		/// </summary>
		/// <param name="resultInfoList">EasyIpSetの実行結果</param>
		/// <param name="noChangeIpAddressList">カメラ探索結果のリスト</param>
		public int ReflectResultOfUpdtCameraIPAddress(List<MergeCameraInfo> resultInfoList, List<MergeCameraInfo> noChangeIpAddressList)
		{
			string str = null;
			// Stays OK unless some camera reports a failed IP change; one failure does not stop
			// the loop, and the remaining cameras are still processed.
			DeviceProcErrorCode aRet = DeviceProcErrorCode.OK;
			MergeCameraInfo findCamera;

			try
			{
				// Cancellation is checked once per result entry, before any state change, so a
				// cancel leaves the earlier entries updated and the rest untouched.
				foreach (MergeCameraInfo info in resultInfoList)
				{
					// 処理中にフォームのクロージングがあれば処理を終了する
					if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
					{
						return EasySetupMain.RTN_CANCEL;
					}

					// The result entry only supplies the MAC; state is written to the shared entry
					// found by that MAC, and a MAC with no match is skipped silently.
					findCamera = GetMergeCameraInfo(info.MacAddr);
					if (findCamera != null)
					{
						// The outcome is read from the looked-up shared entry, not from the
						// result-list entry.
						if (BootpResultCode.OK != findCamera.ResultChangeIPAddress)
						{
							findCamera.ProcState = (int)DeviceStates.CAM_CHG_IPv4_NG;
							str =
							  String.Format("[APP][カメラIP変更] 失敗：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
							  findCamera.PortNo.ToString(),
							  ConvertIp.ToString(findCamera.IpAddr),
							  findCamera.ModelName,
							  findCamera.Version,
							  findCamera.ProcState);

							SharedInstance.AppLog.Write(str);
							Trace.WriteLine(str);
							// A failed camera keeps CAM_CHG_IPv4_NG and is not checked for
							// firmware.
							aRet = DeviceProcErrorCode.NG;
						}
						else
						{
							// A camera flagged as a version or model mismatch by an earlier pass
							// is reset to detected, so that only the firmware check below can flag
							// it again.
							if (findCamera.ProcState == (int)DeviceStates.CAM_VERMISMATCH || findCamera.ProcState == (int)DeviceStates.CAM_MDLMISMATCH)
							{
								findCamera.ProcState = (int)DeviceStates.CAM_DETECTED;
							}
	
							// ファームチェック
							if (!CheckSupportedFirmVersionOfCamera(findCamera))
							{
								// 処理中にフォームのクロージングがあれば処理を終了する
								if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
								{
									return EasySetupMain.RTN_CANCEL;
								}

								// This flag is what IsExistFirmVersionErrorCamera later looks for.
								findCamera.ProcState = (int)DeviceStates.CAM_VERMISMATCH;
								str =
									String.Format("[APP][カメラIP変更] 未対応ファームバージョン：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
								  findCamera.PortNo.ToString(),
								  ConvertIp.ToString(findCamera.IpAddr),
								  findCamera.ModelName,
								  findCamera.Version,
								  findCamera.ProcState);

								SharedInstance.AppLog.Write(str);
								Trace.WriteLine(str);
							}
							else
							{
								str =
									String.Format("[APP][カメラIP変更] Model={0}, HashCode={1}",
									  findCamera.ModelName,
									  findCamera.GetHashCode());
								Trace.WriteLine(str);

								// A camera that has finished its first initialization goes
								// straight to PROC_SUCCESS.
								if (findCamera.IsFinishedInitProcess)
								{
									findCamera.ProcState = (int)DeviceStates.PROC_SUCCESS;

									str =
									  String.Format("[APP][カメラIP変更] 成功：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
									  findCamera.PortNo.ToString(),
									  ConvertIp.ToString(findCamera.IpAddr),
									  findCamera.ModelName,
									  findCamera.Version,
									  findCamera.ProcState);

									SharedInstance.AppLog.Write(str);
									Trace.WriteLine(str);
								}

								// Any camera not at PROC_SUCCESS at this point becomes
								// CAM_CHG_NW_OK. A camera that was already PROC_SUCCESS before
								// this call keeps that state, even if it has not finished
								// initialization.
								if (findCamera.ProcState != (int)DeviceStates.PROC_SUCCESS)
								{
									findCamera.ProcState = (int)DeviceStates.CAM_CHG_NW_OK;

									str =
									  String.Format("[APP][カメラIP変更] 成功：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
									  findCamera.PortNo.ToString(),
									  ConvertIp.ToString(findCamera.IpAddr),
									  findCamera.ModelName,
									  findCamera.Version,
									  findCamera.ProcState);

									SharedInstance.AppLog.Write(str);
									Trace.WriteLine(str);
								}
							}
						}
					}
				}

				// Cameras that needed no IP change get only the firmware check: an unsupported one
				// is marked CAM_VERMISMATCH, and a supported one keeps its current state.
				foreach (MergeCameraInfo info in noChangeIpAddressList)
				{
					if (!CheckSupportedFirmVersionOfCamera(info))
					{
						// 処理中にフォームのクロージングがあれば処理を終了する
						if (EasySetupMain.mainWindow.m_FormClosing || EasySetupMain.mainWindow.m_FormCancel)
						{
							return EasySetupMain.RTN_CANCEL;
						}

						info.ProcState = (int)DeviceStates.CAM_VERMISMATCH;
						str =
							String.Format("[APP][カメラIP変更] 未対応ファームバージョン(IP変更対象外カメラ)：Port={0,2:D2}, IP={1}, Model={2}, Ver={3}, State={4}",
						  info.PortNo.ToString(),
						  ConvertIp.ToString(info.IpAddr),
						  info.ModelName,
						  info.Version,
						  info.ProcState);

						SharedInstance.AppLog.Write(str);
						Trace.WriteLine(str);
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				// Any exception from the loops, including from the lookups, is logged and replaced
				// by an AdminConsoleException.
				throw new AdminConsoleException(AdminConsoleExceptionKind.RecCtrlApiGetInfoErr);
			}

			// Returns the OK or NG code as an int, or RTN_CANCEL from the early returns.
			return (int)aRet;
		}
		/// <summary>
		/// ファームウェアバージョン未対応のカメラが存在するかを調べる
		/// </summary>
		/// <returns></returns>
		public bool IsExistFirmVersionErrorCamera()
		{
			List<MergeCameraInfo> cloneMergeCameraInfo;

			try
			{
				// マージされたINFOリストを複製し、複製した内容でチェックする。
				cloneMergeCameraInfo = new List<MergeCameraInfo>();
				// The list is copied while holding its lock and then scanned outside it, so other
				// threads are blocked only for the copy; a change made after the copy is not seen.
				lock (m_listMergeCameraInfo)
				{
					cloneMergeCameraInfo.AddRange(m_listMergeCameraInfo);
				}

				// Returns true at the first match; an empty list gives false.
				foreach (MergeCameraInfo cameraInfo in cloneMergeCameraInfo)
				{
					if (cameraInfo.ProcState == (int)DeviceStates.CAM_VERMISMATCH)
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.DevManager);
			}

			return false;
		}
		/// <summary>
		/// 機種名未対応のカメラが存在するかを調べる
		/// </summary>
		/// <returns></returns>
		public bool IsExistModelErrorCamera()
		{
			List<MergeCameraInfo> cloneMergeCameraInfo;

			try
			{
				// マージされたINFOリストを複製し、複製した内容でチェックする。
				cloneMergeCameraInfo = new List<MergeCameraInfo>();
				lock (m_listMergeCameraInfo)
				{
					cloneMergeCameraInfo.AddRange(m_listMergeCameraInfo);
				}

				foreach (MergeCameraInfo cameraInfo in cloneMergeCameraInfo)
				{
					if (cameraInfo.ProcState == (int)DeviceStates.CAM_MDLMISMATCH)
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.DevManager);
			}

			return false;
		}
		/// <summary>
		/// ファームウェアバージョン未対応の録画機が存在するかを調べる
		/// </summary>
		/// <returns></returns>
		public bool IsExistFirmVersionErrorRecorder()
		{
			List<MergeRecorderInfo> cloneMergeRecorderInfo;

			try
			{
				// マージされたINFOリストを複製し、複製した内容でチェックする。
				cloneMergeRecorderInfo = new List<MergeRecorderInfo>();
				lock (m_listMergeRecorderInfo)
				{
					cloneMergeRecorderInfo.AddRange(m_listMergeRecorderInfo);
				}

				foreach (MergeRecorderInfo RecorderInfo in cloneMergeRecorderInfo)
				{
					// Recorders use the same CAM_VERMISMATCH state value as cameras to mark an
					// unsupported firmware version.
					if (RecorderInfo.ProcState == (int)DeviceStates.CAM_VERMISMATCH)
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.DevManager);
			}

			return false;
		}
		/// <summary>
		/// MNO対応のSWか判定
		/// </summary>
		/// <param name="switchInfo">MNOスイッチ候補のSW情報</param>
		/// <returns>true:対応 false:未対応</returns>
		public bool IsMNOSwitch(MergeCameraInfo switchInfo)
		{
			int majorVersionSW = 0;
			int minorVersionSW = 0;
			string str = null;
			bool blnsupportMNO = false;

			try
			{
				// Model numbers without a case fall to default and count as unsupported; the cases
				// that set true without a version check support every firmware version.
				switch (switchInfo.ModelNo)
				{
					// NP-SW422MA
					case 2:
						// If the version string cannot be split into two numbers, the failure is
						// logged and false is returned at once.
						if (!DeviceCtrl.SplitVersionMno(switchInfo.Version, ref majorVersionSW, ref minorVersionSW))
						{
							str = string.Format("[APP][IsMNOSwitch] スイッチバージョン変換エラー swModelNo:{0}, swVersion:{1}", switchInfo.ModelNo, switchInfo.Version);
							SharedInstance.AppLog.Write(str);
							Trace.WriteLine(str);
							return false;
						}
						// Major and minor are compared separately: 1.129 and 1.200 pass, 1.128
						// fails.
						if (majorVersionSW >= 1 && minorVersionSW >= 129) { blnsupportMNO = true; } // Ver1.129以上
						else { blnsupportMNO = false; }
						break;

					// WJ-GXL300
					case 3:
						blnsupportMNO = true;
						break;

					// PN-S408
					case 4:
						blnsupportMNO = true;
						break;

					// NP-SW603MA
					case 5:
						if (!DeviceCtrl.SplitVersionMno(switchInfo.Version, ref majorVersionSW, ref minorVersionSW))
						{
							str = string.Format("[APP][IsMNOSwitch] スイッチバージョン変換エラー swModelNo:{0}, swVersion:{1}", switchInfo.ModelNo, switchInfo.Version);
							SharedInstance.AppLog.Write(str);
							Trace.WriteLine(str);
							return false;
						}
						if (majorVersionSW >= 1 && minorVersionSW >= 231) { blnsupportMNO = true; } // Ver1.231以上
						else { blnsupportMNO = false; }
						break;

					// PN-L300
					case 9:
						blnsupportMNO = true;
						break;

					// WJ-GXL300S
					case 14:
						blnsupportMNO = true;
						break;

					// PN-L300S
					case 18:
						blnsupportMNO = true;
						break;

					// PN-S404
					case 20:
						blnsupportMNO = true;
						break;

					// PN-S406
					case 21:
						blnsupportMNO = true;
						break;

					// PN-L350
					case 24:
						blnsupportMNO = true;
						break;

					// This also covers a ModelNo of zero.
					default:
						blnsupportMNO = false;
						break;
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.DevManager);
			}
			
			return blnsupportMNO;
		}

		/// <summary>
		/// 検出したスイッチの情報と一致しないスイッチ情報リストのアイテムを削除して、リストを更新する
		/// </summary>
		public void DeleteOldSwitchInfo(MergeCameraInfo detectSwitchInfo)
		{
			try
			{
				List<MergeCameraInfo> cloneListSwitchInfo = new List<MergeCameraInfo>();
				List<MergeCameraInfo> DeleteListSwitchInfo = new List<MergeCameraInfo>();

				// 処理対象はスイッチ情報リストのコピーとする
				lock (m_listSwitchInfo)
				{
					// Matching is done on a copy, and only the removals take the lock again, so an
					// entry added between the two lock sections is not considered and stays in the
					// list.
					cloneListSwitchInfo.AddRange(m_listSwitchInfo);
				}

				// コピーしたリストを1つずつチェックして、指定のMACアドレスと一致しないアイテムを取得する
				foreach (MergeCameraInfo oldSwitchInfo in cloneListSwitchInfo)
				{
					// Every entry whose MAC differs from the detected switch is queued for
					// removal, so only entries with that MAC remain. For example, with entries A,
					// B and A', detecting A leaves A and A'.
					if (!ConvertMAC.Compare(detectSwitchInfo.MacAddr, oldSwitchInfo.MacAddr))
					{
						DeleteListSwitchInfo.Add(oldSwitchInfo);
					}
				}

				// 取得したアイテムを元のスイッチ情報リストから削除する
				lock (m_listSwitchInfo)
				{
					// Remove deletes by reference equality, taking only the first occurrence of
					// each queued entry.
					foreach (MergeCameraInfo deleteSw in DeleteListSwitchInfo)
					{
						m_listSwitchInfo.Remove(deleteSw);
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException((AdminConsoleExceptionKind)36);
			}
		}
		#endregion

		#region メソッド
		/// <summary>
		/// MergeCameraInfoのマージ済みリストを返す
		/// </summary>
		/// <param name="sortedListMergeCamera">マージ済みリスト</param>
		/// <returns> </returns>
		public List<MergeCameraInfo> GetListOfMergeCameraInfo(SortedList<string, MergeCameraInfo> sortedListMergeCamera)
		{
			// Key order is kept, so the result follows the sorted order of the source keys.
			SortedList<string, MergeCameraInfo> filteredList = new SortedList<string, MergeCameraInfo>();
			// Stays null when the source is empty or every entry is marked removed, so callers get
			// null rather than an empty list.
			List<MergeCameraInfo> cloneList = null;
			try
			{
				foreach (KeyValuePair<string, MergeCameraInfo> reference in sortedListMergeCamera)
				{
					MergeCameraInfo item = reference.Value;
					if (!item.IsRemoved)
					{
						filteredList.Add(reference.Key, reference.Value);
						// The list is rebuilt after each addition; only the copy made after the
						// last kept entry is returned, and it holds all kept entries.
						cloneList = new List<MergeCameraInfo>(filteredList.Values);
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.GetCameaListErr);
			}
			
			// The returned list is new, but its elements are the same objects as in the source, so
			// changes to them are seen through the source as well.
			return cloneList;
		}

		/// <summary>
		/// MergeRecorderInfoのマージ済みリストを返す
		/// </summary>
		/// <param name="sortedListMergeRecorder">マージ済みリスト</param>
		/// <returns></returns>
		public List<MergeRecorderInfo> GetListOfMergeRecorderInfo(SortedList<string, MergeRecorderInfo> sortedListMergeRecorder)
		{
			SortedList<string, MergeRecorderInfo> filteredList = new SortedList<string, MergeRecorderInfo>();
			List<MergeRecorderInfo> cloneList = null;
			try
			{
				foreach (KeyValuePair<string, MergeRecorderInfo> reference in sortedListMergeRecorder)
				{
					MergeRecorderInfo item = reference.Value;
					if (!item.IsRemoved)
					{
						filteredList.Add(reference.Key, reference.Value);
						cloneList = new List<MergeRecorderInfo>(filteredList.Values);
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.GetRecorderListErr);
			}
		
			return cloneList;
		}

		/// <summary>
		/// カメラタイトル(Cam.n)をデフォルトにする
		/// </summary>
		/// <param name="mergeCameraInfo"></param>
		/// <param name="chnl"></param>
		public bool SetDefaultCameraTitle(MergeCameraInfo mergeCameraInfo, int chnl)
		{
			try
			{
				// For example, chnl 3 gives the title "Cam.3"; the method returns true whenever
				// the assignment does not throw.
				mergeCameraInfo.CameraTitle = "Cam." + chnl;
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException((AdminConsoleExceptionKind)10);
			}
			return true;
		}

		/// <summary>
		/// カメラのタイトルがデフォルトかどうかを調べる
		/// </summary>
		/// <param name="mergeCameraInfo"></param>
		/// <param name="chnl"></param>
		/// <returns></returns>
		public bool IsDefaultCameraTitle(MergeCameraInfo mergeCameraInfo, int chnl)
		{
			try
			{
				string defaultTitle = "Cam." + chnl;
				// Comparison is ordinal and case-sensitive, so "cam.3" is not a default title for
				// channel 3; a null title compares unequal and gives false.
				if (defaultTitle.Equals(mergeCameraInfo.CameraTitle)) { return true; }
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.DevManagerIsDefaultTitle);
			}
			return false;
		}

		/// <summary>
		/// 全カメラの日時表示がOFFになっていないかを調べる
		/// </summary>
		/// <returns>false:全カメラOFF</returns>
		public bool CheckStatusOfDateTimeProperty()
		{
			int exOFFCount;
			try
			{
				// OFFにしているカメラがあるかどうか
				exOFFCount = 0;
				// This scan reads the shared list directly, without copying it or taking its lock.
				foreach (MergeCameraInfo camInfo in m_listMergeCameraInfo)
				{
					if (camInfo.IsDateTimeOn == false)
					{
						exOFFCount++;
					}
				}
				// 全部OFFにしていたらfalseを返す
				if (exOFFCount == m_listMergeCameraInfo.Count)
				{
					// An empty list also gives false, because a count of zero equals zero off
					// cameras; at least one camera with date/time on gives true.
					return false;
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.EtCmDateTimeErr);
			}
			return true;
		}

		/// <summary>
		/// 20分タイムアウトの機器が存在しているかを確認
		/// </summary>
		/// <returns></returns>
		public bool Is20MinutesOverCamera()
		{
			List<MergeCameraInfo> cloneMergeCameraInfo;

			try
			{
				// マージされたINFOリストを複製し、複製した内容でチェックする
				cloneMergeCameraInfo = new List<MergeCameraInfo>();
				lock (m_listMergeCameraInfo)
				{
					cloneMergeCameraInfo.AddRange(m_listMergeCameraInfo);
				}

				foreach (MergeCameraInfo cameraInfo in cloneMergeCameraInfo)
				{
					// INF1 is tested as a bit flag, so other error bits may be set too; a camera
					// already at PROC_SUCCESS is ignored even if the flag is set.
					if((cameraInfo.ErrorInformation & Protocol.CamDeviceErrinfo.INF1) == Protocol.CamDeviceErrinfo.INF1
					 && cameraInfo.ProcState != (int)DeviceStates.PROC_SUCCESS)
					{
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AdminConsoleException(AdminConsoleExceptionKind.DevManager);
			}

			return false;
		}
		#endregion
	}
}
