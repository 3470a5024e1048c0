/*
 * Adapts the HD600 v1.0x handling to HD700 v1.0x files: it reports model number 10 and supplies an
 * HD700 v1.0x property record. It replaces how the schedule block is read and extends how it is
 * written. Reading walks per-channel records in the schedule structure and checks each byte with
 * the record's CheckValue before storing it with SetValue. At the first rejected value it logs the
 * value and stops with 3032. Writing lets the base class fill the structure first and then
 * overwrites the frame-rate byte of each channel record, the same byte that reading takes from
 * offset 1.
 */
using System;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;
using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(HD700v10x用）
    /// </summary>
    /// <list type="設定情報HD700 v10x">
    /// すべてのクラスで使用
    /// </list>
    public class DataFileCtrlHd700v10x : DataFileCtrlHd600v10x
    {
        /// <summary>
        /// 機種依存(一部ノードからの相対位置)値プロパティ(機種番号)
        /// </summary>
        /// <returns></returns>
        protected override int NdrModelNo
        {
            get { return 10; }
        }

        /// <summary>
        /// 一部ノード(機種依存))作成
        /// </summary>
        /// <returns></returns>
        protected override RecProperties CreateRecProperties()
        {
            return new RecPropertiesHd700v10x();
        }

        /// <summary>
        /// スケジュール ⇒ プロパティ読み込み処理(オーバーロード用)
        /// </summary>
        /// <param name="sch"></param>
        /// <param name="propRec"></param>
        unsafe protected override int LoadSchedule(DataFileHd600v10x.S_SETUP_SCHEDULEREC* sch, RecProperties propRec)
        {
            int iCh = 0;
            int iVal = 0;
            int iRL = 0;
            int iCL = 0;

            // Property 142 gives the number of channel records, and property 144 gives the number
            // of 16-byte entries in each. Both come from the record, not from the file, so a
            // record reporting 0 channels reads nothing and returns 3000.
            propRec.GetArrayLength((int)142, ref iRL);
            propRec.GetArrayLength((int)144, ref iCL);
            // Channel records start 864 bytes into the schedule structure and lie 260 bytes apart.
            // Byte 0 of a record is the resolution and byte 1 is the frame rate; both are also
            // passed to the later rate checks.
            byte* pREC = ((byte*)sch) + 864;

            for (iCh = 0; iCh < iRL; iCh++)
            {
                //カメラ解像度
                if (0 != propRec.CheckValue((int)126, (int)*(pREC + 0)))
                {
                    // A rejected value is logged with a fixed item code, the channel and, where
                    // present, the entry index, and the whole load stops with 3032. Values already
                    // stored for earlier channels or entries stay in propRec.
                    object[] dwParam = new object[3]{
						75,
						iCh,
						(int)*(pREC + 0)};
                    AppLog.Write(String.Format("SchCamResolution Error!:{0:D} [{1:D}]0x{2:X2}", dwParam));
                    return 3032;
                }
                // The resolution is stored before the frame rate is checked, and the rate check is
                // given the raw resolution byte together with the rate.
                propRec.SetValue((int)126, iCh, (int)*(pREC + 0));

                //カメラフレームレート
                if (0 != propRec.CheckValue((int)127, (int)*(pREC + 0), (int)*(pREC + 1)))
                {
                    object[] dwParam = new object[3]{
						84,
						iCh,
						(int)*(pREC + 1)};
                    AppLog.Write(String.Format("SchCamMaxRecRate Error!:{0:D} [{1:D}]0x{2:X2}", dwParam));
                    return 3032;
                }
                propRec.SetValue((int)127, iCh, (int)*(pREC + 1));

                for (iVal = 0; iVal < iCL; iVal++)
                {
                    // Entry iVal starts 4 bytes into the channel record and spans 16 bytes. For
                    // channel 2, entry 3, pREC is sch+864+520 and pVal is sch+1384+4+48, which is
                    // sch+1436. The entry holds rate and quality at offsets 0 and 1 (manual), 4
                    // and 5 (schedule), 8 and 9 plus time at 10 (before an event), and 12 and 13
                    // plus time at 14 (after an event).
                    byte* pVal = pREC + 4 + iVal * 16;

                    //カメラ手動画質
                    if (0 != propRec.CheckValue((int)130, (int)*(pVal + 1)))
                    {
                        object[] dwParam = new object[4]{
							96,
							iCh,
							iVal,
							(int)*(pVal + 1)};
                        AppLog.Write(String.Format("SchCamManualQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)130, iCh, iVal, (int)*(pVal + 1));

                    //カメラ手動フレームレート
                    if (0 != propRec.CheckValue((int)131, (int)*(pREC + 0), (int)*(pREC + 1), (int)*(pVal + 0)))
                    {
                        object[] dwParam = new object[4]{
							105,
							iCh,
							iVal,
							(int)*(pVal + 0)};
                        AppLog.Write(String.Format("SchCamManualRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    // The rate checks (131, 133, 134, 137) take the channel's resolution and
                    // frame-rate bytes before the entry's value, while the quality and time checks
                    // take only the value.
                    propRec.SetValue((int)131, iCh, iVal, (int)*(pVal + 0));

                    //カメラスケジュール画質
                    if (0 != propRec.CheckValue((int)132, (int)*(pVal + 5)))
                    {
                        object[] dwParam = new object[4]{
							115,
							iCh,
							iVal,
							(int)*(pVal + 5)};
                        AppLog.Write(String.Format("SchCamScheduleQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)132, iCh, iVal, (int)*(pVal + 5));

                    //カメラスケジュールフレームレート
                    if (0 != propRec.CheckValue((int)133, (int)*(pREC + 0), (int)*(pREC + 1), (int)*(pVal + 4)))
                    {
                        object[] dwParam = new object[4]{
							124,
							iCh,
							iVal,
							(int)*(pVal + 4)};
                        AppLog.Write(String.Format("SchCamScheduleRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)133, iCh, iVal, (int)*(pVal + 4));

                    //カメライベント前画質
                    if (0 != propRec.CheckValue((int)136, (int)*(pVal + 9)))
                    {
                        object[] dwParam = new object[4]{
							133,
							iCh,
							iVal,
							(int)*(pVal + 9)};
                        AppLog.Write(String.Format("SchCamEvtPreQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)136, iCh, iVal, (int)*(pVal + 9));

                    //カメライベント前フレームレート
                    if (0 != propRec.CheckValue((int)134, (int)*(pREC + 0), (int)*(pREC + 1), (int)*(pVal + 8)))
                    {
                        object[] dwParam = new object[4]{
							142,
							iCh,
							iVal,
							(int)*(pVal + 8)};
                        AppLog.Write(String.Format("SchCamEvtPreRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)134, iCh, iVal, (int)*(pVal + 8));

                    //カメライベント前時間
                    if (0 != propRec.CheckValue((int)135, (int)*(pVal + 10)))
                    {
                        object[] dwParam = new object[4]{
							151,
							iCh,
							iVal,
							(int)*(pVal + 10)};
                        AppLog.Write(String.Format("SchCamEvtPreTime Error!:{0:D} [{1:D}][{2:D}]0x{3:X2}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)135, iCh, iVal, (int)*(pVal + 10));

                    //カメライベント後フレームレート
                    if (0 != propRec.CheckValue((int)137, (int)*(pREC + 0), (int)*(pREC + 1), (int)*(pVal + 12)))
                    {
                        object[] dwParam = new object[4]{
							161,
							iCh,
							iVal,
							(int)*(pVal + 12)};
                        AppLog.Write(String.Format("SchCamEvtPostRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)137, iCh, iVal, (int)*(pVal + 12));

                    //カメライベント後時間
                    if (0 != propRec.CheckValue((int)138, (int)*(pVal + 14)))
                    {
                        object[] dwParam = new object[4]{
							170,
							iCh,
							iVal,
							(int)*(pVal + 14)};
                        AppLog.Write(String.Format("SchCamEvtPostTime Error!:{0:D} [{1:D}][{2:D}]0x{3:X2}", dwParam));
                        return 3032;
                    }
                    propRec.SetValue((int)138, iCh, iVal, (int)*(pVal + 14));

                    //カメライベント後画質
                    if (0 != propRec.CheckValue((int)139, (int)*(pVal + 13)))
                    {
                        // Unlike the other log calls, the arguments go straight to String.Format;
                        // the output has the same shape, with a two-digit hex value.
                        AppLog.Write(String.Format("SchCamEvtPostQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X2}", 180, iCh, iVal, (int)*(pVal + 13)));
                        return 3032;
                    }
                    propRec.SetValue((int)139, iCh, iVal, (int)*(pVal + 13));

                }
                // Moves to the next channel record. SaveSchedule uses the same 260-byte stride
                // when it writes the frame-rate byte.
                pREC = pREC + 260;
            }
            // Reached only when every channel and every entry has passed its check.
            return 3000;
        }

        /// <summary>
        /// プロパティ ⇒ バイナリーファイル 書き出し処理
        /// </summary>
        /// <param name="propRec"></param>
        /// <param name="strFileName"></param>
        protected override int SaveBin(RecProperties propRec, String strFileName)
        {
            // Adds nothing to the base save: any code the base returns comes back unchanged.
            int nErr = base.SaveBin(propRec, strFileName);
            if (3000 != nErr)
            {
                return nErr;
            }
            return 3000;
        }

        /// <summary>
        /// Hd700v10x スケジュール ⇒ バイナリー書出し処理
        /// </summary>
        /// <param name="sch"></param>
        /// <param name="propRec"></param>
        unsafe protected override int SaveSchedule(RecProperties propRec, DataFileHd600v10x.S_SETUP_SCHEDULEREC* sch)
        {
            // The base writes the schedule structure first. Only if it returns 3000 is the
            // per-channel frame rate written over it, so these bytes are what the structure
            // finally holds.
            int ierr = base.SaveSchedule(propRec, sch);
            if (3000 != ierr)
            {
                return ierr;
            }

            int iCol = 0;
            // The channel count comes from property 142, the same length LoadSchedule uses for its
            // channel loop.
            propRec.GetArrayLength((int)142, ref iCol);

            int iOut = 0;
            // Offset 865 is byte 1 of the first channel record (864 + 1), the byte LoadSchedule
            // reads as the frame rate; channel 3 lands at 865 + 780 = 1645.
            byte* pSCHEDULE = ((byte*)sch) + 865;

            for (int iCh = 0; iCh < iCol; iCh++)
            {
                // The int from property 127 is narrowed to a signed byte, so only its low 8 bits
                // are stored.
                propRec.GetValue((int)127, iCh, ref iOut);
                *(sbyte*)(pSCHEDULE + iCh * 260) = (sbyte)iOut;
            }
            return 3000;
        }
    }
}
