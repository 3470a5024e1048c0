/*
 * Controls a PoE switch. CreateInstance builds an MNOControl either from a bare IPv4 address or
 * from a discovered device, and in both cases fills in the shared default MNO admin credentials.
 * UploadIPAddress assigns the switch an address over BOOTP. Every other operation becomes a list
 * of CLI lines that ExecuteCli runs in one Telnet session: it logs in, sends each line in order,
 * joins the replies and always disconnects. Settings changes end with "copy running-config
 * startup-config", and DownloadShowMacAddressList parses the joined reply into MAC/port rows.
 * Results are packed DLL return codes whose class part names the failing step.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch
{
    /// <summary>スイッチの MAC アドレステーブルの1行</summary>
    public class MacAddressInformation
    {
        /// <summary>"aa:bb:cc:dd:ee:ff"</summary>
        public string MacAddress;
        /// <summary>ポート番号</summary>
        public string PortNo;
    }

    /// <summary>
    /// PoE スイッチ(MNO)の制御。スイッチの設定は Telnet の CLI コマンドで行う。
    /// </summary>
    public class MNOControl : DeviceCtrl
    {
        private const int TelnetPortNo = 23;

        /// <summary>
        /// Every subclass in ModelCtrlClasses reports DevMNO, since none of them overrides this.
        /// </summary>
        public override SystemAdmin.eSaDeviceKinds DeviceType { get { return SystemAdmin.eSaDeviceKinds.DevMNO; } }

        /// <summary>
        /// Lightweight factory that sets only the address and the default credentials, with no
        /// model lookup. Model name, MAC and HTTP port are not set here, and it always returns the
        /// OK code.
        /// </summary>
        public static int CreateInstance(int ipv4Addr, out MNOControl mnoControl)
        {
            mnoControl = new MNOControl();
            mnoControl.IPv4Addr = ipv4Addr;
            mnoControl.m_strAdminUserName = SharedInstance.DefaultAdminUserNameMNO;
            mnoControl.m_strAdminPassword = SharedInstance.DefaultAdminPasswordMNO;
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        public static int CreateInstance(DetectedDeviceInfoCamera detected, out MNOControl mnoControl)
        {
            // The out parameter is cleared before any check, so callers see null on every failure
            // path.
            mnoControl = null;
            if (null == detected) { throw new ArgumentNullException("detected"); }
            int devType = -1, modelNo = -1;
            // Rejects a model name that ChangeModelNo cannot map, and also one that maps to
            // another device kind, before the base factory is called.
            if (!DeviceInfoBasic.ChangeModelNo(detected.ModelName, ref devType, ref modelNo) || (int)SystemAdmin.eSaDeviceKinds.DevMNO != devType)
            {
                return MakeDllRetCode((int)eErrClasses.ErrClsCreateInstance, (int)eErrDetails.ErrNotSupportModel);
            }
            DeviceCtrl dev = null;
            int ret = CreateInstance(SystemAdmin.eSaDeviceKinds.DevMNO, modelNo, FindVersion.None, detected.CamVersion, ref dev);
            if (!IsSuccess(ret)) { return ret; }
            // The cast succeeds only if the base factory returned an MNOControl or one of its
            // subclasses; otherwise it throws InvalidCastException.
            mnoControl = (MNOControl)dev;
            mnoControl.IPv4Addr = detected.IpAddr;
            mnoControl.m_nHttpPortNo = detected.HttpPortNo;
            mnoControl.m_modelName = detected.ModelName;
            mnoControl.m_MACAddress = detected.MacAddr;
            // Later Telnet calls on this instance use the shared defaults, not anything reported
            // by discovery.
            mnoControl.m_strAdminUserName = SharedInstance.DefaultAdminUserNameMNO;
            mnoControl.m_strAdminPassword = SharedInstance.DefaultAdminPasswordMNO;
            return ret;
        }

        /// <summary>BOOTP でスイッチに IP アドレスを設定する</summary>
        public static int UploadIPAddress(int nicNo, DetectedDeviceInfoCamera newIPAddressInfo)
        {
            BootpCamera bootp = new BootpCamera();
            int ret = bootp.UploadIPAddress(nicNo, (int)eMaxSize.DefaultTimeout, new DetectedDeviceInfoCamera[] { newIPAddressInfo });
            // Both the overall return and the per-device result written back into newIPAddressInfo
            // must succeed. A failed per-device result with an OK overall return still yields
            // ErrBootpChangeIPAddress, with ret as the detail.
            if (!bootp.IsSuccess(ret) || !bootp.IsSuccess(newIPAddressInfo.ResultChangeIPAddress))
            {
                return MakeDllRetCode((int)eErrClasses.ErrBootpChangeIPAddress, ret);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>現在の設定をフラッシュに保存する</summary>
        public static int FlashWrite(int ipv4Addr)
        {
            string resp = null;
            // This method is static, so it logs in with the shared default credentials whatever an
            // instance holds, and the reply text is discarded.
            return ExecuteCli(ipv4Addr, SharedInstance.DefaultAdminUserNameMNO, SharedInstance.DefaultAdminPasswordMNO,
                new string[] { "copy running-config startup-config" }, ref resp);
        }

        /// <summary>MAC アドレステーブルのエージング時間[秒]を設定し保存する</summary>
        public static int FdbAgTimeWrite(int ipv4Addr, int agingTime)
        {
            string resp = null;
            // Both lines run in one session in this order, so the save follows the change.
            // agingTime is sent unchecked: for example, 300 becomes "mac address-table aging-time
            // 300".
            return ExecuteCli(ipv4Addr, SharedInstance.DefaultAdminUserNameMNO, SharedInstance.DefaultAdminPasswordMNO,
                new string[] { "mac address-table aging-time " + agingTime.ToString(), "copy running-config startup-config" }, ref resp);
        }

        public override int Reboot()
        {
            string resp = null;
            // Uses this instance's credentials, unlike the static FlashWrite and FdbAgTimeWrite.
            return ExecuteCli(IPv4Addr, m_strAdminUserName, m_strAdminPassword, new string[] { "reload" }, ref resp);
        }

        /// <summary>設定(ID 1: SNTP サーバ, ID 2: ポーリング間隔[秒])を CLI で書き、保存する</summary>
        public override int UploadProperty(SADeviceProperty deviceProperty, string strAdminUser, string strAdminPass)
        {
            if (null == deviceProperty) { throw new ArgumentNullException("deviceProperty"); }
            string resp = null;
            // The credentials come from the parameters, not the instance. Convert.ToString turns a
            // null value into an empty string, so that line goes out as "sntp server ".
            return ExecuteCli(IPv4Addr, strAdminUser, strAdminPass, new string[] {
                "sntp server " + Convert.ToString(deviceProperty.GetValue(1)),
                "sntp poll-interval " + Convert.ToString(deviceProperty.GetValue(2)),
                "copy running-config startup-config" }, ref resp);
        }

        /// <summary>"show mac address-table" の MAC とポート番号の一覧</summary>
        public int DownloadShowMacAddressList(ref List<MacAddressInformation> macList)
        {
            string resp = null;
            int ret = ExecuteCli(IPv4Addr, m_strAdminUserName, m_strAdminPassword, new string[] { "show mac address-table" }, ref resp);
            if (!IsSuccess(ret))
            {
                // Only the detail part of ret is kept, re-wrapped under the MAC-list class, so the
                // Telnet stage class is dropped.
                return MakeDllRetCode((int)eErrClasses.ErrMnoDownloadMacAddressList, GetDllErrDetail(ret));
            }
            // The list is replaced only on success; on failure the caller's list is left
            // untouched.
            macList = new List<MacAddressInformation>();
            // Per line, it matches a MAC with colon or dash separators, then whitespace and a
            // single token whose trailing digits end the line. For example, "00-1A-2B-3C-4D-5E
            // Gi1/0/12" gives port "12". Lines with more than one column after the MAC do not
            // match.
            Regex row = new Regex(@"(?<mac>([0-9A-Fa-f]{2}[:-]){5}[0-9A-Fa-f]{2})\s+\S*?(?<port>\d+)\s*$", RegexOptions.Multiline);
            // A null reply counts as empty and gives an empty list with OK.
            foreach (Match m in row.Matches(resp ?? string.Empty))
            {
                MacAddressInformation info = new MacAddressInformation();
                // The MAC is normalized, so "00-1A-2B-3C-4D-5E" becomes "00:1a:2b:3c:4d:5e".
                info.MacAddress = m.Groups["mac"].Value.Replace('-', ':').ToLowerInvariant();
                info.PortNo = m.Groups["port"].Value;
                macList.Add(info);
            }
            return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
        }

        /// <summary>Telnet でログインして CLI コマンドを順に実行する</summary>
        private static int ExecuteCli(int ipv4Addr, string userName, string password, string[] commands, ref string response)
        {
            ProtocolTelnet telnet = new ProtocolTelnet();
            int ret = telnet.Connect(new IPAddress(ConvertIp.ToByteArray(ipv4Addr)), TelnetPortNo, (int)eMaxSize.TelnetTimeoutConnect, userName, password);
            // A connect failure returns before the try block, so no Disconnect is attempted and
            // response keeps the caller's value.
            if (!telnet.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrTelnetConnect, ret); }
            try
            {
                response = string.Empty;
                foreach (string cmd in commands)
                {
                    string resp = null;
                    ret = telnet.SendCommand(cmd, (int)eMaxSize.DefaultTelnetCommandResponseWaitTime, ref resp);
                    // The first failing command stops the rest. Earlier commands have already run,
                    // and response holds their output.
                    if (!telnet.IsSuccess(ret)) { return MakeDllRetCode((int)eErrClasses.ErrExecuteTelnetCLICommand, ret); }
                    // Replies are joined with no separator, so the line-anchored parsing relies on
                    // the switch's own line breaks.
                    response += resp;
                }
                return MakeDllRetCode(DLL_RET_OK, DLL_RET_OK);
            }
            finally
            {
                // Runs on every path after a successful connect, including early returns and
                // exceptions.
                telnet.Disconnect();
            }
        }
    }
}
