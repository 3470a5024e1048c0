/*
 * ErrorInformation holds one error, either as a task code plus an arbitrary object or as task
 * code, error code, IPv4 address as an int and text, with no setters after construction.
 * ErrorInfoCtrl keeps these in an ArrayList and wraps every Add, GetErrInfo, GetCount and Clear in
 * the same named mutex, so each list operation runs alone. Readers get clones by index rather than
 * the stored instance. Dispose closes the mutex, after which the other members can no longer wait
 * on it, so it must be called last.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Windows.Forms;
	using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

	/// <summary>
	/// エラー情報格納クラス
	///  １つのエラー情報を格納する。
	/// </summary>
	public class ErrorInformation
	{
		private int taskCode;
		private int errorCode;
		private int ipV4Address;
		private object errorObject;
		private string errorText;

		/// <summary>
		/// タスクコード
		/// </summary>
		public int TaskCode
		{
			get
			{
				return taskCode;
			}
		}
		/// <summary>
		/// エラーコード
		/// </summary>
		public int ErrorCode
		{
			get
			{
				return errorCode;
			}
		}
		/// <summary>
		/// エラー項目
		/// </summary>
		public int IPv4Address
		{
			get
			{
				return ipV4Address;
			}
		}
		/// <summary>
		/// エラー項目
		/// </summary>
		public object ErrorObject
		{
			get
			{
				return errorObject;
			}
		}
		/// <summary>
		/// エラー項目
		/// </summary>
		public string ErrorText
		{
			get
			{
				return errorText;
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="nTaskCode">タスクコード</param>
		/// <param name="errObject">エラー項目オブジェクト</param>
		public ErrorInformation(int nTaskCode, object errObject)
		{
			// This form leaves errorCode and ipV4Address at 0 and errorText null, so such an entry
			// carries its details only in errorObject.
			taskCode = nTaskCode;
			errorObject = errObject;
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="nTaskCode">タスクコード</param>
		/// <param name="nCode">エラーコード</param>
		/// <param name="nIp">IPアドレス</param>
		/// <param name="strText">エラー項目</param>
		public ErrorInformation(int nTaskCode, int nCode, int nIp, string strText)
		{
			taskCode = nTaskCode;
			errorCode = nCode;
			ipV4Address = nIp;
			errorText = strText;
		}

		/// <summary>
		/// このクラスのインスタンスをコピー
		/// </summary>
		/// <returns>複製されたインスタンス</returns>
		public ErrorInformation Clone()
		{
			// A non-null errorObject selects the object form, whose copy holds the same object
			// reference; otherwise the four scalar fields are copied. Nothing is lost either way,
			// since the object constructor never sets the scalar fields.
			object obj = errorObject;
			if( null == obj )
			{
				return new ErrorInformation(taskCode, errorCode, ipV4Address, errorText);
			}
			else
			{
				object obj2 = obj;
				return new ErrorInformation(taskCode, obj2);
			}
		}
	}

	/// <summary>
	/// エラー情報管理クラス
	///  エラー情報格納用のArrayListを定義し、それを操作する。
	/// </summary>
	public class ErrorInfoCtrl : IDisposable
	{
		private Mutex m_errInfoMutex;
		private ArrayList m_errInfoArry;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ErrorInfoCtrl ()
		{
			m_errInfoArry = new ArrayList();

			// The mutex is named, so every ErrorInfoCtrl, even one in another process of the same
			// session, waits on one kernel mutex although each keeps its own list; false means the
			// constructor does not take ownership.
			m_errInfoMutex = new Mutex(false, "SYSTEMADMIN_ERROR_TBL_MUTEX");
		}
		/// <summary>
		/// このクラスのインスタンスを解放するメソッド
		/// </summary>
		public void Dispose()
		{
			//Actual dispose
			Dispose(true);
			//Avoid the GC to call the destructor
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// エラー情報追加（エラー項目のセットが必要なもの用）
		/// </summary>
		/// <param name="nTaskCode">追加するエラー情報のタスクコード</param>
		/// <param name="errorObject">追加するエラー情報の項目オブジェクトを格納するオブジェクト</param>
		public virtual void Add(int nTaskCode, object errorObject)
		{
			m_errInfoMutex.WaitOne();
			m_errInfoArry.Add(new ErrorInformation(nTaskCode, errorObject));
			m_errInfoMutex.ReleaseMutex();
		}
		/// <summary>
		/// エラー情報追加（エラー項目のセットが必要ないもの用）
		/// </summary>
		/// <param name="nTaskCode">追加するエラー情報のタスクコード</param>
		/// <param name="nErrCode">追加するエラー情報のエラーコード</param>
		public virtual void Add(int nTaskCode, int nErrCode)
		{
			m_errInfoMutex.WaitOne();
			// Stored with IP 0 and an empty text, unlike the object form, whose text is null.
			m_errInfoArry.Add(new ErrorInformation(nTaskCode, nErrCode, 0, string.Empty));
			m_errInfoMutex.ReleaseMutex();
		}
		/// <summary>
		/// エラー情報追加（エラー項目のセットが必要ないもの用）
		/// </summary>
		/// <param name="nTaskCode">追加するエラー情報のタスクコード</param>
		/// <param name="nErrCode">追加するエラー情報のエラーコード</param>
		/// <param name="nIpAddr">追加するエラー情報のIPアドレス</param>
		public virtual void Add(int nTaskCode, int nErrCode, int nIpAddr)
		{
			m_errInfoMutex.WaitOne();
			m_errInfoArry.Add(new ErrorInformation(nTaskCode, nErrCode, nIpAddr, string.Empty));
			m_errInfoMutex.ReleaseMutex();
		}
		/// <summary>
		/// エラー情報追加（エラー項目のセットが必要ないもの用）
		/// </summary>
		/// <param name="nTaskCode">追加するエラー情報のタスクコード</param>
		/// <param name="nErrCode">追加するエラー情報のエラーコード</param>
		/// <param name="nIpAddr">追加するエラー情報のIPアドレス</param>
		/// <param name="strErrText">追加するエラー情報のエラー項目</param>
		public virtual void Add(int nTaskCode, int nErrCode, int nIpAddr, string strErrText)
		{
			m_errInfoMutex.WaitOne();
			m_errInfoArry.Add(new ErrorInformation(nTaskCode, nErrCode, nIpAddr, strErrText));
			m_errInfoMutex.ReleaseMutex();
		}

		/// <summary>
		/// エラー情報取得
		/// </summary>
		/// <param name="nIdx">取得するエラー情報のインデックス番号</param>
		/// <param name="stErrInfo">取得したエラー情報のオブジェクト</param>
		/// <returns>取得成否</returns>
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool GetErrInfo(int nIdx, ref ErrorInformation stErrInfo)
		{
			int nCnt;
			m_errInfoMutex.WaitOne();
			nCnt = m_errInfoArry.Count;
			// Valid indexes run from 0 to Count-1; for anything else, including any index on an
			// empty list, stErrInfo is left as passed in and false is returned, with the mutex
			// released on both paths.
			if( (0 <= nIdx) && (nCnt > nIdx) )
			{
				// A clone is handed out, so the caller never holds the instance kept in the list.
				stErrInfo = ((ErrorInformation)m_errInfoArry[nIdx]).Clone();
				m_errInfoMutex.ReleaseMutex();
				return true;
			}
			m_errInfoMutex.ReleaseMutex();
			return false;
		}
		/// <summary>
		/// (ErrorInformationのリストの個数を返却する)
		/// </summary>
		/// <returns>エラーリストの個数</returns>
		public int GetCount()
		{
			int count;
			m_errInfoMutex.WaitOne();
			// The count is read under the mutex, but another Add or Clear can change it once the
			// mutex is released, so a later GetErrInfo with an index below this count can still
			// return false.
			count = m_errInfoArry.Count;
			m_errInfoMutex.ReleaseMutex();
			return count;
		}
		/// <summary>
		/// 格納しているエラー情報をクリア
		/// </summary>
		public virtual void Clear()
		{
			m_errInfoMutex.WaitOne();
			// テーブルをクリア
			m_errInfoArry.Clear();
			m_errInfoMutex.ReleaseMutex();
		}
		private void Release()
		{
			m_errInfoMutex.Close();
		}

		/// <summary>
		/// このクラスのインスタンスを解放するメソッド
		/// </summary>
		/// <param name="disposing">コンポーネントがDispose中か</param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if( disposing )
			{
				m_errInfoMutex.Close();
			}
		}
	}
}
