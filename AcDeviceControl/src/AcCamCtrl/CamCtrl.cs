/*
 * Controls a network camera over HTTP, FTP and Telnet for the admin console, and reports failures
 * mainly as combined return codes built by DeviceCtrl.MakeDllRetCode rather than as exceptions.
 * DownloadProperty reads the camera title from the basic settings CGI page. UploadProperty posts
 * the title back to that page and then passes the property files to UploadPropertyFiles for
 * transfer. DownloadSetupFile turns the camera's FTP server on when it is off, fetches the
 * compressed settings and several extra data blocks, and builds a PCS file in one of two formats
 * from them. DownloadLog walks m_LogInfoList and saves each HTTP, Telnet or FTP log under a
 * per-camera folder, opening device ports as needed and closing them in its finally block.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// SA.dll を制御するクラスです。
	/// </summary>
	public partial class CamCtrl : SACamControl
	{
		/// <summary>
		/// システム設定情報（カメラ設定情報）を取得する
		/// </summary>
		/// <param name="iPAddr">IPv4 or IPv6 アドレス</param>
		/// <param name="httpPort">HTTP ポート番号</param>
		/// <param name="userName">認証ユーザー名</param>
		/// <param name="password">認証パスワード</param>
		/// <param name="deviceProperty">システム設定情報（製品設定情報）</param>
		/// <returns>
		/// <para>実行結果</para>
		/// <para>＜成功の場合＞</para>
		/// <para>AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(5000, 5000)</para>
		/// <para>＜失敗の場合＞</para>
		/// <para>AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(5007, 5002) : 例外エラー</para>
		/// </returns>
		/// <exception cref="ArgumentNullException"></exception>
		public override int DownloadProperty(IPAddress iPAddr, int httpPort, string userName, string password, ref SADeviceProperty deviceProperty)
		{
            string watchText = null;
			// dllRet starts as the invalid value and is replaced only once a step completes or
			// fails; watchText later holds "OK" or "NG" for the timing trace.
			int dllRet = DeviceCtrl.DLL_RET_INVALID_VALUE;
			string strCamName = null;
            string[] arrPattern = null;
			SADeviceProperty deviceInfo = null;
			WebResult webResult = null;
			AdminConsoleException acException = null;
			Exception ex = null;

			// The null check sits before the try, so a missing address throws to the caller
			// instead of becoming a return code. It also protects the finally block, which calls
			// iPAddr.GetAddressBytes.
			if (null == iPAddr)
			{
				throw new ArgumentNullException("iPAddr");
			}
            // The start time is taken before the try so the elapsed time shown in finally also
            // covers the failure paths.
            DateTime watch = DateTime.Now;
            try   //Finally で時間を表示する必要がある
            {
                #region カメラ情報を取得する

                // カメラ情報
                deviceInfo = null;
                // Builds an empty camera property set for this instance's ModelNo and Version,
                // asking for the latest matching layout. A failed code is thrown so that the
                // AdminConsoleException handler below converts it.
                dllRet = SADeviceProperty.CreateInstance(SystemAdmin.eSaDeviceKinds.DevCamera, this.ModelNo, SADeviceProperty.FindVersion.Latest, this.Version, ref deviceInfo);
                if (!SADeviceProperty.IsSuccess(dllRet))
                {
                    throw new AdminConsoleException(dllRet);
                }
                // The address is stored as the integer that ConvertIp.ToInt produces from the raw
                // address bytes.
                deviceInfo.SetValue(SADeviceProperty.eIndex.IPADDR, new InfoIpAddr(ConvertIp.ToInt(iPAddr.GetAddressBytes())));

                #endregion

                #region カメラページに接続
                // カメラ基本設定ページのデータを取得します。
                ProtocolHttp httpAccess = new ProtocolHttp(iPAddr, httpPort, userName, password);
                // The basic settings CGI page is fetched as text, and its source is what the title
                // search below reads.
                webResult = httpAccess.HttpGet("/cgi-bin/set_basic", StdProtocolCommon.ResponseTypes.Text);
                if (!httpAccess.IsSuccess(webResult.StatusCode))
                {
                    // The handler below logs this exception and returns the generic exception
                    // code, so the HTTP status itself does not reach the caller.
                    throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, webResult.StatusCode));
                }
                #endregion

                #region カメラページで、該当データの指定によるチェック
                strCamName = string.Empty;
                // The title variable is tried with a trailing space, then a trailing tab, then
                // with no separator, stopping at the first pattern for which GetKeywordString
                // returns non-empty text. If none match, the last attempt's null or empty result
                // is stored as the title.
                arrPattern = new string[3] { "var sTitle ", "var sTitle\t", "var sTitle" };
                foreach (string strPattern in arrPattern)
                {
                    strCamName = GetKeywordString(strPattern, webResult.ResponseString);
                    if( !string.IsNullOrEmpty( strCamName))
                    {
                        break;
                    }
                }
                deviceInfo.SetValue(SADeviceProperty.eIndex.TITLE, strCamName);
                #endregion

                #region 必要情報を設定し戻り値に反映
                // deviceProperty is assigned only on full success, so on any failure the caller's
                // reference is left unchanged.
                deviceProperty = deviceInfo;
                dllRet = DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
                #endregion
            }
            catch (AdminConsoleException ex1) 
            {
				acException = ex1;
				WriteAppLog(acException);
				// Both handlers log and return the same combined code, so the code carried by an
				// AdminConsoleException is not passed on.
				dllRet = DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.ExceptionErr);
			}
			catch (Exception ex2) 
			{
                ex = ex2;
                WriteAppLog(ex);
                dllRet = DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.ExceptionErr);
			}
			finally
			{
                // The timing goes only to debug output and does not change the return value.
                watchText = DeviceCtrl.IsSuccess(dllRet) ? "OK" : "NG";
                TimeSpan watch2 = DateTime.Now - watch;
                System.Diagnostics.Debug.WriteLine(
                    string.Format("【所要時間】カメラ設定情報取得(CamTitle etc.): {0}秒 {1}", watch2.TotalSeconds.ToString(), "IPv4Address:" + ConvertIp.ToString(iPAddr.GetAddressBytes()) + " 結果:" + watchText));
            }
            return dllRet;
		}

		/// <summary>
		/// カメラ設定情報: タイトル(DownloadProperty で取る)は基本設定ページに送り、設定は機器プロパティファイル(カメラ CSV)に書いて FTP で送る
		/// </summary>
		public override int UploadProperty(SADeviceProperty deviceProperty, string strAdminUser, string strAdminPass)
		{
			// A null property set throws to the caller. No HTTP or FTP traffic is attempted before
			// this check.
			if (null == deviceProperty)
			{
				throw new ArgumentNullException("deviceProperty");
			}
			// Uses the address and HTTP port stored on this instance (m_IPAddress, m_nHttpPortNo)
			// together with the admin credentials passed in, not values taken from deviceProperty.
			ProtocolHttp httpAccess = new ProtocolHttp(m_IPAddress, m_nHttpPortNo, strAdminUser, strAdminPass);
			int status;
			string recv;
			// The title is percent-encoded as form data, and a null title is sent as an empty
			// sTitle value. A failed POST returns at once under the upload error class, so no
			// property file is sent.
			int ret = httpAccess.HttpPost("/cgi-bin/set_basic", "sTitle=" + Uri.EscapeDataString((string)deviceProperty.GetValue(SADeviceProperty.eIndex.TITLE) ?? string.Empty), out status, out recv);
			if (!httpAccess.IsSuccess(ret))
			{
				return DeviceCtrl.MakeDllRetCode((int)eErrClasses.ErrClsUpload, ret);
			}
			// UploadPropertyFiles receives this single property set and a callback. The callback
			// is given the file paths to send and must return a combined code.
			return UploadPropertyFiles(null, new SADeviceProperty[] { deviceProperty }, paths =>
			{
				// getInfo starts as null and is shared by ref across every file uploaded in this
				// call.
				StGetInfo getInfo = null;
				foreach (string file in paths)
				{
					// Each file goes through the FTP-capable UploadProperty overload with the
					// instance's HTTP and FTP ports. The first failure ends the loop and its code
					// is returned, so later files are skipped.
					int sent = UploadProperty(m_IPAddress, m_nHttpPortNo, m_nFtpPortNo, strAdminUser, strAdminPass, file, ref getInfo);
					if (!DeviceCtrl.IsSuccess(sent)) { return sent; }
				}
				return DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
			});
		}

		/// <summary>
		/// カメラ設定データの取得を行う
		/// </summary>
        /// <param name="ipAddr">IPアドレス</param>
		/// <param name="strWinSavePath">Windows に保存するパス</param>
        /// <param name="strWinSaveFileName">Windowsに保存するファイル名</param>
        /// <param name="bKeepOpenFtpPort">FTPポートを閉じないように制御するかどうか</param>
        /// <param name="intSetVer">過去バージョン保存区分</param>
		/// <returns>
		/// <para>実行結果</para>
		/// </returns>
		protected int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName, [MarshalAs(UnmanagedType.U1)] bool bKeepOpenFtpPort, int intSetVer)
		{
			// レスポンス格納用変数
			int dllRet = DeviceCtrl.DLL_RET_INVALID_VALUE;
            // camNetworkInfo is filled by the FTP permission check. buffer1 is handed to the three
            // setting-data readers in turn, buffers 2 to 5 receive the Evr data, and all five then
            // go to the PCS builder.
            CamNetworkInfo camNetworkInfo = null;
			byte[] buffer1 = null;
			byte[] buffer2 = null;
			byte[] buffer3 = null;
			byte[] buffer4 = null;
			byte[] buffer5 = null;

			try
			{
				#region パラメータチェック
				// 保存ディレクトリが指定されているか
				if (string.IsNullOrEmpty(strWinSavePath))
				{
					// Each parameter check throws an AdminConsoleException carrying the
					// invalid-argument code. The catch below returns that code unchanged.
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.InvalidArgumrnt));
				}
				// 指定されたディレクトリが存在するか
				if (!Directory.Exists(strWinSavePath))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.InvalidArgumrnt));
				}
				// refIpAddr のパラメータが指定されているか
	            if (null == ipAddr)
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.InvalidArgumrnt));
				}
	            // IPv4, IPv6 のいずれも IP アドレスが正しく設定されているか？
	            if (System.Net.Sockets.AddressFamily.InterNetwork == ipAddr.AddressFamily)
	            {// IPv4のチェック
	                // For IPv4 the address is read as an int and checked by CheckParam.IpValid,
	                // and any non-zero result counts as invalid. IPv6 addresses pass without a
	                // check, and every other address family is rejected.
	                if (CheckParam.IpValid((int)ipAddr.Address, 0, 0, 1) != 0)
	                {
	                    throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.InvalidArgumrnt));
	                }
	            }
	            else if (System.Net.Sockets.AddressFamily.InterNetworkV6 == ipAddr.AddressFamily)
	            {// IPv6のチェック
	            }
	            else
	            {// 不正な不明アドレス
	                throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.InvalidArgumrnt));
	            }

				#endregion

	            // The address is stored on the instance before the FTP steps, so it stays set even
	            // when a later step fails.
	            this.m_IPAddress = ipAddr;
				// FTPが許可されているか？
	            dllRet = this.CheckedFTPpermission(ipAddr, ref camNetworkInfo);
	            // CheckedFTPpermission fills camNetworkInfo. Its CanAccessFtp value decides below
	            // whether this method must switch the FTP server on and later off.
	            if (!DeviceCtrl.IsSuccess(dllRet))
	            {
	                return dllRet;
	            }

	            #region カメラ側FTP接続が不許可状態の場合の処理
	            // FTP is enabled on the camera only when it was disabled, and disabled again after
	            // the download, also when the download fails.
	            if (camNetworkInfo.CanAccessFtp == false)
	            {                // カメラ側で FTP 接続が許可されていない状態
	                // カメラ側 FTP 接続許可処理を実行
	                dllRet = this.SetFTPserver(ipAddr, 1);
	                // If switching FTP on fails, the method returns before any download is
	                // attempted.
	                if (!DeviceCtrl.IsSuccess(dllRet))
	                {
	                    return dllRet;
	                }
	            }
	            #endregion

	            #region 圧縮ファイルのダウンロード
	            // FTP で圧縮ファイルを取得
	            bool bFtpGot = false;
	            try
	            {
	                // When the download fails and this method switched FTP on, the inner finally
	                // switches it off again. When the download succeeds, FTP stays on until the
	                // explicit switch-off further down.
	                dllRet = GetFTPInfo(ipAddr, strWinSavePath, strWinSaveFileName, camNetworkInfo);
	                bFtpGot = DeviceCtrl.IsSuccess(dllRet);
	            }
	            finally
	            {
	                if (!bFtpGot && camNetworkInfo.CanAccessFtp == false)
	                {                // カメラ側 FTP サーバ接続不許可処理を実行
	                    this.SetFTPserver(ipAddr, 0);
	                }
	            }
	            if (!DeviceCtrl.IsSuccess(dllRet))
	            {
	                return dllRet;
	            }

	            // カメラ側 FTP サーバ接続不許可処理
	            if (camNetworkInfo.CanAccessFtp == false)
	            {                // カメラ側 FTP サーバ接続不許可処理を実行
	                // After a successful download, a failure to switch the FTP server off is
	                // returned as the result and the remaining steps are skipped.
	                dllRet = this.SetFTPserver(ipAddr, 0);
	                if (!DeviceCtrl.IsSuccess(dllRet))
	                {
	                    return dllRet;
	                }
	            }
	            #endregion

	            #region ふるまい検知ダウンロード
	            // The following readers must succeed in this order. The first failure is returned
	            // and no PCS file is written.
	            dllRet = GetSetdata(ipAddr, ref buffer1);
	            if (!DeviceCtrl.IsSuccess(dllRet))
	            {
	                return dllRet;
	            }
	            #endregion

	            #region Mask
	            // buffer1 is passed by ref to three readers in a row, and what each leaves in it
	            // is decided by those methods.
	            dllRet = GetSetdata_Mask(ipAddr, ref buffer1);
	            if (!DeviceCtrl.IsSuccess(dllRet))
	            {
	                return dllRet;
	            }
	            #endregion

	            #region iVMDBitmap
	            dllRet = GetSetdata_iVMDBitmap(ipAddr, ref buffer1);
	            if (!DeviceCtrl.IsSuccess(dllRet))
	            {
	                return dllRet;
	            }
	            #endregion

	            #region Evr
	            // GetCamEvr fills four buffers in one call.
	            dllRet = GetCamEvr(ipAddr, ref buffer2, ref buffer3, ref buffer4, ref buffer5);
	            if (!DeviceCtrl.IsSuccess(dllRet))
	            { return dllRet; }
	            #endregion

				#region PCS解凍
	            // An intSetVer of 2 selects CreatePCSFileVer2. Any other value, including the 1
	            // passed by the four-argument overload, selects CreatePCSFile.
	            if (intSetVer != 2)
	            {
	                dllRet = CreatePCSFile(strWinSavePath, strWinSaveFileName, ref buffer1, ref buffer2, ref buffer3, ref buffer4, ref buffer5);
	            }
	            else
	            {
	                dllRet = CreatePCSFileVer2(strWinSavePath, strWinSaveFileName, ref buffer1, ref buffer2, ref buffer3, ref buffer4, ref buffer5);
	            }
	            #endregion

	            // A successful result of building the file is replaced here with the standard
	            // success code.
	            if (DeviceCtrl.IsSuccess(dllRet))
	            {
	                dllRet = DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
	            }
			}
			catch (AdminConsoleException acExc)
			{
				SharedInstance.AppLog.Write(acExc.ToString());
				// Unlike DownloadProperty, the exception's own code is returned here, so callers
				// can tell argument errors apart from the generic exception code used for other
				// exceptions.
				dllRet = acExc.ErrorCode;
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				dllRet = DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, (int)ErrState.ExceptionErr);
			}

			return dllRet;
		}

        /// <summary>
        /// Supplies an intSetVer of 1, so the CreatePCSFile builder is used.
        /// </summary>
        protected int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName, [MarshalAs(UnmanagedType.U1)] bool bKeepOpenFtpPort)
        {
            return DownloadSetupFile(ipAddr, strWinSavePath, strWinSaveFileName, bKeepOpenFtpPort, 1);
        }
        /// <summary>
        /// In this class this overload performs no download and returns a failure code built from
        /// the get-device-info function number and 5017. Because it is virtual, a subclass can
        /// replace it.
        /// </summary>
        public virtual int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath)
        {
            return DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, 5017);
        }
        /// <summary>
        /// Converts the address with the IPAddress(long) constructor and forwards it to the
        /// IPAddress overload, so it reaches whatever override is in effect.
        /// </summary>
        public virtual int DownloadSetupFile(long nIP, string strWinSavePath)
        {
            IPAddress ipAddr = new IPAddress(nIP);
            return DownloadSetupFile(ipAddr, strWinSavePath);
        }
        /// <summary>
        /// The int form is turned into bytes by Network.IntIPv4AddrToByteArry rather than passed to
        /// the long constructor, so that helper decides the byte order.
        /// </summary>
        public virtual int DownloadSetupFile(int nIP, string strWinSavePath)
        {
            IPAddress ipAddr = new IPAddress(Network.IntIPv4AddrToByteArry(nIP));
            return DownloadSetupFile(ipAddr, strWinSavePath);
        }
        /// <summary>
        /// Like the two-argument form, in this class it returns the failure code built with 5017
        /// without contacting the camera.
        /// </summary>
        public virtual int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName)
        {
            return DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_INFO, 5017);
        }
        /// <summary>
        /// Converts through the long constructor and forwards to the three-argument IPAddress
        /// overload.
        /// </summary>
        public virtual int DownloadSetupFile(long nIP, string strWinSavePath, string strWinSaveFileName)
        {
            IPAddress ipAddr = new IPAddress(nIP);
            return DownloadSetupFile(ipAddr, strWinSavePath, strWinSaveFileName);
        }
        /// <summary>
        /// Converts through Network.IntIPv4AddrToByteArry and forwards to the three-argument
        /// IPAddress overload.
        /// </summary>
        public virtual int DownloadSetupFile(int nIP, string strWinSavePath, string strWinSaveFileName)
        {
            IPAddress ipAddr = new IPAddress(Network.IntIPv4AddrToByteArry(nIP));
            return DownloadSetupFile(ipAddr, strWinSavePath, strWinSaveFileName);
        }

		/// <summary>
		/// ログ情報取得を行う
		/// </summary>
		/// <param name="iPAddr">IPアドレス</param>
		/// <param name="nHttpPortNo">HTTP ポート番号</param>
		/// <param name="nFtpPortNo">採取用 FTP ポート番号</param>
		/// <param name="telnetPortNo">Telnet ポート番号</param>
		/// <param name="strUserName">認証ユーザー名</param>
		/// <param name="strPassword">認証パスワード</param>
		/// <param name="strSaveRootPath">保存先ディレクトリへのフルパス</param>
		/// <param name="getInfo">システム設定情報（カメラの情報）</param>
		/// <returns>
		/// <para>実行結果</para>
		/// <para>＜成功の場合＞</para>
		/// <para>AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(5000, 5000)</para>
		/// <para>＜失敗の場合＞</para>
		/// <para>AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(5008, 5002) : 例外エラー<br />
		/// AcRecCamCtrl.DeviceCtrl.MakeDllRetCode(5008, 5026) : 最大パス長超え<br />
		/// その他 : 各処理のエラーコード<br />
		/// </para>
		/// </returns>
		public override int DownloadLog(IPAddress iPAddr, int nHttpPortNo, int nFtpPortNo, int telnetPortNo, string strUserName, string strPassword, string strSaveRootPath, ref DeviceCtrl.StGetInfo getInfo)
		{
			#region 定数宣言/変数宣言
			///!<戻りコード
			int dllRet = DeviceCtrl.DLL_RET_DLLERR;
			///!<HTTP 用採取ログ情報
			LogInfoHttp logInfoHttp = null;
			///!<HTTP プロトコルクラス
			ProtocolHttp protocol = new ProtocolHttp(iPAddr, nHttpPortNo, strUserName, strPassword);
			///!<FTP プロトコルクラス
			ProtocolFtpExt ftp = null;
			///!<Web通信応答情報(HTTP)
			WebResult webResult = null;
			///!<FTP でエラーにしない応答コード
			int[] connectionExpArry = null;
			///!<FTP 用採取ログ情報
			LogInfoFtp logInfoFtp = null;
			///!<Telnet プロトコルクラス
			ProtocolTelnet telnet = null;
			///!<Telnet コマンド実行の応答情報
			string telnetResponse = null;
			///!<Webリソースの関連情報クラス
			CamNetworkInfo netInfo = null;
            ///!<例外情報
            AdminConsoleException exc = null;
			#endregion

			#region キャッチブロック
			// Every failure inside the try becomes a return code. The finally block then
			// disconnects FTP and closes the ports recorded as open.
			try
			{
                #region カメラ取得情報に基づき、ログの保存パスを取得し生成する
                // The folder name combines the camera name and version from getInfo with the
                // address, so each camera gets its own subfolder under strSaveRootPath. A path
                // that is too long lands in the PathTooLongException handler.
                DeviceCtrl.StGetInfo camInfo = getInfo;
                // カメラから取得できる情報からパスを生成し保存先ディレクトリの存在チェック（なければ該当ディレクトリを作成する）
                string saveRootDirectory = Path.Combine(strSaveRootPath, CreateSaveLogFolderName(camInfo.name, iPAddr, camInfo.ver));
                if (false == Directory.Exists(saveRootDirectory))
                {
                    Directory.CreateDirectory(saveRootDirectory);
                }

                #endregion
                // ログ保存用クラスのインスタンス
			    FileCtrl fileCtrl = new FileCtrl();

                #region HTTP 通信のタイムアウトを変更し、カメラ側の情報採取エラーに関するリトライの情報設定
                // Sets send and receive timeouts of 15 seconds and three retries 3 seconds apart.
                // The later HTTP requests and the port open and close calls all share this
                // protocol object.
                protocol.TimeoutSend = 15000;
                protocol.TimeoutRecv = protocol.TimeoutSend;
                protocol.RetryCnt = 3;
                protocol.RetryInterval = 3000;      // HTTP 通信のタイムアウトを変更し、カメラ側の情報採取エラーに関するリトライの情報設定
                #endregion

                #region データ採取
                // インスタンスフィールドに保持している採取対象ログ情報
                foreach (DeviceLogInfo log in m_LogInfoList)
                {
                    // Each entry is cast to the subclass that matches its UriScheme, and entries
                    // with any other scheme are skipped.
                    if (DeviceCtrl.UriSchemes.Http == log.UriScheme)
                    {
                        logInfoHttp = (LogInfoHttp)log;
                        // ログデータの保存ルート
                        string httpSaveRootFolder = Path.Combine(saveRootDirectory, LogSaveRootFolder(DeviceCtrl.UriSchemes.Http));
                        if (!Directory.Exists(httpSaveRootFolder))
                        {
                            Directory.CreateDirectory(httpSaveRootFolder);
                        }
                        #region CGI取得区分で位置を特定しリクエストし応答を保存
                        if (logInfoHttp.CGIType == LogInfoHttp.CGITypes.Range1)
                        {// リクエストと保存が複数の場合
                            bool isLastRequestInfo = false;
                            // Range1 entries are requested once per index, from RangeFrom up to
                            // but not including RangeTo, with the index formatted into CGIText.
                            // For example, RangeFrom 0 and RangeTo 3 send indexes 0, 1 and 2.
                            for ( int nData = logInfoHttp.RangeFrom; nData < logInfoHttp.RangeTo; nData++)
                            {
                                bool reIsSuccess = true;

                                string strRequest = string.Format(null, logInfoHttp.CGIText, nData);
                                #region CGI取得区分で位置を特定しリクエストし応答を保存
                                webResult = protocol.HttpGet(strRequest, logInfoHttp.CGIResponseType);
                                // HTTP 通信成功判定のメソッドデリゲートが存在する場合
                                if (null != logInfoHttp.CheckCGIResult)
                                {
                                    // When a CheckCGIResult delegate is present, it decides
                                    // success instead of the HTTP status. Error aborts the whole
                                    // download, while EmptyContents or EndRange marks this index
                                    // as the last one.
                                    LogInfoHttp.CGIResults resultInfo = logInfoHttp.CheckCGIResult(protocol, webResult);
                                    if (LogInfoHttp.CGIResults.Error == resultInfo)
                                    {
                                        reIsSuccess = false;
                                    }
                                    else if (LogInfoHttp.CGIResults.EmptyContents == resultInfo || LogInfoHttp.CGIResults.EndRange == resultInfo)
                                    {
                                        isLastRequestInfo = true;
                                    }
                                }
                                else if (!protocol.IsSuccess(webResult.StatusCode))
                                {
                                    reIsSuccess = false;
                                }
                                if (!reIsSuccess)
                                {
                                    // The failure code pairs the entry's ErrorClass with the HTTP
                                    // status, and the AdminConsoleException handler returns it
                                    // unchanged.
                                    throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)logInfoHttp.ErrorClass, webResult.StatusCode));
                                }
                                #endregion

                                // 保存ファイルは１から始める仕様のため
                                string savePath = Path.Combine(httpSaveRootFolder, string.Format(null, logInfoHttp.SaveFileName, nData + 1));
                                #region 応答の種類で分岐し保存
                                // The file number is one above the request index, so requests 0, 1
                                // and 2 are saved as files 1, 2 and 3. Text is saved in preference
                                // to bytes, and if both are empty nothing is written for that
                                // index.
                                if (!string.IsNullOrEmpty(webResult.ResponseString))
                                {
                                    dllRet = fileCtrl.Save(webResult.ResponseString, savePath);
                                    if (!FileCtrl.IsSuccess(dllRet))
                                    {
                                        throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)logInfoHttp.ErrorClass, FileCtrl.GetDllErrDetail(dllRet)));
                                    }
                                }
                                else if (null != webResult.ResponseByteArray)
                                {
                                    dllRet = fileCtrl.Save(webResult.ResponseByteArray, savePath);
                                    if (!FileCtrl.IsSuccess(dllRet))
                                    {
                                        throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)logInfoHttp.ErrorClass, FileCtrl.GetDllErrDetail(dllRet)));
                                    }
                                }
                                #endregion

                                // The break comes after the save, so the final response is still
                                // written even when it reported EmptyContents or EndRange.
                                if (isLastRequestInfo)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {// 単一取得の場合のリクエストと保存
                            #region CGI取得区分で位置を特定しリクエストし応答を保存
                            // A single request relies only on the HTTP status, because
                            // CheckCGIResult is not consulted on this path.
                            webResult = protocol.HttpGet(logInfoHttp.CGIText, logInfoHttp.CGIResponseType);
                            if (!protocol.IsSuccess(webResult.StatusCode))
                            {
                                throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)logInfoHttp.ErrorClass, webResult.StatusCode));
                            }
                            #endregion
                            #region 応答の種類で分岐し保存
                            if (!string.IsNullOrEmpty(webResult.ResponseString))
                            {
                                dllRet = fileCtrl.Save(webResult.ResponseString, Path.Combine(httpSaveRootFolder, logInfoHttp.SaveFileName));
                                if (!FileCtrl.IsSuccess(dllRet))
                                {
                                    throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)logInfoHttp.ErrorClass, FileCtrl.GetDllErrDetail(dllRet)));
                                }
                            }
                            else if (null != webResult.ResponseByteArray)
                            {
                                dllRet = fileCtrl.Save(webResult.ResponseByteArray, Path.Combine(httpSaveRootFolder, logInfoHttp.SaveFileName));
                                if (!FileCtrl.IsSuccess(dllRet))
                                {
                                    throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode((int)logInfoHttp.ErrorClass, FileCtrl.GetDllErrDetail(dllRet)));
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                    else if (log.UriScheme == DeviceCtrl.UriSchemes.Telnet)
                    {
                        LogInfoTelnet logInfoTelnet = (LogInfoTelnet)log;

                        // Telnet ポートを開放
                        dllRet = this.OpenPort(DeviceCtrl.UriSchemes.Telnet, protocol, string.Empty);
                        // The Telnet port is opened through the HTTP protocol object before
                        // connecting. The finally block closes it when m_OpenedPortStateArry marks
                        // it open.
                        if (!DeviceCtrl.IsSuccess(dllRet))
                        {
                            throw new AdminConsoleException(dllRet);
                        }

                        // ログデータの保存ルート
                        string telnetSaveRootFolder = Path.Combine(saveRootDirectory, LogSaveRootFolder(DeviceCtrl.UriSchemes.Telnet));
                        if (!Directory.Exists(telnetSaveRootFolder))
                        {
                            Directory.CreateDirectory(telnetSaveRootFolder);
                        }

                        #region Telnet セッションを開始する
                        telnet = new ProtocolTelnet();
                        dllRet = telnet.Connect(iPAddr, telnetPortNo, 15000, strUserName, strPassword);
                        if (!telnet.IsSuccess(dllRet))
                        {
                            throw new AdminConsoleException(dllRet);
                        }
                        #endregion
                        // Telnetによる制御情報
                        string controlText = string.Empty;
                        // ログの保存ファイルパス
                        string telnetFilePath = string.Empty;
                        // Telnet ログ（データ）;
                        string telnetLogText = string.Empty;

						#region Telnet 表示するサイズと文字コードを設定する
                        // A 240 by 24 window size and the entry's charset are set before any
                        // command runs.
                        Size szDesity = new Size(240, 24);
                        telnet.SetOption(ProtocolTelnet.OptionTelnet.SetWindowSize, szDesity);
                        telnet.SetOption(ProtocolTelnet.OptionTelnet.Charset, logInfoTelnet.Charset);
						#endregion

						#region Telnet ログ取得コマンド一覧

                        TelnetUnixCommandInformation[] telnetCtrlInfoArry = logInfoTelnet.GetCommand();
                        foreach (TelnetUnixCommandInformation cmdInfo in telnetCtrlInfoArry)
                        {
							// Each response is appended after a CRLF, so the saved text begins
							// with a line break. The first failing command ends the loop, and its
							// code is thrown just below.
							dllRet = telnet.SendCommand(cmdInfo.Command, cmdInfo.ExecuteAfterWaitTime, ref telnetResponse);
                            if (!telnet.IsSuccess(dllRet))
                            {
                                break;
                            }
                            controlText += "\r\n" + telnetResponse;
                        }
                        if (!telnet.IsSuccess(dllRet))
                        {
                            throw new AdminConsoleException(dllRet);
                        }
						#endregion

						#region ファイルパスを決定と保存
                        // ファイルの保存先
                        telnetFilePath = Path.Combine(telnetSaveRootFolder, logInfoTelnet.SaveFolderName);
                        telnetFilePath = Path.Combine(telnetFilePath, logInfoTelnet.SaveFileName);
						// The file goes under SaveFolderName inside the Telnet folder, and save
						// errors are reported under class 5023.
						dllRet = fileCtrl.Save(controlText, telnetFilePath);
                        if (!FileCtrl.IsSuccess(dllRet))
                        {
                            throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5023, FileCtrl.GetDllErrDetail(dllRet)));
                        }
						#endregion

                        // Telnet を切断
                        telnet.Disconnect();
                    }
                    else if (log.UriScheme == DeviceCtrl.UriSchemes.Ftp)
                    {
                        logInfoFtp = (LogInfoFtp)log;

						#region FTP ログを保存するフォルダへのパスを生成と保存先が存在ない場合は保存先ディレクトリを作成
                        // ログデータの保存ルート
                        string ftpSaveRootFolder = Path.Combine(saveRootDirectory, LogSaveRootFolder(DeviceCtrl.UriSchemes.Ftp));
                        // CreateDirectory does nothing when the folder already exists, so no
                        // existence check is needed here.
                        Directory.CreateDirectory(ftpSaveRootFolder);
						#endregion

						// Ftp サーバ接続可能・不可能情報を得るため、ネットワーク関連情報クラスのインスタンス
						netInfo = new CamNetworkInfo();
						// ※Httpプロトコルオブジェクトは、機器情報採取で使用した認証情報を保持し引き続き認証情報を活用するため
						dllRet = netInfo.DownloadNetworkInfo(protocol);
                        // Network info is read again for every FTP entry using the same
                        // authenticated HTTP object, and a failure is reported under class 7047.
                        if (!DeviceCtrl.IsSuccess(dllRet))
                        {// エラー処理
                            throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(7047, dllRet));
                        }

						#region FTP サーバーを許可状態に変更する
						// m_IsExecOpenFtpPort is an instance field. It stays true across the
						// remaining entries until the finally block resets it after closing the
						// port.
						if (!netInfo.CanAccessFtp)
						{// 不許可状態の場合
							// FTP ポートを開放
							dllRet = OpenPort(DeviceCtrl.UriSchemes.Ftp, protocol, string.Empty);
							if (!DeviceCtrl.IsSuccess(dllRet))
							{
								throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5011, dllRet));
							}
							// FTP ポートを許可状態に変更したことを示したため直後に反映
							m_IsExecOpenFtpPort = true;
						}
						#endregion

						// データ取得のためのFTPプロトコルクラスのインスタンス
						ftp = new ProtocolFtpExt(iPAddr, strUserName, strPassword);

						#region FTP 接続
						dllRet = ftp.Connect();
                        if (!ftp.IsSuccess(dllRet))
                        {// エラー処理
                            throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5009, dllRet));
                        }                        
                        #endregion
                        // Reply code 550 is passed to the folder download as a code that must not
                        // fail it.
                        connectionExpArry = new int[1] { 550 };                        // CWDコマンドで、エラーにしない応答のレスポンスコード
						#region フォルダなし（550エラーでない）場合
						// An empty DriveName or "." keeps the FTP default directory. A 550 reply
						// to the directory change disconnects and skips this entry, while any
						// other failure aborts under class 5013.
						if (!string.IsNullOrEmpty(logInfoFtp.DriveName) && "." != logInfoFtp.DriveName)
                        {// フォルダの指定がある場合（指定がない場合は、FTP 標準であるユーザードライブを採用）
                            dllRet = ftp.ChangeDirectory(logInfoFtp.DriveName);
                            if (!ftp.IsSuccess(dllRet) )
                            {// エラー処理
								if (550 != dllRet)
								{
									throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5013, dllRet));
								}
								// フォルダがない場合はログの取得の失敗とせず次のログへ
								ftp.Disconnect();
                                continue;
                            }
                        }
						#endregion

						#region ログの種類で分岐し、取得保存
                        // フォルダ取得（フォルダ内の違う種類の部分ファイルの取得を許容した情報取得）
                        if (LogInfoFtp.UnitTypes.Folder == logInfoFtp.UnitType)
                        {
                            // A folder download failure is ignored when its detail code is 550,
                            // and any other failure aborts the whole download.
                            dllRet = DownloadFtpFolder(ftp, logInfoFtp.FolderName, Path.Combine(ftpSaveRootFolder, logInfoFtp.SaveFolderName), connectionExpArry);
                            if (!DeviceCtrl.IsSuccess(dllRet) && DeviceCtrl.GetDllErrDetail(dllRet) != 550)
                            {
                                throw new AdminConsoleException(dllRet);
                            }
                        }
                        else
                        {// ファイル以下の取得
						
                            // 保存ディレクトリ
                            string directory = Path.Combine(saveRootDirectory, LogSaveRootFolder(DeviceCtrl.UriSchemes.Ftp));
							directory = Path.Combine(directory, logInfoFtp.SaveFolderName);
                            if (!Directory.Exists(directory))
                            {
                                Directory.CreateDirectory(directory);
                            }
                            #region 取得ファイルパスの指定と処理
                            // FTP 取得フォルダ・ファイル（１単位）
                            string ftpFilePath = string.Format("{0}/{1}", logInfoFtp.FolderName, logInfoFtp.FileName);

                            // The remote path joins folder and file with a forward slash, while
                            // the local path uses Path.Combine. A 550 detail is tolerated here as
                            // well.
                            dllRet = ftp.DownloadFile(ftpFilePath, Path.Combine(directory, logInfoFtp.FileName));
                            if (!ftp.IsSuccess(dllRet) && DeviceCtrl.GetDllErrDetail(dllRet) != 550)
                            {// エラー処理
                                throw new AdminConsoleException(dllRet);
                            }
							#endregion
						}
						#endregion
						// Ftp を切断
						ftp.Disconnect();
					}
				}
                #endregion

                #region 中途成功の場合の「正常終了」を正常終了とするための戻り値語句を設定
				// Reached only when every entry completed or was skipped, so the code left by the
				// last step is replaced with success.
				dllRet = DeviceCtrl.MakeDllRetCode(DeviceCtrl.DLL_RET_OK, DeviceCtrl.DLL_RET_OK);
                #endregion
            }
			catch (AdminConsoleException acExc) 
			{
                exc = acExc;
                SharedInstance.AppLog.Write(exc.ToString());
                // An AdminConsoleException keeps its own code. PathTooLongException maps to 5026
                // and any other exception to the generic exception code, both under the
                // get-device-log function number.
                dllRet = exc.ErrorCode;
			}
			catch (PathTooLongException ePathTooLong) 
			{
				SharedInstance.AppLog.Write(ePathTooLong.ToString());
				dllRet = DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_LOG, 5026);
			}
			catch (Exception ex) 
			{
				Exception exme = ex;
				SharedInstance.AppLog.Write(exme.ToString());
				dllRet = DeviceCtrl.MakeDllRetCode((int)DllCallingInfo.DLLFNU_GET_DEVICE_LOG, (int)ErrState.ExceptionErr);
			}
			#endregion
			#region Finally ブロック
			finally
			{
				#region FTP 接続を切断し、開放した FTP ポートを閉じる
                // Disconnects an FTP session still left open by an exception, since the normal
                // path already disconnected it.
                if (null != ftp && ftp.IsConnected)
                {
                    ftp.Disconnect();
                }
                // The FTP port is closed only when this class set m_IsExecOpenFtpPort and the
                // open-port state still shows it open. A non-null netInfo shows that an FTP entry
                // was reached.
                if (null != netInfo && m_IsExecOpenFtpPort == true)
				{
					// FTP ポートを 接続解除状態
					if (m_OpenedPortStateArry[(int)DeviceCtrl.UriSchemes.Ftp])
					{
						int dllNouseRet = ClosePort(DeviceCtrl.UriSchemes.Ftp, protocol, string.Empty);
						if (!DeviceCtrl.IsSuccess(dllNouseRet))
						{
							// A close failure overwrites dllRet, so an otherwise successful
							// download can return class 5012 here, or 5022 for Telnet below.
							dllRet = DeviceCtrl.MakeDllRetCode(5012, dllNouseRet);
						}
						// FTP ポートを閉じるメソッドを実行していない値
						m_IsExecOpenFtpPort = false;
					}
				}
                #endregion
                #region 開放した Telnet ポートを閉じる
                // The Telnet port is closed whenever the state array marks it open, with no extra
                // flag like the FTP one.
                if (m_OpenedPortStateArry[(int)DeviceCtrl.UriSchemes.Telnet])
				{
					// Telnet ポートを 接続解除状態
					int dllNouseRet = ClosePort(DeviceCtrl.UriSchemes.Telnet, protocol, string.Empty);
					if (!DeviceCtrl.IsSuccess(dllNouseRet))
					{						
						dllRet = DeviceCtrl.MakeDllRetCode(5022, dllNouseRet);
					}
				}
                #endregion
            }
			#endregion


			return dllRet;
		}
	}
}
