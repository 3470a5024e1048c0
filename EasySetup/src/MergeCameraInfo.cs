using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;


namespace EasySetup
{
	/// <summary>
	/// カメラ用のBootpInfoDeviceのマージクラス
	/// </summary>
	public class MergeCameraInfo : DetectedDeviceInfoCamera
	{
		/// <summary>
		/// 機器のボートNo(静的情報)
		/// </summary>
		private int m_portNo;

		/// <summary>
		/// 機器の機器種別(静的情報)
		/// </summary>
		private int m_devType;

		/// <summary>
		/// 機器の機種No(静的情報)
		/// </summary>
		private int m_modelNo;

		/// <summary>
		/// カメラのカメラタイトル(静的情報)
		/// </summary>
		private string m_cameraTitle;

		/// <summary>
		/// カメラのカメラタイトルがデフォルトかどうか(静的情報)
		/// </summary>
		private bool m_isDefaultTitle;

		/// <summary>
		/// カメラのサムネイルの有無(静的情報)
		/// </summary>
		private int m_thumbnailResult;

		/// <summary>
		/// 機器の削除目印(動的情報)
		/// </summary>
		private bool m_isRemoveTarget;

		/// <summary>
		/// 機器の削除(動的情報)
		/// </summary>
		private bool m_isRemoved;

		/// <summary>
		/// 機器のカメラ日時OFF(動的情報)
		/// </summary>
		private bool m_isDateTimeOn;

		/// <summary>
		/// 機器の初回初期化済み状態(動的情報)
		/// </summary>
		private bool m_isFinishedInitProcess;

		/// <summary>
		/// 機器がIP変更を必要とするか(動的情報)
		/// </summary>
		private bool m_isRequireIPChange;

		/// <summary>
		/// 機器のカメラタイトル取得可否(動的情報)
		/// </summary>
		private bool m_isTitleGet;

		/// <summary>
		/// 機器の初期化済み状態(動的情報)
		/// </summary>
		private bool m_isInitialized;

		/// <summary>
		/// 機器のファームバージョン(動的情報)
		/// </summary>
		private string m_version;

		/// <summary>
		/// 機器のEasyIpSet設定有無(動的情報)
		/// </summary>
		private bool m_isExecEasyIpSet; 

		/// <summary>
		/// 処理状態
		/// </summary>
		private int m_procState;

		/// <summary>
		/// カメラの新規/既存状態(静的情報)
		/// </summary>
		private bool m_isNewFace = true;

		/// <summary>
		/// 機器のポートNoを取得,設定する
		/// </summary>
		public int PortNo
		{
			// Set from the MAC address table when that constructor is used; otherwise it stays 0.
			get { return m_portNo; }
			set { m_portNo = value; }
		}
		/// <summary>
		/// 機器の機器種別を取得,設定する
		/// </summary>
		public int DevType
		{
			get { return m_devType; }
			set { m_devType = value; }
		}
		/// <summary>
		/// 機器の機種No(静的情報)
		/// </summary>
		public int ModelNo
		{
			get { return m_modelNo; }
			set { m_modelNo = value; }
		}
		/// <summary>
		/// 機器のカメラタイトル(静的情報)
		/// </summary>
		public string CameraTitle
		{
			get { return m_cameraTitle; }
			set { m_cameraTitle = value; }
		}
		/// <summary>
		/// 機器のカメラタイトルがデフォルトかどうか(静的情報)
		/// </summary>
		public bool IsDefaultTitle
		{
			get { return m_isDefaultTitle; }
			set { m_isDefaultTitle = value; }
		}
		/// <summary>
		/// カメラのサムネイルの有無(静的情報)
		/// </summary>
		public int ThumbnailResult
		{
			get { return m_thumbnailResult; }
			set { m_thumbnailResult = value; }
		}
		/// <summary>
		/// 機器の削除目印(動的情報)
		/// </summary>
		public bool IsRemoveTarget
		{
			get { return m_isRemoveTarget; }
			set { m_isRemoveTarget = value; }
		}
		/// <summary>
		/// 機器の削除(動的情報)
		/// </summary>
		public bool IsRemoved
		{
			get { return m_isRemoved; }
			set { m_isRemoved = value; }
		}
		/// <summary>
		/// 機器のカメラ日時OFF(動的情報)
		/// </summary>
		public bool IsDateTimeOn
		{
			get { return m_isDateTimeOn; }
			set { m_isDateTimeOn = value; }
		}
		/// <summary>
		/// カメラの新規/既存状態(静的情報)
		/// </summary>
		public bool IsNewFace
		{
			get { return m_isNewFace; }
			set { m_isNewFace = value; }
		}
		/// <summary>
		/// 機器の初回初期化済み状態を取得,設定する
		/// </summary>
		public bool IsFinishedInitProcess
		{
			get { return m_isFinishedInitProcess; }
			set { m_isFinishedInitProcess = value; }
		}
		/// <summary>
		/// 機器がIP変更を必要とするか(動的情報)
		/// </summary>
		public bool IsRequireIPChange
		{
			get { return m_isRequireIPChange; }
			set { m_isRequireIPChange = value; }
		}
		/// <summary>
		/// 機器のカメラタイトル取得可否(動的情報)
		/// </summary>
		public bool IsTitleGet
		{
			get { return m_isTitleGet; }
			set { m_isTitleGet = value; }
		}
		/// <summary>
		/// 機器の初期化済み状態(動的情報)
		/// </summary>
		public bool IsInitialized
		{
			get { return m_isInitialized; }
			set { m_isInitialized = value; }
		}
		/// <summary>
		/// 機器ファームバージョンを取得,設定する
		/// </summary>
		public string Version
		{
			get { return m_version; }
			set { m_version = value; }
		}
		/// <summary>
		/// 機器のEasyIpSet設定有無(動的情報)
		/// </summary>
		public bool IsExecEasyIpSet
		{
			get { return m_isExecEasyIpSet; }
			set { m_isExecEasyIpSet = value; }
		}
        /// <summary>
        /// 処理状態
        /// </summary>
        public int ProcState
        {
            // Holds a DeviceStates value; DeviceManager moves it between detected, mismatch,
            // network changed and success.
            get { return m_procState; }
            set { m_procState = value; }
        }


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MergeCameraInfo()
		{
			// A new instance starts as a new camera in the detected state.
			m_isNewFace = true;
			m_procState = (int)DeviceStates.CAM_DETECTED;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="camInfo"></param>
		/// <param name="macInfo"></param>
		public MergeCameraInfo(DetectedDeviceInfoCamera camInfo, MacAddressInformation macInfo)
			: base(camInfo)
		{
			// Unlike the parameterless constructor, m_isNewFace keeps its field initialiser true
			// here.
			m_procState = (int)DeviceStates.CAM_DETECTED;
			// Throws if the port text from the MAC table is not a whole number.
			m_portNo = int.Parse(macInfo.PortNo);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="camInfo"></param>
		public MergeCameraInfo(DetectedDeviceInfoCamera camInfo)
			: base(camInfo)
		{
			// The port number stays 0 because no MAC table entry is given.
			m_procState = (int)DeviceStates.CAM_DETECTED;
		}
	}
}
