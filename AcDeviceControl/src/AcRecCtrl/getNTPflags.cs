/*
 * Checks whether a given NTP server answers, holding DeviceCtrl's ExecutiveParallel lock while
 * probing. The constructor converts the server IP to an int; Start initializes a ProtocolNTP
 * object, polls CheckStartedNtpServer, records the outcome in flags, then releases the lock and
 * terminates the protocol object. Callers poll CheckExe for completion and read get_flags for the
 * answer.
 */
using System;
using System.Net;			//	Add_2004/07/09

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	/// <summary>
	/// 外部サーバ（ﾌｧｲｱｳｫｰﾙ)へNTPコマンドを発行する
	/// </summary>
	public class getNTPflags : Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl, System.IDisposable
	{
      
        	//======== member ==============================
        private bool f_Lock;

		// NTP DriverMember
		private int			nNtpSvrAddr;	// NTPサーバアドレス
		private ProtocolNTP	protNTP;
		private int			nLogFileNo;

		// Exe制御
		private int	exe_code;			// EXE制御コード 1:exe
		private int	end_code;			// END制御コード 1:end

		/// <summary>
		/// Set to -1 before each probe and to 0 once the server answers, so a failed probe
		/// reads -1.
		/// </summary>
		private int	flags;         // NTPサーバとの通信結果 0:成功 -1:失敗

		/// <summary>レコーダ c(記録ファイル番号)の NTP サーバ ip に問い合わせる</summary>
		public getNTPflags( int c, string ip )
		{
			nLogFileNo	= c;
			// IPAddress.Parse throws on a null or malformed string, so a bad address fails at
			// construction rather than in Start.
			nNtpSvrAddr	= ConvertIp.ToInt( IPAddress.Parse( ip ) );
			flags		= -1;		// 問い合わせが成立するまでは失敗
			exe_code	= 23;
			end_code	= -1;
		}

		//
		private void ReleaseAll()
		{close();
		}

		//
		public void Start()
		{
			int loopctr;
		
		
			exe_code = 23;	        //ｴﾗｰ初期値

			//---セマフォ-----
			f_Lock = true;
			Lock(DeviceCtrl.LockKids.ExecutiveParallel, true);

			exe_code	= 0;       // 稼動中

			protNTP		= new ProtocolNTP();
			// Init has to return 200; on any other value the lock is released and Start returns
			// before any probe, leaving flags at -1 and exe_code at 13.
			if (200!=protNTP.Init() )
			{
				SaRecStdAfx3.ssFileWrite(nLogFileNo, "protNTP->Init() の戻りがエラー");
				exe_code = 13;
				//---セマフォ--回収------
				if (f_Lock)
				{
					f_Lock = false;
					Lock(DeviceCtrl.LockKids.ExecutiveParallel, false);
				}
				return;
			}
            //ｺﾝﾄﾛｰﾙ本体をｽﾄｰﾙさせ、NTPポーリングスレッドを開始させる
			flags=-1;
			loopctr=0;
			// At most two probes, each after a 250 ms sleep, so a silent server costs about 500
			// ms; an answer on the first probe ends the wait after about 250 ms.
			do{
				System.Threading.Thread.Sleep(250);				// 250*2=500msec
			
				// 通信接続が成立したら早期脱出
				if( 200==protNTP.CheckStartedNtpServer(nNtpSvrAddr))
				{
					// NTPサーバ通信接続成立
					flags=0;
					break;
				}
				loopctr++;
			}while(loopctr<2);

				// exe_code becomes 1 whether or not the server answered, so completion does not
				// mean success; get_flags distinguishes the two outcomes.
				end_code=0;
				exe_code = 1;

				//---セマフォ--回収------
				if (f_Lock)
				{
					f_Lock = false;
					Lock(DeviceCtrl.LockKids.ExecutiveParallel, false);
				}
				//--
				if (f_Lock)
				{
					f_Lock = false;
					Lock(DeviceCtrl.LockKids.ExecutiveParallel, false);
				}
				//---セマフォ--回収------

				// プロトコルオブジェクトの終了
				if (null!=protNTP)
				{
					protNTP.Term();
					protNTP=null;
				}

		}
		//
		public int CheckEnd()
		{	int st;
			st=this.end_code;
			if(st>0) this.end_code = -1;
			return(st);
		}
		public int CheckExe()
		{	return(exe_code);
		}


		public int get_flags()
		{	return(this.flags);
		}

		//
		public void Stop()
		{close();
			// close has already released the lock and terminated protNTP if Start left either
			// behind.
			end_code=	0;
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

			if(null!=protNTP)
			{
				protNTP.Term();
				protNTP=null;		// いる、いらないは別とし、管理オブジェクトを壊しておく
			}
		}
		//
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				this.close();
			}
		}
		//---
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
