using System;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using System.Collections.Generic;
using System.Net;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    public partial class DeviceCtrl
    {
        string[] m_LogSaveRootFolderArry;
        protected Dictionary<System.Int32, String> m_CgiNameTable;
        protected IPAddress m_IPAddress;
        protected IPAddress m_SubnetMask;
        protected Byte[] m_MACAddress;
        protected String m_strAdminUserName;
        protected String m_strAdminPassword;
        protected Int32 m_nHttpPortNo;
        protected Int32 m_nFtpPortNo;
        protected bool[] m_OpenedPortStateArry;
        protected Int32 m_nModelNo;
        protected String m_modelName;
        protected String m_version;
        protected Dictionary<System.Int32, Object> m_DeviceValTable;
        protected Int32 m_nCategory;
        /// <summary>
        /// Static, so one table keyed by device kind is shared by every instance.
        /// </summary>
        protected static Dictionary<eSaDeviceKinds, XmlDeviceInfomation[]> m_xmlDeviceInformation;

        protected Boolean m_LockExecutiveParallel = false;
        
        protected List<DeviceLogInfo> m_LogInfoList;
        protected ProtocolHttp m_HttpCtrl;
        
        #region プロパティ(public)
        /// <summary>
        /// The base class reports an unknown kind; being virtual, subclasses may return their own.
        /// </summary>
        public virtual eSaDeviceKinds DeviceType { get { return eSaDeviceKinds.DevUnknown; } }
        public virtual int ModelNo { get { return m_nModelNo; } }
        public virtual string ModelName { get { return m_modelName; } }
        public virtual string Version { get { return m_version; } set { m_version = value; } }       public  static Int32 ExecutiveParallelCount {
            get{ return m_ExecutiveParallelCount;} 
            set{
                // Only 1 through 16 is accepted; anything else throws ArgumentException and leaves
                // the current count and semaphore unchanged.
                if( 1 <= value
                        && 16 >= value ){
                    m_ExecutiveParallelCount = value;
                    // The semaphore starts with no free slots, and Release(value) then frees all
                    // of them, so a value of 4 lets four holders run at once.
                    Semaphore semaphore = new Semaphore( 0, value );
                    semaphore.Release( value );
                    m_LockObject[ 1 ] = semaphore;
                }else{
                    throw new System.ArgumentException( "DeviceCtrl::ExecutiveParallelCount::set ERROR" );
                }
            } 
        }
        /// <summary>
        /// デバイスへのダウンロード／アップロードで通信エラーが発生したか
        /// </summary>
        public  static Boolean IsExistDownUploadError{get {return m_bOnDownUploadError;} }

        public static Int32 TimeoutSendVersionUpFile{
            get{ return m_TimeoutSendVersionUpFile;}
            set{ 
              //【MI00089040対応】    タイムアウトリセット
              if(0 >= value){
                // A zero or negative value resets to 20 minutes, which is 20 * 60 * 1000 =
                // 1,200,000 ms, so the stored timeout is always positive.
                value = 20 * 60 * 1000; //20分
              }
              m_TimeoutSendVersionUpFile = value;
            }
        }

        #region コールバック関数
        /// <summary>
        /// ステイトチェンジ 引数:Mac Address, ExecuteStateがパラメータ
        /// </summary>
        public DelegateCallbackChangedExecuteState CallbackChangedExecuteState 
        { get { return m_delegateCallbackChangedExecuteState; } set { m_delegateCallbackChangedExecuteState = value; } }
        #endregion

        public IPAddress IPAddr { get { return m_IPAddress; } set { m_IPAddress = value; } }
        public Int32 IPv4Addr {
            get {  if( null == m_IPAddress ){ return 0; } else { return (Int32)m_IPAddress.Address; } }
            set{ if( null == m_IPAddress) { m_IPAddress = new IPAddress( 0x0 ); } m_IPAddress.Address = (Int64)value; }
        }
        public Int64 IPv6Addr {
            get { if( null == m_IPAddress) { return 0x0; } else { return m_IPAddress.Address; } }
            // Uses the same Address value as IPv4Addr, but keeps all 64 bits instead of narrowing
            // to Int32.
            set { if( null == m_IPAddress) { m_IPAddress = new IPAddress( 0x0 ); } m_IPAddress.Address = (Int64)value; }
        }
        public Byte[] MACAddress { get { return m_MACAddress; } set { m_MACAddress = value; } }

        public IPAddress SubnetMask { get { return m_SubnetMask; } set { m_SubnetMask = value; } }
        public Int32 IPv4SubnetMask {
            get { if( null == m_SubnetMask ){ return 0; } else { return (Int32)m_SubnetMask.Address; } }
            // Follows the same null rule as IPv4Addr: reading gives 0 while unset, and the first
            // write creates the mask.
            set{ if( null == m_SubnetMask) { m_SubnetMask = new IPAddress( 0x0 ); } m_SubnetMask.Address = (Int64)value; }
        }

        public String AdminUserName { get { return m_strAdminUserName; } set { m_strAdminUserName = value; } }
        public String AdminPassword { get { return m_strAdminPassword; } set { m_strAdminPassword = value; } }

        public Int32 HttpPortNo { get { return m_nHttpPortNo; } set { m_nHttpPortNo = value; } }
        public Int32 FtpPortNo { get { return m_nFtpPortNo; } set { m_nFtpPortNo = value; } }
        public Int32 CategoryNo { get { return m_nCategory; } set { m_nCategory = value; } }

        /// <summary>
        /// Only forwards the detection flag kept by ProtocolBootP.
        /// </summary>
        public static bool IsRealtimeDeviceDetecting { get { return ProtocolBootP.IsRealtimeDeviceDetecting; } }
        #endregion
        #region プロパティ(protected)
        /// <summary>
        /// The base class needs no FTP port; subclasses may override this.
        /// </summary>
        protected virtual Boolean NeedOpenFtpPort { get { return false; } }
        protected ProtocolHttp HttpCtrl { get { return m_HttpCtrl; } set { m_HttpCtrl = value; } }
        #endregion
        #region コンストラクタ
        public DeviceCtrl()
        {
            m_DeviceValTable = new Dictionary<Int32,Object>();
            // Three slots, all false at first.
            m_OpenedPortStateArry = new bool[ 3 ];
            #region ログ保存先のルートフォルダテーブルを作る
            m_LogSaveRootFolderArry = new String[] {
                "HttpLogs",
                "FtpLogs",
                "TelnetLogs",
            };
            #endregion
            //---
            m_IPAddress = null;
            // Defaults are the standard HTTP (80) and FTP (21) ports, with empty credentials and
            // version.
            m_nHttpPortNo = 80;
            m_nFtpPortNo = 21;
            m_strAdminUserName = "";
            m_strAdminPassword = "";
            m_version = "";
            m_nCategory = 0;
            //---
            CreateCgiNameTable();
            CreateCgiParameterNameTable();
            CreateUploadCgiSequence();
            CreateDeviceValTable();
            CreateLogInformation();
        }
        #endregion
    }
}
