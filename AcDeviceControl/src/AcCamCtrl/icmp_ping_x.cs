/*
 * Runs one ICMP ping as a job for the transfer engine. Start only accepts Host as a literal IP
 * address and pings synchronously. After that, CheckExe gives 1 for a reply, or 13 for no reply or
 * an unparsable address, and CheckStatusCode gives the raw ProtocolIcmp result. Stop turns a job
 * that is still pending into a failure.
 */
using System;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// PING 一回分の通信ジョブ(UpDownLoadExe 用)。
	///  exe_code  0 通信途中の状態
	///            1 応答あり
	///           13 応答なし・中断
	/// </summary>
	public class icmp_ping_x : IDisposable
	{
		const int code_ok = 0;
		const int code_n6 = 13;

		string Host;
		int timeoutMs;
		int exe_code;
		int nResult;

		public icmp_ping_x(string xHost, int xTimeoutMs)
		{
			Host = xHost;
			timeoutMs = xTimeoutMs;
			exe_code = code_ok;
		}

		public void Start()
		{
			exe_code = code_ok;
			IPAddress ip;
			if (!IPAddress.TryParse(Host, out ip))
			{
				exe_code = code_n6;
				return;
			}
			ProtocolIcmp icmp = new ProtocolIcmp();
			nResult = icmp.Ping(ConvertIp.ToInt(ip), timeoutMs);
			exe_code = icmp.IsSuccess(nResult) ? 1 : code_n6;
		}

		public int CheckExe()
		{
			return exe_code;
		}

		/// <summary>ProtocolIcmp の結果(200 で応答あり)</summary>
		public int CheckStatusCode()
		{
			return nResult;
		}

		public void Stop()
		{
			if (exe_code == code_ok) { exe_code = code_n6; }
		}

		public void Dispose()
		{
		}
	}
}
