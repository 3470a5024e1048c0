/*
 * Runs firmware updates and property uploads against networked devices, one device at a time
 * through instance overloads or as a batch through static overloads that spread the work across
 * threads. Overloads that take an integer IPv4 address convert it to an IPAddress and forward.
 * Overloads without a StGetInfo forward a null one, so single-device calls end in the IPAddress
 * form that takes a ref StGetInfo. The batch methods keep the caller's callback, and for firmware
 * a throttling semaphore, in static DeviceCtrl fields. They start worker threads, block until
 * those threads end, and fold each device's Result into one return code. A code is judged by its
 * upper 16 bits: when they match those of 327680000, the code treats it as the passing case.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using System.Collections;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

// デバイスの抽象定義
namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
	// デバイスコントロール
	public partial class DeviceCtrl
	{
		/// <summary>
		/// メソッド:相性の良いモデル番号の指定
		/// 引数    :modeNo1	モデル番号
		///			 modeNo2	モデル番号
		/// </summary>
		static public Boolean IsFriendFirmwareType(SystemAdmin.eSaDeviceKinds devType, int nModelNo1, int nModelNo2)
		{
			// The lookup is two-level, first by device kind and then by the first model number; a
			// miss at either level means the two models are not paired.
			if (false == m_FriendFirmwareTypes.ContainsKey(devType))				{ return false; }
			if (false == m_FriendFirmwareTypes[devType].ContainsKey(nModelNo1))		{ return false; }

			// This is a linear scan of the list stored under nModelNo1 only. The relation is
			// one-directional: (A, B) can be true while (B, A) is false unless both lists hold the
			// other model.
			for (int i = 0, iEnd = m_FriendFirmwareTypes[devType][nModelNo1].Count; i < iEnd; i++)
			{
				if (nModelNo2 == m_FriendFirmwareTypes[devType][nModelNo1][i])
				{
					return true;
				}
			}

			return false;
		}


		
		/// <summary>
		/// Converts the packed integer address with Network.IntIPv4AddrToByteArry and hands it to
		/// the IPAddress overload, passing the caller's getInfo by reference.
		/// </summary>
		public virtual int UpdateFirmware(SystemAdmin.eSaDeviceKinds deviceType, int nModelNo, int nIPv4Addr, int nHttpPortNo, string strUserName, string strPassword, string strFirmDataFile, ref StGetInfo getInfo)
		{
			// 引数を変換
			IPAddress iPAddr = new IPAddress(Network.IntIPv4AddrToByteArry(nIPv4Addr));

			// ファーム更新
			return UpdateFirmware(deviceType, nModelNo, iPAddr, nHttpPortNo, strUserName, strPassword, strFirmDataFile, ref getInfo);
		}

		
		/// <summary>
		/// This base implementation contacts no device. It returns a fixed code and leaves getInfo
		/// unchanged.
		/// </summary>
		public virtual int UpdateFirmware(SystemAdmin.eSaDeviceKinds deviceType, int nModelNo, IPAddress iPAddr, int nHttpPortNo, string strUserName, string strPassword, string strFirmDataFile, ref StGetInfo getInfo)
		{
			return 328012697;
		}


		/// <summary>
		/// The same address conversion as the ref overload, for callers that do not need device
		/// information back.
		/// </summary>
		public virtual int UpdateFirmware(SystemAdmin.eSaDeviceKinds deviceType, int nModelNo, int nIPv4Addr, int nHttpPortNo, string strUserName, string strPassword, string strFirmDataFile)
		{
			// 引数を変換
			IPAddress iPAddr = new IPAddress(Network.IntIPv4AddrToByteArry(nIPv4Addr));

			// ファーム更新
			return UpdateFirmware(deviceType, nModelNo, iPAddr, nHttpPortNo, strUserName, strPassword, strFirmDataFile);
		}


		public virtual int UpdateFirmware(SystemAdmin.eSaDeviceKinds deviceType, int nModelNo, IPAddress iPAddr, int nHttpPortNo, string strUserName, string strPassword, string strFirmDataFile)
		{
			// A null buffer tells the callee that no device information has been fetched yet.
			StGetInfo bufGetInfo = null;
			// ファーム更新
			return UpdateFirmware(deviceType, nModelNo, iPAddr, nHttpPortNo, strUserName, strPassword, strFirmDataFile, ref bufGetInfo);
		}


		// ファーム更新（カメラ専用）
		public static int UpdateFirmware(SystemAdmin.eSaDeviceKinds deviceType, int nModelNo, string systemVersionUpFile, string osVersionUpFile, string extVersionUpFile, TargetDeviceInfo[] targetDevInfoCollection, DelegateCallbackChangedExecuteState callback)
		{
			// The collection must not be null here, because the length check further down
			// dereferences it.
			if (null == targetDevInfoCollection)																	{ return 328012681; }

			// Each non-empty file path must point to an existing file, and each of the three files
			// has its own error code. An empty path is allowed and means that part is skipped.
			if (false == String.IsNullOrEmpty(systemVersionUpFile))	{ if (false == File.Exists(systemVersionUpFile)) { return 328012709; } }
			if (false == String.IsNullOrEmpty(osVersionUpFile))		{ if (false == File.Exists(osVersionUpFile)    ) { return 328012710; } }
			if (false == String.IsNullOrEmpty(extVersionUpFile))	{ if (false == File.Exists(extVersionUpFile)   ) { return 328012711; } }

			// At least one of the three files must be given. When all three are empty, the code
			// returned is the same one used for a missing OS file.
			if ((true == String.IsNullOrEmpty(systemVersionUpFile))	&&
				(true == String.IsNullOrEmpty(osVersionUpFile))		&&
				(true == String.IsNullOrEmpty(extVersionUpFile)))																	{ return 328012710; }	// ファームファイルが未選択

			if (0 >= targetDevInfoCollection.Length)															{ return 328012681; }

			// The callback is kept in a static field, so a later batch call replaces the callback
			// that running threads of an earlier call can see.
			DeviceCtrl.m_delegateCallbackChangedExecuteState = callback;

			// The semaphore starts with zero free slots and has a maximum of
			// m_ExecutiveParallelCount. It sits in a static slot that each call replaces.
			DeviceCtrl.m_LockObject[(int)eCameraUpload.PARALLEL_COUNT] = new Semaphore(0/*（最大回数-1）-インスタンスが保持しているスレッド数*/, m_ExecutiveParallelCount/*最大開放数*/);


		
			{
				DeviceCtrl devCont = new DeviceCtrl();
				List<Thread> list = new List<Thread>();
				for (int i = 0; i < targetDevInfoCollection.Length; i++)
				{
					TargetDeviceInfo target = targetDevInfoCollection[i];
					// Every target is stamped with the requested device kind and model before its
					// thread starts. This overwrites whatever values the caller put there.
					target.DevType = (int)deviceType;
					target.ModelNo = nModelNo;

					// The worker thread receives the target plus the three file paths in this
					// fixed order: system, OS, extension.
					Object[] param = new Object[4];
					param[0] = target;
					param[1] = systemVersionUpFile;
					param[2] = osVersionUpFile;
					param[3] = extVersionUpFile;

					Thread thread = new Thread(new ParameterizedThreadStart(devCont.ThreadUpdateFirmware));
					thread.Start(param);
					list.Add(thread);
				}
			
				int endCnt = list.Count;
				if(0<endCnt)
				{
					int counter;
					// Slots are released only once all threads have started. The count is capped
					// at the semaphore's maximum because Semaphore.Release throws when it would go
					// over that maximum. Example: 5 targets with a parallel count of 3 release 3
					// slots.
					if( endCnt > m_ExecutiveParallelCount ){	counter = m_ExecutiveParallelCount;}
					else										{counter = endCnt;}
					(m_LockObject[(int)eCameraUpload.PARALLEL_COUNT] as Semaphore).Release(counter);
				}

				int retCode = 327685000;
				// This polls thread i in 300 ms steps. The continue retries the same index until
				// the thread ends, so the call blocks until every thread has finished. Thread i
				// belongs to target i because one thread was started per target, in order.
				for (int i = 0; 0 < endCnt; )
				{
					if (false == list[i].Join(300))
					{
						continue;
					}

					// A single target whose Result falls outside the passing upper half turns the
					// whole batch code into the batch-failure code.
					if (327680000 != (targetDevInfoCollection[i].Result & -65536))
						retCode = 328012682;

					if (++i >= endCnt)															
						break;																
				}
				return retCode;
			}
		}


		// ファーム更新
		public static int UpdateFirmware(ArrayList CamTypeMaxVersion, ArrayList RecTypeMaxVersion, ArrayList DecTypeMaxVersion, TargetDeviceInfo[] targetDevInfoCollection, DelegateCallbackChangedExecuteState callback)
		{
			// Firmware files are chosen per device from the three ArrayLists, each indexed by the
			// device's ModelNo.
			FirmVerUpInfo targetFirmFile = null;

			if (null == CamTypeMaxVersion)				{ return 328012681; }
			if (null == RecTypeMaxVersion)				{ return 328012681; }
			if (null == DecTypeMaxVersion)				{ return 328012681; }
			// targetDevInfoCollection is not checked for null before .Length is read.
			if (0 >= targetDevInfoCollection.Length)	{ return 328012681; }

			DeviceCtrl.m_delegateCallbackChangedExecuteState = callback;

			m_LockObject[(int)eCameraUpload.PARALLEL_COUNT] = new Semaphore(0/*（最大回数-1）-インスタンスが保持しているスレッド数*/, m_ExecutiveParallelCount/*最大開放数*/);


			{
				DeviceCtrl devCont = new DeviceCtrl();

				List<Thread> list = new List<Thread>();
				List<TargetDeviceInfo> threadTargets = new List<TargetDeviceInfo>();
				// x advances exactly once on every path through the loop, so it always equals i.
				int x = 0;
				for (int i = 0; i < targetDevInfoCollection.Length; i++)
				{
					TargetDeviceInfo target = targetDevInfoCollection[i];
					String filePath = string.Empty;
					targetFirmFile = null;
					if (targetDevInfoCollection[x].DevType == (int)SystemAdmin.eSaDeviceKinds.DevCamera)
					{
						targetFirmFile = (FirmVerUpInfo)CamTypeMaxVersion[targetDevInfoCollection[x].ModelNo];
					}
					else if (targetDevInfoCollection[x].DevType == (int)SystemAdmin.eSaDeviceKinds.DevDecoder)
					{
						targetFirmFile = (FirmVerUpInfo)DecTypeMaxVersion[targetDevInfoCollection[x].ModelNo];
					}
					else if (targetDevInfoCollection[x].DevType == (int)SystemAdmin.eSaDeviceKinds.eSaDeviceKindsMirror)
					{
						targetFirmFile = (FirmVerUpInfo)CamTypeMaxVersion[targetDevInfoCollection[x].ModelNo];
					}
					else if (targetDevInfoCollection[x].DevType == (int)SystemAdmin.eSaDeviceKinds.DevRecorder)
					{
						targetFirmFile = (FirmVerUpInfo)RecTypeMaxVersion[targetDevInfoCollection[x].ModelNo];
					}

					// A device gets no thread when no entry exists for its kind and model, or when
					// the entry's path is non-empty but the file is missing. Such a device only
					// gets its Result set. A non-empty entry with an empty path still gets a
					// thread, which receives an empty file path.
					if (null != targetFirmFile)
					{
						filePath = targetFirmFile.m_fullPath;
						if (false == String.IsNullOrEmpty(filePath))
						{
							if (false == File.Exists(filePath))
							{
								target.Result = 328012709;
								x++;
								continue;
							}
						}
					}
					else
					{
						target.Result = 328012709;	// ファームファイルが未選択
						x++;
						continue;
					}
					

					
						target.DevType  = targetDevInfoCollection[x].DevType;
						target.ModelNo  = targetDevInfoCollection[x].ModelNo;
						// Only the first two slots are filled. The worker receives the single
						// chosen file path in slot 1, and slots 2 and 3 stay null.
						Object[] param = new Object[4];
						param[0] = target;
						param[1] = filePath;

						Thread thread = new Thread(new ParameterizedThreadStart(devCont.ThreadUpdateFirmware));
						thread.Start(param);
						list.Add(thread);
						// threadTargets grows in step with list, so the result check below can
						// pair thread i with the target it served even when skipped devices leave
						// gaps in the input array.
						threadTargets.Add(target);
						x++;						
				}

				int endCnt = list.Count;
				if (0 < endCnt)
				{
					int counter;
				
					if (endCnt > m_ExecutiveParallelCount) { counter = m_ExecutiveParallelCount; }
					else
					{ counter = endCnt; }
					(m_LockObject[(int)eCameraUpload.PARALLEL_COUNT] as Semaphore).Release(counter);
				}

				int retCode = 327685000;
				// The same blocking poll as the camera batch. Only targets that actually got a
				// thread can set the failure code here.
				for (int i = 0; 0 < endCnt; )
				{
					if (false == list[i].Join(300))
					{
						continue;
					}

					if (327680000 != (threadTargets[i].Result & -65536))
					{ retCode = 328012682; }

					if (++i >= endCnt) { break; }
				}
				return retCode;
			}
		}


		/// <summary>
		/// 各Device共通：アップロードパブリックメソッド
		/// </summary>
		public virtual int UploadProperty(int iPv4Addr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName, ref StGetInfo getInfo)
		{
			// 引数を変換
			IPAddress iPAddr = new IPAddress(Network.IntIPv4AddrToByteArry(iPv4Addr));

			// 装置プロパティをアップロード
			return UploadProperty(iPAddr, httpPortNo, ftpPortNo, userName, password, uploadFileName, ref getInfo);
		}


		public virtual int UploadProperty(IPAddress iPAddr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName, ref StGetInfo getInfo)
		{
			int ret;
			// Device information is fetched only when the caller did not supply it. A failed fetch
			// returns the fetch's own code unchanged.
			if (null == getInfo)
			{
				ret = GetInfo(iPAddr, httpPortNo, userName, password, ref getInfo);
				if (327680000 != (ret & -65536))
				{
					return ret;
				}
			}

			
			//拡張（V1.22b以降より）
			//モデル番号の変換
			int modelType, modelNo;
			modelType = modelNo = -1;
			// The device name reported by the device decides the model type and number. These
			// select the device-specific controller below.
			if (false == TargetDeviceInfo.ChangeModelNo(getInfo.name, ref modelType, ref modelNo))
			{
				return 328143764;
			}
			

			DeviceCtrl devCont = null;

			//装置開発用クラス（DeviceCtrl）のインスタンス取得
			if (327680000 != (CreateInstance((SystemAdmin.eSaDeviceKinds)modelType, modelNo, ref devCont) & -65536))
			{
				return 328143765;
			}


			//拡張（V2.02以降より）
			StGetInfo bufGetInfo = getInfo;
			// bufGetInfo refers to the same object as getInfo, so the serial number written here
			// travels with getInfo into the upload call below.
			ret = devCont.GetSerialNo((SystemAdmin.eSaDeviceKinds)modelType, modelNo, bufGetInfo.ver, iPAddr, httpPortNo, userName, password, ref bufGetInfo.serialNo);
			if (327680000 != (ret & -65536))
			{
				// Among failed serial-number reads, only one with low half 5043 stops the upload.
				// Any other failure goes on to the upload.
				if (5043 == (ret & 65535))
					return ret;
			}

			//装置開発用クラス（DeviceCtrl）のアップロード
			ret = devCont.UploadProperty(iPAddr, httpPortNo, ftpPortNo, userName, password, uploadFileName, ref getInfo);
			if (327680000 != (ret & -65536))
			{
				// Keeps the device's low 16 bits and replaces the upper half with that of
				// 328138752, whose low half is zero. Example: a failure with low half 5043 becomes
				// 328143795.
				return (ret & 65535) | 328138752;
			}


			return 327685000;
		}


		public virtual int UploadProperty(int iPv4Addr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName)
		{
			// 引数を変換
			IPAddress iPAddr = new IPAddress(Network.IntIPv4AddrToByteArry(iPv4Addr));

			// 装置プロパティをアップロード
			return UploadProperty(iPAddr, httpPortNo, ftpPortNo, userName, password, uploadFileName);
		}


		public virtual int UploadProperty(IPAddress iPAddr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName)
		{
			// Starts without device information, so the ref overload will fetch it from the device
			// first.
			StGetInfo bufGetInfo = null;

			// 装置プロパティをアップロード
			return UploadProperty(iPAddr, httpPortNo, ftpPortNo, userName, password, uploadFileName, ref bufGetInfo);
		}


		// 各Device共通：アップロードパブリックメソッド
		public static int UploadProperty(int modelNo, TargetDeviceInfo[] targetDevInfoCollection, string uploadFileName, DelegateCallbackChangedExecuteState callback,int category)
		{
			// The error flag is static and cleared at the start of each call. Any device failure
			// in the batch sets it, and it drives the final return code.
			m_bOnDownUploadError = false;
			// All guards must pass, or the call falls through to the fixed code at the end. That
			// includes a category below 7 and a non-null callback.
			if ((null != targetDevInfoCollection) && (null != callback) && !String.IsNullOrEmpty(uploadFileName) && category < 7)
			{
				int endCnt = targetDevInfoCollection.Length;
				if (0 >= endCnt)						{ return 328143753; }					// アップロードを実行できる装置無
				// The upload source may be either a file or a directory.
				if (!System.IO.File.Exists(uploadFileName) && !System.IO.Directory.Exists(uploadFileName)) { return 328143780; }				// アップファイルが無い

				StGetInfo[] info = null;
				int retCode;
				// info is filled with one entry per target, by index. A null entry marks a device
				// whose information could not be read. The retCode stored here is replaced before
				// the method returns.
				retCode = GetInfo(targetDevInfoCollection, ref info);

				m_delegateCallbackChangedExecuteState = callback;
				m_RequestAsyncCnt = 0;
				List<Thread> upThreadlist = new List<Thread>();

				try
				{
					DeviceCtrl devCont;
					devCont = new DeviceCtrl();
					// One shared controller runs every worker thread and receives the completion
					// callbacks, and it carries the category to them.
					devCont.m_nCategory = category;

					AcRecCtrl.SARecControl recCont = new Lorvolin.Bus.AdminConsole.AcRecCtrl.SARecControl();
					AcCamCtrl.SACamControl camCont = new Lorvolin.Bus.AdminConsole.AcCamCtrl.SACamControl();

					int modelType = -1;
					int camModel = -1;
					int recStartRet = 0;
					int camStartRet = 0;

					InfoIpAddr dev = null;
					TargetDeviceInfo target = null;
					Object[] para = null;
					Thread thread = null;
					List<TargetDeviceInfo> recDevList = new List<TargetDeviceInfo>();
					List<TargetDeviceInfo> camDevList = new List<TargetDeviceInfo>();

					for (int i = 0; i < endCnt; i++)
					{
						target = targetDevInfoCollection[i];
						if (null == target)
						{
							continue;
						}
						if (null == info[i])
						{
							m_bOnDownUploadError = true;
							target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
							target.Result = MakeDllRetCode(5006, 5002);
							callback(target);
							continue;
						}


						//モデル番号の変換
						TargetDeviceInfo.ChangeModelNo(info[i].name, ref modelType, ref camModel);
						// Model name, version, MAC and serial number reported by the device are
						// copied onto the target before any upload path is chosen.
						target.ModelName = info[i].name;
						target.Version = info[i].ver;
						target.MacAddr = ConvertMAC.ToByteArry(info[i].mac);
						target.SerialNo = info[i].serialNo;

						if ((int)eProgressDeviceTypes.RECORDER == target.DevType)
						{
							// Recorders other than models 751, 752 and 753 are queued one by one
							// on recCont and uploaded later in one asynchronous run. Those three
							// models each get their own worker thread instead.
							if ((int)eRecorderModelNo.VAL_751 != target.ModelNo && (int)eRecorderModelNo.VAL_752 != target.ModelNo && (int)eRecorderModelNo.VAL_753 != target.ModelNo)
							{
								//直列でアップロード
								retCode = recCont.UploadRecorderProperty(modelNo,
																		ConvertIp.ToInt(target.IpAddress),
																		target.HttpPort, //ポートは数値なのでStringよりInt
																		target.FtpPort,  //ポートは数値なのでStringよりInt
																		target.UserName,
																		target.Password,
																		uploadFileName);
								if (!IsSuccess(retCode))
								{
									m_bOnDownUploadError = true;
									target.Result = retCode;
									target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
									callback(target);
									continue;
								}
								recDevList.Add(target);
							}
							else
							{
                               
								//スレッドでアップロード
								para = new Object[] { target, info[i], uploadFileName };

								thread = new Thread(new ParameterizedThreadStart(devCont.ThreadUploadSetupFile));

								thread.Start(para);
								upThreadlist.Add(thread);
							}

						}
						else if ((int)eProgressDeviceTypes.CAMERA == target.DevType)
						{
							// A camera that fails the support check with argument 5 is marked
							// terminated and reported at once. No upload is tried for it.
							if(!TargetDeviceInfo.IsSupportCameraOfAdminConsole((SystemAdmin.ModelCamera)camModel, 5))
							{
								m_bOnDownUploadError = true;
								target.Result = MakeDllRetCode(5006, 5012);
								target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
								callback(target);
							}
							else
							{
                                
								bool isTypeCamera = false;
								isTypeCamera = DownloadType(target.DevType, modelNo, target.Version);

								if (!isTypeCamera)
								{
									// Monitor_Otherの時
									if (modelNo == (int)eCameraModelNo.Monitor_Other || modelNo == (int)eCameraModelNo.HCL500)
									{
										string extension = Path.GetExtension(uploadFileName);
										if (0 == string.Compare(extension, ".csv", true, System.Globalization.CultureInfo.CurrentCulture))
										{
											isTypeCamera = true;
										}
									}
								}

								if (isTypeCamera)
								{
									dev = new InfoIpAddr(ConvertIp.ToInt(target.IpAddress));
									dev.HttpPortNo = target.HttpPort;
									retCode = camCont.UploadCameraProperty(modelNo,
																			ConvertIp.ToInt(target.IpAddress),
																			target.HttpPort, //ポートは数値なのでStringよりInt
																			target.FtpPort,  //ポートは数値なのでStringよりInt
																			target.UserName,
																			target.Password,
																			uploadFileName);
									if (!IsSuccess(retCode))
									{
										m_bOnDownUploadError = true;
										target.Result = retCode;
										target.DeviceState = SystemAdmin.eProgressDeviceStates.Terminated;
										callback(target);
										continue;
									}
									camDevList.Add(target);
								}
								else
								{
									// A target with no model number of its own inherits the
									// batch's modelNo before the camera worker thread starts.
									if (target.ModelNo == -1) { target.ModelNo = modelNo; }
									//スレッドでアップロード
									para = new Object[] { target, info[i], uploadFileName };

									thread = new Thread(new ParameterizedThreadStart(devCont.ThreadUploadCameraProperty));

									thread.Start(para);
									upThreadlist.Add(thread);
								}
							}
						}
						else if ((int)eProgressDeviceTypes.MIRROR == target.DevType)
						{
							//スレッドでアップロード
							para = new Object[] { target, info[i], uploadFileName };

							thread = new Thread(new ParameterizedThreadStart(devCont.ThreadUploadSetupFile));

							thread.Start(para);
							upThreadlist.Add(thread);
						}
					}

					if (0 < recDevList.Count)
					{
						// Starts the queued recorder uploads and routes their progress to the
						// shared controller. On success, m_RequestAsyncCnt grows by the number of
						// queued recorders.
						recStartRet = recCont.StartUploadRecorderProperty(new DelegateCallbackChangedExecuteState(devCont.CallbackChangedExecuteStateDownUploadProperties));
						if (IsSuccess(recStartRet))
						{
							m_RequestAsyncCnt = recDevList.Count + m_RequestAsyncCnt;
						}
						else
						{
							// When the start fails, every non-null target in the whole input gets
							// the failure result and a callback, not only the queued recorders.
							for (int i = 0; i < endCnt; i++)
							{
								target = targetDevInfoCollection[i];
								if (null == target) { continue; }
								target.Result = MakeDllRetCode(5006, 5012);
								callback(target);
							}
						}
					}

					if (0 < camDevList.Count)
					{
						camStartRet = camCont.StartUploadCameraProperty(new DelegateCallbackChangedExecuteState(devCont.CallbackChangedExecuteStateDownUploadProperties));
						if (IsSuccess(camStartRet))
						{
							m_RequestAsyncCnt = camDevList.Count + m_RequestAsyncCnt;
						}
						else
						{
							for (int i = 0; i < endCnt; i++)
							{
								target = targetDevInfoCollection[i];
								if (null == target) { continue; }
								target.Result = MakeDllRetCode(5006, 5012);
								callback(target);
							}
						}
					}

					// Waits in 500 ms steps until m_RequestAsyncCnt drops to zero. The counter
					// rises only when a queued start succeeds, so this loop does not wait when
					// nothing was queued.
					while(0 < m_RequestAsyncCnt)
					{
						Thread.Sleep(500);
					}

					endCnt = upThreadlist.Count;
					for (int i = 0; i < endCnt; i++)
					{
						// After the queued runs finish, the wait turns to the per-device worker
						// threads, joining each one in 300 ms polls.
						while (false == upThreadlist[i].Join(300)) { }
					}
					Thread.Sleep(500);

					// Precedence of the final code: a failed recorder start wins, then a failed
					// camera start, then any per-device error, and only then success.
					if (0 < recDevList.Count && !IsSuccess(recStartRet))
					{
						retCode = recStartRet;
					}
					else if (0 < camDevList.Count && 327680000 != (camStartRet & -65536))
					{
						retCode = camStartRet;
					}
					else if (m_bOnDownUploadError)
					{
						retCode = 328078218;
					}
					else
					{
						retCode = 327685000;
					}
				}
				catch (Exception e)
				{
					// After an exception, the threads already started are waited for and the
					// batch-failure code is returned.
					SharedInstance.AppLog.Write(e.ToString());
					// Threads already started are joined without a timeout before the
					// batch-failure code is returned.
					foreach (Thread t in upThreadlist) { t.Join(); }
					retCode = 328078218;
				}

				return retCode;
			}
			// The same code as for an empty target list, returned when any guard at the top fails.
			return 328143753;
		}


		/// <summary>
		/// デバイスプロパティアップロード(DLL再利用向け拡張)
		/// </summary>
		/// <param key="uploadInforme">アップロードFiles,ip,curDeviceProperty</param>
		/// <returns>成否</returns>
		public static int UploadProperty(DeviceCtrlAndProperty[] uploadInformations)
		{
			//開始時間取得
			DateTime t1 = DateTime.Now;
			// Elapsed time is measured from t3, which holds the same start time as t1, and is
			// written only to debug output.
			var t3 = t1;
			
			int ret = 0;
			if (null == uploadInformations)
			{
				TimeSpan ts3 = DateTime.Now - t1;
				Debug.WriteLine(string.Format("【所要時間】設定のアップロード: {0}秒 結果:NG", ts3.TotalSeconds));
				throw new ArgumentNullException("deviceProperties");
			}

			DeviceCtrl devCont = new DeviceCtrl();
			// アップロードスレッドの管理リスト
			List<Thread> list = new List<Thread>();

			try
			{
				//YAD_2EFAVDDC_002 start
				foreach (var uploadInf in uploadInformations)
				{
					// A single incomplete entry aborts the batch with an AdminConsoleException.
					// Its code is caught below and returned, and threads started for earlier
					// entries are not joined on that path.
					if (null == uploadInf.DevControl || null == uploadInf.DevProperty)
					{
						throw new AdminConsoleException(328078217);
					}

					// 各デバイスをアップロードしていくスレッドの生成と開始
					Thread thread = new Thread(new ParameterizedThreadStart(uploadInf.DevControl.ThreadUploadProperty));
					// Each entry is passed to its own controller's worker as the thread argument.
					// The worker reports back through the entry's Result.
					thread.Start(uploadInf);
					list.Add(thread);
				}
				//YAD_2EFAVDDC_002 end

				// スレッドの終了を待つ
				foreach (Thread thread in list)
				{
					thread.Join();
				}

				// スレッドの返り値とアップロードの返り値を集計
				bool uploadError = false;
				// Results are read only after every thread has been joined. One non-passing Result
				// is enough to return the batch-failure code.
				foreach (var p in uploadInformations)
				{
					// デバイスのアップロードエラー集計
					if (false == IsSuccess(p.Result))
					{
						uploadError = true;
						break;
					}
				}
				if (true == uploadError)
				{
					ret = 328078218;
				}
				else
				{
					ret = 327685000;
				}
			}
			catch (AdminConsoleException aex)
			{
				// 既知の例外
				devCont.WriteAppLog(aex);
				ret = aex.ErrorCode;
			}
			catch (Exception ex)
			{
				// 未知の例外
				devCont.WriteAppLog(ex);
				ret = 328078218;
			}
			finally
			{
				//結果出力
				string resultString;
				// The OK or NG label follows the same upper-16-bit test as the rest of the file.
				if (327680000 == (ret & -65536))
				{
					resultString = "OK";
				}
				else
				{
					resultString = "NG";
				}
				//所要時間出力
				var ts = DateTime.Now - t3;
				Debug.WriteLine(string.Format("【所要時間】設定のアップロード: {0}秒 結果:{1} 台数:{2}", ts.TotalSeconds, resultString, uploadInformations.Length));
			}
			return ret;
		}


		public virtual int UploadProperty(SADeviceProperty deviceProperty)
		{
			// ユーザ名／パスを取得
			string adminUser = m_strAdminUserName;
			string adminPass = m_strAdminPassword;

			// デバイスのアップロード
			return UploadProperty(deviceProperty, adminUser, adminPass);
		}


		public virtual int UploadProperty(SADeviceProperty deviceProperty, string strAdminUser, string strAdminPass)
		{
			// This base implementation returns a fixed code without using the property or the
			// credentials.
			return 327750553;
		}
	}
}
