/*
 * Assigns localized captions and fonts to the controls of one setup step, so it needs the
 * designer-created controls to exist before it runs. Each caption comes from CmnForm.GetWord,
 * keyed by a fixed numeric word id. Each font is built from the face name and point size held by
 * AcCommon.SharedInstance, with small size offsets and bold or underline marking how important a
 * label is. Column headers of the two channel tables also get a shared background colour, white
 * text and fill docking. A loop then styles four per-row control arrays, which must each hold at
 * least 64 elements, and disables the first 64 resolution combo boxes.
 */
#region using
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

#endregion

namespace EasySetup
{
    /// <summary>
    /// Step3コントロールのクラスです
    /// </summary>
    public partial class Step3Ctrl : CommonParts
    {
        /// <summary>
        /// ワード情報設定を行います。
        /// </summary>
        private void pSetControlWordProperty()
        {
            // Captions are looked up by id instead of being typed into the control, so the text a
            // user sees depends on the text behind each id. Where one id is given to two controls,
            // changing that text changes both controls together.
            lblChSetHDDSetTitle.Text = CmnForm.GetWord(8002);
            lblRecSetTitle.Text = CmnForm.GetWord(8003);
            lblChSetHDDSetExt1.Text = CmnForm.GetWord(8004);
            lblChSetHDDSetExt2.Text = CmnForm.GetWord(8005);
            lblChSetHDDSetExt3.Text = CmnForm.GetWord(8051);
            lblChSetHDDSetExt3_2.Text = CmnForm.GetWord(8052);
            // The 1-8 and 9-16 channel tables are set up as pairs, and each pair asks for the same
            // word id, so both tables show identical column headings. A column added to one table
            // needs a matching line for its twin.
            lblCH1_8.Text = CmnForm.GetWord(8006);
            lblCH9_16.Text = CmnForm.GetWord(8006);
            lblImageComp1_8.Text = CmnForm.GetWord(8007);
            lblImageComp9_16.Text = CmnForm.GetWord(8007);
            lblResolution1_8.Text = CmnForm.GetWord(8008);
            lblResolution9_16.Text = CmnForm.GetWord(8008);
            lblRecRate1_8.Text = CmnForm.GetWord(8009);
            lblRecRate9_16.Text = CmnForm.GetWord(8009);
            lblQuarity1_8.Text = CmnForm.GetWord(8010);
            lblQuarity9_16.Text = CmnForm.GetWord(8010);
            lblHDDCapacity.Text = CmnForm.GetWord(8011);
            // Both unit labels share one id, so they always show the same unit text.
            lblUnit1.Text = CmnForm.GetWord(8012);
            lblUnit2.Text = CmnForm.GetWord(8012);
            lblNeedHDDCapacity.Text = CmnForm.GetWord(8013);
            lblRecMode.Text = CmnForm.GetWord(8014);
            lblTimeTable.Text = CmnForm.GetWord(8015);
            lblBaseScheRec.Text = CmnForm.GetWord(8016);
            lblBaseVMDRec.Text = CmnForm.GetWord(8017);
            lblBaseNoneRec.Text = CmnForm.GetWord(8018);
            lblPreserveDay.Text = CmnForm.GetWord(8019);
            lblSelectPreservDay.Text = CmnForm.GetWord(8020);
            // lblSelectPreservMonth1 and lblSelectPreservMonthSet are given fonts further down but
            // no caption in this method, so their text stays whatever it was when this runs.
            lblSelectPreservMonth2.Text = CmnForm.GetWord(8021);
            lblSelectPreservDayE.Text = CmnForm.GetWord(8022);
            lblRate.Text = CmnForm.GetWord(8023);
            lblRateVal.Text = CmnForm.GetWord(8024);
            lblRate1ips.Text = CmnForm.GetWord(8025);
            lblRate2ips.Text = CmnForm.GetWord(8026);
            lblRate3ips.Text = CmnForm.GetWord(8027);
            lblRate5ips.Text = CmnForm.GetWord(8028);
            lblRate30ips.Text = CmnForm.GetWord(8029);
            lblQualitySet.Text = CmnForm.GetWord(8030);
            lblLow.Text = CmnForm.GetWord(8031);
            lblNormal.Text = CmnForm.GetWord(8032);
            lblHigh.Text = CmnForm.GetWord(8033);
            lblResolution.Text = CmnForm.GetWord(8050);
            lblPriority.Text = CmnForm.GetWord(8034);
            // The two priority radio buttons get their captions the same way as the labels, but
            // their checked state is not touched here.
            rbPriorityImgQuarity.Text = CmnForm.GetWord(8035);
            rbPriorityMovement.Text = CmnForm.GetWord(8036);
            lblRecModeSet.Text = CmnForm.GetWord(8037);
            lblScheRec.Text = CmnForm.GetWord(8038);
            lblVMDRec.Text = CmnForm.GetWord(8039);
            lblVMDRecPre.Text = CmnForm.GetWord(8040);
            lblVMDRecPost.Text = CmnForm.GetWord(8041);
            //レスポンス確認クライアント
            lblInputBitrateTitle.Text = CmnForm.GetWord(8044);
            // The maximum and total bitrate captions use separate ids, while the two unit labels
            // after them share a single id.
            lblInputBitrateMax.Text = CmnForm.GetWord(8045);
            lblInputBitrateTotal.Text = CmnForm.GetWord(8046);
            lblUnit3.Text = CmnForm.GetWord(8047);
            lblUnit4.Text = CmnForm.GetWord(8047);
            // Captions and fonts are set in two separate blocks. Text and Font are independent
            // properties, so the order of the two blocks does not change the result.
            btnSetting.Text = CmnForm.GetWord(8042);

            // タイトル
            lblChSetHDDSetTitle.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 3, FontStyle.Bold);
            // Sizes are relative to the shared standard size. With a standard size of 9, the two
            // titles come out at 12 points bold and the explanation labels at 10 points bold.
            // Every Font in this method uses the name-and-size constructor, with or without a
            // style, so all sizes are in points.
            lblChSetHDDSetExt1.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 1, FontStyle.Bold);
            lblChSetHDDSetExt2.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 1, FontStyle.Bold);
            lblChSetHDDSetExt3.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 1, FontStyle.Bold);
            lblChSetHDDSetExt3_2.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 1, FontStyle.Bold);
            // The second title uses standard size plus 3 in bold, the same as the first, so both
            // section titles look alike.
            lblRecSetTitle.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 3, FontStyle.Bold);

            // ヘッダ部
            lblCH1_8.BackColor = Color.FromArgb(60, 75, 100);
            // Fill docking stretches the header over its whole parent area, so the background
            // colour covers the full header space and not just the text.
            lblCH1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCH1_8.ForeColor = Color.White;
            // Header text is bold at the standard size, with no offset.
            lblCH1_8.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            // Each header of the 9-16 table copies the colour, docking and font of its 1-8
            // counterpart, so the two tables look identical.
            lblCH9_16.BackColor = Color.FromArgb(60, 75, 100);
            lblCH9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCH9_16.ForeColor = Color.White;
            lblCH9_16.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            // The header colour is written as literal RGB values in every block. Changing it means
            // editing each Color.FromArgb(60, 75, 100) line, because no shared value is used.
            lblImageComp1_8.BackColor = Color.FromArgb(60, 75, 100);
            lblImageComp1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            lblImageComp1_8.ForeColor = Color.White;
            lblImageComp1_8.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            lblImageComp9_16.BackColor = Color.FromArgb(60, 75, 100);
            lblImageComp9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            lblImageComp9_16.ForeColor = Color.White;
            lblImageComp9_16.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);


            lblResolution1_8.BackColor = Color.FromArgb(60, 75, 100);
            lblResolution1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResolution1_8.ForeColor = Color.White;
            lblResolution1_8.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            lblResolution9_16.BackColor = Color.FromArgb(60, 75, 100);
            lblResolution9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            lblResolution9_16.ForeColor = Color.White;
            lblResolution9_16.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            lblRecRate1_8.BackColor = Color.FromArgb(60, 75, 100);
            lblRecRate1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            lblRecRate1_8.ForeColor = Color.White;
            lblRecRate1_8.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            lblRecRate9_16.BackColor = Color.FromArgb(60, 75, 100);
            lblRecRate9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            lblRecRate9_16.ForeColor = Color.White;
            lblRecRate9_16.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            lblQuarity1_8.BackColor = Color.FromArgb(60, 75, 100);
            lblQuarity1_8.ForeColor = Color.White;
            lblQuarity1_8.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            lblQuarity9_16.BackColor = Color.FromArgb(60, 75, 100);
            lblQuarity9_16.ForeColor = Color.White;
            lblQuarity9_16.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);

            // ユーザコントロール部
            for (int i = 0; i < 64; i++)
            {
                // The fixed bound of 64 means lblCHs, lblImageComps, lblRecRates and
                // cbocboResolutions must each hold at least 64 elements. A shorter array throws
                // IndexOutOfRangeException partway through the loop, and any elements past index
                // 63 are not styled here. Row cells use the regular, non-bold standard font, below
                // the bold headers.
                lblCHs[i].Dock = System.Windows.Forms.DockStyle.Fill;
                lblCHs[i].Font =
                    new Font(AcCommon.SharedInstance.StdFontFaceName,
                             AcCommon.SharedInstance.StdFontSize);
                lblImageComps[i].Dock = System.Windows.Forms.DockStyle.Fill;
                lblImageComps[i].Font =
                    new Font(AcCommon.SharedInstance.StdFontFaceName,
                             AcCommon.SharedInstance.StdFontSize);
                lblRecRates[i].Dock = System.Windows.Forms.DockStyle.Fill;
                lblRecRates[i].Font =
                    new Font(AcCommon.SharedInstance.StdFontFaceName, 
                             AcCommon.SharedInstance.StdFontSize);
                // Combo boxes get one point less than the standard size, so a standard size of 9
                // gives 8 points. A standard size of 1 or less would give a size of zero or below,
                // which the Font constructor rejects with ArgumentException.
                cbocboResolutions[i].Dock = System.Windows.Forms.DockStyle.Fill;
                cbocboResolutions[i].Font =
                    new Font(AcCommon.SharedInstance.StdFontFaceName,
                             AcCommon.SharedInstance.StdFontSize - 1);
                // Each resolution combo box the loop reaches is left disabled. Nothing in this
                // method enables one again, so code that lets the user choose a resolution has to
                // set Enabled to true after this runs.
                cbocboResolutions[i].Enabled = false;
            }
            // The capacity captions and their unit labels all use standard size plus 2, so each
            // figure and its unit read at the same size. With a standard size of 9, that is 11
            // points.
            lblHDDCapacity.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            lblNeedHDDCapacity.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            lblUnit1.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            lblUnit2.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            // lblRecMode is docked to fill and made bold, like the table headers.
            lblRecMode.Dock = System.Windows.Forms.DockStyle.Fill;
            lblRecMode.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);
            lblTimeTable.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize, FontStyle.Bold);
            // lblSetRecMode gets the same fill docking in regular weight, and receives no caption
            // in this method.
            lblSetRecMode.Dock = System.Windows.Forms.DockStyle.Fill;
            lblSetRecMode.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblBaseScheRec.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblBaseVMDRec.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblBaseNoneRec.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            // Headings in the lower panel use standard size plus 2 in bold underline. The same
            // combination is used for the rate, quality, priority, resolution, recording-mode,
            // schedule and VMD headings below, so a new heading should copy it to match.
            lblPreserveDay.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblSelectPreservDay.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblSelectPreservDayE.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            // These month labels get their font here, but only lblSelectPreservMonth2 got a
            // caption above.
            lblSelectPreservMonth1.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblSelectPreservMonthSet.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblSelectPreservMonth2.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblRate.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblRateVal.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            // The five rate option labels use the plain standard size, the same as the quality
            // option labels lblLow, lblNormal and lblHigh further down.
            lblRate1ips.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblRate2ips.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblRate3ips.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblRate5ips.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblRate30ips.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblQualitySet.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblLow.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblNormal.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblHigh.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            // Priority and resolution headings repeat the bold underlined plus-2 style, even
            // though lblResolution sits apart from the other captioned headings in the text block
            // above.
            lblPriority.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblResolution.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblRecModeSet.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblScheRec.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            lblVMDRec.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2, FontStyle.Bold | FontStyle.Underline);
            // The pre and post labels under the VMD heading use the plain standard size, one level
            // below their bold underlined heading.
            lblVMDRecPre.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);
            lblVMDRecPost.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize);

            //レスポンス確認クライアント
            lblInputBitrateTitle.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 3, FontStyle.Bold);
            // The bitrate title above matches the two section titles at standard size plus 3 in
            // bold. These value captions use plus 2, like the HDD capacity group, so a standard
            // size of 9 gives 12 and 11 points.
            lblInputBitrateMax.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            lblInputBitrateTotal.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            // lblUnit3 and lblUnit4 repeat the styling of lblUnit1 and lblUnit2, so all four unit
            // labels in this method end up at standard size plus 2.
            lblUnit3.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
            lblUnit4.Font =
                new Font(AcCommon.SharedInstance.StdFontFaceName,
                         AcCommon.SharedInstance.StdFontSize + 2);
        }
    }
}
