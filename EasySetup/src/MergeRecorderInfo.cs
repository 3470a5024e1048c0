using System;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;


namespace EasySetup
{
	/// <summary>
	/// 機器情報
	/// </summary>
	public class MergeRecorderInfo : DetectedDeviceInfoRecorder
	{
		/// <summary>
		/// ボートNo
		/// </summary>
		private int m_port_no;
		/// <summary>
		/// 機器種別
		/// </summary>
		private int m_devType;
		/// <summary>
		/// 機種No
		/// </summary>
		private int m_modelNo;

		/// <summary>
		/// 新規フラグ
		/// </summary>
		private bool m_isNewFace = true;

		/// <summary>
		/// 背面ボタン初期化状態
		/// </summary>
		private int m_procState;
		/// <summary>
		/// 初回初期化済み状態
		/// </summary>
		private bool m_isFinishedInitProcess;
		/// <summary>
		/// 削除対象か
		/// </summary>
		private bool m_isRemoveTarget;
		/// <summary>
		/// 削除されたか
		/// </summary>
		private bool m_isRemoved;

		/// <summary>
		/// ファームバージョン
		/// </summary>
		private string m_version;
		/// <summary>
		/// IP変更が必要かどうか
		/// </summary>
		private bool m_isRequireIPChange;
		/// <summary>
		/// 初期化済みかどうか
		/// </summary>
		private bool m_isInitialized;

		/// <summary>
		/// ポートNo
		/// </summary>
		public int PortNo
		{
			get { return m_port_no; }
			set { m_port_no = value; }
		}

		/// <summary>
		/// 機器種別
		/// </summary>
		public int DevType
		{
			get { return m_devType; }
			set { m_devType = value; }
		}

		/// <summary>
		/// 機種No
		/// </summary>
		public int ModelNo
		{
			get { return m_modelNo; }
			set { m_modelNo = value; }
		}

		/// <summary>
		/// 新規フラグ
		/// </summary>
		public bool IsNewFace
		{
			get { return m_isNewFace; }
			set { m_isNewFace = value; }
		}

		public int ProcState
		{
			get
			{
				// Holds a DeviceStates value, using the same constants as MergeCameraInfo.
				return m_procState;
			}

			set
			{
				m_procState = value;
			}
		}

		public bool IsFinishedInitProcess
		{
			get { return m_isFinishedInitProcess; }
			set
			{ 
				m_isFinishedInitProcess = value;
				// Setting true also forces the state to PROC_SUCCESS; setting false leaves the
				// state as it is.
				if(m_isFinishedInitProcess)
				{
					m_procState = (int)DeviceStates.PROC_SUCCESS;
				}
			}
		}

		/// <summary>
		/// ファームバージョンを取得,設定する 機器情報取得APIから取得した値
		/// </summary>
		public string Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		/// <summary>
		/// IP変更が必要かどうか
		/// </summary>
		public bool IsRequireIPChange
		{
			get { return m_isRequireIPChange; }
			set { m_isRequireIPChange = value; }
		}

		/// <summary>
		/// 初期化済みかどうか
		/// </summary>
		public bool IsInitialized
		{
			get { return m_isInitialized; }
			set { m_isInitialized = value; }
		}

		/// <summary>
		/// 削除対象
		/// </summary>
		public bool IsRemoveTarget
		{
			get
			{
				return this.m_isRemoveTarget;
			}
			set
			{
				this.m_isRemoveTarget = value;
			}
		}


		/// <summary>
		/// 削除されたかどうか
		/// </summary>
		public bool IsRemoved
		{
			get
			{
				return this.m_isRemoved;
			}
			set
			{
				this.m_isRemoved = value;
			}
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MergeRecorderInfo()
		{
			m_procState = (int)DeviceStates.CAM_DETECTED;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="recInfo"></param>
		/// <param name="macInfo"></param>
		public MergeRecorderInfo(DetectedDeviceInfoRecorder recInfo, MacAddressInformation macInfo)
			: base(recInfo)
		{
			m_procState = (int)DeviceStates.CAM_DETECTED;
			// Throws if the port text from the MAC table is not a whole number.
			m_port_no = int.Parse(macInfo.PortNo);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="recInfo"></param>
		public MergeRecorderInfo(DetectedDeviceInfoRecorder recInfo)
			: base(recInfo)
		{
			m_procState = (int)DeviceStates.CAM_DETECTED;
		}

		/// <summary>
		/// コンストラクタ(機器情報取得)
		/// </summary>
		/// <param name="getInfoData">情報取得APIの取得データ</param>
		/// <param name="macInfo">MACアドレス情報</param>
		public MergeRecorderInfo(DeviceCtrl.StGetInfo getInfoData, MacAddressInformation macInfo, int modelNo)
		{
			// Model 2 fills the camera-side port and every other model fills the PC-side port, so
			// the other side stays unset.
			switch (modelNo)
			{
				// NP-SW422MA
				case 2:
					this.RecPortCamera.ModelName = getInfoData.name;
					this.RecPortCamera.MacAddr = ConvertMAC.ToByteArry(getInfoData.mac);
					break;
				default:
					this.RecPortPC.ModelName = getInfoData.name;
					this.RecPortPC.MacAddr = ConvertMAC.ToByteArry(getInfoData.mac);
					this.RecPortPC.CamVersion = getInfoData.ver;
					break;
			}

			// Set after the port data so the object ends in the detected state.
			this.ProcState = (int)DeviceStates.CAM_DETECTED;
			// This constructor does not set Version from the info data, unlike the one below.
			this.PortNo = int.Parse(macInfo.PortNo);
		}

		/// <summary>
		/// コンストラクタ(機器情報取得)
		/// </summary>
		/// <param name="getInfoData"></param>
		public MergeRecorderInfo(DeviceCtrl.StGetInfo getInfoData, int modelNo)
		{
			switch (modelNo)
			{
				// NP-SW422MA
				case 2:
					this.RecPortCamera.ModelName = getInfoData.name;
					this.RecPortCamera.MacAddr = ConvertMAC.ToByteArry(getInfoData.mac);
					break;
				default:
					this.RecPortPC.ModelName = getInfoData.name;
					this.RecPortPC.MacAddr = ConvertMAC.ToByteArry(getInfoData.mac);
					this.RecPortPC.CamVersion = getInfoData.ver;
					break;
			}

			this.ProcState = (int)DeviceStates.CAM_DETECTED;
			// The version is taken from the info API data and is later used for the firmware
			// check.
			this.Version = getInfoData.ver;
		}
	}
}
