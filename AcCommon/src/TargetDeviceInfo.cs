/*
 * Extends DeviceInfoBasic with an update-progress state and its own storage for the model name.
 * Constructors fill the inherited fields from discrete values, from a packed IPv4 int, or by
 * copying another device record. Copying always resets the state to Wait instead of carrying it
 * over. TargetDeviceInfoVersionUp builds on these constructors.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// デバイス情報(対象デバイス用)を定義します。
    /// </summary>
    public class TargetDeviceInfo : DeviceInfoBasic
    {
        #region メンバ
        /// <summary>
        /// Only the constructors that take a state argument set something other than Wait here.
        /// </summary>
        private SystemAdmin.eProgressDeviceStates _DeviceState; // デバイスのアップデート状態
        private string _modelName;
        #endregion メンバ

        #region 公開プロパティ
        /// <summary>デバイスのアップデート状態を取得/設定します。</summary>
        public SystemAdmin.eProgressDeviceStates DeviceState
        {
            get { return _DeviceState; }
            set { _DeviceState = value; }
        }
        /// <summary> 機種名前を取得/設定します。</summary>
        public override string ModelName
        {
            // The override reads and writes _modelName instead of the base implementation; the
            // base value is used only to seed it in the value-taking constructors.
            get { return _modelName; }
            set { _modelName = value; }
        }
        #endregion 公開プロパティ

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="state">アップデート状態。</param>
        /// <param name="result">本応答。</param>
        /// <param name="deviceType">デバイス種別。</param>
        /// <param name="modelNo">機種番号(発見対象フィルター定義参照)。</param>
        /// <param name="iPAddr">IPアドレス。</param>
        /// <param name="macAddr">文字配列 MACアドレス。</param>
        public TargetDeviceInfo(SystemAdmin.eProgressDeviceStates state, 
                                int result, 
                                int deviceType, 
                                int modelNo,
                                System.Net.IPAddress iPAddr,
                                byte[] macAddr)
        {
            _DeviceState = state;
            // Result is stored as given and SerialNo is cleared, since these constructors take no
            // serial number.
            Result = result;
            SerialNo = string.Empty;
            DevType = deviceType;
            ModelNo = modelNo;
            // Seeds the name from the base implementation after DevType and ModelNo are assigned,
            // rather than leaving it empty.
            _modelName = base.ModelName;
            IpAddress = iPAddr;
            MacAddr = macAddr;
        }

        /// <summary>
        /// Same as the constructor above, except that MacAddr is not assigned here.
        /// </summary>
        public TargetDeviceInfo(SystemAdmin.eProgressDeviceStates state,
                                int result,
                                int deviceType,
                                int modelNo,
                                System.Net.IPAddress iPAddr)
        {
            _DeviceState = state;
            Result = result;
            SerialNo = string.Empty;
            DevType = deviceType;
            ModelNo = modelNo;
            _modelName = base.ModelName;
            IpAddress = iPAddr;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="state">アップデート状態。</param>
        /// <param name="result">本応答。</param>
        /// <param name="deviceType">デバイス種別。</param>
        /// <param name="modelNo">機種番号(発見対象フィルター定義参照)。</param>
        /// <param name="iPv4Addr">U32 IPv4アドレス。</param>
        /// <param name="macAddr">文字配列 MACアドレス。</param>
        public TargetDeviceInfo(SystemAdmin.eProgressDeviceStates state,
                                int result,
                                int deviceType,
                                int modelNo,
                                int iPv4Addr,
                                byte[] macAddr)
        {
            _DeviceState = state;
            Result = result;
            SerialNo = string.Empty;
            DevType = deviceType;
            ModelNo = modelNo;
            _modelName = base.ModelName;

            byte[] cIps = new byte[(int)InfoIpAddr.eMaxSize.IPv4AddrLength];
            cIps[0] = (byte)iPv4Addr;
            cIps[1] = (byte)(iPv4Addr >> 8);
            cIps[2] = (byte)(iPv4Addr >> 16);
            cIps[3] = (byte)(iPv4Addr >> 24);
            IpAddress = new System.Net.IPAddress(cIps);
            MacAddr = macAddr;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="devInf">デバイス情報(対象デバイス用) インスタンス。</param>
        public TargetDeviceInfo(TargetDeviceInfo devInf)
        {
            if (null == devInf)
            {
                throw new System.ArgumentNullException(eErrDetails.ErrBadParm.ToString());
            }
            // The progress state is not copied; a copied device always starts at Wait.
            _DeviceState = SystemAdmin.eProgressDeviceStates.Wait;
            _modelName = devInf.ModelName;

            // クラスメンバ
            DevType = devInf.DevType;
            ModelNo = devInf.ModelNo;
            // 機種名
            ModelName = devInf.ModelName;
            // IPアドレス
            IpAddress = devInf.IpAddress;
            // MACアドレス
            MacAddr = devInf.MacAddr;
            // HTTPポートNo
            HttpPort = devInf.HttpPort;
            // FTPポートNo
            FtpPort = devInf.FtpPort;
            // telnetポートNo
            TelnetPort = devInf.TelnetPort;
            // ユーザー名
            UserName = devInf.UserName;
            // パスワード
            Password = devInf.Password;
            // 接続デバイスファームバージョン
            Version = devInf.Version;
            // シリアルNo
            SerialNo = devInf.SerialNo;
            // 本応答
            Result = devInf.Result;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="devInf">デバイス情報(対象デバイス用) インスタンス。</param>
        public TargetDeviceInfo(DeviceInfoBasic devInf)
        {
            if (null == devInf)
            {
                throw new System.ArgumentNullException(eErrDetails.ErrBadParm.ToString());
            }
            // _modelName starts empty; the ModelName assignment below then fills it with the
            // source's name, which for a TargetDeviceInfo source comes from that object's own
            // override.
            _DeviceState = SystemAdmin.eProgressDeviceStates.Wait;
            _modelName = string.Empty;

            // クラスメンバ
            DevType = devInf.DevType;
            ModelNo = devInf.ModelNo;
            // 機種名
            ModelName = devInf.ModelName;
            // IPアドレス
            IpAddress = devInf.IpAddress;
            // MACアドレス
            MacAddr = devInf.MacAddr;
            // HTTPポートNo
            HttpPort = devInf.HttpPort;
            // FTPポートNo
            FtpPort = devInf.FtpPort;
            // telnetポートNo
            TelnetPort = devInf.TelnetPort;
            // ユーザー名
            UserName = devInf.UserName;
            // パスワード
            Password = devInf.Password;
            // 接続デバイスファームバージョン
            Version = devInf.Version;
            // シリアルNo
            SerialNo = devInf.SerialNo;
            // 本応答
            Result = devInf.Result;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        public TargetDeviceInfo()
        {
            // A default record starts at Wait with an empty model name, and all inherited fields
            // keep their initial values.
            _DeviceState = SystemAdmin.eProgressDeviceStates.Wait;
            _modelName = string.Empty;
        }
    }
}
