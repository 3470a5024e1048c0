/*
 * Declares the callback delegates and enums that camera control code shares: result codes for
 * starting property download and upload and for communication, SD card format states, transfer
 * modes and HTTP timing values. None of it holds state or logic; callers compare or cast these
 * integer values.
 */
using System.Security.Cryptography.X509Certificates;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    // コールバック定義
    public delegate void CallBackCam(int nRet, int nModelNo, InfoIpAddr infoIpAddr, PropCamera propCamera);

    /// <summary>
    /// Internal, so only code in this assembly can use it, unlike the public enums here.
    /// </summary>
    internal enum eCallBackSW
    {
        CALLBACK_EXE = 0,
        CALLBACK_STOP = 1,
    }

    // コールバック定義
    public delegate void CallbackCamDownUpload(int nRet, int nModelNo, InfoIpAddr infoIpAddr);

    // コールバック定義
    public delegate void CallbackResultCgiEncoderCommon(int nRet, int nModelNo, InfoIpAddr infoIpAddr);

    /// <summary>
    /// download/upload用 戻り値
    /// </summary>
    public enum eRET_STARTDOWNLOADCAMERAPROPERTY
    {
        OK          = 0,    /* 成功              */
        ERR_1       = 1,    /* download/upload中 */
        ERR_2       = 2,    /* upload後リブート中*/
        ERR_3       = 3,    /* SDカードフォーマット中 */
        ERR_4       = 4,    /* システムアップデード中 */
    }
    /// <summary>
    /// Has the same names and numbers as the download enum above, so one int result maps to the
    /// same case in either.
    /// </summary>
    public enum eRET_STARTUPLOADCAMERAPROPERTY
    {
        OK = 0,    /* 成功              */
        ERR_1 = 1,    /* download/upload中 */
        ERR_2 = 2,    /* upload後リブート中*/
        ERR_3 = 3,    /* SDカードフォーマット中 */
        ERR_4 = 4,    /* システムアップデード中 */
    }

    /// <summary>
    /// 通信の戻り値
    /// </summary>
    public enum eRET
    {
        OK = 0,                 /*成功*/
        ERR = 1,                /*err*/
        ERR_BAD_PARM = 2,       /*bad paramater*/
        ERR_CGI_NOT_SUPPORT = 3,/*not supoort*/
    }

    /// <summary>
    /// 通信の戻り値
    /// </summary>
    public enum eRET_DOWNLOADCAMERAPROPERTY
    {
        OK = 0,     /*OK*/
        ERR = 1,    /*err*/
    }
    public enum eRET_UPLOADCAMERAPROPERTY
    {
        OK   = 0,     /*OK*/
        ERR  = 1,    /*err*/
    }

    /// <summary>
    /// Values run 0 to 9 with no gaps, so each raw status integer in that range converts to exactly
    /// one member.
    /// </summary>
    public enum eSDformatStatus
    {
        STS_CGI_ERR = 0,
        STS_FORMAT = 1,
        STS_CHKDSK = 2,
        STS_NORMAL = 3,
        STS_ABNOR1 = 4,
        STS_GET_OK = 5,
        STS_NOUSE1 = 6,
        STS_NONE = 7,
        STS_ABNOR2 = 8,
        STS_NOUSE2 = 9,
    }
    // 送信処理
    public enum eSaCamUpDnMode
    {
        UPDN_PAIR_MODE = 0,   // 1対1
        UPDN_SEPA_MODE = 1,   // 1対n
    }

    public enum eHttpNormal
    {
        /// <summary>
        /// mHttpRetryCnt, RetryInterval and Dummy all equal 0, so ToString on 0 may return any of
        /// their names.
        /// </summary>
        mHttpRetryCnt = 0,
        HttpTimeout = (15 * 1000),
        RetryInterval = 0,
        Dummy = 0,
    }

    public enum eHttpSpecial
    {
        HttpRetryCnt = 0,
        HttpTimeout = (15 * 1000),
        GETINFO = 1,
        /// <summary>
        /// GETINFO through SETDATA are the single bits 1, 2, 4, 8 and 16, so they can be combined
        /// with | and tested with &amp;.
        /// </summary>
        NETWORK = 1 << 1,
        SNMP = 1 << 2,
        CAM_EVR = 1 << 3,
        SETDATA = 1 << 4,
        RetryInterval = 0,
        Dummy = 0,
    }

    public enum eH
    {
        T1 = 100,
        T2 = 200,
        T3 = 300,
        /// <summary>
        /// TH is defined as T3, so both equal 300.
        /// </summary>
        TH = T3,
        Dummy = 0,
    }

}
