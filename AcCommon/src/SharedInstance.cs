/*
 * Holds process-wide state shared by all AdminConsole applications: the logging and wording
 * objects, language, font defaults, data and work folders, NIC choice, regional settings and the
 * default device admin accounts. Everything is static and settable with no synchronization. Lock
 * gives an explicit in-process lock: callers take it with true and release it with false on the
 * same thread. GetModelName turns a device kind and model number into a display name from the
 * SystemAdmin model enums, and the model-name helpers in DeviceInfoBasic depend on it.
 */
using System;
using System.IO;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// AdminConsole 各アプリケーションで共有するインスタンス
    /// </summary>
    public static class SharedInstance
    {
        /// <summary>メニュー起動中を示すMutex名</summary>
        public const string MainMutex = "LORVOLIN_ADMINCONSOLE_MAIN";
        /// <summary>AdminConsole 設定ファイル名</summary>
        public const string FileNameAdminConsoleConfig = "AdminConsoleConfig.xml";

        /// <summary>
        /// This is a private monitor object used only by Lock, so no other code can take the same
        /// lock.
        /// </summary>
        private static readonly object m_lockObject = new object();
        private static readonly CheckParam m_chkParam = new CheckParam();

        /// <summary>共通操作の応用ログ制御クラス</summary>
        public static AppLogCtrl AppLog { get; set; }
        /// <summary>文言操作クラス</summary>
        public static WordingCtrl WordingCtrl { get; set; }
        /// <summary>言語タイプ</summary>
        public static WordingCtrl.LanguageType Language { get; set; }
        /// <summary>処理のログを保存するかどうか</summary>
        public static bool EnableLog { get; set; }
        /// <summary>画面の標準フォント名</summary>
        public static string StdFontFaceName { get; set; } = "Arial";
        /// <summary>画面の標準フォントサイズ</summary>
        public static float StdFontSize { get; set; } = 9.0f;

        /// <summary>設定ファイル・文言ファイル・ログの置き場所(実行ファイルのフォルダ)</summary>
        public static string DataPath
        {
            // BaseDirectory ends in a separator, and trimming it keeps later joins from producing
            // a doubled separator.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar); }
        }

        /// <summary>作業フォルダ</summary>
        public static string WorkPath
        {
            // This only builds the path of the "Work" subfolder of the executable folder; it does
            // not create the folder.
            get { return Path.Combine(DataPath, "Work"); }
        }

        /// <summary>パラメータチェック</summary>
        public static CheckParam ChkParam
        {
            get { return m_chkParam; }
        }

        /// <summary>使用するNIC番号</summary>
        public static int UseNicNo { get; set; }
        /// <summary>サマータイム設定の最小年</summary>
        public static int SummerTimeMinYear { get; set; } = 2000;
        /// <summary>テレビ方式</summary>
        public static SystemAdmin.TelevisionEncodingTypes TelevisionEncodingType { get; set; } = SystemAdmin.TelevisionEncodingTypes.NTSC;
        /// <summary>仕向け</summary>
        public static SystemAdmin.CountryDestinationTypes CountryDestinationType { get; set; }

        /// <summary>機器の既定の管理者アカウント</summary>
        public static string DefaultAdminUserNameRec { get; set; }
        public static string DefaultAdminPasswordRec { get; set; }
        public static string DefaultAdminUserNameCamIPRO { get; set; }
        public static string DefaultAdminPasswordCamIPRO { get; set; }
        public static string DefaultAdminUserNameCamBB { get; set; }
        public static string DefaultAdminPasswordCamBB { get; set; }
        public static string DefaultAdminUserNameMNO { get; set; }
        public static string DefaultAdminPasswordMNO { get; set; }

        /// <summary>プロセス内の排他(true:取得, false:解放)</summary>
        public static void Lock(bool isLock)
        {
            // Monitor is re-entrant, so nested Lock(true) calls need as many Lock(false) calls.
            // Monitor.Exit throws SynchronizationLockException when the calling thread does not
            // hold the lock.
            if (isLock)
            {
                Monitor.Enter(m_lockObject);
            }
            else
            {
                Monitor.Exit(m_lockObject);
            }
        }

        /// <summary>機種名を取得します(不明な機種は空文字)。</summary>
        /// <param name="devKind">デバイス種別</param>
        /// <param name="modelNo">機種番号</param>
        public static string GetModelName(SystemAdmin.eSaDeviceKinds devKind, int modelNo)
        {
            Type modelType;
            // Camera and encoder share the ModelCamera names; any other kind, including unknown,
            // gives an empty string.
            switch (devKind)
            {
                case SystemAdmin.eSaDeviceKinds.DevRecorder: modelType = typeof(SystemAdmin.ModelRecorder); break;
                case SystemAdmin.eSaDeviceKinds.DevCamera:
                case SystemAdmin.eSaDeviceKinds.DevEncoder: modelType = typeof(SystemAdmin.ModelCamera); break;
                case SystemAdmin.eSaDeviceKinds.DevDecoder: modelType = typeof(SystemAdmin.ModelDecoder); break;
                case SystemAdmin.eSaDeviceKinds.DevMNO: modelType = typeof(SystemAdmin.ModelMNO); break;
                default: return string.Empty;
            }
            // Negative and undefined numbers yield an empty string, so callers can test Length to
            // detect an unknown model.
            if (modelNo < 0 || !Enum.IsDefined(modelType, modelNo))
            {
                return string.Empty;
            }
            string name = Enum.GetName(modelType, modelNo);
            // Count members such as NoOfCameraModels are not real models, so they are reported as
            // unknown.
            if (name.StartsWith("NoOf", StringComparison.Ordinal))
            {
                return string.Empty;
            }
            // MC_/MR_ などの接頭辞は機種名に含めない
            return (name.Length > 3 && name[2] == '_' && name.StartsWith("M", StringComparison.Ordinal)) ? name.Substring(3) : name;
        }
    }
}
