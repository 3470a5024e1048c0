/*
 * Sets up the camera-count screen by choosing how many channels to lay out (16, 32 or 64) and
 * gathering the matching controls into index-ordered arrays. The count comes from one of two
 * sources: a zero CamRegistPoint together with m_IsMnoSwitch forces 16, and otherwise the recorder
 * model code in recinfo.iModelRecorder decides. Each branch fills the arrays with first-group
 * controls followed by second-group controls, so the lower half of every array addresses the first
 * group and the upper half the second. It then shows only the channel tables that count needs,
 * sets scrolling on the two container panels, and stores the count in _SettingCamNum.
 */
using System.Management;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {


        #region 画面初期制御

        /// <summary>
        /// カメラ台数画面の台数制御
        /// </summary>
        private void pSetControl2()
        {
            // The initial 0 is never kept: every path below assigns 16, 32 or 64, so exactly one
            // of the three layout branches always runs.
            int SettingCamNum = 0;
            // Both conditions must hold. When the registration point is zero and m_IsMnoSwitch is
            // set, the recorder model is not consulted at all and the layout is fixed at 16.
            if (EasySetupMain.deviceManager.CamRegistPoint == 0 && EasySetupMain.mainWindow.m_IsMnoSwitch)
            {
                SettingCamNum = 16;
            }
            else
            {

                // Model codes map as follows: 0 or 1 gives 32, 2 gives 16, 3 gives 64. For
                // example, iModelRecorder 3 yields 64 channels, 32 per group.
                switch (recinfo.iModelRecorder)
                {
                    case 2:
                        SettingCamNum = 16;
                        break;
                    case 0:
                    case 1:
                        SettingCamNum = 32;
                        break;
                    case 3:
                        SettingCamNum = 64;
                        break;
                    // Any other code, including negative values, falls back to the smallest layout
                    // of 16. An added model code therefore shows only 8 channels per group until
                    // it gets its own case.
                    default:
                        SettingCamNum = 16;
                        break;
                }
            }

            // In every branch the channel arrays hold SettingCamNum entries, half from each group.
            // At 16, lblCHs[0..7] are lblCH1..lblCH8 and lblCHs[8..15] are
            // lblSecondCH1..lblSecondCH8, so index 8 means second-group channel 1, not first-group
            // channel 9.
            if (SettingCamNum == 16)
            {
                // Each call builds new arrays, replacing the previous ones. The same index must
                // name the same channel across lblCHs, lblImageComps, lblRecRates, lblQuarities
                // and cbocboResolutions, so any reordering must be done in all five lists
                // together.
                lblCHs = new LabelExt[] { lblCH1, lblCH2, lblCH3, lblCH4, lblCH5, lblCH6, lblCH7, lblCH8, lblSecondCH1, lblSecondCH2, lblSecondCH3, lblSecondCH4, lblSecondCH5, lblSecondCH6, lblSecondCH7, lblSecondCH8 };
                lblImageComps = new LabelExt[] { lblImageComp1, lblImageComp2, lblImageComp3, lblImageComp4, lblImageComp5, lblImageComp6, lblImageComp7, lblImageComp8, lblSecondImageComp1, lblSecondImageComp2, lblSecondImageComp3, lblSecondImageComp4, lblSecondImageComp5, lblSecondImageComp6, lblSecondImageComp7, lblSecondImageComp8 };
                lblRecRates = new LabelExt[] { lblRecRate1, lblRecRate2, lblRecRate3, lblRecRate4, lblRecRate5, lblRecRate6, lblRecRate7, lblRecRate8, lblSecondRecRate1, lblSecondRecRate2, lblSecondRecRate3, lblSecondRecRate4, lblSecondRecRate5, lblSecondRecRate6, lblSecondRecRate7, lblSecondRecRate8 };
                lblQuarities = new LabelExt[] { lblQuarity1, lblQuarity2, lblQuarity3, lblQuarity4, lblQuarity5, lblQuarity6, lblQuarity7, lblQuarity8, lblSecondQuarity1, lblSecondQuarity2, lblSecondQuarity3, lblSecondQuarity4, lblSecondQuarity5, lblSecondQuarity6, lblSecondQuarity7, lblSecondQuarity8 };
                // pnlScheRecTimes holds the same five panels in all three branches; its contents
                // do not depend on the camera count.
                pnlScheRecTimes = new Panel[] { pnlTime1, pnlTime2, pnlTime3, pnlTime4, pnlTime5 };
                cbocboResolutions = new ComboBox[] { cboResolution1, cboResolution2, cboResolution3, cboResolution4, cboResolution5, cboResolution6, cboResolution7, cboResolution8, cboSecondResolution1, cboSecondResolution2, cboSecondResolution3, cboSecondResolution4, cboSecondResolution5, cboSecondResolution6, cboSecondResolution7, cboSecondResolution8 };

                // Only the 1-8 table is shown. The other tables are hidden explicitly because an
                // earlier call with a larger count may have made them visible. With a single table
                // in the panel, AutoScroll is turned off.
                tblLPCH1_8.Visible = true;
                tblLPCH9_16.Visible = false;
                tblLPCH17_24.Visible = false;
                tblLPCH25_32.Visible = false;
                pnlCHFirst.AutoScroll = false;

                // The second group mirrors the first: same table visibility and same scrolling
                // setting, so both halves of the arrays match what is on screen.
                tblLPSecndCH1_8.Visible = true;
                tblLPSecndCH9_16.Visible = false;
                tblLPSecndCH17_24.Visible = false;
                tblLPSecndCH25_32.Visible = false;
                pnlCHSecond.AutoScroll = false;

            }
            else if (SettingCamNum == 32)
            {
                // At 32 each group contributes 16 controls. Index 15 is lblCH16 and index 16 is
                // lblSecondCH1, so the split point moves with the count and is always
                // SettingCamNum / 2.
                lblCHs = new LabelExt[] { lblCH1, lblCH2, lblCH3, lblCH4, lblCH5, lblCH6, lblCH7, lblCH8, lblCH9, lblCH10, lblCH11, lblCH12, lblCH13, lblCH14, lblCH15, lblCH16, lblSecondCH1, lblSecondCH2, lblSecondCH3, lblSecondCH4, lblSecondCH5, lblSecondCH6, lblSecondCH7, lblSecondCH8, lblSecondCH9, lblSecondCH10, lblSecondCH11, lblSecondCH12, lblSecondCH13, lblSecondCH14, lblSecondCH15, lblSecondCH16 };
                lblImageComps = new LabelExt[] { lblImageComp1, lblImageComp2, lblImageComp3, lblImageComp4, lblImageComp5, lblImageComp6, lblImageComp7, lblImageComp8, lblImageComp9, lblImageComp10, lblImageComp11, lblImageComp12, lblImageComp13, lblImageComp14, lblImageComp15, lblImageComp16, lblSecondImageComp1, lblSecondImageComp2, lblSecondImageComp3, lblSecondImageComp4, lblSecondImageComp5, lblSecondImageComp6, lblSecondImageComp7, lblSecondImageComp8, lblSecondImageComp9, lblSecondImageComp10, lblSecondImageComp11, lblSecondImageComp12, lblSecondImageComp13, lblSecondImageComp14, lblSecondImageComp15, lblSecondImageComp16 };
                lblRecRates = new LabelExt[] { lblRecRate1, lblRecRate2, lblRecRate3, lblRecRate4, lblRecRate5, lblRecRate6, lblRecRate7, lblRecRate8, lblRecRate9, lblRecRate10, lblRecRate11, lblRecRate12, lblRecRate13, lblRecRate14, lblRecRate15, lblRecRate16, lblSecondRecRate1, lblSecondRecRate2, lblSecondRecRate3, lblSecondRecRate4, lblSecondRecRate5, lblSecondRecRate6, lblSecondRecRate7, lblSecondRecRate8, lblSecondRecRate9, lblSecondRecRate10, lblSecondRecRate11, lblSecondRecRate12, lblSecondRecRate13, lblSecondRecRate14, lblSecondRecRate15, lblSecondRecRate16 };
                lblQuarities = new LabelExt[] { lblQuarity1, lblQuarity2, lblQuarity3, lblQuarity4, lblQuarity5, lblQuarity6, lblQuarity7, lblQuarity8, lblQuarity9, lblQuarity10, lblQuarity11, lblQuarity12, lblQuarity13, lblQuarity14, lblQuarity15, lblQuarity16, lblSecondQuarity1, lblSecondQuarity2, lblSecondQuarity3, lblSecondQuarity4, lblSecondQuarity5, lblSecondQuarity6, lblSecondQuarity7, lblSecondQuarity8, lblSecondQuarity9, lblSecondQuarity10, lblSecondQuarity11, lblSecondQuarity12, lblSecondQuarity13, lblSecondQuarity14, lblSecondQuarity15, lblSecondQuarity16 };
                pnlScheRecTimes = new Panel[] { pnlTime1, pnlTime2, pnlTime3, pnlTime4, pnlTime5 };
                cbocboResolutions = new ComboBox[] { cboResolution1, cboResolution2, cboResolution3, cboResolution4, cboResolution5, cboResolution6, cboResolution7, cboResolution8, cboResolution9, cboResolution10, cboResolution11, cboResolution12, cboResolution13, cboResolution14, cboResolution15, cboResolution16, cboSecondResolution1, cboSecondResolution2, cboSecondResolution3, cboSecondResolution4, cboSecondResolution5, cboSecondResolution6, cboSecondResolution7, cboSecondResolution8, cboSecondResolution9, cboSecondResolution10, cboSecondResolution11, cboSecondResolution12, cboSecondResolution13, cboSecondResolution14, cboSecondResolution15, cboSecondResolution16 };

                // Tables 1-8 and 9-16 are shown, and 17-24 and 25-32 are hidden in case a previous
                // 64 layout showed them. AutoScroll is on because two tables share the panel.
                tblLPCH1_8.Visible = true;
                tblLPCH9_16.Visible = true;
                tblLPCH17_24.Visible = false;
                tblLPCH25_32.Visible = false;
                pnlCHFirst.AutoScroll = true;

                // The second group uses the same two-table layout as the first, matching the 16
                // second-group entries in each array.
                tblLPSecndCH1_8.Visible = true;
                tblLPSecndCH9_16.Visible = true;
                tblLPSecndCH17_24.Visible = false;
                tblLPSecndCH25_32.Visible = false;
                pnlCHSecond.AutoScroll = true;
            }
            else if (SettingCamNum == 64)
            {
                // At 64 each group contributes 32 controls. For example, overall channel 40 is
                // index 39, which is 39 - 32 = 7 into the second half, so it is lblSecondCH8.
                lblCHs = new LabelExt[] { lblCH1, lblCH2, lblCH3, lblCH4, lblCH5, lblCH6, lblCH7, lblCH8, lblCH9, lblCH10, lblCH11, lblCH12, lblCH13, lblCH14, lblCH15, lblCH16, lblCH17, lblCH18, lblCH19, lblCH20, lblCH21, lblCH22, lblCH23, lblCH24, lblCH25, lblCH26, lblCH27, lblCH28, lblCH29, lblCH30, lblCH31, lblCH32, lblSecondCH1, lblSecondCH2, lblSecondCH3, lblSecondCH4, lblSecondCH5, lblSecondCH6, lblSecondCH7, lblSecondCH8, lblSecondCH9, lblSecondCH10, lblSecondCH11, lblSecondCH12, lblSecondCH13, lblSecondCH14, lblSecondCH15, lblSecondCH16, lblSecondCH17, lblSecondCH18, lblSecondCH19, lblSecondCH20, lblSecondCH21, lblSecondCH22, lblSecondCH23, lblSecondCH24, lblSecondCH25, lblSecondCH26, lblSecondCH27, lblSecondCH28, lblSecondCH29, lblSecondCH30, lblSecondCH31, lblSecondCH32 };
                lblImageComps = new LabelExt[] { lblImageComp1, lblImageComp2, lblImageComp3, lblImageComp4, lblImageComp5, lblImageComp6, lblImageComp7, lblImageComp8, lblImageComp9, lblImageComp10, lblImageComp11, lblImageComp12, lblImageComp13, lblImageComp14, lblImageComp15, lblImageComp16, lblImageComp17, lblImageComp18, lblImageComp19, lblImageComp20, lblImageComp21, lblImageComp22, lblImageComp23, lblImageComp24, lblImageComp25, lblImageComp26, lblImageComp27, lblImageComp28, lblImageComp29, lblImageComp30, lblImageComp31, lblImageComp32, lblSecondImageComp1, lblSecondImageComp2, lblSecondImageComp3, lblSecondImageComp4, lblSecondImageComp5, lblSecondImageComp6, lblSecondImageComp7, lblSecondImageComp8, lblSecondImageComp9, lblSecondImageComp10, lblSecondImageComp11, lblSecondImageComp12, lblSecondImageComp13, lblSecondImageComp14, lblSecondImageComp15, lblSecondImageComp16, lblSecondImageComp17, lblSecondImageComp18, lblSecondImageComp19, lblSecondImageComp20, lblSecondImageComp21, lblSecondImageComp22, lblSecondImageComp23, lblSecondImageComp24, lblSecondImageComp25, lblSecondImageComp26, lblSecondImageComp27, lblSecondImageComp28, lblSecondImageComp29, lblSecondImageComp30, lblSecondImageComp31, lblSecondImageComp32 };
                lblRecRates = new LabelExt[] { lblRecRate1, lblRecRate2, lblRecRate3, lblRecRate4, lblRecRate5, lblRecRate6, lblRecRate7, lblRecRate8, lblRecRate9, lblRecRate10, lblRecRate11, lblRecRate12, lblRecRate13, lblRecRate14, lblRecRate15, lblRecRate16, lblRecRate17, lblRecRate18, lblRecRate19, lblRecRate20, lblRecRate21, lblRecRate22, lblRecRate23, lblRecRate24, lblRecRate25, lblRecRate26, lblRecRate27, lblRecRate28, lblRecRate29, lblRecRate30, lblRecRate31, lblRecRate32, lblSecondRecRate1, lblSecondRecRate2, lblSecondRecRate3, lblSecondRecRate4, lblSecondRecRate5, lblSecondRecRate6, lblSecondRecRate7, lblSecondRecRate8, lblSecondRecRate9, lblSecondRecRate10, lblSecondRecRate11, lblSecondRecRate12, lblSecondRecRate13, lblSecondRecRate14, lblSecondRecRate15, lblSecondRecRate16, lblSecondRecRate17, lblSecondRecRate18, lblSecondRecRate19, lblSecondRecRate20, lblSecondRecRate21, lblSecondRecRate22, lblSecondRecRate23, lblSecondRecRate24, lblSecondRecRate25, lblSecondRecRate26, lblSecondRecRate27, lblSecondRecRate28, lblSecondRecRate29, lblSecondRecRate30, lblSecondRecRate31, lblSecondRecRate32 };
                lblQuarities = new LabelExt[] { lblQuarity1, lblQuarity2, lblQuarity3, lblQuarity4, lblQuarity5, lblQuarity6, lblQuarity7, lblQuarity8, lblQuarity9, lblQuarity10, lblQuarity11, lblQuarity12, lblQuarity13, lblQuarity14, lblQuarity15, lblQuarity16, lblQuarity17, lblQuarity18, lblQuarity19, lblQuarity20, lblQuarity21, lblQuarity22, lblQuarity23, lblQuarity24, lblQuarity25, lblQuarity26, lblQuarity27, lblQuarity28, lblQuarity29, lblQuarity30, lblQuarity31, lblQuarity32, lblSecondQuarity1, lblSecondQuarity2, lblSecondQuarity3, lblSecondQuarity4, lblSecondQuarity5, lblSecondQuarity6, lblSecondQuarity7, lblSecondQuarity8, lblSecondQuarity9, lblSecondQuarity10, lblSecondQuarity11, lblSecondQuarity12, lblSecondQuarity13, lblSecondQuarity14, lblSecondQuarity15, lblSecondQuarity16, lblSecondQuarity17, lblSecondQuarity18, lblSecondQuarity19, lblSecondQuarity20, lblSecondQuarity21, lblSecondQuarity22, lblSecondQuarity23, lblSecondQuarity24, lblSecondQuarity25, lblSecondQuarity26, lblSecondQuarity27, lblSecondQuarity28, lblSecondQuarity29, lblSecondQuarity30, lblSecondQuarity31, lblSecondQuarity32 };
                pnlScheRecTimes = new Panel[] { pnlTime1, pnlTime2, pnlTime3, pnlTime4, pnlTime5 };
                cbocboResolutions = new ComboBox[] { cboResolution1, cboResolution2, cboResolution3, cboResolution4, cboResolution5, cboResolution6, cboResolution7, cboResolution8, cboResolution9, cboResolution10, cboResolution11, cboResolution12, cboResolution13, cboResolution14, cboResolution15, cboResolution16, cboResolution17, cboResolution18, cboResolution19, cboResolution20, cboResolution21, cboResolution22, cboResolution23, cboResolution24, cboResolution25, cboResolution26, cboResolution27, cboResolution28, cboResolution29, cboResolution30, cboResolution31, cboResolution32, cboSecondResolution1, cboSecondResolution2, cboSecondResolution3, cboSecondResolution4, cboSecondResolution5, cboSecondResolution6, cboSecondResolution7, cboSecondResolution8, cboSecondResolution9, cboSecondResolution10, cboSecondResolution11, cboSecondResolution12, cboSecondResolution13, cboSecondResolution14, cboSecondResolution15, cboSecondResolution16, cboSecondResolution17, cboSecondResolution18, cboSecondResolution19, cboSecondResolution20, cboSecondResolution21, cboSecondResolution22, cboSecondResolution23, cboSecondResolution24, cboSecondResolution25, cboSecondResolution26, cboSecondResolution27, cboSecondResolution28, cboSecondResolution29, cboSecondResolution30, cboSecondResolution31, cboSecondResolution32 };

                // All four tables are shown for each group and scrolling stays on. This is the
                // only branch that makes the 17-24 and 25-32 tables visible.
                tblLPCH1_8.Visible = true;
                tblLPCH9_16.Visible = true;
                tblLPCH17_24.Visible = true;
                tblLPCH25_32.Visible = true;
                pnlCHFirst.AutoScroll = true;

                tblLPSecndCH1_8.Visible = true;
                tblLPSecndCH9_16.Visible = true;
                tblLPSecndCH17_24.Visible = true;
                tblLPSecndCH25_32.Visible = true;
                pnlCHSecond.AutoScroll = true;

            }
            // The stored value is always 16, 32 or 64. It equals the length of lblCHs,
            // lblImageComps, lblRecRates, lblQuarities and cbocboResolutions as set above, so it
            // can be used as their bound.
            _SettingCamNum = SettingCamNum;
        }
        #endregion
    }
}
