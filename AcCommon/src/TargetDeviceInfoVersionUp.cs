/*
 * Adds the firmware version a device had before an update to the target-device record, reusing
 * TargetDeviceInfo's constructors for everything else.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// デバイス情報(対象デバイス用)を定義します。
    /// </summary>
    public class TargetDeviceInfoVersionUp : TargetDeviceInfo
    {
        /// <summary>
        /// Starts as an empty string whichever constructor runs.
        /// </summary>
        private string _preVersion;

        /// <summary>アップデート前のバージョンを取得/設定します。</summary>
        public string PreVersion { get { return _preVersion; } set { _preVersion = value; } }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="state">アップデート状態。</param>
        /// <param name="result">本応答。</param>
        /// <param name="deviceType">デバイス種別。</param>
        /// <param name="modelNo">機種番号(発見対象フィルター定義参照)。</param>
        /// <param name="iPAddr">IPアドレス。</param>
        public TargetDeviceInfoVersionUp(SystemAdmin.eProgressDeviceStates state,
                                         int result, 
                                         int deviceType, 
                                         int modelNo,
                                         System.Net.IPAddress iPAddr)
            : base(state, result, deviceType, modelNo, iPAddr)
        {
            // This base constructor takes no MAC address, so MacAddr is not assigned on this path.
            _preVersion = string.Empty;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        /// <param name="devInf">デバイス情報(対象デバイス用) インスタンス。</param>
        public TargetDeviceInfoVersionUp(DeviceInfoBasic devInf)
            : base(devInf)
        {
            // The base copy sets the update state to Wait and copies the device fields before
            // PreVersion is cleared.
            _preVersion = string.Empty;
        }

        /// <summary>新しいインスタンスを初期化します。</summary>
        public TargetDeviceInfoVersionUp()
        {
            // The implicit base constructor sets the state to Wait and the model name to empty.
            _preVersion = string.Empty;
        }
    }
}
