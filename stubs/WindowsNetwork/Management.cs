// Stand-in for the Windows WMI classes of System.Management that EasySetup uses to give the PC's
// network card its fixed addresses (Win32_NetworkAdapterConfiguration: MACAddress, EnableStatic,
// SetGateways). Under Mono there is no WMI; this stand-in answers the one query EasySetup makes
// ("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled=TRUE") from the host's network
// interfaces and carries out EnableStatic / SetGateways with iproute2 ("ip addr", "ip route").
// Return values follow WMI: 0 = done, 66 = invalid mask, 70 = invalid address, 91 = access denied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string m_query;

        public ManagementObjectSearcher(string queryString)
        {
            m_query = queryString;
        }

        /// <summary>
        /// Only the class name is read from the query, and the WHERE clause is ignored. A
        /// non-loopback interface is listed when it has an IPv4 address. A query naming any other
        /// class throws NotSupportedException, whereas System.Management would run the WQL query as
        /// given.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> list = new List<ManagementObject>();
            if (m_query.IndexOf("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase) < 0)
            {
                throw new NotSupportedException(m_query);
            }
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (NetworkInterfaceType.Loopback == nic.NetworkInterfaceType)
                {
                    continue;
                }
                bool ipEnabled = false;
                foreach (UnicastIPAddressInformation ua in nic.GetIPProperties().UnicastAddresses)
                {
                    if (AddressFamily.InterNetwork == ua.Address.AddressFamily)
                    {
                        ipEnabled = true;
                    }
                }
                if (ipEnabled)
                {
                    list.Add(new ManagementObject(nic));
                }
            }
            return new ManagementObjectCollection(list);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> m_items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            m_items = items;
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> m_props = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            // A property that was never set throws KeyNotFoundException here, where
            // System.Management throws ManagementException. Only MACAddress and Description are
            // ever set.
            get { return m_props[propertyName]; }
        }

        internal void Set(string name, object value)
        {
            m_props[name] = new PropertyData { Value = value };
        }
    }

    public class ManagementObject
    {
        private readonly string m_nicName;

        internal ManagementObject(NetworkInterface nic)
        {
            m_nicName = nic.Name;
            Properties = new PropertyDataCollection();
            byte[] mac = nic.GetPhysicalAddress().GetAddressBytes();
            Properties.Set("MACAddress", BitConverter.ToString(mac).Replace('-', ':'));
            Properties.Set("Description", nic.Description);
        }

        public PropertyDataCollection Properties { get; private set; }

        /// <summary>
        /// Methods other than EnableStatic and SetGateways throw NotSupportedException here instead
        /// of being called through WMI.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            switch (methodName)
            {
                case "EnableStatic":
                    return EnableStatic((string[])args[0], (string[])args[1]);
                case "SetGateways":
                    return SetGateways((string[])args[0]);
                default:
                    throw new NotSupportedException(methodName);
            }
        }

        private uint EnableStatic(string[] addresses, string[] masks)
        {
            if (addresses.Length != masks.Length)
            {
                return 66;
            }
            List<string> cidrs = new List<string>();
            for (int i = 0; i < addresses.Length; i++)
            {
                IPAddress ip, mask;
                if (!IPAddress.TryParse(addresses[i], out ip))
                {
                    return 70;
                }
                if (!IPAddress.TryParse(masks[i], out mask))
                {
                    return 66;
                }
                uint m = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(mask.GetAddressBytes(), 0));
                int prefix = 0;
                while (0 != (m & 0x80000000u)) { prefix++; m <<= 1; }
                cidrs.Add(addresses[i] + "/" + prefix);
            }
            if (0 != Run("ip", "-4 addr flush dev " + m_nicName))
            {
                return 91;
            }
            foreach (string cidr in cidrs)
            {
                if (0 != Run("ip", "addr add " + cidr + " dev " + m_nicName))
                {
                    return 91;
                }
            }
            return 0;
        }

        private uint SetGateways(string[] gateways)
        {
            IPAddress gw;
            if (0 == gateways.Length || !IPAddress.TryParse(gateways[0], out gw))
            {
                return 70;
            }
            return 0 == Run("ip", "route replace default via " + gateways[0] + " dev " + m_nicName) ? 0u : 91u;
        }

        private static int Run(string file, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, arguments);
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
