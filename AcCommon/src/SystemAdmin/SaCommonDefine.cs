/*
 * Holds SystemAdmin input rules used for device settings. These are the symbols allowed besides
 * letters and digits in device user names and passwords, and the reserved port lists for HTTP and
 * FTP. The port lists are derived from the CheckParam.ReservedPort enum.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// SystemAdmin 共通定義
    /// </summary>
    public static class SaCommonDefine
    {
        /// <summary>デバイスアクセス用ユーザ名に英数字以外で使用できる文字</summary>
        public const string ValidSpecialStringsDeviceAccessUserName = "!#$%&'()*+,-./:;<=>?@[]^_`{|}~";
        /// <summary>デバイスアクセス用パスワードに英数字以外で使用できる文字</summary>
        public const string ValidSpecialStringsDeviceAccessPassword = ValidSpecialStringsDeviceAccessUserName;

        /// <summary>HTTPポートに使用できない予約済みポート番号</summary>
        public static int[] GetReservedHttpPorts()
        {
            return GetReservedPorts(CheckParam.ReservedPort.ProtocolHttp);
        }

        /// <summary>FTPポートに使用できない予約済みポート番号</summary>
        public static int[] GetReservedFtpPorts()
        {
            return GetReservedPorts(CheckParam.ReservedPort.ProtocolFtp);
        }

        // 予約済みポートのうち、そのプロトコル自身のポートを除いたもの
        private static int[] GetReservedPorts(CheckParam.ReservedPort own)
        {
            // Every ReservedPort value except Dummy and the protocol's own port is returned in
            // ascending value order. The HTTP list therefore holds the FTP port and the FTP list
            // holds the HTTP port, and a new enum member is picked up with no change here.
            List<int> ports = new List<int>();
            foreach (CheckParam.ReservedPort port in Enum.GetValues(typeof(CheckParam.ReservedPort)))
            {
                if (port != CheckParam.ReservedPort.Dummy && port != own)
                {
                    ports.Add((int)port);
                }
            }
            return ports.ToArray();
        }
    }
}
