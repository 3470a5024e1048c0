/*
 * Sends one HTTP GET through ProtocolHttp and keeps the raw response both as the received byte
 * array and as a string built from it byte by byte. Start holds DeviceCtrl's ExecutiveParallel
 * lock for the request, applies the timeout and retry settings, and sets exe_code to 1 on success
 * or 13 on failure. Afterwards callers read the status with CheckHttpState, the text with
 * ssAckData, or copy the bytes into native memory with pRx. Timeout and retry properties only take
 * effect if set before Start.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	/// <summary>
	/// HTTPサーバへGET要求を発行し応答を受信します
	/// ResponseArrayに受信バイトデータが格納される
	/// バイトデータに格納されるのは受信データを丸読みしたもの
	/// 
	/// Stringで特定の文字列を検索したければbyteから変換する必要がある
	/// </summary>
	public class http_GET_xx : Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl, System.IDisposable
	{
		//======== member ==============================
		private bool	f_Lock;

		/// <summary>
		/// Raw return code of HttpGet from the last Start; it reads 0 before any Start.
		/// </summary>
		private int		nHttpState;

		private byte[] rx;			//.Response.Array
		public bool Locked
		{
			get{ return f_Lock; }
		}
		//--- Exe制御 --
		private string	http;			// 要求文字列
		private string	Host;		// 追加 041225 ﾎｽﾄ名取得
		private string	user;		// 追加 041225 ﾕｰｻﾞ名とﾊﾟｽﾜｰﾄﾞ
		private string	pass;		// 追加 041225 ﾕｰｻﾞ名とﾊﾟｽﾜｰﾄﾞ
		private ushort	PORTnumber;	// 追加 041225 ﾎﾟｰﾄ番号
		private int		exe_code;		// EXE制御コード 1:exe
		private int		end_code;		// END制御コード 1:end
		private string rxdata;		//.Response取得した内容をｽﾄﾘﾝｸﾞで作成する
		//---
		public http_GET_xx( string xhttp, string xHost, string xuser, string xpass, ushort xPORTnumber)
		{
			end_code=-1;		// 終了状態
			http=xhttp;
			Host = xHost;
			user = xuser;
			pass = xpass;
			PORTnumber = xPORTnumber;
			rxdata=null;
			//041230本Ｄｒｉｖｅｒは、GETシーケンス内でResソケットが接続に成功するまで、ポーリングし続ける仕様なのでセマフォしない
			//041230もし、この手動送信メソッドを、他アプリから使うのなら（セマフォしたい）、
			//基礎プロトコル セマフォｆ機構とコネクタを作り直すこと
			//
			mHttpTimeout = 15000;
			return;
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
		public void Start()
		{
			Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolHttp prot;
			byte[] RxBuf		= null;	//.受信格納配列バイトデータ
			int ix,i2;
			char[] sbuf;
			int sbufLen;

			int ret_cd	= 200;
			string str_chk ;
			string text		= null;		// 受信 ﾃｷｽﾄ(Cookie用)
			str_chk		= null;		// 受信 ﾃｷｽﾄ(Cookie用)

			// end_code is 1 while the request runs and drops to 0 only on success, so a failed
			// Start leaves it at 1.
			end_code=1;
			exe_code=23;	// 制御実行中

			//---セマフォ-----
			f_Lock = true;
			Lock( DeviceCtrl.LockKids.ExecutiveParallel, true );

			exe_code=0;							// 稼動中

			//
			prot = new Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolHttp();

			prot.HostAddress = Host;
			prot.TimeoutSend = mHttpTimeout;
			prot.TimeoutRecv = mHttpTimeout;
			prot.RetryInterval = mHttpRetryInterval;
			prot.RetryCnt = mHttpRetryCnt;

			prot.PortNo = PORTnumber;				// 041230 ﾎｰﾄ追加
			prot.UserName = user;				// userid
			prot.Password = pass;				// password
			//
			RxBuf=null;
			text=string.Empty;
			str_chk=string.Empty;
			//
			int RxBufferSize = 200;
			ret_cd = prot.HttpGet(http, ref RxBufferSize, ref RxBuf, ref text, ref str_chk);
			//
			nHttpState = ret_cd;
			//
			//	---   応答
			//
			if( prot.IsSuccess(ret_cd) )
			{
				//.中身を確認する
				sbufLen=RxBuf.Length;
				sbuf=new char [sbufLen];

				ix=0;
				if(0<sbufLen)
				{
					do{
						// Each byte becomes the char with the same code from 0 to 255, so bytes
						// 0x41 0x42 give "AB" and multi-byte text is not decoded.
						sbuf[ix]=System.Convert.ToChar(RxBuf[ix]);		// b.save Char
						ix++;
					}while(ix<RxBuf.Length);
				}
				rxdata = new string(sbuf);

				//---
				//.格納されたﾃﾞｰﾀ配列をそのまま格納する
				rx = RxBuf;
				System.Diagnostics.Debug.WriteLine("ResponseArry->Length = [" + RxBuf.Length + "]");
				//----
				end_code=9999;


				//---セマフォ--回収------
				if( f_Lock )
				{
					f_Lock = false;
					Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
				}
				//--
				if( f_Lock )
				{
					f_Lock = false;
					Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
				}
				//---セマフォ--回収------
				//
				end_code=0;
				exe_code=	1;

				///ﾃﾞﾊﾞｯｸﾞﾗｲﾝ
				i2=rxdata.Length ;
				// Only up to the first 100 chars are logged; a 40-char response is logged whole.
				if(100<i2) i2=100;
				System.Diagnostics.Debug.WriteLine("    > GET HTML= \r\n--<>--<>--<>--<>--<>--<>--<>--<>--<>--\r\n"
								+rxdata.Substring(0,i2) +
								"\r\n--<>--<>--<>--<>--<>--<>--<>--<>--<>--");
				///
			}
			else
			{
				// rx and rxdata keep whatever an earlier successful Start stored, so they can
				// describe an older response.
				exe_code=	13;			// 4:失敗
				//---セマフォ--回収------
				if( f_Lock )
				{
					f_Lock = false;
					Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
				}
			}
		}
		//
		public int CheckEnd()
		{	return end_code;
		}
		public int CheckExe()
		{	return exe_code;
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
			//--
			if( f_Lock )
			{
				f_Lock = false;
				Lock( DeviceCtrl.LockKids.ExecutiveParallel, false );
			}
			//---セマフォ--回収------
			//
			end_code=0;
			// Marks the run as failed with 13 even if Start had already completed successfully.
			exe_code=	13;
		}
		//---------
		//.ﾃﾞﾊﾞｯｸﾞ用
		public string ssAckData()
		{	return rxdata;
		}
		//
		//------ Cast Ｃ++ ﾏﾈｼﾞｬ用
		public unsafe int pRx( sbyte* pt,		// ｵｱﾌﾞｼﾞｪｸﾄ,
								int max )		// 取得ｻｲｽﾞ
		{
			int i;
			byte[] d;
			i=0;
			// rx is null until a Start succeeds, and d.Length would then throw; pt must point at
			// room for at least max bytes.
			d=rx;						//.Response.Array
			if(0<d.Length)
			{
				// Copies the smaller of max and rx.Length: with a 5-byte rx, max 3 copies 3 and
				// max 10 copies 5; a max of 0 or less copies none.
				while(i<max)
				{
						*(pt+i)=(sbyte)d[i];
						i++;
						d=rx;						//.ﾛｯｸして確認
						if(i>=d.Length)  break;
				}
			}
			//
			//この i は実際に格納できたバイト数
			return i;
		}
		//---
		public int CheckHttpState()
		{
			System.Diagnostics.Debug.WriteLine("nHttpState=" + nHttpState);
			return nHttpState;
		}
		//---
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

		private int mHttpTimeout;

		public int HttpTimeout
		{
			get { return mHttpTimeout; }
			set { mHttpTimeout = value; }
		}
		private int mHttpRetryInterval;
		public int HttpRetryInterval
		{
			get { return mHttpRetryInterval; }
			set { mHttpRetryInterval = value; }
		}
		private int mHttpRetryCnt;
		public int HttpRetryCnt
		{
			get { return mHttpRetryCnt; }
			set { mHttpRetryCnt = value; }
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
	}
}	// </>
