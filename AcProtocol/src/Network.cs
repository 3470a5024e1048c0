/*
 * Reads the PC's network adapters through System.Net.NetworkInformation and turns each usable one
 * into a NetworkInterfaceInfo with ConvertIp int addresses, numbered in enumeration order. The
 * lookup by number and the link check both enumerate again on every call rather than keeping a
 * list. A NIC number therefore means whatever adapter holds that position at the moment of the
 * call. Results use StdProtocolCommon codes, which IsSuccess tests. ProtocolARP clears the
 * operating system's neighbour cache by running an external command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>PC のネットワークカード 1 枚の情報です(IP アドレスは ConvertIp の int 形式)。</summary>
    public class NetworkInterfaceInfo
    {
        /// <summary>NIC 番号(1 から)</summary>
        public int NicNo { get; set; }
        /// <summary>
        /// Adapter name as reported by NetworkInterface.Name.
        /// </summary>
        public string NicName { get; set; }
        public int IPv4Address { get; set; }
        public int SubnetMask { get; set; }
        public int GatewayAddress { get; set; }
        /// <summary>
        /// Bytes from GetPhysicalAddress.
        /// </summary>
        public byte[] MacAddr { get; set; }
        /// <summary>リンクアップしているか</summary>
        internal bool IsLinkup { get; set; }
    }

    /// <summary>PC のネットワークカードを調べます。</summary>
    public static class Network
    {
        /// <summary>IPv4 アドレスを持つ、ループバック以外の NIC を列挙します。成功は 200。</summary>
        public static int GetNetworkCardInfo(ref NetworkInterfaceInfo[] nicsInfo)
        {
            // NicNo is the 1-based position in this list. An adapter that is skipped therefore
            // shifts the numbers of the adapters after it down by one.
            List<NetworkInterfaceInfo> list = new List<NetworkInterfaceInfo>();
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (NetworkInterfaceType.Loopback == nic.NetworkInterfaceType)
                    {
                        continue;
                    }
                    IPInterfaceProperties props = nic.GetIPProperties();
                    UnicastIPAddressInformation v4 = null;
                    // Takes only the first IPv4, non-loopback unicast address. Further addresses
                    // on the same adapter are ignored.
                    foreach (UnicastIPAddressInformation ua in props.UnicastAddresses)
                    {
                        if (AddressFamily.InterNetwork == ua.Address.AddressFamily && !IPAddress.IsLoopback(ua.Address))
                        {
                            v4 = ua;
                            break;
                        }
                    }
                    // Adapters without such an address, for example IPv6-only ones, are not listed
                    // at all.
                    if (null == v4)
                    {
                        continue;
                    }
                    NetworkInterfaceInfo info = new NetworkInterfaceInfo();
                    info.NicNo = list.Count + 1;
                    info.NicName = nic.Name;
                    info.IPv4Address = ConvertIp.ToInt(v4.Address);
                    // A missing mask is stored as 0.
                    info.SubnetMask = null == v4.IPv4Mask ? 0 : ConvertIp.ToInt(v4.IPv4Mask);
                    // Takes the first IPv4 gateway. GatewayAddress stays 0 when there is none.
                    foreach (GatewayIPAddressInformation gw in props.GatewayAddresses)
                    {
                        if (AddressFamily.InterNetwork == gw.Address.AddressFamily)
                        {
                            info.GatewayAddress = ConvertIp.ToInt(gw.Address);
                            break;
                        }
                    }
                    info.MacAddr = nic.GetPhysicalAddress().GetAddressBytes();
                    // Adapters that are down are still listed, just with IsLinkup false.
                    info.IsLinkup = OperationalStatus.Up == nic.OperationalStatus;
                    list.Add(info);
                }
            }
            catch (NetworkInformationException)
            {
                // On failure the caller's array is left as it was.
                return StdProtocolCommon.RESULT_COMM_ERROR;
            }
            nicsInfo = list.ToArray();
            return StdProtocolCommon.RESULT_OK;
        }

        /// <summary>NIC 番号の NIC を返します(無ければ null)。</summary>
        internal static NetworkInterfaceInfo GetNetworkCardInfo(int nicNo)
        {
            // Enumerates afresh, so a number from an earlier list may now point to a different
            // adapter or to none.
            NetworkInterfaceInfo[] nics = null;
            if (StdProtocolCommon.RESULT_OK != GetNetworkCardInfo(ref nics))
            {
                return null;
            }
            foreach (NetworkInterfaceInfo nic in nics)
            {
                if (nic.NicNo == nicNo)
                {
                    return nic;
                }
            }
            return null;
        }

        /// <summary>いずれかの NIC がリンクアップしているか</summary>
        public static bool IsLinkup()
        {
            // A failed enumeration counts as no link.
            NetworkInterfaceInfo[] nics = null;
            if (StdProtocolCommon.RESULT_OK != GetNetworkCardInfo(ref nics))
            {
                return false;
            }
            foreach (NetworkInterfaceInfo nic in nics)
            {
                if (nic.IsLinkup)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsSuccess(int result)
        {
            // Tests only against StdProtocolCommon.RESULT_OK, not against BootpResultCode.
            return StdProtocolCommon.RESULT_OK == result;
        }

        /// <summary>int 形式の IPv4 アドレスをバイト列(ネットワークバイトオーダ)にします。</summary>
        public static byte[] IntIPv4AddrToByteArry(int ipv4Addr)
        {
            // Thin wrapper, so callers outside AcCommon get the same byte order ConvertIp uses.
            return ConvertIp.ToByteArray(ipv4Addr);
        }
    }

    /// <summary>PC の ARP テーブルを操作します。</summary>
    public static class ProtocolARP
    {
        /// <summary>ARP テーブルの動的エントリを全て消します(IP を変えた機器を引き直すため)。</summary>
        public static int DeleteAllHosts()
        {
            // Win32NT runs "arp -d *". Any other platform runs "ip neigh flush all".
            bool isWindows = PlatformID.Win32NT == Environment.OSVersion.Platform;
            ProcessStartInfo psi = isWindows ? new ProcessStartInfo("arp", "-d *") : new ProcessStartInfo("ip", "neigh flush all");
            // Starts the tool directly, without a shell and without a console window.
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    // Waits up to 10 seconds. If the process is still running, reading ExitCode
                    // throws InvalidOperationException, which the catch below turns into
                    // RESULT_COMM_ERROR.
                    p.WaitForExit(10000);
                    return 0 == p.ExitCode ? StdProtocolCommon.RESULT_OK : StdProtocolCommon.RESULT_COMM_ERROR;
                }
            }
            catch (Exception)
            {
                // Also covers a command that cannot be started.
                return StdProtocolCommon.RESULT_COMM_ERROR;
            }
        }
    }
}
