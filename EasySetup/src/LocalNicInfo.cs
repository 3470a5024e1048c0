using EasySetup;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace EasySetup
{
	/// <summary>
	/// NICの情報を管理するクラス
	/// </summary>
	public class LocalNicInfo
	{
		/// <summary>
		/// ゲートウェイアドレス
		/// </summary>
		private int m_gateway_address;
		/// <summary>
		/// IPv4アドレス
		/// </summary>
		private int m_ipv4_address;
		/// <summary>
		/// Macアドレス
		/// </summary>
		private byte[] m_mac_addr;
		/// <summary>
		/// NIC名
		/// </summary>
		private string m_nic_name;
		/// <summary>
		/// サブネットマスク
		/// </summary>
		private int m_subnet_mask;
		/// <summary>
		/// ポート番号
		/// </summary>
		private int m_portNo;
		/// <summary>
		/// ステイタス
		/// </summary>
		private DeviceStates m_procState;

		/// <summary>
		///  ゲートウェイアドレス
		/// </summary>
		public int GatewayAddress
		{
			// Addresses are held as int rather than strings; ConvertIp turns such values into text
			// elsewhere.
			get { return m_gateway_address; }
			set { m_gateway_address = value; }
		}


		/// <summary>
		/// IPv4アドレス
		/// </summary>
		public int IPv4Address
		{
			get { return m_ipv4_address; }
			set { m_ipv4_address = value; }
		}


		/// <summary>
		/// Macアドレス
		/// </summary>
		public byte[] MacAddr
		{
			get { return m_mac_addr; }
			set { m_mac_addr = value; }
		}


		/// <summary>
		/// NIC名
		/// </summary>
		public string NicName
		{
			get { return m_nic_name; }
			set { m_nic_name = value; }
		}


		/// <summary>
		/// NIC番号
		/// </summary>
		public int NicNo
		{
			// NicNo is not stored per instance; every LocalNicInfo reads and writes the one shared
			// SharedInstance.UseNicNo.
			get { return SharedInstance.UseNicNo; }
			set { SharedInstance.UseNicNo = value; }
		}


		/// <summary>
		/// サブネットマスク
		/// </summary>
		public int SubnetMask
		{
			get { return m_subnet_mask; }
			set { m_subnet_mask = value; }
		}
		/// <summary>
		/// ポート番号
		/// </summary>
		public int PortNo
		{
			get { return m_portNo; }
			set { m_portNo = value; }
		}

		/// <summary>
		/// ステイタス
		/// </summary>
		public DeviceStates ProcState
		{
			get { return m_procState; }
			set { m_procState = value; }
		}
		
	}
}
