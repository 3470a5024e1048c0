/*
 * Pushes the camera settings held in caminfo into the device property objects of cameras that are
 * already registered, one camera slot at a time. pSetregisteredCamera walks slots 0 to
 * _SettingCamNum - 1, skips slots whose model is -1, and passes each remaining slot to either
 * pSetregisteredCameraToBBCam or pSetregisteredCameraToIPROCam, as CamCtrl.IsModelCameraBB
 * decides. The i-PRO path fetches the slot's SADeviceProperty from Step3recProperty. For each
 * property it changes, it raises the matching UploadTargetFlag entry and stores the value with
 * SetValue. ChangeCameraUploadTargetFlag separately rewrites those flags for every registered
 * slot, either clearing a fixed set of five positions or leaving only those five raised. Failures
 * are logged through SharedInstance.AppLog, and an exception is also reported on screen as message
 * MSGNO_118.
 */
using System;
using System.Management;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcDocument = Lorvolin.Bus.AdminConsole.AcDocument;

// 記録先設定画面
namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
        /// <summary>
        /// 機器登録済みカメラの設定処理
        /// </summary>
        private bool pSetregisteredCamera()
        {
            // Slots are processed in order, and the loop stops at the first slot whose setter
            // returns false, so later slots are left as they were; for example, with three slots
            // and a failure in slot 1, slot 2 is never touched.
            try
            {
                Boolean bIsModelCameraBB = false;
                for (Int32 i = 0; i < _SettingCamNum; i++)
                {
                    // A model of -1 marks an empty slot; it is skipped and counts as success.
                    if (caminfo[i].iModelCamera != -1)
                    {
                        // The slot's integer model id is cast to the ModelCamera enum so that
                        // CamCtrl.IsModelCameraBB can choose between the BB setter and the i-PRO
                        // setter.
                        bIsModelCameraBB = Lorvolin.Bus.AdminConsole.AcCamCtrl.CamCtrl.IsModelCameraBB((AcCommon.SystemAdmin.ModelCamera)caminfo[i].iModelCamera);
                        if (bIsModelCameraBB == true)
                        {
                            AcCommon.SharedInstance.AppLog.Write("[APP][カメラ情報設定処理]：BBカメラ");
                            if (!pSetregisteredCameraToBBCam(i))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            AcCommon.SharedInstance.AppLog.Write("[APP][カメラ情報設定処理]：i-PROカメラ");
                            if (!pSetregisteredCameraToIPROCam(i))
                            {
                                return false;
                            }
                        }
                    }
                } // for (Int32 i = 0; i < _SettingCamNum; i++)
                // Reached only when every configured slot was either empty or set without error;
                // with _SettingCamNum of 0 the method returns true at once.
                return true;
            } // try
            catch (Exception ex)
            {
                // An exception thrown while dispatching is logged with its full text, MSGNO_118 is
                // shown, and the whole operation reports failure. The i-PRO setter catches its own
                // exceptions and shows the same message before returning false.
                AcCommon.SharedInstance.AppLog.Write("[APP][カメラ情報設定処理]：カメラ項目の設定失敗：" + ex.ToString());
                psetStep3errormessageToScreen((Int32)EasySetup.Step3Ctrl.errmsg_code.MSGNO_118);
                return false;
            }
        }

        /// <summary>
        /// Rewrites the upload flags of every registered slot. With setNtp false, only the five
        /// listed positions are cleared and every other flag keeps its value. With setNtp true,
        /// those five are raised and every other flag is cleared, so an array of length 80 ends
        /// with five true and seventy-five false entries. Positions at or beyond the array length
        /// are never visited, so a listed position that is too large is ignored.
        /// </summary>
        private void ChangeCameraUploadTargetFlag(Boolean setNtp)
        {
            // Slots with model -1 are skipped, as in pSetregisteredCamera.
            for (Int32 i = 0; i < _SettingCamNum; i++)
            {
                if (caminfo[i].iModelCamera != -1)
                {
                    SADeviceProperty deviceProp = null;
                    // The property object is looked up by slot number. A failing return code is
                    // logged and that slot is skipped, but the remaining slots are still processed
                    // and nothing is reported to the caller.
                    Int32 ret = Step3recProperty.GetRegistedDeviceProperty(i, out deviceProp);
                    if (SADeviceProperty.IsSuccess(ret) == false)
                    {
                        AcCommon.SharedInstance.AppLog.Write("[APP][ChangeCameraUploadTargetFlag]：登録カメラの取得失敗 (ret)：" + ret.ToString());
                    }
                    else
                    {
                        for (Int32 t = 0; t < deviceProp.UploadTargetFlag.Length; t++)
                        {
                            if (!setNtp)
                            {
                                // The error-code constants and the literal 17 serve here as
                                // positions in the flag array. Both branches list the same five
                                // positions, so switching setNtp back and forth toggles one and
                                // the same set.
                                if (t == INT_ERRORCODE_SCHTIME1TIME2REV ||
                                    t == INT_ERRORCODE_SCHTIME1TIME2DUP ||
                                    t == INT_ERRORCODE_SCHTIME15THAN    ||
                                    t == INT_ERRORCODE_SCHTIMESTARTENDREV ||
                                    t == 17)
                                {
                                    deviceProp.UploadTargetFlag[t] = false; 
                                }
                            } else {
                                if (t == INT_ERRORCODE_SCHTIME1TIME2REV ||
                                    t == INT_ERRORCODE_SCHTIME1TIME2DUP   ||
                                    t == INT_ERRORCODE_SCHTIME15THAN    ||
                                    t == INT_ERRORCODE_SCHTIMESTARTENDREV ||
                                    t == 17)
                                {
                                    deviceProp.UploadTargetFlag[t] = true;
                                } else {
                                    deviceProp.UploadTargetFlag[t] = false;
                                }
                            }
                        }
                    }
                }
            } // for (Int32 i = 0; i < _SettingCamNum; i++)
        }
        /// <summary>
        /// 機器登録済みカメラの設定処理(i-PROカメラ)
        /// </summary>
        private bool pSetregisteredCameraToIPROCam(Int32 iCamNo)
        {
            // Returns false without any on-screen message when the property lookup fails, and
            // false with MSGNO_118 when any step throws. Otherwise it returns true, even if the
            // device supported none of the properties.
            try
            {
                // The clock is read once, before any other work, and property 10 receives this
                // timestamp below.
                DateTime nowTime = DateTime.Now; 

                Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty deviceProp = null;
                // The slot number selects the registered camera's property object, and every later
                // step in this method modifies that one object.
                Int32 ret = Step3recProperty.GetRegistedDeviceProperty(iCamNo, out deviceProp);
                if (Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.IsSuccess(ret) == false)
                {
                    AcCommon.SharedInstance.AppLog.Write("[APP][カメラ情報設定処理(i-PRO)]：登録カメラの取得失敗 (ret)：" + ret.ToString());
                    return false;
                }
                // The caller already skips slots with model -1; if this method is still called for
                // such a slot, it changes nothing and returns true.
                if (caminfo[iCamNo].iModelCamera != -1)
                {
                    // The model id is stored in property 0 without raising its upload flag and
                    // without any support or validity check.
                    deviceProp.SetValue(0, caminfo[iCamNo].iModelCamera);

                    // Each optional setting follows the same pattern. A value of -1 in caminfo
                    // means nothing was chosen, and the property is left alone. Otherwise the
                    // value is written only when the device reports the property as supported and
                    // accepts the value; in that case its UploadTargetFlag entry is raised before
                    // SetValue, and the value is logged. A value the device rejects is skipped
                    // without a message.
                    if (caminfo[iCamNo].iMpegVideoEncodingFormat != -1)
                    {
                        if (deviceProp.IsSupportProperty(22) == true && // 2013/08/01組合せ申請3次対応
                        deviceProp.IsValidPropertyValue(22, caminfo[iCamNo].iMpegVideoEncodingFormat) == true)
                        {
                            deviceProp.UploadTargetFlag[22] = true;
                            deviceProp.SetValue(22, caminfo[iCamNo].iMpegVideoEncodingFormat);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：MPEG動画配信方式:{0}", caminfo[iCamNo].iMpegVideoEncodingFormat));
                        }
                    }

                    // The compression choice is written here and read again further down, where it
                    // decides between the stream group and the still-image group of settings.
                    if (caminfo[iCamNo].iImageCompression != -1)
                    {
                        if (deviceProp.IsSupportProperty(53) == true && // 2013/08/01組合せ申請3次対応
                        deviceProp.IsValidPropertyValue(53, caminfo[iCamNo].iImageCompression) == true)
                        {
                            deviceProp.UploadTargetFlag[53] = true;
                            deviceProp.SetValue(53, caminfo[iCamNo].iImageCompression);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：画像圧縮方式:{0}", caminfo[iCamNo].iImageCompression));
                        }
                    }

                    // Properties 10 and 4 are written whenever they are supported, with no
                    // validity check: 10 gets the timestamp captured on entry, and 4 is forced to
                    // false.
                    if (deviceProp.IsSupportProperty(10))	// 2013/08/01組合せ申請3次対応
                    {
                        deviceProp.UploadTargetFlag[10] = true;
                        deviceProp.SetValue(10, nowTime);
                    }
                    if (caminfo[iCamNo].iTimeZone != -1)
                    {
                        if (deviceProp.IsSupportProperty(11) == true && // 2013/08/01組合せ申請3次対応
                        deviceProp.IsValidPropertyValue(11, caminfo[iCamNo].iTimeZone) == true)
                        {
                            deviceProp.UploadTargetFlag[11] = true;
                            deviceProp.SetValue(11, caminfo[iCamNo].iTimeZone);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：タイムゾーン:{0}", caminfo[iCamNo].iTimeZone));
                        }
                    }
                    if (deviceProp.IsSupportProperty(4))	// 2013/08/01組合せ申請3次対応：ＦＴＰ応答診断結果無効化
                    {
                        deviceProp.UploadTargetFlag[4] = true;
                        deviceProp.SetValue(4, false);
                    }
                    if (caminfo[iCamNo].iImageCapMode != -1)
                    {
                        if (deviceProp.IsSupportProperty(21) == true && // 2013/08/01組合せ申請3次対応
                        deviceProp.IsValidPropertyValue(21, caminfo[iCamNo].iImageCapMode) == true)
                        {
                            deviceProp.UploadTargetFlag[21] = true;
                            deviceProp.SetValue(21, caminfo[iCamNo].iImageCapMode);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：撮像モード:{0}", caminfo[iCamNo].iImageCapMode));
                        }
                    }

                    //2015/07/31 Mリリースサポート：H.264配信状態のみ設定 対応 Start
                    if (caminfo[iCamNo].iMpegVideoEncodingFormat == (int)EasySetUpResource.H264)
                    {
                        // In the H.264 branch, property 23 takes iH264OnOff. In the other branch,
                        // the same property 23 takes iMpeg4OnOff instead, so only one of the two
                        // choices is written on any call.
                        if (caminfo[iCamNo].iH264OnOff != -1)
                        {
                            if (deviceProp.IsSupportProperty(23) == true && // 2013/08/01組合せ申請3次対応
                            deviceProp.IsValidPropertyValue(23, caminfo[iCamNo].iH264OnOff) == true)
                            {
                                deviceProp.UploadTargetFlag[23] = true;
                                deviceProp.SetValue(23, caminfo[iCamNo].iH264OnOff);
                                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：(H.264(1))H264配信:{0}", caminfo[iCamNo].iH264OnOff));
                            }
                        }

                        // Property 39 is considered only for the model ids listed here. For
                        // example, a slot with model 50 and H.264 selected can get property 39,
                        // while model 12 with H.264 gets only property 23. The constants
                        // I_IMS_48GB and I_IMS_56GB take part as model ids in the same way as the
                        // literals.
                        if (caminfo[iCamNo].iModelCamera == 10 ||			//2020 S2
                            caminfo[iCamNo].iModelCamera == 11 ||			//2020 S2
                            (caminfo[iCamNo].iModelCamera >= 49 &&
                                caminfo[iCamNo].iModelCamera <= 52) ||
                            (caminfo[iCamNo].iModelCamera >= 45 &&
                                caminfo[iCamNo].iModelCamera <= 47) ||
                            caminfo[iCamNo].iModelCamera == I_IMS_48GB ||		//2020 S2
                            caminfo[iCamNo].iModelCamera == 53 ||
                            caminfo[iCamNo].iModelCamera == 54 ||
                            caminfo[iCamNo].iModelCamera == I_IMS_56GB ||		//2018 4月対応
                            caminfo[iCamNo].iModelCamera == 55 ||
                            caminfo[iCamNo].iModelCamera == 57 ||
                            caminfo[iCamNo].iModelCamera == 58 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 59 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 61 ||				//2020 S3
                            caminfo[iCamNo].iModelCamera == 60 ||				//2020 S3
                            caminfo[iCamNo].iModelCamera == 88 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 89 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 90 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 91 ||				//2020 S2
                            caminfo[iCamNo].iModelCamera == 92 ||				//2020 S2
                            caminfo[iCamNo].iModelCamera == 93 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 94 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 95 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 96 ||				//2020 S2
                            caminfo[iCamNo].iModelCamera == 98 ||				//2020 S2
                            caminfo[iCamNo].iModelCamera == 100 ||				//2020 S3
                            caminfo[iCamNo].iModelCamera == 97 ||				//2020 S3
                            caminfo[iCamNo].iModelCamera == 99 ||				//2020 S3
                            caminfo[iCamNo].iModelCamera == 105 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 106 ||				//2020 S1
                            caminfo[iCamNo].iModelCamera == 107 ||				//2020 S2
                            caminfo[iCamNo].iModelCamera == 108  ||				//2020 S2
                            caminfo[iCamNo].iModelCamera == 109 )				//2020 S3
                        {
                            if (caminfo[iCamNo].iH2642OnOff != -1)
                            {
                                if (deviceProp.IsSupportProperty(39) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(39, caminfo[iCamNo].iH2642OnOff) == true)
                                {
                                    deviceProp.UploadTargetFlag[39] = true;
                                    deviceProp.SetValue(39, caminfo[iCamNo].iH2642OnOff);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：(H.264(2))H.264配信:{0}", caminfo[iCamNo].iH2642OnOff));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any format other than H.264 lands here, including -1 for no choice,
                        // since -1 never equals the H.264 value.
                        if (caminfo[iCamNo].iMpeg4OnOff != -1)
                        {
                            if (deviceProp.IsSupportProperty(23) == true && // 2013/08/01組合せ申請3次対応
                            deviceProp.IsValidPropertyValue(23, caminfo[iCamNo].iMpeg4OnOff) == true)
                            {
                                deviceProp.UploadTargetFlag[23] = true;
                                deviceProp.SetValue(23, caminfo[iCamNo].iMpeg4OnOff);
                                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：(H.264(1))MPEG4配信:{0}", caminfo[iCamNo].iMpeg4OnOff));
                            }
                        }
                    }

                    if (caminfo[iCamNo].iImageCompression != -1)
                    {
                        // Compression other than Jpeg selects the stream settings: 27, 29, 30, 26,
                        // the quality property and 31. Jpeg selects the still-image settings 18,
                        // 19 and 20. The same iResolution and iQuality fields therefore go to
                        // different property numbers depending on this choice, and with
                        // iImageCompression at -1 neither group is written.
                        if (caminfo[iCamNo].iImageCompression != (int)AcCommon.SystemAdmin.eSaImgcompressionTypeKinds.Jpeg)    //MPEG4配信(intelligent含む)：1
                        {
                            if (caminfo[iCamNo].iResolution != -1)
                            {
                                if (deviceProp.IsSupportProperty(27) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(27, caminfo[iCamNo].iResolution) == true)
                                {
                                    deviceProp.UploadTargetFlag[27] = true;
                                    deviceProp.SetValue(27, caminfo[iCamNo].iResolution);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：解像度:{0}", caminfo[iCamNo].iResolution));
                                }
                            }
                            if (caminfo[iCamNo].iPriorityKinds != -1)
                            {
                                if (deviceProp.IsSupportProperty(29) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(29, caminfo[iCamNo].iPriorityKinds) == true)
                                {
                                    deviceProp.UploadTargetFlag[29] = true;
                                    deviceProp.SetValue(29, caminfo[iCamNo].iPriorityKinds);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：配信モード:{0}", caminfo[iCamNo].iPriorityKinds));
                                }
                            }
                            if (caminfo[iCamNo].iFrameRate != -1)
                            {
                                if (deviceProp.IsSupportProperty(30) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(30, caminfo[iCamNo].iFrameRate) == true)
                                {
                                    deviceProp.UploadTargetFlag[30] = true;
                                    deviceProp.SetValue(30, caminfo[iCamNo].iFrameRate);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：フレームレート:{0}", caminfo[iCamNo].iFrameRate));
                                }
                            }
                            if (caminfo[iCamNo].iBitRate != -1)
                            {
                                if (deviceProp.IsSupportProperty(26) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(26, caminfo[iCamNo].iBitRate) == true)
                                {
                                    deviceProp.UploadTargetFlag[26] = true;
                                    deviceProp.SetValue(26, caminfo[iCamNo].iBitRate);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：ビットレート:{0}", caminfo[iCamNo].iBitRate));
                                }
                            }
                            // Stream quality uses the property number held in the constant
                            // I_IMS_28GB for the support check, the validity check, the flag and
                            // the value alike.
                            if (caminfo[iCamNo].iQuality != -1)
                            {
                                if (deviceProp.IsSupportProperty(I_IMS_28GB) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(I_IMS_28GB, caminfo[iCamNo].iQuality) == true)
                                {
                                    deviceProp.UploadTargetFlag[(I_IMS_28GB)] = true;
                                    deviceProp.SetValue(I_IMS_28GB, caminfo[iCamNo].iQuality);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：画質:{0}", caminfo[iCamNo].iQuality));
                                }
                            }
                            // The refresh cycle is fixed to MpegRefreshCycle0_5 and is not taken from caminfo.
                            // Validity is checked against the enum cast to int.
                            if (deviceProp.IsSupportProperty(31) == true && // 2013/08/01組合せ申請3次対応
                            deviceProp.IsValidPropertyValue(31, (int)AcCommon.SystemAdmin.eSaMpegRefreshCycles.MpegRefreshCycle0_5) == true)
                            {
                                deviceProp.UploadTargetFlag[31] = true;
                                deviceProp.SetValue(31, AcCommon.SystemAdmin.eSaMpegRefreshCycles.MpegRefreshCycle0_5);
                                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：リフレッシュ間隔:1秒", ""));
                            }
                        }
                        //2015/07/31 Mリリースサポート：H.264配信状態のみ設定 対応 End
                        else
                        {
                            // For still images, the update setting always takes the Normal value
                            // of eSaImgreloadCappedKinds, written as an int, rather than a caminfo
                            // field.
                            if (deviceProp.IsSupportProperty(18) == true && // 2013/08/01組合せ申請3次対応
                            deviceProp.IsValidPropertyValue(18, (int)AcCommon.SystemAdmin.eSaImgreloadCappedKinds.Normal) == true)
                            {
                                deviceProp.UploadTargetFlag[18] = true;
                                deviceProp.SetValue(18, (int)AcCommon.SystemAdmin.eSaImgreloadCappedKinds.Normal);
                                AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：画像更新速度:3fps", ""));
                            }
                            if (caminfo[iCamNo].iResolution != -1)
                            {
                                if (deviceProp.IsSupportProperty(19) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(19, caminfo[iCamNo].iResolution) == true)
                                {
                                    deviceProp.UploadTargetFlag[19] = true;
                                    deviceProp.SetValue(19, caminfo[iCamNo].iResolution);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：解像度:{0}", caminfo[iCamNo].iResolution));
                                }
                            }
                            if (caminfo[iCamNo].iQuality != -1)
                            {
                                if (deviceProp.IsSupportProperty(20) == true && // 2013/08/01組合せ申請3次対応
                                deviceProp.IsValidPropertyValue(20, caminfo[iCamNo].iQuality) == true)
                                {
                                    deviceProp.UploadTargetFlag[20] = true;
                                    deviceProp.SetValue(20, caminfo[iCamNo].iQuality);
                                    AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：画質:{0}", caminfo[iCamNo].iQuality));
                                }
                            }
                        }
                    }

                    // Property 60 holds four items, set one by one with the item index as the
                    // second argument. All four are written in both branches, so no item keeps an
                    // earlier state.
                    if (deviceProp.IsSupportProperty(60))
                    {
                        deviceProp.UploadTargetFlag[60] = true;
                        // Recording mode 0 disables all four items. Any other mode enables item 0
                        // only; for example, mode 1 gives true, false, false, false.
                        if (stStep3SelectParam._RecMode == 0)
                        {
                            deviceProp.SetValue(60, 0, false);
                            deviceProp.SetValue(60, 1, false);
                            deviceProp.SetValue(60, 2, false);
                            deviceProp.SetValue(60, 3, false);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：アラーム-VMDエリア(状態):無効", ""));
                        }
                        else
                        {
                            deviceProp.SetValue(60, 0, true);
                            deviceProp.SetValue(60, 1, false);
                            deviceProp.SetValue(60, 2, false);
                            deviceProp.SetValue(60, 3, false);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：アラーム-VMDエリア(状態):有効", ""));
                        }
                    }
                    if (deviceProp.IsSupportProperty(64) == true)        //2015/10/20 BB-5856 Start
                    {
                        deviceProp.UploadTargetFlag[64] = true;
                        // Step3recProperty is read through a cast to SADeviceProperty to get
                        // ModelNo. Only ModelNo 3 sets property 64 to true, and every other number
                        // sets it to false.
                        if (((AcDocument.SADeviceProperty)Step3recProperty).ModelNo == 3)			//3:スマートボックスリモートフォーカス
                        {
                            deviceProp.SetValue(64, true);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：アラーム-VMDエリア(VMD動作検知情報付加):ON", ""));
                        }
                        else        //1:JX-DR01 4:スマートレコーダー
                        {
                            deviceProp.SetValue(64, false);
                            AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：アラーム-VMDエリア(VMD動作検知情報付加):OFF", ""));
                        }
                    }
                //2015/10/20 BB-5856 End
                    if (deviceProp.IsSupportProperty(59))
                    {
                        // Properties 59 and 68 are switched on whenever the device supports them,
                        // with no validity check and no caminfo input.
                        deviceProp.UploadTargetFlag[59] = true;
                        deviceProp.SetValue(59, true);
                        AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：アラーム-アラーム(VMDアラーム):On", ""));
                    }

                    if (deviceProp.IsSupportProperty(68))
                    {
                        deviceProp.UploadTargetFlag[68] = true;
                        deviceProp.SetValue(68, true);
                        AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：アラーム-通知(アラーム通知):On", ""));
                    }

                    if (deviceProp.IsSupportProperty(71) == true)        //2015/10/20 BB-5856 Start
                    {
                        // Every entry of the list property 71, up to the count the device reports,
                        // is first cleared: alarm and diagnosis off, address 0. Entry 0 is then
                        // fetched again and re-enabled. With a maximum of 3, entries 0, 1 and 2
                        // are cleared, and entry 0 is switched back on afterwards. The objects
                        // returned by GetValue are modified in place here and are never passed
                        // back through SetValue.
                        Int32 maximumPropertyItemCount = deviceProp.GetMaximumPropertyItemCount(71);
                        AcDocument.AlarmNoticeInformation alarmNoticeInformation = null;
                        for (Int32 i = 0; i < maximumPropertyItemCount; i++)
                        {
                            alarmNoticeInformation = null;
                            alarmNoticeInformation = (AcDocument.AlarmNoticeInformation)deviceProp.GetValue(71, i);
                            // Null entries are skipped, so gaps in the list do not throw.
                            if (alarmNoticeInformation != null)
                            {
                                alarmNoticeInformation.EnableAlarm = false;
                                alarmNoticeInformation.EnableDiagnosis = false;
                                alarmNoticeInformation.IPAddress = 0;
                            }
                        }
                        alarmNoticeInformation = null;
                        alarmNoticeInformation = (AcDocument.AlarmNoticeInformation)deviceProp.GetValue(71, 0);
                        if (alarmNoticeInformation != null)
                        {
                            alarmNoticeInformation.EnableAlarm = true;
                            alarmNoticeInformation.EnableDiagnosis = false;
                            // When IsValidPCPort returns true the address in IpAddrInfo[1] is
                            // used, otherwise IpAddrInfo[0]. The NTP server address below is
                            // chosen by the same rule.
                            if (Step3recProperty.IsValidPCPort())
                            {
                                alarmNoticeInformation.IPAddress = Step3recProperty.IpAddrInfo[1].IpAddr;
                            }
                            else
                            {
                                alarmNoticeInformation.IPAddress = Step3recProperty.IpAddrInfo[0].IpAddr;
                            }
                            // The upload flag for 71 is raised only when entry 0 exists; if
                            // GetValue returns null for it, the cleared entries are left
                            // unflagged.
                            deviceProp.UploadTargetFlag[71] = true;
                        }
                    } //2015/10/20 BB-5856 End

                    // Time adjustment is set to NTP whenever the device supports and accepts it,
                    // regardless of caminfo.
                    if (deviceProp.IsSupportProperty(12) == true && // 2013/08/01組合せ申請3次対応
                    deviceProp.IsValidPropertyValue(12, 
                    (int)AcCommon.SystemAdmin.eSaCamTimeAdjustKinds.NTP) == true)
                    {
                        deviceProp.UploadTargetFlag[12] = true;
                        deviceProp.SetValue(12, 
                        AcCommon.SystemAdmin.eSaCamTimeAdjustKinds.NTP);
                        AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：サーバー-NTP(時刻調整):NTPサーバ同期", ""));
                    }

                    //2015/09/15 4月対応 Start
                    if (deviceProp.IsSupportProperty(13) == true)        //2015/10/20 BB-5856 Start
                    {//NTPサーバアドレス(IPアドレス)
                        // The address is kept as an int, and ConvertIp.ToString turns it into the
                        // text form that property 13 stores and the log prints.
                        int ip = 0;

                        if (Step3recProperty.IsValidPCPort())
                        {
                            ip = Step3recProperty.IpAddrInfo[1].IpAddr;
                        }
                        else
                        {
                            ip = Step3recProperty.IpAddrInfo[0].IpAddr;
                        }
                        deviceProp.UploadTargetFlag[13] = true;
                        deviceProp.SetValue(13, ConvertIp.ToString(ip));
                        AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：NTPサーバアドレス:{0}", ConvertIp.ToString(ip)));
                    }
                    //2015/10/20 BB-5856 End
                    //2015/09/15 4月対応 End

                    if (deviceProp.IsSupportProperty(8) == true &&        //2015/10/20 BB-5856 Start
                        deviceProp.IsValidPropertyValue(8, 0) == true)
                    {//通信速度 "AUTO"の値が0で定義されている
                        deviceProp.UploadTargetFlag[8] = true;
                        // The validity check uses the literal 0 while the write uses BPS_AUTO, so
                        // both must keep naming the same value.
                        deviceProp.SetValue(8, AcCommon.SystemAdmin.eSaLineSpeedKinds.BPS_AUTO);
                        AcCommon.SharedInstance.AppLog.Write(string.Format("[APP][カメラ情報設定処理(i-PRO)]：通信速度:AUTO", ""));
                    }

                    // After all properties are set, the title is read back from property 1 of the
                    // same object and copied into the slot's RegistCamera entry; the cast expects
                    // a string.
                    Step3recProperty.RegistCamera[iCamNo].Title = (string)deviceProp.GetValue(1);
                    // The time zone copied here comes from recinfo, not from the camera's
                    // iTimeZone used for property 11, and -1 leaves the stored value unchanged.
                    if (recinfo.iTimeZone != -1)
                    {
                        Step3recProperty.RegistCamera[iCamNo].TimeZone = recinfo.iTimeZone;
                    }
                    //2015/10/20 BB-5856 End
                } //if (caminfo[iCamNo].iModelCamera != -1)
                // Reached once every applicable property has been handled; unsupported or rejected
                // properties do not make the method fail.
                return true;
            } // try
            catch (Exception ex)
            {
                // Any exception, such as a failed cast of a GetValue result, is logged with its
                // full text and reported on screen as MSGNO_118 before returning false.
                AcCommon.SharedInstance.AppLog.Write("[APP][カメラ情報設定処理(i-PRO)]：カメラ項目の設定失敗：" + ex.ToString());
                psetStep3errormessageToScreen((Int32)EasySetup.Step3Ctrl.errmsg_code.MSGNO_118);
                return false;
            }
        }
    }
}
