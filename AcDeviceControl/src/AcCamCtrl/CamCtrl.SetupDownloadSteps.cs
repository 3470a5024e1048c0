/*
 * Carries out the steps of downloading a camera's setup. It checks and toggles FTP access over
 * HTTP, fetches the setup file over FTP, and reads the setup and EEPROM blocks from CGIs. It then
 * appends those blocks to the saved file to form the .pcs file. Each step returns a code from
 * DeviceCtrl.MakeDllRetCode, built from an error class and a detail (OK/OK on success), so a
 * caller can run the steps in order and stop at the first failure. The .pcs writer opens the saved
 * setup file in append mode, so it must run after GetFTPInfo.
 */
using System;
using System.IO;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    /// <summary>
    /// CamCtrl: the steps of the camera setup download (FTP permission, setup data, EEPROM pages,
    /// the .pcs file) and the FTP folder download of the log job.
    /// </summary>
    public partial class CamCtrl : SACamControl
    {
        /// <summary>カメラの FTP 上の設定ファイル名</summary>
        protected virtual string SetupDataFileName { get { return "setup.dat"; } }

        /// <summary>
        /// Every HTTP step uses the instance's HTTP port and administrator account, not values
        /// passed in.
        /// </summary>
        private ProtocolHttp CreateCamHttp(IPAddress ipAddr)
        {
            return CreateHttpCtrl(ipAddr, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword);
        }

        /// <summary>カメラの FTP サーバが許可されているかを読む</summary>
        protected int CheckedFTPpermission(IPAddress ipAddr, ref CamNetworkInfo camNetworkInfo)
        {
            // The caller's object is always replaced with a fresh one, even when the download then
            // fails.
            camNetworkInfo = new CamNetworkInfo();
            return camNetworkInfo.DownloadNetworkInfo(CreateCamHttp(ipAddr));
        }

        /// <summary>カメラの FTP サーバを許可(1)・不許可(0)にする</summary>
        protected int SetFTPserver(IPAddress ipAddr, int onOff)
        {
            // Only 1 opens the port; any other value, not just 0, closes it.
            return (1 == onOff) ? OpenPort(DeviceCtrl.UriSchemes.Ftp, CreateCamHttp(ipAddr), string.Empty)
                                : ClosePort(DeviceCtrl.UriSchemes.Ftp, CreateCamHttp(ipAddr), string.Empty);
        }

        /// <summary>FTP で設定ファイルを保存先に取る</summary>
        protected int GetFTPInfo(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName, CamNetworkInfo camNetworkInfo)
        {
            // The FTP connection uses the instance's admin account but takes no port argument,
            // unlike the HTTP helper.
            ProtocolFtpExt ftp = new ProtocolFtpExt(ipAddr, m_strAdminUserName, m_strAdminPassword);
            int ret = ftp.Connect();
            if (!ftp.IsSuccess(ret)) { return DeviceCtrl.MakeDllRetCode((int)eErrClasses.ErrClsFtpConnect, ret); }
            try
            {
                // The remote name comes from the overridable SetupDataFileName, so a subclass can
                // fetch another file; CreatePCSFile later extends this local copy.
                ret = ftp.DownloadFile(SetupDataFileName, Path.Combine(strWinSavePath, strWinSaveFileName));
                if (!ftp.IsSuccess(ret)) { return DeviceCtrl.MakeDllRetCode((int)eErrClasses.ErrClsFtpGetFile, ret); }
            }
            finally
            {
                // Disconnect runs after both a good and a failed download; a failed Connect
                // returns before the try block, so no disconnect is attempted in that case.
                ftp.Disconnect();
            }
            return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
        }

        private int GetBinary(IPAddress ipAddr, string cgi, int errClass, ref byte[] buffer)
        {
            ProtocolHttp http = CreateCamHttp(ipAddr);
            WebResult res = http.HttpGet(cgi, StdProtocolCommon.ResponseTypes.Binary);
            if (!http.IsSuccess(res.StatusCode)) { return DeviceCtrl.MakeDllRetCode(errClass, res.StatusCode); }
            // A null byte array in a good response becomes an empty array, so success always
            // leaves a non-null buffer; on failure the buffer keeps its old value.
            buffer = res.ResponseByteArray ?? new byte[0];
            return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
        }

        protected int GetSetdata(IPAddress ipAddr, ref byte[] buffer)
        {
            return GetBinary(ipAddr, "/cgi-bin/setdata", (int)eErrClasses.ErrClsHttpCgiGetSetdata, ref buffer);
        }

        protected int GetSetdata_Mask(IPAddress ipAddr, ref byte[] buffer)
        {
            return GetBinary(ipAddr, "/cgi-bin/setdata?kind=mask", (int)eErrClasses.ErrClsHttpCgiGetSetdata, ref buffer);
        }

        protected int GetSetdata_iVMDBitmap(IPAddress ipAddr, ref byte[] buffer)
        {
            return GetBinary(ipAddr, "/cgi-bin/setdata?kind=ivmd", (int)eErrClasses.ErrClsHttpCgiGetSetdata, ref buffer);
        }

        /// <summary>EEPROM の 4 ページ</summary>
        protected int GetCamEvr(IPAddress ipAddr, ref byte[] buffer1, ref byte[] buffer2, ref byte[] buffer3, ref byte[] buffer4)
        {
            // Pages are read in order from 1 to 4, and reading stops at the first failure. That
            // failure's code is returned, and the later buffers keep their old values.
            int ret = GetBinary(ipAddr, "/cgi-bin/cam_evr?page=1", (int)eErrClasses.ErrClsHttpCgiGetCamEvr, ref buffer1);
            if (DeviceCtrl.IsSuccess(ret)) { ret = GetBinary(ipAddr, "/cgi-bin/cam_evr?page=2", (int)eErrClasses.ErrClsHttpCgiGetCamEvr, ref buffer2); }
            if (DeviceCtrl.IsSuccess(ret)) { ret = GetBinary(ipAddr, "/cgi-bin/cam_evr?page=3", (int)eErrClasses.ErrClsHttpCgiGetCamEvr, ref buffer3); }
            if (DeviceCtrl.IsSuccess(ret)) { ret = GetBinary(ipAddr, "/cgi-bin/cam_evr?page=4", (int)eErrClasses.ErrClsHttpCgiGetCamEvr, ref buffer4); }
            return ret;
        }

        /// <summary>
        /// .pcs ファイル: FTP で取った設定ファイルの後ろに、各ブロックを(長さ 4 バイト + データ)で付ける
        /// </summary>
        protected int CreatePCSFile(string strWinSavePath, string strWinSaveFileName, ref byte[] buffer1, ref byte[] buffer2, ref byte[] buffer3, ref byte[] buffer4, ref byte[] buffer5)
        {
            return WritePCS(strWinSavePath, strWinSaveFileName, 1, new byte[][] { buffer1, buffer2, buffer3, buffer4, buffer5 });
        }

        /// <summary>版 2 の .pcs ファイル(先頭に版番号 2 を付ける)</summary>
        protected int CreatePCSFileVer2(string strWinSavePath, string strWinSaveFileName, ref byte[] buffer1, ref byte[] buffer2, ref byte[] buffer3, ref byte[] buffer4, ref byte[] buffer5)
        {
            return WritePCS(strWinSavePath, strWinSaveFileName, 2, new byte[][] { buffer1, buffer2, buffer3, buffer4, buffer5 });
        }

        private int WritePCS(string path, string name, int version, byte[][] blocks)
        {
            string file = Path.Combine(path, name);
            try
            {
                // Append mode creates the file if it is missing; otherwise the data is written
                // after the setup file fetched by GetFTPInfo.
                using (FileStream fs = new FileStream(file, FileMode.Append))
                using (BinaryWriter bw = new BinaryWriter(fs))
                {
                    // Version 1 writes no header; version 2 first writes the number 2 as a 4-byte
                    // little-endian int.
                    if (2 == version) { bw.Write(version); }
                    foreach (byte[] b in blocks)
                    {
                        byte[] data = b ?? new byte[0];
                        // Each block is written as a 4-byte little-endian length and then its
                        // bytes, and a null block becomes length 0. For example, version 2 with a
                        // 10-byte buffer1 and four null buffers adds 4 + (4 + 10) + 4 × 4 = 34
                        // bytes.
                        bw.Write(data.Length);
                        bw.Write(data);
                    }
                }
            }
            catch (IOException)
            {
                // Only an IOException is turned into a return code; any other exception propagates
                // to the caller.
                return DeviceCtrl.MakeDllRetCode((int)eErrClasses.ErrClsDownload, (int)eErrDetails.ErrFileError);
            }
            return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
        }

        /// <summary>FTP のフォルダをまとめて取る。成功扱いにする応答コード(550 等)は詳細として返す</summary>
        protected int DownloadFtpFolder(ProtocolFtpExt ftp, string remoteFolder, string localFolder, int[] acceptCodes)
        {
            // CreateDirectory does nothing if the folder exists, and it creates any missing parent
            // folders.
            Directory.CreateDirectory(localFolder);
            int ret = ftp.DownloadFolder(remoteFolder, localFolder);
            // Success is judged only by ftp.IsSuccess; any other result is returned as a get-file
            // error that carries the FTP code.
            if (ftp.IsSuccess(ret)) { return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK); }
            return DeviceCtrl.MakeDllRetCode((int)eErrClasses.ErrClsFtpGetFile, ret);
        }
    }
}
