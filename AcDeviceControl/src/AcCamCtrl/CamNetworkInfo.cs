/*
 * Fetches a camera's network setup page over HTTP and reads two script variables from its body:
 * whether an FTP server is enabled, and the link speed. Callers either pass an address, port and
 * credentials, from which a ProtocolHttp is built, or supply their own connection. The results are
 * stored in fields exposed through CanAccessFtp and GetNetworkSpeed, so those properties reflect
 * the page only after a download has returned success.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    public class CamNetworkInfo : DeviceCtrl
    {
        /// <summary>
        /// False until a download finds a nonzero iFtpServer value on the page.
        /// </summary>
        protected bool m_bCanAccessFtp;
        /// <summary>
        /// Null until a download finds a non-empty giSpeed value.
        /// </summary>
        protected string m_NetworkSpeed;
        public bool CanAccessFtp { get { return m_bCanAccessFtp; } }

        public string GetNetworkSpeed
        {
            get { return m_NetworkSpeed; }
        }


        public CamNetworkInfo()
        {
        }


        public int DownloadNetworkInfo(int nIPv4Addr,int nHttpPortNo,string strUser,string strPass)
        {
            ProtocolHttp http = new ProtocolHttp(nIPv4Addr,nHttpPortNo,strUser,strPass);

            return DownloadNetworkInfo(http);
        }

        /// <summary>
        /// Every result comes from MakeDllRetCode: 5000/5000 on success, detail 5001 for a null
        /// http, the HTTP error detail when the GET fails, and 5025 when parsing throws.
        /// </summary>
        public int DownloadNetworkInfo(ProtocolHttp http)
        {
            int iRet;
            int iRecvStatus;
            string strRcvBody;

            string strFtpServer="";
            string strGiSpeed="";
            
            strRcvBody = null;
              
            if (null == http)  
            {
                return MakeDllRetCode(7047, 5001);
            }

            iRecvStatus = -1;
            strRcvBody = string.Empty;
            iRet = http.HttpGet("/admin/setup_network.html", ref iRecvStatus, ref strRcvBody);
            
            if (!http.IsSuccess(iRet))
            {
                return (MakeDllRetCode(7047, GetDllErrDetail(iRet)));
            }



            try
            {
                strFtpServer = SaCamStdafx2.get_Item_ss2(strRcvBody, "var iFtpServer =");
                strFtpServer = DeviceInfoBasic.RemoveCharExceptForNumeric(strFtpServer);
                // For example, "1" sets true and "0" sets false; an empty digit string or one too
                // large for an int makes Convert.ToInt32 throw, which returns 5025.
                if (0 == Convert.ToInt32(strFtpServer))
                {
                    m_bCanAccessFtp = false;
                }
                else
                {
                    m_bCanAccessFtp = true;
                }

                strGiSpeed = SaCamStdafx2.get_Item_ss2(strRcvBody, "var giSpeed =");
                strGiSpeed = DeviceInfoBasic.RemoveCharExceptForNumeric(strGiSpeed);
                // An empty speed leaves the value from an earlier download in place rather than
                // clearing it.
                if (!string.IsNullOrEmpty(strGiSpeed))
                {
                    m_NetworkSpeed = strGiSpeed;
                }   
            }
            catch (System.Exception)
            {
                return (MakeDllRetCode(7047, 5025));
            }

            return (MakeDllRetCode(5000, 5000));
        }

    }
}
