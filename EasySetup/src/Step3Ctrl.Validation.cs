/*
 * Works out storage settings for a setup step from per-camera recording parameters and the disk
 * size. It computes the shortest and longest retention in days, the disk space the current
 * selection needs, and the input bit rate. When the selection does not fit on the disk it steps
 * down the recording rate or the retention days, or raises image quality as far as it still fits.
 * pCalculationNeedHDDCapacity is the measurement used after every change: it reads
 * stStep3SelectParam and writes its result, which callers copy into _NeedHDDCapacity. _bSetting is
 * raised while the trackbars are moved by code and lowered again before the screen is refreshed.
 */
using System;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Diagnostics;

///<summary>EASYセットアップダイアログ</summary>
///<remarks>
///  - EASYセットアップの機器登録内容1入力画面クラス
///</remarks>
namespace EasySetup
{
    using MessageEventHandler = CommonParts.MessageEventHandler;
    public partial class Step3Ctrl : CommonParts
    {
        ///<summary>保存日数最大、最小算出</summary>
        private bool pCalculationPreservDays()
        {
            // Sums per-camera data volumes into two totals, RecordImageCapacity for pattern-1
            // cameras and dVmdInfoSize for the others. It turns them into _PreservDaysMin at 24
            // recording hours a day, and derives _PreservDaysMax separately from the disk size
            // alone. The method returns true whatever the helpers report.
            bool ret = false;
            int ipreservday_1 = 0;   //保存日数最小
            int ipreservday_2 = 0;   //保存日数最大
            // Both disk figures are read once from fields, so changes made to them during the
            // calculation are not seen here.
            double hddcapacity = _HDDCapacity;           // HDDのみの容量(GByte)
            double managecoefficient = _ManageCoefficient; // 管理領域を加味した値（GByte）
            double recordinghourperday = 0.0; //記録時間(/day)
            int iCalculationModel = I_IMS_24GB; //ImageStorage式のみ
            double RecordImageCapacity = 0.0;
            double dVmdInfoSize = 0.0;
            //最小保存日数を計算する
            recordinghourperday = 24.0;  //recmodeは常に1：標準とのことで、その場合24H/dayとなる。
            string tmpdata = null;
            int rec = 0;

            // Only the first _SettingCamNum entries of caminfo are scanned, and slots whose model
            // is -1 are skipped.
            for (int i = 0; i < _SettingCamNum; i++)
            {
                // Each camera first looks for the first of six settings rows whose column 16 reads
                // "1". If no row matches, rec ends at 6 and that value is still passed to the
                // later lookups.
                if (caminfo[i].iModelCamera != -1)
                {
                    //通常録画
                    for (rec = 0; rec < 6; rec++)
                    {
                        tmpdata = null;
                        if (pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 16, ref tmpdata))
                        {
                            if (tmpdata == "1")
                            {
                                break;
                            }
                        }

                    }
                    string tmp = "";
                    int taTyp = 0;
                    double quarity = 0.0;
                    double framerate = 0.0;
                    double vmdpre = 0.0;
                    double vmdpost = 0.0;
                    double vmdfps = 0.0;
                    // Column 19 of the chosen row selects the calculation pattern. A value that
                    // does not parse leaves taTyp at 0, which sends the camera down the
                    // trigger-based branch instead of pattern 1.
                    ret = pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 19, ref tmp);
                    if (ret)
                    {
                        try
                        {
                            //パターン取得
                            taTyp = Int32.Parse(tmp);
                        }
                        catch (Exception e)
                        {
                            SharedInstance.AppLog.Write("Step3Ctrl.pCalculationPreservDays：" + e.Message.ToString());
                        }
                        // The row search is repeated before each lookup so that rec points at the
                        // same matching row again.
                        if (taTyp == 1)
                        {
                            //通常録画(VMD)
                            //定格モード
                            for (rec = 0; rec < 6; rec++)
                            {
                                tmpdata = null;
                                if (pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 16, ref tmpdata))
                                {
                                    if (tmpdata == "1")
                                    {
                                        break;
                                    }
                                }

                            }
                            string vmddata = "";
                            int vmdindx = 0;
                            double doubleparam=0.0;
                            // Column 14 holds an index, not a value. pGetIndexToDoubleParam maps
                            // it to the quality figure, and column 18 is mapped the same way to
                            // the frame rate.
                            ret = pXmlfileGetStringParam( caminfo[i].iModelCamera, 2, 4, rec, 14, ref vmddata);
                            if (ret)
                            {
                                try
                                {
                                    vmdindx = Int32.Parse(vmddata);
                                }
                                catch (Exception e)
                                {
                                    SharedInstance.AppLog.Write("Step3Ctrl.pCalculationPreservDays：" + e.Message.ToString());
                                }
                                // doubleparam is shared by both lookups, so quarity must be copied
                                // out before the frame-rate lookup overwrites it.
                                if (pGetIndexToDoubleParam(vmdindx, 14, ref doubleparam))
                                {
                                    quarity = doubleparam;

                                    string fpsdata = "";
                                    int fpsindx = 0;
                                    ret = pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 18, ref fpsdata);
                                    if (ret)
                                    {
                                        try
                                        {
                                            fpsindx = Int32.Parse(fpsdata);
                                        }
                                        catch (Exception e)
                                        {
                                            SharedInstance.AppLog.Write("Step3Ctrl.pCalculationPreservDays：" + e.Message.ToString());
                                        }
                                        if (pGetIndexToDoubleParam(fpsindx, 18, ref doubleparam))
                                        {
                                            framerate = doubleparam;

                                            // A camera contributes only when both mapped values
                                            // are positive. For example, quality 100 at 10 frames
                                            // gives 100 × 10 / 8 = 125 added to
                                            // RecordImageCapacity.
                                            if (quarity > 0 && framerate > 0)//念のためチェック
                                            {
                                                RecordImageCapacity += (quarity * framerate / 8.0);  //audioは常に0と思われるので計算していない。
                                                // 根拠：録画カメラ全てのサイズを記録時間にて算出したデータサイズ
                                                //       （画質×１秒間平均サイズ＝総容量(Kbyte)　の合計を8で割ることで
                                                //         １秒間のByte数が算出され、登録時に入力された記録時間を掛けることで
                                                //         １日当たりの記録データサイズ(Byte)を求める。）
                                                if (Step3recProperty.ModelNo == (int)Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.Model.ModelVlog)
                                                {
                                                    // For the ModelVlog recorder, a camera whose
                                                    // registered property supports P_0100_N_POST also
                                                    // adds its iVmdInfoSize to the VMD total. This
                                                    // applies in both branches.
                                                    Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty camInfo = null;
                                                    Step3recProperty.GetRegistedDeviceProperty(i, ref camInfo);
                                                    if (camInfo.IsSupportProperty(Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.PropertyType.P_0100_N_POST))
                                                    {
                                                        // VMDイメージ
                                                        dVmdInfoSize += (double)(caminfo[i].iVmdInfoSize);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {

                            for (rec = 0; rec < 6; rec++)
                            {
                                tmpdata = null;
                                if (pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 16, ref tmpdata))
                                {
                                    if (tmpdata == "1")
                                    {
                                        break;
                                    }
                                }

                            }
                            string alarmdata = "";
                            int alarmindx = 0;
                            int intparam = 0;
                            double doubleparam = 0.0;
                            double PreTime = 0.0;       // プレ録画時間(秒)
                            double PostTime = 0.0;      // ポスト録画時間(秒)
                            double Triggers = 0.0;      // 1日あたりのトリガー発行回数
                            // The trigger branch reads three indexed values from the same row: a
                            // pre time through the integer table, and a post time and a daily
                            // trigger count through the double table.
                            ret = pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, INT_ERRORCODE_SCHTIME1TIME2REV, ref alarmdata);
                            if (ret)
                            {
                                try
                                {
                                    alarmindx = Int32.Parse(alarmdata);
                                }
                                catch (Exception e)
                                {
                                    SharedInstance.AppLog.Write("Step3Ctrl.pCalculationPreservDays：" + e.Message.ToString());
                                }
                                // The pre time is mapped through pGetIndexToIntegerParam, so it is
                                // a whole number before it is widened to double.
                                if (pGetIndexToIntegerParam(alarmindx, INT_ERRORCODE_SCHTIME1TIME2REV, ref intparam))
                                {
                                    PreTime = (double)intparam;

                                    string timedata = "";
                                    int timeindx = 0;
                                    ret = pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 18, ref timedata);
                                    if (ret)
                                    {
                                        try
                                        {
                                            timeindx = Int32.Parse(timedata);
                                        }
                                        catch (Exception e)
                                        {
                                            SharedInstance.AppLog.Write("Step3Ctrl.pCalculationPreservDays：" + e.Message.ToString());
                                        }
                                        if (pGetIndexToDoubleParam(timeindx, 18, ref doubleparam))
                                        {
                                            PostTime = doubleparam;
                                            // The row search is run once more here because the
                                            // following lookup needs rec to point at the matching
                                            // row again.
                                            for (rec = 0; rec < 6; rec++)
                                            {
                                                tmpdata = null;
                                                if (pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, 16, ref tmpdata))
                                                {
                                                    if (tmpdata == "1")
                                                    {
                                                        break;
                                                    }
                                                }

                                            }
                                            string trgdata = "";
                                            int trgindx = 0;
                                            ret = pXmlfileGetStringParam(caminfo[i].iModelCamera, 2, 4, rec, INT_ERRORCODE_SCHTIME15THAN, ref trgdata);
                                            if (ret)
                                            {
                                                try
                                                {
                                                    trgindx = Int32.Parse(trgdata);
                                                }
                                                catch (Exception e)
                                                {
                                                    SharedInstance.AppLog.Write("Step3Ctrl.pCalculationPreservDays：" + e.Message.ToString());
                                                }
                                                if (pGetIndexToDoubleParam(trgindx, INT_ERRORCODE_SCHTIME15THAN, ref doubleparam))
                                                {
                                                    Triggers = doubleparam;
                                                    //トリガーによる計算 0 < PreTime , PostTime , Triggers
                                                    if (PreTime > 0 && PostTime > 0 && Triggers > 0)
                                                    {
                                                        // A product is added only when all three values are
                                                        // positive. For example, pre 5, post 10 and 3
                                                        // triggers add 5 × 10 × 3 = 150 to dVmdInfoSize.
                                                        dVmdInfoSize += (PreTime * PostTime * Triggers);


                                                        if (Step3recProperty.ModelNo == (int)Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.Model.ModelVlog)
                                                        {
                                                            Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty camInfo = null;
                                                            Step3recProperty.GetRegistedDeviceProperty(i, ref camInfo);
                                                            if (camInfo.IsSupportProperty(Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.PropertyType.P_0100_N_POST))
                                                            {
                                                                // VMDイメージ
                                                                dVmdInfoSize += (double)(caminfo[i].iVmdInfoSize);
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // With no contributing camera both totals stay 0, the common calculation is skipped
            // and the minimum falls through to 1 day.
            if (RecordImageCapacity != 0 || dVmdInfoSize != 0)
            {
                ret = pCalculationPreservDaysCommon((double)hddcapacity, dVmdInfoSize, RecordImageCapacity, recordinghourperday, managecoefficient, ref ipreservday_1);
                // A successful calculation that yields zero or fewer days is raised to one day.
                if (ret && (ipreservday_1 <= 0)) //全機種システムは一台以上あれば不要とのこと。ありえない計算式がでたら１日とする。
                {
                    ipreservday_1 = 1;
                }
            }
            //最低保存日数計算結果
            //計算結果0と言うことは全機種出力というありえない条件化の計算なので強制的に１日に設定(全機種システムは一台以上あれば不要とのこと)
            if (ipreservday_1 <= 0)
            {
                // A failed calculation leaves ipreservday_1 wherever the helper put it. This check
                // still keeps _PreservDaysMin at 1 or more in every case.
                _PreservDaysMin = 1;
            }
            else
            {
                _PreservDaysMin = ipreservday_1;
            }

            //最大保存日数を計算する（画像蓄積領域のみ計算）
            recordinghourperday = 1.0 / 3.0;
            // The maximum uses a fixed model constant and a third of an hour of recording a day,
            // with no per-camera data. If the helper fails, _PreservDaysMax keeps its earlier
            // value.
            ret = pCalculationPreservDaysFromJPEG((double)hddcapacity, iCalculationModel, recordinghourperday, managecoefficient, ref ipreservday_2);

            if (ret)
            {
                //計算結果0と言うことは全機種出力というありえない条件化の計算なので強制的に１日に設定
                if (ipreservday_2 <= 0)
                {
                    ipreservday_2 = 1;
                }
                _PreservDaysMax = ipreservday_2;
            }
            // The value of ret at this point is not used by the return; callers always receive
            // true.
            return true;
        }

        /// <summary>
        /// Checks whether the selected settings fit on the disk and, if not, repeatedly steps one
        /// setting down by one and recomputes the need. Under priority 0 it lowers the recording
        /// rate, and under priority 1 it lowers the retention days. iSelect names the control the
        /// user changed; that control is restored instead of being lowered again. Returns true only
        /// when the loop ends with the need at or below _HDDCapacity.
        /// </summary>
        private bool pjudgeSettingValue(int iSelect)
        {
            bool ret, inputret;
            double needHDDCapacity = 0;

            //値不正初期化
            int wRatioVal = trackBarRatio.Value;
            // Both loop counters start from the trackbars, not from stStep3SelectParam, so each
            // step goes one below what is currently shown.
            int wPreserVal = trackBarPreservSpan.Value;
			
            // Any earlier message is cleared first, but only while _bSetErr is below 3 and p is
            // set.
            if (_bSetErr < 3 && p != null)
            {
                psetStep3errormessageToScreen(0);
            }
			
			// Without a disk size nothing can be judged, but the navigation buttons are still
			// refreshed before returning false.
			if (_HDDCapacity <= 0)
            {
            	//戻り側はHDD無い状態で有効にしておく必要がある
                pButtonForwordEnabled(); 
                return false;
            }
            try
            {
                // A bit-rate failure does not stop the method at once. The needed capacity is
                // still computed and stored so the screen can show it before returning false.
                inputret = pjudgeInputBitrate();
                if (!inputret)
                {
                    if (_bSetErr < 3)
                    {
                        psetStep3errormessageToScreen(INT_ERRORCODE_INPUTBITRATEERROR);
                    }
                    pButtonForwordEnabled(); //戻り側はHDD無い状態で有効にしておく必要がある
                }

                ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
                if (ret)
                {
                    _NeedHDDCapacity = needHDDCapacity;

                }
				// From here on the input bit rate is known to fit.
				if (!inputret)
                {
                    pSetInfoToScreen();
                    return false;
                }

                // _bSetting stays true throughout the adjustment loop. Every return below except
                // the exception path lowers it again.
                _bSetting = true; //ユーザ操作無効状態に切り替え
                // Each pass changes at most one parameter in stStep3SelectParam and recomputes the
                // need at the bottom. If the recalculation fails, the old need is kept and the
                // next pass steps down again.
                while (_NeedHDDCapacity > _HDDCapacity)
                {
                    // For example, with rate 5 shown and the need above the disk, passes store 4,
                    // 3 and so on until the need fits or the counter reaches -1.
                    if (stStep3SelectParam._Priority == 0) //必要HDD容量計算時の優先状態が画質優先の場合
                    {
                        // If the user moved the rate control itself, the rate is not lowered
                        // further. The trackbar goes back to the last stored rate and the method
                        // returns false.
                        if (iSelect == 2) //HDDの容量から再計算
                        {
                            trackBarRatio.Value = stStep3SelectParam._RecordingRate;
                            pChangeRatioTrackToText(trackBarRatio.Value.ToString());
                            _bSetting = false;  //ユーザ操作無効状態を解除する
                            pSetInfoToScreen();
                            SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValue：録画レート1 必要HDD容量：" + _NeedHDDCapacity.ToString());
                            if (_bSetErr < 3)
                            {
                                // At quality 0 nothing is left to trade, so message 6 is shown.
                                // Otherwise the highest quality that fits is computed and applied
                                // before message 5.
                                if (trackBarImgQuarity.Value == 0)
                                {
                                    //録画レートを設定されている画質での最大保存日数までおとせない状態
                                    psetStep3errormessageToScreen(6);
                                }
                                else if (iSelect == 3)
                                {
                                    //画質優先で変化していない場合に同じ事をしても無為なので出さない
                                    psetStep3errormessageToScreen(6);
                                }
                                else
                                {
                                    //画質値を保存日数が設定されている値まで下げた場合の画質再計算
                                    pjudgeSettingValueToQuarityMaximum();
                                    trackBarImgQuarityValueChangedRate();
                                    if (_bSetErr < 2)
                                    {
                                        psetStep3errormessageToScreen(5);
                                    }
                                }
                            }

                            pButtonForwordEnabled();
                            return false;
                        }

                        // The counter is lowered on every quality-priority pass, so the loop can
                        // end through the exhausted branch or through a fitting need.
                        wRatioVal--;

                        if (wRatioVal >= 0)
                        {
                            stStep3SelectParam._RecordingRate = wRatioVal;
                            if (_bSetErr < 3)
                            {
                                psetStep3errormessageToScreen(3);
                            }

                            // The camera information is refreshed before the need is recomputed at
                            // the bottom of the loop.
                            pCamInfoSettingFromScreen();
                        }
                        else //録画レートはここまでしか下げることができません状態
                        {
                            // The rate could not go below 0. The last stored rate is put back on
                            // the trackbar, the stored input rates and the screen are refreshed,
                            // and the method returns false.
                            trackBarRatio.Value = stStep3SelectParam._RecordingRate;
                            pChangeRatioTrackToText(trackBarRatio.Value.ToString());
                            _bSetting = false;  //ユーザ操作無効状態を解除する
                            SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValue：録画レート2 必要HDD容量：" + _NeedHDDCapacity.ToString());
                            if (_bSetErr < 3)
                            {
                                if (trackBarImgQuarity.Value == 0)
                                {
                                    //下げたところまで下げても、保存日数までおとせない状態
                                    psetStep3errormessageToScreen(6);
                                }
                                else if (iSelect == 3)
                                {
                                    //画質優先で変化していない場合に同じ事をしても無為なので出さない
                                    psetStep3errormessageToScreen(6);
                                }
                                else
                                {
                                    //画質値を保存日数が設定されている値まで下げた場合の画質再計算
                                    pjudgeSettingValueToQuarityMaximum();
                                    trackBarImgQuarityValueChangedRate();
                                    if (_bSetErr < 2)
                                    {
                                        psetStep3errormessageToScreen(5);
                                    }
                                }
                            }
                            pButtonForwordEnabled();
                            pjudgeInputBitrate();
                            pSetInfoToScreen();
                            return false;
                        }

                    }
                    else if (stStep3SelectParam._Priority == 1) //保存日数優先
                    {
                        // Same rule as the rate case: when the user moved the retention control,
                        // it is restored and message 7 is shown instead of the value being
                        // lowered.
                        if (iSelect == 1) //HDDの容量から再計算
                        {
                            trackBarPreservSpan.Value = stStep3SelectParam._PreservDays;
                            pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString());
                            _bSetting = false;  //ユーザ操作無効状態を解除する
                            pSetInfoToScreen();
                            SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValue：保存日数1 必要HDD容量：" + _NeedHDDCapacity.ToString());
                            if (_bSetErr < 3)
                            {
                                psetStep3errormessageToScreen(7);
                            }
                            pButtonForwordEnabled();
                            return false;
                        }

                        // Retention days are lowered one day per pass, but never below the
                        // trackbar minimum.
                        wPreserVal--;
                        // Only values inside the trackbar range are stored, so
                        // stStep3SelectParam._PreservDays can later be assigned back to the
                        // trackbar.
                        if (wPreserVal >= trackBarPreservSpan.Minimum)
                        {
                            stStep3SelectParam._PreservDays = wPreserVal;
                            if (_bSetErr < 3)
                            {
                                psetStep3errormessageToScreen(4);
                            }
                        }
                        else
                        {
                            //保存日数はここまでしか下げることができません→録画レートを自動的に下げます状態
                            trackBarPreservSpan.Value = stStep3SelectParam._PreservDays;
                            pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString());
                            _bSetting = false;  //ユーザ操作無効状態を解除する
                            pSetInfoToScreen();
                            SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValue：保存日数2 必要HDD容量：" + _NeedHDDCapacity.ToString());
                            if (_bSetErr < 3)
                            {
                                psetStep3errormessageToScreen(7);
                            }
                            pButtonForwordEnabled();
                            pjudgeInputBitrate();
                            return false;
                        }

                    }

                    // The need is recomputed from the parameter changed in this pass, and the
                    // while condition tests it again.
                    ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
                    if (ret)
                    {
                        _NeedHDDCapacity = needHDDCapacity;

                    }
                }

                // A stored value of -1 means no value was set for that control, and the trackbar
                // is left alone.
                if (stStep3SelectParam._RecordingRate != -1)
                {
                    trackBarRatio.Value = stStep3SelectParam._RecordingRate;
                    pChangeRatioTrackToText(trackBarRatio.Value.ToString());
                }
                if (stStep3SelectParam._PreservDays != -1)
                {
                    trackBarPreservSpan.Value = stStep3SelectParam._PreservDays;
                    pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString());
                }
                // The interaction lock is lowered before the buttons and screen are refreshed, so
                // they reflect the final settings.
                _bSetting = false;  //ユーザ操作無効状態を解除する
                //戻るの操作ができないためここでボタン状態の変更を行っている。     
                pButtonForwordEnabled();
                pCamInfoSettingFromScreen();
                // The return value is ignored here. The call refreshes _MaxInputbitRate and
                // _TotalInputbitRate for the final settings.
                pjudgeInputBitrate();
                pSetInfoToScreen();
                return true;
            }
            catch (Exception e)
            {
                // Any exception ends the check with false after being traced and logged.
                Trace.WriteLine("Step3Ctrl.pjudgeSettingValue：例外");
                SharedInstance.AppLog.Write(e.ToString());
                return false;
            }
        }

        /// <summary>録画条件から必要HDDを計算する</summary>
        ///<param name="lNeedHDDCapacity">出力に必要HDDを返す</param>
        private bool pCalculationNeedHDDCapacity(ref double lNeedHDDCapacity)
        {
            // Gathers every input from stStep3SelectParam and the fields, so callers change those
            // fields first and then call this method to measure the result.
            bool ret = false;
            int intPreservDays = stStep3SelectParam._PreservDays;
            double managecoefficient = _ManageCoefficient;

            int intRecMode = stStep3SelectParam._RecMode;
            double dScheduleTime = _ScheduleTime;
            double VMDPreTime = stStep3SelectParam._VMDPreTime;
            double VMDPostTime = stStep3SelectParam._VMDPostTime;
            double RecordImageCapacity = 0.0;
            double RecordVideoCapacity = 0.0;
            double needHDDCapacity = 0.0;
            double recordinghourperday = 0.0; //記録時間(/day)
            // The output is zeroed first, so every path that does not reach the common calculation
            // returns 0.
            lNeedHDDCapacity = 0.0;
            // 1日あたりの記録時間を求める
            pCalculationRecordingTimeofday(intRecMode, dScheduleTime, VMDPreTime, VMDPostTime, ref recordinghourperday);
            // With no cameras both capacities stay 0, and the method returns true with a need of
            // 0.
            if (_CamNum >= 1)
            {
                pCalculationImageStorageCapacityFromMPEG(ref RecordVideoCapacity);
                pCalculationImageStorageCapacityFromJPEG(ref RecordImageCapacity);

            }
            // The common formula runs only when at least one of the two capacities is nonzero.
            if (RecordImageCapacity != 0 || RecordVideoCapacity != 0) //念のためチェック
            {
                ret = pCalculationNeedHDDCapacityCommon(RecordImageCapacity, RecordVideoCapacity, recordinghourperday, intPreservDays, managecoefficient, ref needHDDCapacity);
                // A failed common calculation is logged and reported as false, with the output
                // still 0.
                if (!ret)
                {
                    SharedInstance.AppLog.Write("Step3Ctrl.pCalculationNeedHDDCapacity：必要HDD容量不正：" + needHDDCapacity.ToString());
                    return false;
                }
                lNeedHDDCapacity = needHDDCapacity;
            }
            // True does not mean a need was computed; it may still be 0 as described above.
            return true;
        }

        ///<summary>2つ目の式
        ///  （保存日数を計算で最大にする。）</summary>
        private void pjudgeSettingValueToPreservDayMaximum(bool bNonCalSet, int isetVal)
        {
            // Finds the largest retention, in days, whose need stays below the disk. It starts at
            // one day and adds a day while the need fits, then narrows both the trackbar and the
            // numeric box to that maximum. When bNonCalSet is true, isetVal is clamped into the
            // new range instead of jumping to the maximum.
            bool ret = true;
            double needHDDCapacity = 0;
            // Counting starts at one day because that is the smallest retention this search can
            // produce.
            int workPreserver = 1;

            bool bSetZero = false;
            if (_HDDCapacity <= 0)
            {
                SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValueToPreservDayMaximum：HDD容量不正：0GB");
                return;
            }

            //保存日数1のときの必要HDD容量を求める
            stStep3SelectParam._PreservDays = workPreserver;
            // The one-day need decides whether the loop runs at all. If even one day does not fit,
            // workPreserver stays 1.
            ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
            if (ret)
            {
                _NeedHDDCapacity = needHDDCapacity;
            }
            _bSetting = true;  //ユーザ操作無効状態に切り替え

            // For example, with a 1000 disk and needs of 300, 600, 900 and 1200 for days 1 to 4,
            // the loop stops at 4 and the value is then stepped back to 3.
            while (_NeedHDDCapacity < _HDDCapacity)
            {
                workPreserver++;//最大保存日数は現在のWorkという訳である
                //2010.3.6 不正字容量を取得してしまったので、現在画質で入らなかったら、画質に通知させる
                if (!stStep3SelectParam._firstSetflag && 0 == _NeedHDDCapacity)
                {
                    // A need of 0 outside the first setup means the size cannot be measured. The
                    // search stops, and the current trackbar maximum is kept as the limit.
                    bSetZero = true;
                    break;
                }
                stStep3SelectParam._PreservDays = workPreserver;

                ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
                if (ret)
                {
                    _NeedHDDCapacity = needHDDCapacity;

                }
              
                //万が一不正値が出力された場合は抜けてしまう。
                if (needHDDCapacity <= 0)
                {
                    // A non-positive need in the middle of the search aborts without touching the
                    // trackbar. _PreservDays is left at the last value tried.
                    SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValueToPreservDayMaximum：容量不正：");
                    _bSetting = false;  //ユーザ操作無効状態を解除する
                    return;
                }
            }

            // The loop always exits one day past the last fitting value, so the count is stepped
            // back. This does not happen when the count is already at the trackbar minimum.
            if ( bSetZero)
            {
                workPreserver = trackBarPreservSpan.Maximum;
            }
            else if (workPreserver > trackBarPreservSpan.Minimum)
            {      
                workPreserver--;              
                //workPreserverを計算1回前の値にするため 
            }
            
            // The trackbar, the numeric box and the label all share the same new maximum.
            trackBarPreservSpan.Maximum = workPreserver;
            nuPreserveDay.Maximum = workPreserver;
            lblPreserveDayMax.Text = workPreserver.ToString();
            // A value that was already loaded is kept when it lies in range, and is clamped to the
            // minimum or maximum otherwise. Both the trackbar and _PreservDays receive the result.
            if( bNonCalSet)
			{
				//読み込んでいた場合                   
		        if( trackBarPreservSpan.Minimum > isetVal)
		        {
		        	trackBarPreservSpan.Value = trackBarPreservSpan.Minimum;
		        	stStep3SelectParam._PreservDays = trackBarPreservSpan.Minimum;
		        }
		        else if( trackBarPreservSpan.Maximum < isetVal)
		        {
		        	trackBarPreservSpan.Value = trackBarPreservSpan.Maximum;
		        	stStep3SelectParam._PreservDays = trackBarPreservSpan.Maximum;
		        }
		        else 
		        {
		        	trackBarPreservSpan.Value = isetVal;
		        	stStep3SelectParam._PreservDays = isetVal;
		        }
			}
			else
			{
				trackBarPreservSpan.Value = workPreserver;
		        stStep3SelectParam._PreservDays = workPreserver;
			}
            // The need is measured again for the retention actually chosen, which can differ from
            // workPreserver when a loaded value was kept.
            ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
            if (ret)
            {
                _NeedHDDCapacity = needHDDCapacity;

            }

            pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString((System.IFormatProvider)null));

            // Message 6 reports that even the chosen retention does not fit. Otherwise the message
            // area is cleared only when _bSetErr is below 2, is not 1, and p is set.
            if (_NeedHDDCapacity > _HDDCapacity)//足りていない状態 NG
            {
                if (_bSetErr < 3)
                {
                   psetStep3errormessageToScreen(6);
                }
            }
            else
            {
                if (_bSetErr < 2 && _bSetErr != 1 && p != null)
                {
                    psetStep3errormessageToScreen(0);
                }
            }
            pButtonForwordEnabled();
            pSetInfoToScreen();
            _bSetting = false;  //ユーザ操作無効状態を解除する
        }


      
        //画質を計算で最大にする。
        private void pjudgeSettingValueToQuarityMaximum()
        {
            // Finds the highest image quality that still fits the disk. It starts at quality 0 and
            // raises the value one step at a time, refreshing the camera information and the need
            // after each step. The result is written to both the quality trackbar and
            // stStep3SelectParam._Quarity.
            bool ret = true;
            double needHDDCapacity = 0;
            int workQuarity = 0;

            bool bSetZero = false;
            if (_HDDCapacity <= 0)
            {
                SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValueToPreservDayMaximum：HDD容量不正：0GB");
                return;
            }
            //画質セレクト最小値
            stStep3SelectParam._Quarity = 0;
            // The camera information is refreshed after every change to _Quarity and before the
            // need is measured.
            pCamInfoSettingFromScreen();

            //画質最小のときの必要HDD容量を求める
            ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
            if (ret)
            {
                _NeedHDDCapacity = needHDDCapacity;
            }
            _bSetting = true;  //ユーザ操作無効状態に切り替え

            // For example, with a 1000 disk and needs of 400, 700 and 1100 at qualities 0, 1 and
            // 2, the loop exits at 2 and the result is stepped back to 1.
            while (_NeedHDDCapacity < _HDDCapacity)
            {
                workQuarity++;//最大保存日数は変わらないはず。
                //2010.3.6 不正字容量を取得してしまったので、現在の画質で入らなかったら画質に通知させる
                if (stStep3SelectParam._Quarity > 2 || 0 == _NeedHDDCapacity)
                {
                    // The search also stops once the stored quality is above 2, or when the need
                    // measures 0. In both cases the quality is set to 2, so 2 is the highest value
                    // this method can return.
                    bSetZero = true;
                    break;
                }
                stStep3SelectParam._Quarity = workQuarity;

                pCamInfoSettingFromScreen();

                ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
                if (ret)
                {
                    _NeedHDDCapacity = needHDDCapacity;

                }

                //万が一不正値が出力された場合は抜けてしまう。
                if (needHDDCapacity <= 0)
                {
                    // A non-positive need in the middle of the search aborts, leaving _Quarity at
                    // the last value tried and the trackbar unchanged.
                    SharedInstance.AppLog.Write("Step3Ctrl.pjudgeSettingValueToPreservDayMaximum：容量不正：");
                    _bSetting = false;  //ユーザ操作無効状態を解除する
                    return;
                }
            }

            if (bSetZero)
            {
                workQuarity = 2;
            }
            else if (workQuarity == 0)
            {
                // A count of 0 means even the lowest quality did not fit, so 0 is kept.
                workQuarity = 0;
            }
            else
            {      
                workQuarity--;              
                //workQuarityを計算1回前の値にするため 
            }
            
            // The final quality is applied, the camera information is rebuilt and the need is
            // measured once more for this choice.
            trackBarImgQuarity.Value = workQuarity;
            stStep3SelectParam._Quarity = workQuarity;
            pCamInfoSettingFromScreen();

            ret = pCalculationNeedHDDCapacity(ref needHDDCapacity);
            if (ret)
            {
                _NeedHDDCapacity = needHDDCapacity;

            }

            pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString((System.IFormatProvider)null));

            // As in the retention search, message 6 is shown when the final choice still does not
            // fit. Otherwise the message area is cleared under the same _bSetErr and p conditions.
            if (_NeedHDDCapacity > _HDDCapacity)//足りていない状態 NG
            {
                if (_bSetErr < 3)
                {
                    psetStep3errormessageToScreen(6);
                }
            }
            else
            {
                if (_bSetErr < 2 && _bSetErr != 1 && p != null)
                {
                    psetStep3errormessageToScreen(0);
                }
            }
            pButtonForwordEnabled();
            pSetInfoToScreen();
            _bSetting = false;  //ユーザ操作無効状態を解除する
        }

        ///<summary>入力ビットレート算出</summary>
        private bool pjudgeInputBitrate()
        {
            // Computes the total input bit rate of all connected cameras and the allowed maximum,
            // and stores both figures in fields.
            double TotalConnectCameraBitRrate = 0.0;
            double MaxConnectCameraBitRrate = 0.0;
            if (_CamNum >= 1)
            {

                // Both figures come from pCalculationInputBitrate and are stored before the
                // comparison, so they are refreshed even when the check fails.
                pCalculationInputBitrate(ref TotalConnectCameraBitRrate, ref MaxConnectCameraBitRrate);

                _MaxInputbitRate = MaxConnectCameraBitRrate;
                _TotalInputbitRate = TotalConnectCameraBitRrate;

                // The load is accepted when the total does not exceed the maximum. For example, a
                // total of 80 against a maximum of 100 returns true, while 120 returns false.
                if (TotalConnectCameraBitRrate <= MaxConnectCameraBitRrate)
                {
                    return true;
                }
                return false;
            }
            // With no cameras the check fails and the stored rates keep their earlier values.
            return false;
        }
	}

}
