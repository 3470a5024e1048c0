using System;

using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	/// <summary>
	/// Holds connection settings only; nothing here sets the lock or exe_code, so CheckExe returns
	/// 0 unless a derived class sets it.
	/// </summary>
	public class RecComm : Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl, System.IDisposable
	{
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
			// -1 means not finished; Stop sets 0.
			end_code=-1;			// 終了状態
			updn_mode=x_updn_mode;
			addr=x_addr;
			port=x_port;
			proxyaddr=x_proxyaddr;
			proxyport=x_proxyport;
			fpath=x_fpath;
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
			// A positive end state is read once and then reset to -1, the same way as in
			// getNTPflags.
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
