/*
 * Gives a typed view of a camera's device properties on top of SADeviceProperty. Address and title
 * are read and written through GetValue and SetValue with PropertyTypes IDs, while CamType and
 * CamVersion hold what the device reported. The constructors take the property set either from the
 * caller or from SADevicePropertyTable.FindLatestCameraSet for a model number.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// カメラ(とエンコーダ)の機器プロパティ。アドレスとタイトルはプロパティIDの値そのもの。
    /// </summary>
    public partial class PropCamera : SADeviceProperty
    {
        /// <summary>エンコーダのモデル欄で受け付けない機種</summary>
        public enum eModel
        {
            BB_HCM255 = -2,
            BB_HCM735 = ModelCamera.MC_HCM735,
        }

        /// <summary>記録機の系列ごとのSDメモリ記録レート「オフ」(eSaSDMemoryRecRateKinds)</summary>
        public enum eBitRateSdMemoryRec
        {
            BIT_RATE_SD_MEM_RECMODE_5M = eSaSDMemoryRecRateKinds.SDR_RATE_ND200_MJPEG_OFF,
            BIT_RATE_SD_MEM_RECMODE_8M = eSaSDMemoryRecRateKinds.SDR_RATE_ND400_MJPEG_OFF,
            BIT_RATE_SD_MEM_RECMODE_OFF = eSaSDMemoryRecRateKinds.SDR_RATE_OFF,
        }

        /// <summary>
        /// Used when the property set has already been chosen, so no lookup by model happens.
        /// </summary>
        internal PropCamera(SADevicePropertyTable.PropertySet set, int modelNo)
            : base(set, modelNo)
        {
        }

        /// <summary>機種不明のカメラ(最新のカメラ定義)</summary>
        public PropCamera()
            : this((int)ModelCamera.MC_UNKNOWN)
        {
        }

        /// <summary>機種の最新定義のカメラ。表にない機種は最新のカメラ定義。</summary>
        public PropCamera(int modelNo)
            : base(SADevicePropertyTable.FindLatestCameraSet(modelNo), modelNo)
        {
        }

        /// <summary>カメラのアドレス(PropertyTypes.IpAddrInfo の値)</summary>
        public InfoIpAddr IpAddrInfo
        {
            // The stored object is cast, so the property set must hold an InfoIpAddr or null under
            // this ID.
            get { return (InfoIpAddr)GetValue((int)PropertyTypes.IpAddrInfo); }
            set { SetValue((int)PropertyTypes.IpAddrInfo, value); }
        }

        /// <summary>カメラタイトル(PropertyTypes.CameraTitle の値)</summary>
        public string Title
        {
            // Null when no title is stored; the conversion to RegistCameraInfo turns that into an
            // empty string.
            get { return (string)GetValue((int)PropertyTypes.CameraTitle); }
            set { SetValue((int)PropertyTypes.CameraTitle, value); }
        }

        /// <summary>機器が返したカメラ種別</summary>
        public string CamType { get { return camType; } set { camType = value; } }

        /// <summary>機器が返したカメラバージョン</summary>
        public string CamVersion { get; set; }
    }
}
