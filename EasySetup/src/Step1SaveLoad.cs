/*
 * Saves the devices found in Step1 to four tab-separated text files under the Datas folder, reads
 * them back, and checks, deletes or moves those files into a Stored subfolder. The four-argument
 * constructor supplies the switch, camera and recorder lists and the NIC data that
 * pubOutputDeviceComponent writes. The parameterless constructor serves the load, check, delete
 * and move methods, which work only from the fixed paths. Each file starts with a header row of
 * wording-table texts, and its loader accepts the file only if the first header cell matches the
 * same wording entry, then parses data columns by fixed position. On failure the loaders return
 * null and set errType to 15 for a missing file or 16 for anything else, matching ErrRet.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace EasySetup
{
	/// <summary>
	/// Step1の一時保存、読み込み処理を定義する。
	/// </summary>
	class Step1SaveLoad
	{
		/// <summary>読込エラー (15:ファイルなし 16:ファイル不正)</summary>
		public enum ErrRet { NoFile = 15, Err = 16 }
		/// <summary>
		/// Switches are held as MergeCameraInfo like cameras, so both lists share one row layout,
		/// one writer (prvtOutputCameraInfo) and one loader (pubGetCameraInfoFromFile). All four
		/// fields stay null when the parameterless constructor is used, so the output methods then
		/// fail inside their catch blocks and return false.
		/// </summary>
		private List<MergeCameraInfo> m_listSwitchInfo;
		private List<MergeCameraInfo> m_listCameraInfo;
		private List<MergeRecorderInfo> m_listRecorderInfo;
		/// <summary>
		/// Only the PC file reads this. Its data row is built from this one object, not from a
		/// list.
		/// </summary>
		private LocalNicInfo m_NicInfo;

        #region メンバ変数

        /// <summary>
        /// This is a relative path, so every file here resolves against the process working
        /// directory. The Datas folder must already exist for the output methods, because
        /// StreamWriter does not create missing directories.
        /// </summary>
        private string m_outDir = "Datas" + System.IO.Path.DirectorySeparatorChar;
        /// <summary>
        /// The names end in .csv, but the columns are separated by m_Delimiter (a tab), and the
        /// loaders split on that same character.
        /// </summary>
        private string m_switchFile = "SwitchComponent.csv";
        private string m_cameraFile = "CameraComponent.csv";
        private string m_recorderFile = "RecorderComponent.csv";
        private string m_pcFile = "PCComponent.csv";
        /// <summary>
        /// This token and m_PCPort are written as they are into column 0 of each recorder data
        /// line, and the recorder loader compares against the same token. Unlike the headers, these
        /// are not taken from the wording table.
        /// </summary>
        private string m_CameraPort = "CameraPort";
        private string m_PCPort = "PCPort";
        /// <summary>
        /// Writer and loaders share this one character. Changing it makes files saved before the
        /// change unreadable, because every data line would split into a single field.
        /// </summary>
        private Char m_Delimiter = '\t';
        //ComponentFile待避先フォルダ
        private string m_storedDir = "Stored" + System.IO.Path.DirectorySeparatorChar;

        #endregion

		/// <summary>
		/// コンストラクタ
		/// ・検出済みStep1機器、復元用
		/// </summary>
		public Step1SaveLoad()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="listSwitchInfo">Switch情報リスト</param>
		/// <param name="listCameraInfo">Camera情報リスト</param>
		/// <param name="listRecorderInfo">Recorder情報リスト</param>
		/// <param name="nicInfo">Nic情報</param>
		public Step1SaveLoad(
			List<MergeCameraInfo>	listSwitchInfo,
			List<MergeCameraInfo>	listCameraInfo,
			List<MergeRecorderInfo>	listRecorderInfo,
			LocalNicInfo			nicInfo)
		{
			// The lists and NIC object are kept by reference, not copied, so changes the caller
			// makes before pubOutputDeviceComponent runs appear in the files.
			m_listSwitchInfo = listSwitchInfo;
			m_listCameraInfo = listCameraInfo;
			m_listRecorderInfo = listRecorderInfo;
			m_NicInfo = nicInfo;
		}

		/// <summary>
		/// 機器情報をファイル出力する。
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		public bool pubOutputDeviceComponent()
		{
			// The four files are written in a fixed order, and the first failure stops the
			// sequence. Files already written by earlier steps stay on disk with the new content,
			// and the later ones keep whatever they held before.
			try
			{
				// Switch機器情報出力
				if (!this.prvtOutputCameraInfo(DEVICE_TYPE.SWITCH))
				{
					return false;
				}

				// カメラ機器情報出力
				if (!this.prvtOutputCameraInfo(DEVICE_TYPE.CAMERA))
				{
					return false;
				}

				// レコーダ機器情報出力
				if (!this.prvtOutputRecorderInfo())
				{
					return false;
				}

				// PC情報出力
				if (!this.prvtOutputPCInfo())
				{
					return false;
				}
			}
			catch (Exception e)
			{
				// This mostly catches exceptions from the StreamWriter constructors in the helper
				// methods, such as a missing Datas folder, because each constructor sits outside
				// that helper's own try block.
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Camera/Switchの出力ヘッダを出力する。
		/// </summary>
		/// <param name="writer">Writerオブジェクト</param>
		private void prvtOutputHeaderOfCamera(StreamWriter writer)
		{
			// The header order must match the data columns written below and the fixed indexes
			// used by pubGetCameraInfoFromFile. Only the first cell (word 1550) is checked on
			// load, so the file must be read with the same wording table it was saved with.
			writer.Write(SharedInstance.WordingCtrl.GetWord(1550) + m_Delimiter);			//装置タイプ
			writer.Write(SharedInstance.WordingCtrl.GetWord(1551) + m_Delimiter);			//機種番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1552) + m_Delimiter);			//機種名
			writer.Write(SharedInstance.WordingCtrl.GetWord(1553) + m_Delimiter);			//カメラタイトル
			writer.Write(SharedInstance.WordingCtrl.GetWord(1554) + m_Delimiter);			//MACアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1555) + m_Delimiter);			//ポート番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1556) + m_Delimiter);			//HTTPポート番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1557) + m_Delimiter);			//IPアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1558) + m_Delimiter);			//サブネットマスク
			writer.Write(SharedInstance.WordingCtrl.GetWord(1559) + m_Delimiter);			//ゲートウェイアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1560) + m_Delimiter);			//Dhcp属性
			writer.Write(SharedInstance.WordingCtrl.GetWord(1561) + m_Delimiter);			//IPv6設定
			writer.Write(SharedInstance.WordingCtrl.GetWord(1562) + m_Delimiter);			//IPv6設定を自動設定
			writer.Write(SharedInstance.WordingCtrl.GetWord(1563) + m_Delimiter);			//IPv6アドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1564) + m_Delimiter);			//IP更新結果
			writer.Write(SharedInstance.WordingCtrl.GetWord(1593) + m_Delimiter);			//カメラタイトルフラグ
			writer.Write(SharedInstance.WordingCtrl.GetWord(1591) + m_Delimiter);			//接続状態
			writer.Write(SharedInstance.WordingCtrl.GetWord(1594) + m_Delimiter);			//初期化完了フラグ
			writer.Write(SharedInstance.WordingCtrl.GetWord(1595) + m_Delimiter);			//初期化状態
			writer.Write(SharedInstance.WordingCtrl.GetWord(1613) + m_Delimiter);			//日時設定状態
			writer.Write(SharedInstance.WordingCtrl.GetWord(1592) + m_Delimiter);			//新規機器フラグ
			// WriteLine ends the header after 22 columns, the same count as each data row. Column
			// 21 (version) is the one the loader treats as optional.
			writer.WriteLine(SharedInstance.WordingCtrl.GetWord(1614));							    //バージョン

		}

#region カメラ情報出力

		/// <summary>
		/// カメラ情報をファイル出力する。
		/// </summary>
		/// <param name="devType">DEVICE_TYPE</param>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		private bool prvtOutputCameraInfo(DEVICE_TYPE devType)
		{
			// Only SWITCH and CAMERA pick a file and list. For any other type both stay null, the
			// StreamWriter constructor then throws, and the caller turns that into false.
			string fileOut = null;
			List<MergeCameraInfo> devList = null;
			switch (devType)
			{
				case DEVICE_TYPE.SWITCH:
					fileOut = m_outDir + m_switchFile;
					devList =  this.m_listSwitchInfo;
					break;
				case DEVICE_TYPE.CAMERA:
					fileOut = m_outDir + m_cameraFile;
					devList =  this.m_listCameraInfo;
					break;
			}
			// append is false, so each save replaces the whole file. The file is written as UTF-16
			// (Encoding.Unicode), which the loaders also use to read it.
			using (StreamWriter sw = new StreamWriter(fileOut, false, System.Text.Encoding.Unicode))
			{
				try
				{
					prvtOutputHeaderOfCamera(sw);
					// Each device becomes one row. An empty list leaves a file with only the
					// header, and the loader reads that back as an empty list, not as an error.
					foreach (MergeCameraInfo info in devList)
					{
						// The field positions here are the indexes the loader parses: 0 type, 1
						// model number, 2 model name, 3 title, 4 MAC, and so on up to 21 version.
						sw.Write(info.DevType.ToString() + m_Delimiter);				//装置タイプ
						sw.Write(info.ModelNo.ToString() + m_Delimiter);				//機種番号
						sw.Write(info.ModelName + m_Delimiter);							//機種名
						sw.Write(info.CameraTitle + m_Delimiter);						//カメラタイトル
						// MAC bytes are joined with ":" between them. The loader passes this text
						// to ConvertMAC.ToByteArry.
						sw.Write(ConvertMAC.ToString(info.MacAddr,":") + m_Delimiter);	//MACアドレス
						sw.Write(info.PortNo.ToString() + m_Delimiter);					//ポート番号
						sw.Write(info.HttpPortNo.ToString() + m_Delimiter);				//HTTPポート番号
						sw.Write(ConvertIp.ToString(info.IpAddr) + m_Delimiter);		//IPアドレス
						sw.Write(ConvertIp.ToString(info.SubnetIpAddr) + m_Delimiter);	//サブネットマスク
						sw.Write(ConvertIp.ToString(info.GatewayIpAddr) + m_Delimiter);	//ゲートウェイアドレス
						sw.Write(info.EnableDhcp.ToString() + m_Delimiter);				//Dhcp属性
						sw.Write(info.EnableIPv6.ToString() + m_Delimiter);				//IPv6設定
						sw.Write(info.IPv6SetupAuto.ToString() + m_Delimiter);			//IPv6設定を自動設定
						sw.Write(ConvertIp.ToString(info.IPv6Address) + m_Delimiter);	//IPv6アドレス
						sw.Write(info.ResultChangeIPAddress.ToString() + m_Delimiter);	//IP更新結果
						sw.Write(info.IsDefaultTitle.ToString() + m_Delimiter);			//カメラタイトルフラグ
                        sw.Write(info.ProcState.ToString() + m_Delimiter);              //接続状態
                        sw.Write(info.IsFinishedInitProcess.ToString() + m_Delimiter);  //初期化完了フラグ
                        sw.Write(info.IsInitialized.ToString() + m_Delimiter);          //初期化状態
                        sw.Write(info.IsDateTimeOn.ToString() + m_Delimiter);           //日時設定状態
                        sw.Write(info.IsNewFace.ToString() + m_Delimiter);              //新規機器フラグ
                        // The version ends the row with no trailing delimiter. Files lacking this
                        // column (21 fields) still load, with Version set to "".
                        sw.WriteLine(info.Version);                                     //バージョン

					}
				}
				catch (Exception e)
				{
					// The using block still disposes the writer, so the file keeps the header and
					// any rows written before the failure. The loader then rejects a row cut short
					// in the middle if it has fewer than 21 fields.
					SharedInstance.AppLog.Write(e.ToString());
					Trace.WriteLine(e.ToString());
					return false;
				}
			}
			return true;
		}

#endregion

#region レコーダ情報出力

		/// <summary>
		/// レコーダの出力ヘッダを出力する。
		/// </summary>
		/// <param name="writer">Writerオブジェクト</param>
		private void prvtOutputHeaderOfRecorder(StreamWriter writer)
		{
			// The first column names the port kind. Its header text (word 1565) is the cell the
			// recorder loader checks, so every recorder field sits one column later than in the
			// camera file.
			writer.Write(SharedInstance.WordingCtrl.GetWord(1565) + m_Delimiter);			//ポント名
			writer.Write(SharedInstance.WordingCtrl.GetWord(1550) + m_Delimiter);			//装置タイプ
			writer.Write(SharedInstance.WordingCtrl.GetWord(1551) + m_Delimiter);			//機種番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1552) + m_Delimiter);			//機種名
			writer.Write(SharedInstance.WordingCtrl.GetWord(1566) + m_Delimiter);			//カメラ数
			writer.Write(SharedInstance.WordingCtrl.GetWord(1554) + m_Delimiter);			//MACアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1555) + m_Delimiter);			//ポート番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1556) + m_Delimiter);			//HTTPポート番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1557) + m_Delimiter);			//IPアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1558) + m_Delimiter);			//サブネットマスク
			writer.Write(SharedInstance.WordingCtrl.GetWord(1559) + m_Delimiter);			//ゲートウェイアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1560) + m_Delimiter);			//Dhcp属性
			writer.Write(SharedInstance.WordingCtrl.GetWord(1561) + m_Delimiter);			//IPv6設定
			writer.Write(SharedInstance.WordingCtrl.GetWord(1562) + m_Delimiter);			//IPv6設定を自動設定
			writer.Write(SharedInstance.WordingCtrl.GetWord(1563) + m_Delimiter);			//IPv6アドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1564) + m_Delimiter);			//IP更新結果
			writer.Write(SharedInstance.WordingCtrl.GetWord(1591) + m_Delimiter);			//装置ステータス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1594) + m_Delimiter);			//初期化完了フラグ
			writer.Write(SharedInstance.WordingCtrl.GetWord(1595) + m_Delimiter);			//初期化状態
			// There are 20 columns in all, with no version column, matching the 20 fields on each
			// data line below.
			writer.WriteLine(SharedInstance.WordingCtrl.GetWord(1592));							    //新規機器フラグ

		}

		/// <summary>
		/// レコーダ情報をファイル出力する。
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		private bool prvtOutputRecorderInfo()
		{
			// This file is also overwritten on each save and uses the same UTF-16 encoding as the
			// camera files.
			string fileOut = m_outDir + m_recorderFile;
			using (StreamWriter sw = new StreamWriter(fileOut, false, System.Text.Encoding.Unicode))
			{
				try
				{
					prvtOutputHeaderOfRecorder(sw);
					// Each recorder is written as exactly two lines, the CameraPort line first and
					// then the PCPort line. The loader relies on this order to decide where one
					// recorder ends and the next begins.
					foreach (MergeRecorderInfo rec in m_listRecorderInfo)
					{
						//録画ポート
						sw.Write(m_CameraPort + m_Delimiter);							//装置区分
						// Type, model number, camera count, port number, state and the three flags
						// come from the recorder itself, so they are the same on both of its
						// lines.
						sw.Write(rec.DevType.ToString() + m_Delimiter);					//装置タイプ
						sw.Write(rec.ModelNo.ToString() + m_Delimiter);					//機種番号
						// Name, MAC and the network settings on this line come from the
						// recording-side port (RecPortCamera).
						sw.Write(rec.RecPortCamera.ModelName + m_Delimiter);			//機種名
						sw.Write(rec.CameraCount.ToString() + m_Delimiter);				//カメラ数
						sw.Write(ConvertMAC.ToString(rec.RecPortCamera.MacAddr, ":") + m_Delimiter);	//MACアドレス
						sw.Write(rec.PortNo.ToString() + m_Delimiter);					//ポート番号
						sw.Write(rec.RecPortCamera.HttpPortNo.ToString() + m_Delimiter);//HTTPポート番号
						sw.Write(ConvertIp.ToString(rec.RecPortCamera.IpAddr) + m_Delimiter);		//IPアドレス
						sw.Write(ConvertIp.ToString(rec.RecPortCamera.SubnetIpAddr) + m_Delimiter);	//サブネットマスク
						sw.Write(ConvertIp.ToString(rec.RecPortCamera.GatewayIpAddr) + m_Delimiter);//ゲートウェイアドレス
						sw.Write(rec.RecPortCamera.EnableDhcp.ToString() + m_Delimiter);//Dhcp属性
						sw.Write(rec.RecPortCamera.EnableIPv6.ToString() + m_Delimiter);		//IPv6設定
						sw.Write(rec.RecPortCamera.IPv6SetupAuto.ToString() + m_Delimiter);		//IPv6設定を自動設定
						sw.Write(ConvertIp.ToString(rec.RecPortCamera.IPv6Address) + m_Delimiter);	//IPv6アドレス
						sw.Write(rec.RecPortCamera.ResultChangeIPAddress.ToString() + m_Delimiter);	//IP更新結果
						sw.Write(rec.ProcState.ToString() + m_Delimiter);			    //装置ステータス
						sw.Write(rec.IsFinishedInitProcess.ToString() + m_Delimiter);	//初期化完了フラグ
						sw.Write(rec.IsInitialized.ToString() + m_Delimiter);			//初期化状態
						// The first line of the pair ends here. WriteLine starts the PCPort line
						// for the same recorder.
						sw.WriteLine(rec.IsNewFace.ToString());								    //新規機器フラグ

						//PC側ポート
						sw.Write(m_PCPort + m_Delimiter);							//装置区分
						sw.Write(rec.DevType.ToString() + m_Delimiter);					//装置タイプ
						sw.Write(rec.ModelNo.ToString() + m_Delimiter);					//機種番号
						// From here the per-port fields come from RecPortPC, the PC-side port, in
						// the same columns as on the CameraPort line.
						sw.Write(rec.RecPortPC.ModelName + m_Delimiter);				//機種名
						sw.Write(rec.CameraCount.ToString() + m_Delimiter);				//カメラ数
						sw.Write(ConvertMAC.ToString(rec.RecPortPC.MacAddr, ":") + m_Delimiter);		//MACアドレス
						sw.Write(rec.PortNo.ToString() + m_Delimiter);					//ポート番号
						sw.Write(rec.RecPortPC.HttpPortNo.ToString() + m_Delimiter);	//HTTPポート番号
						sw.Write(ConvertIp.ToString(rec.RecPortPC.IpAddr) + m_Delimiter);			//IPアドレス
						sw.Write(ConvertIp.ToString(rec.RecPortPC.SubnetIpAddr) + m_Delimiter);		//サブネットマスク
						sw.Write(ConvertIp.ToString(rec.RecPortPC.GatewayIpAddr) + m_Delimiter);	//ゲートウェイアドレス
						sw.Write(rec.RecPortPC.EnableDhcp.ToString() + m_Delimiter);	//Dhcp属性
						sw.Write(rec.RecPortPC.EnableIPv6.ToString() + m_Delimiter);			//IPv6設定
						sw.Write(rec.RecPortPC.IPv6SetupAuto.ToString() + m_Delimiter);			//IPv6設定を自動設定
						sw.Write(ConvertIp.ToString(rec.RecPortPC.IPv6Address) + m_Delimiter);		//IPv6アドレス
						sw.Write(rec.RecPortPC.ResultChangeIPAddress.ToString() + m_Delimiter);		//IP更新結果
						sw.Write(rec.ProcState.ToString() + m_Delimiter);				//装置ステータス
						sw.Write(rec.IsFinishedInitProcess.ToString() + m_Delimiter);	//初期化完了フラグ
						sw.Write(rec.IsInitialized.ToString() + m_Delimiter);			//初期化状態
						sw.WriteLine(rec.IsNewFace.ToString());								//新規機器フラグ
					}
				}
				catch (Exception e)
				{
					SharedInstance.AppLog.Write(e.ToString());
					Trace.WriteLine(e.ToString());
					return false;
				}
			}
			return true;
		}

#endregion

#region PC情報出力

		/// <summary>
		/// PCの出力ヘッダを出力する。
		/// </summary>
		/// <param name="writer">Writerオブジェクト</param>
		private void prvtOutputHeaderOfPC(StreamWriter writer)
		{
			// The first header cell (word 1586) is what pubGetPCInfoFromFile checks. The header
			// has 7 columns for a single data row.
			writer.Write(SharedInstance.WordingCtrl.GetWord(1586) + m_Delimiter);			//ポント名
			writer.Write(SharedInstance.WordingCtrl.GetWord(1587) + m_Delimiter);			//ポント番号
			writer.Write(SharedInstance.WordingCtrl.GetWord(1585) + m_Delimiter);			//MACアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1584) + m_Delimiter);			//IPアドレス
			writer.Write(SharedInstance.WordingCtrl.GetWord(1583) + m_Delimiter);			//サブネットマスク
			writer.Write(SharedInstance.WordingCtrl.GetWord(1588) + m_Delimiter);			//ゲートウェイアドレス
			writer.WriteLine(SharedInstance.WordingCtrl.GetWord(1589));							//ポート番号
		}

		/// <summary>
		/// PC情報をファイル出力する。
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		private bool prvtOutputPCInfo()
		{
			string fileOut = m_outDir + m_pcFile;
			// The PC file is replaced on each save like the others. If m_NicInfo is null, the
			// first access below throws, and the catch returns false with only the header written.
			using (StreamWriter sw = new StreamWriter(fileOut, false, System.Text.Encoding.Unicode))
			{
				try
				{
					prvtOutputHeaderOfPC(sw);
					// The NIC data makes up the file's only data row.
					sw.Write(m_NicInfo.NicName + m_Delimiter);						//ポット名
					sw.Write(m_NicInfo.NicNo.ToString() + m_Delimiter);				//ポート番号
					sw.Write(ConvertMAC.ToString(m_NicInfo.MacAddr,":") + m_Delimiter);	//MACアドレス
					sw.Write(ConvertIp.ToString(m_NicInfo.IPv4Address) + m_Delimiter);		//IPアドレス
					sw.Write(ConvertIp.ToString(m_NicInfo.GatewayAddress) + m_Delimiter);	//ゲートウェイアドレス
					sw.Write(ConvertIp.ToString(m_NicInfo.SubnetMask) + m_Delimiter);		//サブネットマスク
					// The port number is column 6, the only column pubGetPCInfoFromFile reads
					// back.
					sw.WriteLine(m_NicInfo.PortNo.ToString());						//ポット番号
				}
				catch (Exception e)
				{
					SharedInstance.AppLog.Write(e.ToString());
					Trace.WriteLine(e.ToString());
					return false;
				}
			}
			return true;
		}

#endregion


#region ファイルチェック

		/// <summary>
		/// 一時ファイルのチェックを行う。
		/// </summary>
		/// <returns>ファイルが存在する = <c>true</c>、ファイルが存在しない = <c>false</c></returns>
		public bool pubCheckComponentFiles()
		{
			// Returns true only if all four files exist, checked in the order they are written.
			// The first missing file gives false. Content is not checked here; the loaders do
			// that.
			String fileName = null;
			try
			{
				//Switch
				fileName = m_outDir + m_switchFile;
				if (!File.Exists(fileName))
				{
					return false;
				}

				//Camera
				fileName = m_outDir + m_cameraFile;
				if (!File.Exists(fileName))
				{
					return false;
				}

				//Recorder
				fileName = m_outDir + m_recorderFile;
				if (!File.Exists(fileName))
				{
					return false;
				}

				//本体
				fileName = m_outDir + m_pcFile;
				if (!File.Exists(fileName))
				{
					return false;
				}

			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return false;
			}
			return true;
		}

#endregion

#region カメラ情報の取得

		/// <summary>
		/// カメラ情報の取得を行う。
		/// </summary>
		/// <param name="devType">DEVICE_TYPE</param>
		/// <param name="errType">エラー発生時に渡す種別</param>
		/// <returns>List＜MergeCameraInfo＞</returns>
		public List<MergeCameraInfo> pubGetCameraInfoFromFile(DEVICE_TYPE devType, ref int errType)
		{
			String fileName = null;
			List<MergeCameraInfo> cameraList = new List<MergeCameraInfo>();
			StreamReader reader = null;
			// errType is reset to 0 so a caller can tell success from a stale earlier error. On
			// success it stays 0 and a list is returned.
			errType = 0;
			// Any type other than SWITCH or CAMERA leaves fileName null. File.Exists returns false
			// for null, so that case reports 15 (no file).
			switch (devType)
			{
				case DEVICE_TYPE.SWITCH:
					fileName = m_outDir + m_switchFile;
					break;
				case DEVICE_TYPE.CAMERA:
					fileName = m_outDir + m_cameraFile;
					break;
			}
			try
			{
				if (!File.Exists(fileName))
				{
					errType = 15;
					return null;
				}

				// The reader is opened in the same UTF-16 encoding the writer used and is closed
				// in the finally block on every path, including the early returns.
				reader = new StreamReader(fileName, System.Text.Encoding.Unicode);
				string line = reader.ReadLine();
				// An empty file, or one whose first line is blank, is rejected as malformed (16)
				// before any parsing.
				if (string.IsNullOrEmpty(line))
				{
					errType = 16;
					return null;
				}
				
				int line_no = 0;
				string[] strValuePacket;
				while (line != null)
				{
					strValuePacket = line.Split(m_Delimiter);
					if (line_no == 0)
					{
						string word = SharedInstance.WordingCtrl.GetWord(1550);
						if (!word.Equals(strValuePacket[0]))
						{
							errType = 16;
							return null;
						}
						else
						{
							line = reader.ReadLine();
							line_no++;
						}
					}
					else
					{
						// Fields are read by fixed index. A line with fewer than 21 fields, or a
						// value that int.Parse or bool.Parse rejects, throws. The catch then
						// discards every row already read and returns null, so a load never
						// returns a partial list.
						MergeCameraInfo devInfo = new MergeCameraInfo();
						devInfo.DevType					= int.Parse(strValuePacket[0]);
						devInfo.ModelNo					= int.Parse(strValuePacket[1]);
                        devInfo.ModelName               = strValuePacket[2];
						devInfo.CameraTitle				= strValuePacket[3];
						devInfo.MacAddr					= ConvertMAC.ToByteArry(strValuePacket[4]);
						devInfo.PortNo					= int.Parse(strValuePacket[5]);
						devInfo.HttpPortNo				= int.Parse(strValuePacket[6]);
						devInfo.IpAddr					= ConvertIp.ToInt(strValuePacket[7]);
						devInfo.SubnetIpAddr			= ConvertIp.ToInt(strValuePacket[8]);
						devInfo.GatewayIpAddr			= ConvertIp.ToInt(strValuePacket[9]);
						devInfo.EnableDhcp				= bool.Parse(strValuePacket[10]);
						devInfo.EnableIPv6				= bool.Parse(strValuePacket[11]);
						devInfo.IPv6SetupAuto			= bool.Parse(strValuePacket[12]);
						devInfo.IPv6Address				= ConvertIp.ToByteArray(strValuePacket[13]);
						devInfo.ResultChangeIPAddress	= int.Parse(strValuePacket[14]);
						devInfo.IsDefaultTitle			= bool.Parse(strValuePacket[15]);
                        devInfo.ProcState               = int.Parse(strValuePacket[16]);
                        devInfo.IsFinishedInitProcess   = bool.Parse(strValuePacket[17]);
                        devInfo.IsInitialized           = bool.Parse(strValuePacket[18]);
                        devInfo.IsDateTimeOn            = bool.Parse(strValuePacket[19]);
                        devInfo.IsNewFace               = bool.Parse(strValuePacket[20]);
                        // This lets files without the version column load. For example, a line
                        // with 21 fields has indexes 0 to 20, so Version becomes "". A line with
                        // 22 fields takes index 21.
                        if (strValuePacket.Length < 22)
                        {
                            devInfo.Version = "";
                        }
                        else
                        {
                            devInfo.Version = strValuePacket[21];
                        }

                        lock (cameraList)
						{
							cameraList.Add(devInfo);
						}
						
						line = reader.ReadLine();
						line_no++;
					}

				}
			}
			catch (Exception e)
			{
				// Any exception while reading or parsing counts as a malformed file (16),
				// including an I/O error that has nothing to do with the content.
				errType = 16;
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return null;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

            // Sorting happens only on the success path, after the reader is closed. The order
            // comes from the SortCameraList comparer, not from the order of the file.
            SortCameraList sortDevice = new SortCameraList();
            cameraList.Sort(sortDevice);

			return cameraList;
		}

#endregion

#region レコーダ情報の取得

		/// <summary>
		/// レコーダ情報の取得を行う。
		/// </summary>
		/// <param name="errType">エラー発生時に渡す種別</param>
		/// <returns>List＜MergeRecorderInfo＞</returns>
		public List<MergeRecorderInfo> pubGetRecorderInfoFromFile(ref int errType)
		{
			String fileName =  m_outDir + m_recorderFile;
			List<MergeRecorderInfo> recList = new List<MergeRecorderInfo>();
			// The first record is created before the loop. Each later CameraPort line starts a new one.
			MergeRecorderInfo rec = new MergeRecorderInfo();
			StreamReader reader = null;
			// The same error contract applies: 0 on success, 15 if the file is missing, 16 for an
			// empty first line, a wrong header or any parse failure.
			errType = 0;
			try
			{
				if (!File.Exists(fileName))
				{
					errType = 15;
					return null;
				}

				reader = new StreamReader(fileName, System.Text.Encoding.Unicode);
				string line = reader.ReadLine();
				if (string.IsNullOrEmpty(line))
				{
					errType = 16;
					return null;
				}
				
				int line_no = 0;
				string[] strValuePacket;
				while (line != null)
				{
					strValuePacket = line.Split(m_Delimiter);
					if (line_no == 0)
					{
						// The recorder header is recognised by its first cell, the port-kind
						// column title (wording 1565).
						string word = SharedInstance.WordingCtrl.GetWord(1565);
						if (!word.Equals(strValuePacket[0]))
						{
							errType = 16;
							return null;
						}
						else
						{
							line = reader.ReadLine();
							line_no++;
						}
					}
					else
					{
						// Column 0 of a recorder line is the port kind written by
						// prvtOutputRecorderInfo, so every field sits one column later than in the
						// camera file. Columns 1, 2, 4, 6 and 16 to 19 repeat on both port lines, and
						// the last line read wins.
						if (line_no > 1 && strValuePacket[0].Equals(m_CameraPort))
						{
							// line_no is 1 on the first data line. Because of the line_no > 1
							// condition, the record made before the loop is filled by that first
							// CameraPort line instead of being added empty. Each later CameraPort
							// line first adds the finished record, then starts a new one.
							lock (recList)
							{
								recList.Add(rec);
							}
							rec = new MergeRecorderInfo();
						}
						// These shared columns are parsed on every line. A line with fewer than 20
						// fields, or a bad number or boolean, throws and fails the whole load with
						// 16.
						rec.DevType						= int.Parse(strValuePacket[1]);
						rec.ModelNo						= int.Parse(strValuePacket[2]);
						rec.CameraCount					= int.Parse(strValuePacket[4]);
						rec.PortNo						= int.Parse(strValuePacket[6]);
						rec.ProcState					= int.Parse(strValuePacket[16]);
						rec.IsFinishedInitProcess		= bool.Parse(strValuePacket[17]);
						rec.IsInitialized				= bool.Parse(strValuePacket[18]);
						// A CameraPort line and the PCPort line after it together fill one
						// record, and each recorder in the file gets its own record.
						rec.IsNewFace					= bool.Parse(strValuePacket[19]);
						//録画ポート
						if (strValuePacket[0].Equals(m_CameraPort))
						{
                            rec.RecPortCamera.ModelName             = strValuePacket[3];
							rec.RecPortCamera.MacAddr				= ConvertMAC.ToByteArry(strValuePacket[5]);
							rec.RecPortCamera.HttpPortNo			= int.Parse(strValuePacket[7]);
							rec.RecPortCamera.IpAddr				= ConvertIp.ToInt(strValuePacket[8]);
							rec.RecPortCamera.SubnetIpAddr			= ConvertIp.ToInt(strValuePacket[9]);
							rec.RecPortCamera.GatewayIpAddr			= ConvertIp.ToInt(strValuePacket[10]);
							rec.RecPortCamera.EnableDhcp			= bool.Parse(strValuePacket[11]);
							rec.RecPortCamera.EnableIPv6			= bool.Parse(strValuePacket[12]);
							rec.RecPortCamera.IPv6SetupAuto			= bool.Parse(strValuePacket[13]);
							rec.RecPortCamera.IPv6Address			= ConvertIp.ToByteArray(strValuePacket[14]);
							rec.RecPortCamera.ResultChangeIPAddress	= int.Parse(strValuePacket[15]);
						}
						//PC側ポート
						else
						{
                            // The else branch takes any first column that is not the CameraPort
                            // token, not only the PCPort token. The fields that follow go into the
                            // PC-side port of the current record.
                            rec.RecPortPC.ModelName                 = strValuePacket[3];
							rec.RecPortPC.MacAddr					= ConvertMAC.ToByteArry(strValuePacket[5]);
							rec.RecPortPC.HttpPortNo				= int.Parse(strValuePacket[7]);
							rec.RecPortPC.IpAddr					= ConvertIp.ToInt(strValuePacket[8]);
							rec.RecPortPC.SubnetIpAddr				= ConvertIp.ToInt(strValuePacket[9]);
							rec.RecPortPC.GatewayIpAddr				= ConvertIp.ToInt(strValuePacket[10]);
							rec.RecPortPC.EnableDhcp				= bool.Parse(strValuePacket[11]);
							rec.RecPortPC.EnableIPv6				= bool.Parse(strValuePacket[12]);
							rec.RecPortPC.IPv6SetupAuto				= bool.Parse(strValuePacket[13]);
							rec.RecPortPC.IPv6Address				= ConvertIp.ToByteArray(strValuePacket[14]);
							rec.RecPortPC.ResultChangeIPAddress		= int.Parse(strValuePacket[15]);
						}
						line = reader.ReadLine();
						line_no++;
					}
				}
				//Add
				if (line_no != 1)
				{
					lock (recList)
					{
						recList.Add(rec);
					}
				}

			}
			catch (Exception e)
			{
				// On any parse or read failure, no recorders are returned, not even those already
				// complete.
				errType = 16;
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return null;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

            // Sorted with SortRecorderList.
            SortRecorderList sortRec = new SortRecorderList();
            // As with cameras, the list is sorted only after a successful read, using the
            // SortRecorderList comparer.
            recList.Sort(sortRec);
			return recList;
		}

#endregion

#region PCの取得

		/// <summary>
		/// PC情報の取得を行う。
		/// </summary>
		/// <param name="errType">エラー発生時に渡す種別</param>
		/// <returns>LocalNicInfo</returns>
		public LocalNicInfo pubGetPCInfoFromFile(ref int errType)
		{
			String fileName = m_outDir + m_pcFile;
			// Only PortNo is set from the file, so every other LocalNicInfo member keeps whatever
			// value the parameterless constructor gives it.
			LocalNicInfo devInfo = new LocalNicInfo();
			StreamReader reader = null;
			errType = 0;
			try
			{
				if (!File.Exists(fileName))
				{
					errType = 15;
					return null;
				}

				reader = new StreamReader(fileName, System.Text.Encoding.Unicode);
				string line = reader.ReadLine();
				if (string.IsNullOrEmpty(line))
				{
					errType = 16;
					return null;
				}
				
				int line_no = 0;
				string[] strValuePacket;
				while (line != null)
				{
					strValuePacket = line.Split(m_Delimiter);
					if (line_no == 0)
					{
						// The PC file is recognised by its first header cell (wording 1586), the
						// NIC name column title.
						string word = SharedInstance.WordingCtrl.GetWord(1586);
						if (!word.Equals(strValuePacket[0]))
						{
							errType = 16;
							return null;
						}
						else
						{
							line = reader.ReadLine();
							line_no++;
						}
					}
					else
					{				
						// Only the first data line counts, and only its column 6. A line with
						// fewer than 7 fields throws and gives 16. Lines after the first are read
						// but ignored, so a file with only a header returns an object with no
						// values from the file.
						if (line_no == 1)
						{
							devInfo.PortNo					= int.Parse(strValuePacket[6]);//1:テスト以外は使用しないの為、テストのみ使用可能
						}
						line = reader.ReadLine();
						line_no++;
					}
				}
			}
			catch (Exception e)
			{
				errType = 16;
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return null;
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			// errType stays 0 here, even when the file held no data line.
			return devInfo;
		}

#endregion

#region ファイル移動
		/// <summary>
		/// 保存してるファイルを削除する
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		public bool DeleteCompFile()
		{
			// Each of the four files is tried in turn. prvtDeleteCompFile logs its own failure and
			// returns false, but that result is not checked here, so this method still returns
			// true and moves on to the next file.
			try
			{
				string switchFileName	= m_outDir + m_switchFile;
				string cameraFileName	= m_outDir + m_cameraFile;
				string recorderFileName	= m_outDir + m_recorderFile;
				string pcFileName		= m_outDir + m_pcFile;
				
				// FileInfo can be created for a path that does not exist. prvtDeleteCompFile
				// checks Exists before deleting.
				FileInfo switchFileInfo		= new FileInfo(switchFileName);
				FileInfo cameraFileInfo		= new FileInfo(cameraFileName);
				FileInfo recorderFileInfo	= new FileInfo(recorderFileName);
				FileInfo pcFileInfo			= new FileInfo(pcFileName);

				//Suitchファイル削除
				prvtDeleteCompFile(switchFileInfo);
				
				//Cameraファイル削除
				prvtDeleteCompFile(cameraFileInfo);

				//Recorderファイル削除
				prvtDeleteCompFile(recorderFileInfo);

				//本体ファイル削除
				prvtDeleteCompFile(pcFileInfo);

			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return false;
			}
			return true;
		}
		/// <summary>
		/// ファイルを削除する
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		private bool prvtDeleteCompFile(FileInfo fileInfo)
		{
			try
			{
				// A missing file is not an error and returns true, so deleting twice or before any
				// save succeeds.
				if (fileInfo.Exists)
				{
					//読み込み専用属性が付いていたら、読み込み専用属性を解除する
					if ((fileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
					{
						// A read-only file cannot be deleted, so the attribute is cleared first.
						// Setting Normal also clears every other attribute, which does not matter
						// because the file is deleted next.
						fileInfo.Attributes = FileAttributes.Normal;
					}
					fileInfo.Delete();
				}
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// 保存してるファイルを別フォルダに移動する
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		public bool MoveCompFile()
		{
			// Each flag records whether its file's move succeeded. Each flag ends its retry loop,
			// and none of them affects the return value.
			bool fileSwitchFlag = false;
			bool fileCameraFlag = false;
			bool fileRecorderFlag = false;
			bool filePcFlag = false;
			// One counter is shared by all four retry loops, so it is a total budget, not a
			// per-file count.
			int  count = 0;
			try
			{
				string switchFileName	= m_outDir + m_switchFile;
				string cameraFileName	= m_outDir + m_cameraFile;
				string recorderFileName	= m_outDir + m_recorderFile;
				string pcFileName		= m_outDir + m_pcFile;
				
				FileInfo switchFileInfo		= new FileInfo(switchFileName);
				FileInfo cameraFileInfo		= new FileInfo(cameraFileName);
				FileInfo recorderFileInfo	= new FileInfo(recorderFileName);
				FileInfo pcFileInfo			= new FileInfo(pcFileName);

				// The check runs after each attempt, so a file that keeps failing from the start
				// is tried at counts 0 to 11, that is 12 times, before the loop breaks. A
				// successful attempt also adds one to the shared count.
				while (!fileSwitchFlag)
				{
					//Suitchファイル移動
					fileSwitchFlag = prvtMoveCompFile(switchFileInfo);
					if (count > 10)	break;
					count++;
				}

				// Once an earlier file has used up the budget (count above 10), each later file
				// gets exactly one attempt. For example, if the switch move fails 12 times, the
				// camera, recorder and PC files are tried once each.
				while (!fileCameraFlag)
				{
					//Cameraファイル移動
					fileCameraFlag = prvtMoveCompFile(cameraFileInfo);
					if (count > 10)	break;
					count++;
				}
				while (!fileRecorderFlag)
				{
					//Recorderファイル移動
					fileRecorderFlag = prvtMoveCompFile(recorderFileInfo);
					if (count > 10)	break;
					count++;
				}
				while (!filePcFlag)
				{
					//本体ファイル移動
					filePcFlag = prvtMoveCompFile(pcFileInfo);
					if (count > 10)	break;
					count++;
				}
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return false;
			}
			// true is returned even when a file was never moved. Only an exception here, not a
			// failed move, gives false.
			return true;
		}

		/// <summary>
		/// ファイルを別フォルダに移動する
		/// </summary>
		/// <returns>正常終了 = <c>true</c>、異常終了 = <c>false</c></returns>
		private bool prvtMoveCompFile(FileInfo fileInfo)
		{
			try
			{
				//ComponentFile待避先フォルダ
				string strMovePath = m_outDir + m_storedDir;

				//移動先のフォルダが存在しない場合は、作る
				if (!Directory.Exists(strMovePath))
				{
					// The Stored folder is created under Datas (Datas\Stored\) on first use, so no
					// setup is needed before the first move.
					Directory.CreateDirectory(strMovePath);
				}
				//同名ファイルが存在していた場合は、削除する
				if (File.Exists(strMovePath + fileInfo.Name))
				{
					// Any existing copy in Stored is deleted first, because FileInfo.MoveTo throws
					// when the target file already exists.
					File.Delete(strMovePath + fileInfo.Name);
				}
				//カレントフォルダに同名ファイルが存在する場合は移動しない
				if (File.Exists(fileInfo.Name))
				{
					// fileInfo.Name is only the file name, so the check above looks in the process
					// working directory, not in Datas. The move is then treated as done (true).
					return true;
				}
				else
				{
					// If the source file does not exist, MoveTo throws, and the catch below
					// returns false. MoveCompFile then retries that file until the shared count
					// runs out.
					fileInfo.MoveTo(strMovePath + fileInfo.Name);
				}
			}
			catch (Exception e)
			{
				SharedInstance.AppLog.Write(e.ToString());
				Trace.WriteLine(e.ToString());
				return false;
			}
			return true;
		}
#endregion

	}

}
