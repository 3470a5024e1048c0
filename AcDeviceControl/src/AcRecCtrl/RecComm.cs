/*
 * Transfers a recorder's settings XML over HTTP between the device and the local file fpath, while
 * holding DeviceCtrl's ExecutiveParallel lock. The constructor only stores connection settings;
 * Start does all the work in one blocking call and records progress in exe_code and end_code,
 * which callers poll through CheckExe and CheckEnd. Stop, close and Dispose each release the lock
 * only if f_Lock shows this object still holds it, so a second call does not release it again.
 */
using System;

using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	/// <summary>
	/// Moves a recorder's setup XML (ADN): Start runs one download or upload on a worker thread, CheckExe
	/// gives 23 (waiting for the lock), 0 (running), 1 (done) or 13 (failed).
	/// </summary>
	public class RecComm : Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl, System.IDisposable
	{
		/// <summary>
		/// Set true just before the Lock call and cleared by whichever release path runs first,
		/// which keeps the lock from being released twice.
		/// </summary>
		private bool f_Lock;

		// --- parameter 
		private int		updn_mode;	// アップロード/ダウンロード
		private string	addr;			// 接続アドレス
		private int		port;			// 接続ポート
		private string	proxyaddr;		// プロキシーアドレス
		private int		proxyport;			// プロキシーポート
		private string	fpath ;	// 一時保管先ファイルパス
		// --- control
		private int		exe_code;		// EXE制御コード 1:exe
		private int		end_code;		// END制御コード 1:end

		//
		//////コンストラクタ
		//////コンストラクタ
		public RecComm( int x_updn_mode,
						string x_addr,
						int x_port,
						string x_proxyaddr,
						int x_proxyport,
						string x_fpath )
		{
			end_code=-1;			// 終了状態
			updn_mode=x_updn_mode;
			addr=x_addr;
			port=x_port;
			proxyaddr=x_proxyaddr;
			proxyport=x_proxyport;
			fpath=x_fpath;
		}
		/// <summary>設定 XML の受け渡し先(ADN)</summary>
		private const string ADN_DOWNLOAD = "/cgi-bin/adn_xml_download.cgi";
		private const string ADN_UPLOAD = "/cgi-bin/adn_xml_upload.cgi";

		/// <summary>
		/// 設定 XML を受け渡す。updn_mode 0: レコーダから受けて fpath に保存、1: fpath をレコーダへ送る。
		/// 成功で exe_code 1、失敗で 13。
		/// </summary>
		public void Start()
		{
			exe_code = 23;
			//---セマフォ-----
			f_Lock = true;
			// Called outside the try, so an exception thrown while taking the lock leaves exe_code
			// at 23 and is not caught by this method.
			Lock( DeviceCtrl.LockKids.ExecutiveParallel, true );
			exe_code = 0;
			try
			{
				System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(
					"http://" + addr + ":" + port + ((0 == updn_mode) ? ADN_DOWNLOAD : ADN_UPLOAD));
				// A null Proxy sends the request directly, bypassing any system default proxy;
				// port is only used together with a non-empty proxyaddr.
				req.Proxy = string.IsNullOrEmpty(proxyaddr) ? null : new System.Net.WebProxy(proxyaddr, proxyport);
				req.Timeout = 30 * 1000;
				// AdminUserName and AdminPassword come from the DeviceCtrl base; the header
				// carries Basic auth, the Base64 of the UTF-8 bytes of user:password.
				if (!string.IsNullOrEmpty(AdminUserName))
				{
					req.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(
						System.Text.Encoding.UTF8.GetBytes(AdminUserName + ":" + AdminPassword));
				}
				if (0 != updn_mode)
				{
					// The whole file is read into memory and sent as the POST body; a missing
					// fpath throws and lands in the catch with code 13.
					byte[] body = System.IO.File.ReadAllBytes(fpath);
					req.Method = "POST";
					req.ContentType = "text/xml";
					req.ContentLength = body.Length;
					using (System.IO.Stream st = req.GetRequestStream()) { st.Write(body, 0, body.Length); }
				}
				using (System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse())
				using (System.IO.Stream st = res.GetResponseStream())
				{
					// The response body is read in full either way; on upload it is discarded, on
					// download it overwrites fpath.
					System.IO.MemoryStream ms = new System.IO.MemoryStream();
					st.CopyTo(ms);
					if (0 == updn_mode)
					{
						System.IO.File.WriteAllBytes(fpath, ms.ToArray());
					}
				}
				ReleaseLock();
				// end_code becomes 0 only on success; the catch path leaves it at its previous
				// value.
				end_code = 0;
				exe_code = 1;
			}
			catch (Exception ex)
			{
				SaRecStdAfx3.ssFileWrite( "RecComm " + addr + " : " + ex.Message );
				ReleaseLock();
				exe_code = 13;
			}
		}

		//
		private void ReleaseLock()
		{
			if( f_Lock )
			{
				f_Lock = false;
				Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
			}
		}
		//
		public int CheckEnd()
		{	int st;
			st=end_code;
			if(st>0) end_code=-1;
			return(st);
		}
		public int CheckExe()
		{	return(exe_code);
		}
		//
		public void Stop()
		{
			//---セマフォ--回収------
			if( f_Lock )
			{
				f_Lock = false;
				Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
			}
			end_code=0;
		}
		//------------
		//
		public void close()
		{
			//---セマフォ--回収------
			if( f_Lock )
			{
				f_Lock = false;
				Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
			}
			//---セマフォ--回収------
		}
		//
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if( f_Lock )
				{
					f_Lock = false;
					Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
				}
			}
		}
		//---
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}	// <class>
}	// <namespace>
