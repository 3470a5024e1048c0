/*
 * Holds one device's network settings: IPv4, subnet and gateway as ints, MAC and IPv6 as byte
 * arrays, an HTTP port, several on/off flags, a model identifier and a camera unit version string.
 * Constructors build it from scratch, from an int with a port or MAC text, or by copying another
 * instance. op_Assign copies values into this instance's existing arrays, and Clone pairs it with
 * a fresh instance. IsEqual compares most fields in a fixed order, and eMaxSize also supplies the
 * array lengths that ConvertIp relies on.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>IP アドレス情報を定義します。</summary>
    public class InfoIpAddr
    {
        #region 定数
        /// <summary>型ごとの最大長。</summary>
        public enum eMaxSize
        {
            /// <summary>IPv6アドレス長。</summary>
            IPv6AddrLength = 16,

            /// <summary>IPv4アドレス長。</summary>
            IPv4AddrLength = 4,

            /// <summary>MACアドレス長。</summary>
            MACAddressLength = 6,

            /// <summary>ダミー。</summary>
            Dummy = 0,
        }
        #endregion 定数

        #region メンバ/プロパティ
        /// <summary>IPアドレス。</summary>
        private int m_nIPv4Addr;

        /// <summary>サブネットIPアドレス。</summary>
        private int m_nSubnetIpAddr;

        /// <summary>デフォルトゲートウェイIPアドレス。</summary>
        private int m_nGatewayIpAddr;

        /// <summary>MACアドレス。</summary>
        private byte[] m_byMacAddr;

        /// <summary>HTTPポート番号。</summary>
        private int m_nHttpPortNo;

        /// <summary>静的IP登録。</summary>
        private bool m_bPublic;

        /// <summary>動的IP登録。</summary>
        private bool m_bEnableDhcp;

        /// <summary>自動IP登録。</summary>
        private bool m_bAutoIp;

        /// <summary>ネットワーク情報変更。</summary>
        private bool m_bNetWorkModev4;

        /// <summary>IPｖ6アドレス使用の有無。</summary>
        private bool m_bEnableIPv6;

        /// <summary>IPｖ6アドレス。</summary>
        private byte[] m_IPv6Addr;

        /// <summary>IPｖ6アドレス自動設定（優先）。</summary>
        private bool m_bIPv6SetupAuto;

        /// <summary>ワンボディ対応機種識別子。</summary>
        private int m_nIntegrateModel;

        /// <summary>カメラユニットバージョン。</summary>
        private string m_CamVersion;

        /// <summary>IPアドレスを取得／設定します。</summary>
        public int IpAddr { get { return m_nIPv4Addr; } set { m_nIPv4Addr = value; } }
        /// <summary>サブネットIPアドレスを取得／設定します。</summary>
        public int SubnetIpAddr { get { return m_nSubnetIpAddr; } set { m_nSubnetIpAddr = value; } }
        /// <summary>デフォルトゲートウェイIPアドレスを取得／設定します。</summary>
        public int GatewayIpAddr { get { return m_nGatewayIpAddr; } set { m_nGatewayIpAddr = value; } }
        /// <summary>MACアドレスを取得／設定します。</summary>
        public byte[] MacAddr { get { return m_byMacAddr; } set { m_byMacAddr = value; } }
        /// <summary>HTTPポート番号を取得／設定します。</summary>
        public int HttpPortNo { get { return m_nHttpPortNo; } set { m_nHttpPortNo = value; } }
        /// <summary>静的IP登録の状態(true:使用する/false:使用しない)を取得／設定します。</summary>
        public bool EnableDhcp
        {
            // MarshalAs U1 makes the flag cross to native code as a single byte; each bool
            // accessor below carries the same attribute pair.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // EnableDhcp reads and writes m_bEnableDhcp, while EnableAutoIp maps to m_bAutoIp
                // and EnablePublic to m_bPublic; the copy constructor, op_Assign and IsEqual
                // handle each of these fields separately.
                return m_bEnableDhcp;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_bEnableDhcp = value;
            }
        }
        /// <summary>動的IP登録の状態(true:使用する/false:使用しない)を取得／設定します。</summary>
        public bool EnableAutoIp
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_bAutoIp;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_bAutoIp = value;
            }
        }
        /// <summary>自動IP登録の状態(true:使用する/false:使用しない)を取得／設定します。</summary>
        public bool EnablePublic
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_bPublic;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_bPublic = value;
            }
        }
        /// <summary>ネットワーク情報変更の状態(true:使用する/false:使用しない)を取得／設定します。</summary>
        public bool EnableNetWorkModev4
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_bNetWorkModev4;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_bNetWorkModev4 = value;
            }
        }
        /// <summary>IPv6の状態(true:使用する/false:使用しない)を取得／設定します。</summary>
        public bool EnableIPv6
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_bEnableIPv6;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_bEnableIPv6 = value;
            }
        }
        /// <summary>IPv6のIPアドレスを取得／設定します。</summary>
        public byte[] IPv6Address { get { return m_IPv6Addr; } set { m_IPv6Addr = value; } }
        /// <summary>IPv6アドレス自動設定（優先）の状態(true:使用する/false:使用しない)を取得／設定します。</summary>
        public bool IPv6SetupAuto
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return m_bIPv6SetupAuto;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                m_bIPv6SetupAuto = value;
            }
        }
        /// <summary>ワンボディ対応機種識別子を取得／設定します。</summary>
        public int IntegrateModel { get { return m_nIntegrateModel; } set { m_nIntegrateModel = value; } }
        /// <summary>カメラユニットバージョンを取得/設定します。</summary>
        public string CamVersion { get { return m_CamVersion; } set { m_CamVersion = value; } }
        #endregion メンバ/プロパティ


        /// <summary>新しいインスタンスを初期化します。</summary>
        public InfoIpAddr()
        {
            // A default instance holds a zeroed six-byte MAC, port 80 and a zeroed sixteen-byte
            // IPv6 address; all other ints are 0, flags are false and CamVersion is null.
            m_byMacAddr = new byte[(int)eMaxSize.MACAddressLength];
            m_nHttpPortNo = 80;
            m_IPv6Addr = new byte[(int)eMaxSize.IPv6AddrLength];
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="ipInfo">IPアドレス情報 インスタンス。</param>
        public InfoIpAddr(InfoIpAddr ipInfo)
        {
            if (null == ipInfo)
            {
                // The text passed to ArgumentNullException is the name of eErrDetails.ErrBadParm.
                throw new System.ArgumentNullException(eErrDetails.ErrBadParm.ToString());
            }

            // IP アドレス
            m_nIPv4Addr = ipInfo.m_nIPv4Addr;
            // サブネットアドレス
            m_nSubnetIpAddr = ipInfo.m_nSubnetIpAddr;
            // ゲートウェイアドレス
            m_nGatewayIpAddr = ipInfo.m_nGatewayIpAddr;
            // MAC アドレス
            byte[] ba2 = ipInfo.m_byMacAddr;
            // Arrays are cloned, so the copy and the source never share MAC or IPv6 storage; a
            // null array stays null.
            if (null == ba2)
            {
                m_byMacAddr = null;
            }
            else
            {
                m_byMacAddr = (byte[])ba2.Clone();
            }

            // P アドレス
            m_nHttpPortNo = ipInfo.m_nHttpPortNo;
            // DHCP サーバ使用有無
            m_bEnableDhcp = ipInfo.m_bEnableDhcp;
            // ネットワーク情報取得
            m_bAutoIp = ipInfo.m_bAutoIp;
            // 静的IP登録使用有無
            m_bPublic = ipInfo.m_bPublic;
            // 動的IP情報自動取得
            m_bNetWorkModev4 = ipInfo.m_bNetWorkModev4;
            // IPv6アドレス使用
            m_bEnableIPv6 = ipInfo.m_bEnableIPv6;
            byte[] ba3 = ipInfo.m_IPv6Addr;
            if (null == ba3)
            {
                m_IPv6Addr = null;
            }
            else
            {
                m_IPv6Addr = (byte[])ba3.Clone();
            }

            // IPv6アドレス自動設定（優先）
            m_bIPv6SetupAuto = ipInfo.m_bIPv6SetupAuto;
            // ワンボディ対応機種識別子
            m_nIntegrateModel = ipInfo.m_nIntegrateModel;
            // カメラユニットバージョン
            m_CamVersion = ipInfo.m_CamVersion;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="nIPv4Address">IP アドレス。</param>
        /// <param name="httpPortNo">ポートNo。</param>
        public InfoIpAddr(int nIPv4Address, int httpPortNo)
        {
            // Only the address and port are taken; subnet, gateway, flags and model stay at their
            // defaults, and the MAC and IPv6 arrays are zeroed.
            m_nIPv4Addr = nIPv4Address;
            m_byMacAddr = new byte[(int)eMaxSize.MACAddressLength];
            m_nHttpPortNo = httpPortNo;
            m_IPv6Addr = new byte[(int)eMaxSize.IPv6AddrLength];
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="nIPv4Address">IP アドレス。</param>
        /// <param name="macAddress">MAC アドレス。</param>
        public InfoIpAddr(int nIPv4Address, string macAddress)
        {
            m_nIPv4Addr = nIPv4Address;
            // ConvertMAC.ToByteArry always returns a six-byte array, zeroed for empty text and
            // partly filled when parsing stops early, so the MAC is never null here.
            m_byMacAddr = ConvertMAC.ToByteArry(macAddress);
            m_nHttpPortNo = 80;
            m_IPv6Addr = new byte[(int)eMaxSize.IPv6AddrLength];
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="nIPv4Address">IP アドレス。</param>
        public InfoIpAddr(int nIPv4Address)
        {
            // Same defaults as the parameterless constructor apart from the address.
            m_nIPv4Addr = nIPv4Address;
            m_byMacAddr = new byte[(int)eMaxSize.MACAddressLength];
            m_nHttpPortNo = 80;
            m_IPv6Addr = new byte[(int)eMaxSize.IPv6AddrLength];
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="nIPv4Address">IP アドレス。</param>
        /// <param name="nSubnetAddr">サブネットアドレス。</param>
        /// <param name="nGwAddr">ゲートウェイアドレス。</param>
        /// <param name="mac">MAC アドレス。</param>
        /// <param name="nHttpPort">HTTP ポートNo。</param>
        /// <param name="bDhcp">DHCP 利用の有無。</param>
        public InfoIpAddr
            (
            int nIPv4Address, int nSubnetAddr, int nGwAddr, byte[] mac, 
            int nHttpPort, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDhcp
            )
        {
            m_nIPv4Addr = nIPv4Address;
            m_nSubnetIpAddr = nSubnetAddr;
            m_nGatewayIpAddr = nGwAddr;
            // The caller's array is stored as is, not cloned, so later changes to it show up here;
            // op_Assign and IsEqual read its Length, so a null mac must not be passed.
            m_byMacAddr = mac;
            m_nHttpPortNo = nHttpPort;
            m_bEnableDhcp = bDhcp;
            m_IPv6Addr = new byte[(int)eMaxSize.IPv6AddrLength];
        }

        /// <summary>オブジェクトをコピーします。</summary>
        /// <returns>複製インスタンス。</returns>
        public InfoIpAddr Clone()
        {
            // Starting from a default instance gives the clone its own six- and sixteen-byte
            // arrays, which op_Assign then fills, so the clone shares no arrays with this
            // instance.
            InfoIpAddr tmp = new InfoIpAddr();
            tmp.op_Assign(this);
            return tmp;
        }

        /// <summary>オブジェクトを比較しmacAddrを代入します。</summary>
        /// <param name="ipAddr">IPアドレス。</param>
        [System.Runtime.CompilerServices.SpecialName]
        public void op_Assign(InfoIpAddr ipAddr)
        {
            // A null source is ignored and leaves this instance unchanged.
            if (null != ipAddr)
            {
                // IP アドレス
                m_nIPv4Addr = ipAddr.m_nIPv4Addr;
                // サブネットマスク
                m_nSubnetIpAddr = ipAddr.m_nSubnetIpAddr;
                // デフォルトゲートウェイアドレス
                m_nGatewayIpAddr = ipAddr.m_nGatewayIpAddr;
                // DHCP サーバ使用有無
                m_bEnableDhcp = ipAddr.m_bEnableDhcp;
                // ネットワーク情報取得
                m_bAutoIp = ipAddr.m_bAutoIp;
                // 静的IP登録使用有無の状態
                m_bPublic = ipAddr.m_bPublic;
                // 動的IP情報自動取得
                m_bNetWorkModev4 = ipAddr.m_bNetWorkModev4;
                // HTTP ポートNo
                m_nHttpPortNo = ipAddr.m_nHttpPortNo;

                // MAC アドレス
                for (int j = 0, size = m_byMacAddr.Length; j < size; j++)
                {
                    // Bytes are copied into the existing array, which is never replaced, so
                    // references already obtained through MacAddr see the new values; the loop
                    // runs over this array's length, so the source MAC must be at least as long.
                    m_byMacAddr[j] = ipAddr.m_byMacAddr[j];
                }

                // IPv6アドレス使用有無
                m_bEnableIPv6 = ipAddr.m_bEnableIPv6;
                // The IPv6 copy is skipped when either array is null; otherwise it runs over the
                // source's length, so this array must be at least as long.
                if (null != m_IPv6Addr)
                {
                    byte[] ba3 = ipAddr.m_IPv6Addr;
                    if (null != ba3)
                    {
                        for (int i = 0, size = ba3.Length; i < size; i++)
                        {
                            m_IPv6Addr[i] = ipAddr.m_IPv6Addr[i];
                        }
                    }
                }
                m_bIPv6SetupAuto = ipAddr.m_bIPv6SetupAuto;

                // ワンボディ対応機種識別子
                m_nIntegrateModel = ipAddr.m_nIntegrateModel;
                // カメラユニットバージョン
                m_CamVersion = ipAddr.m_CamVersion;
            }
        }

        /// <summary>IP Info の値の一致、不一致を判定します。</summary>
        /// <param name="ipAddr">IPアドレス。</param>
        /// <returns>true:一致/false:不一致。</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsEqual(InfoIpAddr ipAddr)
        {
            // A null argument is never equal.
            if (null == ipAddr)
            {
                return false;
            }

            // Fields are checked in a fixed order and the first difference returns false;
            // m_nIntegrateModel and m_CamVersion are never compared.
            if (m_nIPv4Addr != ipAddr.m_nIPv4Addr)
            {
                // IP アドレス
                return false;
            }
            else if (m_nSubnetIpAddr != ipAddr.m_nSubnetIpAddr)
            {
                // サブネットマスク
                return false;
            }
            else if (m_nGatewayIpAddr != ipAddr.m_nGatewayIpAddr)
            {
                // デフォルトゲートウェイアドレス
                return false;
            }
            else if (m_bEnableDhcp != ipAddr.m_bEnableDhcp)
            {
                // DHCP サーバ使用有無
                return false;
            }
            else if (m_bAutoIp != ipAddr.m_bAutoIp)
            {
                // ネットワーク情報取得
                return false;
            }
            else if (m_bPublic != ipAddr.m_bPublic)
            {
                // 静的IP登録使用有無の状態
                return false;
            }
            else if (m_bNetWorkModev4 != ipAddr.m_bNetWorkModev4)
            {
                // 動的IP情報自動取得
                return false;
            }
            else if (m_nHttpPortNo != ipAddr.m_nHttpPortNo)
            {
                // HTTP ポートNo
                return false;
            }

            // MAC アドレス
            byte[] baMac1 = ipAddr.m_byMacAddr;
            // Both MAC arrays are read directly, so neither may be null; arrays of different
            // lengths are unequal.
            byte[] baMac2 = m_byMacAddr;
            int nLen = baMac2.Length;
            if (nLen != baMac1.Length)
            {
                return false;
            }
            else
            {
                for (int j = 0; j < nLen; j++)
                {
                    if (baMac2[j] != baMac1[j])
                    {
                        return false;
                    }
                }
            }

            // IPv6アドレス使用
            if (m_bEnableIPv6 != ipAddr.m_bEnableIPv6)
            {
                return false;
            }
            // IPv6 arrays are compared through their text form. ConvertIp.ToString gives an empty
            // string for null or for any length other than 4 or 16, so two such arrays count as
            // equal, e.g. null against a three-byte array.
            string strIpV6Now = ConvertIp.ToString(m_IPv6Addr);
            string strIpV6New = ConvertIp.ToString(ipAddr.m_IPv6Addr);
            if (strIpV6Now != strIpV6New)
            {
                return false;
            }
            // The last check, on the IPv6 auto-setup flag, decides the result once everything else
            // matches.
            if (m_bIPv6SetupAuto == ipAddr.m_bIPv6SetupAuto)
            {
                return true;
            }
            return false;
        }

        /// <summary>対象MACアドレスが空かを比較します。</summary>
        /// <param name="macAddr">対象MACアドレス。</param>
        /// <returns>判定結果。</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsEmptyMACAddress(byte[] macAddr)
        {
            // A null array is reported as not empty, while a zero-length array counts as empty
            // because the loop never finds a nonzero byte.
            if (null == macAddr)
            {
                return false;
            }
            bool bRet = true;

            for (int j = 0, size = macAddr.Length; j < size; j++)
            {
                // The scan stops at the first nonzero byte; six zero bytes, as in a freshly
                // constructed instance, give true.
                if (0 != macAddr[j])
                {
                    bRet = false;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>MACアドレスが空かを比較します。</summary>
        /// <returns>判定結果。</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsEmptyMACAddress()
        {
            // Checks this instance's MAC with the same rules, so a null MAC gives false.
            return IsEmptyMACAddress(m_byMacAddr);
        }
    }
}
