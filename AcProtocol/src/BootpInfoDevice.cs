/*
 * Holds what BOOTP reports about devices: state and result codes, a camera error bit, and per-port
 * device records built on InfoIpAddr. Cameras add a model number and error bits to the single-port
 * record. A recorder holds two separate single-port records, one for its PC side and one for its
 * camera side. Each copy constructor first passes the object to base(InfoIpAddr) and then copies
 * the BOOTP fields itself.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>BOOTP で知らされる機器の状態</summary>
    public enum eBootpInfoDeviceState
    {
        /// <summary>通常運用</summary>
        Normal = 0,
        /// <summary>メンテナンスモード</summary>
        MaintenanceMode = 1
    }

    /// <summary>BOOTP の結果コード</summary>
    public static class BootpResultCode
    {
        /// <summary>成功</summary>
        public const int OK = 200;
        /// <summary>BOOTP のポートを開けない(待ち合わせ終了)</summary>
        public const int ErrSocket = 2018;
        /// <summary>指定の NIC が無い(待ち合わせ終了)</summary>
        public const int ErrNic = 2021;
        /// <summary>中断</summary>
        public const int Cancel = 2028;
        /// <summary>時間内に機器の応答が無い(その機器だけの失敗)</summary>
        public const int ErrTimeout = 2031;
    }

    /// <summary>BOOTP の応答で機器が知らせるエラー情報のビット</summary>
    public static class Protocol
    {
        public static class CamDeviceErrinfo
        {
            /// <summary>起動から 20 分を過ぎ、簡単 IP 設定を受け付けない</summary>
            public const int INF1 = 0x00000001;
        }
    }

    /// <summary>BOOTP で扱う機器 1 台(1 ポート)の情報です。</summary>
    public class BootpInfoDevice : InfoIpAddr
    {
        /// <summary>機種名</summary>
        public string ModelName { get; set; }
        /// <summary>機器の状態(eBootpInfoDeviceState)</summary>
        public int DeviceState { get; set; }
        /// <summary>IP アドレス変更の結果(BootpResultCode)</summary>
        public int ResultChangeIPAddress { get; set; }

        public BootpInfoDevice()
        {
        }

        /// <summary>
        /// Takes any InfoIpAddr. The base copies the address part, and the BOOTP fields are copied
        /// only when the argument really is a BootpInfoDevice or a subclass such as a camera.
        /// Otherwise they keep their defaults: a null ModelName, DeviceState 0 and
        /// ResultChangeIPAddress 0.
        /// </summary>
        public BootpInfoDevice(InfoIpAddr ipInfo)
            : base(ipInfo)
        {
            // The cast uses as, so an InfoIpAddr of another type gives null here instead of
            // throwing.
            BootpInfoDevice other = ipInfo as BootpInfoDevice;
            if (null != other)
            {
                ModelName = other.ModelName;
                DeviceState = other.DeviceState;
                ResultChangeIPAddress = other.ResultChangeIPAddress;
            }
        }
    }

    /// <summary>BOOTP で検出したカメラ(スイッチを含む)です。</summary>
    public class DetectedDeviceInfoCamera : BootpInfoDevice
    {
        /// <summary>検出したカメラの扱い</summary>
        public enum EStatus
        {
            Normal = 0,
            Invalid = 1,
            RequireIPChange = 9
        }

        /// <summary>機種番号</summary>
        public int ModelNo { get; set; }
        /// <summary>エラー情報(Protocol.CamDeviceErrinfo のビット)</summary>
        public int ErrorInformation { get; set; }

        public DetectedDeviceInfoCamera()
        {
        }

        /// <summary>
        /// A null info fails no later than the read of ModelNo. The base chain copies the address
        /// and the BOOTP fields before the camera fields.
        /// </summary>
        public DetectedDeviceInfoCamera(DetectedDeviceInfoCamera info)
            : base(info)
        {
            ModelNo = info.ModelNo;
            ErrorInformation = info.ErrorInformation;
        }
    }

    /// <summary>BOOTP で検出したレコーダ(PC 側ポートとカメラ側ポート)です。</summary>
    public class DetectedDeviceInfoRecorder
    {
        /// <summary>PC 側ポート</summary>
        public BootpInfoDevice RecPortPC { get; set; }
        /// <summary>カメラ側ポート</summary>
        public BootpInfoDevice RecPortCamera { get; set; }
        /// <summary>接続できるカメラ数</summary>
        public int CameraCount { get; set; }

        /// <summary>
        /// Both ports start as empty records, so callers can set their fields without null checks.
        /// CameraCount starts at 0.
        /// </summary>
        public DetectedDeviceInfoRecorder()
        {
            RecPortPC = new BootpInfoDevice();
            RecPortCamera = new BootpInfoDevice();
        }

        public DetectedDeviceInfoRecorder(DetectedDeviceInfoRecorder info)
        {
            // Each port goes through the BootpInfoDevice copy constructor, so the copy and the
            // source never share a port object.
            RecPortPC = new BootpInfoDevice(info.RecPortPC);
            RecPortCamera = new BootpInfoDevice(info.RecPortCamera);
            CameraCount = info.CameraCount;
        }
    }
}
