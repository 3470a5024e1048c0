using System;
using System.Net;
using System.IO;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
    // コールバック定義
    public delegate void CallBackRec(int nRet, int nModelNo, InfoIpAddr infoIpAddr, PropRecorder propRecorder);

    // コールバック定義
    public delegate void CallbackRecDownUpload(int nRet, int nModelNo, InfoIpAddr infoIpAddr);

    /// <summary>
    /// 通信の戻り値
    /// </summary>
    enum eRET
    {
        /// <summary>
        /// Each code from 4 to 12 stands for one exception type, so callers can report a caught
        /// exception as an int.
        /// </summary>
        OK = 0,                     /*OK*/
        ERR = 1,                    /*err*/
        ERR_UNKNOWN = 2,            /*unknown*/
        /// <summary>
        /// This is 3, unlike the camera-side eRET where it is 2. Convert by name, not by number.
        /// </summary>
        ERR_BAD_PARM = 3,           /*bad paramater*/
        ERR_URI = 4,                /*UriFormatException*/
        ERR_WEB = 5,                /*WebException*/
        ERR_FILE = 6,               /*FileNotFoundException*/
        ERR_SECURITY = 7,           /*SecurityException*/
        ERR_NOT_SUPPORTED = 8,      /*NotSupportedException*/
        ERR_PROTOCOL_VIORATION = 9, /*ProtocolViolationException*/
        ERR_IMAGE = 10,             /*InvalidImageContentException*/
        ERR_OBJ_DISPOSED = 11,      /*ObjectDisposedException*/
        ERR_SYSTEM = 12,             /*SystemException*/
        ERR_AUTHORIZATION = 13,     /*Authorization*/
    }

    /// <summary>
    /// download/upload用 戻り値
    /// </summary>
    public enum eRET_DOWNLOAD
    {
        OK = 0,    /* 成功              */
        ERR_1 = 1,    /* Download/Upload中 */
        ERR_2 = 2,    /* Upload後リブート中*/
        ERR_3 = 3,    /* SDカードフォーマット中 */
        ERR_4 = 4,    /* システムアップデード中 */
    }
    /// <summary>
    /// Numbering is identical to eRET_DOWNLOAD and to the camera start-transfer codes, 0 through 4.
    /// </summary>
    public enum eRET_UPLOAD
    {
        OK = 0,    /* 成功              */
        ERR_1 = 1,    /* Download/Upload中 */
        ERR_2 = 2,    /* Upload後リブート中*/
        ERR_3 = 3,    /* SDカードフォーマット中 */
        ERR_4 = 4,    /* システムアップデード中 */
    }

    /// <summary>
    /// 通信の戻り値
    /// </summary>
    public enum eRET_DOWNLOADRECPROPERTY
    {
        OK = 0,     /*Response OK*/
        ERR = 1,    /*err*/
    }
    public enum eRET_UPLOADRECPROPERTY
    {
        OK   = 0,     /*Response OK*/
        ERR  = 1,    /*err*/
    }

    /// <summary>
    /// Only two states: 0 means off and 1 means on.
    /// </summary>
    public enum eSaRecNtpMode
    {
        NTP_OFF = 0,
        NTP_ON = 1,
    }

    // 送信処理
    public enum eSaRecUpDnMode
    {
        UPDN_PAIR_MODE = 0,   // 1対1
        UPDN_SEPA_MODE = 1,   // 1対n
    }

}
