/*
 * Provides Step3Ctrl's lookups: one reads a single value from the XML document held in xmlr, and
 * the rest turn a selected-item index into a number or a display string. pGetXmlCamRecInfo walks
 * the nodes found by an XPath query. It narrows them by model name and then by resolution element,
 * and returns the text of one parameter under the StrDefRecInfo child. The index mappers are each
 * one switch statement. They read only named constants, literals and CmnForm.GetWord, and write
 * nothing but their ref argument, so no call order between them matters. xmlr must hold a loaded
 * document before the XML lookup is called. Dispose releases the designer components container and
 * then the base class.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;

namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
        /// <summary>
        /// XMLからモデル毎の情報を取得する
        /// </summary>
        /// <param name="strSetParameta">階層１</param>
        /// <param name="strSetModelName">階層２</param>
        /// <param name="strResolution">階層３</param>
        /// <param name="strSelectParam">階層４</param>
        /// <param name="strGetParameta">取得した値</param>
        /// <returns>true、失敗：false</returns>
        /// <hideinfo></hideinfo>
        #region pGetXmlCamRecInfo
        private bool pGetXmlCamRecInfo(string strSetParameta, string strSetModelName, string strResolution, string strSelectParam, ref string strGetParameta)
        {
            //XML分離
            try
            {
                // strSetParameta is evaluated as an XPath expression against xmlr; a malformed
                // expression throws inside the try block, so it ends in the catch path and a false
                // return rather than propagating.
                XmlNodeList nodeList = xmlr.SelectNodes(strSetParameta);
                foreach (XmlNode childNode in nodeList)
                {
                    // The match is a plain substring test on the node's whole markup, including
                    // attributes and all descendants. For example, a model name "AB" also matches
                    // a node whose markup contains "ABC" anywhere. The first such node in document
                    // order is searched first.
                    if (childNode.OuterXml.Contains(strSetModelName))
                    {
                        // Only direct children are scanned, and their element name must equal
                        // strResolution exactly, with case-sensitive ordinal comparison. Text or
                        // comment children never match because their Name is "#text" or
                        // "#comment".
                        XmlNodeList ModelcamSizeList = childNode.ChildNodes;
                        foreach (XmlNode ModelcamSize in ModelcamSizeList)
                        {
                            if (ModelcamSize.Name == strResolution)
                            {
                                // If the resolution element has no StrDefRecInfo child, this
                                // yields null and the next SelectSingleNode call throws, so the
                                // method logs through the catch block and returns false. In that
                                // case it does not go on to try later candidates.
                                XmlNode ModelCamSizeAryChild = ModelcamSize.SelectSingleNode(StrDefRecInfo);
                                XmlNode ModelCamSizeAryChildParam = ModelCamSizeAryChild.SelectSingleNode(strSelectParam);
                                // When the parameter node is absent, the loops simply continue
                                // with the next resolution child and then the next model node. The
                                // ref argument stays untouched until a hit is found.
                                if (ModelCamSizeAryChildParam != null)
                                {
                                    // InnerText concatenates the text of all descendants, so a
                                    // parameter element with nested markup yields their joined
                                    // text rather than failing.
                                    strGetParameta = ModelCamSizeAryChildParam.InnerText;
                                    // The first match ends the search, so a later node that also
                                    // matches model and resolution is never consulted.
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception in the search lands here: the trace gets a fixed message and the
                // application log gets the exception text. strGetParameta keeps whatever value the
                // caller passed in.
                Trace.WriteLine("clsXmlInfo.pGetXmlCamRecInfo：XMLファイル取得失敗(例外)");
                SharedInstance.AppLog.Write(e.Message.ToString());
                return false;
            }
            // Reached when nothing matched, including when the XPath query returns no nodes at
            // all. The caller distinguishes this from success only by the false return, since the
            // ref value is unchanged.
            Trace.WriteLine("clsXmlInfo.pGetXmlCamRecInfo：取得パラメータ無し");
            return false;
        }
        #endregion pGetXmlCamRecInfo

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（画像サイズ）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="iGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToIntegerParamImageSize
        private void pGetIndexToIntegerParamImageSize(int iSelectIndex, ref int iGetParameta)
        {
            // Maps the selected image-size index 0 to 11 onto an integer. Indices 0 to 5 and 7
            // come from named constants, while the rest are literals. The table is not in
            // ascending order of index, so the position in the selection list, not the value,
            // decides the slot.
            switch (iSelectIndex)
            {
                case 0:
                    iGetParameta = I_IMS_24GB;
                    break;
                case 1:
                    iGetParameta = I_IMS_32GB;
                    break;
                case 2:
                    iGetParameta = I_IMS_48GB;
                    break;
                case 3:
                    iGetParameta = I_IMS_28GB;
                    break;
                case 4:
                    iGetParameta = I_IMS_40GB;
                    break;
                case 5:
                    iGetParameta = I_IMS_56GB;
                    break;
                case 6:
                    // Indices 6 and 8 use literal 64 and 128 instead of constants, so editing a
                    // constant does not affect them.
                    iGetParameta = 64;
                    break;
                case 7:
                    iGetParameta = I_IMS_80GB;
                    break;
                case 8:
                    iGetParameta = 128;
                    break;
                case 9:
                    // Indices 9 to 11 give 8, 14 and 16, values smaller than the earlier entries,
                    // so callers cannot assume the result grows with the index.
                    iGetParameta = 8;
                    break;
                case 10:
                    iGetParameta = 14;
                    break;
                case 11:
                    iGetParameta = 16;
                    break;
                // Any index outside 0 to 11, including negative ones, yields 0, so a later size
                // calculation using this value comes out as zero rather than throwing.
                default:
                    iGetParameta = 0;
                    break;
            }
        }
        #endregion pGetIndexToIntegerParamImageSize

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（最大ビットレート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="iGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToDoubleParamBitRate
        private void pGetIndexToDoubleParamBitRate(int iSelectIndex, ref double iGetParameta)
        {
            // Maps a bit-rate selection to a double, although every entry is a whole number or an
            // integer constant. Indices 0 to 14 form one contiguous list. Indices 50 to 88 form a
            // second, labelled list, and everything between 15 and 49 falls to the default.
            switch (iSelectIndex)
            {
                case 0:
                    iGetParameta = 64;
                    break;
                case 1:
                    iGetParameta = 128;
                    break;
                case 2:
                    iGetParameta = 256;
                    break;
                case 3:
                    iGetParameta = 384;
                    break;
                case 4:
                    iGetParameta = 512;
                    break;
                case 5:
                    iGetParameta = 768;
                    break;
                case 6:
                    iGetParameta = 1024;
                    break;
                case 7:
                    iGetParameta = 1536;
                    break;
                case 8:
                    iGetParameta = 2048;
                    break;
                case 9:
                    iGetParameta = 3072;
                    break;
                case 10:
                    iGetParameta = 4096;
                    break;
                case 11:
                    // Indices 11 and 12 both produce 6144, so the selection cannot be recovered
                    // from the returned value.
                    iGetParameta = 6144;
                    break;
                case 12:
                    iGetParameta = 6144;
                    break;
                case 13:
                    // Index 13 gives 4096, the same as index 10, and index 14 then jumps to 8192.
                    iGetParameta = 4096;
                    break;
                case 14:
                    iGetParameta = 8192;
                    break;
                // "Live 7M, 7: 12 "
                case 50:
                    // From index 50 onward each case carries a label comment naming its setting.
                    // Inside each group of labels the value rises as the label's trailing number
                    // falls. For example, index 50 gives 192 and index 53 gives 512.
                    iGetParameta = 192;
                    break;
                // "Live 7M, 7: 10 "
                case 51:
                    iGetParameta = 256;
                    break;
                // "Live 7M, 7:  5 "
                case 52:
                    iGetParameta = 384;
                    break;
                // "Live 7M, 7:  2 "
                case 53:
                    iGetParameta = 512;
                    break;
                // "Live 9M, 7: 30 "
                case 54:
                    iGetParameta = 576;
                    break;
                // "Live 9M, 7: 10 "
                case 55:
                    iGetParameta = 768;
                    break;
                // "Live 9M, 7:  5 "
                case 56:
                    iGetParameta = 1152;
                    break;
                // "HDレベル    7: 12 "
                case 57:
                    iGetParameta = 224;
                    break;
                // "HDレベル    7: 8  "
                case 58:
                    iGetParameta = 320;
                    break;
                // "HDレベル    7: 5  "
                case 59:
                    iGetParameta = 448;
                    break;
                // "HDレベル    7: 2  "
                case 60:
                    iGetParameta = 640;
                    break;
                // "HDレベル    9: 30 "
                case 61:
                    iGetParameta = 672;
                    break;
                // "HDレベル    9: 8  "
                case 62:
                    iGetParameta = 896;
                    break;
                // "HDレベル    9: 5  "
                case 63:
                    iGetParameta = 960;
                    break;
                // "HDレベル    9: 2  "
                case 64:
                    iGetParameta = 1024;
                    break;
                // "HDレベル    1.3M 20: 30 "
                case 65:
                    iGetParameta = 1120;
                    break;
                // "HDレベル    1.3M 20: 8  "
                case 66:
                    iGetParameta = 1280;
                    break;
                // "HDレベル    1.3M 20: 5  "
                case 67:
                    iGetParameta = 1344;
                    break;
                // "HDレベル    1.3M 20: 2  "
                case 68:
                    iGetParameta = 1600;
                    break;
                // "HDレベル    2M   20: 30 "
                case 69:
                    iGetParameta = 1536;
                    break;
                // "HDレベル    2M   20: 8  "
                case 70:
                    iGetParameta = 1920;
                    break;
                // "HDレベル    2M   20: 5  "
                case 71:
                    iGetParameta = 2048;
                    break;
                // "HDレベル    2M   20: 2  "
                case 72:
                    iGetParameta = 2240;
                    break;
                // "HDレベル    3M   20: 7  "
                case 73:
                    iGetParameta = 3072;
                    break;
                // "Lifetime    7: 30 "
                case 74:
                    // The three indices 74 to 76 give 6720, 9600 and 13440, the largest values in
                    // this table. Index 77 then drops back to 3360.
                    iGetParameta = 6720;
                    break;
                // "Lifetime    7: 8  "
                case 75:
                    iGetParameta = 9600;
                    break;
                // "Lifetime    7: 2  "
                case 76:
                    iGetParameta = 13440;
                    break;
                // "Lifetime    9: 30 "
                case 77:
                    iGetParameta = 3360;
                    break;
                // "Lifetime    9: 8  "
                case 78:
                    iGetParameta = 4800;
                    break;

                // Live JPEG 720x480,720x576
                // "52.17, 15"
                case 79:
                    // Indices 79 to 82 take JPEG bit-rate constants, whereas index 83 uses the
                    // literal 1913. Changing those constants moves only the first four entries.
                    iGetParameta = I_JPEGIMBR_782_61K;
                    break;
                // "57.97, 12"
                case 80:
                    iGetParameta = I_JPEGIMBR_869_57K;
                    break;
                // "86.95,  8"
                case 81:
                    iGetParameta = I_JPEGIMBR_1304_3K;
                    break;
                // "115.94, 6"
                case 82:
                    iGetParameta = I_JPEGIMBR_1739_1K;
                    break;
                // "127.54, 5"
                case 83:
                    iGetParameta = 1913;
                    break;

                // Live
                // Decoderを追加した際のLivethoughput15fpsのみを含む。
                // "Live 1.3M, 7: 30 "
                case 84:
                    // Indices 84 to 88 reuse values already present in the first list, such as 64
                    // and 128, so the same number can come from several selections.
                    iGetParameta = 64;
                    break;
                // "Live 1.3M, 7: 15, 1.3M30fps "
                case 85:
                    iGetParameta = 112;
                    break;
                // "Live 1.3M, 7: 10, 1.3M30fps "
                case 86:
                    iGetParameta = 128;
                    break;
                // "Live 1.3M, 7: 10, 1.3M30fps "
                case 87:
                    iGetParameta = 336;
                    break;
                // "Live 1.3M, 9: 15, 1.3M30fps "
                case 88:
                    iGetParameta = 560;
                    break;
                // Covers negative indices, the gap 15 to 49 and anything above 88, all yielding 0.
                default:
                    iGetParameta = 0;
                    break;
            }
        }
        #endregion pGetIndexToDoubleParamBitRate

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（ライブレート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="iGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToIntegerParamLiveRate
        private void pGetIndexToIntegerParamLiveRate(int iSelectIndex, ref int iGetParameta)
        {
            // Maps a live-rate index 0 to 12 onto an integer code. Index 0 gives 63 and index 1
            // gives 67, after which each step adds one, up to 78 at index 12. Codes 64 to 66 are
            // never produced here.
            switch (iSelectIndex)
            {
                case 0:
                    iGetParameta = 63;
                    break;
                case 1:
                    // Index 1 jumps from 63 straight to 67, so from here on the code is index plus
                    // 66; for example, index 5 gives 71.
                    iGetParameta = 67;
                    break;
                case 2:
                    iGetParameta = 68;
                    break;
                case 3:
                    iGetParameta = 69;
                    break;
                case 4:
                    iGetParameta = 70;
                    break;
                case 5:
                    iGetParameta = 71;
                    break;
                case 6:
                    iGetParameta = 72;
                    break;
                case 7:
                    iGetParameta = 73;
                    break;
                case 8:
                    iGetParameta = 74;
                    break;
                case 9:
                    iGetParameta = 75;
                    break;
                case 10:
                    iGetParameta = 76;
                    break;
                case 11:
                    iGetParameta = 77;
                    break;
                case 12:
                    iGetParameta = 78;
                    break;
                default:
                    // The default equals the index 0 value, so an out-of-range index behaves
                    // exactly like the first item instead of producing an invalid code.
                    iGetParameta = 63;
                    break;
            }
        }
        #endregion pGetIndexToIntegerParamLiveRate

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（スケジュール設定時録画レート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="iGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToIntegerParamScheduleRecRate
        private void pGetIndexToIntegerParamScheduleRecRate(int iSelectIndex, ref int iGetParameta)
        {
            // Maps a scheduled-recording rate index 0 to 12 onto a code. The label comments group
            // 0 to 5, 6 to 10 and 11 to 12 as three levels. From index 2 the code is index plus
            // 29, so index 6 gives 35.
            switch (iSelectIndex)
            {
                //15fps_Lv1 recording
                case 0:
                    iGetParameta = 27;
                    break;
                case 1:
                    // Index 1 is the only entry taken from MAX_REC_RATE, so its result follows
                    // that constant rather than the numbered run.
                    iGetParameta = MAX_REC_RATE;
                    break;
                case 2:
                    iGetParameta = 31;
                    break;
                case 3:
                    iGetParameta = 32;
                    break;
                case 4:
                    iGetParameta = 33;
                    break;
                case 5:
                    iGetParameta = 34;
                    break;
                //15fps_Lv2 recording
                case 6:
                    iGetParameta = 35;
                    break;
                case 7:
                    iGetParameta = 36;
                    break;
                case 8:
                    iGetParameta = 37;
                    break;
                case 9:
                    iGetParameta = 38;
                    break;
                case 10:
                    iGetParameta = 39;
                    break;
                //15fps_Lv3 recording
                case 11:
                    iGetParameta = 40;
                    break;
                case 12:
                    iGetParameta = 41;
                    break;
                default:
                    // Out-of-range indices fall back to 27, the same as index 0.
                    iGetParameta = 27;
                    break;
            }
        }
        #endregion pGetIndexToIntegerParamScheduleRecRate

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（事前イベント録画レート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="iGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToIntegerParamPreRecRate
        private void pGetIndexToIntegerParamPreRecRate(int iSelectIndex, ref int iGetParameta)
        {
            // Maps a pre-event recording rate index onto a code. From index 1 the code is index
            // plus 67, ending at 79 for index 12. This is one higher than the live-rate table at
            // every index from 1 upward, for example index 5 gives 72 here against 71 there.
            switch (iSelectIndex)
            {
                case 0:
                    //15fps_Lv1 recording
                    iGetParameta = 63;
                    break;
                case 1:
                    iGetParameta = 68;
                    break;
                case 2:
                    iGetParameta = 69;
                    break;
                case 3:
                    iGetParameta = 70;
                    break;
                case 4:
                    iGetParameta = 71;
                    break;
                case 5:
                    iGetParameta = 72;
                    break;
                //15fps_Lv2 recording
                case 6:
                    iGetParameta = 73;
                    break;
                case 7:
                    iGetParameta = 74;
                    break;
                case 8:
                    iGetParameta = 75;
                    break;
                case 9:
                    iGetParameta = 76;
                    break;
                case 10:
                    iGetParameta = 77;
                    break;
                //15fps_Lv3 recording
                case 11:
                    iGetParameta = 78;
                    break;
                case 12:
                    iGetParameta = 79;
                    break;
                default:
                    // As in the live-rate table, an unknown index behaves like index 0 and yields
                    // 63.
                    iGetParameta = 63;
                    break;
            }
        }
        #endregion pGetIndexToIntegerParamPreRecRate

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（後イベント録画レート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="iGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToIntegerParamPostRecRate
        private void pGetIndexToIntegerParamPostRecRate(int iSelectIndex, ref int iGetParameta)
        {
            // Uses exactly the same index-to-code table as the pre-event mapping, so a change to
            // one that should apply to both must be made in each.
            switch (iSelectIndex)
            {
                case 0:
                    //15fps_Lv1 recording
                    iGetParameta = 63;
                    break;
                case 1:
                    iGetParameta = 68;
                    break;
                case 2:
                    iGetParameta = 69;
                    break;
                case 3:
                    iGetParameta = 70;
                    break;
                case 4:
                    iGetParameta = 71;
                    break;
                case 5:
                    iGetParameta = 72;
                    break;
                //15fps_Lv2 recording
                case 6:
                    iGetParameta = 73;
                    break;
                case 7:
                    iGetParameta = 74;
                    break;
                case 8:
                    iGetParameta = 75;
                    break;
                case 9:
                    iGetParameta = 76;
                    break;
                case 10:
                    iGetParameta = 77;
                    break;
                //15fps_Lv3 recording
                case 11:
                    iGetParameta = 78;
                    break;
                case 12:
                    iGetParameta = 79;
                    break;
                default:
                    // Out-of-range input again falls back to 63, matching index 0.
                    iGetParameta = 63;
                    break;
            }

        }
        #endregion pGetIndexToIntegerParamPostRecRate

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（録画レート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="dGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToDoubleParamRecRate
        private void pGetIndexToDoubleParamRecRate(int iSelectIndex, ref double dGetParameta)
        {
            // Maps a recording-rate index onto a double. There is no case for index 0, so index 0
            // and any out-of-range index both yield 0. The handled range is 1 to 10.
            switch (iSelectIndex)
            {
                case 1:
                    dGetParameta = D_IMGRR_0_1IPS;
                    break;
                case 2:
                    dGetParameta = D_IMGRR_0_2IPS;
                    break;
                case 3:
                    dGetParameta = D_IMGRR_0_3IPS;
                    break;
                case 4:
                    // Indices 4 to 8 use literals 0.5, 1, 2, 3 and 5, whereas the entries on
                    // either side come from constants.
                    dGetParameta = 0.5;
                    break;
                case 5:
                    dGetParameta = 1;
                    break;
                case 6:
                    dGetParameta = 2;
                    break;
                case 7:
                    dGetParameta = 3;
                    break;
                case 8:
                    dGetParameta = 5;
                    break;
                case 9:
                    dGetParameta = D_IMGRR_10IPS;
                    break;
                case 10:
                    dGetParameta = D_IMGRR_15IPS;
                    break;
                // A result of 0 here means either index 0 or an unknown index; callers dividing by
                // this rate must handle zero.
                default:
                    dGetParameta = 0;
                    break;
            }
        }
        #endregion pGetIndexToDoubleParamRecRate

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（ストリーミング機能帯域幅係数）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="dGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToDoubleParamBandwidthFactor
        private void pGetIndexToDoubleParamBandwidthFactor(int iSelectIndex, ref double dGetParameta)
        {
            // Maps a bandwidth factor index onto a multiplier: 0 gives 1, 1 gives 1.15 and 2 gives
            // 1.3. Anything else is treated as 1, so an unknown index leaves a product unchanged.
            switch (iSelectIndex)
            {
                case 0:
                    dGetParameta = 1;
                    break;
                case 1:
                    dGetParameta = 1.15;
                    break;
                case 2:
                    dGetParameta = 1.3;
                    break;
                default:
                    dGetParameta = 1;
                    break;
            }
        }
        #endregion pGetIndexToDoubleParamBandwidthFactor

        /// <summary>
        /// 選択項目に対応した数値の取得を行う（データサーバ容量係数）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="dGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToDoubleParamImageCapacityFactor
        private void pGetIndexToDoubleParamImageCapacityFactor(int iSelectIndex, ref double dGetParameta)
        {
            // Same three values and the same fallback of 1 as the bandwidth factor mapping, kept
            // as a separate table so the two can diverge.
            switch (iSelectIndex)
            {
                case 0:
                    dGetParameta = 1;
                    break;
                case 1:
                    dGetParameta = 1.15;
                    break;
                case 2:
                    dGetParameta = 1.3;
                    break;
                default:
                    dGetParameta = 1;
                    break;
            }
        }
        #endregion pGetIndexToDoubleParamImageCapacityFactor

        /// <summary>
        /// 選択項目に対応した文字の取得を行う（MPEG映像符号化方式）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="strGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToStringParamMpegVideoEncodingFormat
        private void pGetIndexToStringParamMpegVideoEncodingFormat(int iSelectIndex, ref string strGetParameta)
        {
            // Indices 0 and 1 give the words with IDs 8212 and 8213 from CmnForm.GetWord; the
            // displayed text comes from that lookup, not from this code.
            switch (iSelectIndex)
            {
                case 0:
                    strGetParameta = CmnForm.GetWord(8212);
                    break;
                case 1:
                    strGetParameta = CmnForm.GetWord(8213);
                    break;
                default:
                    // Every string mapper returns "-" for an unknown index, so the display shows a
                    // placeholder rather than an empty or null value.
                    strGetParameta = "-";
                    break;
            }
        }
        #endregion pGetIndexToStringParamMpegVideoEncodingFormat

        /// <summary>
        /// 選択項目に対応した文字の取得を行う（画像圧縮率）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="strGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToStringParamImageCompression
        private void pGetIndexToStringParamImageCompression(int iSelectIndex, ref string strGetParameta)
        {
            // Indices 0 to 6 map to word IDs 8214 to 8220, one ID per index in order, so index 3
            // gives ID 8217.
            switch (iSelectIndex)
            {
                case 0:
                    strGetParameta = CmnForm.GetWord(8214);
                    break;
                case 1:
                    strGetParameta = CmnForm.GetWord(8215);
                    break;
                case 2:
                    strGetParameta = CmnForm.GetWord(8216);
                    break;
                case 3:
                    strGetParameta = CmnForm.GetWord(8217);
                    break;
                case 4:
                    strGetParameta = CmnForm.GetWord(8218);
                    break;
                case 5:
                    strGetParameta = CmnForm.GetWord(8219);
                    break;
                case 6:
                    strGetParameta = CmnForm.GetWord(8220);
                    break;
                default:
                    strGetParameta = "-";
                    break;
            }
        }
        #endregion pGetIndexToStringParamImageCompression

        /// <summary>
        /// 選択項目に対応した文字の取得を行う（解像度）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="strGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToStringParamResolution
        private void pGetIndexToStringParamResolution(int iSelectIndex, ref string strGetParameta)
        {
            // Indices 0 to 2 map to word IDs 8221 to 8223 in order. Index 3 skips to 8225, so this
            // run is not a simple offset.
            switch (iSelectIndex)
            {
                case 0:
                    strGetParameta = CmnForm.GetWord(8221);
                    break;
                case 1:
                    strGetParameta = CmnForm.GetWord(8222);
                    break;
                case 2:
                    strGetParameta = CmnForm.GetWord(8223);
                    break;
                case 3:
                    // ID 8224 is never requested by this mapper; a new entry here must pick its ID
                    // explicitly rather than continue the sequence.
                    strGetParameta = CmnForm.GetWord(8225);
                    break;
                default:
                    strGetParameta = "-";
                    break;
            }
        }
        #endregion pGetIndexToStringParamResolution

        /// <summary>
        /// 選択項目に対応した文字の取得を行う（画質）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="strGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToStringParamQuality
        private void pGetIndexToStringParamQuality(int iSelectIndex, ref string strGetParameta)
        {
            // Indices 0 to 12 map to word IDs 8240 to 8252, always index plus 8240; index 7 gives
            // ID 8247.
            switch (iSelectIndex)
            {
                case 0:
                    strGetParameta = CmnForm.GetWord(8240);
                    break;
                case 1:
                    strGetParameta = CmnForm.GetWord(8241);
                    break;
                case 2:
                    strGetParameta = CmnForm.GetWord(8242);
                    break;
                case 3:
                    strGetParameta = CmnForm.GetWord(8243);
                    break;
                case 4:
                    strGetParameta = CmnForm.GetWord(8244);
                    break;
                case 5:
                    strGetParameta = CmnForm.GetWord(8245);
                    break;
                case 6:
                    strGetParameta = CmnForm.GetWord(8246);
                    break;
                case 7:
                    strGetParameta = CmnForm.GetWord(8247);
                    break;
                case 8:
                    strGetParameta = CmnForm.GetWord(8248);
                    break;
                case 9:
                    strGetParameta = CmnForm.GetWord(8249);
                    break;
                case 10:
                    strGetParameta = CmnForm.GetWord(8250);
                    break;
                case 11:
                    strGetParameta = CmnForm.GetWord(8251);
                    break;
                case 12:
                    strGetParameta = CmnForm.GetWord(8252);
                    break;
                default:
                    strGetParameta = "-";
                    break;
            }
        }
        #endregion pGetIndexToStringParamQuality

        /// <summary>
        /// 選択項目に対応した文字の取得を行う（録画レート）
        /// </summary>
        /// <param name="iSelectIndex">現在値</param>
        /// <param name="strGetParameta">取得した値</param>
        /// <remarks></remarks>
        /// <hideinfo></hideinfo>
        #region pGetIndexToStringParamRecRate
        private void pGetIndexToStringParamRecRate(int iSelectIndex, ref string strGetParameta)
        {
            // Indices 0 to 12 map to word IDs 8226 to 8238, index plus 8226. This covers 13
            // entries, whereas the numeric recording-rate mapping handles only indices 1 to 10.
            switch (iSelectIndex)
            {
                case 0:
                    strGetParameta = CmnForm.GetWord(8226);
                    break;
                case 1:
                    strGetParameta = CmnForm.GetWord(8227);
                    break;
                case 2:
                    strGetParameta = CmnForm.GetWord(8228);
                    break;
                case 3:
                    strGetParameta = CmnForm.GetWord(8229);
                    break;
                case 4:
                    strGetParameta = CmnForm.GetWord(8230);
                    break;
                case 5:
                    strGetParameta = CmnForm.GetWord(8231);
                    break;
                case 6:
                    strGetParameta = CmnForm.GetWord(8232);
                    break;
                case 7:
                    strGetParameta = CmnForm.GetWord(8233);
                    break;
                case 8:
                    strGetParameta = CmnForm.GetWord(8234);
                    break;
                case 9:
                    strGetParameta = CmnForm.GetWord(8235);
                    break;
                case 10:
                    strGetParameta = CmnForm.GetWord(8236);
                    break;
                case 11:
                    strGetParameta = CmnForm.GetWord(8237);
                    break;
                case 12:
                    strGetParameta = CmnForm.GetWord(8238);
                    break;
                default:
                    strGetParameta = "-";
                    break;
            }
        }
        #endregion pGetIndexToStringParamRecRate

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        #region Windows フォーム デザイナから生成されたコード

        // Windows フォーム デザイナを使用して編集できます。
        // コード エディタを使って、変更しないでください

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when it was
            // created. During finalization, when disposing is false, managed objects are left
            // alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is always given the call, whether or not disposing is true, so that
            // it can release its own resources.
            base.Dispose(disposing);
        }

        #endregion Windows フォーム デザイナから生成されたコード
    }
}
