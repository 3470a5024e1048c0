/*
 * Shared base for the file classes. It splits a 32-bit return code into an error class in the
 * upper 16 bits and a detail in the lower 16, and it writes bytes or UTF-8 text to disk, creating
 * the folder first. Failures are logged to the shared application log, and AppRetCode.ID renames
 * eErrDetails values for the setup-file code.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// ファイル入出力クラスの基底クラス(戻り値の判定・ログ出力)
    /// </summary>
    public class FileCtrl
    {
        /// <summary>
        /// IPv4形式(CheckParam.IpFormat の戻り値)
        /// </summary>
        public const int IP_FORMAT = (int)CheckParam.ChkRet.RetFormatV4;

        /// <summary>
        /// 外部に公開する戻り値
        /// </summary>
        public enum RetIF
        {
            /// <summary>
            /// 読込成功した情報がない
            /// </summary>
            FileCtrl_DeviceInformationNotFound = eErrDetails.ErrNotFoundPropertySetupFile,
        }

        /// <summary>
        /// 戻り値の下位16bitが成功(3000)であるかを確認する。
        /// </summary>
        public static bool IsSuccess(int nRetCode)
        {
            // Only the detail half counts, so a code with any error class in its upper bits is
            // still a success when its lower half is OK.
            return ((nRetCode & 0xffff) == (int)eErrDetails.OK);
        }

        /// <summary>
        /// 戻り値の上位16bit(エラー種別)を取得する。
        /// </summary>
        public static int GetDllErrClass(int nRetCode)
        {
            // Shifting as uint keeps the result in 0..65535, whereas an int shift of a code with
            // the top bit set would give a negative class. Example: 0xFFFF0000 gives 65535, not
            // -1.
            return (int)((uint)nRetCode >> 16);
        }

        /// <summary>
        /// 戻り値の下位16bit(エラー詳細)を取得する。
        /// </summary>
        public static int GetDllErrDetail(int nRetCode)
        {
            return (nRetCode & 0xffff);
        }

        /// <summary>
        /// 文字列(UTF-8)またはバイト列をファイルに保存する。保存先フォルダが無ければ作る。
        /// </summary>
        public int Save(string text, string path)
        {
            // Null text is saved as an empty file.
            return Save(System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty), path);
        }

        public int Save(byte[] data, string path)
        {
            try
            {
                string dir = System.IO.Path.GetDirectoryName(path);
                // A bare file name has no folder part, so no folder is created and the path is
                // used as given.
                if (!string.IsNullOrEmpty(dir)) { System.IO.Directory.CreateDirectory(dir); }
                // An existing file is overwritten.
                System.IO.File.WriteAllBytes(path, data);
                return (int)eErrDetails.OK;
            }
            catch (System.Exception e)
            {
                // Any exception, including one from creating the folder, is logged and turned into
                // ErrFileWrite.
                WriteAppLog(e.ToString());
                return (int)eErrDetails.ErrFileWrite;
            }
        }

        /// <summary>
        /// アプリケーションログへ書き込む。
        /// </summary>
        protected void WriteAppLog(string text)
        {
            if (null != SharedInstance.AppLog)
            {
                SharedInstance.AppLog.Write(text);
            }
        }
    }

    /// <summary>
    /// 設定ファイル処理の戻り値
    /// </summary>
    public class AppRetCode
    {
        /// <summary>
        /// 戻り値(eErrDetails と同じ番号)
        /// </summary>
        public enum ID
        {
            /// <summary>
            /// Each ID has the same number as its eErrDetails value, so codes returned as int by
            /// the setup-file classes can be compared against either enum.
            /// </summary>
            OK = eErrDetails.OK,
            NG_FILE_ACCESS = eErrDetails.ErrFileRead,
            NG_FILE_EACCES = eErrDetails.ErrUnauthorizedAccess,
            NG_FILE_INVALID_DATA = eErrDetails.ErrInvalidValue,
            NG_FILE_INVALID_PATH = eErrDetails.ErrFileNotFound,
            NG_FILE_INVALID_RECORD = eErrDetails.ErrFileFormat,
            NG_FILE_INVALID_SIZE = eErrDetails.ErrFileSize,
            NG_FILE_PRODUCT_ERR = eErrDetails.ErrNotSupportModel,
            NG_FILE_WRITE = eErrDetails.ErrFileWrite,
        }
    }
}
