/*
 * Holds the basic facts about one device (kind, model number, ports, address, account, firmware
 * version, serial number) and converts between model numbers and model names. Every name lookup
 * goes through SharedInstance.GetModelName. ModelName falls back to it when no name was set, and
 * ChangeModelNo scans model numbers until the returned name matches. The static helpers also
 * classify camera models by ranges of the ModelCamera enum, so they depend on the declaration
 * order of its members.
 */
using System;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// デバイス情報(基本)を定義します。
    /// </summary>
    public class DeviceInfoBasic
    {
        #region 定義
        /// <summary>デコーダの機種番号</summary>
        public enum eModelNo
        {
            /// <summary>
            /// The decoder numbers continue from SystemAdmin.ModelDecoder.NoOfDecoderModels, so
            /// they never overlap the models that enum defines.
            /// </summary>
            Decoder_1971 = SystemAdmin.ModelDecoder.NoOfDecoderModels,
            Decoder_1971H265,
            Decoder_19K,
            Decoder_1972,
            Decoder_1972H265,
            Decoder_1972V3
        }

        /// <summary>ポート種別(配列のインデックス)</summary>
        public enum ePort
        {
            /// <summary>
            /// These values are used as array indexes, so PC must stay 0 and DEC must stay 1.
            /// </summary>
            PC = 0,
            DEC
        }

        /// <summary>基本プロパティ種別</summary>
        public enum ePropertyTypeBasic
        {
            MODEL_NAME = 0
        }
        #endregion 定義

        #region 公開プロパティ
        /// <summary>デバイス種別</summary>
        public int DevType { get; set; }
        /// <summary>機種番号</summary>
        public int ModelNo { get; set; }
        /// <summary>本応答</summary>
        public int Result { get; set; }
        /// <summary>HTTPポートNo</summary>
        public int HttpPort { get; set; }
        /// <summary>FTPポートNo</summary>
        public int FtpPort { get; set; }
        /// <summary>telnetポートNo</summary>
        public int TelnetPort { get; set; }
        /// <summary>IPアドレス</summary>
        public System.Net.IPAddress IpAddress { get; set; }
        /// <summary>MACアドレス</summary>
        public byte[] MacAddr { get; set; }
        /// <summary>ユーザー名</summary>
        public string UserName { get; set; }
        /// <summary>パスワード</summary>
        public string Password { get; set; }
        /// <summary>接続デバイスファームバージョン</summary>
        public string Version { get; set; }
        /// <summary>シリアルNo</summary>
        public string SerialNo { get; set; }

        /// <summary>機種名(設定されていなければデバイス種別と機種番号から求めます)</summary>
        public virtual string ModelName
        {
            // An explicitly set name wins, even an empty string; only null triggers the lookup,
            // and the lookup returns an empty string for an unknown kind or number.
            get { return m_modelName ?? SharedInstance.GetModelName((SystemAdmin.eSaDeviceKinds)DevType, ModelNo); }
            set { m_modelName = value; }
        }
        private string m_modelName;
        #endregion 公開プロパティ

        /// <summary>新しいインスタンスを初期化します。</summary>
        public DeviceInfoBasic()
        {
            // The defaults mark the device as unknown: DevType is DevUnknown and ModelNo is -1,
            // and GetModelName maps that pair to an empty name.
            DevType = (int)SystemAdmin.eSaDeviceKinds.DevUnknown;
            ModelNo = -1;
            UserName = string.Empty;
            Password = string.Empty;
            Version = string.Empty;
            SerialNo = string.Empty;
            // 機器情報ファイルは telnet ポートが 1～65535 でないと読めないので、既定の 23 にしておく
            TelnetPort = 23;
        }

        #region 機種
        /// <summary>
        /// The order sets priority when a name exists under more than one kind: recorder is tried
        /// first, then camera, decoder and MNO.
        /// </summary>
        private static readonly SystemAdmin.eSaDeviceKinds[] m_searchKinds =
        {
            SystemAdmin.eSaDeviceKinds.DevRecorder, SystemAdmin.eSaDeviceKinds.DevCamera,
            SystemAdmin.eSaDeviceKinds.DevDecoder, SystemAdmin.eSaDeviceKinds.DevMNO
        };

        /// <summary>機種名からデバイス種別と機種番号を求めます。</summary>
        /// <returns>true: 該当機種あり, false: なし</returns>
        public static bool ChangeModelNo(string modelName, ref int devKind, ref int modelNo)
        {
            // The method returns at the first kind whose table contains the name; devKind and
            // modelNo are left untouched when nothing matches.
            foreach (SystemAdmin.eSaDeviceKinds kind in m_searchKinds)
            {
                int no = ChangeModelNo(kind, modelName);
                if (0 <= no)
                {
                    devKind = (int)kind;
                    modelNo = no;
                    return true;
                }
            }
            return false;
        }

        /// <summary>機種名から指定デバイス種別の機種番号を求めます。</summary>
        /// <returns>機種番号(該当なし: -1)</returns>
        public static int ChangeModelNo(SystemAdmin.eSaDeviceKinds devKind, string modelName)
        {
            // Null or empty names never match; other names are trimmed and compared without regard
            // to case.
            if (string.IsNullOrEmpty(modelName))
            {
                return -1;
            }
            string target = modelName.Trim();
            // Only model numbers 0 to 255 are tried, and empty names returned for undefined
            // numbers are skipped. For example, " hcm381 " matches the camera member MC_HCM381
            // because GetModelName drops the "MC_" prefix.
            for (int no = 0; no < 256; no++)
            {
                string name = SharedInstance.GetModelName(devKind, no);
                if (name.Length != 0 && string.Equals(name, target, StringComparison.OrdinalIgnoreCase))
                {
                    return no;
                }
            }
            return -1;
        }

        /// <summary>BBカメラの機種かどうか</summary>
        public static bool IsModelCameraBB(SystemAdmin.ModelCamera model)
        {
            // SP508 and SP509 are rejected before the range test, so they count as non-BB even if
            // their values fall inside a range.
            if (SystemAdmin.ModelCamera.MC_SP508 == model || SystemAdmin.ModelCamera.MC_SP509 == model)
            {
                return false;
            }
            // Both ranges are inclusive and follow the declaration order of ModelCamera: HCM381
            // through HCM735, and TW310 through VP101.
            return ((SystemAdmin.ModelCamera.MC_HCM381 <= model && model <= SystemAdmin.ModelCamera.MC_HCM735) ||
                    (SystemAdmin.ModelCamera.MC_TW310 <= model && model <= SystemAdmin.ModelCamera.MC_VP101));
        }

        /// <summary>AdminConsoleで扱えるカメラの機種かどうか</summary>
        /// <param name="model">カメラ機種</param>
        /// <param name="adminConsoleExes">AdminConsole種類</param>
        public static bool IsSupportCameraOfAdminConsole(SystemAdmin.ModelCamera model, int adminConsoleExes)
        {
            // This is true for any value from 0 up to, but not including, the NoOfCameraModels
            // count member.
            return (0 <= model && model < SystemAdmin.ModelCamera.NoOfCameraModels);
        }
        #endregion 機種

        /// <summary>文字列内に含まれの数字以外の文字を取り除く</summary>
        public static string RemoveCharExceptForNumeric(string strText)
        {
            // Null or empty input yields an empty string, not null.
            if (string.IsNullOrEmpty(strText))
            {
                return string.Empty;
            }
            StringBuilder retStr = new StringBuilder();
            foreach (char c in strText)
            {
                // Char.IsDigit accepts any Unicode decimal digit, not only 0 to 9; for example,
                // "192.168-1" becomes "1921681".
                if (Char.IsDigit(c))
                {
                    retStr.Append(c);
                }
            }
            return retStr.ToString();
        }
    }
}
