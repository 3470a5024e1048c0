/*
 * Provides out-parameter forms of six calls whose own signatures take ref arguments. Each wrapper
 * seeds the out value with false, 0 or null and passes it by ref, so the caller gets whatever the
 * wrapped call leaves there.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCtrl;

namespace EasySetup
{
    /// <summary>
    /// 結果を out 引数で受け取る呼び出しのための形。
    /// C# は ref と out だけが違う多重定義を持てないので、ref の形へ渡す拡張メソッドにする。
    /// </summary>
    internal static class CallForms
    {
        /// <summary>
        /// A call written with out finds no applicable instance method, because an out argument
        /// cannot bind to a ref parameter, so the compiler falls back to this extension.
        /// </summary>
        public static int CheckSupportedFirmVersionOfRecorder(this DeviceManager manager, MergeRecorderInfo mergeRecorderInfo, out bool isSurpportedVer)
        {
            // If the wrapped call returns without assigning, the caller sees this seed, so false
            // here can mean "not determined" as well as "not supported".
            isSurpportedVer = false;
            return manager.CheckSupportedFirmVersionOfRecorder(mergeRecorderInfo, ref isSurpportedVer);
        }

        public static void GetListOfRemovesInitializedCameras(this DeviceManager manager, List<MergeCameraInfo> listCameraInfo, out List<MergeCameraInfo> listTargetCameraInfo, out List<MergeCameraInfo> listNotTargetCameraInfo)
        {
            listTargetCameraInfo = null;
            listNotTargetCameraInfo = null;
            // Both lists start as null, so a caller must be ready for null if the wrapped call
            // does not fill them.
            manager.GetListOfRemovesInitializedCameras(listCameraInfo, ref listTargetCameraInfo, ref listNotTargetCameraInfo);
        }

        public static bool GetReTryCount(this EasySetupXmlManager xmlManager, out int reTryCount)
        {
            reTryCount = 0;
            return xmlManager.GetReTryCount(ref reTryCount);
        }

        public static int GetRegistedDeviceProperty(this PropRecorder recorder, int channel, out SADeviceProperty deviceProperty)
        {
            deviceProperty = null;
            return recorder.GetRegistedDeviceProperty(channel, ref deviceProperty);
        }

        public static int GetInfo(this SARecControl recCtrl, int devType, InfoIpAddr ipInfo, string userName, string password, out RecInfo recInfo)
        {
            recInfo = null;
            return recCtrl.GetInfo(devType, ipInfo, userName, password, ref recInfo);
        }

        public static int GetInfo(this SACamControl camCtrl, int devType, InfoIpAddr ipInfo, string userName, string password, out CamInfo camInfo)
        {
            camInfo = null;
            return camCtrl.GetInfo(devType, ipInfo, userName, password, ref camInfo);
        }
    }
}
