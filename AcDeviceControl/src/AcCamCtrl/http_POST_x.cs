#define LorvolinBusInc_AdminConsole_AcCamCtrl_http_POST_x_cs
#define DEBUG
using System;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// このクラスは  カメラ装置 HTTP_POST_x コマンドタブ処理クラスを定義します(新規追加)
	/// </summary>
	public class http_POST_x : DeviceCtrl, IDisposable
	{
		#region "定数"
		const int code_ok = 0;
		const int code_n1 = 23;
		const int code_n6 = 13;
		const int code_err_ok = 0;
		#endregion
		#region "変数"
		bool f_Lock = false;
		int nHttpState;
		string http;
		string Host;
		string user;
		string pass;
		string para;
		uint PORTnumber;
		int exe_code;
		int end_code;
		string rxACK;
		int mHttpTimeout;
		int mHttpRetryInterval;
		int mHttpRetryCnt;
		/// <summary>
		/// コンストラクタです
		/// </summary>
		public http_POST_x(string xhttp, string xHost, string xuser, string xpass, string xpara, ushort xPORTnumber)
		{
			end_code = -1;
			http = xhttp;
			Host = xHost;
			user = xuser;
			pass = xpass;
			para = xpara;
			PORTnumber = xPORTnumber;
			rxACK = "";
			mHttpTimeout = 15 * 1000;
		}
		private void ReleaseLock()
		{
			if (f_Lock)
			{
				f_Lock = false;
				Lock(LockKids.ExecutiveParallel, false);
				
			}
		}
		public void Start()
		{
			ProtocolHttp cHttp;
			int net_err;
			string content = null;

			exe_code = code_n1;
			f_Lock = true;
			Lock(LockKids.ExecutiveParallel, true);
			exe_code = code_ok;
			
			cHttp = new ProtocolHttp();

			cHttp.HostAddress = this.Host;
			cHttp.TimeoutSend = mHttpTimeout;
			cHttp.TimeoutRecv = mHttpTimeout;
			cHttp.RetryInterval = this.mHttpRetryInterval;
			cHttp.RetryCnt = this.mHttpRetryCnt;
			cHttp.PortNo = (int)this.PORTnumber;
#if LorvolinBusInc_AdminConsole_AcCamCtrl_http_POST_x_cs
			cHttp.UserName = user;
			cHttp.Password = pass;
#endif
			content = null;
			int i =0;
			net_err = cHttp.HttpPost(http, "", para, ref i, ref content);
			nHttpState = net_err;
			// 通信系処理から例外が発生した場合
			if (!cHttp.IsSuccess(net_err))
			{
				exe_code = code_n6;
				end_code = code_err_ok;
				if (f_Lock)
				{
					f_Lock = false;
					Lock(LockKids.ExecutiveParallel, false);
				}
				return;
			}
			rxACK = content;
			if (f_Lock)
			{
				f_Lock = false;
				Lock(LockKids.ExecutiveParallel, false);
			}

			close();
			end_code = code_err_ok;
			exe_code = 1;
		}
		public int CheckEnd()
		{
			return (end_code);
		}
		public int CheckExe()
		{
			return (exe_code);
		}
		public void Stop()
		{
			if (f_Lock)
			{
				f_Lock = false;
				Lock(LockKids.ExecutiveParallel, false);
			}
			this.end_code = code_err_ok;
			exe_code = code_n6;
		}
		public string ssAckData()
		{
			return (rxACK);
		}
		public int CheckHttpState()
		{
			return (nHttpState);
		}

		public void close()
		{
			if (f_Lock)
			{
				f_Lock = false;
				Lock(LockKids.ExecutiveParallel, false);
			}
		}
		#region プロパティ/HttpTimeout		
		/// <summary>
		/// HttpTimeout取得・設定
		/// </summary>
		public int HttpTimeout 
		{	
			get
			{
				return (mHttpTimeout);
			}
			set
			{
				mHttpTimeout = value;
			}
		}
		#endregion

	
		#region プロパティ/HttpRetryInterval
		/// <summary>
		/// HttpRetryInterval取得・設定
		/// </summary>
		public int HttpRetryInterval
		{
			get
			{
				return (mHttpRetryInterval);
			}
			set
			{
				mHttpRetryInterval = value;
			}
		}
		#endregion

		#region プロパティ/HttpRetryCnt
		/// <summary>
		/// HttpRetryCnt取得・設定
		/// </summary>
		public int HttpRetryCnt
		{
			get
			{
				return (mHttpRetryCnt);
			}
			set
			{
				mHttpRetryCnt = value;
			}
		}
		#endregion
		
		
		#endregion
		#region フィールド
		#endregion
		#region プロパティ
		#endregion

		#region IDisposeインターフェースの実装
		/// <summary>
		/// デストラクタです
		/// </summary>
		/// <param name="disposing">明示的な破棄かどうか</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (f_Lock)
				{
					f_Lock = false;
					Lock(LockKids.ExecutiveParallel, false);
				}
				// リソースの破棄
			}
		}
		/// <summary>
		/// リソースの破棄を行います
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
