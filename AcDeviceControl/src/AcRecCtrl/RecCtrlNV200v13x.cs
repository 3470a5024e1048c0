/*
 * Extends the parent recorder control with a face-data file that travels with the setup file. A
 * download logs in over HTTP, saves the face binary from a CGI next to the target file, opens the
 * device's FTP port through that session and fetches the setup file over FTP. It then either
 * closes the port and logs out, or hands the session UID back through strUID. An upload either
 * posts a face file directly, or downloads the current settings with the port held open, merges
 * the upload into them and pushes the result with that same session.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
	/// <summary>
	/// レコーダー装置を制御するクラスです
	/// </summary>
	public class RecCtrlNV200v13x : RecCtrlNV200v12x
	{
		#region "メソッド"
		/// <summary>
		/// コンストラクタです
		/// </summary>
		public RecCtrlNV200v13x()
		{
		}
		/// <summary>
		/// このWindowsのセットアップファイルを、指定されたIPアドレスの装置からダウンロードします
		/// </summary>
		/// <param name="ipAddr">IP アドレス</param>
		/// <param name="strWinSavePath">保存先ディレクトリ名</param>
		/// <param name="strWinSaveFileName">保存先ファイル名</param>
		/// <param name="bKeepOpenFtpPort">FTPポートクローズ状態</param>
		/// <returns>エラーコード</returns>
		protected int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName, bool bKeepOpenFtpPort)
		{
			// The UID holder is local, so when bKeepOpenFtpPort is true the session left open is
			// not returned to this method's caller.
			string strUID = null;
			return DownloadSetupFile(ipAddr, strWinSavePath, strWinSaveFileName, bKeepOpenFtpPort, ref strUID);
		}
		/// <summary>
		/// このWindowsのセットアップファイルを、指定されたIPアドレスの装置からダウンロードします
		/// </summary>
		/// <param name="ipAddr">IP アドレス</param>
		/// <param name="strWinSavePath">保存先ディレクトリ名</param>
		/// <param name="strWinSaveFileName">保存先ファイル名</param>
		/// <param name="bKeepOpenFtpPort">FTPポートクローズ状態</param>
		/// <param name="strUID">ユーザー ID</param>
		/// <returns>エラーコード</returns>
		protected int DownloadSetupFile(IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName, bool bKeepOpenFtpPort, ref string strUID)
		{
			// nRet carries the outcome into the finally block, whose cleanup runs only when nRet
			// is not a success code.
			int nRet = 0;
			ProtocolFtpExt cFtp = null;
			ProtocolHttp cHttp = null;
			WebResult result = null;
			FileCtrl cFile = null;
			string strSessionUID = string.Empty;
			string strSaveFilePath = null;
			string strBaseName = null;

			try
			{
				// パラメータチェック
				if (string.IsNullOrEmpty(strWinSavePath))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5007, 5001));
				}
				if (!Directory.Exists(strWinSavePath))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5007, 5001));
				}
				if (null == ipAddr)
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5007, 5001));
				}
				// IPv4 addresses are also range-checked, IPv6 passes without a range check, and
				// any other family fails with its own error detail.
				if (AddressFamily.InterNetwork == ipAddr.AddressFamily)
				{
					if (0 != CheckParam.IpValid((int)ipAddr.Address, 0, 0, 1))
					{
						throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5007, 5001));
					}
				}
				else if (AddressFamily.InterNetworkV6 != ipAddr.AddressFamily)
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5007, -996));
				}
				m_IPAddress = ipAddr;

				// ログイン
				strSessionUID = null;
				// The UID obtained here goes into the face CGI query and is the key for OpenPort,
				// ClosePort and Logout below.
				nRet = Login((int)ipAddr.Address, HttpPortNo, m_strAdminUserName, m_strAdminPassword, ref strSessionUID);
				if (!DeviceCtrl.IsSuccess(nRet))
				{
					throw new AdminConsoleException(nRet);
				}

				// 顔データファイルのダウンロード
				cHttp = base.CreateHttpCtrl();
				// Receive timeout mirrors send, giving 15000 ms both ways for the face export.
				cHttp.TimeoutSend = 15000;
				cHttp.TimeoutRecv = cHttp.TimeoutSend;
				cFile = new FileCtrl();
				result = cHttp.HttpGet(string.Format(null, "/cgi-bin/facebinexport.cgi?UID={0:s}", new object[] { strSessionUID }), ProtocolHttp.ResponseTypes.Text);
				if (!cHttp.IsSuccess(result.StatusCode))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(6024, result.StatusCode));
				}
				strBaseName = Path.GetFileNameWithoutExtension(strWinSaveFileName);
				// Face data is saved only for a non-null body typed application/octet-stream; any
				// other reply is skipped without error and the setup download continues. For
				// example, save file "setup.dat" in directory D gives D\setup_face.bin.
				if (null != result.ResponseByteArray && result.ContentType == "application/octet-stream")
				{
					nRet = cFile.Save(result.ResponseByteArray, Path.Combine(strWinSavePath, strBaseName + "_face.bin"));
					if (!FileCtrl.IsSuccess(nRet))
					{
						throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(6024, FileCtrl.GetDllErrDetail(nRet)));
					}
				}

				// セットアップファイルのダウンロード
				cFtp = base.CreateFtpExtCtrl();
				// The FTP port is opened through the HTTP session before the FTP connection, and
				// each FTP step wraps its failure in a different error class.
				nRet = OpenPort(DeviceCtrl.UriSchemes.Ftp, cHttp, strSessionUID);
				if (!DeviceCtrl.IsSuccess(nRet))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5011, nRet));
				}
				nRet = cFtp.Connect();
				if (!cFtp.IsSuccess(nRet))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5009, nRet));
				}
				nRet = cFtp.ChangeDirectory(SetupFolerName);
				if (!cFtp.IsSuccess(nRet))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5013, nRet));
				}
				strSaveFilePath = Path.Combine(strWinSavePath, strWinSaveFileName);
				nRet = cFtp.DownloadFile(CurSetupFileName, strSaveFilePath);
				if (!cFtp.IsSuccess(nRet))
				{
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(5007, nRet));
				}

				cFtp.Disconnect();
				// With bKeepOpenFtpPort false the port is closed and the session logged out here.
				// Otherwise both stay open and the UID goes to the caller, who must later close
				// the port and log out, as UploadProperty does.
				if (!bKeepOpenFtpPort)
				{
					nRet = ClosePort(DeviceCtrl.UriSchemes.Ftp, cHttp, strSessionUID);
					if (!DeviceCtrl.IsSuccess(nRet))
					{
						throw new AdminConsoleException(nRet);
					}
					Logout(IPv4Addr, m_nHttpPortNo, strSessionUID);
				}
				else
				{
					strUID = strSessionUID;
				}
				nRet = DeviceCtrl.MakeDllRetCode(5000, 5000);
			}
			catch (AdminConsoleException ex)
			{
				// An AdminConsoleException already carries a composed code that is returned
				// unchanged; any other exception maps to one fixed code.
				SharedInstance.AppLog.Write(ex.ToString());
				nRet = ex.ErrorCode;
			}
			catch (Exception ex)
			{
				SharedInstance.AppLog.Write(ex.ToString());
				nRet = DeviceCtrl.MakeDllRetCode(5007, 5002);
			}
			finally
			{
				// Cleanup runs only on failure, so a port kept open on success is left alone. If
				// closing the port fails, that code replaces the original error.
				if (!DeviceCtrl.IsSuccess(nRet))
				{
					if (null != cFtp && cFtp.IsConnected)
					{
						cFtp.Disconnect();
					}
					// The port close is attempted only when entry 1 of the opened-port state array
					// is set.
					if (m_OpenedPortStateArry[1])
					{
						int nCloseRet = ClosePort(DeviceCtrl.UriSchemes.Ftp, cHttp, strSessionUID);
						if (!DeviceCtrl.IsSuccess(nCloseRet))
						{
							nRet = DeviceCtrl.MakeDllRetCode(5012, nCloseRet);
						}
					}
					Logout(IPv4Addr, m_nHttpPortNo, strSessionUID);
				}
			}
			return nRet;
		}
		/// <summary>
		/// このWindowsのセットアップファイルを、指定されたIPアドレスの装置からダウンロードします
		/// </summary>
		/// <param name="ipAddr">IP アドレス</param>
		/// <param name="strWinSavePath">保存先ディレクトリ名</param>
		/// <param name="strWinSaveFileName">保存先ファイル名</param>
		/// <returns>エラーコード</returns>
		public override int DownloadSetupFile(System.Net.IPAddress ipAddr, string strWinSavePath, string strWinSaveFileName)
		{
			string strUID = null;
			return DownloadSetupFile(ipAddr, strWinSavePath, strWinSaveFileName, false, ref strUID);
		}
		/// <summary>
		/// 新規装置を追加登録します
		/// </summary>
		/// <param name="iPAddr">IPアドレス</param>
		/// <param name="httpPortNo">ポート番号(HTTP)</param>
		/// <param name="ftpPortNo">ポート番号(FTP)</param>
		/// <param name="userName">ユーザ名</param>
		/// <param name="password">パスワード</param>
		/// <param name="uploadFileName">アップロードファイル名</param>
		/// <param name="getInfo">装置情報</param>
		/// <returns>エラーコード</returns>
		public override int UploadProperty(System.Net.IPAddress iPAddr, int httpPortNo, int ftpPortNo, string userName, string password, string uploadFileName, ref StGetInfo getInfo)
		{
			int nRet;
			if (null == iPAddr)
			{
				// A null address throws instead of returning an error code like the other
				// failures.
				throw new ArgumentNullException("ipAddr");
			}
			string strFileName = Path.GetFileNameWithoutExtension(uploadFileName);
			// Names whose fourth underscore-separated part is "face" take the face route.
			// "rec_1_cfg_face.bin" splits to rec, 1, cfg, face and is posted directly;
			// "rec_cfg.dat" has two parts and takes the merge route.
			string[] strParts = strFileName.Split(new char[] { '_' });
			if (strParts.Length > 3 && strParts[3] == "face")
			{
				// 顔データファイルのアップロード
				m_IPAddress = iPAddr;
				string strSessionUID = null;
				// This login uses the caller's credentials and port, and the session is logged out
				// on both the failure and the success path.
				nRet = Login((int)iPAddr.Address, httpPortNo, userName, password, ref strSessionUID);
				if (!DeviceCtrl.IsSuccess(nRet))
				{
					throw new AdminConsoleException(nRet);
				}
				ProtocolHttp cHttp = base.CreateHttpCtrl();
				cHttp.TimeoutSend = 15000;
				cHttp.TimeoutRecv = cHttp.TimeoutSend;
				List<HttpContent> contents = new List<HttpContent>();
				contents.Add(new HttpContent(ProtocolHttp.ContentType.Text, "UID", strSessionUID, ProtocolHttp.EncryptType.None));
				contents.Add(new HttpContent(ProtocolHttp.ContentType.File, "FACE_FILE", uploadFileName, ProtocolHttp.EncryptType.None));
				WebResult result = cHttp.HttpPost("/cgi-bin/facebinimport.cgi", new ReadOnlyCollection<HttpContent>(contents), ProtocolHttp.ResponseTypes.Binary);
				if (!cHttp.IsSuccess(result.StatusCode))
				{
					Logout(IPv4Addr, httpPortNo, strSessionUID);
					throw new AdminConsoleException(DeviceCtrl.MakeDllRetCode(6024, result.StatusCode));
				}
				Logout(IPv4Addr, httpPortNo, strSessionUID);
			}
			else
			{
				// Stored on the instance because DownloadSetupFile logs in with the admin name and
				// password fields.
				m_strAdminUserName = userName;
				m_strAdminPassword = password;
				m_nFtpPortNo = ftpPortNo;
				m_nHttpPortNo = httpPortNo;
				// The device address plus 12 random characters gives each call its own temporary
				// file under DataPath.
				string strTempFile = ConvertIp.ToString(iPAddr.GetAddressBytes()) + StdProtocolCommon.CreateRandString(12) + ".tmp";
				if (SharedInstance.EnableLog)
				{
					SharedInstance.AppLog.Write(string.Format(null, "ND400 download temporary file name : {0:s}", new object[] { strTempFile }));
				}
				// 現在の設定をダウンロード
				string strUID = null;
				// Passing true keeps the FTP port and session open, and strUID receives that
				// session for the merge-and-upload steps.
				nRet = DownloadSetupFile(iPAddr, SharedInstance.DataPath, strTempFile, true, ref strUID);
				if (!DeviceCtrl.IsSuccess(nRet))
				{
					return nRet;
				}
				// DownloadSetupFile was given only the file name, so the full path is built here
				// for the merge and cleanup.
				strTempFile = Path.Combine(SharedInstance.DataPath, strTempFile);
				// アップロードファイルとマージ
				nRet = CreateDataFileControl().Merge(1, strTempFile, uploadFileName, 1375206396L);
				if (!FileCtrl.IsSuccess(nRet))
				{
					// On merge failure the temp file is deleted and the session held open by the
					// download is released here, because nothing else releases it on this path.
					RemoveFile(strTempFile);
					ClosePort(DeviceCtrl.UriSchemes.Ftp, base.CreateHttpCtrl(), strUID);
					Logout(IPv4Addr, m_nHttpPortNo, strUID);
					return DeviceCtrl.MakeDllRetCode(6007, nRet);
				}
				// The upload's result is returned as is, and the temp file is removed whatever
				// that result is.
				nRet = UploadProperties(iPAddr, strUID, strTempFile, true);
				RemoveFile(strTempFile);
				string strTempBaseName = Path.GetFileNameWithoutExtension(strTempFile);
				string strTempDir = Path.GetDirectoryName(strTempFile);
				// Also deletes the face binary the download saved beside the temp file, named from
				// the temp base name plus "_face.bin".
				RemoveFile(strTempDir + "\\" + strTempBaseName + "_face.bin");
			}
			return nRet;
		}
		#endregion
		#region "内部メソッド"
		/// <summary>
		/// 装置情報格納クラスを生成して返却します
		/// </summary>
		/// <returns>装置情報格納クラス</returns>
		protected override RecProperties CreateRecorderProperty()
		{
			return new RecPropertiesNd4V10x();
		}
		/// <summary>
		/// データファイル制御クラスを生成して返却します
		/// </summary>
		/// <returns>データファイル制御クラス</returns>
		protected override DataFileCtrl CreateDataFileControl()
		{
			return new DataFileNv2V13x();
		}
		/// <summary>
		/// 装置毎のログ情報を設定します。継承先では基底クラスのメソッドを呼出して、新規装置固有のログ情報を情報解析クラスに追加するようにして下さい。
		/// </summary>
		protected override void CreateLogInformation()
		{
			// Base entries are added first, then this model's face-alarm and statistics downloads.
			base.CreateLogInformation();
			{
				m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/facealarmlogdl.cgi", ProtocolHttp.ResponseTypes.Text, "facealarmlog.csv", DeviceCtrl.eErrClasses.ErrClsDownloadFaceAlarmLog));
				DateTime dtNow = DateTime.Now;
				// The statistics window runs from now to ten seconds later, both as yyMMddHHmmss
				// strings, and the start string also prefixes the saved CSV name. The times are
				// fixed when the list is built, and the {0:s} placeholder is left unfilled in the
				// stored path.
				string strStartTime = dtNow.ToString("yyMMddHHmmss");
				string strEndTime = dtNow.AddSeconds(10d).ToString("yyMMddHHmmss");
				m_LogInfoList.Add(new LogInfoHttp(LogInfoHttp.CGITypes.Fixed, "/cgi-bin/statistics_csvdl.cgi?UID={0:s}&BASECH=0&STARTTIME=" + strStartTime + "&ENDTIME=" + strEndTime, ProtocolHttp.ResponseTypes.Binary, strStartTime + "_statistics.csv", DeviceCtrl.eErrClasses.ErrClsDownloadStatistics));
			}
		}
		#endregion
	}
}
