/*
 * Holds one device's type, model, address, FTP port, credentials, asynchronous request state,
 * result code and version, along with three SADeviceProperty sets. ToBasicDeviceInfo copies the
 * connection and identity values into a DeviceInfoBasic. ToBasicDeviceInfos does the same for a
 * whole array, keeping each index.
 */
using System;
using System.Net;
using AsynchronousState = Lorvolin.Bus.AdminConsole.AcDeviceManager.DeviceControl.AsynchronousState;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    public class DeviceInfo
    {
        private int m_nDeviceType = 0;
	    private int m_nModelNo = 0;

	    /// <summary>
	    /// Starts as a new object, so IpAddrInfo is non-null unless a caller assigns null.
	    /// </summary>
	    private InfoIpAddr m_InfoIpAddr = new InfoIpAddr();
	    /// <summary>
	    /// Defaults to 21, the same value as CmnDefine.ePort.Ftp.
	    /// </summary>
	    private int  m_nFtpPortNo = 21;

	    private string m_strUserName;
	    private string m_strPassword;

	    /// <summary>
	    /// A new device starts in the Request state with Result -1 until a caller sets them.
	    /// </summary>
	    private AsynchronousState m_eState = AsynchronousState.Request;
	    private int m_nResult = -1;

	    private string m_strVersion;

        /// <summary>
        /// None of these three property sets is carried over by ToBasicDeviceInfo.
        /// </summary>
        private SADeviceProperty m_UploadDevProperty;
        private SADeviceProperty m_DnloadDevProperty;
        private SADeviceProperty m_UserSetupProperty;

        public int DeviceType
        {
            get { return m_nDeviceType; }
            set { m_nDeviceType = value; }
        }
        public int ModelNo
        {
            get { return m_nModelNo; }
            set { m_nModelNo = value; }
        }
        public InfoIpAddr IpAddrInfo
        {
            get { return m_InfoIpAddr; }
            set { m_InfoIpAddr = value; }
        }
        public int FtpPortNo
        {
            get { return m_nFtpPortNo; }
            set { m_nFtpPortNo = value; }
        }
        public string UserName
        {
            get { return m_strUserName; }
            set { m_strUserName = value; }
        }
        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }
        public int Result
        {
            get { return m_nResult; }
            set { m_nResult = value; }
        }
        public AsynchronousState State
        {
            get { return m_eState; }
            set { m_eState = value; }
        }
        public string Version
        {
            get { return m_strVersion; }
            set { m_strVersion = value; }
        }
        public SADeviceProperty UploadDevProperty
        {
            get { return this.m_UploadDevProperty; }
            set { this.m_UploadDevProperty = value; }
        }
        public SADeviceProperty DnloadDevProperty
        {
            get { return this.m_DnloadDevProperty; }
            set { this.m_DnloadDevProperty = value; }
        }
        public SADeviceProperty UserSetupProperty
        {
            get { return this.m_UserSetupProperty; }
            set { this.m_UserSetupProperty = value; }
        }

        public DeviceInfo()
        {
        }

        /// <summary>
        /// Copies field by field. HttpPort and MacAddr come from IpAddrInfo rather than from
        /// DeviceInfo's own fields.
        /// </summary>
        public DeviceInfoBasic ToBasicDeviceInfo()
        {
            DeviceInfoBasic q = new DeviceInfoBasic();
            q.DevType = DeviceType;
            q.ModelNo = ModelNo;
            // The IPAddress(byte[]) constructor throws ArgumentException unless the array holds 4
            // or 16 bytes, so ConvertIp.ToByteArray must return one of those lengths.
            q.IpAddress = new IPAddress(ConvertIp.ToByteArray(IpAddrInfo.IpAddr));   // The variable 'IpAddr' happened to be IPv4 so we use this format as return.
            q.MacAddr = IpAddrInfo.MacAddr;
            q.FtpPort = FtpPortNo;
            q.HttpPort = IpAddrInfo.HttpPortNo;
            q.UserName = UserName;
            q.Password = Password;
            q.Version = Version;
            q.Result = Result;
            return q;

        }

        /// <summary>
        /// A null array returns null, and an empty array returns an empty one. A null element
        /// throws NullReferenceException when its ToBasicDeviceInfo is called.
        /// </summary>
        public static DeviceInfoBasic[] ToBasicDeviceInfos(DeviceInfo[] devInfos)
        {
            if (null == devInfos) return null;
            int count = devInfos.Length;
            DeviceInfoBasic[] basicDevInfos = new DeviceInfoBasic[count];
            for (int i = 0; i < count; ++i )
            {
                basicDevInfos[i] = devInfos[i].ToBasicDeviceInfo();
            }
            return basicDevInfos;
        }
    }
}
