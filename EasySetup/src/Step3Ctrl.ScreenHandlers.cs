/*
 * Fills the Step3Ctrl screen from the shared camera info, selection and capacity fields, draws the
 * two daily schedule bars, sets the preservation-day range, shows status messages, and handles the
 * events of the preservation-span, quality and motion-ratio trackbars, the day up-down, the
 * priority radios and the recording-mode combo. Each trackbar handler returns early while
 * _bSetting is true. Otherwise it copies the value to text, pulls screen values into camera info
 * with pCamInfoSettingFromScreen and checks them with pjudgeSettingValue. When that check passes
 * and _firstSetflag is set, the quality, ratio and priority handlers also recompute the maximum
 * preservation span. pSetInfoToScreen and the recording-mode handler hold _bSetting true while
 * they write controls themselves. _bSetErr, stored by psetStep3errormessageToScreen, is read by
 * pButtonForwordEnabled to decide whether the forward button is usable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;
using AcCamCtrl = Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace EasySetup
{
    public partial class Step3Ctrl: CommonParts
    {
        #region ■■ privateメソッド(bool) ■■

        #region　・・・　step3ｺﾝﾄﾛｰﾙ設定値を画面へ　・・・

        /// <summary>
        /// Writes per-camera values and capacity totals from caminfo, stStep3SelectParam and the
        /// capacity fields into the labels, combos and text boxes. For the resolution combos it
        /// also picks a value when none is saved and writes that choice back into
        /// stStep3SelectParam._CamResolution and caminfo.iResolution, so a call changes state as
        /// well as the display.
        /// </summary>
        private void pSetInfoToScreen()
        {
            // iMax holds the resolution index found by probing the model table; the loop resets it
            // to -1 for each camera, and -1 means no index was found.
            int iMax = -1;
            string sTemp = null;
            string sTemp2 = null;
            // Keeps the caller's _bSetting value so it can be restored after each resolution combo
            // is rebuilt, instead of being forced to false.
            bool bOldSetting = false;

            //解像度の設定
            if (isResolution == false)
            {
                // The saved resolution type is used only when it is set (not -1) and the combo has
                // items; otherwise index 1 is selected. When isResolution is true this block and
                // the per-camera resolution block below are both skipped.
                if (stStep3SelectParam._ResolutionType != -1 && cboResolutionType.Items.Count > 0)
                {
                    cboResolutionType.SelectedIndex = stStep3SelectParam._ResolutionType;
                }
                else
                {
                    cboResolutionType.SelectedIndex = 1;//デフォルトは優先
                }
            }
            
            //全台情報設定
            for (int iCnt = 0; iCnt < _SettingCamNum; iCnt++)
            {
                iMax = -1;

                //機種が設置されている場合
                if (caminfo[iCnt].iModelCamera != (int)AcCommon.SystemAdmin.ModelCamera.MC_UNKNOWN)
                {
                    //CH
                    int iCH = iCnt + 1;
                    // Channel labels are 1-based: camera slot 0 shows "1".
                    lblCHs[iCnt].Text = iCH.ToString();

                    //圧縮方式/ビデオコーデック
                    if (caminfo[iCnt].iImageCompression != -1)
                    {
                        // A compression value of 0 shows the text for that compression value; any
                        // other value shows the text for the MPEG encoding format instead. A
                        // failed lookup leaves "-".
                        sTemp = "-";
                        if (caminfo[iCnt].iImageCompression != 0)
                        {
                            //iMPEG-4
                            if (pGetIndexToStringParam(caminfo[iCnt].iMpegVideoEncodingFormat,
                                                       XML_PARAM_ENCODING_FORMAT,
                                                       ref sTemp) == false)
                            {
                                sTemp = "-";
                            }
                        }
                        else
                        {
                            //Ｍ－ＪＰＥＧ
                            if (pGetIndexToStringParam(caminfo[iCnt].iImageCompression,
                                    XML_PARAM_IMAGE_COMPRESSION,
                                    ref sTemp) == false)
                            {
                                sTemp = "-";
                            }
                        }

                        lblImageComps[iCnt].Text = sTemp;
                    }
                    else
                    {
                        // A compression value of -1 shows "-" without any lookup.
                        lblImageComps[iCnt].Text = "-";
                    }

                    //解像度
                    if (isResolution == false)
                    {
                        // The combo is rebuilt only when the camera has a resolution value; with
                        // -1 it is reduced to a single "-" entry.
                        if (caminfo[iCnt].iResolution != -1)
                        {
                            sTemp = "-";
                            if (pGetIndexToStringParam(caminfo[iCnt].iResolution,
                                    XML_PARAM_RESOLUTION,
                                    ref sTemp) == false)
                            {
                                sTemp = "-";
                            }

                            // _bSetting is held true while items and selections change, so the
                            // handlers in this class that check it return early instead of
                            // recomputing on every change.
                            bOldSetting = _bSetting;
                            _bSetting = true;
                            cbocboResolutions[iCnt].Items.Clear();
                            // Indexes are probed from 5 down to 0, so the combo lists them in
                            // descending index order. An index is added only if the model table
                            // returns a Power entry for this camera's model, quality kind and rate
                            // kind, and the index also has display text. Because each match
                            // overwrites iMax, it ends as the smallest index whose Power entry is
                            // "1", or -1 if there is none.
                            for (int i = 5; i >= 0; i--)
                            {
                                sTemp = null;
                                sTemp2 = null;
                                if (pXmlfileGetStringParam(caminfo[iCnt].iModelCamera, caminfo[iCnt].icamQualityKind, caminfo[iCnt].icamRateKind, i, (int)AcMgrCmnXml.XmlCmnDefinition.RefParam.Power, ref sTemp2))
                                {
                                    if (pGetIndexToStringParam(i,
                                                              XML_PARAM_RESOLUTION,
                                                              ref sTemp))
                                    {
                                        if (sTemp2 == "1")
                                        {
                                            //接続状態
                                            iMax = i;
                                        }
                                        cbocboResolutions[iCnt].Items.Add(sTemp);
                                    }
                                }
                            }
                            // Order of choice: a saved per-camera resolution first, then the
                            // resolution type combo, then the probed iMax. If the saved index has
                            // no display text, the combo is disabled.
                            if (stStep3SelectParam._CamResolution[iCnt] != -1)
                            {
                                //ファイルから取得
                                if (pGetIndexToStringParam(stStep3SelectParam._CamResolution[iCnt],
                                              XML_PARAM_RESOLUTION,
                                              ref sTemp))
                                {
                                    cbocboResolutions[iCnt].SelectedItem = sTemp;
                                }
                                else
                                {
                                    cbocboResolutions[iCnt].Enabled = false;
                                }
                            }
                            else if (cboResolutionType.SelectedIndex != -1)
                            {
                                // Type 0 repeats the probe and selects each index whose Power
                                // entry is "1" in turn. The last one selected, which is the
                                // smallest such index, is what remains in the combo and in both
                                // stored fields. If nothing matches, nothing is selected or
                                // stored.
                                if (cboResolutionType.SelectedIndex == 0)
                                {
                                    //高画質・高解像度
                                    for (int i = 5; i >= 0; i--)
                                    {
                                        sTemp = null;
                                        sTemp2 = null;
                                        if (pXmlfileGetStringParam(caminfo[iCnt].iModelCamera, caminfo[iCnt].icamQualityKind, caminfo[iCnt].icamRateKind, i, (int)AcMgrCmnXml.XmlCmnDefinition.RefParam.Power, ref sTemp2))
                                        {
                                            if (pGetIndexToStringParam(i,
                                                                      XML_PARAM_RESOLUTION,
                                                                      ref sTemp))
                                            {
                                                if (sTemp2 == "1")
                                                {
                                                    //接続状態
                                                    cbocboResolutions[iCnt].SelectedItem = sTemp;
                                                    stStep3SelectParam._CamResolution[iCnt] = i;
                                                    // Each automatic choice is copied into
                                                    // caminfo[iCnt].iResolution as well, so caminfo and
                                                    // stStep3SelectParam agree once the screen has been
                                                    // filled.
                                                    caminfo[iCnt].iResolution = stStep3SelectParam._CamResolution[iCnt];
                                                }
                                            }
                                        }
                                    }

                                }
                                else if (cboResolutionType.SelectedIndex == 1)
                                {
                                    //優先
                                    cbocboResolutions[iCnt].SelectedItem = CmnForm.GetWord(8222);
                                    // Types 1 and 2 store the fixed indexes 1 and 0 and select the
                                    // item by its display word rather than by its position.
                                    stStep3SelectParam._CamResolution[iCnt] = 1;
                                    caminfo[iCnt].iResolution = stStep3SelectParam._CamResolution[iCnt];
                                }
                                else if (cboResolutionType.SelectedIndex == 2)
                                {
                                    //高速・省データ
                                    cbocboResolutions[iCnt].SelectedItem = CmnForm.GetWord(8221);
                                    stStep3SelectParam._CamResolution[iCnt] = 0;
                                    caminfo[iCnt].iResolution = stStep3SelectParam._CamResolution[iCnt];
                                }
                            }
                            else
                            {
                                //繋がっているカメラの最大
                                if (pGetIndexToStringParam(iMax,
                                              XML_PARAM_RESOLUTION,
                                              ref sTemp))
                                {
                                    // Reached only when no saved value exists and the type combo
                                    // has no selection. iMax is selected and stored only if it has
                                    // display text.
                                    cbocboResolutions[iCnt].SelectedItem = sTemp;
                                    stStep3SelectParam._CamResolution[iCnt] = iMax;
                                    caminfo[iCnt].iResolution = stStep3SelectParam._CamResolution[iCnt];
                                }
                            }
                            // Restores the flag saved before the rebuild, so a caller that had
                            // already set _bSetting keeps it set.
                            _bSetting = bOldSetting;
                        }
                        else
                        {
                            cbocboResolutions[iCnt].Items.Clear();
                            cbocboResolutions[iCnt].Items.Add("-");
                        }
                    }

                    //録画レート
                    if (caminfo[iCnt].iRecRate != -1)
                    {
                        // The rate text is looked up with INT_ERRORCODE_SCHTIME15THAN passed as
                        // the parameter key, and a failed lookup shows "-".
                        sTemp = "-";
                        if (pGetIndexToStringParam(caminfo[iCnt].iRecRate,
                                INT_ERRORCODE_SCHTIME15THAN,
                                ref sTemp) == false)
                        {
                            sTemp = "-";
                        }
                        // When the rate text equals word 8237, it is replaced by one of five words
                        // chosen by iTemp. iTemp is the shared _RecordingRate when iPreRecRate is
                        // -1, and iPreRecRate minus 5 otherwise. Example: iPreRecRate 7 gives
                        // iTemp 2 and word 8233. An iTemp outside 0 to 4 keeps the word 8237 text.
                        if (sTemp == CmnForm.GetWord(8237))//全台同一録画レートの場合
                        {
                            int iTemp;
                            if (caminfo[iCnt].iPreRecRate == -1)
                            {
                                iTemp = stStep3SelectParam._RecordingRate;
                            }
                            else
                            {
                                iTemp = (caminfo[iCnt].iPreRecRate - 5);
                            }

                            switch (iTemp)
                            {
                                case 0: sTemp = CmnForm.GetWord(8231); break;
                                case 1: sTemp = CmnForm.GetWord(8232); break;
                                case 2: sTemp = CmnForm.GetWord(8233); break;
                                case 3: sTemp = CmnForm.GetWord(8234); break;
                                case 4: sTemp = CmnForm.GetWord(8239); break;
                            }
                        }
                        lblRecRates[iCnt].Text = sTemp;
                    }
                    else
                    {
                        lblRecRates[iCnt].Text = "-";
                    }

                    //録画画質
                    if (caminfo[iCnt].iQuality != -1)
                    {
                        sTemp = "-";
                        // The quality text is looked up with INT_ERRORCODE_SCHTIMESTARTENDREV as
                        // the parameter key; for models that are not BB, the looked-up text is
                        // shown as it is.
                        if (pGetIndexToStringParam(caminfo[iCnt].iQuality,
                                INT_ERRORCODE_SCHTIMESTARTENDREV,
                                ref sTemp) == false)
                        {
                            sTemp = "-";
                        }
                        // For BB models the looked-up text is a code string, and
                        // IsModelCameraBBNewOld picks the code set. Result 2 maps "0", "5" and
                        // "9", and result 1 maps "3", "2" and "1", onto the same three words 8252,
                        // 8251 and 8250. Other codes and other results keep the raw text.
                        bool l_bIsModelCameraBB = AcCamCtrl.CamCtrl.IsModelCameraBB((AcCommon.SystemAdmin.ModelCamera)(caminfo[iCnt].iModelCamera));
                        if (l_bIsModelCameraBB)
                        {
                            int l_iIsModelCameraBBNewOld = AcCamCtrl.CamCtrl.IsModelCameraBBNewOld((AcCommon.SystemAdmin.ModelCamera)(caminfo[iCnt].iModelCamera));
                            if (l_iIsModelCameraBBNewOld == 2)
                            {
                                switch (sTemp)
                                {
                                    case "0":
                                        sTemp = CmnForm.GetWord(8252);//全台により最高
                                        break;
                                    case "5":
                                        sTemp = CmnForm.GetWord(8251);//全台により高画質
                                        break;
                                    case "9":
                                        sTemp = CmnForm.GetWord(8250);//全台により標準
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else if (l_iIsModelCameraBBNewOld == 1)
                            {
                                switch (sTemp)
                                {
                                    case "3":
                                        sTemp = CmnForm.GetWord(8252);//全台により最高
                                        break;
                                    case "2":
                                        sTemp = CmnForm.GetWord(8251);//全台により高画質
                                        break;
                                    case "1":
                                        sTemp = CmnForm.GetWord(8250);//全台により標準
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        lblQuarities[iCnt].Text = sTemp;
                    }
                    else
                    {
                        lblQuarities[iCnt].Text = "-";
                    }
                }
                //機種が非設置の場合 
                else
                {
                    // A slot with no known model gets an empty, disabled resolution combo; its CH,
                    // compression, rate and quality labels are not written here.
                    cbocboResolutions[iCnt].Enabled = false;
                    cbocboResolutions[iCnt].Items.Clear();
                }
            }


            //画像蓄積
            txtHDDCapacity.Text = _HDDCapacity.ToString();                    //設定値

            //必要容量
            double hNeedHDDCapacity = _NeedHDDCapacity;
            // The required capacity is rounded up to 2 places by ToRoundUp. Any positive amount
            // still below D_IMGRR_0_1IPS is raised to that constant, so a small nonzero need never
            // shows less than it, while zero stays zero. The text is then formatted with one
            // decimal.
            double dResult = ToRoundUp(hNeedHDDCapacity, 2);
            if (dResult < D_IMGRR_0_1IPS && hNeedHDDCapacity > 0)
            {
                dResult = D_IMGRR_0_1IPS;
            }
            txtNeedHDDCapacity.Text = dResult.ToString("0.0");                //必要容量

            //最高ビットレート
            double dInputbitRateMax = (double)_MaxInputbitRate / 1024;     //入力ビットレートの最大値（平常時）［MB/s］
            txtInputBitrateMax.Text = dInputbitRateMax.ToString();//最大


            //平均ビットレート
            double dTotalInputbitRate = (double)_TotalInputbitRate / 1024;     //カメラ情報より取得した入力ビットレートの平均
            // The average gets the same round-up and positive-minimum treatment as the required
            // capacity above.
            double dResult_Totalbitrate = ToRoundUp(dTotalInputbitRate, 2);
            if (dResult_Totalbitrate < D_IMGRR_0_1IPS && dTotalInputbitRate > 0)
            {
                dResult_Totalbitrate = D_IMGRR_0_1IPS;
            }
            txtInputBitrateTotal.Text = dResult_Totalbitrate.ToString("0.0"); //平均
        }

        #endregion

        #region　・・・　1日のｽｹｼﾞｭｰﾙ表示設定・・・
        /// <summary>
        /// 1日のｽｹｼﾞｭｰﾙ表示設定
        /// </summary>
        /// <param name="stEveryTime">時間帯</param>
        /// <param name="iTimeNo">1日のｽｹｼﾞｭｰﾙ画像SETNO</param>
        private void pSetScheduleInfoToScreen(RecScheduleRecTimeTables stEveryTime, int iTimeNo)
        {
            //録画モード表示
            lblSetRecMode.Text = cmbRecordingMode.Text;

            // Colors are indexed by iScheRecProgram: 0 uses the schedule panel color, 1 the VMD
            // panel color, and 2 and 3 both use the none color. A program value outside 0 to 3
            // throws when this array is indexed.
            Color[] backColors = new Color[] { pnlBaseScheRec.BackColor , pnlBaseVMDRec.BackColor ,pnlBaseNoneRec.BackColor , pnlBaseNoneRec.BackColor };


            // If any time field or the program is unset (-1), this slot's bar is hidden and the
            // shared first-slot fields are left untouched. iTimeNo is 1-based, so slot 1 uses
            // pnlScheRecTimes[0].
            if (stEveryTime.iScheRecStartHour == -1 ||
                stEveryTime.iScheRecStartMinute == -1 ||
                stEveryTime.iScheRecEndHour == -1 ||
                stEveryTime.iScheRecEndMinute == -1 ||
                stEveryTime.iScheRecProgram == -1)
            {
                pnlScheRecTimes[iTimeNo - 1].Visible = false;
                return;
            }

            int hsHour = 0;
            hsHour = stEveryTime.iScheRecStartHour;

            int hsMinute = 0;
            hsMinute = stEveryTime.iScheRecStartMinute;

            int heHour = 0;
            heHour = stEveryTime.iScheRecEndHour;

            int heMinute = 0;
            heMinute = stEveryTime.iScheRecEndMinute;

            int Drec = 0;
            Drec = stEveryTime.iScheRecProgram;

            // Hours are turned into minutes, so start and end become minute-of-day counts.
            hsHour = hsHour * 60;
            heHour = heHour * 60;

            // This is pixels per minute of a 1440-minute day. Example: a pnlALL 720 pixels wide
            // gives 0.5.
            double sizeWidth = pnlALL.Size.Width / (double)1440;

            // tt is the truncated left pixel of the bar. At 0.5 pixels per minute, a 6:00 start is
            // 360 minutes, which gives 180.
            double rrr1 = sizeWidth * (hsHour + hsMinute);
            int tt = (int)rrr1;

            // The width is measured from the truncated left edge and then truncated. Continuing
            // the example, a 12:30 end is 750 minutes, or 375 pixels, and 375 minus 180 gives 195.
            double rrr2 = sizeWidth * (heHour + heMinute) - tt;
            int xx = (int)rrr2;

            // Slot 1 stores its exact and truncated widths. Slot 2 reads them, may move its left
            // edge one pixel right, and then clears both. Slot 1 has to be drawn before slot 2 for
            // this adjustment to see slot 1's values.
            if (iTimeNo == 1)
            {
                _do_first_sizeWidthCapacity = rrr2;
                _in_first_sizeWidthCapacity = xx;
            }
            else
            {
                // The shift happens only when slot 1's exact width differs from slot 2's exact
                // start while slot 1's truncated width equals slot 2's truncated start.
                if ((_do_first_sizeWidthCapacity != rrr1) && (_in_first_sizeWidthCapacity == tt))
                {
                    tt++;
                }
                _in_first_sizeWidthCapacity = 0;
                _do_first_sizeWidthCapacity = 0;
            }

            pnlScheRecTimes[iTimeNo - 1].Width = xx;
            // Every bar takes the full height of pnlALL; only its left edge, width and color
            // depend on the schedule.
            pnlScheRecTimes[iTimeNo - 1].Height = pnlALL.Height;

            pnlScheRecTimes[iTimeNo - 1].Left = tt;
            pnlScheRecTimes[iTimeNo - 1].BackColor = backColors[Drec];

            pnlScheRecTimes[iTimeNo - 1].Visible = true;
        }

        #endregion

        #region　・・・　画像保存期間表示設定　・・・

        /// <summary>
        /// 画像保存期間表示設定
        /// </summary>
        private void pSetPreservSpanToScreen()
        {
            // The day range comes from _PreservDaysMin and _PreservDaysMax; the repeated
            // assignments below leave the same values.
            int minDay = _PreservDaysMin;
            int maxDay = _PreservDaysMax;
            minDay = _PreservDaysMin;
            maxDay = _PreservDaysMax;

            // The lower bound is raised to at least 1, so a minimum of 0 with a maximum of 30
            // gives a range of 1 to 30. The maximum is used unchanged.
            if (minDay < 1)
            {
                minDay = 1;
            }
            trackBarPreservSpan.Minimum = minDay;
            lblPreserveDayMin.Text = minDay.ToString();

            trackBarPreservSpan.Maximum = maxDay;
            lblPreserveDayMax.Text = maxDay.ToString();

            // The up-down gets the same bounds as the trackbar, so numericUpDownValueChanged can
            // copy its value into the trackbar within range.
            nuPreserveDay.Minimum = (decimal)minDay;
            nuPreserveDay.Maximum = (decimal)maxDay;
        }
        #endregion

        /// <summary>
        /// セットアップメッセージ
        /// </summary> 
        /// <param name="selectIndex"></param>
        private void psetStep3errormessageToScreen(int selectIndex)
        {
            // Nothing is shown, and _bSetErr keeps its old value, until EasySetupMain.IsLinkUpOK
            // is true; the same happens when p is null.
            if (EasySetupMain.IsLinkUpOK == false)
            {
                return;
            }

            //メッセージ取得した取得
            string message = null;
            if (p != null)
            {
                // Each index picks message text from CmnForm.GetWord and an error level for
                // _bSetErr. Indexes 1 and 2 give level 4; 6, 7 and 15 give 2; 10 to 13 give 3; 3,
                // 4, 5, 8, 9 and 14 give 1. Index 0, or any index not listed, gives an empty
                // message and level 0.
                switch (selectIndex)
                {
                    case 0:
                        //メッセージ
                        message = "";
                        //0:正常, 1:警告1(黄), 2:警告2(赤), 3:警告3(黄、次ﾎﾞﾀﾝ有効)
                        _bSetErr = 0;
                        break;
                    case 1:
                        //メッセージ
                        message = CmnForm.GetWord(8500);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8501);
                        // Level 4 also disables the forward button. The recording-mode handler
                        // skips its clearing call while _bSetErr is 4, so in that handler this
                        // message is kept.
                        _bSetErr = 4;
                        break;
                    case 2:
                        //メッセージ
                        message = CmnForm.GetWord(8502);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8503);
                        _bSetErr = 4;
                        break;
                    case 3:
                        //取得結果判定
                        message = CmnForm.GetWord(8504);
                        _bSetErr = 1;
                        break;
                    case 4:
                        //取得結果判定
                        message = CmnForm.GetWord(8505);
                        _bSetErr = 1;
                        break;
                    case 5:
                        //取得結果判定
                        message = CmnForm.GetWord(8526);
                        _bSetErr = 1;
                        break;
                    case 6:
                        //メッセージ
                        message = CmnForm.GetWord(8506);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8507);
                        _bSetErr = 2;
                        break;
                    case 7:
                        //メッセージ
                        message = CmnForm.GetWord(8508);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8509);
                        _bSetErr = 2;
                        break;
                    case 8:
                        //メッセージ
                        message = CmnForm.GetWord(8510);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8511);
                        _bSetErr = 1;
                        break;
                    case 9:
                        //メッセージ
                        message = CmnForm.GetWord(8512);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8513);
                        _bSetErr = 1;
                        break;
                    case 10:
                        //メッセージ
                        message = CmnForm.GetWord(8514);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8515);
                        _bSetErr = 3;
                        break;
                    case 11:
                        //メッセージ
                        message = CmnForm.GetWord(8516);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8517);
                        _bSetErr = 3;
                        break;
                    case 12:
                        //メッセージ
                        message = CmnForm.GetWord(8518);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8519);
                        _bSetErr = 3;
                        break;
                    case 13:
                        //メッセージ
                        message = CmnForm.GetWord(8520);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8521);
                        _bSetErr = 3;
                        break;
                    case 14:
                        //取得結果判定
                        message = CmnForm.GetWord(8522);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8523);
                        _bSetErr = 1;
                        break;
                    case 15:
                        //取得結果判定
                        message = CmnForm.GetWord(8524);
                        message += Environment.NewLine;
                        message += CmnForm.GetWord(8525);
                        _bSetErr = 2;
                        break;
                    default:
                        //取得結果判定
                        message = "";
                        _bSetErr = 0;
                        break;
                }

                //メッセージ送出
                MessageEventHandler topEvent = new MessageEventHandler(p.Invoke);
                // The message goes through p.Invoke wrapped in a MessageEventHandler and is run
                // with Control.Invoke, so it is delivered on this control's UI thread and the call
                // waits for it to finish.
                this.Invoke(topEvent, new DetectEventMessage(1, message));
            }

        }      


        /// <summary>
        /// 次ボタンの使用可能判定
        /// </summary>
	    private void pButtonForwordEnabled()
        {
            // Levels 0 and 1 enable the main window's forward button, and 2, 3 and 4 disable it.
            // The level is the one psetStep3errormessageToScreen last stored.
            if (_bSetErr < 2)
            {
                EasySetupMain.mainWindow.btnForward.Enabled = true;
            }
            else
            {
                EasySetupMain.mainWindow.btnForward.Enabled = false;
            }
        }



        #endregion

        #region ■■ private イベントメソッド ■■

        #region　・・・　画像保存期間イベント　・・・
        /// <summary>
        /// trackBarの値が変更した時のイベント
        /// </summary>
        private void trackBarPreservSpanValueChanged()
        {
            // Nothing happens while _bSetting is true. Otherwise the trackbar value is copied to
            // the day text, screen values are pulled into camera info, and pjudgeSettingValue runs
            // with 1, in that order.
            if (_bSetting == false)
            {
                pChangePreservSpanTrackToText(trackBarPreservSpan.Value.ToString());
                pCamInfoSettingFromScreen();

                pjudgeSettingValue(1);   //画像保存期間
            }
        }

        /// <summary>
        /// マウスの左ボタンを上げたイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarPreservSpan_MouseUp(object sender, MouseEventArgs e)
        {
            // The value is set from the click position. A click at x 8 or less gives Minimum, and
            // one at 270 or more gives Maximum. A click in between is mapped linearly across Width
            // minus 16 pixels and rounded. The 8 and 270 edges are fixed numbers, not taken from
            // Width.
            int iTracKValue;

            //左端リミット内
            if (e.X <= 8)
            {
                iTracKValue = trackBarPreservSpan.Minimum;
            }
            else if (e.X >= 270)
            {
                iTracKValue = trackBarPreservSpan.Maximum;
            }
            else
            {
                double min = trackBarPreservSpan.Minimum;
                // Example: with Width 278, a range of 1 to 31 and a click at x 139, (139 - 8) /
                // 262 = 0.5, so the value is 1 + 0.5 × 30 = 16.
                double dpoint = ((double)e.X - 8) / (double)(trackBarPreservSpan.Width - 16);
                double extent = (trackBarPreservSpan.Maximum - trackBarPreservSpan.Minimum);
                double dRet = min + (dpoint * extent);
                // Math.Round rounds halves to the even neighbour, so a position landing exactly on
                // .5 goes to the even value.
                dRet = (double)Math.Round(dRet);
                iTracKValue = Convert.ToInt32(dRet);

                //最終値念のため
                if (iTracKValue< trackBarPreservSpan.Minimum)
                {
                    iTracKValue = trackBarPreservSpan.Minimum;
                }
                else if (iTracKValue > trackBarPreservSpan.Maximum)
                {
                    iTracKValue = trackBarPreservSpan.Maximum;
                }
            }

            // TrackBar.Value throws for a value outside Minimum to Maximum, and the clamping above
            // keeps the value in range; the changed method is then called directly.
            trackBarPreservSpan.Value = iTracKValue;

            trackBarPreservSpanValueChanged();
        }

        /// <summary>
        /// キーの値が変わった時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarPreservSpan_KeyDown(object sender, KeyEventArgs e)
        {
            int iTracKValue = 0;

            // Windows virtual key codes 33 to 40 are mapped to a new value. Home and End jump to
            // the ends, while the arrows, PageUp and PageDown all move by exactly one step. Any
            // other key returns without touching the value or recomputing anything.
            switch (e.KeyValue)
            {
                case 36: //Qa_HOMEキー
                    iTracKValue = trackBarPreservSpan.Minimum;
                    break;
                case 37: //Qa_左カーソルキー
                    iTracKValue = trackBarPreservSpan.Value - 1;
                    break;
                case 38: //Qa_上カーソルキー
                    iTracKValue = trackBarPreservSpan.Value + 1;
                    break;
                case 39: //Qa_右カーソルキー
                    iTracKValue = trackBarPreservSpan.Value + 1;
                    break;
                case 40: //Qa_下カーソルキー
                    iTracKValue = trackBarPreservSpan.Value - 1;
                    break;
                case 33: //Qa_PageUpキー
                    iTracKValue = trackBarPreservSpan.Value + 1;
                    break;
                case 34: //Qa_PageDownキー
                    iTracKValue = trackBarPreservSpan.Value - 1;
                    break;
                case 35: //Qa_ENDキー
                    iTracKValue = trackBarPreservSpan.Maximum;
                    break;
                default:
                    //離散値ではないキー
                    return;
            }


            //左端リミット内
            if (iTracKValue < trackBarPreservSpan.Minimum)
            {
                // A step past either end becomes that end; for example, Left at Minimum stays at
                // Minimum.
                iTracKValue = trackBarPreservSpan.Minimum;
            }
            else if (iTracKValue > trackBarPreservSpan.Maximum)
            {
                iTracKValue = trackBarPreservSpan.Maximum;
            }

            trackBarPreservSpan.Value = iTracKValue;

            trackBarPreservSpanValueChanged();
        }

        /// <summary>
        /// nuPreserveDay値変わった時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to int. The up-down shares the trackbar's bounds from
            // pSetPreservSpanToScreen, so the value fits. The changed method is called directly
            // and does nothing while _bSetting is true.
            trackBarPreservSpan.Value = (int)nuPreserveDay.Value;
            trackBarPreservSpanValueChanged();
        }

        /// <summary>
        /// nuPreserveDayフヵスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownLostFocus(object sender, EventArgs e)
        {
            // If the text has been cleared, it is rewritten from the current Value so the box does
            // not stay blank.
            if (string.IsNullOrEmpty(nuPreserveDay.Text) == true)
            {
                nuPreserveDay.Text = nuPreserveDay.Value.ToString();
            }
        }

        /// <summary>
        /// nuPreserveDayキーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            // Only a key whose KeyValue equals INT_ERRORCODE_SCHTIME15THAN is handled. If the text
            // is empty at that point, Value is reset to Minimum and the text is rewritten to
            // match.
            if (e.KeyValue == INT_ERRORCODE_SCHTIME15THAN)
            {
                if (string.IsNullOrEmpty(nuPreserveDay.Text))
                {
                    nuPreserveDay.Value = nuPreserveDay.Minimum;
                    nuPreserveDay.Text = nuPreserveDay.Value.ToString();
                }
            }
        }

        /// <summary>
        /// numericUpDownのKeyPressEventイベント
        /// (半角の0～9と <Back>キー以外は入力させない)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the characters 0 to 9 and backspace pass; every other character is marked
            // handled so it is not entered. The empty branch lets the allowed characters through
            // unchanged.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9'
                || e.KeyChar == '\b'))
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region　・・・　基本設定画面イベント　・・・

        #region　・・・　ﾃﾞｰﾀ保存優先イベント　・・・
        /// <summary>
        /// ﾃﾞｰﾀ保存優先ﾁｪｯｸの変更時のｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbPriorityCheckedChanged(object sender, EventArgs e)
        {
            bool bRet = true;

            // Runs only outside _bSetting. The quality radio gives _Priority 0 and the movement
            // radio gives 1; if neither is checked, _Priority keeps its old value.
            if (!_bSetting)
            {
                if (rbPriorityImgQuarity.Checked == true)
                {
                    stStep3SelectParam._Priority = 0;
                }
                else if (rbPriorityMovement.Checked == true)
                {
                    stStep3SelectParam._Priority = 1;
                }

                // The maximum preservation span is recomputed only when pjudgeSettingValue(3)
                // returns true and _firstSetflag is set. Quality priority passes true with the
                // current _PreservDays, and any other priority passes false and 0.
                bRet = pjudgeSettingValue(3);   //ﾃﾞｰﾀ保存優先
                if (bRet)
                {
                    if (stStep3SelectParam._firstSetflag == true)
                    {
                        if (stStep3SelectParam._Priority == (int)priority.priorityquarity)
                        {
                            //画像優先再取得
                            pjudgeSettingValueToPreservDayMaximum(true,
                                stStep3SelectParam._PreservDays);
                        }
                        else
                        {
                            pjudgeSettingValueToPreservDayMaximum(false, 0);
                        }
                    }
                }
            }
        }
        #endregion

        #region　・・・　画質設定イベント　・・・

        /// <summary>
        /// 録画画質のTrackBarの値が変更した時のｲﾍﾞﾝﾄ
        /// </summary>
        private void trackBarImgQuarityValueChanged()
        {
            bool bRet = true;

            // Follows the same check-and-recompute steps as the priority handler, after copying
            // the quality trackbar value to its text and pulling screen values into camera info.
            if (!_bSetting)
            {
                pChangeQualityTrackToText(trackBarImgQuarity.Value.ToString());
                pCamInfoSettingFromScreen();

                bRet = pjudgeSettingValue(3);   //ﾃﾞｰﾀ保存優先
                if (bRet)
                {
                    if (stStep3SelectParam._firstSetflag == true)
                    {
                        if (stStep3SelectParam._Priority == (int)priority.priorityquarity)
                        {
                            //画像優先再取得
                            pjudgeSettingValueToPreservDayMaximum(true,
                                stStep3SelectParam._PreservDays);
                        }
                        else
                        {
                            //動作優先再取得
                            pjudgeSettingValueToPreservDayMaximum(false, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 録画レートのTrackBarの値が変更した時のｲﾍﾞﾝﾄ
        /// </summary>
        private void trackBarImgQuarityValueChangedRate()
        {
            bool bRet = true;

            if (!_bSetting)
            {
                // Differs from trackBarImgQuarityValueChanged only in calling pjudgeSettingValue
                // with 2 instead of 3; it also reads trackBarImgQuarity.
                pChangeQualityTrackToText(trackBarImgQuarity.Value.ToString());
                pCamInfoSettingFromScreen();

                bRet = pjudgeSettingValue(2);     //解像度
                if (bRet)
                {
                    if (stStep3SelectParam._firstSetflag == true)
                    {
                        if (stStep3SelectParam._Priority == (int)priority.priorityquarity)
                        {
                            //画像優先再取得
                            pjudgeSettingValueToPreservDayMaximum(true,
                                stStep3SelectParam._PreservDays);
                        }
                        else
                        {
                            //動作優先再取得
                            pjudgeSettingValueToPreservDayMaximum(false, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// マウスの左ボタンを上げたｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarImgQuarity_MouseUp(object sender, MouseEventArgs e)
        {
            // Uses the same click-to-value mapping as trackBarPreservSpan_MouseUp, applied to the
            // quality trackbar and followed by trackBarImgQuarityValueChanged.
            int iTracKValue;

            //左端リミット内
            if (e.X <= 8)
            {
                iTracKValue = trackBarImgQuarity.Minimum;
            }
            else if (e.X >= 270)
            {
                iTracKValue = trackBarImgQuarity.Maximum;
            }
            else
            {
                double min = trackBarImgQuarity.Minimum;
                double dpoint = ((double)e.X - 8) / (double)(trackBarImgQuarity.Width - 16);
                double extent = (trackBarImgQuarity.Maximum - trackBarImgQuarity.Minimum);
                double dRet = min + (dpoint * extent);
                dRet = (double)Math.Round(dRet);
                iTracKValue = Convert.ToInt32(dRet);

                //最終値念のため
                if (iTracKValue < trackBarImgQuarity.Minimum)
                {
                    iTracKValue = trackBarImgQuarity.Minimum;
                }
                else if (iTracKValue > trackBarImgQuarity.Maximum)
                {
                    iTracKValue = trackBarImgQuarity.Maximum;
                }
            }
            trackBarImgQuarity.Value = iTracKValue;
            trackBarImgQuarityValueChanged();
        }

        /// <summary>
        /// キーの値が変わった時のｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarImgQuarity_KeyDown(object sender, KeyEventArgs e)
        {
            int iTracKValue = 0;

            // Uses the same key mapping and clamping as the preservation-span trackbar; keys not
            // listed return early.
            switch (e.KeyValue)
            {
                case 33: //Qa_PageUpキー
                    iTracKValue = trackBarImgQuarity.Value + 1;
                    break;
                case 34: //Qa_PageDownキー
                    iTracKValue = trackBarImgQuarity.Value - 1;
                    break;
                case 36: //Qa_HOMEキー
                    iTracKValue = trackBarImgQuarity.Minimum;
                    break;
                case 35: //Qa_ENDキー
                    iTracKValue = trackBarImgQuarity.Maximum;
                    break;
                case 37: //Qa_左カーソルキー
                    iTracKValue = trackBarImgQuarity.Value - 1;
                    break;
                case 38: //Qa_上カーソルキー
                    iTracKValue = trackBarImgQuarity.Value + 1;
                    break;
                case 39: //Qa_右カーソルキー
                    iTracKValue = trackBarImgQuarity.Value + 1;
                    break;
                case 40: //Qa_下カーソルキー
                    iTracKValue = trackBarImgQuarity.Value - 1;
                    break;
                default:
                    //離散値ではないキー
                    return;
            }

            //左端リミット内
            if (iTracKValue < trackBarImgQuarity.Minimum)
            {
                iTracKValue = trackBarImgQuarity.Minimum;
            }
            else if (iTracKValue > trackBarImgQuarity.Maximum)
            {
                iTracKValue = trackBarImgQuarity.Maximum;
            }

            trackBarImgQuarity.Value = iTracKValue;
            trackBarImgQuarityValueChanged();
        }

        #endregion

        #region　・・・　動き検知感度設定　・・・
        /// <summary>
        /// Handles a change of the motion ratio. It copies the value to text, pulls screen values
        /// into camera info and checks them with pjudgeSettingValue(2). When the check passes and
        /// _firstSetflag is set, it recomputes the maximum span. pSetVMDRecTorecInfo then runs
        /// whatever the check returned, but only outside _bSetting.
        /// </summary>
        private void trackBarRatioValueChanged()
        {
            bool bRet = true;

            if (!_bSetting)
            {
                pChangeRatioTrackToText(trackBarRatio.Value.ToString());
                pCamInfoSettingFromScreen();

                bRet = pjudgeSettingValue(2);   //｢撮像ｻｲｽﾞ
                if (bRet)
                {
                    if (stStep3SelectParam._firstSetflag == true)
                    {
                        if (stStep3SelectParam._Priority == (int)priority.priorityquarity)
                        {
                            //画像優先再取得
                            pjudgeSettingValueToPreservDayMaximum(true, 
                                stStep3SelectParam._PreservDays);
                        }
                        else
                        {
                            //動き優先再取得
                            pjudgeSettingValueToPreservDayMaximum(false, 0);
                        }
                    }
                }

                //録画スケジュール ＶＭＤ用 録画画質変更
                pSetVMDRecTorecInfo();
            }
        }

        /// <summary>
        /// マウスの左ボタンを上げたイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarRatio_MouseUp(object sender, MouseEventArgs e)
        {
            // Uses the same click-to-value mapping as the other trackbars, with trackBarRatio's
            // range.
            int iTracKValue;

            //左端リミット内
            if (e.X <= 8)
            {
                iTracKValue = trackBarRatio.Minimum;
            }
            else if (e.X >= 270)
            {
                iTracKValue = trackBarRatio.Maximum;
            }
            else
            {
                double min = trackBarRatio.Minimum;
                double dpoint = ((double)e.X - 8) / (double)(trackBarRatio.Width - 16);
                double extent = (trackBarRatio.Maximum - trackBarRatio.Minimum);
                double dRet = min + (dpoint * extent);
                dRet = (double)Math.Round(dRet);
                iTracKValue = Convert.ToInt32(dRet);

                //最終値念のため
                if (iTracKValue < trackBarRatio.Minimum)
                {
                    iTracKValue = trackBarRatio.Minimum;
                }
                else if (iTracKValue > trackBarRatio.Maximum)
                {
                    iTracKValue = trackBarRatio.Maximum;
                }
            }

            trackBarRatio.Value = iTracKValue;

            trackBarRatioValueChanged();
        }

        /// <summary>
        /// キーの値が変わった時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarRatio_KeyDown(object sender, KeyEventArgs e)
        {
            int iTracKValue = 0;

            // Uses the same key mapping and clamping as the other trackbars; only this path calls
            // trackBarRatioValueChanged with the new value.
            switch (e.KeyValue)
            {
                case 33: //Qa_PageUpキー
                    iTracKValue = trackBarRatio.Value + 1;
                    break;
                case 34: //Qa_PageDownキー
                    iTracKValue = trackBarRatio.Value - 1;
                    break;
                case 36: //Qa_HOMEキー
                    iTracKValue = trackBarRatio.Minimum;
                    break;
                case 35: //Qa_ENDキー
                    iTracKValue = trackBarRatio.Maximum;
                    break;
                case 37: //Qa_左カーソルキー
                    iTracKValue = trackBarRatio.Value - 1;
                    break;
                case 38: //Qa_上カーソルキー
                    iTracKValue = trackBarRatio.Value + 1;
                    break;
                case 39: //Qa_右カーソルキー
                    iTracKValue = trackBarRatio.Value + 1;
                    break;
                case 40: //Qa_下カーソルキー
                    iTracKValue = trackBarRatio.Value - 1;
                    break;
                default:
                    //離散値ではないキー
                    return;
            }

            //左端リミット内
            if (iTracKValue < trackBarRatio.Minimum)
            {
                iTracKValue = trackBarRatio.Minimum;
            }
            else if (iTracKValue > trackBarRatio.Maximum)
            {
                iTracKValue = trackBarRatio.Maximum;
            }

            trackBarRatio.Value = iTracKValue;

            trackBarRatioValueChanged();
        }

        #endregion


        #region　・・・　録画モード　・・・

        /// <summary>
        /// 録画モードが選択されたイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRecordingModeSelectedIndexChanged(object sender, EventArgs e)
        {
            bool bRet = true;

            if (!_bSetting)
            {
                // The combo's SelectedIndex is stored directly as the recording mode value.
                stStep3SelectParam._RecMode
                    = cmbRecordingMode.SelectedIndex;

                // Mode 0 enables both schedule slots and disables the pre- and post-recording time
                // combos. Mode 1 disables both slots and enables post time, and mode 2 enables
                // both slots and post time. In modes 1 and 2, pre time is enabled only for the two
                // recorder models named; for other models it keeps its previous Enabled state. Any
                // other index changes no controls.
                switch (stStep3SelectParam._RecMode)
                {
                    case 0:      //常時＋ｽｹｼﾞｭｰﾙ
                        //１日のｽｹｼﾞｭｰﾙ画像ｺﾝﾄﾛｰﾙ
                        cboStartTimeHour1.Enabled = true;
                        cboStartTimeMinute1.Enabled = true;
                        cboEndTimeHour1.Enabled = true;
                        cboEndTimeMinute1.Enabled = true;
                        cboStartTimeHour2.Enabled = true;
                        cboStartTimeMinute2.Enabled = true;
                        cboEndTimeHour2.Enabled = true;
                        cboEndTimeMinute2.Enabled = true;
                        cmbPreRecordingTime.Enabled = false;
                        cmbPostRecordingTime.Enabled = false;
                        break;
                    case 1:        //「動き検出ＶＭＤ」
                        //１日のｽｹｼﾞｭｰﾙ画像ｺﾝﾄﾛｰﾙ
                        cboStartTimeHour1.Enabled = false;
                        cboStartTimeMinute1.Enabled = false;
                        cboEndTimeHour1.Enabled = false;
                        cboEndTimeMinute1.Enabled = false;
                        cboStartTimeHour2.Enabled = false;
                        cboStartTimeMinute2.Enabled = false;
                        cboEndTimeHour2.Enabled = false;
                        cboEndTimeMinute2.Enabled = false;
                        if (recinfo.iModelRecorder == (int)AcCommon.SystemAdmin.ModelRecorder.XMCR001RP ||
                            recinfo.iModelRecorder == (int)AcCommon.SystemAdmin.ModelRecorder.XMCR001RD)
                        {
                            cmbPreRecordingTime.Enabled = true;
                        }
                        cmbPostRecordingTime.Enabled = true;
                        break;
                    case 2:     //動作検出の時だけ
                        //１日のｽｹｼﾞｭｰﾙ画像ｺﾝﾄﾛｰﾙ
                        cboStartTimeHour1.Enabled = true;
                        cboStartTimeMinute1.Enabled = true;
                        cboEndTimeHour1.Enabled = true;
                        cboEndTimeMinute1.Enabled = true;
                        cboStartTimeHour2.Enabled = true;
                        cboStartTimeMinute2.Enabled = true;
                        cboEndTimeHour2.Enabled = true;
                        cboEndTimeMinute2.Enabled = true;
                        if (recinfo.iModelRecorder == (int)AcCommon.SystemAdmin.ModelRecorder.XMCR001RP ||
                            recinfo.iModelRecorder == (int)AcCommon.SystemAdmin.ModelRecorder.XMCR001RD)
                        {
                            cmbPreRecordingTime.Enabled = true;
                        }
                        cmbPostRecordingTime.Enabled = true;
                        break;
                }

                double hsF;
                double heF;
                double tryF;
                double hsM;
                double heM;
                double retl;

                if (stStep3SelectParam._RecMode == 0 || stStep3SelectParam._RecMode == 2)
                {
                    #region 条件により１回目スケジュールのｺﾝﾎﾞﾎﾞｯｸｽの終了時刻が変更 →　２回めスケジュールを非アクティブ
                    //時刻計算
                    hsF = (double)cboStartTimeHour1.SelectedIndex;
                    // Slot 1's start and end are turned into hours, using each hour combo's
                    // SelectedIndex as the hour and adding the minute index divided by 60.
                    // Example: a start of 0 and 0 and an end of 24 and 0 give 24 - 0 = 24.
                    hsM = (double)cboStartTimeMinute1.SelectedIndex / 60;
                    hsF = hsF + hsM;

                    heF = (double)cboEndTimeHour1.SelectedIndex;
                    heM = (double)cboEndTimeMinute1.SelectedIndex / 60;
                    heF = heF + heM;

                    tryF = heF - hsF;

                    // A slot 1 span of exactly 24 hours resets the four slot 2 indexes to 0 with
                    // _bSetting held true, sets _bSetting to false afterwards, and disables slot
                    // 2. Any other span re-enables slot 2. Mode 1 skips this block, so slot 2
                    // stays disabled from the switch above.
                    if (tryF == 24d)
                    {
                        _bSetting = true;
                        cboStartTimeHour2.SelectedIndex = 0;
                        cboStartTimeMinute2.SelectedIndex = 0;
                        cboEndTimeHour2.SelectedIndex = 0;
                        cboEndTimeMinute2.SelectedIndex = 0;
                        _bSetting = false;

                        cboStartTimeHour2.Enabled = false;
                        cboStartTimeMinute2.Enabled = false;
                        cboEndTimeHour2.Enabled = false;
                        cboEndTimeMinute2.Enabled = false;
                    }
                    else
                    {
                        cboStartTimeHour2.Enabled = true;
                        cboStartTimeMinute2.Enabled = true;
                        cboEndTimeHour2.Enabled = true;
                        cboEndTimeMinute2.Enabled = true;
                    }
                    #endregion
                }

                //画像保存期間再算出
                pCalculationPreservDays();

                //必要容量再算出
                retl = 0d;
                // Preservation days are recomputed first. The required capacity is then calculated
                // into retl and stored in _NeedHDDCapacity, and after that the input bitrate is
                // checked.
                pCalculationNeedHDDCapacity(ref retl);
                if (bRet == true)
                {
                    _NeedHDDCapacity = retl;
                }

                //入力ビットレート判定
                pjudgeInputBitrate();

                // In modes other than ENUM_MOTION, once _firstSetflag is set, the schedule change
                // handler is run with null and EventArgs.Empty so the schedule is applied again.
                if (stStep3SelectParam._RecMode != (int)Common.eENUM_RECORDING_MODE.ENUM_MOTION)
                {
                    //録画登録情報の画像保存期間を変更
                    if (stStep3SelectParam._firstSetflag == true)
                    {
                        //録画スケジュール反映
                        scheduleTimeValueChanged(null, EventArgs.Empty);
                    }
                }
                else
                {
                    // In motion mode, any message below level 4 is cleared through index 0 before
                    // pjudgeSettingValue(0) runs, and a level 4 message stays.
                    // pSetScheRecTorecInfo runs whatever the check returned.
                    if ((_bSetErr < 4) && (p != null))
                    {
                        psetStep3errormessageToScreen(0);
                    }

                    //判定
                    bRet = pjudgeSettingValue(0);   //録画スケジュール
                    if (bRet == true)
                    {
                        if (stStep3SelectParam._firstSetflag == true)
                        {
                            if (stStep3SelectParam._Priority == (int)priority.priorityquarity)
                            {
                                //画像優先再取得
                                pjudgeSettingValueToPreservDayMaximum(true,
                                    stStep3SelectParam._PreservDays);
                            }
                            else
                            {
                                pjudgeSettingValueToPreservDayMaximum(false, 0);
                            }
                        }
                    }
                    //録画スケジュール 常時＋スケジュール用 変更
                    pSetScheRecTorecInfo();
                }

            }
        }
        #endregion

        #endregion


        #endregion

    }
}
