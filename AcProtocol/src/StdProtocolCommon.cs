/*
 * Holds the result codes and helpers shared by the protocol classes, the job state codes in
 * DefineValue, and the older state names in myHTTP, myFTP and myICMP, which are defined as the
 * same numbers.
 */
using System;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// プロトコルクラス共通の定義です。
    /// </summary>
    public class StdProtocolCommon
    {
        /// <summary>応答の受け取り方</summary>
        public enum ResponseTypes
        {
            /// <summary>テキスト(ResponseString と ResponseByteArray)</summary>
            Text,
            /// <summary>バイナリ(ResponseByteArray のみ)</summary>
            Binary,
            /// <summary>ヘッダのみ(HEAD 要求)</summary>
            HEAD
        }

        /// <summary>成功の戻り値</summary>
        public const int RESULT_OK = 200;
        /// <summary>通信タイムアウト(DeviceCtrl.eErrDetails.ErrTimeout と同じ値)</summary>
        public const int RESULT_TIMEOUT = 5003;
        /// <summary>通信エラー(DeviceCtrl.eErrDetails.ErrCommError と同じ値)</summary>
        public const int RESULT_COMM_ERROR = 5005;

        /// <summary>
        /// One Random is shared by all threads, so CreateRandString locks it: Random instances are
        /// not thread-safe.
        /// </summary>
        private static readonly Random s_random = new Random();
        /// <summary>
        /// 62 characters, so each position is drawn from indexes 0 to 61.
        /// </summary>
        private const string RAND_CHARS = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>英数字のランダム文字列を作ります。</summary>
        /// <param name="length">文字数</param>
        public static string CreateRandString(int length)
        {
            // Length 0 gives an empty string, and a negative length makes the StringBuilder
            // constructor throw ArgumentOutOfRangeException.
            StringBuilder sb = new StringBuilder(length);
            lock (s_random)
            {
                for (int i = 0; i < length; i++)
                {
                    // Next(62) returns 0 to 61, which is always a valid index into RAND_CHARS.
                    sb.Append(RAND_CHARS[s_random.Next(RAND_CHARS.Length)]);
                }
            }
            return sb.ToString();
        }

        /// <summary>戻り値が成功(2xx)かを判定します。</summary>
        public virtual bool IsSuccess(int result)
        {
            // Only 200 to 299 counts as success. RESULT_TIMEOUT (5003), RESULT_COMM_ERROR (5005)
            // and ProtocolTelnet's 401 all fail. The method is virtual so a subclass can widen or
            // narrow the range.
            return 200 <= result && result < 300;
        }
    }

    /// <summary>
    /// 通信ジョブクラス(http_GET_xx など)の実行状態コードです。
    /// </summary>
    public static class DefineValue
    {
        /// <summary>実行中</summary>
        public const int HTTP_STATE_NOWRX = 0;
        /// <summary>完了</summary>
        public const int HTTP_STATE_FINISHED = 1;
        /// <summary>エラー</summary>
        public const int HTTP_STATE_ERROR = 13;
        /// <summary>実行待ち(同時実行数の空き待ち)</summary>
        public const int HTTP_STATE_STATE_REV = 23;
    }
}

namespace myHTTP
{
    /// <summary>旧形式の HTTP ジョブ状態名(DefineValue と同じ値)</summary>
    public static class HTTP_ERR
    {
        /// <summary>
        /// HTTP_OK is the in-progress state 0, the same number as HTTP_END, so a value of 0 alone
        /// does not show which of the two names was meant.
        /// </summary>
        public const int HTTP_OK = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_NOWRX;
        public const int HTTP_FULL = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_FINISHED;
        public const int HTTP_PRMERR = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_ERROR;
        /// <summary>
        /// HTTP_BUSY and FTP_BUSY both mean the job is waiting for a free slot (23).
        /// </summary>
        public const int HTTP_BUSY = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_STATE_REV;
        /// <summary>終了コード(CheckEnd の正常終了値)</summary>
        public const int HTTP_END = 0;
    }
}

namespace myFTP
{
    /// <summary>旧形式の FTP ジョブ状態名</summary>
    public static class FTP_ERR
    {
        public const int FTP_BUSY = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_STATE_REV;
    }
}

namespace myICMP
{
    /// <summary>旧形式の ICMP ジョブ状態名</summary>
    public static class ICMP_ERR
    {
        /// <summary>
        /// ICMP_PI_OK is the finished state (1) and ICMP_PI_BUSY_ERR is the error state (13).
        /// </summary>
        public const int ICMP_PI_OK = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_FINISHED;
        public const int ICMP_PI_BUSY_ERR = Lorvolin.Bus.AdminConsole.AcProtocol.DefineValue.HTTP_STATE_ERROR;
    }
}
