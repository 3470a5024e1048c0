/*
 * Fills the Step 3 control's fixed choice lists and gathers its per-channel designer controls into
 * indexed arrays. prvtInitiItemSetting clears and refills the hour and minute boxes for two
 * start/end time pairs, sets the two track bar ranges, and loads the recording mode,
 * pre-recording, post-recording and resolution type lists with localized words from
 * CmnForm.GetWord. It then sets anFirstStep to false. pSetControl builds 64-slot arrays of labels
 * and resolution combo boxes, plus a five-slot panel array. In each 64-slot array the first 32
 * slots hold the numbered controls and the last 32 hold the matching "Second" controls, so a
 * single index reaches every control in one channel row.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
        #region Private Methods

        /// <summary>
        /// Item設定(Step3)
        /// </summary>
        private void prvtInitiItemSetting()
        {
            // Every list is cleared before it is refilled, so calling this method again rebuilds
            // the same entries instead of appending duplicates.
            this.cboStartTimeHour1.Items.Clear();
            this.cboStartTimeHour2.Items.Clear();
            this.cboEndTimeHour1.Items.Clear();
            this.cboEndTimeHour2.Items.Clear();
            this.cboStartTimeMinute1.Items.Clear();
            this.cboStartTimeMinute2.Items.Clear();
            this.cboEndTimeMinute1.Items.Clear();
            this.cboEndTimeMinute2.Items.Clear();

            // One pass over 0 to 59 fills every time box: the minute boxes take all 60 values, and
            // the hour boxes take only the values that pass the checks below. For example, i = 30
            // adds only to the four minute boxes.
            for (int i = 0; i <= 59; i++)
            {
                // Start hours run from 0 to 23, which gives 24 entries.
                if (i <= 23)
                {
                    // Hours are added as int values, while minutes below are added as strings.
                    // SelectedItem therefore holds a different type for hour boxes and minute
                    // boxes.
                    this.cboStartTimeHour1.Items.Add(i);
                    this.cboStartTimeHour2.Items.Add(i);
                }

                // End hours run from 0 to 24, which gives 25 entries. An end hour of 24 can be
                // chosen, but a start hour of 24 cannot.
                if (i <= 24)
                {
                    this.cboEndTimeHour1.Items.Add(i);
                    this.cboEndTimeHour2.Items.Add(i);
                }

                //「0」を頭につけた文字列を使える
                string strOutp;
                // D2 pads to at least two digits, so 5 becomes "05" and 12 stays "12". The width
                // of 2 adds nothing more, because D2 already yields at least two characters.
                strOutp = String.Format("{0,2:D2}", i); //1桁の数値に0をつける 

                // The same padded string goes into all four minute boxes, so each of them lists
                // "00" to "59" in the same order.
                this.cboStartTimeMinute1.Items.Add(strOutp);
                this.cboStartTimeMinute2.Items.Add(strOutp);
                this.cboEndTimeMinute1.Items.Add(strOutp);
                this.cboEndTimeMinute2.Items.Add(strOutp);
            }

            //TrackBar設定
            this.trackBarImgQuarity.Minimum = 0;
            // The range 0 to 2 gives the quality track bar three positions.
            this.trackBarImgQuarity.Maximum = 2;

            this.trackBarRatio.Minimum = 0;
            // The range 0 to 4 gives the ratio track bar five positions.
            this.trackBarRatio.Maximum = 4;

            this.cmbRecordingMode.Items.Clear();
            // Entries are added in word-number order, so list position 0, 1 and 2 match words
            // 8200, 8201 and 8202. Code that reads SelectedIndex depends on this order.
            this.cmbRecordingMode.Items.Add(CmnForm.GetWord(8200));
            this.cmbRecordingMode.Items.Add(CmnForm.GetWord(8201));
            this.cmbRecordingMode.Items.Add(CmnForm.GetWord(8202));

            this.cmbPreRecordingTime.Items.Clear();
            // The pre-recording list has three entries, from word 8203 to word 8205.
            this.cmbPreRecordingTime.Items.Add(CmnForm.GetWord(8203));
            this.cmbPreRecordingTime.Items.Add(CmnForm.GetWord(8204));
            this.cmbPreRecordingTime.Items.Add(CmnForm.GetWord(8205));

            this.cmbPostRecordingTime.Items.Clear();
            // The post-recording list starts with words 8204 and 8205, the same words as the last
            // two pre-recording entries, but at different positions. Word 8204 is index 0 here and
            // index 1 in the pre-recording list, so an index cannot be shared between the two
            // lists.
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8204));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8205));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8206));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8207));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8208));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8209));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8210));
            this.cmbPostRecordingTime.Items.Add(CmnForm.GetWord(8211));

            // This blanks the displayed day count. No Value is assigned to the control here.
            this.nuPreserveDay.Text = "";

            //Resolution
            this.cboResolutionType.Items.Clear();
            // The resolution types are not in word-number order: index 1 is word 8256 and index 2
            // is word 8255. Keep this order when editing, because list positions follow it.
            this.cboResolutionType.Items.Add(CmnForm.GetWord(8253));
            this.cboResolutionType.Items.Add(CmnForm.GetWord(8256));
            this.cboResolutionType.Items.Add(CmnForm.GetWord(8255));

            // This flag is cleared only after every list and range above has been set.
            this.anFirstStep = false;
        }

        /// <summary>
        /// Control設定(全体)
        /// </summary>
        private void pSetControl()
        {
            // Slots 0 to 31 hold lblCH1 to lblCH32, and slots 32 to 63 hold lblSecondCH1 to
            // lblSecondCH32. For example, index 33 refers to lblSecondCH2.
            this.lblCHs = new LabelExt[64]
                {
                    this.lblCH1,this.lblCH2,this.lblCH3,this.lblCH4,this.lblCH5,this.lblCH6,this.lblCH7,this.lblCH8,this.lblCH9,this.lblCH10,
                    this.lblCH11,this.lblCH12,this.lblCH13,this.lblCH14,this.lblCH15,this.lblCH16,this.lblCH17,this.lblCH18,this.lblCH19,this.lblCH20,
                    this.lblCH21,this.lblCH22,this.lblCH23,this.lblCH24,this.lblCH25,this.lblCH26,this.lblCH27,this.lblCH28,this.lblCH29,this.lblCH30,
                    this.lblCH31,this.lblCH32,
                    this.lblSecondCH1, this.lblSecondCH2, this.lblSecondCH3, this.lblSecondCH4,this.lblSecondCH5, this.lblSecondCH6, this.lblSecondCH7, this.lblSecondCH8,this.lblSecondCH9, this.lblSecondCH10, this.lblSecondCH11, this.lblSecondCH12,
                    this.lblSecondCH13, this.lblSecondCH14, this.lblSecondCH15, this.lblSecondCH16, this.lblSecondCH17, this.lblSecondCH18, this.lblSecondCH19, this.lblSecondCH20, this.lblSecondCH21, this.lblSecondCH22, this.lblSecondCH23 , this.lblSecondCH24,
                    this.lblSecondCH25, this.lblSecondCH26, this.lblSecondCH27, this.lblSecondCH28, this.lblSecondCH29, this.lblSecondCH30, this.lblSecondCH31, this.lblSecondCH32 };

            // This array uses the same 0 to 31 and 32 to 63 split as lblCHs. Index i here refers
            // to the same channel row as index i in the channel label array.
            this.lblImageComps = new LabelExt[64]
                {
                    this.lblImageComp1, this.lblImageComp2, this.lblImageComp3, this.lblImageComp4, this.lblImageComp5, this.lblImageComp6, this.lblImageComp7, this.lblImageComp8, this.lblImageComp9, this.lblImageComp10,
                    this.lblImageComp11, this.lblImageComp12, this.lblImageComp13, this.lblImageComp14, this.lblImageComp15, this.lblImageComp16,this.lblImageComp17, this.lblImageComp18, this.lblImageComp19, this.lblImageComp20,
                    this.lblImageComp21, this.lblImageComp22, this.lblImageComp23, this.lblImageComp24, this.lblImageComp25, this.lblImageComp26, this.lblImageComp27, this.lblImageComp28, this.lblImageComp29, this.lblImageComp30,
                    this.lblImageComp31, this.lblImageComp32,
                    this.lblSecondImageComp1, this.lblSecondImageComp2, this.lblSecondImageComp3, this.lblSecondImageComp4, this.lblSecondImageComp5, this.lblSecondImageComp6, this.lblSecondImageComp7, this.lblSecondImageComp8, this.lblSecondImageComp9, this.lblSecondImageComp10, this.lblSecondImageComp11, this.lblSecondImageComp12,
                    this.lblSecondImageComp13, this.lblSecondImageComp14, this.lblSecondImageComp15, this.lblSecondImageComp16, this.lblSecondImageComp17, this.lblSecondImageComp18, this.lblSecondImageComp19, this.lblSecondImageComp20, this.lblSecondImageComp21, this.lblSecondImageComp22, this.lblSecondImageComp23, this.lblSecondImageComp24,
                    this.lblSecondImageComp25, this.lblSecondImageComp26, this.lblSecondImageComp27, this.lblSecondImageComp28, this.lblSecondImageComp29, this.lblSecondImageComp30, this.lblSecondImageComp31, this.lblSecondImageComp32 };

            // The same 64-slot layout lets one loop index update the channel, image, rate and
            // quality labels of a row together.
            this.lblRecRates = new LabelExt[64]
                {
                    this.lblRecRate1, this.lblRecRate2, this.lblRecRate3, this.lblRecRate4, this.lblRecRate5, this.lblRecRate6, this.lblRecRate7, this.lblRecRate8, this.lblRecRate9, this.lblRecRate10,
                    this.lblRecRate11, this.lblRecRate12, this.lblRecRate13, this.lblRecRate14, this.lblRecRate15, this.lblRecRate16,this.lblRecRate17, this.lblRecRate18, this.lblRecRate19, this.lblRecRate20,
                    this.lblRecRate21, this.lblRecRate22, this.lblRecRate23, this.lblRecRate24, this.lblRecRate25, this.lblRecRate26, this.lblRecRate27, this.lblRecRate28, this.lblRecRate29, this.lblRecRate30,
                    this.lblRecRate31, this.lblRecRate32,
                    this.lblSecondRecRate1, this.lblSecondRecRate2, this.lblSecondRecRate3, this.lblSecondRecRate4, this.lblSecondRecRate5, this.lblSecondRecRate6, this.lblSecondRecRate7, this.lblSecondRecRate8, this.lblSecondRecRate9, this.lblSecondRecRate10, this.lblSecondRecRate11, this.lblSecondRecRate12,
                    this.lblSecondRecRate13, this.lblSecondRecRate14, this.lblSecondRecRate15, this.lblSecondRecRate16, this.lblSecondRecRate17, this.lblSecondRecRate18, this.lblSecondRecRate19, this.lblSecondRecRate20, this.lblSecondRecRate21, this.lblSecondRecRate22, this.lblSecondRecRate23, this.lblSecondRecRate24,
                    this.lblSecondRecRate25, this.lblSecondRecRate26, this.lblSecondRecRate27 , this.lblSecondRecRate28, this.lblSecondRecRate29, this.lblSecondRecRate30, this.lblSecondRecRate31, this.lblSecondRecRate32 };

            // The quality labels follow the same split: slot 32 is lblSecondQuarity1.
            this.lblQuarities = new LabelExt[64]
                {
                    this.lblQuarity1, this.lblQuarity2, this.lblQuarity3, this.lblQuarity4, this.lblQuarity5, this.lblQuarity6, this.lblQuarity7, this.lblQuarity8, this.lblQuarity9, this.lblQuarity10,
                    this.lblQuarity11, this.lblQuarity12, this.lblQuarity13, this.lblQuarity14, this.lblQuarity15, this.lblQuarity16, this.lblQuarity17, this.lblQuarity18, this.lblQuarity19, this.lblQuarity20,
                    this.lblQuarity21, this.lblQuarity22, this.lblQuarity23, this.lblQuarity24, this.lblQuarity25, this.lblQuarity26, this.lblQuarity27, this.lblQuarity28, this.lblQuarity29, this.lblQuarity30,
                    this.lblQuarity31, this.lblQuarity32,
                    this.lblSecondQuarity1, this.lblSecondQuarity2, this.lblSecondQuarity3, this.lblSecondQuarity4, this.lblSecondQuarity5, this.lblSecondQuarity6, this.lblSecondQuarity7, this.lblSecondQuarity8, this.lblSecondQuarity9, this.lblSecondQuarity10, this.lblSecondQuarity11, this.lblSecondQuarity12,
                    this.lblSecondQuarity13, this.lblSecondQuarity14, this.lblSecondQuarity15, this.lblSecondQuarity16, this.lblSecondQuarity17, this.lblSecondQuarity18, this.lblSecondQuarity19, this.lblSecondQuarity20, this.lblSecondQuarity21, this.lblSecondQuarity22, this.lblSecondQuarity23, this.lblSecondQuarity24,
                    this.lblSecondQuarity25, this.lblSecondQuarity26, this.lblSecondQuarity27, this.lblSecondQuarity28, this.lblSecondQuarity29, this.lblSecondQuarity30, this.lblSecondQuarity31, this.lblSecondQuarity32 };

            // This array has five slots, with index 0 to 4 mapping to pnlTime1 to pnlTime5.
            this.pnlScheRecTimes = new Panel[5]
                {
                    this.pnlTime1,this.pnlTime2,this.pnlTime3,this.pnlTime4,this.pnlTime5
                };

            // This array has 64 slots, the same layout as the label arrays above, so one
            // per-channel index lines up with the label arrays.
            this.cbocboResolutions = new ComboBox[64]
                {
                    this.cboResolution1, this.cboResolution2, this.cboResolution3,
                    this.cboResolution4, this.cboResolution5, this.cboResolution6,
                    this.cboResolution7, this.cboResolution8, this.cboResolution9,
                    this.cboResolution10, this.cboResolution11, this.cboResolution12,
                    this.cboResolution13, this.cboResolution14, this.cboResolution15,
                    this.cboResolution16, this.cboResolution17, this.cboResolution18,
                    this.cboResolution19, this.cboResolution20, this.cboResolution21,
                    this.cboResolution22, this.cboResolution23, this.cboResolution24,
                    this.cboResolution25, this.cboResolution26, this.cboResolution27,
                    this.cboResolution28, this.cboResolution29, this.cboResolution30,
                    this.cboResolution31, this.cboResolution32,
                    this.cboSecondResolution1, this.cboSecondResolution2, this.cboSecondResolution3, this.cboSecondResolution4, this.cboSecondResolution5, this.cboSecondResolution6, this.cboSecondResolution7, this.cboSecondResolution8,
                    this.cboSecondResolution9, this.cboSecondResolution10, this.cboSecondResolution11, this.cboSecondResolution12, this.cboSecondResolution13, this.cboSecondResolution14, this.cboSecondResolution15, this.cboSecondResolution16,
                    this.cboSecondResolution17, this.cboSecondResolution18, this.cboSecondResolution19, this.cboSecondResolution20, this.cboSecondResolution21, this.cboSecondResolution22, this.cboSecondResolution23, this.cboSecondResolution24,
                    this.cboSecondResolution25, this.cboSecondResolution26, this.cboSecondResolution27, this.cboSecondResolution28, this.cboSecondResolution29, this.cboSecondResolution30, this.cboSecondResolution31, this.cboSecondResolution32
                };
        }
        #endregion
    }
}
