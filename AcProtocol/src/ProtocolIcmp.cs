/*
 * Checks device reachability with ICMP echo through System.Net.NetworkInformation.Ping. The
 * single-address overload maps a reply to RESULT_OK or RESULT_NO_REPLY and a send failure to
 * RESULT_COMM_ERROR. The array overload runs it concurrently and stores each outcome in its
 * PingData. The subnet overload builds the address list from the PC address, mask and host range,
 * then hands it to the array overload.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>ICMP エコー(ping)を送ります。応答があれば 200。</summary>
    public class ProtocolIcmp : StdProtocolCommon
    {
        /// <summary>応答が無かったとき</summary>
        public const int RESULT_NO_REPLY = RESULT_TIMEOUT;
        /// <summary>
        /// Wait in milliseconds used by the single-argument Ping.
        /// </summary>
        private const int DEFAULT_TIMEOUT = 3000;

        /// <summary>1 台に ping します。</summary>
        public int Ping(int ipv4Addr)
        {
            return Ping(ipv4Addr, DEFAULT_TIMEOUT);
        }

        /// <summary>1 台に ping します。</summary>
        public int Ping(int ipv4Addr, int timeoutMs)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), timeoutMs);
                    // Any status other than Success, such as TimedOut or DestinationUnreachable,
                    // is reported as RESULT_NO_REPLY.
                    return IPStatus.Success == reply.Status ? RESULT_OK : RESULT_NO_REPLY;
                }
            }
            catch (PingException)
            {
                return RESULT_COMM_ERROR;
            }
            catch (System.Net.Sockets.SocketException)
            {
                // 経路のない宛先 (Mono は送信時に例外にする)
                return RESULT_COMM_ERROR;
            }
        }

        /// <summary>一覧の全台に並行して ping し、各 Result に結果を入れます。</summary>
        public int Ping(ref PingData[] pingDataArry, int timeoutMs)
        {
            if (null == pingDataArry)
            {
                return RESULT_COMM_ERROR;
            }
            // Up to 64 pings run at once. Each task writes only its own element's Result, so no
            // locking is needed. The method returns RESULT_OK after all have finished, whatever
            // the individual results, and callers read each Result.
            Parallel.ForEach(pingDataArry, new ParallelOptions { MaxDegreeOfParallelism = 64 }, pd =>
            {
                pd.Result = Ping(pd.IpAddr, timeoutMs);
            });
            return RESULT_OK;
        }

        /// <summary>PC と同じサブネットのホスト番号 startHost から endHost までに ping します。</summary>
        /// <param name="pcIpAddr">PC の IP アドレス</param>
        /// <param name="subnetMask">サブネットマスク</param>
        public int Ping(int pcIpAddr, int subnetMask, int startHost, int endHost, int timeoutMs, ref PingData[] pingDataArry)
        {
            if (startHost > endHost)
            {
                return RESULT_COMM_ERROR;
            }
            uint network = ToHostOrder(pcIpAddr & subnetMask);
            List<PingData> list = new List<PingData>();
            for (int host = startHost; host <= endHost; host++)
            {
                list.Add(new PingData(ToNetworkInt(network | (uint)host)));
            }
            pingDataArry = list.ToArray();
            return Ping(ref pingDataArry, timeoutMs);
        }

        /// <summary>
        /// Treats byte 0 from ConvertIp.ToByteArray as the most significant, so OR-ing a host
        /// number fills the low bits; ToNetworkInt reverses the packing.
        /// </summary>
        private static uint ToHostOrder(int ip)
        {
            byte[] b = ConvertIp.ToByteArray(ip);
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }

        private static int ToNetworkInt(uint ip)
        {
            return ConvertIp.ToInt(new byte[] { (byte)(ip >> 24), (byte)(ip >> 16), (byte)(ip >> 8), (byte)ip });
        }
    }

    /// <summary>ping 1 件の宛先と結果です。</summary>
    public class PingData
    {
        /// <summary>宛先 IP アドレス</summary>
        public int IpAddr { get; set; }
        /// <summary>結果(200 は応答あり)</summary>
        public int Result { get; set; }
        /// <summary>呼び出し側が付ける任意の値</summary>
        public object Param { get; set; }

        public PingData(int ipv4Addr)
        {
            IpAddr = ipv4Addr;
        }
    }
}
