/*
 * Runs device operations: pinging devices to check they are reachable, downloading hardware
 * details per device on worker threads, downloading recorder summaries, taking camera snapshots,
 * changing IP addresses through BootP, and searching a subnet for IP addresses that give no ping
 * reply. Bulk jobs follow one pattern. Duplicate IPs are dropped, one thread is started per device
 * and blocks on a semaphore, up to 16 slots are released, and joining each thread advances a
 * percentage callback. IP changes keep a hash table of per-MAC request states. Requests are
 * registered first; then StartChangeIP creates the lock, starts both BootP helpers and polls until
 * the static completion callbacks, which reach this object through the static ThisPtr, have moved
 * every entry out of Request. Many results are packed codes with a class in the upper 16 bits and
 * a detail in the lower 16, and class 16000 counts as success.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

using Debug = System.Diagnostics.Debug;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    ////////////////////////////////////////////////////////////////
    /// <summary>デバイスを制御するクラスです。</summary>
    /// <remarks>
    /// <newpara>
    /// 外部からは、メソッド、プロパティ以外を参照しないで、このクラスを使用するようにしてください。
    /// </newpara>
    /// </remarks>
    public class DeviceControl : BaseDevice, IRecBootP, ICamBootP
    {
        /////////////////////////////////////////////////////////
        #region  定数
        public const int START_HOST_ADDR = 1;                         // 開始ホストアドレス
        #endregion

        /////////////////////////////////////////////////////////
        #region  変数
        /////////////////////////////////////////////////////////
        // [コメント]マルチタスクのsleep区間にリクエストが２重になることがあるので排他する為のmutex
        const string m_cstrDevResMutex = "SYSTEM_ADMIN_EXE_ASYNC_RES_MUTEX";

        /// <summary>
        /// Holds one entry per pending asynchronous request, keyed by a MAC string with '-'
        /// separators or by a CreateAsyncStateKey string. A value is either a boxed
        /// AsynchronousState or a DeviceInfo whose State has the same meaning, so the readers check
        /// the value's exact runtime type before casting.
        /// </summary>
        protected Hashtable        m_RequestAsyncStateTable    = new Hashtable();
        /// <summary>
        /// Controller instances returned by RecCtrl, CamCtrl and DecoderCtrl;
        /// ThreadDownloadHardInfo builds its own SARecControl per thread instead of using
        /// m_RecCtrl.
        /// </summary>
        protected SARecControl          m_RecCtrl                   = new SARecControl();
        protected SACamControl          m_CamCtrl                   = new SACamControl();
        protected DecoderControl        m_DecoderCtrl               = new DecoderControl();

        protected string                 m_strFileSavePath;
        BootpRecorder                m_RecBootP;
        BootpCamera                  m_CamBootP;
        /// <summary>
        /// Used only by Ping; GetPossibleForUseIpAddresses builds its own ProtocolIcmp for its
        /// sweeps.
        /// </summary>
        ProtocolIcmp                 m_Icmp                      = new ProtocolIcmp();
        /// <summary>
        /// Set to true by the change-IP callbacks on a null MAC or on certain camera errors;
        /// WaitForAsyncRequest stops polling as soon as it sees it, and StartChangeIP sets it to
        /// false before waiting.
        /// </summary>
        bool                         m_bFinished;
        /// <summary>
        /// Created afresh by DownloadHardInfo and CameraFormatSD with no free slots; their worker
        /// threads block on it until the caller releases up to 16 slots, and each worker releases
        /// its own slot when it ends so the next blocked thread can run.
        /// </summary>
        Semaphore                    m_threadSemaphore;
        /// <summary>
        /// Assigned only in StartChangeIP, as a named mutex that processes using the same name
        /// share; the state-table methods that lock it therefore need StartChangeIP to have run on
        /// this instance first.
        /// </summary>
        Mutex                        m_devResMutex;
        /// <summary>
        /// Filled by AddRecorderProperty and AddCameraProperty respectively.
        /// </summary>
        protected List<PropRecorder> m_RecInfoCollection          = new List<PropRecorder>();
        protected List<PropCamera>   m_CamInfoCollection          = new List<PropCamera>();
        /// <summary>
        /// Points at the most recently constructed instance; the static BootP callbacks
        /// CallbackChangeRecIP and CallbackChangeCamIP reach instance state only through it, so
        /// with several instances they act on the last one built.
        /// </summary>
        static DeviceControl         m_ThisPtr;
        /// <summary>
        /// Address, mask and gateway of the first network card, filled by the constructor; stays
        /// null when no card is reported, in which case AddRecorderProperty throws
        /// ArgumentNullException from GetSameSubnetIp.
        /// </summary>
        InfoIpAddr                   m_myIPAddr;

        // コールバック関数
        DelegateCallbackProgressPercent m_CallbackProgressPercent  = null;
        /// <summary>
        /// Invoked from the static change-IP callbacks with the raw result, a device type of 0 for
        /// recorders or 1 for cameras, and the device's MAC.
        /// </summary>
        CallbackChangeIpResult          m_CallbackChangeIpResult   = null;
        /// <summary>
        /// Replaced by DownloadHardInfo on each call and invoked from its worker threads when a
        /// check on one device returns non-zero, with the device type and that device's IpAddrInfo.
        /// </summary>
        CallbackDownloadHardwareInfo    m_CallbackDownloadHardwareInfo = null;

        // 共通ダウンロード領域
        string      m_strDownloadSavePath       = string.Empty;
        string      m_strFirmFileName           = string.Empty;
        // 検出時間指定
        int[]       m_nDetectDeviceTime         = new int[5];
        // 処理種別ごとの並列処理数
        int[]       m_nExecutiveParallelCount   = new int[(int)TaskType.Max];

        /// <summary>
        /// Raised by DoCancel and polled once per batch by GetPossibleForUseIpAddresses.
        /// </summary>
        bool        m_bCanceled                 = false;
        /// <summary>
        /// Static, so Init's background HTTP request is started by the first DeviceControl
        /// constructed in the process and not by later ones.
        /// </summary>
        static bool _initializedFlag = false;

        #endregion
        
        /////////////////////////////////////////////////////////
        #region  クラス変数


        #endregion


        /////////////////////////////////////////////////////////
        #region  プロパティ

        #region  プロパティ RecCtrl
        /// <summary>レコーダコントロールクラスのインスタンス取得</summary>
        public SARecControl RecCtrl
        {
            get
            {
                return m_RecCtrl;
            }
        }
        #endregion
        #region  プロパティ CamCtrl
        /// <summary>カメラコントロールクラスのインスタンス取得</summary>
        public SACamControl CamCtrl
        {
            get
            {
                return m_CamCtrl;
            }
        }
        #endregion
        #region  プロパティ DecoderCtrl
        /// <summary>デコーダコントロールクラスのインスタンス取得</summary>
        public DecoderControl DecoderCtrl
        {
            get
            {
                return m_DecoderCtrl;
            }
        }
        #endregion
        #region  プロパティ RecBootP
        /// <summary>レコーダBootPクラスのインスタンス取得・変更</summary>
        public BootpRecorder RecBootP
        {
            get
            {
                return m_RecBootP;
            }
            set
            {
                // Lets callers supply the recorder BootP helper when the parameterless constructor
                // was used; InitChangeIP, InitChangeIP_Check, RequestRecChangeIP and StartChangeIP
                // dereference it without a null check.
                m_RecBootP = value;
            }
        }
        #endregion
        #region  プロパティ CamBootP
        /// <summary>カメラ時BootPクラスのインスタンス取得・変更</summary>
        public BootpCamera CamBootP
        {
            get
            {
                return m_CamBootP;
            }
            set
            {
                // Same for the camera helper: it stays null after the parameterless constructor
                // until set here, and the change-IP methods dereference it directly.
                m_CamBootP = value;
            }
        }
        #endregion
       
        #region  プロパティ ThisPtr
        /// <summary>自分のインスタンス取得</summary>
        public static DeviceControl ThisPtr
        {
            get
            {
                // Static access to the last constructed instance, which the static BootP callbacks
                // use to reach fields and progress reporting.
                return m_ThisPtr;
            }
        }
        #endregion
        #region  プロパティ MyIPAddress
        /// <summary>自分のIPAddress取得・変更</summary>
        public InfoIpAddr MyIPAddr
        {
            get
            {
                return m_myIPAddr;
            }
            set
            {
                m_myIPAddr = value;
            }
        }
        #endregion
        #region  プロパティ IsCanceled キャンセル状態
        public bool IsCanceled
        {
            get
            {
                // Becomes true after DoCancel and false again once GetPossibleForUseIpAddresses
                // stops on it.
                return m_bCanceled;
            }
        }
        #endregion
        #region  プロパティ CallBackProgressPercent
        /// <summary>引数付きコールバック関数を指定</summary>
        public DelegateCallbackProgressPercent CallBackProgressPercent
        {
            get
            {
                return m_CallbackProgressPercent;
            }
            set
            {
                // Called with a cumulative percentage by DownloadHardInfo, CameraFormatSD, the
                // recorder change-IP callback and the address search; left null, no progress is
                // reported.
                m_CallbackProgressPercent = value;
            }
        }
        #endregion
        #region  プロパティ DownloadSavePath
        /// <summary>ダウンロードファイルの保存先パス</summary>
        public  string DownloadSavePath
        {
            get
            {
                return m_strDownloadSavePath;
            }
        }
        #endregion
        #region  プロパティ DetectDeviceTime
        /// <summary>機器の探索時間指定</summary>
        public int[] DetectDeviceTime
        {
            get
            {
                return m_nDetectDeviceTime;
            }
            set
            {
                // StartChangeIP reads index 0 as the recorder BootP detection time and index 1 as
                // the camera one, so an array set here needs at least two elements.
                m_nDetectDeviceTime = value;
            }
        }
        #endregion

        #endregion


        /////////////////////////////////////////////////////////
        #region  イベント


        #endregion


        /////////////////////////////////////////////////////////
        #region  列挙型
        public enum MaxSize
	    {
	      /// <summary>
	      /// The non-dummy members are all 16; the ThreadCount members serve both as a semaphore's
	      /// maximum count and as the cap on how many slots are released at once, and Download and
	      /// Upload seed m_nExecutiveParallelCount.
	      /// </summary>
	      Dummy                             = 0,
	      Download                          = 16,
	      Upload                            = 16,
	      ThreadCountDownloadhardwareInformation = 16,   // ハードウェア関連情報 DL 
          ThreadCountFormatSD               = 16,
          ThreadCountUpdateFirmware         = 16,
          ThreadCountDownloadLogActive      = 16,
	    };

        /// <summary>
        /// Request marks a pending entry; WaitForAsyncRequest keeps polling while any entry is in
        /// Request, and GetAsyncState reports Ng for a key that was never registered.
        /// </summary>
        public enum AsynchronousState
        {
            Request                         = 0,
            Ok                              = 1,   // Requestから状況が変わった
            Ng                              = 2,   // Reqから状況が変わり、エラーが起きた
        }

        // 処理内容種別
        public enum TaskType
        {
            UploadProperty                  = 0,   // アップロード
            DownloadProperty                = 1,   // ダウンロード
            DownloadLog                     = 2,   // ログダウンロード
            UpdateFirmware                  = 3,   // ファームアップデート

	        /// <summary>
	        /// Max equals the number of task kinds, 4, and sizes m_nExecutiveParallelCount;
	        /// SetExecutiveParallelCount rejects it as a task.
	        /// </summary>
	        Max,
        }
        #endregion

        #region デリゲート

        // BootP コールバック（サーバ側からコールバック）
        /// <summary>Change IP完了コールバック</summary>
        public delegate void CallbackChangeIpResult(int nResult, int nDeviceType, byte[] MacAddr);
        /// <summary>ハードウェア情報取得コールバック</summary>
        public delegate void CallbackDownloadHardwareInfo(int nResult, int nDeviceType, InfoIpAddr ipAddr);
        /// <summary>コールバック関数（進捗[％]）</summary>
        public delegate void DelegateCallbackProgressPercent( int nCurPercent );
        /// <summary>変更後デバイス状態コールバック関数</summary>
        /// <param name="newState">変更後デバイス状態</param>
        public delegate void DelegateCallbackChangedDeviceState(eProgressDeviceStates newState, int nResult, int deviceType, int modelNo, InfoIpAddr ipAddress);
        /// <summary>録画・録音機器サマリーコールバック</summary>
        public delegate void CallbackDownloadSummary(int nResult, InfoIpAddr ipAddr);
        /// <summary>プロパティ保存コールバック</summary>
        public delegate void CallbackSaveFileDevPropResult(int nResult, InfoIpAddr ipAddr);

        #endregion

        /////////////////////////////////////////////////////////
        #region  インスタンス/デストラクタ
        /// <summary>オブジェクトを初期化します。</summary>
        public DeviceControl() : base()
        {
            // Each construction repoints the static ThisPtr, so the static callbacks act on the
            // newest instance.
            m_ThisPtr = this;

            // Each task kind starts with a parallel count of 16 from MaxSize;
            // SetExecutiveParallelCount can change it later.
            m_nExecutiveParallelCount[(int)TaskType.UploadProperty]   = (int)MaxSize.Upload;
            m_nExecutiveParallelCount[(int)TaskType.DownloadProperty] = (int)MaxSize.Download;
            m_nExecutiveParallelCount[(int)TaskType.DownloadLog]      = (int)MaxSize.Download;
            m_nExecutiveParallelCount[(int)TaskType.UpdateFirmware]   = (int)MaxSize.Upload;

            // 自PCのアドレス(先頭のNIC)
            NetworkInterfaceInfo[] nicsInfo = null;
            // Only a return of 200 with at least one card fills MyIPAddr, taking the first card in
            // the returned order; otherwise MyIPAddr stays null.
            if (200 == Network.GetNetworkCardInfo(ref nicsInfo) && 0 < nicsInfo.Length)
            {
                m_myIPAddr = new InfoIpAddr(nicsInfo[0].IPv4Address);
                m_myIPAddr.SubnetIpAddr = nicsInfo[0].SubnetMask;
                m_myIPAddr.GatewayIpAddr = nicsInfo[0].GatewayAddress;
            }
            // Init runs for the first instance only; the flag is set even when Init returned early
            // for lack of a network card, so later instances do not try again.
            if (!_initializedFlag)
            {
                this.Init();
                _initializedFlag = true;
            }
        }

        #region  コンストラクタ
        /// <summary>
        /// 指定されたNICインデックスでオブジェクトを初期化します。
        /// </summary>
        /// <param name="nNicIdx">NICインデックス</param>
        public DeviceControl(int nNicIdx) : this()
        {
            // BootP生成
            m_RecBootP  = new BootpRecorder(nNicIdx);
            // Both BootP helpers are bound to the same NIC index; the chained parameterless
            // constructor has already set ThisPtr and MyIPAddr.
            m_CamBootP  = new BootpCamera(nNicIdx);
        }
        #endregion
        #endregion


        /////////////////////////////////////////////////////////
        #region  共用メソッド
        private static int MakeDllRetCode(int  nRetClass, int  nRetDetail)
        {
            // Packs a class into the upper 16 bits and a detail into the lower 16. For class 16000
            // (0x3E80) and detail 16000: 0x3E800000 | 0x3E80 = 0x3E803E80. The detail is not
            // masked, so it must fit in 16 bits or it overlaps the class.
            return ((nRetClass << 16) | (nRetDetail));
        }
        private static int GetDllErrClass(int  nRetCode)
        {
            // Recovers the upper half: 0x3E803E80 masked to 0x3E800000 and shifted down by 16
            // gives 0x3E80, that is 16000.
            return ((int)((nRetCode & 0xFFFF0000) >> 16));
        }
        private static int GetDllErrDetail(int  nRetCode)
        {
            // Keeps the lower 16 bits; 0x3E803E80 gives 0x3E80, that is 16000.
            return (nRetCode & 0x0000FFFF);
        }

        public static bool IsSuccess(int nRetCode)
        {
            // Only the class is compared, so MakeDllRetCode(16000, x) counts as success for any
            // detail, while a plain code such as 200 or 0 has class 0 and does not.
            if (16000 == GetDllErrClass(nRetCode)) return true;
            return false;
        }

        public void DoCancel()
        {
            // The flag is cleared when an address search returns 1 on it, so a later search
            // starts uncanceled.
            m_bCanceled = true;
        }

        /// <summary>TaskTypeに対応した並列処理数を指定する</summary>
        public void SetExecutiveParallelCount(TaskType task, int nExecutiveParallelCount)
        {
            // A task outside UploadProperty..UpdateFirmware or a count of zero or less is ignored,
            // leaving the previous value in place.
            if (0 > (int)task || (int)TaskType.Max <= (int)task || 0 >= nExecutiveParallelCount) return;
            m_nExecutiveParallelCount[(int)task] = nExecutiveParallelCount;
        }

        public void AddAsyncState(string strKey)
        {
            m_devResMutex.WaitOne();
            // Registers strKey as Request; a key already present keeps its current value, whether
            // Request, Ok, Ng or a DeviceInfo. Each early return releases the mutex before
            // leaving.
            if (m_RequestAsyncStateTable.ContainsKey(strKey))
            {
                m_devResMutex.ReleaseMutex();
                return;
            }

            m_RequestAsyncStateTable.Add(strKey, AsynchronousState.Request);
            m_devResMutex.ReleaseMutex();
            return;
        }

        /// <summary>
        /// Reads a key's state whether it was stored as a bare AsynchronousState or inside a
        /// DeviceInfo; a key never registered reads as Ng, the same as a failed request.
        /// </summary>
        public AsynchronousState GetAsyncState(string strMacAddr)
        {
            m_devResMutex.WaitOne();
            if (!m_RequestAsyncStateTable.ContainsKey(strMacAddr))
            {
                m_devResMutex.ReleaseMutex();
                return AsynchronousState.Ng;
            }

            AsynchronousState retState;
            // Exact type comparison: a value whose runtime type is DeviceInfo is read through its
            // State, anything else is unboxed as AsynchronousState.
            if (typeof(DeviceInfo) == m_RequestAsyncStateTable[strMacAddr].GetType())
            {
                DeviceInfo devInfo = (DeviceInfo)m_RequestAsyncStateTable[strMacAddr];
                retState = devInfo.State;
            }
            else retState = (AsynchronousState)m_RequestAsyncStateTable[strMacAddr];

            m_devResMutex.ReleaseMutex();
            return retState;
        }
        /// <summary>
        /// Returns the DeviceInfo stored under strKey, or null when the key is absent; the value is
        /// cast without a type check, so the entry must have come from the DeviceInfo overload of
        /// AddAsyncState.
        /// </summary>
        DeviceInfo GetAsyncDeviceInfo(string strKey)
        {
            m_devResMutex.WaitOne();
            if (!m_RequestAsyncStateTable.ContainsKey(strKey))
            {
                m_devResMutex.ReleaseMutex();
                return null;
            }

            DeviceInfo retInfo = (DeviceInfo)m_RequestAsyncStateTable[strKey];
            m_devResMutex.ReleaseMutex();
            return retInfo;
        }
        /// <summary>
        /// Stores devInfo itself after forcing its State to Request, so later SetAsyncState calls
        /// update the same object the caller holds. A null devInfo or a key already present leaves
        /// the table unchanged.
        /// </summary>
        public void AddAsyncState(string strKey, DeviceInfo devInfo)
        {
            if (null == devInfo) return;
            
            m_devResMutex.WaitOne();
            if (m_RequestAsyncStateTable.ContainsKey(strKey))
            {
                m_devResMutex.ReleaseMutex();
                return;
            }
            devInfo.State = AsynchronousState.Request;
            m_RequestAsyncStateTable.Add(strKey, devInfo);
            m_devResMutex.ReleaseMutex();
            return;
        }

        /// <summary>
        /// Moves an entry to a new state; an unknown key is ignored. A DeviceInfo entry gets both
        /// State and Result, while a bare state entry is replaced by the new state and nRet is not
        /// kept.
        /// </summary>
        void SetAsyncState(string strKey, AsynchronousState stat, int nRet)
        {
            m_devResMutex.WaitOne();
            if (!m_RequestAsyncStateTable.ContainsKey(strKey))
            {
                m_devResMutex.ReleaseMutex();
                return;
            }

            if (typeof(DeviceInfo) == m_RequestAsyncStateTable[strKey].GetType())
            {
                DeviceInfo devInfo = (DeviceInfo)m_RequestAsyncStateTable[strKey];
                devInfo.State  = stat;
                devInfo.Result = nRet;
            }
            else m_RequestAsyncStateTable[strKey] = stat;
            m_devResMutex.ReleaseMutex();
            return;
        }

        /// <summary>
        /// Same as the string overload, with the key built from the MAC in the same '-' separated
        /// form RequestRecChangeIP and RequestCamChangeIP register, so a BootP callback reaches the
        /// entry registered for that device.
        /// </summary>
        void SetAsyncState(byte[] MacAddr, AsynchronousState stat, int nRet)
        {
            m_devResMutex.WaitOne();
            string strKey;
            strKey = ConvertMAC.ToString(MacAddr, "-");
            if (!m_RequestAsyncStateTable.ContainsKey(strKey))
            {
                m_devResMutex.ReleaseMutex();
                return;
            }

            if (typeof(DeviceInfo) == m_RequestAsyncStateTable[strKey].GetType())
            {
                DeviceInfo devInfo = (DeviceInfo)m_RequestAsyncStateTable[strKey];
                devInfo.State = stat;
                devInfo.Result = nRet;
            }
            else m_RequestAsyncStateTable[strKey] = stat;


            m_devResMutex.ReleaseMutex();
            return;
        }

        /// <summary>レコーダプロパティ加える </summary>
        /// <param name="propRec"></param>
        public void AddRecorderProperty(PropRecorder propRec)
        {
            // Entry 0 takes its HTTP port and gateway from entry 1 before the subnet match, so
            // both entries share them whichever becomes SameSubnet.
            propRec.IpAddrInfo[0].HttpPortNo = propRec.IpAddrInfo[1].HttpPortNo;
            propRec.IpAddrInfo[0].GatewayIpAddr = propRec.IpAddrInfo[1].GatewayIpAddr;
            // プロパティ書きかえ
            propRec.SameSubnet = GetSameSubnetIp(this.MyIPAddr, propRec.IpAddrInfo);
            if (null == propRec.SameSubnet)
            {
                // With no entry on the PC's network, a valid PC port selects the DEC entry and
                // otherwise the PC entry is used.
                if (propRec.IsValidPCPort()) propRec.SameSubnet = propRec.IpAddrInfo[(int)DeviceInfoBasic.ePort.DEC];
                else propRec.SameSubnet = propRec.IpAddrInfo[(int)DeviceInfoBasic.ePort.PC];
            }
            m_RecInfoCollection.Add(propRec);
            return;
        }

        /// <summary>カメラプロパティ加える </summary>
        /// <param name="propCameraExt"></param>
        public void AddCameraProperty(PropCamera propCameraExt)
        {
            m_CamInfoCollection.Add(propCameraExt);
            return;
        }

        /// <summary>同じサブネットのレコーダIPを返す </summary>
        /// <param name="iiaRecIp">レコーダIP配列</param>
        /// <param name="iiaIpAddr">比べるIP</param>
        /// <param name="nPriorityPort">同じサブネットが無い場合に返すポート</param>
        /// <returns>同じサブネットのIP</returns>
        public static InfoIpAddr GetSameSubnetInRec(InfoIpAddr[] iiaRecIp, InfoIpAddr iiaIpAddr, int nPriorityPort)
        {
            if (null == iiaRecIp) throw new ArgumentNullException("iiaRecIp");
            if (null == iiaIpAddr) throw new ArgumentNullException("iiaIpAddr");

            InfoIpAddr iia = null;
            for (int i = 0; i < iiaRecIp.Length; i++)
            {
                int base1 = (iiaRecIp[i].IpAddr & iiaRecIp[i].SubnetIpAddr);
                int base2 = (iiaIpAddr.IpAddr & iiaIpAddr.SubnetIpAddr);
                if (base1 == base2)
                {
                    iia = iiaRecIp[i];
                    break;
                }
            }

            // 比べるIPアドレスが設定する録画機のIPアドレスと同じサブネットがないので
            // 指定されたポートのIPを返す
            if (null == iia)
            {
                // nPriorityPort is used as an index without a range check, so it must lie within
                // iiaRecIp.
                iia = iiaRecIp[nPriorityPort];
            }
            return iia;
        }

        /// <summary>同じサブネットのIPを返す</summary>
        /// <param name="IpAddrInfos">PC - DEC 間のIPAddress変換テーブル</param>
        public static InfoIpAddr GetSameSubnetIp(InfoIpAddr BaseIP, InfoIpAddr[] IpAddrInfos)
        {
            if ( null == BaseIP )       throw new ArgumentNullException("BaseIP");
            if ( null == IpAddrInfos )  throw new ArgumentNullException("IpAddrInfos");

            // Only the PC entry and then the DEC entry are tested, in that order, so a match on
            // both returns the PC one, other entries are never examined, and null means neither
            // matched.
            int IpBase_PC  = BaseIP.IpAddr & BaseIP.SubnetIpAddr;

            int n = (int)DeviceInfoBasic.ePort.PC;
            int IpBase_Info0 = IpAddrInfos[n].IpAddr & IpAddrInfos[n].SubnetIpAddr;
            if (IpBase_PC == IpBase_Info0) return IpAddrInfos[n];

            n = (int)DeviceInfoBasic.ePort.DEC;
            int IpBase_Info1 = IpAddrInfos[n].IpAddr & IpAddrInfos[n].SubnetIpAddr;
            if (IpBase_PC == IpBase_Info1) return IpAddrInfos[n];
            
            return null;
        }

        /// <summary>同じサブネットか判定する </summary>
        /// <param name="Ip"></param>
        public static bool IsSameSubnetIp(InfoIpAddr BaseIP, InfoIpAddr Ip)
        {
            if (null == BaseIP) throw new ArgumentNullException("BaseIP");
            if (null == Ip) throw new ArgumentNullException("Ip");

              int IpBase_PC  = BaseIP.IpAddr & BaseIP.SubnetIpAddr;
              int IpBase_Info = Ip.IpAddr    & Ip.SubnetIpAddr;
              if (IpBase_PC == IpBase_Info) return true ;
              return false;
        }

        /// <summary>検出デバイス情報を整理 </summary>
        /// <param name="targetDevInfos"></param>
        public static void IntegrateSameIP(ref DeviceInfo[] targetDevInfos)
        {
            // Keeps the first device seen for each IpAddrInfo.IpAddr and drops later ones with the
            // same address. The rebuilt array follows Hashtable enumeration order, not input
            // order, and replaces the caller's array through ref.
            int nSize = targetDevInfos.Length;
            Hashtable ht = new Hashtable();  // 全部新規
            
            for ( int i = 0; i < nSize; i++ )
            {
                if ( ht.Contains(targetDevInfos[i].IpAddrInfo.IpAddr) )
                {
                }
                else ht.Add (targetDevInfos[i].IpAddrInfo.IpAddr, targetDevInfos[i]);
            }

            int j = 0;
            targetDevInfos = new DeviceInfo[ht.Count];
            foreach(DictionaryEntry d in ht)
            {
                targetDevInfos[j++] = (DeviceInfo)d.Value;
            }

            Array.Resize ( ref targetDevInfos, j );
        }

        /// <summary>機器情報のダウンロード </summary>
        /// <param name="TargetDevInfoCollection"></param>
        public bool DownloadHardInfo(DeviceInfo[] TargetDevInfoCollection)
        {
            return DownloadHardInfo(TargetDevInfoCollection, null);
        }

        /// <summary>機器情報のダウンロード</summary>
        /// <param name="TargetDevInfoCollection"></param>
        /// <param name="callback"></param>
        public bool DownloadHardInfo(DeviceInfo[] TargetDevInfoCollection, CallbackDownloadHardwareInfo callback)
        {
            // A null array returns false before the callback field is touched; an empty one
            // returns true after the field has been replaced, so passing null there clears an
            // earlier callback.
            if (null == TargetDevInfoCollection) return false;
            m_CallbackDownloadHardwareInfo = callback;

            int nSize = TargetDevInfoCollection.Length;
            if (nSize <= 0) return true;

            // Starts with zero free slots, so every worker started below blocks in
            // ThreadDownloadHardInfo until the release after the loop; the maximum of 16 limits
            // how many run at once.
            m_threadSemaphore = new Semaphore(0, (int)MaxSize.ThreadCountDownloadhardwareInformation);

            List<Thread>	    objThreadCollection = new List<Thread>();
            Hashtable           ht                  = new Hashtable();
            PropRecorder        propRec             = null;
            PropCamera          propCam             = null;
            int                 nIpAddr             = 0;

            // 重複したIPをハッシュテーブルで削除する。
            for (int i = 0; i < TargetDevInfoCollection.Length; i++)
            {
                // Devices with no user setup property are dropped. The dedupe key is the
                // recorder's SameSubnet address for DeviceType 0 and the camera's IpAddrInfo
                // address for any other type, so a recorder needs SameSubnet set, as
                // AddRecorderProperty and DownloadRecorderSummary do. The first device per address
                // wins.
                if (null == TargetDevInfoCollection[i].UserSetupProperty) continue;
                if (0 == TargetDevInfoCollection[i].DeviceType)
                {
                    propRec = (PropRecorder)TargetDevInfoCollection[i].UserSetupProperty;
                    nIpAddr = propRec.SameSubnet.IpAddr;
                }
                else
                {
                    propCam = (PropCamera)TargetDevInfoCollection[i].UserSetupProperty;
                    nIpAddr = propCam.IpAddrInfo.IpAddr;
                }
                if (ht.ContainsKey(nIpAddr)) { }
                else ht.Add(nIpAddr, TargetDevInfoCollection[i]);
            }
            // 重複削除したIpのデバイスリストを作成
            nSize = 0;
            // The order again follows Hashtable enumeration, so threads start in no fixed relation
            // to the input order.
            DeviceInfo[] devInfoCollection = new DeviceInfo[ht.Count];
            foreach (DictionaryEntry d in ht)
            {
                devInfoCollection[nSize++] = (DeviceInfo)d.Value;
            }

            Thread thread = null;
            for (int i = 0; i < nSize; i++)
            {
                // ユーザプロパティがnull
                if (null == devInfoCollection[i].UserSetupProperty)
                {
                }
                else
                {
                    // 対象デバイスが有効な状態から実行対象
                    if (0 == devInfoCollection[i].DeviceType)
                    {
                        propRec = (PropRecorder)devInfoCollection[i].UserSetupProperty;
                        // Only devices whose status is still Normal, for example after
                        // PingDevices, get a worker; the others keep their status and do not count
                        // toward progress.
                        if (SADeviceProperty.DeviceStates.Normal != propRec.DeviceStatus)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        propCam = (PropCamera)devInfoCollection[i].UserSetupProperty;

                        if (SADeviceProperty.DeviceStates.Normal != propCam.DeviceStatus)
                        {
                            continue;
                        }
                    }

                    // Each thread starts at once and immediately blocks on the semaphore, which
                    // has no free slot yet.
                    thread = new Thread(new ParameterizedThreadStart(ThreadDownloadHardInfo));
                    objThreadCollection.Add(thread);
                    thread.Start(devInfoCollection[i]);
                }
            }

            int objCount = objThreadCollection.Count;   // スレッドの数
            int unit;                                                     // 100 / objCount
            if (0 < objCount)
            {
                // Integer share per finished thread: 3 threads give 33 each and end at 99, 16 give
                // 6 and end at 96, so 100 is reached only when the count divides 100.
                unit = 100 / objCount;
                // Releasing more than the semaphore's maximum of 16 would throw
                // SemaphoreFullException, so at most 16 slots are freed; with more workers the
                // rest wait until running ones give back their slots.
                m_threadSemaphore.Release(
                    objThreadCollection.Count > (int)MaxSize.ThreadCountDownloadhardwareInformation
                    ? (int)MaxSize.ThreadCountDownloadhardwareInformation
                    : objThreadCollection.Count
                );

                // スレッドとジョイン
                int progressPercent = 0;
                for(int i=0; i < objCount; i++)
                {
                    // Threads are joined in start order, so progress steps follow that order even
                    // when later threads finish first, and the method returns only after every
                    // worker has ended.
                    objThreadCollection[i].Join();
                    if (null != ThisPtr.CallBackProgressPercent)
                    {
                        progressPercent += unit;
                        ThisPtr.CallBackProgressPercent(progressPercent);
                    }
                }
            }
            // True once past the input checks; per-device outcomes live in each property's
            // DeviceStatus and in the callback.
            return true;
        }

        #region  PingDevices
        /// <summary>機器情報のエラー確認</summary>
        /// <param name="defInfos">DeviceInfo型配列</param>
        public void PingDevices(DeviceInfo[] defInfos)
        {
            int                 nArrySize = defInfos.Length;
            Hashtable           hash = new Hashtable();   //ハッシュテーブルを用いて、同じIPの重複を排除する。
            PingData            pd;
            List<PingData>      pdc = new List<PingData>();
            int                 i;

            // A device whose address fails CheckParam.IpValid is marked InvalidDevice with class
            // 16006, detail 16002, and is not pinged; each valid address is pinged once, carried
            // by the first device that has it.
            for ( i = 0; i < nArrySize; i++ )
            {
                // IPアドレス不正
                if ( 0 != CheckParam.IpValid( defInfos[i].IpAddrInfo.IpAddr, 0, 0, 1 ) )
                {
                    if ( 0 == defInfos[i].DeviceType)  // レコーダ
                    {
                        if (null != defInfos[i].UserSetupProperty)
                        {
                            ((PropRecorder)defInfos[i].UserSetupProperty).DeviceStatus = SADeviceProperty.DeviceStates.InvalidDevice;
                        }
                    }
                    else // カメラ
                    {
                        if (null != defInfos[i].UserSetupProperty)
                        {
                            ((PropCamera)defInfos[i].UserSetupProperty).DeviceStatus = SADeviceProperty.DeviceStates.InvalidDevice;
                        }
                    }
                    // The later pass keeps this code, overwriting Result for unpinged devices only
                    // when it holds something else.
                    defInfos[i].Result = MakeDllRetCode(16006, 16002);
                    continue;                
                }

                // すでに、キーに存在していたらcontinue;
                if( hash.ContainsKey(defInfos[i].IpAddrInfo.IpAddr) ) continue;

                // Param links the ping entry back to the first device with that address; the
                // second pass looks results up by address instead, so later duplicates get the
                // same result.
                pd = new PingData( defInfos[i].IpAddrInfo.IpAddr );
                pd.Param = defInfos[i];
                pdc.Add( pd );
                hash.Add( defInfos[i].IpAddrInfo.IpAddr, defInfos[i] );	    // 機器を加える
            }

            PingData[] pdry = pdc.ToArray();
            // PingDevices reads each entry's Result from the array after this returns.
            Ping (ref pdry, 3000);

            int nArryNum      = pdry.Length;
            int nPingResult;
            Hashtable hashPing        = new Hashtable();
            foreach (PingData pingInf in pdry)
            {
                // A ping result of 200 becomes MakeDllRetCode(16000, 16000), which IsSuccess
                // accepts; any other result becomes class 16006 with detail 16004.
                if (200 == pingInf.Result)
                {
                    nPingResult = MakeDllRetCode(16000, 16000);
                }
                else
                {
                    nPingResult = MakeDllRetCode(16006, 16004);
                }
                hashPing.Add(pingInf.IpAddr, nPingResult);
            }

            SADeviceProperty                prop;
            SADeviceProperty.DeviceStates   state;

            foreach ( DeviceInfo def in defInfos )
            {
                // A device whose address has no ping result keeps its 16002 validation code or
                // otherwise gets 16004, and is marked InvalidDevice.
                if (!hashPing.ContainsKey(def.IpAddrInfo.IpAddr) )
                {
                    // IPアドレス不正(16002)はそのまま残す
                    if (MakeDllRetCode(16006, 16002) != def.Result) def.Result = MakeDllRetCode ( 16006, 16004 );
                    state = SADeviceProperty.DeviceStates.InvalidDevice;
                }
                else
                {
                    def.Result = (int)hashPing[def.IpAddrInfo.IpAddr];
                    if (IsSuccess(def.Result)) state = SADeviceProperty.DeviceStates.Normal;
                    else                       state = SADeviceProperty.DeviceStates.InvalidDevice;
                }

                // Devices without a user setup property still get Result but no status.
                if ( null == def.UserSetupProperty ) { }
                else
                {
                    prop = def.UserSetupProperty;

                    // ステータス
                    prop.DeviceStatus = state;
                }
            }
        }

        /// <summary>
        /// Builds temporary DeviceInfo objects from the targets, runs the main overload and copies
        /// only Result back by index; a null array returns at once.
        /// </summary>
        public void PingDevices(TargetDeviceInfo[] targetDevInfos)
        {
            if (null == targetDevInfos) return;
            int nSize = targetDevInfos.Length;
            DeviceInfo[] tdi = new DeviceInfo[targetDevInfos.Length];
            for (int i = 0; i < nSize; i++ )
            {
                tdi[i] = new DeviceInfo( );
                tdi[i].DeviceType = targetDevInfos[i].DevType;
                // IPAddress is converted to the integer form that the main overload validates and
                // pings.
                tdi[i].IpAddrInfo = new InfoIpAddr ( ConvertIp.ToInt(targetDevInfos[i].IpAddress) );
                tdi[i].IpAddrInfo.HttpPortNo = targetDevInfos[i].HttpPort;
                tdi[i].UserName = targetDevInfos[i].UserName;
                tdi[i].Password = targetDevInfos[i].Password;
            }

            PingDevices( tdi );

            for (int i = 0; i < nSize; i++)
            {
                targetDevInfos[i].Result = tdi[i].Result;
            }
        }
        #endregion      //PingDevices

        /// <summary>機器情報を取得するスレッド</summary>
        /// <param name="parm"></param>
        private void ThreadDownloadHardInfo(object parm)
        {
            // Blocks until DownloadHardInfo frees a slot; the Release at the end hands the slot to
            // the next waiting worker.
            m_threadSemaphore.WaitOne();
            int                 nRet = 0;
            DeviceInfo          devInfo = (DeviceInfo)parm;

            if  ( null == devInfo.UserSetupProperty ) return;

            if ( 0 == devInfo.DeviceType )   // Recorder
            {
                PropRecorder  propRec = (PropRecorder)devInfo.UserSetupProperty;
                SARecControl   recCtrl = new SARecControl();
                RecInfo        recInfo = null;

                // Queries the recorder at its SameSubnet address with the admin login, through a
                // SARecControl created for this thread.
                nRet = recCtrl.GetInfo( 0, 
                                        propRec.SameSubnet, 
                                        propRec.LoginAdminUserName, propRec.LoginAdminPassword, 
                                        ref recInfo );
                if (DeviceCtrl.IsSuccess(nRet) )
                {
                    // On success the reported version and model are stored first, then the model
                    // check runs and, only if it passes, the version check; each failure leaves a
                    // distinct status and no callback is made.
                    propRec.Version = recInfo.SoftVersion;
                    propRec.ModelName = recInfo.Model;
                    // モデル名不正
                    if ( !IsCorrectRecorderModel(propRec.ModelNo, propRec.ModelName) ) 
                    {
                        propRec.DeviceStatus = SADeviceProperty.DeviceStates.ModelError;
                    }
                    else
                    {
                        // バージョン不正
                        if ( !IsSupportRecorder(propRec.ModelNo, propRec.RecVersion) )
                        {
                            propRec.DeviceStatus = SADeviceProperty.DeviceStates.VersionError;
                        }
                    }
                }
                else
                {
                    // A return of 2 maps to IpAddressError and any other failure to BadParameter,
                    // as in the camera checks; the callback then gets the raw code with device
                    // type 0.
                    if (2 == nRet) propRec.DeviceStatus = SADeviceProperty.DeviceStates.IpAddressError;
                    else propRec.DeviceStatus = SADeviceProperty.DeviceStates.BadParameter;
                    propRec.Version = string.Empty;

                    // エラーコールバック
                    if (null != m_CallbackDownloadHardwareInfo) m_CallbackDownloadHardwareInfo(nRet, 0, devInfo.IpAddrInfo);
                }
            }
            else if ( 1 == devInfo.DeviceType )   // Camera / Camera BaseBoard
            {
                // Three checks run in order (admin account, version and model, serial number),
                // each only while DeviceStatus is still Normal, so the first failure stops the
                // rest; each step that returns non-zero reports its code with device type 1.
                PropCamera prop = (PropCamera)devInfo.UserSetupProperty;

                // カメラアカウント
                if ( SADeviceProperty.DeviceStates.Normal == prop.DeviceStatus )
                {
                    nRet = ConfirmAdminUserAccount( prop, ((PropCamera)prop).LoginAdminUserName, ((PropCamera)prop).LoginAdminPassword);
                    if (0 != nRet)
                    {
                        // エラーコールバック
                        if (null != m_CallbackDownloadHardwareInfo) m_CallbackDownloadHardwareInfo( nRet, 1, devInfo.IpAddrInfo);
                    }
                }

                // カメラバージョン＆モデル名
                if ( SADeviceProperty.DeviceStates.Normal == prop.DeviceStatus )
                {
                    nRet = ConfirmCameraVersion( prop, ((PropCamera)prop).LoginAdminUserName, ((PropCamera)prop).LoginAdminPassword);
                    if (0 != nRet)
                    {
                        // エラーコールバック
                        if (null != m_CallbackDownloadHardwareInfo) m_CallbackDownloadHardwareInfo( nRet, 1, devInfo.IpAddrInfo);
                    }

                    // ファームウェアバージョンが格納されているか
                    if (!string.IsNullOrEmpty(prop.CamVersion) && SADeviceProperty.DeviceStates.Normal == prop.DeviceStatus)
                    {
                        // A ModelError or VersionError from the previous step also skips this
                        // step, since the status is then not Normal.
                        nRet = ConfirmCameraSerialNo(prop, ((PropCamera)prop).Version, ((PropCamera)prop).LoginAdminUserName, ((PropCamera)prop).LoginAdminPassword);
                        if (0 != nRet)
                        {
                            // エラーコールバック
                            if (null != m_CallbackDownloadHardwareInfo) m_CallbackDownloadHardwareInfo(nRet, 1, devInfo.IpAddrInfo);
                        }
                    }
                } 
            }
            m_threadSemaphore.Release();
        }

        /// <summary>管理者アカウント情報の取得・確認 </summary>
        public int ConfirmAdminUserAccount(PropCamera propCam, string strAdminUserName, string strAdminPassword)
        {
            // Maps GetSdStatus's return onto DeviceStatus, overwriting the camera's earlier
            // status: 0 gives Normal, 2 gives IpAddressError, anything else BadParameter. The raw
            // return is passed back, so callers test it against 0.
            if  ( null == propCam ) throw new AdminConsoleException();

            SADeviceProperty.DeviceStates devState = propCam.DeviceStatus;
            int nSdStatus = -1; // 0(管理者アカウント有り) 2(管理者アカウント無し) 

            int nRet = CamCtrl.GetSdStatus(propCam.ModelNo, propCam.IpAddrInfo, strAdminUserName, strAdminPassword, ref nSdStatus);
            if (0 == nRet)
            {
                devState = SADeviceProperty.DeviceStates.Normal;
            }
            else if (2 == nRet)
            {
                devState = SADeviceProperty.DeviceStates.IpAddressError;
            }
            else
            {
                devState = SADeviceProperty.DeviceStates.BadParameter;
            }
            propCam.DeviceStatus = devState;

            return nRet;
        }

        /// <summary>カメラバージョン＆カメラモデル名の取得・確認 </summary>
        public int ConfirmCameraVersion(PropCamera propCam, string strAdminUserName, string strAdminPassword)
        {
            if (null == propCam) throw new AdminConsoleException();

            SADeviceProperty.DeviceStates   devState = propCam.DeviceStatus;
            CamInfo                         camInfo = null;

            // A return of 0 sets Normal before the model and version checks, 2 gives
            // IpAddressError, anything else BadParameter; the raw return is passed back, so
            // ModelError or VersionError still come with 0.
            int nRet = CamCtrl.GetInfo(1, propCam.IpAddrInfo, strAdminUserName, strAdminPassword, ref camInfo);
            if (0 == nRet)
            {
                devState = SADeviceProperty.DeviceStates.Normal;
                // Model numbers 3 and 4 skip the model-name comparison and go straight to the
                // version check.
                if ( 3 != propCam.ModelNo && 4 != propCam.ModelNo )   // 押し出しＰＫＧじゃないとき
                {
                    if ( !IsCorrectCameraModel( propCam.ModelNo, camInfo.Model ) ) 
                    {
                        devState = SADeviceProperty.DeviceStates.ModelError;
                    }
                }

                if( SADeviceProperty.DeviceStates.Normal == devState )
                {
                    // バージョン
                    if (!IsSupportCamera(propCam.ModelNo, camInfo.Version))
                    {
                        devState = SADeviceProperty.DeviceStates.VersionError;
                    }
                }
            }
            else if (2 == nRet)
            {
                devState = SADeviceProperty.DeviceStates.IpAddressError;
            }
            else
            {
                devState = SADeviceProperty.DeviceStates.BadParameter;
            }

            // When camInfo stayed null, version and type are cleared; an empty CamVersion makes
            // ThreadDownloadHardInfo skip the serial-number step.
            if (null == camInfo)
            {
                propCam.CamVersion = string.Empty;
                propCam.CamType = string.Empty;
            }
            else
            {
                propCam.CamVersion = camInfo.Version;
                propCam.CamType = camInfo.Model;
            }
            propCam.DeviceStatus = devState;
            return nRet;
        }
               
        /// <summary>カメラの製造番号確認 </summary>
        public int ConfirmCameraSerialNo(PropCamera propCam, string strCamVersion, string strAdminUserName, string strAdminPassword)
        {
            if (null == propCam) throw new AdminConsoleException();

            SADeviceProperty.DeviceStates devState = propCam.DeviceStatus;
            string serialNumber = null;

            int nRet = CamCtrl.GetSerialNo(  propCam.ModelNo, 
                strCamVersion,
                propCam.IpAddrInfo, 
                strAdminUserName, strAdminPassword, 
                ref serialNumber);

            // Success is either DeviceCtrl.IsSuccess on the packed code or a detail of 5011; both
            // set Normal and turn the return into 0, so ThreadDownloadHardInfo raises no callback
            // for them.
            int nDetail = DeviceCtrl.GetDllErrDetail(nRet);
            if (DeviceCtrl.IsSuccess(nRet) || 
                (5011 == nDetail)
                )
            {
                devState = SADeviceProperty.DeviceStates.Normal;
                nRet = 0;
            }
            else
            {
                devState = SADeviceProperty.DeviceStates.BadParameter;
            }

            propCam.DeviceStatus = devState;
            // serialNumber starts as null and is stored even when the read failed.
            propCam.SerialNo = serialNumber;
            return nRet;
        }

        /// <summary>機器の縮小イメージを取得 </summary>
        public int GetCameraThumbImage(PropCamera propCam, eSaImageCaptureSizeKinds imageQuality, ref System.Drawing.Bitmap bmp)
        {
            if ( null == propCam ) throw new AdminConsoleException();

            // Forwards the camera's address, model and admin login to the overload below.
            return GetCameraThumbImage (
                propCam.IpAddrInfo
                , ((SADeviceProperty)propCam).ModelNo
                , propCam.LoginAdminUserName
                , propCam.LoginAdminPassword
                , imageQuality
                , ref bmp);

        }

        /// <summary>機器の縮小イメージを取得 </summary>
        public int GetCameraThumbImage (InfoIpAddr IpAddr, int modelNo, 
                                        string userName, string pass, 
                                        eSaImageCaptureSizeKinds imageQuality, 
                                        ref System.Drawing.Bitmap bmp)
        {
            bmp = null; // 明示しないとNullで返らない

            int     nRet;
            // Model numbers 12 to 15 select channel modelNo - 11 (12 gives 1, 15 gives 4) and use
            // the channel overload; every other model uses the single-image call.
            if (12 <= modelNo && 15 >= modelNo) // αモデルのマルチデバイス対応
            {
                int channel = modelNo - 12 + 1;
                nRet = SACamControl.GetSnapshotCameraImage( IpAddr, userName, pass,  modelNo, channel, imageQuality, ref bmp);
            }
            else
            {
                nRet = SACamControl.GetSnapshotCameraImage( IpAddr, userName, pass,  modelNo, imageQuality, ref bmp);
            }
            
            return nRet;
        }

        /// <summary>録画・録音機器のサマリーダウンロード</summary>
        /// <param name="propRecList">設定・レコーダ数</param>
        /// <param name="propCamsList">設定・カメラ数</param>
        public bool DownloadRecorderSummary(DeviceInfo[] targetDevInfoCollection, 
                ref List<PropRecorder> propRecList, ref List<PropCamera> propCamsList, 
                CallbackDownloadSummary callback)
        {
            Debug.WriteLine("3m enter DownloadRecorderSummary");
            // A null collection throws here; null entries are skipped. Each recorder's structure
            // is downloaded in turn on this thread, failures go to the callback with the raw code
            // and that device's address, and only successful downloads reach the property-building
            // loop.
            int nSize = targetDevInfoCollection.Length;

            List<RecorderStructure> recStrctList = new List<RecorderStructure>();

            // ダウンロード
            int i;
            DeviceInfo devInfo = null;
            RecorderStructure recStrct = null;
            for (i = 0; i < nSize; i++)
            {
                devInfo = (DeviceInfo)targetDevInfoCollection[i];
                if (null == devInfo) continue;

                recStrct = null;
                int ret = RecCtrl.DownloadRecorderStructure(devInfo.ModelNo, devInfo.IpAddrInfo, devInfo.UserName, devInfo.Password, ref recStrct);
                if ( !DeviceCtrl.IsSuccess(ret) ) 
                {
                    if (null != callback) callback ( ret, devInfo.IpAddrInfo );
                }
                else recStrctList.Add(recStrct);
            }

            // プロパティに加える
            PropRecorder prop_rec = null;
            PropCamera   prop_cam = null;
            // One PropRecorder is created per downloaded structure, with the model number derived
            // from the model string; if creation fails, that structure is skipped with no
            // callback.
            int nRecNum = recStrctList.Count;
            for (i = 0; i < nRecNum; i++)
            {
                // propRecList stays null when no structure was downloaded, and propCamsList stays
                // null when no created recorder listed a camera.
                if (null == propRecList)  propRecList  = new List<PropRecorder>();

                SADeviceProperty prop = null;
                int ret = SADeviceProperty.CreateInstance ( 
                                eSaDeviceKinds.DevRecorder, 
                                DeviceInfoBasic.ChangeModelNo (
                                    eSaDeviceKinds.DevRecorder, 
                                    recStrctList[i].RecInfo.m_strRecModel ),
                                ref prop );

                if ( !SADeviceProperty.IsSuccess ( ret ) || null == prop ) continue;

                prop_rec = (PropRecorder)prop;
                propRecList.Add(prop_rec);

                recStrct = recStrctList[i];

                // IPAddress
                prop_rec.IpAddrInfo[(int)DeviceInfoBasic.ePort.PC] = recStrct.RecInfo.m_RecIpAddr;
                prop_rec.IpAddrInfo[(int)DeviceInfoBasic.ePort.DEC].HttpPortNo = recStrct.RecInfo.m_RecIpAddr.HttpPortNo;
                prop_rec.IpAddrInfo[(int)DeviceInfoBasic.ePort.PC].SubnetIpAddr = MyIPAddr.SubnetIpAddr;
                prop_rec.SameSubnet = prop_rec.IpAddrInfo[(int)DeviceInfoBasic.ePort.PC];
                
                // 作成タイプ
                prop_rec.CreateType = SADeviceProperty.CreateTypes.Downloaded;

                int nCamNum = recStrct.RegistCamInfo.Count;
                // カメラ情報
                for (int j = 0; j < nCamNum; j++)
                {
                    if (null == propCamsList)  propCamsList  = new List<PropCamera>();

                    prop_cam = new PropCamera();
                    prop_cam.IpAddrInfo.IpAddr = recStrct.RegistCamInfo[j].IPv4Address;
                    // Entries with address 0 are skipped after the object is created, but j still
                    // advances, so RegistCamera keeps each camera at its position in the
                    // recorder's list and that slot is not assigned.
                    if ( 0 == prop_cam.IpAddrInfo.IpAddr ) continue;

                    prop_cam.ModelNo = DeviceInfoBasic.ChangeModelNo(
                                            eSaDeviceKinds.DevCamera, 
                                            recStrct.RegistCamInfo[j].ModelName);
                    
                    prop_cam.IpAddrInfo.HttpPortNo = recStrct.RegistCamInfo[j].HttpPortNo;  // Http
                    prop_cam.LoginAdminUserName    = recStrct.RegistCamInfo[j].UserName;
                    prop_cam.LoginAdminPassword    = recStrct.RegistCamInfo[j].Password;
                    prop_cam.Title                 = recStrct.RegistCamInfo[j].CameraTitle;   // DLで取得したカメラ名称をカメラプロパティに加える
                    propCamsList.Add(prop_cam);

                    // The same PropCamera object goes into both propCamsList and RegistCamera, and
                    // the flag set through RegistCamera[j] marks it as obtained from the download.
                    prop_rec.RegistCamera[j]                 = prop_cam;                        // 登録カメラにセット
                    prop_rec.RegistCamera[j].m_bRegistCamera = true;                            // DLによる登録カメラ True
                }
            }
            // True once the loops finish; per-recorder failures are reported only through
            // callback.
            return true;
        }

        /// <summary>カメラＳＤを初期化</summary>
        /// <param name="devInfos"></param>
        public void CameraFormatSD( DeviceInfo[] devInfos )
        {
            // Only DeviceType 1 entries get a worker, each blocking on the new semaphore until the
            // release below frees up to 16 slots; progress advances by 100 / count per joined
            // thread, as in DownloadHardInfo. A null entry throws when its DeviceType is read.
            int nArySize = devInfos.Length;

            m_threadSemaphore = new Semaphore(0, (int)MaxSize.ThreadCountFormatSD);

            Thread thread = null;
            DeviceInfo devInfo = null;
            List<Thread> objThreadCollection = new List<Thread>();

            for (int i = 0; i < nArySize; i++)
            {
                devInfo = (DeviceInfo)devInfos[i];

                // デバイスがカメラならば
                if (1 == devInfo.DeviceType)
                {
                    thread = new Thread(new ParameterizedThreadStart(ThreadCameraFormatSd));
                    objThreadCollection.Add(thread);
                    thread.Start(devInfo);
                }
            }

            int objCount = objThreadCollection.Count;   // スレッドの数
            // An input with no cameras gives a unit of 0 instead of dividing by zero.
            int unit = (0 < objCount) ? 100 / objCount : 0;   // 100 / objCount
            if (0 < objThreadCollection.Count)
                m_threadSemaphore.Release(
                    objThreadCollection.Count > (int)MaxSize.ThreadCountFormatSD
                    ? (int)MaxSize.ThreadCountFormatSD
                    : objThreadCollection.Count
                );

            // スレッドとジョイン
            int sumProgress = 0;
            for (int i = 0; i < objCount; i++)
            {
                objThreadCollection[i].Join();
                if (null != CallBackProgressPercent)
                {
                    sumProgress += unit;
                    CallBackProgressPercent(sumProgress);
                }
            }
        }

        public void ThreadCameraFormatSd(object parm)
        {
            // An argument that is null or not exactly a DeviceInfo returns before waiting, so it
            // takes no semaphore slot.
            if (null == parm || parm.GetType() != typeof(DeviceInfo)) return;

            m_threadSemaphore.WaitOne();

            DeviceInfo  devInfo = (DeviceInfo)parm;

            System.Threading.Thread.Sleep(1500);
            m_threadSemaphore.Release();
        }

        /// <summary>プロパティのファイル保存</summary>
        /// <param name="devInfos"></param>
        /// <param name="strLogSavePath"></param>
        public bool SaveFileDevicePorperties(DeviceInfo[] devInfos, string strLogSavePath, CallbackSaveFileDevPropResult callback)
        {
            return true;
        }

        #endregion


        //////////////////////////////////////////////////////
        #region  保護変数


        protected static string CreateAsyncStateKey(int nDeviceType, int nModelNo, InfoIpAddr IpAddr)
        {
            if (null == IpAddr) throw new AdminConsoleException();

            return Convert.ToInt32(0)                        // MAC との重複回避
                 + ConvertMAC.ToString(IpAddr.MacAddr, "-")
                 + Convert.ToString(IpAddr.IpAddr)
                 + Convert.ToString(nModelNo);
        }
        /// <summary>
        /// Example: nIPAddr 100 and nModelNo 7 give "0" + "100" + "7" = "01007"; the address is
        /// written as a signed decimal.
        /// </summary>
        protected static string CreateAsyncStateKey(int nDeviceType, int nModelNo, int nIPAddr)
        {
            return Convert.ToInt32(0)                        // MAC との重複回避
				 + Convert.ToString(nIPAddr)
				 + Convert.ToString(nModelNo);
        }


        /// <summary>エラー無く更新？状態をチェック</summary>
        private bool IsNoErrDownload()
        {
            // Returns false at the first DeviceInfo entry in Ng. Every value is cast to
            // DeviceInfo, so when this runs the table must hold only DeviceInfo entries or nulls.
            bool bRet = true;
            DeviceInfo      devInfo = null;

            m_devResMutex.WaitOne();

            foreach (DictionaryEntry d in m_RequestAsyncStateTable)
            {
                devInfo = (DeviceInfo)d.Value;
                if (null == devInfo) continue;
                if (AsynchronousState.Ng == devInfo.State)
                {
                    bRet = false;
                    break;
                }
            }

            m_devResMutex.ReleaseMutex();
            return bRet;
        }

        /// <summary>
        /// Polls the table every 200 ms until no entry is in Request or m_bFinished is set. The
        /// result is false if any pass saw an Ng entry; a pass stops scanning at the first Request
        /// entry, so the entries after it are checked in later passes.
        /// </summary>
        private bool WaitForAsyncRequest()
        {
            bool        bIsNoErrDownload = true;
            AsynchronousState state;
            bool        bFinish = false;

            while (bFinish == false)
            {
                Thread.Sleep(200);	// コールバック内で requestHashをアクセスするので３秒のロックを取られないように。

                    // 強制終了処理
                    if (m_bFinished)
                    {
                        // m_bFinished is checked before taking the lock, so a finish signal ends
                        // the wait even with entries still in Request, and the result then
                        // reflects only the Ng entries seen so far.
                        break;
                    }

                m_devResMutex.WaitOne();

                // 完了チェック
                bFinish = true;
                foreach (DictionaryEntry d in m_RequestAsyncStateTable)
                {
                    if (typeof(DeviceInfo) == d.Value.GetType())
                    {
                        state = ((DeviceInfo)d.Value).State;
                    }
                    else state  = (AsynchronousState)d.Value;

                    if (AsynchronousState.Ng == state)      bIsNoErrDownload = false;

                    if (AsynchronousState.Request == state)
                    {
                        bFinish = false;
                        break;
                    }
                }
                m_devResMutex.ReleaseMutex();
            }
            return bIsNoErrDownload;
        }


        #region  GetAsyncCurrentProgressPercent
        /// <summary>完了した要求の数から進捗を計算</summary>
        public int GetAsyncCurrentProgressPercent(CmnDefine.eTaskTypes eTaskType)
        {
            // CHANGE_IP counts bare state entries in Ok, DOWNLOAD and UPLOAD count DeviceInfo
            // entries in Ok, and any other task type counts nothing; the divisor is every entry in
            // the table, of either kind.
            int size = 0;

            m_devResMutex.WaitOne();

            DeviceInfo devInfo = null;
            foreach (DictionaryEntry d in m_RequestAsyncStateTable)
            {
                // Changed処理、ファーム更新処理
                if (CmnDefine.eTaskTypes.CHANGE_IP == eTaskType)
                {

                    if (d.Value is AsynchronousState)
                    {
                        if (AsynchronousState.Ok == (AsynchronousState)d.Value)
                        {
                            ++size;
                        }
                    }
                }
                // FTP情報取得処理、ダウンロード、アップロード プロパティ共にDeviceInfo型で取得
                else if (CmnDefine.eTaskTypes.DOWNLOAD == eTaskType || CmnDefine.eTaskTypes.UPLOAD == eTaskType)
                {
                    if (typeof(DeviceInfo) == d.Value.GetType())
                    {
                        devInfo = (DeviceInfo)d.Value;
                        if (AsynchronousState.Ok == devInfo.State)
                        {
                            ++size;
                        }
                    }
                }
            }

            m_devResMutex.ReleaseMutex();

            // Integer percent: 3 Ok entries out of 8 give 300 / 8 = 37; an empty table gives 0
            // instead of dividing by zero.
            return (0 == m_RequestAsyncStateTable.Count) ? 0 : (int)(size * 100 / m_RequestAsyncStateTable.Count);
        }
        #endregion


        #endregion


        //////////////////////////////////////////////////////
        #region  private 関数
        public static bool CheckSupportModel(int nDeviceType, int nModelNo)
        {
            // Device type 0 accepts the three MKR recorder models; every other device type is
            // checked against the ten camera models listed.
            if ( 0 == nDeviceType )
            {
                if ( (int)eSaRecorderModelNo.MKR4 != nModelNo && 
                     (int)eSaRecorderModelNo.MKR6 != nModelNo && 
                     (int)eSaRecorderModelNo.MKR8 != nModelNo )
                    return false;
            }
            else
            {
                if (   (int)eSaCameraModelNo.PTZAF != nModelNo 
                    && (int)eSaCameraModelNo.NCAF  != nModelNo 
                    && (int)eSaCameraModelNo.MC    != nModelNo
					&& (int)eSaCameraModelNo.corseV != nModelNo
                    && (int)eSaCameraModelNo.PK != nModelNo
                    && (int)eSaCameraModelNo.SC != nModelNo
                    && (int)eSaCameraModelNo.PTZAF_ALPHA != nModelNo
                    && (int)eSaCameraModelNo.NCAF_ALPHA != nModelNo
                    && (int)eSaCameraModelNo.PK_ALPHA != nModelNo
                    && (int)eSaCameraModelNo.AIP != nModelNo

                    )
                    return false;
            }
            return true;
        }

        /// <summary>オブジェクトを初期化します。PCのIP、マスクをもとめる。</summary>
        public void Init()
        {
           // Returns quietly when the card query does not return 200 or lists no card; otherwise
           // it starts one background thread for the first card and does not wait for it.
           NetworkInterfaceInfo[] nicsInfo = null;
            int ret = Network.GetNetworkCardInfo(ref nicsInfo);
            if ( 200 != ret ) return;

            if (!(0 < nicsInfo.Length)) return;

            Thread thread = new Thread(new ParameterizedThreadStart(ThreadExecuteDummyHttpRequest));
            thread.Start(nicsInfo[0]);
        }

        protected void ThreadExecuteDummyHttpRequest(object parm)
        {
            NetworkInterfaceInfo info = (NetworkInterfaceInfo)parm;
            // Sends a GET for "helloworld" through a ProtocolHttp built on the PC's own first IPv4
            // address with a send timeout of 100; status and content are discarded.
            ProtocolHttp    proc = new ProtocolHttp(info.IPv4Address);
            proc.TimeoutSend = 100;
            int status = -1;
            string resContent = string.Empty;
            proc.HttpGet("helloworld", ref status, ref resContent);
        }

        public void InitChangeIP()
        {
            // Clears the request table and drops every pending request in both BootP helpers, so
            // both helpers must exist.
            m_RequestAsyncStateTable.Clear();
            RecBootP.ClearAllChangeIpRequest();
            CamBootP.ClearAllChangeIpRequest();
        }

        // リクエスト未登録状態ならtrue
        public bool InitChangeIP_Check()
        {
            // The table is cleared even when the method then returns false; the BootP requests are
            // cleared only when both ChackChangeIpRequest calls return true.
            m_RequestAsyncStateTable.Clear();
            if (!RecBootP.ChackChangeIpRequest()) return false;
            if (!CamBootP.ChackChangeIpRequest()) return false;
            RecBootP.ClearAllChangeIpRequest();
            CamBootP.ClearAllChangeIpRequest();
            return true;
        }

        public void RequestRecChangeIP(InfoIpAddr[] NewIpInfos)
        {
            if (null == NewIpInfos) return;

            // One BootpInfoDevice per port address goes to the recorder BootP in a single ChangeIP
            // call, but only the PC entry's MAC is registered in the table. Registering a MAC that
            // is already present makes Hashtable.Add throw ArgumentException, so the table has to
            // be cleared between runs.
            BootpInfoDevice[]   biDevice = new BootpInfoDevice[NewIpInfos.Length];
            for (int i = 0; i < biDevice.Length; i++)
            {
                biDevice[i] = new BootpInfoDevice( NewIpInfos[i] );
            }

            RecBootP.ChangeIP(biDevice);
            m_RequestAsyncStateTable.Add(ConvertMAC.ToString(NewIpInfos[(int)DeviceInfoBasic.ePort.PC].MacAddr, "-"), AsynchronousState.Request);

            if (SharedInstance.EnableLog) SharedInstance.AppLog.Write(string.Format("Req rec Change IP mac={0:s}", ConvertMAC.ToString(NewIpInfos[(int)DeviceInfoBasic.ePort.PC].MacAddr, "-")));
        }
        public void RequestCamChangeIP(InfoIpAddr NewIpInfo)
        {
            // Hands one request to the camera BootP and registers the camera's MAC as Request; a
            // MAC already in the table makes Add throw ArgumentException.
            CamBootP.StockChangeIPAddressRequest(new BootpInfoDevice(NewIpInfo));
            m_RequestAsyncStateTable.Add(ConvertMAC.ToString(NewIpInfo.MacAddr, "-"), AsynchronousState.Request);

            if (SharedInstance.EnableLog) SharedInstance.AppLog.Write(string.Format("Req cam Change IP mac={0:s}", ConvertMAC.ToString(NewIpInfo.MacAddr, "-")));
        }

        public bool StartChangeIP(CallbackChangeIpResult callback)
        {
            Debug.WriteLine("Enter StartChangeIP.");
            if (SharedInstance.EnableLog) SharedInstance.AppLog.Write("Start change IP.");

            // Opened by name, not owned initially; the state-table methods lock through this
            // object from here on, and processes using the same name share the lock.
            m_devResMutex = new Mutex(false, m_cstrDevResMutex);
            int     nRet;
            bool    bRet = true;
            // Each BootP starts only when it holds requests, with detection time index 0 for the
            // recorder and 1 for the camera. A start failure is reported to callback with a null
            // MAC and makes the result false, but the method still goes on to wait.
            if (0 < RecBootP.GetChangeIpRequestCount())
            {
                nRet = RecBootP.StartChangeIP(m_nDetectDeviceTime[0], CallbackChangeRecIP);
                if (!m_RecBootP.IsSuccess(nRet))
                {
                    if (null != callback) callback(nRet, 0, null);
                    bRet = false;
                }
            }
            if (0 < CamBootP.GetChangeIpRequestCount())
            {
                nRet = CamBootP.StartChangeIPAddress(m_nDetectDeviceTime[1], CallbackChangeCamIP);
                if (!m_CamBootP.IsSuccess(nRet))
                {
                    if (null != callback) callback(nRet, 1, null);
                    bRet = false;
                }
            }

            m_bFinished = false;
            
            // Blocks this thread until every registered entry has left Request or a callback sets
            // m_bFinished; the value is false when an entry ended in Ng.
            bool bIsDownloadErr = WaitForAsyncRequest();

            Debug.WriteLine("Leave StartChangeIP.");
            if (SharedInstance.EnableLog) SharedInstance.AppLog.Write("End change IP.");

            // True only when both starts succeeded and no entry ended in Ng.
            if (!bIsDownloadErr || !bRet) return false;
            return true;
        }

        /// <summary> レコーダIP変更完了コールバック </summary>
        public static void CallbackChangeRecIP(int nRet, byte[] pMacAddr)
        {
            // Static, called by the recorder BootP per device, so it works through ThisPtr. A
            // failure marks the entry Ng and is forwarded to m_CallbackChangeIpResult with device
            // type 0; a success is not forwarded.
            if (SharedInstance.EnableLog) SharedInstance.AppLog.Write(string.Format("Rec IP Changed ret={0:d} mac={1:s}", nRet, ConvertMAC.ToString(pMacAddr, "-")));

            AsynchronousState state;
            if (ThisPtr.RecBootP.IsSuccess(nRet))
            {
                state = AsynchronousState.Ok;
            }
            else
            {
                state = AsynchronousState.Ng;
                if (null != ThisPtr.m_CallbackChangeIpResult) ThisPtr.m_CallbackChangeIpResult(nRet, 0, pMacAddr);
             }

            // A null MAC signals the end of the wait instead of a device result, and no table
            // entry changes.
            if (null == pMacAddr)
            {
                ThisPtr.m_bFinished = true;
            }
            else
            {
                // After the state change, progress is recomputed from bare Ok entries over the
                // table size and sent, also after a failure or a null MAC.
                ThisPtr.SetAsyncState(pMacAddr, state, nRet);
            }

            // メイン画面に進捗％を送ります。
            if (null != ThisPtr.CallBackProgressPercent) ThisPtr.CallBackProgressPercent(ThisPtr.GetAsyncCurrentProgressPercent(CmnDefine.eTaskTypes.CHANGE_IP));
        }
        /// <summary>
        /// カメラIP変更完了コールバック
        /// </summary>
        public static void CallbackChangeCamIP(int nRet, byte[] pMacAddr)
        {
            // Unlike the recorder callback, every result, success or not, is forwarded to
            // m_CallbackChangeIpResult with device type 1, and no progress is sent.
            if (SharedInstance.EnableLog) SharedInstance.AppLog.Write(string.Format("Cam IP Changed ret={0:d} mac={1:s}", nRet, ConvertMAC.ToString(pMacAddr, "-")));

            AsynchronousState state;
            if (ThisPtr.CamBootP.IsSuccess(nRet))
            {
                state = AsynchronousState.Ok;
            }
            else
            {
                state = AsynchronousState.Ng;
            }
            
            // カメラログインID,パスエラー
            if (null != ThisPtr.m_CallbackChangeIpResult)
            {
                ThisPtr.m_CallbackChangeIpResult(nRet, 1, pMacAddr);
            }

            // Results 2036, 2018 and 2021 end the wait at once, besides being recorded against the
            // MAC; other failures only mark the entry Ng. The Ok/Ng choice above comes from
            // CamBootP.IsSuccess, while this test compares with 200 directly.
            if( 200 != nRet )
            {
                // 特定のエラーでは待ち合わせを終了する
                if (2036 == nRet || 2018 == nRet || 2021 == nRet)
                {
                    ThisPtr.m_bFinished = true;
                }
            }

            if (null == pMacAddr)
            {
                ThisPtr.m_bFinished = true;
            }
            else
            {
                ThisPtr.SetAsyncState(pMacAddr, state, nRet);
            }
        }
        #endregion


        //////////////////////////////////////////////////////
        #region  納品処理
        #region  Ping
        /// <summary>Ping測定</summary>
        /// <param name="pingDataArry"></param>
        /// <param name="nTimeout"></param>
        public void Ping(ref PingData[] pingDataArry, int nTimeout)
        {
            m_Icmp.Ping(ref pingDataArry, 3000);
        }
        #endregion

        #region 同じサブネットマスク上で引数のホストアドレス以降、使用できるIPアドレスを指定した個数探索し、格納する配列を検索開始地点以降で挿入する。
        /// <summary>使用できるIPアドレスを探索します</summary>
        /// <param name="nPcIpAddr"></param>
        /// <param name="nSubnetMask"></param>
        /// <param name="nStartHostAddr"></param>
        /// <param name="nWantIpAddrCnt"></param>
        /// <param name="nIpNgAddrs"></param>
        public int GetPossibleForUseIpAddresses ( int nPcIpAddr, int nSubnetMask, int nStartHostAddr, int nWantIpAddrCnt, ref int[] nIpNgAddrs )
        {
            // Same search with a progress base of 0.
            return GetPossibleForUseIpAddresses ( 0, nPcIpAddr, nSubnetMask, nStartHostAddr, nWantIpAddrCnt, ref nIpNgAddrs );
        }

        /// <summary> nIpNgAddrsの個数は要求するIP個数以下の場合があります</summary>
        public int GetPossibleForUseIpAddresses ( int nCurPercent, int nPcIpAddr, int nSubnetMask, int nStartHostAddr, int nWantIpAddrCnt, ref int[] nIpNgAddrs )
        {
            // Returns 3 for a requested count of zero or less, 1 when cancelled, keeping the
            // addresses found so far, 17 when a ping sweep fails, and 0 otherwise; on 0 the array
            // can still hold fewer addresses than requested.
            if( !( 0 < nWantIpAddrCnt ) ) return 3;

            // ホストアドレス数
            int	nHostNum = ( int )( ( ~nSubnetMask & 0xFF000000 ) >> 24 ) |
                           ( int )( ( ~nSubnetMask & 0x00FF0000 ) >>  8 ) |
                           ( int )( ( ~nSubnetMask & 0xFF00 )     <<  8 ) |
                           ( int )( ( ~nSubnetMask & 0xFF )       << 24 );
                        
            // nHostNum above reverses the byte order of the inverted mask and is used as the last
            // host number to sweep; an inverted mask of 0xFF000000 gives 255.
            ProtocolIcmp icmp = new ProtocolIcmp();  
            nIpNgAddrs = new int[nWantIpAddrCnt];
            nIpNgAddrs.Initialize();

            // Batches run from a start host to start + 50, the next starting one past the previous
            // end: from 200 with 255 as the last host, that is 200..250, then 251..255, after
            // which a start of 256 ends the loop.
            int nMaxPing = 50;
            int nStartIpAddr = nStartHostAddr;
            int nEndIpAddr = nStartHostAddr + nMaxPing;
            if ( nEndIpAddr > nHostNum ) nEndIpAddr = nHostNum;

            PingData[] arrPingRet = null;
            int nIpStoreArrInx = 0;   // 要求するIP数を格納した数に達してないのでリトライの必要あり
            int nCurProgressPercent = 0;
            
            do
            {

                // Cancellation is polled once per batch, before its ping, so a running batch is
                // never interrupted; the array is trimmed to the addresses found.
                if (IsCanceled)
                {
                    Array.Resize ( ref nIpNgAddrs, nIpStoreArrInx );
                    m_bCanceled = false;
                    return 1;
                }

                // 進捗を送る
                if (null != CallBackProgressPercent)
                {
                    // Progress adds the share found so far to the caller's base: base 0 with 3 of
                    // 10 found reports 30.
                    nCurProgressPercent = (int)nCurPercent + (nIpStoreArrInx * 100 / nWantIpAddrCnt);
                    CallBackProgressPercent(nCurProgressPercent);
                }

                if (200 != icmp.Ping(nPcIpAddr, nSubnetMask, nStartIpAddr, nEndIpAddr, 3000, ref arrPingRet))
                {
                    return 17;
                }



                // キーは IPアドレス   nPingReturn:成功戻り値200
                for( int i=0; i<arrPingRet.Length && nIpStoreArrInx < nWantIpAddrCnt ; i++ )
                {
                    // レコーダIPアドレスと同じの場合は除外
                    if ( MyIPAddr.GatewayIpAddr == arrPingRet[i].IpAddr ) continue;

                    if ( 200 == arrPingRet[i].Result ) continue;
                    // Addresses whose ping returned 200 are skipped, as is the one equal to this
                    // PC's gateway, so the array lists addresses that gave no reply, up to the
                    // requested count.
                    nIpNgAddrs[nIpStoreArrInx++] = (int)arrPingRet[i].IpAddr;
                }

                // The next batch starts right after this one's end; passing nHostNum ends the
                // sweep even if fewer addresses were found.
                nStartIpAddr = nEndIpAddr + 1;
                if ( nStartIpAddr > nHostNum )
                {
                    break;
                }

                nEndIpAddr = nStartIpAddr + nMaxPing;
                if ( nEndIpAddr > nHostNum )
                {
                    nEndIpAddr = nHostNum;
                }

            } while ( nIpStoreArrInx < nWantIpAddrCnt );


            Array.Resize ( ref nIpNgAddrs, nIpStoreArrInx );

            //＞＞調べた範囲内に、必要なIP数無し、最後から探しなおす
            if ( nIpStoreArrInx < nWantIpAddrCnt && 1 != nStartHostAddr )
            {
                // When the sweep fell short and did not start at host 1, the remaining count is
                // searched again from START_HOST_ADDR, and that retry does not recurse again.
                // Because it also covers hosts already swept, it can return addresses already
                // found; they are appended, then duplicates are removed keeping the first
                // occurrence, which can leave fewer than requested.
                int[] nRetry = null;
                int   nRet = GetPossibleForUseIpAddresses(
                            nCurProgressPercent
                            , nPcIpAddr, nSubnetMask, START_HOST_ADDR, nWantIpAddrCnt - nIpStoreArrInx, ref nRetry );
                if ( 0 != nRet )
                {
                    // A cancel or ping failure inside the retry is returned as is, with the
                    // addresses found before it left in nIpNgAddrs.
                    return nRet;
                }

                Array.Resize ( ref nIpNgAddrs, nIpNgAddrs.Length + nRetry.Length );

                for ( int i=0 ; i<nRetry.Length && nIpStoreArrInx < nWantIpAddrCnt ; i++ )
                {
                    nIpNgAddrs[nIpStoreArrInx++] = nRetry[i];
                }
                Array.Resize ( ref nIpNgAddrs, nIpStoreArrInx );

                Hashtable hash = new Hashtable();
                int[] tmp = nIpNgAddrs;
                nIpNgAddrs = new int[nIpStoreArrInx];
                int k = 0;
                for ( int i=0 ; i<nIpStoreArrInx ; i++ )
                {
                    if ( hash.ContainsKey(tmp[i]) ) continue;
                    hash.Add ( tmp[i], tmp[i] );
                    nIpNgAddrs[k++] = tmp[i];
                }
                Array.Resize ( ref nIpNgAddrs, k );
            }

            // Each address found is written to the debug output with a 1-based number.
            string strDebug = string.Empty;
            for ( int i=0 ; i<nIpNgAddrs.Length ; i++ )
            {
                strDebug = string.Format("No={0:d} ip={1:s}", i+1, ConvertIp.ToString(nIpNgAddrs[i]));
                Debug.WriteLine(strDebug);
            }

            return 0;
        }
        #endregion

        /// <summary>ブラウザを起動し、機器の画面を表示 </summary>
        /// <param name="ipInfo"></param>
        public static bool ShowDeviceWebBrowser(InfoIpAddr ipInfo)
        {
            if (null == ipInfo) throw new ArgumentNullException("ipInfo");

            bool bRet = false;
            try
            {
                string strTargetUri = string.Format("http://{0:s}:{1:d}/", ConvertIp.ToString(ipInfo.IpAddr), ipInfo.HttpPortNo);
                System.Diagnostics.Process.Start(strTargetUri);
                bRet = true;
            }
            catch (System.ArgumentException)
            { }
            catch (System.ComponentModel.Win32Exception)
            { }
            catch (System.ObjectDisposedException)
            { }
            catch (System.IO.FileNotFoundException)
            { }
            catch
            {
            }
            return bRet;
        }

        /// <summary>IPv4アドレスを書式化された文字列で返す </summary>
        public static string GetPCIPv4AddrString()
        {
            // Lists every card's IPv4 address joined by " / ", such as "a / b" for two cards;
            // empty when the query does not return 200 or lists no card.
            NetworkInterfaceInfo[] nicsInfo = null;

            int ret = Network.GetNetworkCardInfo(ref nicsInfo);
            if (200 != ret)
            {
                return string.Empty;
            }

            int nNicCount = nicsInfo.Length;
            StringBuilder strbIpv4 = new StringBuilder();

            if (1 <= nNicCount)
            {
                strbIpv4.Append(ConvertIp.ToString(nicsInfo[0].IPv4Address));
            }
            for (int i = 1; i < nNicCount; i++)
            {
                strbIpv4.Append(" / " + ConvertIp.ToString(nicsInfo[i].IPv4Address));
            }
            return strbIpv4.ToString();
        }

        /// <summary>結果反映に異常がないか（全て正常）</summary>
        protected bool IsSuccessedDeviceResult(DeviceInfo[] devInfos)
        {
            // An empty array counts as success; the first device whose Result fails
            // DeviceCtrl.IsSuccess gives false.
            if (null == devInfos) throw new ArgumentNullException("devInfos");

            foreach (DeviceInfo devInfo in devInfos)
            {
                if ( !DeviceCtrl.IsSuccess ( devInfo.Result) ) return false;
            }
            return true;
        }

        /// <summary>TargetDeviceInfo配列に変換</summary>
        public TargetDeviceInfo[] ToTargetDeviceInfo(DeviceInfo[] devInfos)
        {
            // Copies each device field by field into a new TargetDeviceInfo in the same order; the
            // integer address becomes a System.Net.IPAddress through the byte array from
            // Network.IntIPv4AddrToByteArry.
            if (null == devInfos) throw new ArgumentNullException("devInfos");

            int nNum = devInfos.Length;
            TargetDeviceInfo[] arrTDi = new TargetDeviceInfo[devInfos.Length];

            for( int i=0; i<nNum; i++ )
            {
                arrTDi[i] = new TargetDeviceInfo();
                arrTDi[i].DevType = devInfos[i].DeviceType;
                // Every converted entry starts in Wait, whatever the source device's state.
                arrTDi[i].DeviceState = eProgressDeviceStates.Wait;
                arrTDi[i].ModelNo = devInfos[i].ModelNo;
                arrTDi[i].UserName = devInfos[i].UserName;
                arrTDi[i].Password = devInfos[i].Password;
                arrTDi[i].FtpPort = devInfos[i].FtpPortNo;
                arrTDi[i].HttpPort = devInfos[i].IpAddrInfo.HttpPortNo;
                arrTDi[i].Version = devInfos[i].Version;
                arrTDi[i].Result = devInfos[i].Result;
                arrTDi[i].IpAddress = new System.Net.IPAddress( Network.IntIPv4AddrToByteArry( devInfos[i].IpAddrInfo.IpAddr ) );
            }

            return arrTDi;
        }
        #endregion
    }
}
