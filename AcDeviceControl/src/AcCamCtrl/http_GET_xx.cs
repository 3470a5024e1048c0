#define LorvolinBusInc_AdminConsole_AcCamCtrl_http_GET_xx_cs
#define DEBUG
using System;
using System.Diagnostics;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// このクラスは、カメラ装置 HTTP_GET コマンドタブ処理クラスを定義します(新規追加)
	/// </summary>
	public class http_GET_xx : DeviceCtrl, IDisposable
	{
		#region "定数"
		const int code_ok = 0;
		const int code_error = 1;
		const int code_n1 = 23;
		const int code_n6 = 13;
		const int code_99 = 9999;
		const int code_err_ok = 0;
		#endregion
		#region "変数"
		bool f_Lock = false;
		ProtocolHttp cHttp;
		int nHttpState;
		byte[] rx;
		string http;
		string Host;
		string user;
		string pass;
		ushort PORTnumber;
		int exe_code;
		int end_code;
		string rxdata;
		int mHttpTimeout;
		int mHttpRetryInterval;
		int mHttpRetryCnt;
		#endregion
		#region "静的変数"
		#endregion
		#region "メソッド"
		/// <summary>
		/// コンストラクタです
		/// </summary>
		public http_GET_xx(string xhttp, string xHost, string xuser, string xpass, ushort xPORTnumber)
		{
			cHttp = null;
			end_code = -1;
	
			http = xhttp;
			Host = xHost;
			user = xuser;
			pass = xpass;
			PORTnumber = xPORTnumber;
			
			rxdata = null;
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
			int net_err;
			byte[] chnData = null;
			char[] cc;

			try
			{
				exe_code = code_ok;
				end_code = code_error;

				exe_code = code_n1;
				f_Lock = true;
				Lock(LockKids.ExecutiveParallel, true);
				exe_code = code_ok;
				System.Threading.Thread.Sleep(2000);

				cHttp = new ProtocolHttp();

				cHttp.HostAddress = this.Host;
				cHttp.TimeoutSend = mHttpTimeout;
				cHttp.TimeoutRecv = mHttpTimeout;
				cHttp.RetryInterval = this.mHttpRetryInterval;
				cHttp.RetryCnt = this.mHttpRetryCnt;
				this.cHttp.PortNo = PORTnumber;
#if LorvolinBusInc_AdminConsole_AcCamCtrl_http_GET_xx_cs
				cHttp.UserName = user;
				cHttp.Password = pass;
#endif
				chnData = null;
				string strHead = string.Empty;
				string strReloadMetaContent = string.Empty;
				int nStatus = 200;
				net_err = cHttp.HttpGet(http, ref nStatus, ref chnData, ref strReloadMetaContent, ref strHead);
				nHttpState = net_err;
				// 通信系処理から例外が発生した場合
				if (!cHttp.IsSuccess(net_err))
				{
					exe_code = code_n6;
					if (f_Lock)
					{
						f_Lock = false;
						Lock(LockKids.ExecutiveParallel, false);
					}
					return;
				}
				cc = new char[chnData.Length];

				for (int i = 0; i < chnData.Length; i++)
				{

					cc[i] = Convert.ToChar(chnData[i]);
				}
				rxdata = new string(cc);
				rx = chnData;

				end_code = code_99;

				if (f_Lock)
				{
					f_Lock = false;
					Lock(LockKids.ExecutiveParallel, false);
				}
				this.close();
				end_code = code_err_ok;
				exe_code = 1;
			}
			catch (ThreadAbortException eAbort)
			{
				if (f_Lock)
				{
					f_Lock = false;
					Lock(LockKids.ExecutiveParallel, false);
				}
				System.Diagnostics.Debug.WriteLine("●●http_GET_xx::Start() Thread - caught ThreadAbortException - resetting.");
				System.Diagnostics.Debug.WriteLine(string.Format(null, "●●http_GET_xx::Start() Exception message: {0}", new object[] { eAbort.Message }));
				Thread.ResetAbort();
			}
			if (f_Lock)
			{
				f_Lock = false;
				Lock(LockKids.ExecutiveParallel, false);
			}
		}
		public int CheckEnd()
		{
			return (this.end_code);
		}
		public int CheckExe()
		{
			return (this.exe_code);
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
			return (rxdata);
		}
		public unsafe int pRx(sbyte *pt, int max)
		{
			int i = 0;
			if (0 < rx.Length)
			{
				while (i < max && i < rx.Length)
				{
					pt[i] = (sbyte)(rx[i]);
					i += 1;
				}
			}
			return (i);
		}
		public int CheckHttpState()
		{
			return (this.nHttpState);
		}
		public void close()
		{
			if (f_Lock)
			{
				f_Lock = false;
				Lock(LockKids.ExecutiveParallel, false);
			}
		}
		#endregion
		#region "プロパティ"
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
