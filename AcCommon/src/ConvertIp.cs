/*
 * Converts IPv4 and IPv6 addresses between byte arrays, raw byte pointers, dotted text and a
 * packed 32-bit int whose low byte holds the first octet. The pointer overload of ToString copies
 * four bytes and hands them to the byte-array overload. ToString(int) builds the dotted text
 * directly. ToInt and ToByteArray(int) are inverses over the same packing. Array lengths come from
 * InfoIpAddr.eMaxSize, and most bad input yields an empty string, 0 or null rather than an
 * exception.
 */
using System;
using System.Text;
using System.Net;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>IP アドレスのフォーマット変換を実装します。</summary>
    public class ConvertIp
    {
        /// <summary>文字配列からStringを生成します。</summary>
        /// <param name="pIP">cIpsへのポインタ。</param>
        /// <returns>IP アドレス</returns>

        public static unsafe string ToString(byte* pIP)
        {
            // A null pointer yields an empty string; otherwise exactly four bytes are read and
            // formatted as IPv4, so the pointer must reach at least that many readable bytes.
            if (IntPtr.Zero == (IntPtr)pIP)
            {
                return string.Empty;
            }

            byte[] cIps = new byte[(int)InfoIpAddr.eMaxSize.IPv4AddrLength];
            cIps[0] = *pIP;
            cIps[1] = *(pIP + 1);
            cIps[2] = *(pIP + 2);
            cIps[3] = *(pIP + 3);

            return ToString(cIps);
        }

        /// <summary>文字配列からStringを生成します。</summary>
        /// <param name="cIps">IP アドレスが格納された文字配列</param>
        /// <returns>IP アドレス</returns>

        public static string ToString(byte[] cIps)
        {
            if (null == cIps)
            {
                return string.Empty;
            }
            StringBuilder builder = new StringBuilder();
            // Only lengths 4 and 16 produce text; any other length, including an empty array,
            // falls through both branches and returns an empty string.
            int nLen = cIps.Length;
            // IPv4
            if ((int)InfoIpAddr.eMaxSize.IPv4AddrLength == nLen)
            {
                builder.Append(string.Format("{0:d}.{1:d}.{2:d}.{3:d}", cIps[0], cIps[1], cIps[2], cIps[3]));
            }
            // IPv6
            else if ((int)InfoIpAddr.eMaxSize.IPv6AddrLength == nLen)
            {
                // IPv6 is written as eight groups of four uppercase hex digits with no zero
                // compression, e.g. bytes 0xFE,0x80 followed by fourteen zeros give
                // FE80:0000:0000:0000:0000:0000:0000:0000.
                builder.Append(string.Format("{0:X2}{1:X2}", cIps[0], cIps[1]));
                for (long dwLen = 2; dwLen < 0x10; dwLen = dwLen + 2)
                {
                    builder.Append(string.Format(":{0:X2}{1:X2}", cIps[dwLen], cIps[dwLen + 1]));
                }
            }

            return builder.ToString();
        }

        /// <summary>ネットワークバイトオーダの整数配列からStringを生成します。</summary>
        /// <param name="nIp">IP アドレス(ネットワークバイトオーダ)。</param>
        /// <returns>IP アドレス</returns>

        public static string ToString(int nIp)
        {
            // The low byte is taken as the first octet, matching ToInt, so 0x04030201 prints as
            // 1.2.3.4.
            int Ip0 = nIp & 0x000000FF;
            string strIp0 = Ip0.ToString();
            
            int Ip1 = (nIp >> 8) & 0x000000FF;
            string strIp1 = Ip1.ToString();
            
            int Ip2 = (nIp >> 16) & 0x000000FF;
            string strIp2 = Ip2.ToString();
            
            // Casting to uint before shifting keeps the top octet positive; for 0xC0000000 an int
            // shift would give -64 instead of 192.
            uint Ip3 = (uint)nIp >> 24;
            string strIp3 = Ip3.ToString();
            
            string sep = ".";
            return (strIp0 + sep + strIp1 + sep + strIp2 + sep + strIp3);
        }

        /// <summary>IP アドレスを整数に変換します。</summary>
        /// <param name="ip">IP アドレス。</param>
        /// <returns>IP アドレス(ネットワークバイトオーダ)。</returns>

        public static int ToInt(IPAddress ip)
        {
            if (null == ip)
            {
                return 0;
            }
            // An IPv6 address gives 16 bytes, which ToInt(byte[]) rejects, so IPv6 addresses map
            // to 0 just like a null argument.
            return ToInt(ip.GetAddressBytes());
        }

        /// <summary>文字配列から整数IP アドレスを生成します。</summary>
        /// <param name="cIps">IP アドレスが格納された文字配列</param>
        /// <returns>IP アドレス(ネットワークバイトオーダ)。</returns>

        public static int ToInt(byte[] cIps)
        {
            if (null == cIps)
            {
                return 0;
            }
            if ((int)InfoIpAddr.eMaxSize.IPv4AddrLength != cIps.Length)
            {
                return 0;
            }

            // ネットワークバイトオーダ
            int wkInt = Convert.ToInt32(cIps[0]);
            // Bytes {1,2,3,4} pack to 0x04030201; the byte shifted by 24 lands in the sign bit, so
            // a first-from-last octet of 128 or more gives a negative int.
            wkInt = wkInt | (Convert.ToInt32(cIps[1]) << 8);
            wkInt = wkInt | (Convert.ToInt32(cIps[2]) << 16);
            wkInt = wkInt | (Convert.ToInt32(cIps[3]) << 24);

            return wkInt;
        }

        /// <summary>文字配列から整数IP アドレスを生成します。</summary> 
        /// <param name="strIP">IP アドレスが格納された文字列。</param>
        /// <returns>IP アドレス(ネットワークバイトオーダ)。</returns>
        public static int ToInt(string strIP)
        {
            bool bIsEmpty = true;

            if (null == strIP)
            {
                return 0;
            }

            // All spaces are removed before the emptiness check, so a string of only spaces
            // returns 0.
            strIP = strIP.Replace(" ", string.Empty);

            // IP アドレスが空白のとき
            if (bIsEmpty == string.IsNullOrEmpty(strIP))
            {
                return 0;
            }
            
            char[] seps  = { '.' };
            string[] strTmps;

            // IP アドレスを文字配列に格納する
            strTmps = strIP.Split(seps);

            // Exactly three dots are required; "1.2.3" or "1.2.3.4.5" returns 0.
            if ((int)InfoIpAddr.eMaxSize.IPv4AddrLength != strTmps.Length)
            {
                return 0;
            }

            for (int i = 0; i < strTmps.Length; i++)
            {
                // IP仕様文字列が "" で空の場合の判定
                if (0 >= strTmps[i].Length)
                {
                    // Empty parts count as zero, so "1..3.4" packs the same as 1.0.3.4.
                    strTmps[i] = "0";
                }
            }

            // ネットワークバイトオーダへ変換する
            int nIP = Convert.ToInt32(strTmps[0]);
            // Each part goes through Convert.ToInt32, which throws FormatException for a
            // non-numeric part such as "a"; that exception is not caught here.
            nIP = nIP | (Convert.ToInt32(strTmps[1]) << 8);
            nIP = nIP | (Convert.ToInt32(strTmps[2]) << 16);
            nIP = nIP | (Convert.ToInt32(strTmps[3]) << 24);

            return nIP;
        }

        /// <summary>整数のIP アドレスからbyte型の配列 IP アドレスを生成します。</summary>
        /// <param name="nIP">IP アドレスが格納された整数（ネットワークバイトオーダ）。</param>
        /// <returns>IP アドレスが格納されたbyte型配列。</returns>
        public static byte[] ToByteArray(int nIP)
        {
            byte[] arryIP = new byte[4];
            int nIndx = 0;

            // ネットワークバイトオーダよりbyteごとに取り出す
            for (int i = 0; i < arryIP.Length; i++)
            {
                // The cast keeps only the low 8 bits of each shift, so 0x04030201 unpacks to
                // {1,2,3,4}, the inverse of ToInt(byte[]).
                arryIP[i] = (byte)(nIP >> nIndx);
                nIndx += 8;
            }

            return arryIP;
        }

        /// <summary>文字列のIP アドレスからbyte型の配列 IP アドレスを生成します。</summary>
        /// <param name="strIP">IP アドレスが格納された文字列。</param>
        /// <returns>IP アドレスが格納されたbyte型配列。</returns>
        public static byte[] ToByteArray(string strIP)
        {
            IPAddress address = null;

            // Unlike the other overloads, unparseable text gives null, and a parsed result holds 4
            // or 16 bytes depending on the address family.
            if(!IPAddress.TryParse(strIP, out address))
            {
                return null;
            }

            return address.GetAddressBytes();
        }

        /// <summary>
        /// The private constructor keeps the class static-only.
        /// </summary>
        private ConvertIp()
        {
        }
    }
}
