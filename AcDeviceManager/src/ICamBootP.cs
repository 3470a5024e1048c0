/*
 * Declares the camera-side BootP steps for changing an IP address: initialising, checking that
 * initialisation, sending a request with one new address, and waiting for a result reported
 * through a DeviceControl callback.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDeviceManager
{
    internal interface ICamBootP
    {
        void InitChangeIP();

        bool InitChangeIP_Check();

        /// <summary>
        /// BootP設定要求送信
        /// </summary>
        /// <param name="NewIpInfo">新しいIPアドレス情報</param>
        void RequestCamChangeIP(InfoIpAddr NewIpInfo);

        /// <summary>
        /// BootP設定応答待ち及びメッセージ送信
        /// </summary>
        bool StartChangeIP(DeviceControl.CallbackChangeIpResult callback);
    }
}
