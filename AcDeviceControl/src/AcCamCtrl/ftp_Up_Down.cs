/*
 * Runs one FTP transfer of a settings file, upload or download, and records the outcome in
 * exe_code for a polling caller. Start holds DeviceCtrl's ExecutiveParallel lock for the whole
 * transfer and releases it in finally. Stop can release the lock early and marks a waiting or
 * running job as failed.
 */
using System;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// 設定ファイル一本の FTP 送受信ジョブ(UpDownLoadExe 用)。
	///  exe_code  0 通信途中の状態
	///            1 通信終了：成功
	///            3 接続失敗
	///           13 通信終了：失敗・中断
	///           23 送信準備中(同時実行数の空き待ち)
	/// </summary>
	public class ftp_Up_Down : DeviceCtrl, IDisposable
	{
		/// <summary>
		/// 0 means in progress, while success is the literal 1 that Start sets.
		/// </summary>
		const int code_ok = 0;
		const int code_connect = 3;
		const int code_n6 = 13;
		const int code_n1 = 23;

		/// <summary>
		/// Records whether this job holds the lock, so it is released only once between Stop and
		/// finally.
		/// </summary>
		bool f_Lock = false;
		string Host;
		int PORTnumber;
		string user;
		string pass;
		string localPath;
		string remoteName;
		bool upload;
		int exe_code;
		int nStatusCode;
		int nt304_ct;

		public ftp_Up_Down(string xHost, int xPORTnumber, string xuser, string xpass, string xlocalPath, string xremoteName, bool xupload)
		{
			Host = xHost;
			PORTnumber = xPORTnumber;
			user = xuser;
			pass = xpass;
			localPath = xlocalPath;
			remoteName = xremoteName;
			upload = xupload;
			exe_code = code_n1;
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
			exe_code = code_n1;
			f_Lock = true;
			// While this waits for a free parallel place, exe_code stays 23.
			Lock(LockKids.ExecutiveParallel, true);
			exe_code = code_ok;

			ProtocolFtpExt ftp = new ProtocolFtpExt(IPAddress.Parse(Host), PORTnumber, user, pass);
			try
			{
				nStatusCode = ftp.Connect();
				if (!ftp.IsSuccess(nStatusCode))
				{
					exe_code = code_connect;
					return;
				}
				// DownloadFile takes the remote name first and UploadFile takes the local path
				// first.
				nStatusCode = upload ? ftp.UploadFile(localPath, remoteName) : ftp.DownloadFile(remoteName, localPath);
				if (!ftp.IsSuccess(nStatusCode))
				{
					exe_code = code_n6;
					return;
				}
				// Each job is a new instance, so this counter is 0 or 1.
				nt304_ct++;
				exe_code = 1;
			}
			finally
			{
				ftp.Disconnect();
				ReleaseLock();
			}
		}

		public int CheckExe()
		{
			return exe_code;
		}

		/// <summary>FTP の結果コード</summary>
		public int CheckStatusCode()
		{
			return nStatusCode;
		}

		/// <summary>受け終えたファイルの数</summary>
		public int get_nt304_ct()
		{
			return nt304_ct;
		}

		public void Stop()
		{
			ReleaseLock();
			// Only a waiting or in-progress job is marked failed. A finished result is kept.
			if (exe_code == code_ok || exe_code == code_n1) { exe_code = code_n6; }
		}

		public void Dispose()
		{
		}
	}
}
