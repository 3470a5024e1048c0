/*
 * Declares the same BootP IP-change steps as the camera interface, except that a recorder request
 * carries an array of new addresses.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    internal interface IRecBootP
    {
        void InitChangeIP();

        bool InitChangeIP_Check();

        void RequestRecChangeIP(InfoIpAddr[] NewIpInfos);

        bool StartChangeIP(DeviceControl.CallbackChangeIpResult callback);
    }
}
