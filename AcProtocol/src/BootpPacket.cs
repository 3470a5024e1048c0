/*
 * Builds and reads the BOOTP frame used to talk to devices. ToBytes writes the 236-byte fixed
 * header, then the four MAGIC bytes, then a tag-length-value option list, and pads the result to
 * 300 bytes. Parse checks the same header fields and the cookie, then walks the options back into
 * fields. The public fields carry values in both directions: a caller fills them before ToBytes or
 * reads them after Parse. Multi-byte numbers are written most significant byte first, and IP
 * addresses go through ConvertIp.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// BOOTP パケット(RFC 951)。ベンダ領域は RFC 1048 のマジッククッキーに続く TLV で、
    /// 標準のサブネットマスク(1)・ルータ(3)と、機器用の独自項目(128 以降)を載せます。
    /// PC は 68 番へ BOOTREPLY を、機器は 67 番へ BOOTREQUEST をブロードキャストします。
    /// </summary>
    internal class BootpPacket
    {
        /// <summary>
        /// Devices send to SERVER_PORT, where ProtocolCommon listens, and the PC broadcasts to
        /// CLIENT_PORT.
        /// </summary>
        public const int SERVER_PORT = 67;
        public const int CLIENT_PORT = 68;
        /// <summary>
        /// These are the only op values Parse accepts in the first byte.
        /// </summary>
        public const byte BOOTREQUEST = 1;
        public const byte BOOTREPLY = 2;

        /// <summary>PC → 機器: 名乗りを求める</summary>
        public const byte CMD_DISCOVER = 1;
        /// <summary>PC → 機器: yiaddr の IP アドレスに変える</summary>
        public const byte CMD_SETIP = 2;
        /// <summary>機器 → PC: 名乗り</summary>
        public const byte CMD_ANNOUNCE = 3;
        /// <summary>機器 → PC: IP アドレス変更の結果</summary>
        public const byte CMD_SETIP_RESULT = 4;

        /// <summary>
        /// OPT_END stops both writing and reading. Parse skips a zero byte between options as
        /// padding.
        /// </summary>
        private const byte OPT_SUBNET = 1, OPT_ROUTER = 3, OPT_KIND = 128, OPT_MODEL = 129, OPT_VERSION = 130,
            OPT_HTTPPORT = 131, OPT_STATE = 132, OPT_ERRINFO = 133, OPT_COMMAND = 134, OPT_RESULT = 135,
            OPT_SECOND_PORT = 136, OPT_END = 255;
        /// <summary>
        /// Written at offset 236 and required there by Parse, which rejects any packet whose four
        /// bytes differ.
        /// </summary>
        private static readonly byte[] MAGIC = { 99, 130, 83, 99 };

        public byte Op;
        /// <summary>
        /// Written big-endian at offset 4, and NewXid gives every sent packet a fresh value.
        /// </summary>
        public uint Xid;
        /// <summary>機器の現在の IP アドレス(int 形式)</summary>
        public int CiAddr;
        /// <summary>機器に与える IP アドレス(int 形式)</summary>
        public int YiAddr;
        /// <summary>
        /// Only the first six bytes are copied into the 16-byte chaddr field, and Parse reads back
        /// exactly six. Replies are matched to devices by this value.
        /// </summary>
        public byte[] ChAddr = new byte[6];
        public byte Command;
        /// <summary>機器種別(eSaDeviceKinds の値)</summary>
        public int Kind;
        public string Model = string.Empty;
        public string Version = string.Empty;
        public int SubnetMask;
        public int Router;
        /// <summary>
        /// Stays 80 after Parse when no HTTP port option arrives. It is sent as two bytes, so only
        /// the low 16 bits survive.
        /// </summary>
        public int HttpPort = 80;
        /// <summary>
        /// Sent as a single byte, as Kind is, so only the low 8 bits reach the receiver.
        /// </summary>
        public int State;
        public int ErrorInfo;
        public int Result;
        /// <summary>2 つ目のポート(レコーダのカメラ側): MAC・IP・マスク。無ければ null</summary>
        public byte[] SecondMac;
        public int SecondIp;
        public int SecondMask;

        public byte[] ToBytes()
        {
            List<byte> b = new List<byte>();
            b.Add(Op);
            // htype 1, hlen 6 and hops 0. Parse rejects any packet whose hlen byte at offset 2 is
            // not 6.
            b.Add(1);
            b.Add(6);
            b.Add(0);
            b.AddRange(new byte[] { (byte)(Xid >> 24), (byte)(Xid >> 16), (byte)(Xid >> 8), (byte)Xid });
            // secs and flags are left zero, which puts ciaddr at offset 12 and yiaddr at 16, where
            // Parse reads them.
            b.AddRange(new byte[4]);
            b.AddRange(ConvertIp.ToByteArray(CiAddr));
            b.AddRange(ConvertIp.ToByteArray(YiAddr));
            // siaddr and giaddr are zero, so chaddr starts at offset 28.
            b.AddRange(new byte[8]);
            byte[] ch = new byte[16];
            Array.Copy(ChAddr, ch, Math.Min(6, ChAddr.Length));
            b.AddRange(ch);
            // sname (64) and file (128) are zero-filled. The running length is now
            // 4+4+4+4+4+4+4+16+192 = 236, which is where MAGIC belongs.
            b.AddRange(new byte[64 + 128]);
            b.AddRange(MAGIC);
            // Every option is always written, even when zero or empty. A null Model or Version
            // becomes a zero-length option.
            AddOption(b, OPT_COMMAND, new byte[] { Command });
            AddOption(b, OPT_KIND, new byte[] { (byte)Kind });
            AddOption(b, OPT_MODEL, Encoding.ASCII.GetBytes(Model ?? string.Empty));
            AddOption(b, OPT_VERSION, Encoding.ASCII.GetBytes(Version ?? string.Empty));
            AddOption(b, OPT_SUBNET, ConvertIp.ToByteArray(SubnetMask));
            AddOption(b, OPT_ROUTER, ConvertIp.ToByteArray(Router));
            // Big-endian port, for example 8080 = 0x1F90 gives the bytes 31 and 144.
            AddOption(b, OPT_HTTPPORT, new byte[] { (byte)(HttpPort >> 8), (byte)HttpPort });
            AddOption(b, OPT_STATE, new byte[] { (byte)State });
            AddOption(b, OPT_ERRINFO, BigEndian(ErrorInfo));
            AddOption(b, OPT_RESULT, BigEndian(Result));
            // Written only when SecondMac is set. The value is MAC, then IP, then mask, which is
            // 14 bytes for a 6-byte MAC.
            if (null != SecondMac)
            {
                List<byte> sp = new List<byte>(SecondMac);
                sp.AddRange(ConvertIp.ToByteArray(SecondIp));
                sp.AddRange(ConvertIp.ToByteArray(SecondMask));
                AddOption(b, OPT_SECOND_PORT, sp.ToArray());
            }
            b.Add(OPT_END);
            // Pads short packets to 300 bytes. Longer packets are returned as they are.
            while (b.Count < 300)
            {
                b.Add(0);
            }
            return b.ToArray();
        }

        /// <summary>受信データを読みます。BOOTP でなければ null。</summary>
        public static BootpPacket Parse(byte[] data)
        {
            // 240 is the 236-byte fixed header plus the 4 cookie bytes.
            if (null == data || data.Length < 240 || (BOOTREQUEST != data[0] && BOOTREPLY != data[0]) || 6 != data[2])
            {
                return null;
            }
            for (int k = 0; k < 4; k++)
            {
                if (MAGIC[k] != data[236 + k])
                {
                    return null;
                }
            }
            BootpPacket p = new BootpPacket();
            p.Op = data[0];
            p.Xid = ((uint)data[4] << 24) | ((uint)data[5] << 16) | ((uint)data[6] << 8) | data[7];
            p.CiAddr = ConvertIp.ToInt(Slice(data, 12, 4));
            p.YiAddr = ConvertIp.ToInt(Slice(data, 16, 4));
            p.ChAddr = Slice(data, 28, 6);
            // Options begin right after the cookie.
            int i = 240;
            while (i < data.Length && OPT_END != data[i])
            {
                if (0 == data[i])
                {
                    i++;
                    continue;
                }
                // Rejects a truncated option, because both the length byte and the whole value
                // must lie inside data. For example, at i=298 with length 5 in a 300-byte packet,
                // 298+2+5 = 305 > 300, so Parse returns null.
                if (i + 1 >= data.Length || i + 2 + data[i + 1] > data.Length)
                {
                    return null;
                }
                byte opt = data[i];
                byte[] v = Slice(data, i + 2, data[i + 1]);
                // Unknown tags fall through and are skipped by their length. A repeated tag
                // overwrites the earlier value.
                switch (opt)
                {
                    case OPT_COMMAND: p.Command = v[0]; break;
                    case OPT_KIND: p.Kind = v[0]; break;
                    case OPT_MODEL: p.Model = Encoding.ASCII.GetString(v); break;
                    case OPT_VERSION: p.Version = Encoding.ASCII.GetString(v); break;
                    case OPT_SUBNET: p.SubnetMask = ConvertIp.ToInt(v); break;
                    case OPT_ROUTER: p.Router = ConvertIp.ToInt(v); break;
                    case OPT_HTTPPORT: p.HttpPort = (v[0] << 8) | v[1]; break;
                    case OPT_STATE: p.State = v[0]; break;
                    case OPT_ERRINFO: p.ErrorInfo = FromBigEndian(v); break;
                    case OPT_RESULT: p.Result = FromBigEndian(v); break;
                    case OPT_SECOND_PORT:
                        p.SecondMac = Slice(v, 0, 6);
                        p.SecondIp = ConvertIp.ToInt(Slice(v, 6, 4));
                        p.SecondMask = ConvertIp.ToInt(Slice(v, 10, 4));
                        break;
                }
                // Steps past the tag byte, the length byte and the value.
                i += 2 + v.Length;
            }
            return p;
        }

        /// <summary>
        /// Appends tag, one length byte and the value, in the layout Parse walks.
        /// </summary>
        private static void AddOption(List<byte> b, byte opt, byte[] value)
        {
            b.Add(opt);
            b.Add((byte)value.Length);
            b.AddRange(value);
        }

        /// <summary>
        /// For example, 0x01020304 becomes the bytes 1, 2, 3, 4.
        /// </summary>
        private static byte[] BigEndian(int v)
        {
            return new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        /// <summary>
        /// Inverse of BigEndian. It reads the first four bytes of v.
        /// </summary>
        private static int FromBigEndian(byte[] v)
        {
            return (v[0] << 24) | (v[1] << 16) | (v[2] << 8) | v[3];
        }

        /// <summary>
        /// Returns a new array, so packet fields never share storage with the received buffer.
        /// </summary>
        private static byte[] Slice(byte[] data, int start, int length)
        {
            byte[] r = new byte[length];
            Array.Copy(data, start, r, 0, length);
            return r;
        }
    }
}
