/*
 * Turns camera and switch detection results into MergeCameraInfo records and keeps them in tables
 * shared with deviceManager. Both camera paths key records by the colon-separated MAC address in
 * m_sListMergeCamera. If an earlier entry has that key, its state is carried over unless it is
 * Invalid; the entry is then replaced and deviceManager.ListMergeCameraInfo is rebuilt from the
 * table. Both paths take the table lock first and the list lock inside it. Switch detection adds
 * new switches to ListSwitchInfo, or swaps in the new record when a known switch's IP has changed.
 * Any exception is logged and rethrown as an AdminConsoleException with a fixed error code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

namespace EasySetup
{
	/// <summary>
	/// ステップ１のCSファイル
	/// </summary>
	public partial class Step1Ctrl : CommonParts
	{
		/// <summary>
		/// 簡単設定用のMergeCameraを作成
		/// </summary>
		/// <param name="detectedDevice">検出された機器情報(DetectedDeviceInfoCamera)</param>
		/// <param name="devType">機器の種類</param>
		/// <param name="modelNo">スタート画面の適用・削除のために使用するモデル</param>
		/// <returns>成功：True/失敗：False</returns>
		private bool prvtMakeListAndTableForCameraDefault(object detectedDevice, int devType, int modelNo)
		{
			// Returns false, leaving the table untouched, when device display is off, when
			// ListMacTable is empty, or when merging yields no record.
			try
			{
				// 取得した値の表示・非表示
				if (!m_isOKDisplayDevices) return false;
				// 検出情報からカメラ情報を作成
				DetectedDeviceInfoCamera ddic = (DetectedDeviceInfoCamera)detectedDevice;
				MergeCameraInfo ci = null;
				// With an empty ListMacTable, ci stays null and the check below returns false, so
				// no camera is recorded until the MAC table has entries.
				if (EasySetupMain.deviceManager.ListMacTable.Count != 0)
				{
					ci = prvtMergeCameraInfo(ddic, EasySetupMain.deviceManager.ListMacTable);
					if (ci == null)
						return false;
				}
				if (ci == null)
					return false;
				// Type, model number and error information always come from the current call, even
				// when other fields are inherited below.
				ci.DevType = devType;
				ci.ModelNo = modelNo;
				ci.ErrorInformation = ddic.ErrorInformation;
				// テーブルへの書き込み
				lock (m_sListMergeCamera)
				{
					// Both camera paths build this same key, so they read and replace each other's
					// entries.
					string strMac = AcCommon.ConvertMAC.ToString(ci.MacAddr, ":");
					if (m_sListMergeCamera.ContainsKey(strMac))
					{
						// IPアドレス再設定無しの場合
						if (m_sListMergeCamera[strMac].ProcState == (int)DetectedDeviceInfoCamera.EStatus.Invalid)
						{
							// An Invalid entry stays in the table and this detection is dropped,
							// yet the caller still gets true.
							SharedInstance.AppLog.Write("★IPアドレス再設定無★");
							return true;
						}
						// IPアドレス変更結果を引き継ぐ
						ci.ResultChangeIPAddress = m_sListMergeCamera[strMac].ResultChangeIPAddress;

						// 機器ステータスを引き継ぐ
						ci.ProcState = m_sListMergeCamera[strMac].ProcState;
						// The earlier title survives only if it is not the default title for its
						// port; otherwise the freshly merged title is kept.
						if (!EasySetupMain.deviceManager.IsDefaultCameraTitle(m_sListMergeCamera[strMac], m_sListMergeCamera[strMac].PortNo))
						{
							ci.CameraTitle = m_sListMergeCamera[strMac].CameraTitle;
						}

						ci.IsNewFace = m_sListMergeCamera[strMac].IsNewFace;
						ci.IsFinishedInitProcess = m_sListMergeCamera[strMac].IsFinishedInitProcess;
						ci.IsInitialized = m_sListMergeCamera[strMac].IsInitialized;
						ci.IsTitleGet = m_sListMergeCamera[strMac].IsTitleGet;
						ci.IsExecEasyIpSet = m_sListMergeCamera[strMac].IsExecEasyIpSet;
						ci.Version = m_sListMergeCamera[strMac].Version;
						// Only a record whose inherited state is Normal can become
						// RequireIPChange. For example, an old entry on port 2 now detected on
						// port 3 gets IsRequireIPChange set and state RequireIPChange.
						if (ci.ProcState == (int)DetectedDeviceInfoCamera.EStatus.Normal)
						{
							//ポート番号又はIPアドレスが異なった場合
							//IP変更となる。
							if ((ci.PortNo != m_sListMergeCamera[strMac].PortNo) ||
								(ci.IpAddr != m_sListMergeCamera[strMac].IpAddr))
							{
								ci.IsRequireIPChange = true;
								ci.ProcState = (int)DetectedDeviceInfoCamera.EStatus.RequireIPChange;
							}
						}

						// The earlier model name is reused only while the state is still Normal
						// after the IP check.
						if (ci.ProcState == (int)DetectedDeviceInfoCamera.EStatus.Normal &&
							!String.IsNullOrEmpty(m_sListMergeCamera[strMac].ModelName))
						{
							ci.ModelName = m_sListMergeCamera[strMac].ModelName;
						}
						ci.IsDateTimeOn = m_sListMergeCamera[strMac].IsDateTimeOn;
						// The old entry is removed before the Add below, because Dictionary.Add
						// throws on a duplicate key.
						m_sListMergeCamera.Remove(strMac);

					}

					m_sListMergeCamera.Add(strMac, ci);

					Trace.WriteLine("【DEBUG】検出機器：モデル名    => [" + ci.ModelName + "]");
					Trace.WriteLine("【DEBUG】検出機器：ポート番号  => [" + ci.PortNo + "]");
					Trace.WriteLine("【DEBUG】検出機器：IPアドレス  => [" + AcCommon.ConvertIp.ToString(ci.IpAddr) + "]");
					Trace.WriteLine("【DEBUG】検出機器：MACアドレス => [" + AcCommon.ConvertMAC.ToString(ci.MacAddr, ":") + "]");
					Trace.WriteLine("【DEBUG】検出機器：DeviceState => [" + ci.ProcState + "]");

					Trace.WriteLine("【DEBUG】検出機器：Version     => [" + ci.Version + "]");

					SharedInstance.AppLog.Write("検出機器：モデル名    => [" + ci.ModelName + "]");
					SharedInstance.AppLog.Write("検出機器：ポート番号  => [" + ci.PortNo + "]");
					SharedInstance.AppLog.Write("検出機器：IPアドレス  => [" + AcCommon.ConvertIp.ToString(ci.IpAddr) + "]");
					SharedInstance.AppLog.Write("検出機器：MACアドレス => [" + AcCommon.ConvertMAC.ToString(ci.MacAddr, ":") + "]");
					SharedInstance.AppLog.Write("検出機器：DeviceState => [" + ci.ProcState + "]");
					SharedInstance.AppLog.Write("検出機器：Version     => [" + ci.Version + "]");

					// Listに値の入れ直し
					List<MergeCameraInfo> asAppendList = new List<MergeCameraInfo>(m_sListMergeCamera.Values);

					// Lock order is table first, list second, the same order the other camera path
					// uses.
					lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
					{
						// The shared list becomes a full copy of the table values, in dictionary
						// enumeration order.
						EasySetupMain.deviceManager.ListMergeCameraInfo.Clear();
						EasySetupMain.deviceManager.ListMergeCameraInfo.AddRange(asAppendList);
					}
				}
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				// Every failure, including a failed cast of detectedDevice, is reported under this
				// one error code.
				throw new AcCommon.AdminConsoleException(INT_ERRORCODE_CONNECT_CAMERA_MORE_33);
			}
			return true;
		}
		/// <summary>
		/// 簡単設定用のMergeCameraを作成
		/// </summary>
		/// <param name="detectedDevice">検出された機器情報(DetectedDeviceInfoCamera)</param>
		/// <param name="devType">機器の種類</param>
		/// <param name="modelNo">スタート画面の適用・削除のために使用するモデル</param>
		/// <returns>成功：True/失敗：False</returns>
		private bool prvtMakeListAndTableForCameraAnother(object detectedDevice, int devType, int modelNo)
		{
			try
			{
				// 取得した値の表示・非表示
				if (!m_isOKDisplayDevices) return false;
				// 検出情報からカメラ情報を作成
				DetectedDeviceInfoCamera ddic = (DetectedDeviceInfoCamera)detectedDevice;
				MergeCameraInfo ci = null;

				// Unlike the default path, merging here does not depend on ListMacTable.
				ci = prvtMergeCameraInfo(ddic);
				if (ci == null)
					return false;
				ci.DevType = devType;
				ci.ModelNo = modelNo;
				// A record starts out new and not marked for removal; an existing table entry
				// overwrites IsNewFace below.
				ci.IsNewFace = true;
				ci.IsRemoveTarget = false;
				ci.ErrorInformation = ddic.ErrorInformation;

				// Non-camera device types return false after the record is built but before the
				// table is touched.
				if ((int)ConstData.DEV_TYPE.CAMERA != devType)
					return false;
				// テーブルへの書き込み
				lock (m_sListMergeCamera)
				{
					// テーブル検索用キー
					string strMac = AcCommon.ConvertMAC.ToString(ci.MacAddr, ":");
					// テーブルに存在する場合
					if (m_sListMergeCamera.ContainsKey(strMac))
					{
						// IPアドレス再設定無しの場合
						if (m_sListMergeCamera[strMac].ProcState == (int)DetectedDeviceInfoCamera.EStatus.Invalid)
						{
							SharedInstance.AppLog.Write("★IPアドレス再設定無★");
							return true;
						}
						// IPアドレス変更結果を引き継ぐ
						ci.ResultChangeIPAddress = m_sListMergeCamera[strMac].ResultChangeIPAddress;

						// 機器ステータスを引き継ぐ
						ci.ProcState = m_sListMergeCamera[strMac].ProcState;
						if (!EasySetupMain.deviceManager.IsDefaultCameraTitle(m_sListMergeCamera[strMac], m_sListMergeCamera[strMac].PortNo))
						{
							ci.CameraTitle = m_sListMergeCamera[strMac].CameraTitle;
						}

						ci.IsNewFace = m_sListMergeCamera[strMac].IsNewFace;
						ci.IsFinishedInitProcess = m_sListMergeCamera[strMac].IsFinishedInitProcess;
						ci.IsInitialized = m_sListMergeCamera[strMac].IsInitialized;
						ci.IsTitleGet = m_sListMergeCamera[strMac].IsTitleGet;
						ci.IsExecEasyIpSet = m_sListMergeCamera[strMac].IsExecEasyIpSet;
						// Port and IsRequireIPChange are inherited here, so ci.PortNo equals the
						// old port in the comparison below, and only an IP difference moves a
						// Normal record to RequireIPChange.
						ci.PortNo = m_sListMergeCamera[strMac].PortNo;
						ci.IsRequireIPChange = m_sListMergeCamera[strMac].IsRequireIPChange;
						ci.Version = m_sListMergeCamera[strMac].Version;
						if (ci.ProcState == (int)DetectedDeviceInfoCamera.EStatus.Normal)
						{
							// IP変更の場合
							if ((ci.IpAddr != m_sListMergeCamera[strMac].IpAddr) ||
								(ci.PortNo != m_sListMergeCamera[strMac].PortNo))
							{
								ci.IsRequireIPChange = true;
								ci.ProcState = (int)DetectedDeviceInfoCamera.EStatus.RequireIPChange;
							}
						}
						//削除されたカメラが追加された。
						if (m_sListMergeCamera[strMac].IsRemoved)
						{
							// A camera whose earlier entry was flagged as removed counts as new
							// again.
							ci.IsNewFace = true;
						}
						if (ci.ProcState == (int)DetectedDeviceInfoCamera.EStatus.Normal &&
							!string.IsNullOrEmpty(m_sListMergeCamera[strMac].ModelName))
						{
							ci.ModelName = m_sListMergeCamera[strMac].ModelName;
						}

						ci.IsDateTimeOn = m_sListMergeCamera[strMac].IsDateTimeOn;
						m_sListMergeCamera.Remove(strMac);

					}
					// テーブルに追加
					m_sListMergeCamera.Add(strMac, ci);

					// listに値を入れる
					List<MergeCameraInfo> asAppendList;

					lock (EasySetupMain.deviceManager.ListMergeCameraInfo)
					{
						// The list comes from GetListOfMergeCameraInfo instead of a raw copy of
						// the table values.
						asAppendList = EasySetupMain.deviceManager.GetListOfMergeCameraInfo(m_sListMergeCamera);
						EasySetupMain.deviceManager.ListMergeCameraInfo.Clear();
						EasySetupMain.deviceManager.ListMergeCameraInfo.AddRange(asAppendList);
					}
					//初めてのカメラを検出時
					//ポート番号振りなおし
					if (m_isFirstDetect && !EasySetupMain.IsExistCompFile)
					{
						EasySetupMain.deviceManager.SetPortNo();
					}
					else if (ci.IsNewFace)
					{
						prvtCheckDetectCameraForNotMNO(ci);
					}
					// 新規フラグを戻す
					ci.IsNewFace = false;

					Trace.WriteLine("【DEBUG】検出機器：モデル名    => [" + ci.ModelName + "]");
					Trace.WriteLine("【DEBUG】検出機器：ポート番号  => [" + ci.PortNo + "]");
					Trace.WriteLine("【DEBUG】検出機器：IPアドレス  => [" + AcCommon.ConvertIp.ToString(ci.IpAddr) + "]");
					Trace.WriteLine("【DEBUG】検出機器：MACアドレス => [" + AcCommon.ConvertMAC.ToString(ci.MacAddr, ":") + "]");
					Trace.WriteLine("【DEBUG】検出機器：DeviceState => [" + ci.ProcState + "]");

					Trace.WriteLine("【DEBUG】検出機器：Version     => [" + ci.Version + "]");

					SharedInstance.AppLog.Write("検出機器：モデル名    => [" + ci.ModelName + "]");
					SharedInstance.AppLog.Write("検出機器：ポート番号  => [" + ci.PortNo + "]");
					SharedInstance.AppLog.Write("検出機器：IPアドレス  => [" + AcCommon.ConvertIp.ToString(ci.IpAddr) + "]");
					SharedInstance.AppLog.Write("検出機器：MACアドレス => [" + AcCommon.ConvertMAC.ToString(ci.MacAddr, ":") + "]");
					SharedInstance.AppLog.Write("検出機器：DeviceState => [" + ci.ProcState + "]");
					SharedInstance.AppLog.Write("検出機器：Version     => [" + ci.Version + "]");
				}


			}

			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				throw new AcCommon.AdminConsoleException(INT_ERRORCODE_CONNECT_CAMERA_MORE_33);
			}
			return true;
		}

		/// <summary>
		/// スイッチング簡単設定用のMergeCameraを作成
		/// </summary>
		/// <param name="detectedDevice">検出された機器情報(DetectedDeviceInfoCamera)</param>
		/// <param name="devType">機器の種類</param>
		/// <param name="modelNo">スタート画面の適用・削除のために使用するモデル</param>
		/// <returns>成功：True/失敗：False</returns>
		private bool prvtMakeListAndTableForSwitch(object detectedDevice, int devType, int modelNo)
		{
			// The lock is taken inside try, so the finally releases it on every return path and on
			// the rethrow.
			try
			{
				// 他画面（ダイアログ）とのスレッドロックを行う
				pubLockThread();

				// 検出情報からカメラ情報を作成
				DetectedDeviceInfoCamera ddic = (DetectedDeviceInfoCamera)detectedDevice;
				MergeCameraInfo ci = null;
				ci = new MergeCameraInfo(ddic);
				ci.DevType = devType;
				ci.ModelNo = modelNo;
				// A switch takes its Version from CamVersion; no table merge happens for switches.
				ci.Version = ci.CamVersion;

				Trace.WriteLine("【DEBUG】検出機器：モデル名    => [" + ci.ModelName + "]");
				Trace.WriteLine("【DEBUG】検出機器：IPアドレス  => [" + AcCommon.ConvertIp.ToString(ci.IpAddr) + "]");
				Trace.WriteLine("【DEBUG】検出機器：MACアドレス => [" + AcCommon.ConvertMAC.ToString(ci.MacAddr, ":") + "]");

				SharedInstance.AppLog.Write("検出機器：モデル名    => [" + ci.ModelName + "]");
				SharedInstance.AppLog.Write("検出機器：IPアドレス  => [" + AcCommon.ConvertIp.ToString(ci.IpAddr) + "]");
				SharedInstance.AppLog.Write("検出機器：MACアドレス => [" + AcCommon.ConvertMAC.ToString(ci.MacAddr, ":") + "]");

				// スイッチを検出したのでFlagをtrueにする
				m_isDetectedSwitch = true;
				// The MNO flag on the main window is overwritten on each switch detection, so the
				// last detected switch decides it.
				EasySetupMain.mainWindow.m_IsMnoSwitch = EasySetupMain.deviceManager.IsMNOSwitch(ci);

				// 検出済スイッチの場合、変更はない。
				if (EasySetupMain.deviceManager.IsExitstDetectSwitch(ci.MacAddr))
				{
					lock (EasySetupMain.deviceManager.ListSwitchInfo)
					{
						// Iterating over a ToArray snapshot lets the loop remove and add list
						// entries without breaking the enumeration.
						foreach (MergeCameraInfo rciTemp in EasySetupMain.deviceManager.ListSwitchInfo.ToArray())
						{
							// With a completion file and an MNO switch, any listed switch with
							// ModelNo -1 marks the switch as changed.
							if (EasySetupMain.IsExistCompFile && EasySetupMain.mainWindow.m_IsMnoSwitch)
							{
								if (rciTemp.ModelNo == -1)
								{
									m_isChangedSwitch = true;
								}
							}

							// A known switch whose IP differs is replaced by the new record; with
							// the same IP, the old record stays.
							if (AcCommon.ConvertMAC.Compare(rciTemp.MacAddr, ci.MacAddr))
							{
								//IPアドレスが変わった場合は入れ替える
								if (rciTemp.IpAddr != ci.IpAddr)
								{
									EasySetupMain.deviceManager.ListSwitchInfo.Remove(rciTemp);
									EasySetupMain.deviceManager.ListSwitchInfo.Add(ci);
								}
							}
						}
						// A known switch always yields true, whether or not its record was
						// replaced.
						return true;
					}
				}

				lock (EasySetupMain.deviceManager.ListSwitchInfo)
				{
					EasySetupMain.deviceManager.ListSwitchInfo.Add(ci);
				}
				// Remembers the most recently added new switch.
				m_DetectSwitchInfo = ci;
				if (EasySetupMain.IsExistCompFile)
				{
					// A new MNO switch found while a completion file exists is still added, but
					// the call returns false with m_isChangedSwitch set.
					if (EasySetupMain.mainWindow.m_IsMnoSwitch)
					{
						m_isChangedSwitch = true;
						return false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				Trace.WriteLine(ex.ToString());
				// Switch failures use a different error code from the camera paths.
				throw new AcCommon.AdminConsoleException(INT_ERRORCODE_DETECT_MORE_DEVICES_65);
			}
			finally
			{
				// 他画面（ダイアログ）とのスレッドロックを解除する
				pubUnLockThread();
			}
		}
	}
}
