/*
 * Writes chosen settings onto one registered camera's property set, and reads default recording
 * parameters from an XML settings file. pSetregisteredCameraToBBCam fetches the camera's
 * properties, then for each element the camera supports and accepts, it sets the value from
 * caminfo and raises that element's UploadTargetFlag. The recorder address (PC port if valid, else
 * LAN) and the camera generation reported by CamCtrl shape the NTP, alarm and host settings.
 * pXmlFileCreate loads the settings file into xmlr, replacing any earlier document.
 * pXmlfileGetStringParam builds a lookup from quality and rate (through
 * pSetGetStringDefaultParam), the ModelCamera name, a resolution node and a parameter node, then
 * hands these to pGetXmlCamRecInfo, while the pGetIndexTo* methods route an index that has already
 * been read to a per-kind converter chosen by the same XML_PARAM_* numbers.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace EasySetup
{
	/// <summary>
	/// Step3表示データ
	/// </summary>
	/// <remarks></remarks>
	public partial class Step3Ctrl : CommonParts
	{
		#region "XML取得パラメータ定義"

		/// <summary>
		/// These numbers select which default a lookup reads. They are matched in the switches
		/// below, so each must stay unique. Renumbering changes what callers that pass raw numbers
		/// receive.
		/// </summary>
		private const int XML_PARAM_MODEL_CAMERA = 0;
		private const int XML_PARAM_ENCODING_FORMAT = 1;
		private const int XML_PARAM_IMAGE_COMPRESSION = 2;
		private const int XML_PARAM_MPEG4_ONOFF = 3;
		private const int XML_PARAM_H264_ONOFF = 4;
		private const int XML_PARAM_MPEG4_2_ONOFF = 5;
		private const int XML_PARAM_H264_2_ONOFF = 6;
		private const int XML_PARAM_RESOLUTION = 7;
		private const int XML_PARAM_IMAGE_CAP_MODE = 8;
		private const int XML_PARAM_PRIORITY_KINDS = 9;
		private const int XML_PARAM_QUALITY = 10;
		private const int XML_PARAM_IMAGE_SIZE = 11;
		private const int XML_PARAM_FRAMERATE = 12;
		private const int XML_PARAM_REC_RATE = 13;
		private const int XML_PARAM_BITRATE = 14;
		private const int XML_PARAM_LIMITED_BANDWIDTH = 15;
		/// <summary>
		/// DEF_RESOLUTION's value 16 is also the value of RefParam.Power below, so renumbering it
		/// changes what Power selects.
		/// </summary>
		private const int XML_PARAM_DEF_RESOLUTION = 16;
		private const int XML_PARAM_BANDWIDTH_FACTOR = 17;
		private const int XML_PARAM_IMAGE_CAPACITY_FACTOR = 18;
		private const int XML_PARAM_CALC_KIND = 19;
		private const int XML_PARAM_MAX_RESOLUTION = 20;
		private const int XML_PARAM_VMD_INFO_SIZE = 21;
		private const int XML_PARAM_PRE_REC_RATE = 22;
		/// <summary>
		/// The numbering jumps from 22 to 24, and no kind here uses 23. Of the methods in this
		/// file, only pGetIndexToIntegerParam accepts the LIVE, SCHEDULE and POST rate kinds (24 to
		/// 26).
		/// </summary>
		private const int XML_PARAM_LIVE_RATE = 24;
		private const int XML_PARAM_SCHEDULE_REC_RATE = 25;
		private const int XML_PARAM_POST_REC_RATE = 26;

		/// <summary>
		/// The settings file's parameters as the resolution lists name them. Power reads a
		/// resolution's DefResolution, which is "1" where the camera offers that resolution.
		/// </summary>
		private static class AcMgrCmnXml
		{
			/// <summary>
			/// Only RefParam is defined here. Because the outer class is private, code outside
			/// Step3Ctrl cannot reach AcMgrCmnXml.XmlCmnDefinition.RefParam.Power.
			/// </summary>
			internal static class XmlCmnDefinition
			{
				/// <summary>
				/// (int)RefParam.Power equals 16. pXmlfileGetStringParam's switch maps 16 to
				/// StrDefDefResolution, so passing Power as iSelectParameta reads the DefResolution
				/// node.
				/// </summary>
				internal enum RefParam { Power = XML_PARAM_DEF_RESOLUTION }
			}
		}

		/// <summary>
		/// 設定ファイル読込みエラーコード
		/// </summary>
		private const int XML_ERROR_SETTINGFILE_LOAD = -120;

		#endregion

		#region "プロパティ定義"

		/// <summary>
		/// HDD容量
		/// </summary>
		public double HDDCapacity
		{
			get
			{
				return _HDDCapacity;
			}
			// The setter stores the value with no range check, so zero or negative capacities are
			// kept as given.
			set
			{
				_HDDCapacity = value;
			}
		}

		/// <summary>
		/// 通常記録ライフ値初期化値
		/// </summary>
		public Int32 NormalLVSize
		{
			get
			{
				return _NormalLVSize;
			}
			// Stored unchecked, like EventLVSize below. Nothing here relates the normal and event
			// values to each other or to HDDCapacity.
			set
			{
				_NormalLVSize = value;
			}
		}

		/// <summary>
		/// イベント記録ライフ値初期化値
		/// </summary>
		public Int32 EventLVSize
		{
			get
			{
				return _EventLVSize;
			}
			set
			{
				_EventLVSize = value;
			}
		}

		/// <summary>
		/// HDD管理値
		/// </summary>
		public double ManageCoefficient
		{
			get
			{
				return _ManageCoefficient;
			}
			set
			{
				_ManageCoefficient = value;
			}
		}

		/// <summary>
		/// 録画非保証領域
		/// </summary>
		public double NeedHDDCapacity
		{
			get
			{
				return _NeedHDDCapacity;
			}
			// Stored unchecked. Nothing in this file keeps it below HDDCapacity.
			set
			{
				_NeedHDDCapacity = value;
			}
		}

		/// <summary>
		/// 理論最大保存日数
		/// </summary>
		public int PreservDaysMax
		{
			get
			{
				return _PreservDaysMax;
			}
			// Max and Min are set independently. Nothing here enforces PreservDaysMin <=
			// PreservDaysMax.
			set
			{
				_PreservDaysMax = value;
			}
		}

		/// <summary>
		/// 理論最小保存日数
		/// </summary>
		public int PreservDaysMin
		{
			get
			{
				return _PreservDaysMin;
			}
			set
			{
				_PreservDaysMin = value;
			}
		}

		/// <summary>
		/// 登録カメラ台数
		/// </summary>
		public int CamNum
		{
			get
			{
				return _CamNum;
			}
			// CamNum and SettingCamNum are separate fields. Nothing here stops SettingCamNum from
			// exceeding CamNum.
			set
			{
				_CamNum = value;
			}
		}

		/// <summary>
		/// 登録済みカメラ台数
		/// </summary>
		public int SettingCamNum
		{
			get
			{
				return _SettingCamNum;
			}
			set
			{
				_SettingCamNum = value;
			}
		}

		#endregion

		#region "【Step3】新規カメラ情報登録(BB)固有カメラ制御"

		/// <summary>
		/// 新規カメラ情報登録(BB)登録済みカメラ項目の書き込み処理
		/// </summary>
		/// <param name="iCamNo">カメラ番号</param>
		/// <returns>True:成功 False:失敗</returns>
		/// <remarks></remarks>
		private bool pSetregisteredCameraToBBCam(int iCamNo)
		{
            // Filled through ref by GetRegistedDeviceProperty. If that call reports failure, the
            // method returns before temp_prop is used, so the null start value is never
            // dereferenced on that path.
            SADeviceProperty temp_prop = null;
            // The fetch and everything after it run inside this try, including every indexing of
            // caminfo and Step3recProperty.RegistCamera by iCamNo. An exception anywhere ends in
            // the catch below with a log entry, an on-screen error and false.
            try
            {
                //現時点の時刻を取得
                DateTime currentDT = DateTime.Now;
                // temp_prop is the registered device's property set, fetched fresh for this
                // camera. Each change below only takes effect for the elements whose
                // UploadTargetFlag is raised. Setting a value without raising the flag leaves that
                // element out of the upload.
                int ret = Step3recProperty.GetRegistedDeviceProperty(iCamNo, ref temp_prop);
                // A failed fetch is only logged with its return code, then false is returned.
                // Unlike the catch path, no error message is put on screen.
                if (!SADeviceProperty.IsSuccess(ret))
                {
                    SharedInstance.AppLog.Write("[APP][カメラ情報設定処理(BB)]：登録カメラの取得失敗 (ret)：" + ret.ToString());
                    return false;
                }

                // The whole camera write-out depends on the model being known. When iModelCamera
                // is -1, nothing is set on the camera, yet the method still returns true. Callers
                // cannot tell "skipped" from "written".
                if (caminfo[iCamNo].iModelCamera != -1)
                {
                    // 拡張項目の登録
                    temp_prop.SetValue(NetSda.ElementEnum.ACCAM_MODIFIER, caminfo[iCamNo].iModelCamera);

                    // currentDT was read from DateTime.Now at the start of the method. This
                    // element therefore receives the PC's local time at that moment, not UTC.
                    if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_CURRENTDATETIME))
                    {
                        // Every block below follows the same rule. A field is written only when
                        // the camera reports the element as supported. Most blocks also require
                        // the intended value to be valid for that element. A caminfo value of -1
                        // means "no default" and skips the element.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_CURRENTDATETIME] = true;
                        // The DateTime itself is passed to SetValue. This is the only element in
                        // this method that takes a time value.
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_CURRENTDATETIME, currentDT);
                    }

                    //サーバー - NTP(自動調整)
                    if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_ISTIMEADJUSTED) == true &&
                        temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_ISTIMEADJUSTED, (int)SystemAdmin.eSaCamTimeAdjustKinds.NTP))
                    {
                        // Unlike most blocks, NTP has no caminfo source. Automatic adjustment is
                        // requested whenever the camera supports the element and accepts the NTP
                        // value.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_ISTIMEADJUSTED] = true;
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ISTIMEADJUSTED, SystemAdmin.eSaCamTimeAdjustKinds.NTP);

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：サーバー-NTP(自動調整):行う"));
                    }

                    //NTPサーバアドレス
                    if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_NTPSERVERADDRESS) == true)
                    {
                        // Starts at 0, but both branches below overwrite it, so 0 never reaches
                        // the camera from here.
                        int ntpIpAddr = 0;
                        // The recorder's address on the PC port is preferred whenever that port is
                        // valid. Otherwise the LAN port address is used. The same choice is made
                        // for the NTP server, the alarm target and the old-camera host name, so
                        // the camera always talks to a single recorder address.
                        if (Step3recProperty.IsValidPCPort() == true)
                        {
                            ntpIpAddr = Step3recProperty.IpAddrInfo[ParamConst.PC_PORT].IpAddr;
                        }
                        else
                        {
                            ntpIpAddr = Step3recProperty.IpAddrInfo[ParamConst.LAN_PORT].IpAddr;
                        }
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_NTPSERVERADDRESS] = true;
                        // The address is kept as an int and turned into text by ConvertIp.ToString
                        // only for this element and for the log line.
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_NTPSERVERADDRESS, ConvertIp.ToString(ntpIpAddr));

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：NTPサーバアドレス:{0}", ConvertIp.ToString(ntpIpAddr)));
                    }

                    //タイムゾーン
                    if (caminfo[iCamNo].iTimeZone != -1 &&
                        temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_TIMEZONE) == true &&
                        temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_TIMEZONE, caminfo[iCamNo].iTimeZone) == true)
                    {
                        // The camera gets caminfo's time zone here. The registration record
                        // further down takes recinfo.iTimeZone instead, so the two can differ.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_TIMEZONE] = true;
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_TIMEZONE, caminfo[iCamNo].iTimeZone);

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：タイムゾーン:{0}", caminfo[iCamNo].iTimeZone));
                    }

                    //最大画像サイズ
                    if (caminfo[iCamNo].iMaxResolution != -1 &&
                        temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MAXIMAGESIZE) == true &&
                        temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MAXIMAGESIZE, caminfo[iCamNo].iMaxResolution) == true)
                    {
                        // iMaxResolution feeds the camera's maximum image size. It is separate
                        // from iResolution, which sets the stream or JPEG resolution further down.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MAXIMAGESIZE] = true;
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MAXIMAGESIZE, caminfo[iCamNo].iMaxResolution);

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：最大画像サイズ:{0}", caminfo[iCamNo].iMaxResolution));
                    }

                    //MPEG動画配信方式
                    if (caminfo[iCamNo].iMpegVideoEncodingFormat != -1 &&
                        temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_VIDEOFORMAT) == true &&
                        temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_VIDEOFORMAT, caminfo[iCamNo].iMpegVideoEncodingFormat) == true)
                    {
                        // The format written here also decides, below, which on/off fields go to
                        // the stream elements and which stream receives resolution and quality.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_VIDEOFORMAT] = true;
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_VIDEOFORMAT, caminfo[iCamNo].iMpegVideoEncodingFormat);

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：MPEG動画配信方式:{0}", caminfo[iCamNo].iMpegVideoEncodingFormat));
                    }

                    //ストリーム1
                    if (caminfo[iCamNo].iImageCompression != ParamConst.CAMERA_IMAGECOMPRESSION_JPEG)
                    {
                        // Stream on/off is written only for MPEG-4 or H.264. Any other non-JPEG
                        // format value writes neither stream flag.
                        if (caminfo[iCamNo].iMpegVideoEncodingFormat == ParamConst.CAMERA_MPEG4)
                        {
                            //MPEG4:ストリーム1配信On-Off
                            if (caminfo[iCamNo].iMpeg4OnOff != -1 &&
                                temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1) == true &&
                                temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, caminfo[iCamNo].iMpeg4OnOff) == true)
                            {
                                // MPEG-4 and H.264 share the MPEG4STREAM1 and MPEG4STREAM2
                                // elements; only the caminfo field that is read differs. Example:
                                // format MPEG-4 with iMpeg4OnOff = ON writes ON to MPEG4STREAM1,
                                // and iH264OnOff is ignored.
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1] = true;
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, caminfo[iCamNo].iMpeg4OnOff);

                                SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：MPEG-4 ストリーム1配信:{0}", caminfo[iCamNo].iMpeg4OnOff));
                            }
                            //MPEG4:ストリーム2配信On-Off
                            if (caminfo[iCamNo].iMpeg42OnOff != -1 &&
                                temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2) == true &&
                                temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, caminfo[iCamNo].iMpeg42OnOff) == true)
                            {
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2] = true;
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, caminfo[iCamNo].iMpeg42OnOff);

                                SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：MPEG-4 ストリーム2配信:{0}", caminfo[iCamNo].iMpeg42OnOff));
                            }
                        }
                        else if (caminfo[iCamNo].iMpegVideoEncodingFormat == ParamConst.CAMERA_H264)
                        {
                            //H.264:ストリーム1配信On-Off
                            if (caminfo[iCamNo].iH264OnOff != -1 &&
                                temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1) == true &&
                                temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, caminfo[iCamNo].iH264OnOff) == true)
                            {
                                // The same two elements as the MPEG-4 branch, now fed from
                                // iH264OnOff and iH2642OnOff.
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1] = true;
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, caminfo[iCamNo].iH264OnOff);

                                SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：H.264 ストリーム1配信:{0}", caminfo[iCamNo].iH264OnOff));
                            }
                            //H.264:ストリーム2配信On-Off
                            if (caminfo[iCamNo].iH2642OnOff != -1 &&
                                temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2) == true &&
                                temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, caminfo[iCamNo].iH2642OnOff) == true)
                            {
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2] = true;
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, caminfo[iCamNo].iH2642OnOff);

                                SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：H.264 ストリーム2配信:{0}", caminfo[iCamNo].iH2642OnOff));
                            }
                        }
                    }
                    else
                    {
                        //H.264:ストリーム1配信On-Off
                        if (caminfo[iCamNo].iH264OnOff != -1 &&
                            temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1) == true &&
                            temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, caminfo[iCamNo].iH264OnOff) == true)
                        {
                            // With JPEG compression, the H.264 on/off values are still written to
                            // the stream elements, whatever iMpegVideoEncodingFormat holds.
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1] = true;
                            temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM1, caminfo[iCamNo].iH264OnOff);

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：H.264 ストリーム1配信:{0}", caminfo[iCamNo].iH264OnOff));
                        }

                        //H.264:ストリーム2配信On-Off
                        if (caminfo[iCamNo].iH2642OnOff != -1 &&
                            temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2) == true &&
                            temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, caminfo[iCamNo].iH2642OnOff) == true)
                        {
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2] = true;
                            temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_MPEG4STREAM2, caminfo[iCamNo].iH2642OnOff);

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：H.264 ストリーム2配信:{0}", caminfo[iCamNo].iH2642OnOff));
                        }
                    }

                    // When compression is -1, no resolution or quality settings are written for
                    // any stream or for JPEG.
                    if (caminfo[iCamNo].iImageCompression != -1)
                    {
                        // Example: non-JPEG compression, format H.264, iH264OnOff OFF and
                        // iH2642OnOff ON. The first test fails and the else-if matches, so
                        // iResolution, iFrameRate, iBitRate and iQuality go to the _STREAM2
                        // elements.
                        if (caminfo[iCamNo].iImageCompression != ParamConst.CAMERA_IMAGECOMPRESSION_JPEG)
                        {
                            // Only one stream receives resolution, frame rate, bit rate and
                            // quality. Stream 1 wins if it is ON for the chosen format. Stream 2
                            // is written only when stream 1 is not ON and stream 2 is. The same
                            // caminfo values feed either stream's elements.
                            if ((caminfo[iCamNo].iMpegVideoEncodingFormat == ParamConst.CAMERA_MPEG4 && caminfo[iCamNo].iMpeg4OnOff == ParamConst.ON) ||
                                (caminfo[iCamNo].iMpegVideoEncodingFormat == ParamConst.CAMERA_H264 && caminfo[iCamNo].iH264OnOff == ParamConst.ON))
                            {
                                //解像度
                                if (caminfo[iCamNo].iResolution != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION, caminfo[iCamNo].iResolution) == true)
                                {
                                    // Each of the four settings is checked on its own. A value
                                    // rejected by IsValidPropertyValue drops only that element,
                                    // and the other three are still written.
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION, caminfo[iCamNo].iResolution);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：解像度:{0}", caminfo[iCamNo].iResolution));
                                }

                                //最大フレームレート
                                if (caminfo[iCamNo].iFrameRate != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_FPS) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_FPS, caminfo[iCamNo].iFrameRate) == true)
                                {
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_FPS] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_FPS, caminfo[iCamNo].iFrameRate);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：最大フレームレート:{0}", caminfo[iCamNo].iFrameRate));
                                }

                                //ビットレート
                                if (caminfo[iCamNo].iBitRate != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_BITRATE) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_BITRATE, caminfo[iCamNo].iBitRate) == true)
                                {
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_BITRATE] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_BITRATE, caminfo[iCamNo].iBitRate);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：ビットレート:{0}", caminfo[iCamNo].iBitRate));
                                }

                                //画質
                                if (caminfo[iCamNo].iQuality != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY, caminfo[iCamNo].iQuality) == true)
                                {
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY, caminfo[iCamNo].iQuality);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：画質:{0}", caminfo[iCamNo].iQuality));
                                }
                            }
                            else if ((caminfo[iCamNo].iMpegVideoEncodingFormat == ParamConst.CAMERA_MPEG4 && caminfo[iCamNo].iMpeg42OnOff == ParamConst.ON) ||
                                (caminfo[iCamNo].iMpegVideoEncodingFormat == ParamConst.CAMERA_H264 && caminfo[iCamNo].iH2642OnOff == ParamConst.ON))
                            {
                                //解像度
                                if (caminfo[iCamNo].iResolution != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION_STREAM2) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION_STREAM2, caminfo[iCamNo].iResolution) == true)
                                {
                                    // If neither stream is ON for the chosen format, both branches
                                    // are skipped, and no resolution, frame rate, bit rate or
                                    // quality is written.
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION_STREAM2] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_RESOLUTION_STREAM2, caminfo[iCamNo].iResolution);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：解像度:{0}", caminfo[iCamNo].iResolution));
                                }

                                //最大フレームレート
                                if (caminfo[iCamNo].iFrameRate != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_FPS_STREAM2) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_FPS_STREAM2, caminfo[iCamNo].iFrameRate) == true)
                                {
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_FPS_STREAM2] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_FPS_STREAM2, caminfo[iCamNo].iFrameRate);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：最大フレームレート:{0}", caminfo[iCamNo].iFrameRate));
                                }

                                //ビットレート
                                if (caminfo[iCamNo].iBitRate != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_BITRATE_STREAM2) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_BITRATE_STREAM2, caminfo[iCamNo].iBitRate) == true)
                                {
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_BITRATE_STREAM2] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_BITRATE_STREAM2, caminfo[iCamNo].iBitRate);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：ビットレート:{0}", caminfo[iCamNo].iBitRate));
                                }

                                //画質
                                if (caminfo[iCamNo].iQuality != -1 &&
                                    temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY_STREAM2) == true &&
                                    temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY_STREAM2, caminfo[iCamNo].iQuality) == true)
                                {
                                    temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY_STREAM2] = true;
                                    temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_IMAGEQUALITY_STREAM2, caminfo[iCamNo].iQuality);

                                    SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：画質:{0}", caminfo[iCamNo].iQuality));
                                }
                            }
                        }
                        else
                        {
                            //解像度
                            if (caminfo[iCamNo].iResolution != -1 &&
                                temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGESIZE) == true &&
                                temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGESIZE, caminfo[iCamNo].iResolution) == true)
                            {
                                // For JPEG, the same iResolution and iQuality values go to the
                                // JPEG image size and JPEG quality elements. No frame rate or bit
                                // rate is written on this path.
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGESIZE] = true;
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGESIZE, caminfo[iCamNo].iResolution);

                                SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(JPEG)解像度:{0}", caminfo[iCamNo].iResolution));
                            }

                            //画質
                            if (caminfo[iCamNo].iQuality != -1 &&
                                temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGEQUALITY) == true &&
                                temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGEQUALITY, caminfo[iCamNo].iQuality) == true)
                            {
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGEQUALITY] = true;
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_JPEGIMAGEQUALITY, caminfo[iCamNo].iQuality);

                                SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(JPEG)画質:{0}", caminfo[iCamNo].iQuality));
                            }
                        }
                    }

                    // iModelCamera is known to be something other than -1 at this point. It is
                    // cast straight to the enum without a range check.
                    SystemAdmin.ModelCamera modelCamera = (SystemAdmin.ModelCamera)caminfo[iCamNo].iModelCamera;

                    //新旧判別
                    int newOldBB = CamCtrl.IsModelCameraBBNewOld(modelCamera);


                    // The alarm settings differ by camera generation as reported by
                    // IsModelCameraBBNewOld. A result that is neither NEW nor OLD skips all alarm
                    // settings. The line speed and bandwidth settings below still apply.
                    if (newOldBB == CamCtrl.CAMERA_GENERATION_NEW)
                    {
                        //新カメラ
                        //サイトアラーム設定
                        //アラーム検知
                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_ALARMREL) == true)
                        {
                            // The upload flag is raised before the value is chosen. Both branches
                            // set a value, so the flag never goes up without one.
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREL] = true;

                            // In schedule recording mode, alarm detection on the camera is turned
                            // off. In every other mode it is turned on.
                            if (ParamConst.REC_MODE_SCHEDULE == stStep3SelectParam._RecMode)
                            {
                                // Example: _RecMode equal to REC_MODE_SCHEDULE writes false, and
                                // any other value writes true.
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ALARMREL, false);
                            }
                            else
                            {
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ALARMREL, true);
                            }

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(新カメラ)サイトアラーム設定:(アラーム検知):有効"));
                        }

                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_ALARMREG) == true)
                        {
                            // The alarm notification table is reset before one entry is set up.
                            // Every entry from HS_EVENT_1 up to the camera's maximum count is
                            // disabled and its address zeroed. Then only HS_EVENT_1 is re-enabled,
                            // pointing at the recorder. This leaves exactly one active
                            // notification target.
                            int dataCount = temp_prop.GetMaximumPropertyItemCount(NetSda.ElementEnum.STGV3_CAMERA_ALARMREG);
                            // Reused by the loop and by the later HS_EVENT_1 lookup, so it always
                            // holds whichever entry was fetched last.
                            AlarmNoticeInformation value = null;
                            // If the maximum item count is zero or below HS_EVENT_1, the loop does
                            // not run. The first entry is still looked up below.
                            for (int loopCount = (int)SystemAdmin.eAlarmNoticeInformationNumber.HS_EVENT_1; loopCount <= dataCount - 1; loopCount++)
                            {
                                // Example: with a maximum count of 4, every entry from HS_EVENT_1
                                // through index 3 is cleared, because dataCount - 1 is the last
                                // index the loop visits.
                                value = null;
                                // The entries are changed on the objects returned by GetValue.
                                // There is no SetValue call afterwards, so these changes reach
                                // temp_prop only through those returned objects.
                                value = (AlarmNoticeInformation)temp_prop.GetValue((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREG, loopCount);

                                // A null entry is skipped, so gaps in the table do not stop the
                                // clearing of later entries.
                                if (value != null)
                                {
                                    value.EnableAlarm = false;
                                    value.EnableDiagnosis = false;
                                    value.IPAddress = 0;
                                }
                            }
                            value = null;

                            // HS_EVENT_1 is fetched again after the loop, so it is first cleared
                            // and then re-enabled. Its final state is alarm on, diagnosis off and
                            // the recorder's address.
                            value = (AlarmNoticeInformation)temp_prop.GetValue((int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREG, (int)SystemAdmin.eAlarmNoticeInformationNumber.HS_EVENT_1);

                            if (value != null)
                            {
                                value.EnableAlarm = true;
                                value.EnableDiagnosis = false;
                                // The same PC-port-first choice as the NTP server, so the alarm
                                // target and the time source are the same recorder address.
                                if (Step3recProperty.IsValidPCPort() == true)
                                {
                                    value.IPAddress = Step3recProperty.IpAddrInfo[ParamConst.PC_PORT].IpAddr;
                                }
                                else
                                {
                                    value.IPAddress = Step3recProperty.IpAddrInfo[ParamConst.LAN_PORT].IpAddr;
                                }
                                // The upload flag is raised only when the HS_EVENT_1 entry exists.
                                // If that entry is null, the cleared entries above are not
                                // uploaded either.
                                temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_ALARMREG] = true;
                            }
                        }

                        //アラーム:(VMDアラーム)
                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE) == true)
                        {
                            // For new cameras, VMD alarm is turned on in every recording mode.
                            // Only ALARMREL follows the schedule rule.
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE] = true;
                            temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE, true);

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(新カメラ)アラーム:(VMDアラーム):On"));
                        }
                    }
                    else if (newOldBB == CamCtrl.CAMERA_GENERATION_OLD)
                    {
                        //旧カメラ
                        //動作時間(常時)
                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE) == true)
                        {
                            // As with ALARMREL, the flag is raised first and both branches then
                            // supply a value.
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE] = true;

                            // For older cameras, the same schedule/non-schedule rule is applied
                            // through ALARMENABLE instead of ALARMREL.
                            if (ParamConst.REC_MODE_SCHEDULE == stStep3SelectParam._RecMode)
                            {
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE, false);
                            }
                            else
                            {
                                temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ALARMENABLE, true);
                            }

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(旧カメラ)動作時間(常時)"));
                        }

                        //検知時の通知(HTTP通知)
                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_ADVANCEDALARMTYPE) == true)
                        {
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_ADVANCEDALARMTYPE] = true;
                            // The notice type is fixed to the OPTION kind and passed as its int
                            // value, not the enum.
                            temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_ADVANCEDALARMTYPE, (int)SystemAdmin.eSaCamAlarmNoticeKinds.SA_CAM_ALARM_NOTICE_KINDS_OPTION);

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(旧カメラ)検知時の通知(HTTP通知)"));
                        }

                        //ホスト名
                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_HOSTNAME) == true)
                        {
                            // The host name is set to the recorder's IP address as text, not to a
                            // name.
                            int targetIpAddr = 0;
                            // The same PC/LAN choice as above. targetIpAddr starts at 0 but is
                            // always overwritten before use.
                            if (Step3recProperty.IsValidPCPort() == true)
                            {
                                targetIpAddr = Step3recProperty.IpAddrInfo[ParamConst.PC_PORT].IpAddr;
                            }
                            else
                            {
                                targetIpAddr = Step3recProperty.IpAddrInfo[ParamConst.LAN_PORT].IpAddr;

                            }
                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_HOSTNAME] = true;
                            temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_HOSTNAME, ConvertIp.ToString(targetIpAddr));

                            SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(旧カメラ)ホスト名:{0}", ConvertIp.ToString(targetIpAddr)));
                        }

                        //アラーム通知文字列
                        if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_OLDALARMURLADDR) == true)
                        {
                            // The camera channel is 1-based, so camera index 0 becomes channel 1.
                            // It is formatted with CAMERA_CHANNEL_FORMAT before being placed in
                            // the alarm URL.
                            int Alarmno = iCamNo + 1;
                            // Example: iCamNo 2 gives Alarmno 3, so CMD carries 3 formatted by
                            // CAMERA_CHANNEL_FORMAT. The string is a relative path with no scheme
                            // or host.
                            string AlarmString = string.Format("cgi-bin/comalarm.cgi?CMD={0}", Alarmno.ToString(ParamConst.CAMERA_CHANNEL_FORMAT));

                            temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_OLDALARMURLADDR] = true;
                            temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_OLDALARMURLADDR, AlarmString);
                        }
                    }

                    //接続タイプ
                    if (temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_LINESPEED) == true &&
                        temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_LINESPEED, (int)SystemAdmin.eSaLineSpeedKinds.BPS_AUTO) == true)
                    {
                        // This block and the bandwidth block below sit outside the generation
                        // branches, so they run for NEW, OLD and any other generation value alike.
                        // Line speed is set to automatic only when the camera accepts that value.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_LINESPEED] = true;
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_LINESPEED, SystemAdmin.eSaLineSpeedKinds.BPS_AUTO);

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(旧カメラ)接続タイプ：自動"));
                    }

                    //通信帯域制限
                    if (caminfo[iCamNo].iLimitedbandWidth != -1 &&
                        temp_prop.IsSupportProperty(NetSda.ElementEnum.STGV3_CAMERA_LIMITEDBANDWIDTH) == true &&
                        temp_prop.IsValidPropertyValue(NetSda.ElementEnum.STGV3_CAMERA_LIMITEDBANDWIDTH, caminfo[iCamNo].iLimitedbandWidth) == true)
                    {
                        // iLimitedbandWidth is written as given when the camera accepts it. A
                        // value of -1 leaves the camera's element unflagged, so it is not part of
                        // the upload.
                        temp_prop.UploadTargetFlag[(int)NetSda.ElementEnum.STGV3_CAMERA_LIMITEDBANDWIDTH] = true;
                        temp_prop.SetValue(NetSda.ElementEnum.STGV3_CAMERA_LIMITEDBANDWIDTH, caminfo[iCamNo].iLimitedbandWidth);

                        SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(BB)]：(旧カメラ)通信帯域制限:{0}", caminfo[iCamNo].iLimitedbandWidth));
                    }

                    // カメラ名の統一
                    Step3recProperty.RegistCamera[iCamNo].Title = (string)temp_prop.GetValue((int)NetSda.ElementEnum.CAMERA_TITLE);

                    // タイムゾーンの記録
                    if (recinfo.iTimeZone != -1)
                    {
                        // Just above, the registration title was copied from the camera's
                        // CAMERA_TITLE, so the camera's name overwrites the registered one. The
                        // time zone is updated only when recinfo holds one, and -1 keeps the
                        // previous TimeZone.
                        Step3recProperty.RegistCamera[iCamNo].TimeZone = recinfo.iTimeZone;
                    }
                }
                // true only means no step threw. Elements skipped as unsupported or invalid do not
                // change the result.
                return true;
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, goes to the log. The user
                // sees only ERROR_STEP3_CAMERA_PROPERTY.
                SharedInstance.AppLog.Write("[APP][カメラ情報設定処理(BB)]：カメラ項目の設定失敗：" + ex.ToString());
                psetStep3errormessageToScreen((int)UserErrorConstant.ERROR_STEP3_CAMERA_PROPERTY);
                return false;
            }
        }

        #endregion

        #region "Xmlファイル関連動作"

        #region "Xmlファイルデフォルト値読込み処理"
        /// <summary>
		/// 録画設定用XMLファイルからデフォルト値読込み処理
		/// </summary>
		/// <remarks></remarks>
		public void pXmlFileCreate()
		{
 			// The settings file is expected in SharedInstance.DataPath. Any load failure, whether
 			// a missing file or malformed XML, is logged and turned into AdminConsoleException
 			// with code -120.
 			string strXmlFile = Path.Combine(SharedInstance.DataPath, StrXmlFileName);
            // Path.Combine joins DataPath and StrXmlFileName. If StrXmlFileName is itself rooted,
            // Path.Combine returns it unchanged and DataPath is ignored.
            try
            {
                // xmlr is replaced before Load. If loading fails, it holds a new, empty document
                // rather than the previous one.
                xmlr = new XmlDocument();
                // With no resolver, the loader does not fetch external DTDs or entities that the
                // settings file refers to.
                xmlr.XmlResolver = null;
                // Load reads and parses the whole file in one call. Any I/O or parse error lands
                // in the catch.
                xmlr.Load(strXmlFile);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, without a stack trace.
                SharedInstance.AppLog.Write(ex.Message.ToString());
                // The new exception carries only the code, and the original exception is not
                // attached. Callers cannot tell a missing file from bad XML.
                throw new AdminConsoleException(XML_ERROR_SETTINGFILE_LOAD);
            }
		}


		/// <summary>
		/// 録画設定用XMLファイルから画像ファイル名取得処理(文字列)
		/// </summary>
		/// <param name="iModelCamera">取得したいモデル</param>
		/// <param name="iImageQuality">取得したい画質</param>
		/// <param name="iRecRate">取得したい録画レート</param>
		/// <param name="iResolution">取得したい解像度</param>
		/// <param name="iSelectParameta">取得したい値</param>
		/// <param name="strGetParameta">取得した情報(戻り値)</param>
		/// <returns>True:成功、False:失敗</returns>
		/// <remarks></remarks>
		public bool pXmlfileGetStringParam(int iModelCamera, int iImageQuality, int iRecRate, int iResolution,
										   int iSelectParameta, ref string strGetParameta)
		{

			// The lookup passes four checks in order, and any of them can return false: quality
			// and rate, model name, parameter kind, then resolution. Only after all four is
			// pGetXmlCamRecInfo called.
			bool blnRet = false;
			// Receives the quality and rate part of the path from pSetGetStringDefaultParam.
			string strSelect = null;                // 取得文字列

			//XPath検出用文字列
			string strSelectParameta = null;        // 取得文字列
			string strSelectModel = null;           // 取得文字列
			string strSelectResolution = null;      // 取得文字列

			//----------------- 検出文字列の作成 -----------------

			//画質、録画レート、機種モデルから検出文字列を生成
			blnRet = pSetGetStringDefaultParam(iModelCamera, iImageQuality, iRecRate, ref strSelect);
			// Example: iImageQuality 1 and iRecRate 2 give StrDefMainNode + "ImageQuality/Normal/"
			// + StrDefRecRate3 + StrDefCamModel. iImageQuality 3 fails here, before the model is
			// even checked.
			if (blnRet == false)
			{
				Trace.WriteLine("clsXmlInfo.pXmlfileGetStringParam：検出文字列作成失敗");
				return false;
			}

			//機種モデルの判定とXPath検出用文字列の作成
			strSelectModel = System.Enum.GetName(typeof (SystemAdmin.ModelCamera), iModelCamera);
			// Enum.GetName returns null for a value with no ModelCamera member, so an unknown
			// model stops here. The member's name, not its number, goes into the lookup, so
			// renaming a ModelCamera member changes which entry is read.
			if (String.IsNullOrEmpty(strSelectModel))
			{
				SharedInstance.AppLog.Write("clsXmlInfo.pSetGetStringDefaultParam：カメラ名不正" + iModelCamera.ToString());
				return false;
			}

			// Only the XML_PARAM_* kinds listed here are readable as strings. The LIVE, SCHEDULE
			// and POST rate kinds fall to default and return false.
			switch (iSelectParameta)
			{
				// Each case only picks a node name. Every kind then goes through the same
				// pGetXmlCamRecInfo call below.
				case XML_PARAM_ENCODING_FORMAT:
					strSelectParameta = StrDefEncordingFormat;
					break;
				case XML_PARAM_MODEL_CAMERA:
					strSelectParameta = StrDefModelCamera;
					break;
				case XML_PARAM_IMAGE_COMPRESSION:
					strSelectParameta = StrDefImagecompression;
					break;
				case XML_PARAM_MPEG4_ONOFF:
					strSelectParameta = StrDefMpeg4OnOff;
					break;
				case XML_PARAM_H264_ONOFF:
					strSelectParameta = StrDefH264OnOff;
					break;
				case XML_PARAM_MPEG4_2_ONOFF:
					strSelectParameta = StrDefMpeg42OnOff;
					break;
				case XML_PARAM_H264_2_ONOFF:
					strSelectParameta = StrDefH2642OnOff;
					break;
				case XML_PARAM_RESOLUTION:
					strSelectParameta = StrDefResolution;
					break;
				case XML_PARAM_IMAGE_CAP_MODE:
					strSelectParameta = StrDefImageCapMode;
					break;
				case XML_PARAM_PRIORITY_KINDS:
					strSelectParameta = StrDefPrioritykinds;
					break;
				case XML_PARAM_QUALITY:
					strSelectParameta = StrDefQuality;
					break;
				case XML_PARAM_IMAGE_SIZE:
					strSelectParameta = StrDefImageSize;
					break;
				case XML_PARAM_FRAMERATE:
					strSelectParameta = StrDefFramerate;
					break;
				case XML_PARAM_REC_RATE:
					strSelectParameta = StrDefRecRate;
					break;
				// PRE_REC_RATE (22) can be read here as a string and can also be converted by
				// pGetIndexToIntegerParam.
				case XML_PARAM_PRE_REC_RATE:
					strSelectParameta = StrDefPreRecRate;
					break;
				case XML_PARAM_BITRATE:
					strSelectParameta = StrDefBitrate;
					break;
				case XML_PARAM_LIMITED_BANDWIDTH:
					strSelectParameta = StrDefLimitedbandWidth;
					break;
				// This is the case reached by RefParam.Power.
				case XML_PARAM_DEF_RESOLUTION:
					strSelectParameta = StrDefDefResolution;
					break;
				case XML_PARAM_BANDWIDTH_FACTOR:
					strSelectParameta = StrDefBandwidthFactor;
					break;
				case XML_PARAM_IMAGE_CAPACITY_FACTOR:
					strSelectParameta = StrDefImageCapacityFactor;
					break;
				case XML_PARAM_CALC_KIND:
					strSelectParameta = StrDefCalKind;
					break;
				case XML_PARAM_MAX_RESOLUTION:
					strSelectParameta = StrDefMaxResolution;
					break;
				case XML_PARAM_VMD_INFO_SIZE:
					strSelectParameta = StrDefVmdInfoSize;
					break;
				// Trace.WriteLine writes only to attached trace listeners, not to the application
				// log used elsewhere in this file.
				default:
					//取得パラメータ指定不正
					Trace.WriteLine("clsXmlInfo.pXmlfileGetStringParam：取得パラメータ指定不正:" + iSelectParameta.ToString());
					return false;
			}

			// Resolution indices 0 to 3 map to nodes in the settings file. Indices 4 and 5 have no
			// entry and always fail, and anything else is rejected as invalid.
			switch (iResolution)
			{
				case 0:
					strSelectResolution = StrResolutionQVGA;
					break;
				case 1:
					strSelectResolution = StrResolutionVGA;
					break;
				case 2:
					strSelectResolution = StrResolutionSXVGA;
					break;
				case 3:
					strSelectResolution = StrResolution2048x1536;
					break;
				case 4:
					return false;
				//BBの場合は表示サイズ大なし
				case 5:
					return false;
				default:
					Trace.WriteLine("clsXmlInfo.pSetGetStringDefaultParam：解像度不正");
					return false;
			}

			//取得
			blnRet = pGetXmlCamRecInfo(strSelect, strSelectModel, strSelectResolution, strSelectParameta, ref strGetParameta);
			// strGetParameta is handed on only in this call. Every earlier false return leaves it
			// as the caller passed it.
			if (blnRet == false)
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// 録画設定用XMLファイルから画像ファイル名取得処理(取得したIndex値をInt値に変換)
		/// </summary>
		/// <param name="iSelectIndex">検出Index</param>
		/// <param name="iSelectParameta">取得したい値</param>
		/// <param name="iGetParameta">取得値</param>
		/// <returns>True：成功、False：失敗</returns>
		/// <remarks></remarks>
		public bool pGetIndexToIntegerParam(int iSelectIndex, int iSelectParameta, ref int iGetParameta)
		{
			// This converts an index that has already been read into an integer for the given
			// kind. The helper's result is not checked, so true only means the kind was
			// recognised.
			switch (iSelectParameta)
			{
				// Example: IMAGE_SIZE (11) with index 2 passes 2 to the image-size converter,
				// which decides iGetParameta. This method adds no range check on the index.
				case XML_PARAM_IMAGE_SIZE:
					pGetIndexToIntegerParamImageSize(iSelectIndex, ref iGetParameta);
					break;
				// LIVE, SCHEDULE and POST rate kinds (24 to 26) can be converted here, even though
				// pXmlfileGetStringParam cannot read them.
				case XML_PARAM_LIVE_RATE:
					pGetIndexToIntegerParamLiveRate(iSelectIndex, ref iGetParameta);
					break;
				case XML_PARAM_SCHEDULE_REC_RATE:
					pGetIndexToIntegerParamScheduleRecRate(iSelectIndex, ref iGetParameta);
					break;
				case XML_PARAM_PRE_REC_RATE:
					pGetIndexToIntegerParamPreRecRate(iSelectIndex, ref iGetParameta);
					break;
				case XML_PARAM_POST_REC_RATE:
					pGetIndexToIntegerParamPostRecRate(iSelectIndex, ref iGetParameta);
					break;
				default:
					Trace.WriteLine("clsXmlInfo.pGetIndexToIntegerParam：取得パラメータ不正:" + iSelectParameta.ToString());
					// An unknown kind returns false and leaves iGetParameta as the caller passed
					// it.
					return false;
			}
			return true;
		}

		/// <summary>
		/// 録画設定用XMLファイルから画像ファイル名取得処理(取得したIndex値をDouble値に変換)
		/// </summary>
		/// <param name="iSelectIndex">検出Index</param>
		/// <param name="iSelectParameta">取得したい値</param>
		/// <param name="dGetParameta">取得値</param>
		/// <returns>True：成功、False：失敗</returns>
		/// <remarks></remarks>
		public bool pGetIndexToDoubleParam(int iSelectIndex, int iSelectParameta, ref double dGetParameta)
		{
			// Double conversion is offered only for recording rate, bit rate, bandwidth factor and
			// image capacity factor. Any other kind returns false.
			switch (iSelectParameta)
			{
				// REC_RATE is offered as a double here and as a string by pGetIndexToStringParam.
				// The integer converter does not accept it.
				case XML_PARAM_REC_RATE:
					pGetIndexToDoubleParamRecRate(iSelectIndex, ref dGetParameta);
					break;
				case XML_PARAM_BITRATE:
					pGetIndexToDoubleParamBitRate(iSelectIndex, ref dGetParameta);
					break;
				case XML_PARAM_BANDWIDTH_FACTOR:
					pGetIndexToDoubleParamBandwidthFactor(iSelectIndex, ref dGetParameta);
					break;
				case XML_PARAM_IMAGE_CAPACITY_FACTOR:
					pGetIndexToDoubleParamImageCapacityFactor(iSelectIndex, ref dGetParameta);
					break;
				default:
					// An unknown kind returns false and leaves dGetParameta unchanged.
					Trace.WriteLine("clsXmlInfo.pGetIndexToIntegerParam：取得パラメータ不正:" + iSelectParameta.ToString());
					return false;
			}
			return true;
		}

		/// <summary>
		/// 録画設定用XMLファイルから画像ファイル名取得処理(取得したIndex値をString値に変換)
		/// </summary>
		/// <param name="iSelectIndex">検出Index</param>
		/// <param name="iSelectParameta">取得したい値</param>
		/// <param name="strGetParameta">取得値</param>
		/// <returns>True：成功、False：失敗</returns>
		/// <remarks></remarks>
		public bool pGetIndexToStringParam(int iSelectIndex, int iSelectParameta, ref string strGetParameta)
		{
			// String conversion is offered for encoding format, compression, resolution, quality
			// and recording rate only. True only means the kind was recognised.
			switch (iSelectParameta)
			{
				// Example: XML_PARAM_QUALITY (10) with an index routes to the quality converter,
				// which fills strGetParameta.
				case XML_PARAM_ENCODING_FORMAT:
					pGetIndexToStringParamMpegVideoEncodingFormat(iSelectIndex, ref strGetParameta);
					break;
				case XML_PARAM_IMAGE_COMPRESSION:
					pGetIndexToStringParamImageCompression(iSelectIndex, ref strGetParameta);
					break;
				case XML_PARAM_RESOLUTION:
					pGetIndexToStringParamResolution(iSelectIndex, ref strGetParameta);
					break;
				case XML_PARAM_QUALITY:
					pGetIndexToStringParamQuality(iSelectIndex, ref strGetParameta);
					break;
				case XML_PARAM_REC_RATE:
					pGetIndexToStringParamRecRate(iSelectIndex, ref strGetParameta);
					break;
				default:
					// An unknown kind returns false, with strGetParameta left as the caller passed
					// it.
					Trace.WriteLine("clsXmlInfo.pGetfirstSetflagOfStep3：取得パラメータ不正" + iSelectParameta.ToString());
					return false;
			}
			return true;
		}

		/// <summary>
		/// 画像ファイル名取得処理用文字列取得処理
		/// </summary>
		/// <param name="iModelCamera">機種モデル</param>
		/// <param name="iImageQuality">画質</param>
		/// <param name="iRecRate">録画レート</param>
		/// <param name="strSetParameta">生成文字列</param>
		/// <returns>True:成功、False:失敗</returns>
		/// <remarks></remarks>
		private bool pSetGetStringDefaultParam(int iModelCamera, int iImageQuality, int iRecRate, ref string strSetParameta)
		{
			// The ref string is assigned before any check, so on a false return it holds a partial
			// path. pXmlfileGetStringParam discards it in that case.
			strSetParameta = StrDefMainNode;

			//画質の判定
			switch (iImageQuality)
			{
				// Quality indices 0, 1 and 2 choose Low, Normal and High. Each literal ends in "/"
				// so the rate part appends directly.
				case 0:
					strSetParameta = strSetParameta + "ImageQuality/Low/";
					break;
				case 1:
					strSetParameta = strSetParameta + "ImageQuality/Normal/";
					break;
				case 2:
					strSetParameta = strSetParameta + "ImageQuality/High/";
					break;
				default:
					// iModelCamera plays no part in the path built here. It appears only in these
					// trace messages.
					Trace.WriteLine("clsXmlInfo.pSetGetStringDefaultParam：画質不正(種別)" + iModelCamera.ToString() + "(画質)" + iImageQuality.ToString());
					return false;
			}
			//録画レートの判定
			switch (iRecRate)
			{
				// Rate indices 0 to 4 pick five rate node names in order. A negative index, or any
				// index above 4, fails.
				case 0:
					strSetParameta = strSetParameta + StrDefRecRate1;
					break;
				case 1:
					strSetParameta = strSetParameta + StrDefRecRate2;
					break;
				case 2:
					strSetParameta = strSetParameta + StrDefRecRate3;
					break;
				case 3:
					strSetParameta = strSetParameta + StrDefRecRate5;
					break;
				case 4:
					strSetParameta = strSetParameta + StrDefRecRate30;
					break;
				default:
					Trace.WriteLine("clsXmlInfo.pSetGetStringDefaultParam：録画レート不正(種別)" + iModelCamera.ToString() + "(録画レート)" + iRecRate.ToString());
					return false;
			}
			// The model part is appended last. The model's own name is not built into this string;
			// pXmlfileGetStringParam passes it separately.
			strSetParameta = strSetParameta + StrDefCamModel;
			return true;
		}
		#endregion
		#endregion
	}
}
