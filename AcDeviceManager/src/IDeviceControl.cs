/*
 * Declares device operations that take a device's address or a PropCamera with admin user name and
 * password. The three camera checks return int codes for the account, the version and the serial
 * number; the serial number check also takes a version string.
 */
using System.Net.NetworkInformation;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;


namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
	public interface IDeviceControl
	{
        /// <summary>
        /// Web
        /// </summary>
        bool ShowDeviceWebBrowser(InfoIpAddr ipInfo);

        int ConfirmAdminUserAccount(PropCamera propCam, string strAdminUserName, string strAdminPassword);

        int ConfirmCameraVersion(PropCamera propCam, string strAdminUserName, string strAdminPassword);

        int ConfirmCameraSerialNo(PropCamera propCam, string strCamVersion, string strAdminUserName, string strAdminPassword);
    }

}
