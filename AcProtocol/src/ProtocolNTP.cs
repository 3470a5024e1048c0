/*
 * Checks whether an NTP server answers as synchronized, without blocking. Init opens a UDP socket
 * and Term closes it. CheckStartedNtpServer is called repeatedly: it sends a client request when
 * none is pending for that server, then reads only datagrams already queued. m_requestedAddr holds
 * the server with an outstanding request, so repeated calls do not resend until a valid reply
 * clears it.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// NTP サーバ(UDP 123)が時刻を配信しているかを確かめます。成功は 200。
    /// </summary>
    public class ProtocolNTP : StdProtocolCommon
    {
        private const int NTP_PORT = 123;
        /// <summary>応答はあるが同期していない(LI=3 または stratum 0)</summary>
        public const int RESULT_NOT_SYNCHRONIZED = 503;

        private UdpClient m_udp;
        private int m_requestedAddr;
        /// <summary>最後に受けた応答の先頭 32 ビット(LI/VN/Mode/Stratum/Poll/Precision)</summary>
        private uint m_flags;

        /// <summary>UDP ソケットを開きます。</summary>
        public int Init()
        {
            try
            {
                // Local port 0 lets the system pick a free port; the socket is IPv4 only.
                m_udp = new UdpClient(0, AddressFamily.InterNetwork);
                return RESULT_OK;
            }
            catch (SocketException)
            {
                return RESULT_COMM_ERROR;
            }
        }

        /// <summary>
        /// 初回はサーバに要求を送り、届いている応答を調べます。同期したサーバの応答があれば 200、
        /// まだ無ければ RESULT_TIMEOUT(呼び出し側が間をおいて呼び直す)。
        /// </summary>
        public int CheckStartedNtpServer(int ntpServerAddr)
        {
            if (null == m_udp)
            {
                return RESULT_COMM_ERROR;
            }
            try
            {
                IPEndPoint server = new IPEndPoint(new IPAddress(ConvertIp.ToByteArray(ntpServerAddr)), NTP_PORT);
                // A new 48-byte request goes out only when no request is pending for this address,
                // so switching to another server sends one immediately.
                if (m_requestedAddr != ntpServerAddr)
                {
                    byte[] req = new byte[48];
                    req[0] = 0x1B;  // LI=0, VN=3, Mode=3(client)
                    m_udp.Send(req, req.Length, server);
                    m_requestedAddr = ntpServerAddr;
                }
                // Reading only while Available is positive keeps Receive from blocking; an empty
                // queue gives RESULT_TIMEOUT.
                while (0 < m_udp.Available)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] res = m_udp.Receive(ref from);
                    // Datagrams from another host, shorter than 48 bytes, or whose low three bits
                    // are not Mode 4 (server) are skipped.
                    if (!from.Address.Equals(server.Address) || res.Length < 48 || 4 != (res[0] & 0x07))
                    {
                        continue;
                    }
                    m_flags = ((uint)res[0] << 24) | ((uint)res[1] << 16) | ((uint)res[2] << 8) | res[3];
                    m_requestedAddr = 0;
                    // A first byte of 0xE4 has LI bits 11, so the reply is not synchronized; 0x24
                    // with a stratum of 2 gives RESULT_OK. Clearing m_requestedAddr makes the next
                    // call send a fresh request.
                    return (0xC0000000 == (m_flags & 0xC0000000) || 0 == res[1]) ? RESULT_NOT_SYNCHRONIZED : RESULT_OK;
                }
                return RESULT_TIMEOUT;
            }
            catch (SocketException)
            {
                return RESULT_COMM_ERROR;
            }
        }

        /// <summary>ソケットを閉じます。</summary>
        public void Term()
        {
            // After Term, CheckStartedNtpServer returns RESULT_COMM_ERROR until Init is called
            // again.
            if (null != m_udp)
            {
                m_udp.Close();
                m_udp = null;
            }
        }
    }
}
