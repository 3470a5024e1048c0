using System;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// HttpにてログをGETする際の情報格納クラス
    /// </summary>
    internal class LogInfoHttp : DeviceLogInfo
    {
        /// <summary>
        /// CGIの判定結果の列挙型
        /// </summary>
        public enum CGIResults
        {
            /// <summary>
            /// CGIの判定結果：正常終了
            /// </summary>
            Ok,

            /// <summary>
            /// CGIの判定結果：空のコンテンツ情報
            /// </summary>
            EmptyContents,

            /// <summary>
            /// CGIの判定結果：CGIの取得レンジを超えたときの応答
            /// </summary>
            EndRange,

            /// <summary>
            /// CGIの判定結果：存在しないログに対するアクセス
            /// </summary>
            NoLog,

            /// <summary>
            /// CGIの判定結果：エラー
            /// </summary>
            Error
        }

        /// <summary>
        /// ログのレンジを判定する際のCGIの種類
        /// </summary>
        public enum CGITypes
        {
			/// <summary>
			/// 固定個のログを要求するレンジ（中身は1固定となります）
			/// </summary>
			Fixed = 0,

            /// <summary>
            /// レンジ取得する際の判定
            /// </summary>
            /// <remarks>
            /// CGI取得の範囲(from:1,to:未確定)で取得を要求し、
            ///	応答NGを受けたら、over_range扱いとして下記の判定を行なう。
            /// 応答NG時、以下の判定を行う。
            ///　 ・VersionNo　= m_uiVersion/ m_usReserved
            ///　 ・レンジ終了をチェック　if (m_ucVersionNo>=0x03?TRUE:FALSE);
            /// v3 version
            /// Event/Access==(応答NGのResultCode=0x00000002);
            /// Statistics/Error/Face==(応答NGのResultCode=0x00000007);
            /// v2 version
            /// Event/Access/Error==(応答NGのResultCode=0x00000002);
            /// </remarks>
            /// <!-- 取得CGIリストにて判定する際に本列挙型を使うためVersionは共通とせず3,2,と記載 -->
            Range1 = 1
        }

        /// <summary>
        /// 判定CGI応答データ
        /// </summary>
        private LogInfoHttp.CGITypes m_cgiType;

        /// <summary>
        /// 使用しているCGIテキスト
        /// </summary>
        private string m_cgiText;

        /// <summary>
        /// CGIの応答形式
        /// </summary>
        private StdProtocolCommon.ResponseTypes m_cgiResponseType;

        /// <summary>
        /// 取得レンジBegin
        /// </summary>
        private int m_nRangeFrom;

        /// <summary>
        /// 取得レンジEnd
        /// </summary>
        private int m_nRangeTo;

        /// <summary>
        /// CGIの処理判定をするデリゲート
        /// </summary>
        /// <param name="http">ログ取得に使用したHTTPクライアント</param>
        /// <param name="webRes">ログの取得結果情報</param>
        /// <returns>CGIの判定結果（CGIResultsのいずれかを返却する）</returns>
        public delegate CGIResults DelegateCheckCgiResult(ProtocolHttp http, WebResult webRes);

        /// <summary>
        /// CGIの処理判定をするデリゲートメソッド
        /// </summary>
        private DelegateCheckCgiResult m_checkResult;

        /// <summary>
        /// CGIの種類
        /// </summary>
        public CGITypes CGIType
        {
            get { return m_cgiType; }
        }

        /// <summary>
        /// 取得CGIのテキースト
        /// </summary>
        public string CGIText
        {
            get { return m_cgiText; }
        }

        /// <summary>
        /// 取得CGIの応答形式
        /// </summary>
        public StdProtocolCommon.ResponseTypes CGIResponseType
        {
            get { return m_cgiResponseType; }
        }

        /// <summary>
        /// 取得レンジBegin
        /// </summary>
        public int RangeFrom
        {
            get { return m_nRangeFrom; }
        }

        /// <summary>
        /// 取得レンジEnd
        /// </summary>

        public int RangeTo
        {
            get { return m_nRangeTo; }
        }

		/// <summary>
		/// エラー番号
		/// </summary>
		private DeviceCtrl.eErrClasses m_ErrorClass;

		/// <summary>
		/// エラー番号
		/// </summary>
		public DeviceCtrl.eErrClasses ErrorClass
		{
			get { return m_ErrorClass; }
		}

		/// <summary>
		/// CGIの結果チェック用デリゲート
		/// </summary>
		public DelegateCheckCgiResult CheckCGIResult
        {
            get { return m_checkResult; }
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="cgiType">CGI方式</param>
        /// <param name="cgiResponseType">レスポンス形式</param>
        /// <param name="saveFileName">保存ファイル名</param>
        /// <param name="noFrom">取得開始Noもしくは取得個数</param>
        /// <param name="noTo">取得終了No</param>
        /// <param name="errorClass">エラー番号</param>
        public LogInfoHttp(LogInfoHttp.CGITypes cgiType, string cgiText, StdProtocolCommon.ResponseTypes cgiResponseType, string saveFileName, int noFrom, int noTo, DeviceCtrl.eErrClasses errorClass)
            : base(DeviceCtrl.UriSchemes.Http, saveFileName)
        {
            // Constructors that omit checkResult leave CheckCGIResult null, so callers must test
            // it before invoking it.
            m_cgiType = cgiType;
            m_cgiText = cgiText;
            m_cgiResponseType = cgiResponseType;
            // For CGITypes.Fixed, noFrom carries a count rather than a start number.
            m_nRangeFrom = noFrom;
            m_nRangeTo = noTo;
            m_ErrorClass = errorClass;
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="cgiType">CGI方式</param>
        /// <param name="cgiResponseType">レスポンス形式</param>
        /// <param name="saveFileName">保存ファイル名</param>
        /// <param name="noFrom">取得開始Noもしくは取得個数</param>
        /// <param name="noTo">取得終了No</param>
        /// <param name="checkResult">CGI処理のチェック用デリゲート</param>
        /// <param name="errorClass">エラー番号</param>
        public LogInfoHttp(LogInfoHttp.CGITypes cgiType, string cgiText, StdProtocolCommon.ResponseTypes cgiResponseType, 
            string saveFileName, int noFrom, int noTo, DelegateCheckCgiResult checkResult, DeviceCtrl.eErrClasses errorClass)
            : base(DeviceCtrl.UriSchemes.Http, saveFileName)
        {
            m_cgiType = cgiType;
            m_cgiText = cgiText;
            m_cgiResponseType = cgiResponseType;
            m_nRangeFrom = noFrom;
            m_nRangeTo = noTo;
            m_checkResult = checkResult;
            m_ErrorClass = errorClass;
        }
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="cgiType">CGI方式</param>
        /// <param name="cgiResponseType">レスポンス形式</param>
        /// <param name="checkResult">CGI処理のチェック用デリゲート</param>
        /// <param name="errorClass">エラー番号</param>
        public LogInfoHttp(LogInfoHttp.CGITypes cgiType, string cgiText, StdProtocolCommon.ResponseTypes cgiResponseType,
            DelegateCheckCgiResult checkResult, DeviceCtrl.eErrClasses errorClass)
            : base(DeviceCtrl.UriSchemes.Http, String.Empty)
        {
            // The range is left at 0..0 and no save file name is set.
            m_cgiType = cgiType;
            m_cgiText = cgiText;
            m_cgiResponseType = cgiResponseType;
            m_checkResult = checkResult;
            m_ErrorClass = errorClass;
        }
		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="cgiType">CGI方式</param>
		/// <param name="cgiResponseType">レスポンス形式</param>
		/// <param name="errorClass">エラー番号</param>
		public LogInfoHttp(LogInfoHttp.CGITypes cgiType, string cgiText, StdProtocolCommon.ResponseTypes cgiResponseType, 
			 DeviceCtrl.eErrClasses errorClass)
			: base(DeviceCtrl.UriSchemes.Http, String.Empty)
		{
			// No range, no save file name and no check delegate are set.
			m_cgiType = cgiType;
			m_cgiText = cgiText;
			m_cgiResponseType = cgiResponseType;
			m_ErrorClass = errorClass;
		}
		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="cgiType">CGI方式</param>
		/// <param name="cgiResponseType">レスポンス形式</param>
		/// <param name="saveFileName">保存ファイル名</param>
		/// <param name="errorClass">エラー番号</param>
		public LogInfoHttp(LogInfoHttp.CGITypes cgiType, string cgiText, StdProtocolCommon.ResponseTypes cgiResponseType, 
			string saveFileName, DeviceCtrl.eErrClasses errorClass)
			: base(DeviceCtrl.UriSchemes.Http, saveFileName)
		{
			m_cgiType = cgiType;
			m_cgiText = cgiText;
			m_cgiResponseType = cgiResponseType;
			m_ErrorClass = errorClass;
		}
	}
}
