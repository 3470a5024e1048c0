/*
 * Base controller for decoders: it reports the decoder device kind and refuses settings upload,
 * returning the upload class with the not-supported-model detail without contacting the device.
 */
using System.Net;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>デコーダ制御の基底</summary>
    public class DecoderControl : DeviceCtrl
    {
        public override SystemAdmin.eSaDeviceKinds DeviceType { get { return SystemAdmin.eSaDeviceKinds.DevDecoder; } }

        /// <summary>デコーダの設定ファイルのアップロードは対応していない</summary>
        public override int UploadProperty(IPAddress iPAddr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName, ref StGetInfo getInfo)
        {
            return MakeDllRetCode((int)eErrClasses.ErrClsUpload, (int)eErrDetails.ErrNotSupportModel);
        }
    }
}
