/*
 * Handles camera initialization, FTP/Telnet port switching over CGI, and BOOTP-based discovery and
 * IP address assignment for the camera control class. The instance methods read the connection
 * fields (m_IPAddress, m_nHttpPortNo, admin user name and password) and report results as codes
 * built by DevCtrl.MakeDllRetCode. Where they catch an exception, they log it and turn it into a
 * fixed failure code. The static methods share one lazily created BootpCamera in s_bootpCamera, so
 * DetectCancel acts on the detection that DetectDevices started, and UploadIPAddress reuses the
 * same object. UploadIPAddress sends addresses by BOOTP, confirms each changed device within one
 * shared 90-second budget, then registers an admin password on BB models, polling the m_IsAbort
 * flag between stages.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Net;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Net.Sockets;
using System.Threading;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;

using DevCtrl = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl;
using CommonParams = Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
	/// <summary>
	/// カメラの制御クラス です。
	/// </summary>
	public partial class CamCtrl : SACamControl
	{
        /// <summary>
        /// BOOTP検出の中断を示すエラー詳細コード
        /// </summary>
        private const int BootpDetectCancel = 2028;

		#region データの読み込み、書き込み (BASEクラスの実装)
		//============================================================
		/// <summary>
		/// カメラの初期化を、実装クラスで差異を吸収するための関数です。
		/// </summary>
		/// <param name="macAddress">MACアドレス</param>
		/// <returns>関数処理の正否</returns>
        public override int InitialDeviceProperty(byte[] macAddress)
		{
			// Sends the initialization CGI up to four times. A 4xx or 5xx status waits 30 seconds
			// before the next try, while a success or any other status waits 5 seconds and stops
			// trying. The fourth 4xx/5xx response throws, but the catch below replaces that code
			// with DeviceProp/Incomplete, so the caller sees only success or Incomplete.
			int nRet = 0;
            bool bTrue = true;
            DateTime frDT = DateTime.Now;
            // nRetMain carries the result into the finally block for the OK/NG log; it is assigned
            // only after the inner try/catch has settled nRet.
            int nRetMain = 0;

            #region 引数の確認
            // This check sits before the try so the finally block, which also formats m_IPAddress,
            // is never reached with a null address.
            if (null == m_IPAddress)
            {
                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceProp, (int)DevCtrl.DllErrDetail.Incomplete);
                return nRet;
            }
            #endregion

            try
            {
                try
                {
                    System.Diagnostics.Trace.WriteLine(
                        "【初期化中】" +
                        "i-PRO カメラ初期化(CGI): " +
                        "IP:" + ConvertIp.ToString(m_IPAddress.GetAddressBytes()) + " " +
                        "Model:" + ((CommonParams.SystemAdmin.ModelCamera)this.ModelNo).ToString());

                    // Built once from this instance's address, HTTP port and admin credentials,
                    // then reused for every retry.
                    ProtocolHttp HttpCtrl = DevCtrl.CreateHttpCtrl(m_IPAddress, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword);

                    int nRetTime;

                    //  リトライ4回
                    for (int i = 1; i <= 4; i++)
                    {
                        // Asks only for the response head; the loop looks at nothing but the
                        // status code.
                        WebResult Ret = HttpCtrl.HttpGet("/cgi-bin/initial?cmd=data", StdProtocolCommon.ResponseTypes.HEAD); //CGI呼び出し

                        #region 戻り値の確認
                        if (HttpCtrl.IsSuccess(Ret.StatusCode))
                        {
                            //  真の成功時のみ、5秒待つ。
                            Thread.Sleep(5000);
                            break;
                        }

                        // Integer division keeps the status class: 404 gives 4 and 503 gives 5,
                        // which retry. 302 gives 3 and a status of 0 gives 0, and both end the
                        // loop as non-fatal.
                        nRetTime = Ret.StatusCode / 100;
                        if ((4 != nRetTime) && (5 != nRetTime))
                        {
                            //  4xx/5xx以外は致命傷ではないので、5秒待って抜ける
                            Thread.Sleep(5000);
                            break;
                        }
                        else
                        {
                            // Worst case is three 30-second waits before the fourth failing
                            // response throws, about 90 seconds plus request time.
                            if (4 == i)
                            {
                                //  4回目はエラー
                                throw new AdminConsoleException(DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceInitial, Ret.StatusCode));
                            }
                            //  再起動があるので、30秒待つ
                            Thread.Sleep(30 * 1000);
                        }
                        #endregion
                    }

                    // Reached after any break, whether the CGI succeeded or returned a status
                    // outside 4xx/5xx.
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);
                }
                catch (System.Exception exp)
                {
                    // Covers the exception thrown on the fourth 4xx/5xx as well as failures inside
                    // the HTTP control object; the specific code is only logged.
                    WriteAppLog(exp);
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceProp, (int)DevCtrl.DllErrDetail.Incomplete);
                }
                nRetMain = nRet;
            }
            finally
            {
                // Runs on every path past the null check, so the elapsed time is logged even when
                // an exception was caught.
                TimeSpan ts = DateTime.Now - frDT;

                object[] logParam = new object[] { 
                (bTrue == DevCtrl.IsSuccess(nRetMain)) ? "OK" : "NG",
                ts.TotalSeconds,
                ConvertIp.ToString(m_IPAddress.GetAddressBytes()),
                ((CommonParams.SystemAdmin.ModelCamera)this.ModelNo).ToString() };

                Debug.WriteLine( string.Format(
                    "【所要時間】カメラ初期化(CGI): 結果:{0} {1}秒 " +
                    "IP:{2} Model:{3}"
                    , logParam));
            }
			
			return nRet;
		}

        //============================================================
        /// <summary>
        /// カメラの初期化を、IPアドレス変更の直後に行う
        /// </summary>
        /// <param name="macAddress">MACアドレス</param>
        /// <returns>関数処理の正否</returns>
        public override int InitialDetectDevice(byte[] macAddress)
        {
            // Waits for the camera to come back at its address after an IP change, allowing up to
            // 3 minutes and probing every 5 seconds through WaitForReboot. A failure from
            // WaitForReboot is thrown and then caught, so its code is logged but the method
            // returns DeviceProp/Incomplete instead.
            int nRet = 0;
            bool bTrue = true;
            string strRet = null;
            Exception exceptTemp = null;
            DateTime frDT = DateTime.Now;

            #region 引数の確認
            if (null == m_IPAddress)
            {
                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceProp, (int)DevCtrl.DllErrDetail.Incomplete);
                return nRet;
            }
            #endregion

            try
            {
                try
                {
                    System.Diagnostics.Trace.WriteLine(
                        "【初期化中】" +
                        "i-PROカメラ初期化(初期化検出): " +
                        "IP:" + ConvertIp.ToString(m_IPAddress.GetAddressBytes()) + " " +
                        "Model:" + ((CommonParams.SystemAdmin.ModelCamera)this.ModelNo).ToString());

                    #region 初期化(初期化検出中)中断
                    // An abort requested before the wait returns UserCancel. The return sits
                    // inside the try, so the finally block still logs the elapsed time.
                    if (bTrue == m_IsAbort)
                    {
                        Debug.WriteLine("設定初期化中断(i-PROカメラ検出中)1");
                        nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.UserCancel);
                        return nRet;
                    }
                    #endregion

                    nRet = WaitForReboot(m_IPAddress, m_nHttpPortNo, m_strAdminUserName, m_strAdminPassword,
                        3 * 60 * 1000,  // ハブ挿入からカメラ立ち上がりまでの待ち時間
                        5 * 1000);      // 検出タイミング

                    if (!DevCtrl.IsSuccess(nRet))
                    {
                        throw new AdminConsoleException(nRet);
                    }

                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);
                }
                catch (System.Exception e)
                {
                    // The exception is kept in exceptTemp only for logging; the returned code does
                    // not depend on its type.
                    exceptTemp = e;
                    WriteAppLog(exceptTemp);
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceProp, (int)DevCtrl.DllErrDetail.Incomplete);
                }
            }
            finally
            {
                strRet = (bTrue == DevCtrl.IsSuccess(nRet)) ? "OK" : "NG";

                object[] logParam = new object[] { 
                strRet,
                (DateTime.Now - frDT).TotalSeconds,
                ConvertIp.ToString(m_IPAddress.GetAddressBytes()),
                ((CommonParams.SystemAdmin.ModelCamera)this.ModelNo).ToString() };

                Debug.WriteLine(string.Format(
                    "【所要時間】カメラ初期化(初期化検出): 結果:{0} {1}秒 " +
                    "IP:{2} Model:{3}"
                    , logParam));
            }
            return nRet;
        }

        //============================================================
        /// <summary>
        /// IPアドレス変更の初期化処理
        /// </summary>
        /// <param name="macAddress">MACアドレス</param>
        /// <returns>関数処理の正否</returns>
        public override int InitialIpSetDevice(byte[] macAddress)
        {
            // Nothing is sent to the camera here; the method only traces and reports success. The
            // null check still yields Incomplete when no address is set.
            int nRet = 0;

            #region 引数の確認
            if (null == m_IPAddress)
            {
                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceProp, (int)DevCtrl.DllErrDetail.Incomplete);
                return nRet;
            }
            #endregion

            try
            {
                System.Diagnostics.Trace.WriteLine(
                     "【初期化中】" +
                     "i-PROカメラ初期化(IPアドレス変更):処理なし " +
                     "IP:" + ConvertIp.ToString(m_IPAddress.GetAddressBytes()) + " " +
                     "Model:" + ((CommonParams.SystemAdmin.ModelCamera)this.ModelNo).ToString());
                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);
            }
            catch (System.Exception exp)
            {
                WriteAppLog(exp);
                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceProp, (int)DevCtrl.DllErrDetail.Incomplete);
            }
            finally
            {
            }
            return nRet;
        }
		#endregion
		#region データの読み込み、書き込み (BASEクラスの仮想実装)
		//============================================================
		/// <summary>
		/// ポートを開くための関数です。
		/// </summary>
		/// <returns>関数処理の正否</returns>
		public override int OpenPort(DevCtrl.UriSchemes typ, ProtocolHttp http, string uid)
		{
			// Posts the open-port CGI (value 1) for FTP or Telnet and records the outcome in
			// m_OpenedPortStateArry at the index of the scheme. Any other scheme sends nothing,
			// keeps the preset success code and so stores true in its slot.
			int nRet = 0;

			#region パラメータの確認
			const bool bTrue = true;
			const bool bFalse = false;
			#endregion

			nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);

			CGIText cgiTxt = null;
			int nRC = (int)DevCtrl.DllErrDetail.Success;

            if (DevCtrl.UriSchemes.Ftp == typ)
            {
                cgiTxt = this.CreateCGIText(eCGIKinds.CamCgiOpenClosePortFtp, 1);
                // Scheme-specific error code, used as the main part of the returned code if the
                // post fails.
                nRC = (int)DevCtrl.DllErrDetail.ErrFunctionOpenPortFtp;
            }
            else if (DevCtrl.UriSchemes.Telnet == typ)
            {
                cgiTxt = this.CreateCGIText(eCGIKinds.CamCgiOpenClosePortTelnet, 1);
                nRC = (int)DevCtrl.DllErrDetail.ErrFunctionOpenPortTelnet;
            }

			int nRet2 = -1;
			if (null != cgiTxt)
			{
				string strRet2 = null;
				// Success is judged only by the returned value nRet3.
				int nRet3 = http.HttpPost(cgiTxt.CGIName, cgiTxt.CGIParm, out nRet2, out strRet2);

				if (false == http.IsSuccess(nRet3))
				{
					// For example, a failed FTP post returns
					// MakeDllRetCode(ErrFunctionOpenPortFtp, nRet3), and the Ftp slot is then set
					// to false.
					nRet = DevCtrl.MakeDllRetCode(nRC, nRet3);
				}
			}

			//結果格納
			if (bTrue == DevCtrl.IsSuccess(nRet))
			{
				this.m_OpenedPortStateArry[((int)typ)] = bTrue;
			}
			else
			{
				this.m_OpenedPortStateArry[((int)typ)] = bFalse;
			}

			return nRet;
		}
		//============================================================
		/// <summary>
		/// ポートを閉じるための関数です。
		/// </summary>
		/// <returns>関数処理の正否</returns>
		public override int ClosePort(DevCtrl.UriSchemes typ, ProtocolHttp http, string uid)
		{
			// Mirrors OpenPort, with value 0 in the CGI and the close-port error codes. It writes
			// to the same m_OpenedPortStateArry slot, storing true when the close request
			// succeeded and false when it failed.
			int nRet = 0;

			#region パラメータの確認
			const bool bTrue = true;
			const bool bFalse = false;
			#endregion

			nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);

			CGIText cgiTxt = null;
			int nRC = (int)DevCtrl.DllErrDetail.Success;

			if (DevCtrl.UriSchemes.Ftp == typ)
			{
				cgiTxt = this.CreateCGIText(eCGIKinds.CamCgiOpenClosePortFtp, 0);
				nRC = (int)DevCtrl.DllErrDetail.ErrFunctionClosePortFtp;
			}
			else if (DevCtrl.UriSchemes.Telnet == typ)
			{
				cgiTxt = this.CreateCGIText(eCGIKinds.CamCgiOpenClosePortTelnet, 0);
				nRC = (int)DevCtrl.DllErrDetail.ErrFunctionClosePortTelnet;
			}

			int nRet2 = -1;
			if (null != cgiTxt)
			{
				string strRet2 = null;
				int nRet3 = http.HttpPost(cgiTxt.CGIName, cgiTxt.CGIParm, out nRet2, out strRet2);

				if (false == http.IsSuccess(nRet3))
				{
					nRet = DevCtrl.MakeDllRetCode(nRC, nRet3);
				}
			}

			//結果格納
			if (bTrue == DevCtrl.IsSuccess(nRet))
			{
				this.m_OpenedPortStateArry[((int)typ)] = bTrue;
			}
			else
			{
				this.m_OpenedPortStateArry[((int)typ)] = bFalse;
			}
			return nRet;
		}
		#endregion

        #region カメラ検出、IPアドレス変更
        //============================================================
        /// <summary>
        /// カメラを検出する
        /// </summary>
        /// <param name="nicNo">NIC番号</param>
        /// <param name="detectTimeMilliSec">検出時間[ms]</param>
        /// <param name="detectedDevices">検出したカメラの情報</param>
        /// <returns>関数処理の正否</returns>
        public static int DetectDevices(int nicNo, int detectTimeMilliSec, ref DetectedDeviceInfoCamera[] detectedDevices)
        {
            #region BOOTPクラスのインスタンスが存在しない場合は初期化
            // s_bootpCamera is static and created on first use, so detection, cancel and upload
            // all act on the same BootpCamera object.
            if (null == s_bootpCamera)
            {
                s_bootpCamera = new BootpCamera();
            }
            #endregion

            int nRet = s_bootpCamera.DetectDevices(nicNo, detectTimeMilliSec, ref detectedDevices);

            if (!s_bootpCamera.IsSuccess(nRet))
            {
                // Detail code 2028 (BootpDetectCancel) marks a cancelled detection. That case
                // falls through to success, so a cancel through DetectCancel is not reported as an
                // error. This method does not alter detectedDevices itself.
                if (BootpDetectCancel != BootpCamera.GetDllErrDetail(nRet))
                {
                    // Any other failure is wrapped under DeviceDetect, with the whole BootpCamera
                    // code as the detail.
                    return DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceDetect, nRet);
                }
            }
            
            return DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);
        }

        //============================================================
        /// <summary>
        /// カメラの検出を中断する
        /// </summary>
        public static void DetectCancel()
        {
            // Does nothing if no detection object has been created yet. Otherwise it requests a
            // cancel and polls TaskState every 500 ms with no upper limit, so the caller blocks
            // until the task reports Finish.
            if (null != s_bootpCamera)
            {
                s_bootpCamera.Cancel();

                if (((int)DevCtrl.EnumDetectState.Finish) != s_bootpCamera.TaskState)
                {
                    do
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    while (((int)DevCtrl.EnumDetectState.Finish) != s_bootpCamera.TaskState);
                }
            }
        }
        //============================================================
        /// <summary>
        /// IPアドレス変更 カメラ向け
        /// 一括画面
        /// </summary>
        /// <param name="nicNo">NIC番号</param>
        /// <param name="detectTimeMilliSec">検出時間[ms]</param>
        /// <param name="newIPAddressInfos">新しいIPアドレス群の情報</param>
        /// <returns>正常に終了したか</returns>
        public static int UploadIPAddress(int nicNo, int detectTimeMilliSec, DetectedDeviceInfoCamera[] newIPAddressInfos)
        {
            // Runs the full IP change for a batch in four stages: BOOTP upload, collection of the
            // devices whose change succeeded, confirmation that each answers at its new address,
            // and admin password registration on BB models. The confirmation stage decides the
            // return code unless a later registration failure, an abort or an exception replaces
            // it.
            int nRet = 0;

            #region パラメータの確認
            bool bTrue = true;
            bool bFalse = false;
            // These checks run before the try, so a null array throws to the caller and an empty
            // one returns Incomplete without the timing log.
            if (null == newIPAddressInfos)
            {
                throw new ArgumentNullException("newIPAddressInfos");
            }
            if (0 >= newIPAddressInfos.Length)
            {
                // newIPAddressInfoに値が一つも入ってない場合はエラー
                return DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceSettingList, (int)DevCtrl.DllErrDetail.Incomplete);
            }
            #endregion

            #region 
            ArrayList chnIPArray = null;
            #endregion
            DateTime frDT = DateTime.Now;
            try
            {
                #region BOOTPクラスのインスタンスが存在しない場合は初期化
                if (null == s_bootpCamera)
                {
                    s_bootpCamera = new BootpCamera();
                }
                #endregion

                // After this call, the ResultChangeIPAddress of each entry is read to pick the
                // changed devices; nRet only tells whether the upload as a whole worked.
                nRet = s_bootpCamera.UploadIPAddress(nicNo, detectTimeMilliSec, newIPAddressInfos);

                #region IPアドレス変更(BOOTP送信中)中断
                // m_IsAbort is checked at four points. Each returns UserCancel from inside the
                // try, so the finally block still writes the timing log.
                if (bTrue == m_IsAbort)
                {
                    Debug.WriteLine("IPアドレス変更中断1");
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.UserCancel);
                    return nRet;
                }
                #endregion

                if (!s_bootpCamera.IsSuccess(nRet))
                {
                    // Thrown to reach the catch, which returns DeviceSettingList/UpLoad rather
                    // than this DeviceDetect code.
                    throw new AdminConsoleException(DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceDetect, nRet));
                }

                #region IPアドレス変更に成功したカメラリストを取得
                // chnIPArray holds the same entry objects as the input array, so
                // ResultChangeIPAddress values written later are seen through the caller's array.
                chnIPArray = new ArrayList();

                foreach (DetectedDeviceInfoCamera dd in newIPAddressInfos)
                {
                    if (!s_bootpCamera.IsSuccess(dd.ResultChangeIPAddress))
                    {
                        continue;   // 次へ
                    }
                    chnIPArray.Add(dd);
                }
                #endregion
                #region IPアドレス変更(IPアドレス変更結果エラー処理中)中断
                if (bTrue == m_IsAbort)
                {
                    Debug.WriteLine("IPアドレス変更中断2");
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.UserCancel);
                    return nRet;
                }
                #endregion

                // index points at the device being confirmed and advances only once that device
                // answers, so one slow device holds up every device after it.
                int index = 0;
                DevCtrl.StGetInfo gi = null;
                DateTime StTime = DateTime.Now;

                // One ICMP helper serves all ping checks in the loop.
                ProtocolIcmp icmp = new ProtocolIcmp();

                // The 90 seconds are one budget for the whole list, checked only at the top of
                // each pass, so a 15-second ping wait or a slow GetInfo can run past it. For
                // example, with three changed devices where the third never answers, the loop ends
                // with index 2 and the result becomes WaitForReboot.
                while ((DateTime.Now.Subtract(StTime).TotalSeconds < 90.0) && (index < chnIPArray.Count))
                {
                    #region INFOをチェック
                    bool ChkInfo = false;
                    int i_ModelNo = -1;
                    int i_Model = -1;

                    // ChangeModelNo turns the model name into a class number (i_ModelNo) and a
                    // model (i_Model). A name it cannot map, or a class other than 1, 2 or 3,
                    // leaves ChkInfo false and goes to the ping check below.
                    if (DeviceInfoBasic.ChangeModelNo(((DetectedDeviceInfoCamera)chnIPArray[index]).ModelName, ref i_ModelNo, ref i_Model))
                    {
                        if ((1 == i_ModelNo) ||     // カメラ
                            (3 == i_ModelNo) ||     // 撮像装置
                            (2 == i_ModelNo))       // カメラレコーダ
                        {
                            ChkInfo = true;
                            // Cleared so GetInfo fills a fresh result for this device.
                            gi = null;

                            string admin_name = null;
                            string admin_pass = null;

                            // アドミン名は機種依存する為、事前に機種情報からアドミン名を取得する
                            if (DeviceInfoBasic.IsModelCameraBB((CommonParams.SystemAdmin.ModelCamera)i_Model))
                            {
                                // The default login depends on the model family: BB models use the
                                // BB defaults and every other model uses the i-PRO ones.
                                admin_name = CommonParams.SharedInstance.DefaultAdminUserNameCamBB;
                                admin_pass = CommonParams.SharedInstance.DefaultAdminPasswordCamBB;
                            }
                            else
                            {
                                admin_name = CommonParams.SharedInstance.DefaultAdminUserNameCamIPRO;
                                admin_pass = CommonParams.SharedInstance.DefaultAdminPasswordCamIPRO;
                            }

                            PropCamera propCamera = new PropCamera(i_Model);

                            System.Diagnostics.Debug.WriteLine(
                                "UploadIPAddress【GETINFO】: " +
                                "userName:" + admin_name);
                            CommonParams.SharedInstance.AppLog.Write(
                                string.Format(
                                "UploadIPAddress【GETINFO】: userName:{0}", admin_name));

                            //     確認方法としてgetinfo.cgi実行し、カメラが正常に取得できることとする。
                            nRet = DevCtrl.GetInfo(CommonParams.SystemAdmin.eSaDeviceKinds.DevCamera, ((InfoIpAddr)chnIPArray[index]).IpAddr, ((InfoIpAddr)chnIPArray[index]).HttpPortNo,
                                admin_name, admin_pass,
                                ref gi);
                            // A 4xx or 5xx detail means the device answered over HTTP, so it
                            // counts as reachable and index moves on; for example, detail 401
                            // gives 4. Any other failure waits 3 seconds and retries the same
                            // device without advancing index.
                            if (!DevCtrl.IsSuccess(nRet))
                            {
                                int nHttpStatus = DevCtrl.GetDllErrDetail(nRet) / 100;
                                if ((4 != nHttpStatus) && (5 != nHttpStatus))
                                {
                                    System.Diagnostics.Debug.WriteLine("Retry getinfo.cgi for camera. IPAddress:" + ConvertIp.ToString(((InfoIpAddr)chnIPArray[index]).IpAddr));
                                    System.Threading.Thread.Sleep(3000);
                                    continue;
                                }
                            }
                        }
                    }
                    #endregion
                    // Devices not confirmed through GetInfo must answer a ping instead. After the
                    // first reply the code waits 15 more seconds before moving on, giving the
                    // device time to finish starting.
                    if (!ChkInfo)
                    {
                        #region カメラ以外の場合は、Ping確認
                        nRet = icmp.Ping(((InfoIpAddr)chnIPArray[index]).IpAddr);
                        if (!icmp.IsSuccess(nRet))
                        {
                            System.Threading.Thread.Sleep(3000);
                            continue;
                        }
                        #endregion
                        System.Threading.Thread.Sleep(15 * 1000);   // 立ち上がる時間はカメラを考慮し、長めに待つ。
                    }
                    // Reached only when the device was confirmed by GetInfo (success or a 4xx/5xx
                    // answer) or by ping.
                    index++;

                    #region IPアドレス変更(確認中)中断
                    // Checked after each confirmed device, so an abort takes effect between
                    // devices but not while the same device is being retried.
                    if (bTrue == m_IsAbort)
                    {
                        Debug.WriteLine("IPアドレス変更中断3");
                        nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.UserCancel);
                        return nRet;
                    }
                    #endregion
                }

                // カメラ検出結果の判定
                if (index < chnIPArray.Count)
                {
                    // Some changed device did not answer before the 90-second budget ran out.
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceSettingList, (int)DevCtrl.DllErrDetail.WaitForReboot);
                }
                // 入力したカメラ台数と検出したカメラ台数が違う
                else if( newIPAddressInfos.Length != chnIPArray.Count )
                {
                    // Every changed device answered, but fewer were changed than were submitted.
                    // For example, 5 entries sent with 4 changed and confirmed gives UpLoad.
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceSettingList, (int)DevCtrl.DllErrDetail.UpLoad);
                }
                else
                {
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.Success);
                }

                #region IPアドレス変更(応答/ping確認)中断
                // Checked after the judgement, so an abort here discards it and returns
                // UserCancel.
                if (bTrue == m_IsAbort)
                {
                    Debug.WriteLine("IPアドレス変更中断4");
                    nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.CamProp, (int)DevCtrl.DllErrDetail.UserCancel);
                    return nRet;
                }
                #endregion

                #region 新たに変更したIPアドレスに機器 管理者パスワード設定
                {
                    // 接続処理に必要なカメラ管理者パスワード
                    int nRescp;
                    bool blExistAdminPswd;
                    int cameraModel = -1;
                    int cameraModel2 = -1;

                    ProtocolHttp ph = new ProtocolHttp();

                    // Only BB models go through admin registration; entries whose model name
                    // cannot be mapped, and all other families, are skipped.
                    foreach (DetectedDeviceInfoCamera ra in chnIPArray)
                    {
                        if (!s_bootpCamera.IsSuccess(ra.ResultChangeIPAddress))
                        {
                            continue;
                        }
 
                        #region モデルの向き先大別が カメラ系でないなら 不要
                        if (!DeviceInfoBasic.ChangeModelNo(ra.ModelName, ref cameraModel, ref cameraModel2))
                        {
                            continue;
                        }
                        if( !DeviceInfoBasic.IsModelCameraBB( (CommonParams.SystemAdmin.ModelCamera)cameraModel2) )
                        {
                            continue;
                        }
                        #endregion

                        CamCtrlHCMCommon camCtrlHcm = new CamCtrlHCMCommon();

                        // カメラがデフォルト管理者パスワードにて初期化されていることを確認する
                        nRescp = camCtrlHcm.CheckNeedRegistAdminUser(ra.IpAddr, ra.HttpPortNo,
                            CommonParams.SharedInstance.DefaultAdminUserNameCamBB, CommonParams.SharedInstance.DefaultAdminPasswordCamBB,
                            out blExistAdminPswd);
                        // CheckNeedRegistAdminUser logs in with the BB default credentials, and
                        // its out flag blExistAdminPswd decides whether RegistAdminUserPass is
                        // called below. A failure marks the entry with 2043 and sets nRet to
                        // RegistAdminUser/UpLoad, replacing the earlier judgement. The
                        // registration step still runs according to the flag.
                        if (!DevCtrl.IsSuccess(nRescp))
                        {
                            ra.ResultChangeIPAddress = 2043 /*出荷設定に戻してない(１分待っても応答なし)*/;
                            nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.RegistAdminUser, (int)DevCtrl.DllErrDetail.UpLoad);
                        }

                        // 管理者パスワードを設定する
                        if (bTrue == blExistAdminPswd)
                        {
                            // A failed registration marks the entry the same way. Later successes
                            // never reset nRet, so any single failure in this loop decides the
                            // returned code.
                            nRescp = camCtrlHcm.RegistAdminUserPass(ra.IpAddr, ra.HttpPortNo);
                            if (!DevCtrl.IsSuccess(nRescp))
                            {
                                ra.ResultChangeIPAddress = 2043 /*出荷設定に戻してない(１分待っても応答なし)*/;
                                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.RegistAdminUser, (int)DevCtrl.DllErrDetail.UpLoad);
                            }
                        }
                    }
                }
                #endregion  
            }
            catch (System.Exception e)
            {
                // Any exception, including the BOOTP failure thrown above, is logged and reported
                // as DeviceSettingList/UpLoad.
                CommonParams.SharedInstance.AppLog.Write(e.ToString());
                nRet = DevCtrl.MakeDllRetCode((int)DevCtrl.DllErrMain.DeviceSettingList, (int)DevCtrl.DllErrDetail.UpLoad);
            }
            finally
            {
                // Logs the elapsed seconds, OK or NG, and the number of entries submitted, not the
                // number changed.
                object[] logParam = new object[] { 
                    (DateTime.Now - frDT).TotalSeconds,
                    (bTrue == DevCtrl.IsSuccess(nRet)) ? "OK" : "NG",
                    newIPAddressInfos.Length };

                Debug.WriteLine(string.Format(
                    "【所要時間】一括カメラIPアドレス設定のIPアドレス変更全工程終了(1): {0}秒 " +
                    "結果:{1} 台数:{2}",
                    logParam));
            }
            return nRet;
        }
        //============================================================
        /// <summary>
        /// IPアドレス変更 カメラ向け
        ///   変更前IPアドレスは利用しない
        /// </summary>
        /// <param name="nicNo">NIC番号</param>
        /// <param name="detectTimeMilliSec">検出時間</param>
        /// <param name="newIPAddressInfo">新しいIPアドレスの情報</param>
        /// <returns>正常に終了したか</returns>
        public static int UploadIPAddress(int nicNo, int detectTimeMilliSec, DetectedDeviceInfoCamera newIPAddressInfo)
        {
            #region パラメータの確認
            // Wraps a single entry in a one-element array so it goes through the batch path. The
            // entry object itself is passed on, so any result written to it is visible to the
            // caller.
            if (null == newIPAddressInfo)
            {
                throw new ArgumentNullException("newIPAddressInfo");
            }
            #endregion


            DetectedDeviceInfoCamera[] tmp = new DetectedDeviceInfoCamera[1];
            tmp[0] = newIPAddressInfo;

            return UploadIPAddress(nicNo, detectTimeMilliSec, tmp);
        }
        #endregion
    }
}
