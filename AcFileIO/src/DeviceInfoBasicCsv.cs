/*
 * Reads and writes an array of DeviceInfoBasic records as a UTF-16 text file with one
 * tab-separated line per device, in ColNum column order. Load reads every line first, then
 * replaces the caller's array with one new record per line and fills it column by column, stopping
 * at the first line that is too short or fails a check. Save turns each record's model into a
 * name, drops records whose name and IP repeat, builds every line, and then overwrites the file.
 * Both return integer codes that IsSuccess classifies, and CheckIpAddr and CheckPortNum are the
 * field checks Load relies on.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Net;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	/// <summary>
	/// DeviceInfoBasicクラスCSVファイル
	/// </summary>
	public class DeviceInfoBasicCsv : FileCtrl
	{
		/// <summary>
		/// DeviceInfoBasicクラスCSVファイルで定義している列情報列挙体
		/// </summary>
		public enum ColNum
		{
			/// <summary>型番</summary>
			ColModel		= 0,
			/// <summary>IP</summary>
			ColIpAddr		= 1,
			/// <summary>HTTPポート番号</summary>
			ColHttpPort		= 2,
			/// <summary>FTPポート番号</summary>
			ColFtpPort		= 3,
			/// <summary>ユーザー名</summary>
			ColUserName		= 4,
			/// <summary>パスワード</summary>
			ColPassword		= 5,
			/// <summary>MACアドレス</summary>
			ColMacAddr		= 6,
			/// <summary>バージョン情報(例：VTC53D"U0.02"2007/11/05)</summary>
			ColVersion		= 7,
			/// <summary>シリアル番号</summary>
			ColSerialNo		= 8,
			/// <summary>TELNETポート番号</summary>
			ColTelnetPortNo	= 9,
		}

		#region ﾒｿｯﾄﾞ

		//*************************************************************************************
		//関数名称	:パブリックメソッド
		//機能概要	:パブリックメソッド
		//引数  		:int Load(string fileName, ref DeviceInfoBasic[] listDevInfo) : ファイル読出し
		//				 int Save(string fileName, DeviceInfoBasic[] listDevInfo) : ファイル書込み
		//				 bool IsSuccess(int ret) : 戻り値判定
		//*************************************************************************************
		#region パブリックメソッド
		/// <summary>
		/// ファイル読込み
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="listDevInfo">DeviceInfoBasic配列</param>
		/// <returns>エラーコード</returns>
		public int Load(
			string fileName,
			ref DeviceInfoBasic[] listDevInfo
		){
			// A null or empty name fails before any file is opened, so listDevInfo is left exactly
			// as the caller passed it.
			if(true == string.IsNullOrEmpty(fileName)) {
				return 196807610;//失敗
			}

			FileStream fs = null;
			StreamReader sr = null;
			ArrayList readData = new ArrayList();
			string readLine = string.Empty;

			try {
				fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				sr = new StreamReader(fs);
				// Reading ends up using Encoding.Unicode (UTF-16), the same encoding Save writes,
				// unless the first reader already reports that encoding.
				if( sr.CurrentEncoding != Encoding.Unicode ) {
					sr = new StreamReader(fs, Encoding.Unicode);
				}

				// Every line is buffered before any parsing, so the file is already closed when
				// field checks start to return early.
				while((readLine = sr.ReadLine()) != null) {
					readData.Add(readLine);
				}
				sr.Close();
				sr.Dispose();
				fs.Dispose();
			}
			catch(Exception ex) {
				// Any open or read error is logged with its message and both streams are released;
				// listDevInfo has not been touched yet at this point.
				WriteAppLog(string.Format(
					"[DeviceInfoBasicCsv::Load] FileName:{0:s} / ExceptionMsg:{1:s}",
					fileName, ex.Message
				));

				if(sr != null) {
					sr.Close();
					sr.Dispose();
				}
				if(fs != null) {
					fs.Dispose();
				}
				return 196807609;	//失敗
			}

			//listDevInfoを全てnewする。
			listDevInfo = new DeviceInfoBasic[readData.Count];
			// From here on the caller's array is replaced, so an early return below leaves it
			// holding one record per line, with the failing line and all later lines still at
			// default values.
			for(int i = 0; i < listDevInfo.Length; i++) {
				listDevInfo[i] = new DeviceInfoBasic();
			}

			for(int i = 0; i < readData.Count; i++) {
				string[] arrAll =((string)readData[i]).Split('\t');
				int dataLen = arrAll.Length;

				if (dataLen == 0) {
					WriteAppLog(string.Format(
						"[DeviceInfoBasicCsv::Load] FileName:{0:s} / DataLengthErr:Line->{1:d}, Len->{2:d}",
						fileName, i, dataLen
					));
					return 196807622;//失敗
				}
				else {
					int _DevType = 0;
					int _Model = 0;
					// Model text that ChangeModelNo does not accept leaves DevType and ModelNo at
					// their defaults without failing the load.
					if(DeviceInfoBasic.ChangeModelNo(arrAll[(int)ColNum.ColModel], ref _DevType, ref _Model)==true){
						listDevInfo[i].DevType = _DevType;
						listDevInfo[i].ModelNo = _Model;
					}
				}

				// IP, HTTP port, FTP port, user name and password all follow the same pattern: too
				// few fields returns 196807622, and a value rejected by its check returns
				// 196807640.
				if( 1 < dataLen ) {//IP取得
					if(CheckIpAddr(arrAll[(int)ColNum.ColIpAddr]) == true){
						listDevInfo[i].IpAddress = new IPAddress( ConvertIp.ToByteArray(arrAll[(int)ColNum.ColIpAddr]) );
					}
					else{
						WriteAppLog(string.Format(
							"[DeviceInfoBasicCsv::Load] FileName:{0:s} / IpCheckErr:{1:s}",
							fileName, arrAll[1]
						));
						return 196807640;//失敗
					}
				}
				else {
					WriteAppLog(string.Format(
						"[DeviceInfoBasicCsv::Load] FileName:{0:s} / DataLengthErr:Line->{1:d}, Len->{2:d}",
						fileName, i, dataLen
					));
					return 196807622;//失敗
				}

				if( 2 < dataLen ) {//Httpポート番号取得
					if(CheckPortNum(arrAll[(int)ColNum.ColHttpPort]) == true){
						listDevInfo[i].HttpPort = int.Parse(arrAll[(int)ColNum.ColHttpPort]);
					}
					else{
						WriteAppLog(string.Format(
							"[DeviceInfoBasicCsv::Load] FileName:{0:s} / HttpCheckErr:{1:s}",
							fileName, arrAll[2]
						));
						return 196807640;//失敗
					}
				}
				else {
					WriteAppLog(string.Format(
						"[DeviceInfoBasicCsv::Load] FileName:{0:s} / DataLengthErr:Line->{1:d}, Len->{2:d}",
						fileName, i, dataLen
					));
					return 196807622;//失敗
				}

				if( 3 < dataLen ) {//Ftpポート番号取得
					if(CheckPortNum(arrAll[(int)ColNum.ColFtpPort]) == true){
						listDevInfo[i].FtpPort = int.Parse(arrAll[(int)ColNum.ColFtpPort]);
					}
					else{
						WriteAppLog(string.Format(
							"[DeviceInfoBasicCsv::Load] FileName:{0:s} / FtpCheckErr:{1:s}",
							fileName, arrAll[3]
						));
						return 196807640;//失敗
					}
				}
				else {
					WriteAppLog(string.Format(
						"[DeviceInfoBasicCsv::Load] FileName:{0:s} / DataLengthErr:Line->{1:d}, Len->{2:d}",
						fileName, i, dataLen
					));
					return 196807622;//失敗
				}

				if( 4 < dataLen ) {//ユーザー名取得
					if(AcCommon.SharedInstance.ChkParam.CheckDeviceAccessUserName(arrAll[(int)ColNum.ColUserName]) == true){
						listDevInfo[i].UserName = arrAll[(int)ColNum.ColUserName];
					}
					else{
						WriteAppLog(string.Format(
							"[DeviceInfoBasicCsv::Load] FileName:{0:s} / UserNameCheckErr:{1:s}",
							fileName, arrAll[4]
						));
						return 196807640;//失敗
					}
				}
				else {
					WriteAppLog(string.Format(
						"[DeviceInfoBasicCsv::Load] FileName:{0:s} / DataLengthErr:Line->{1:d}, Len->{2:d}",
						fileName, i, dataLen
					));
					return 196807622;//失敗
				}

				if( 5 < dataLen ) {//パスワード取得
					if(AcCommon.SharedInstance.ChkParam.CheckDeviceAccessPassword(arrAll[(int)ColNum.ColPassword]) == true){
						listDevInfo[i].Password = arrAll[(int)ColNum.ColPassword];
					}
					else{
						// Unlike the other checks, a rejected password is logged only by its line
						// index, never by its value.
						WriteAppLog(string.Format(
							"[DeviceInfoBasicCsv::Load] FileName:{0:s} / PasswordCheckErr:Line->{1:d}",
							fileName, i
						));
						return 196807640;//失敗
					}
				}
				else {
					WriteAppLog(string.Format(
						"[DeviceInfoBasicCsv::Load] FileName:{0:s} / DataLengthErr:Line->{1:d}, Len->{2:d}",
						fileName, i, dataLen
					));
					return 196807622;//失敗
				}
				// MAC, version and serial number are stored without any check, while the Telnet
				// port below is checked like the HTTP and FTP ports.
				if( 6 < dataLen ) {//MACアドレス取得
					listDevInfo[i].MacAddr = ConvertMAC.ToByteArry(arrAll[6]);
				}
				if( 7 < dataLen ) {//バージョン情報取得
					listDevInfo[i].Version = arrAll[7];
				}
				if( 8 < dataLen ) {//シリアル番号取得
					listDevInfo[i].SerialNo = arrAll[8];
				}
				if( 9 < dataLen ) {//Telnetポート番号取得
					if(CheckPortNum(arrAll[(int)ColNum.ColTelnetPortNo]) == true){
						listDevInfo[i].TelnetPort = int.Parse(arrAll[(int)ColNum.ColTelnetPortNo]);
					}
					else{
						WriteAppLog(string.Format(
							"[DeviceInfoBasicCsv::Load] FileName:{0:s} / TelnetPortCheckErr:{1:s}",
							fileName, arrAll[9]
						));
						return 196807640;//失敗
					}
				}
			}

			return 196611000;
		}
		/// <summary>
		/// ファイル書込み
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="listDevInfo">DeviceInfoBasic配列</param>
		/// <returns>エラーコード</returns>
		public int Save(
			string fileName,
			DeviceInfoBasic[] listDevInfo
		){
			// Save needs a non-empty file name and at least one record; otherwise nothing is
			// written and any existing file is left alone.
			if(  (false == string.IsNullOrEmpty(fileName))
				&& (null!=listDevInfo)&&(0<listDevInfo.Length)
				){
			}
			else{
				return 196873146;//失敗
			}

			ArrayList strData = new ArrayList();
			Hashtable tempModelIp = new Hashtable();

			for(int i = 0; i < listDevInfo.Length; i++) {
				string temp = string.Empty;
				// The name written for a record depends on DevType: types 0 and 3 always use the
				// lookup, type 1 uses the lookup on an adjusted number, type 4 prefers a stored
				// ModelName, and any other type uses ModelName or an empty string.
				if((0 == listDevInfo[ i ].DevType) || ( 3 == listDevInfo[i].DevType )) { 
					temp=SharedInstance.GetModelName((AcCommon.SystemAdmin.eSaDeviceKinds)listDevInfo[ i ].DevType, listDevInfo[i].ModelNo);
				}
				else if( 1 == listDevInfo[ i ].DevType ) {
					int modelNo = listDevInfo[i].ModelNo;
					// For example ModelNo 13 is looked up as 16 and 18 as 21; only the local copy
					// changes, so the record's ModelNo stays the same.
					if( (12 <= modelNo) && (modelNo <= 15) ) {
						modelNo = 16;
					}
					else if( (17 <= modelNo) && (modelNo <= 20) ) {
						modelNo = 21;
					}
					temp=SharedInstance.GetModelName((AcCommon.SystemAdmin.eSaDeviceKinds)listDevInfo[ i ].DevType, modelNo);
				}
				else if(4 == listDevInfo[ i ].DevType)	{
					// A stored ModelName takes priority over the lookup for type 4.
					if( string.IsNullOrEmpty( listDevInfo[ i ].ModelName ) )
					{
						temp=SharedInstance.GetModelName((AcCommon.SystemAdmin.eSaDeviceKinds)listDevInfo[i].DevType, listDevInfo[i].ModelNo);
					}else{
						temp = listDevInfo[ i ].ModelName;
					}
				}
				else {
					if( string.IsNullOrEmpty( listDevInfo[ i ].ModelName ) )
					{
						temp=string.Empty;
					}else{
						temp = listDevInfo[i].ModelName;
					}
				}
				// IpAddress must be set on every record, because its string form is used both in
				// the line and in the duplicate key.
				string tempIP=  ConvertIp.ToString(listDevInfo[ i ].IpAddress.GetAddressBytes());
				// The key is the model name and IP joined together, so the first record wins and
				// later duplicates are dropped silently, which means the file can have fewer lines
				// than the array.
				if( !tempModelIp.Contains( temp + tempIP ) )
				{
					StringBuilder line = new StringBuilder();
					tempModelIp.Add(temp + tempIP, null);
					line.Append( temp );// 型名
					line.Append( "\t" + tempIP );// IP
					line.Append( string.Format("\t{0:d}", listDevInfo[i].HttpPort) );// HTTPポート番号
					line.Append( string.Format("\t{0:d}", listDevInfo[i].FtpPort) );// FTPポート番号
					line.Append( "\t" + listDevInfo[i].UserName );// ユーザー名
					line.Append( "\t" + listDevInfo[i].Password );// パスワード
					// The MAC address is written with "-" between bytes.
					line.Append( "\t" + ConvertMAC.ToString(listDevInfo[i].MacAddr, "-") );// 機器MACアドレス
					line.Append( "\t" + listDevInfo[i].Version );// バージョン情報(VTC53D"U0.02"2007/11/05)
					line.Append( "\t" + listDevInfo[i].SerialNo );// シリアル番号
					line.Append( string.Format("\t{0:d}", listDevInfo[i].TelnetPort) ); // TELNETポート番号
					strData.Add( line.ToString() );
				}
			}

			StreamWriter sr = null;

			try {
				// Passing false for append overwrites the file, which is opened only after every
				// line has been built.
				sr = new StreamWriter(fileName, false, Encoding.Unicode);
				for(int i = 0; i < strData.Count; i++) {
					sr.WriteLine(strData[i]);
				}
				sr.Close();
			}
			catch(Exception ex){
				SharedInstance.AppLog.Write(string.Format(
					"[DeviceInfoBasicCsv::Save] FileName:{0:s} / ExceptionMsg:{1:s}",
					fileName, ex.Message
				));

				if( sr != null ) {
					sr.Close();
				}
				return 196873169;	//失敗
			}

			return 196611000;
		}

		/// <summary>
		/// 関数コールの戻り値判定
		/// </summary>
		/// <param name="ret"></param>
		/// <returns>true:成功 false:失敗</returns>
		public virtual bool IsSuccess(int ret)
		{
			// The success value 196611000 is 0x0BB80BB8, so its low 16 bits equal 3000 and it
			// tests true; the failure codes returned here have low halves from 3001 to 3032 and
			// test false.
			return (ret&0xffff)==(0x0bb8/*3000*/)?true:false;
		}
		#endregion

		#region プライベートメソッド
		/// <summary>
		/// IPのチェックを行う
		/// </summary>
		/// <param name="strIpAddr">IPアドレス文字列</param>
		/// <returns>true:成功　false:失敗</returns>
		private bool CheckIpAddr(string strIpAddr)
		{
			// Only a format result of 5 passes this step; the integer form must then get zero from
			// every category check, and any nonzero result rejects the address.
			if(CheckParam.IpFormat(strIpAddr) == 5){
				int iIpAddr = ConvertIp.ToInt(strIpAddr);

				if(CheckParam.IpAllZero(iIpAddr)		!= 0) { return false; }
				if(CheckParam.IpAllOne(iIpAddr)			!= 0) { return false; }
				if(CheckParam.IpOctet1Zero(iIpAddr)		!= 0) { return false; }
				if(CheckParam.IpClassD(iIpAddr)			!= 0) { return false; }
				if(CheckParam.IpClassE(iIpAddr)			!= 0) { return false; }
				if(CheckParam.IpLoopBack(iIpAddr)		!= 0) { return false; }
				if(CheckParam.IpLinkLocal(iIpAddr)		!= 0) { return false; }
				return true;
			}
			return false;
		}
		/// <summary>
		/// ポート番号のチェックを行う
		/// </summary>
		/// <param name="strPortNum">ポート番号文字列</param>
		/// <returns>true:成功　false:失敗</returns>
		private bool CheckPortNum(string strPortNum)
		{
			bool ret = true;

			try{
				int iPortNum = int.Parse(strPortNum);
				// Only 1 to 65535 is accepted: for example "80" passes, "0" and "65536" fail the
				// range test, and "abc" or a null string fail through the parse exceptions caught
				// below.
				if(0 >= iPortNum || 0x10000 <= iPortNum) { ret = false; }
			}
			catch(System.ArgumentNullException){
				ret = false;
			}
			catch(System.FormatException){
				ret = false;
			}
			catch(System.OverflowException){
				ret = false;
			}

			return ret;
		}
		#endregion
		#endregion

	}
}
