/*
 * Reads and writes one recorder model's fixed-size binary setup file. The file holds a schedule
 * block at offset 1024, with one byte per setting for each camera and task, followed by a
 * value-record area parsed by DataFileNd400's record routines. LoadBin reads the whole file, loads
 * the schedule and then the records into a RecProperties, and keeps the raw image with it. SaveBin
 * takes that kept image, rewrites the schedule block and the records in place, and writes it out.
 * A RecProperties therefore needs a kept image before it can be saved, or SaveBin returns
 * NG_FILE_INVALID_DATA.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// The class is unsafe because the schedule block is walked with byte pointers into a pinned
    /// byte array rather than through struct fields.
    /// </summary>
    public unsafe class DataFileCtrlHd600v10x : DataFileCtrlHd600
    {
        //========== 定数定義 ==========
        // 機種番号
        protected override int NdrModelNo { get { return 9; } }

        // スケジュール設定の配置
        private const int c_SchCamOffset  = 864;   // カメラ別設定の先頭
        /// <summary>
        /// A camera block is a 4-byte header (byte 0 is the resolution) followed by 16-byte tasks,
        /// so 4 + 16 × 16 = 260 leaves room for exactly 16 tasks per camera.
        /// </summary>
        private const int c_SchCamSize    = 260;   // カメラ1台分
        private const int c_SchTaskOffset = 4;     // カメラ内のタスク別設定の先頭
        private const int c_SchTaskSize   = 16;    // タスク1件分

        // タスク別設定内の位置
        private const int c_OfsManualRate         = 0;
        /// <summary>
        /// Bytes 2, 3, 6, 7, 11 and 15 of each 16-byte task are never read or written here, so on
        /// save they keep whatever the loaded image held.
        /// </summary>
        private const int c_OfsManualQuality      = 1;
        private const int c_OfsScheduleRate       = 4;
        private const int c_OfsScheduleQuality    = 5;
        private const int c_OfsEvtPreRate         = 8;
        private const int c_OfsEvtPreQuality      = 9;
        private const int c_OfsEvtPreTime         = 10;
        private const int c_OfsEvtPostRate        = 12;
        private const int c_OfsEvtPostQuality     = 13;
        private const int c_OfsEvtPostTime        = 14;

        // 録画設定の項目番号
        private const int c_PropSchCamResolution      = 126;
        /// <summary>
        /// Ids 130 to 139 form one unbroken range that SaveBin skips when writing records, together
        /// with 126; for example 131 is skipped and 142 is not, so a new per-task id must stay
        /// inside that range or it is stored twice.
        /// </summary>
        private const int c_PropSchCamManualQuality   = 130;
        private const int c_PropSchCamManualRate      = 131;
        private const int c_PropSchCamScheduleQuality = 132;
        private const int c_PropSchCamScheduleRate    = 133;
        private const int c_PropSchCamEvtPreRate      = 134;
        private const int c_PropSchCamEvtPreTime      = 135;
        private const int c_PropSchCamEvtPreQuality   = 136;
        private const int c_PropSchCamEvtPostRate     = 137;
        private const int c_PropSchCamEvtPostTime     = 138;
        private const int c_PropSchCamEvtPostQuality  = 139;
        /// <summary>
        /// These two ids are only used to ask propRec for the camera count and the per-camera task
        /// count that drive both loops.
        /// </summary>
        private const int c_PropSchCamArray           = 142;
        private const int c_PropSchCamTaskArray       = 144;

        // ファイル内のスケジュール設定の位置と、その後に続く値の記録(ND400 のファイル本体と同じ形)の位置
        private const int c_SchBlockOffset = 1024;
        /// <summary>
        /// The records begin at the first byte after the schedule struct, so their offset shifts if
        /// the struct size changes.
        /// </summary>
        private const int c_RecordsOffset = c_SchBlockOffset + DataFileHd600v10x.S_SETUP_SCHEDULEREC.SIZE;

        //　バイナリファイルを録画設定へ読み込む(スケジュール設定と、それ以外の既定値と異なる値の記録)
        protected override int LoadBin(string fileName, RecProperties propRec)
        {
            byte[] image = null;
            // Any code other than 3000 from the read is handed back unchanged, before propRec is
            // touched.
            int ret = ReadSetupFile(fileName, ref image);
            if (3000 != ret)
            {
                return ret;
            }
            // InitFuncs runs before any value is set, so both the schedule and the records load
            // into freshly prepared properties.
            propRec.InitFuncs(true);
            // The array is pinned only for the call to LoadSchedule; the pointer must not be kept
            // beyond this block.
            fixed (byte* pBuf = image)
            {
                ret = LoadSchedule((DataFileHd600v10x.S_SETUP_SCHEDULEREC*)(pBuf + c_SchBlockOffset), propRec);
            }
            if (3000 == ret)
            {
                // Records are parsed only when every schedule value passed its check, and they
                // start at c_RecordsOffset inside the same image.
                ret = DataFileNd400.LoadRecords(image, c_RecordsOffset, propRec, AppLog);
            }
            if (3000 != ret)
            {
                return ret;
            }
            // The image is kept only after both stages succeed, so a failed load can leave values
            // in propRec but does not store its image there.
            KeepSetupImage(propRec, image);
            return 3000;
        }

        //　録画設定をバイナリファイルへ書き込む
        protected override int SaveBin(RecProperties propRec, string strFileName)
        {
            // The image kept at load time is reused, so every byte outside the schedule fields and
            // the record area is written back exactly as it was read.
            byte[] image = GetSetupImage(propRec);
            if (null == image)
            {
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }
            int ret;
            fixed (byte* pBuf = image)
            {
                // The schedule block is written first, then the records are written after it with
                // the block's ids filtered out.
                ret = SaveSchedule(propRec, (DataFileHd600v10x.S_SETUP_SCHEDULEREC*)(pBuf + c_SchBlockOffset));
            }
            if (3000 != ret)
            {
                return ret;
            }
            // スケジュール設定のブロックが持つ項目は記録にしない
            if (!DataFileNd400.SaveRecords(propRec, image, c_RecordsOffset,
                id => c_PropSchCamResolution == id || (c_PropSchCamManualQuality <= id && id <= c_PropSchCamEvtPostQuality)))
            {
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }
            // The result of the write is returned as it is.
            return WriteSetupFile(strFileName, image);
        }

        //　バイナリファイルのマージ
        protected internal override int MergeFileBin(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            // The caller's flags are passed through, together with MergeFlags.SetupALL as the last
            // argument.
            return MergeSetupFile(baseFile, copyFile, newFile, mergeFlg, (long)MergeFlags.SetupALL);
        }

        //　スケジュール記録のマージ
        protected override void MergeSections(byte[] baseImage, byte[] copyImage, long mergeFlg)
        {
            // Only the SetupSheduleRec bit matters here; without it the schedule block of the base
            // image is left as it is.
            if (0 != (mergeFlg & (long)MergeFlags.SetupSheduleRec))
            {
                // The whole struct is copied at the same offset, so all cameras and tasks come
                // from the copy image and no per-field mixing happens.
                Array.Copy(copyImage, c_SchBlockOffset, baseImage, c_SchBlockOffset, sizeof(DataFileHd600v10x.S_SETUP_SCHEDULEREC));
            }
        }

        //　スケジュール設定をバイナリから録画設定へ読み込む
        protected virtual int LoadSchedule(DataFileHd600v10x.S_SETUP_SCHEDULEREC* sch, RecProperties propRec)
        {
            int i, k;
            byte* pCam;
            byte* pTask;

            // Counts that GetArrayLength leaves at 0 make the matching loop run no times.
            int nCamCount = 0;
            // Both loop counts come from the property arrays, not from the binary; they must fit
            // within the 260-byte camera and 16-byte task layout.
            propRec.GetArrayLength(c_PropSchCamArray, ref nCamCount);
            int nTaskCount = 0;
            propRec.GetArrayLength(c_PropSchCamTaskArray, ref nTaskCount);

            // Byte 0 of each camera block is its resolution; the rate checks below depend on it,
            // so it is checked and stored first.
            pCam = (byte*)sch + c_SchCamOffset;
            for (i = 0; i < nCamCount; i++)
            {
                //解像度のエラーチェック
                if (0 != propRec.CheckValue(c_PropSchCamResolution, (int)pCam[0]))
                {
                    AppLog.Write(string.Format("SchCamResolution Error!:{0:D} [{1:D}]0x{2:X2}"
                        , 2759, i, (int)pCam[0]));
                    // The first bad value stops the load, leaving earlier cameras and tasks
                    // already set in propRec.
                    return 3032;
                }
                propRec.SetValue(c_PropSchCamResolution, i, (int)pCam[0]);

                // Task k of camera i starts 864 + 260·i + 4 + 16·k bytes into the block; camera 1,
                // task 2 is at 864 + 260 + 4 + 32 = 1160.
                pTask = pCam + c_SchTaskOffset;
                // For each task, every byte is checked and then stored before the next byte is
                // read; the four rate checks alone also receive the camera's resolution byte
                // pCam[0].
                for (k = 0; k < nTaskCount; k++)
                {
                    //Manual REC録画画質のエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamManualQuality, (int)pTask[c_OfsManualQuality]))
                    {
                        AppLog.Write(string.Format("SchCamManualQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2771, i, k, pTask[c_OfsManualQuality]));
                        // Each failure logs its own message number, camera index and task index,
                        // and then returns 3032.
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamManualQuality, i, k, (int)pTask[c_OfsManualQuality]);

                    //Manual REC記録レートのエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamManualRate, (int)pCam[0], (int)pTask[c_OfsManualRate]))
                    {
                        AppLog.Write(string.Format("SchCamManualRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2780, i, k, pTask[c_OfsManualRate]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamManualRate, i, k, (int)pTask[c_OfsManualRate]);

                    //スケジュールの録画画質のエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamScheduleQuality, (int)pTask[c_OfsScheduleQuality]))
                    {
                        AppLog.Write(string.Format("SchCamScheduleQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2790, i, k, pTask[c_OfsScheduleQuality]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamScheduleQuality, i, k, (int)pTask[c_OfsScheduleQuality]);

                    //スケジュールの記録レートのエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamScheduleRate, (int)pCam[0], (int)pTask[c_OfsScheduleRate]))
                    {
                        AppLog.Write(string.Format("SchCamScheduleRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2799, i, k, pTask[c_OfsScheduleRate]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamScheduleRate, i, k, (int)pTask[c_OfsScheduleRate]);

                    //イベント前録画画質のエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamEvtPreQuality, (int)pTask[c_OfsEvtPreQuality]))
                    {
                        AppLog.Write(string.Format("SchCamEvtPreQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2808, i, k, pTask[c_OfsEvtPreQuality]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamEvtPreQuality, i, k, (int)pTask[c_OfsEvtPreQuality]);

                    //イベント前記録レートのエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamEvtPreRate, (int)pCam[0], (int)pTask[c_OfsEvtPreRate]))
                    {
                        AppLog.Write(string.Format("SchCamEvtPreRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2817, i, k, pTask[c_OfsEvtPreRate]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamEvtPreRate, i, k, (int)pTask[c_OfsEvtPreRate]);

                    //イベント前録画時間のエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamEvtPreTime, (int)pTask[c_OfsEvtPreTime]))
                    {
                        AppLog.Write(string.Format("SchCamEvtPreTime Error!:{0:D} [{1:D}][{2:D}]0x{3:X2}"
                            , 2826, i, k, (int)pTask[c_OfsEvtPreTime]));
                        return 3032;
                    }
                    // The pre-event time is checked on its own value only, without the resolution.
                    propRec.SetValue(c_PropSchCamEvtPreTime, i, k, (int)pTask[c_OfsEvtPreTime]);

                    //イベント後記録レートのエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamEvtPostRate, (int)pCam[0], (int)pTask[c_OfsEvtPostRate]))
                    {
                        AppLog.Write(string.Format("SchCamEvtPostRate Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2836, i, k, pTask[c_OfsEvtPostRate]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamEvtPostRate, i, k, (int)pTask[c_OfsEvtPostRate]);

                    //イベント後録画時間のエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamEvtPostTime, (int)pTask[c_OfsEvtPostTime]))
                    {
                        AppLog.Write(string.Format("SchCamEvtPostTime Error!:{0:D} [{1:D}][{2:D}]0x{3:X2}"
                            , 2845, i, k, (int)pTask[c_OfsEvtPostTime]));
                        return 3032;
                    }
                    propRec.SetValue(c_PropSchCamEvtPostTime, i, k, (int)pTask[c_OfsEvtPostTime]);

                    //イベント後録画画質のエラーチェック
                    if (0 != propRec.CheckValue(c_PropSchCamEvtPostQuality, (int)pTask[c_OfsEvtPostQuality]))
                    {
                        AppLog.Write(string.Format("SchCamEvtPostQuality Error!:{0:D} [{1:D}][{2:D}]0x{3:X4}"
                            , 2854, i, k, pTask[c_OfsEvtPostQuality]));
                        return 3032;
                    }
                    // After quality, the pointer moves 16 bytes to the next task; after all tasks
                    // it moves 260 bytes from the camera start, not from the last task.
                    propRec.SetValue(c_PropSchCamEvtPostQuality, i, k, (int)pTask[c_OfsEvtPostQuality]);

                    //次のタスク設定
                    pTask += c_SchTaskSize;
                }

                //次のカメラ設定
                pCam += c_SchCamSize;
            }

            // 3000 is the success code used by all the checks in this class.
            return 3000;
        }

        //　録画設定からスケジュール設定をバイナリへ書き込む
        protected virtual int SaveSchedule(RecProperties propRec, DataFileHd600v10x.S_SETUP_SCHEDULEREC* sch)
        {
            int i;
            int k;
            byte* pCam;
            byte* pTask;

            int nCamCount = 0;
            propRec.GetArrayLength(c_PropSchCamArray, ref nCamCount);
            int nTaskCount = 0;
            propRec.GetArrayLength(c_PropSchCamTaskArray, ref nTaskCount);
            // One temporary is reused for every field, and each value is cast to a byte as it is
            // written.
            int dwTemp = 0;

            // The same offsets as LoadSchedule are used, so a load followed by a save writes each
            // of these bytes back to its place.
            pCam = (byte*)sch + c_SchCamOffset;
            for (i = 0; i < nCamCount; i++)
            {
                //解像度
                propRec.GetValue(c_PropSchCamResolution, i, ref dwTemp);
                // Values are cut to one byte with no check; anything above 255 keeps only its low
                // 8 bits.
                pCam[0] = (byte)dwTemp;

                pTask = pCam + c_SchTaskOffset;
                for (k = 0; k < nTaskCount; k++)
                {
                    //Manual REC録画画質
                    propRec.GetValue(c_PropSchCamManualQuality, i, k, ref dwTemp);
                    pTask[c_OfsManualQuality] = (byte)dwTemp;
                    //Manual REC記録レート
                    propRec.GetValue(c_PropSchCamManualRate, i, k, ref dwTemp);
                    pTask[c_OfsManualRate] = (byte)dwTemp;
                    //スケジュールの録画画質
                    propRec.GetValue(c_PropSchCamScheduleQuality, i, k, ref dwTemp);
                    pTask[c_OfsScheduleQuality] = (byte)dwTemp;
                    //スケジュールの記録レート
                    propRec.GetValue(c_PropSchCamScheduleRate, i, k, ref dwTemp);
                    pTask[c_OfsScheduleRate] = (byte)dwTemp;
                    //イベント前録画画質
                    propRec.GetValue(c_PropSchCamEvtPreQuality, i, k, ref dwTemp);
                    pTask[c_OfsEvtPreQuality] = (byte)dwTemp;
                    //イベント前記録レート
                    propRec.GetValue(c_PropSchCamEvtPreRate, i, k, ref dwTemp);
                    pTask[c_OfsEvtPreRate] = (byte)dwTemp;
                    //イベント前録画時間
                    propRec.GetValue(c_PropSchCamEvtPreTime, i, k, ref dwTemp);
                    pTask[c_OfsEvtPreTime] = (byte)dwTemp;
                    //イベント後録画画質
                    propRec.GetValue(c_PropSchCamEvtPostQuality, i, k, ref dwTemp);
                    pTask[c_OfsEvtPostQuality] = (byte)dwTemp;
                    //イベント後記録レート
                    propRec.GetValue(c_PropSchCamEvtPostRate, i, k, ref dwTemp);
                    pTask[c_OfsEvtPostRate] = (byte)dwTemp;
                    //イベント後録画時間
                    propRec.GetValue(c_PropSchCamEvtPostTime, i, k, ref dwTemp);
                    pTask[c_OfsEvtPostTime] = (byte)dwTemp;

                    //次のタスク設定
                    pTask += c_SchTaskSize;
                }

                //次のカメラ設定
                pCam += c_SchCamSize;
            }

            // No value is checked on save, so this returns 3000 in every case.
            return 3000;
        }

        //　Binr内の設置 check
        protected override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            // The buffer is read at offsets 4 and 5 before its length is checked, so the caller
            // must supply at least 6 bytes.
            Int32 ret;

            unsafe
            {
                UInt16 Ver;

                // The version is two bytes at offset 4, stored high byte first; the swap turns it
                // into the host's order before checking.
                Ver = *(UInt16*)(pFileBuf + 4);
                // On a little-endian host, bytes FF FE at offsets 4 and 5 read as 0xFEFF and swap
                // to 0xFFFE, the only accepted version.
                Ver = (UInt16)((((Ver >> 8) & 0xFF)) | ((Ver << 8) & 0xFF00));
                ret = CheckVerBin(Ver);
                // The version is checked before the size, so a file wrong in both reports the
                // version code.
                if (3000 != ret) return ret;

                ret = CheckSizeBin(dwFileLen);
                if (3000 != ret) return ret;

                // 3000 is reached only when both the version and the size checks pass.
                return 3000;
            }
        }

        protected override int CheckVerBin(UInt16 fileVersion)
        {
            int nRet;
            // Only version 0xFFFE is accepted; anything else gives 3028.
            if (0xFFFE != fileVersion)
            {
                nRet = 3028;
            }
            else
            {
                nRet = 3000;
            }
            return nRet;
        }

        protected override int CheckSizeBin(int len)
        {
            int nRet;
            // The file must be exactly 25040 bytes; any other length gives 3026.
            if (25040 == len)
            {
                nRet = 3000;
            }
            else
            {
                nRet = 3026;
            }
            return nRet;
        }

        protected override RecProperties CreateRecProperties()
        {
            // Each call returns a new properties object of this model's type.
            return new RecPropertiesHd600v10x();
        }
    }
}
