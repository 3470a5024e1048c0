/*
 * Maps the recorder's schedule settings to and from the text lines of a CSV settings file and
 * marks the file as format "1.1". CreateScheduleKeywordTable fills the inherited m_bodyList with
 * one keyword object per CSV header, and each object pairs a load delegate with a save delegate.
 * When loading, each load method parses the cell text and writes it into the PropRecorder behind
 * the SADeviceProperty. When saving, each save method formats a value from that object into
 * propertyText. Time-table entries are addressed by program, week and slot indexes carried in
 * PropertyKeywordProgramTimeTable, and per-channel entries by program and channel in
 * PropertyKeywordProgramCH.
 */
using System;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;


namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// Overrides the version text and the schedule keyword table of the base recorder. It adds the
    /// load and save handlers for the time-table time range, event and alarm-message columns, and
    /// for the per-channel pre-recording rate and time.
    /// </summary>
    public class FileDevicePropertyCsvRecorderV11
        : FileDevicePropertyCsvRecorderV1
    {
        #region Constractor
        #endregion

        #region Method - Prottected
        /// <summary>
        /// RecorderSetting 設定内容テキストファイルにCSVバージョンセットします
        /// </summary>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">CSVファイルに格納する属性値情報</param>
        /// <param name="propertyText">RecorderSetting設定内容テキストファイルに記録情報</param>
        protected override void SavePropertyCsvFileVersion(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // Writes the same version string whatever keyword or property is passed, so the saved
            // file always declares this format.
            propertyText = "1.1";
        }

        /// <summary>
        /// Recorderプロパティ用のキーワード解析CSV情報テーブル作成処理（全ての項目をキーワード解析するのではなく、
        /// 抜粋したキーワードを解析する）
        /// </summary>
        protected override void CreateScheduleKeywordTable()
        {
            // The order of the Add calls below sets the order of entries in m_bodyList: the event
            // buzzer first, then all time-table entries, then all per-channel entries.
            int iCntChanel;
            int iCntProgramNo;
            int iCntWeek;
            int iCntTime;
            string strKeyword;
            PropertyKeywordProgramTimeTable programTimeTime;
            PropertyKeywordProgramTimeTable programTimeEvent;
            PropertyKeywordProgramTimeTable programTimeAlarmMessage;
            PropertyKeywordProgramCH programChEnableLiveVideo;
            PropertyKeywordProgramCH programChEnableLiveVoice;
            PropertyKeywordProgramCH programChManualRec;
            PropertyKeywordProgramCH programChScheduleRec;
            PropertyKeywordProgramCH programChPreRec;
            PropertyKeywordProgramCH programChPreRecTime;
            PropertyKeywordProgramCH programChPostRec;
            PropertyKeywordProgramCH programChPostRecTime;
            PropertyKeywordProgramCH programChEnableRec;
            PropertyKeywordProgramCH programChSDMemoryRec;

            //////////////////////////////////////////////////////////////////////
            // イベントブザー設定
            strKeyword = SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_EVENTBUZZER);
            // Adds a single event-buzzer entry, whose header text comes from the wording table.
            this.m_bodyList.Add(new PropertyKeyword(strKeyword, true, new DelegateLoadProperty(LoadPropertyEventBuzzer), new DelegateSaveProperty(SavePropertyEventBuzzer)));

            //////////////////////////////////////////////////////////////////////
            // スケジュール設定
            for (iCntProgramNo = 0; iCntProgramNo < RecorderPropConstSet.PRM_RECORD_PROGRAM_MAX; iCntProgramNo++)
            {
                // Each program, week and slot combination gets three entries (time range, event,
                // alarm message). With, say, 2 programs, 7 days and 3 slots, that makes 2*7*3*3 =
                // 126 entries.
                for (iCntWeek = 0; iCntWeek < RecorderPropConstSet.SCHEDULE_WEEK_MAX; iCntWeek++)
                {
                    // m_weekWordIdArry is indexed by iCntWeek, so it must hold at least
                    // SCHEDULE_WEEK_MAX word IDs or this loop throws.
                    for (iCntTime = 0; iCntTime < RecorderPropConstSet.SCHEDULE_TIMERANGE_MAX; iCntTime++)
                    {
                        //TimeTable
                        strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGTIME_TIMETABLE), (iCntProgramNo + 1), SharedInstance.WordingCtrl.GetWord(m_weekWordIdArry[iCntWeek]), (iCntTime + 1));
                        // The header shows program and slot numbers 1-based and the day as a
                        // localized word. The keyword itself keeps the zero-based indexes that the
                        // load and save handlers use to reach SchRecDay[week].SchRecTime[slot].
                        programTimeTime = new PropertyKeywordProgramTimeTable(strKeyword, true, iCntProgramNo, iCntWeek, iCntTime, new DelegateLoadProperty(LoadPropertyScheduleProgramTimeTableTime), new DelegateSaveProperty(SavePropertyScheduleProgramTimeTableTime));
                        this.m_bodyList.Add(programTimeTime);

                        //Event
                        strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGTIME_TIMETABLE_EVENT), iCntProgramNo + 1, SharedInstance.WordingCtrl.GetWord(m_weekWordIdArry[iCntWeek]), iCntTime + 1);
                        // Same program, week and slot as the time entry above, but bound to the
                        // event flag handlers.
                        programTimeEvent = new PropertyKeywordProgramTimeTable(strKeyword, true, iCntProgramNo, iCntWeek, iCntTime, new DelegateLoadProperty(LoadPropertyScheduleProgramTimeTableEvent), new DelegateSaveProperty(SavePropertyScheduleProgramTimeTableEvent));
                        this.m_bodyList.Add(programTimeEvent);

                        //AlarmMessage
                        strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGTIME_TIMETABLE_ALARMMESSAGE), iCntProgramNo + 1, SharedInstance.WordingCtrl.GetWord(m_weekWordIdArry[iCntWeek]), iCntTime + 1);
                        // Alarm-message column for the same slot, bound to the alarm flag
                        // handlers.
                        programTimeAlarmMessage = new PropertyKeywordProgramTimeTable(strKeyword, true, iCntProgramNo, iCntWeek, iCntTime, new DelegateLoadProperty(LoadPropertyScheduleProgramTimeTableAlarmMessage), new DelegateSaveProperty(SavePropertyScheduleProgramTimeTableAlarmMessage));
                        this.m_bodyList.Add(programTimeAlarmMessage);
                    }
                }
            }


            // This loop is bounded by SCH_RECORD_PROGRAM, while the time-table loop uses
            // PRM_RECORD_PROGRAM_MAX. Each program and channel pair gets ten entries, added in the
            // fixed order below.
            for (iCntProgramNo = 0; iCntProgramNo < RecorderPropConstSet.SCH_RECORD_PROGRAM; iCntProgramNo++)
            {
                // Each header format takes the program number and then the channel number, both
                // shifted to 1-based.
                for (iCntChanel = 0; iCntChanel < RecorderPropConstSet.RECORD_CHANNEL_NUM; iCntChanel++)
                {
                    //////////////////////////////////////////////////////////////////////
                    // スケジュール設定 ch1～
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_LIVEVIDEO), iCntProgramNo + 1, iCntChanel + 1);
                    // ライブビデオ許可/禁止設定処理
                    programChEnableLiveVideo = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChEnableLiveVideo), new DelegateSaveProperty(SavePropertyScheduleProgramChEnableLiveVideo));
                    this.m_bodyList.Add(programChEnableLiveVideo);

                    // ライブボイス許可/禁止設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_LIVEVOICE), iCntProgramNo + 1, iCntChanel + 1);
                    programChEnableLiveVoice = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChEnableLiveVoice), new DelegateSaveProperty(SavePropertyScheduleProgramChEnableLiveVoice));
                    this.m_bodyList.Add(programChEnableLiveVoice);

                    // 手動記録レート設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_MANUALREC), iCntProgramNo + 1, iCntChanel + 1);
                    programChManualRec = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChManualRec), new DelegateSaveProperty(SavePropertyScheduleProgramChManualRec));
                    this.m_bodyList.Add(programChManualRec);

                    // 予約記録レート設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_SCHEDULEREC), iCntProgramNo + 1, iCntChanel + 1);
                    programChScheduleRec = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChScheduleRec), new DelegateSaveProperty(SavePropertyScheduleProgramChScheduleRec));
                    this.m_bodyList.Add(programChScheduleRec);

                    // プリ記録レート設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_PRERECORDING), iCntProgramNo + 1, iCntChanel + 1);
                    // The pre-recording rate and pre-recording time entries are handled by the
                    // methods defined in this class.
                    programChPreRec = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChPreRec), new DelegateSaveProperty(SavePropertyScheduleProgramChPreRec));
                    this.m_bodyList.Add(programChPreRec);

                    // プリ記録時間設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_PRERECORDINGTIME), iCntProgramNo + 1, iCntChanel + 1);
                    programChPreRecTime = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChPreRecTime), new DelegateSaveProperty(SavePropertyScheduleProgramChPreRecTime));
                    this.m_bodyList.Add(programChPreRecTime);

                    // ポスト記録レート設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_POSTRECORDING), iCntProgramNo + 1, iCntChanel + 1);
                    programChPostRec = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChPostRec), new DelegateSaveProperty(SavePropertyScheduleProgramChPostRec));
                    this.m_bodyList.Add(programChPostRec);

                    // ポスト記録時間設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_POSTRECORDINGTIME), iCntProgramNo + 1, iCntChanel + 1);
                    programChPostRecTime = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChPostRecTime), new DelegateSaveProperty(SavePropertyScheduleProgramChPostRecTime));
                    this.m_bodyList.Add(programChPostRecTime);

                    // 有効/無効設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_DATAENABLE), iCntProgramNo + 1, iCntChanel + 1);
                    programChEnableRec = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChEnableRec), new DelegateSaveProperty(SavePropertyScheduleProgramChEnableRec));
                    this.m_bodyList.Add(programChEnableRec);

                    // SD 動画手動記録 設定処理
                    strKeyword = string.Format(SharedInstance.WordingCtrl.GetWord(CommonWord.ID_HEADER_FORMAT_RECPRGCH_SDMANUALREC), iCntProgramNo + 1, iCntChanel + 1);
                    programChSDMemoryRec = new PropertyKeywordProgramCH(strKeyword, true, iCntProgramNo, iCntChanel, new DelegateLoadProperty(LoadPropertyScheduleProgramChSDMemoryRec), new DelegateSaveProperty(SavePropertyScheduleProgramChSDMemoryRec));
                    this.m_bodyList.Add(programChSDMemoryRec);
                }

            }
        }

        /// <summary>
        /// プロパティのロード処理（スケジュール TimeTable）開始時間項目です
        /// </summary>
        /// <param name="strValue">属性値</param>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">RecorderSetting設定内容テキストファイルの読込んだ属性値情報</param>
        /// <returns>エラー結果</returns>
        protected eErrDetails LoadPropertyScheduleProgramTimeTableTime(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // Parses a time-table cell of the form "HH:MM-HH:MM", for example "08:00-17:30". A
            // start hour may be 0 to 24 with 24 allowed only as 24:00, an end of 24:00 means
            // midnight at the end of the day, and an end of 00:00 is rejected. On success the slot
            // is filled and marked in use, and every per-channel flag of the program is set.
            int iIndex;
            PropertyKeywordProgramTimeTable propKeyword;
            PropRecorder recorderProp;
            eErrDetails iErrCode;
            DateTime endErrDate;
            DateTime endNowDate;
            string[] strDateTime;
            string[] strEnd;
            // The hyphen separates start from end, and the colon separates hours from minutes.
            char[] charArrayHyphen = { '-' };
            char[] charArraySart = { ':' };

            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }
            // Requires the exact keyword type, not a subclass, because Week, TimeNo and ProgramNo
            // are read from it.
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new System.ArgumentException(
                    "propertyKeyword is not match."
                    );
            }

            // Format errors are thrown as AdminConsoleException carrying an eErrDetails code and
            // turned back into that code by the first catch. Any other exception, such as a cast
            // failure, a Convert failure or a null strValue reaching Trim, becomes
            // ErrFormatScheduleTimeTable.
            try
            {
                // *** メイン処理 ***
                // --- キャスト処理 ---
                propKeyword = (PropertyKeywordProgramTimeTable)propertyKeyword;
                recorderProp = (PropRecorder)deviceProperty;
                
                // A value that is empty or only whitespace after trimming leaves the slot
                // unchanged and counts as success.
                strValue = strValue.Trim();
                if (string.IsNullOrEmpty(strValue) == true)
                {
                    iErrCode = eErrDetails.OK;
                    return iErrCode;
                }

                // １レコード分を分割
                strDateTime = strValue.Split(charArrayHyphen);

                // Text without a hyphen, such as "08:00", yields a single part and is rejected.
                if (2 > strDateTime.Length)
                {
                    // 異常を返却
                    throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                }

                string[] strSatt = strDateTime[0].Split(charArraySart);
                // A start with no colon, such as "0800", is rejected here.
                if (2 > strSatt.Length)
                {
                    // 異常を返却
                    throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                }

                // Only digits of the hour are kept before its length is checked. Both hour and
                // minute must then be at most two characters long.
                strSatt[0] = DeviceInfoBasic.RemoveCharExceptForNumeric(strSatt[0]);
                if (2 >= strSatt[0].Length && 2 >= strSatt[1].Length)
                {
                    strSatt[1] = DeviceInfoBasic.RemoveCharExceptForNumeric(strSatt[1]);
                    // If stripping non-digits leaves an empty string, Convert.ToInt32 throws, and
                    // the general catch reports a format error.
                    int iSattHour = Convert.ToInt32(strSatt[0]);
                    int iSattMin = Convert.ToInt32(strSatt[1]);

                    // Only the upper limits are checked, because the text holds digits only and so
                    // cannot be negative.
                    if (iSattHour <= 24 && iSattMin <= 59)
                    {
                        // Hour 24 is accepted only as exactly 24:00, so "24:15" is rejected.
                        if (iSattHour == 24 && iSattMin > 0)
                        {
                            // 異常を返却
                            throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);

                        }

                        // The end part is parsed the same way as the start part.
                        strEnd = strDateTime[1].Split(charArraySart);

                        if (2 > strEnd.Length)
                        {
                            // 異常を返却
                            throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                        }

                        strEnd[0] = DeviceInfoBasic.RemoveCharExceptForNumeric(strEnd[0]);
                        if (2 >= strEnd[0].Length && 2 >= strEnd[1].Length)
                        {
                            strEnd[1] = DeviceInfoBasic.RemoveCharExceptForNumeric(strEnd[1]);
                            int iEndHour = Convert.ToInt32(strEnd[0]);
                            int iEndMin = Convert.ToInt32(strEnd[1]);

                            if (iEndHour <= 24 && iEndMin <= 59)
                            {
                                // An end of 24:xx past the hour is rejected, and so is an end of
                                // 00:00, so a range running to midnight must be written as
                                // "…-24:00".
                                if ((iEndHour == 24 && iEndMin > 0) || (iEndHour == 0 && iEndMin == 0))
                                {
                                    // 異常を返却
                                    throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                                }

                                // Both times are placed on the same fixed reference date so they
                                // can be compared. An end of 24:00 becomes midnight of the
                                // following day, so "22:00-24:00" gives 2000-01-01 22:00 to
                                // 2000-01-02 00:00.
                                endErrDate = new DateTime(2000, 1, 1, iSattHour, iSattMin, 0);
                                endNowDate = endErrDate;
                                if (iEndHour == 24)
                                {
                                    endNowDate = new DateTime(2000, 1, 2, 0, 0, 0);
                                }
                                else
                                {
                                    endNowDate = new DateTime(2000, 1, 1, iEndHour, iEndMin, 0);
                                }

                                // Any nonzero result from CheckParam.TimeRange for this start and
                                // end rejects the cell.
                                if (0 != CheckParam.TimeRange(
                                    endErrDate,
                                    endNowDate,
                                    15))
                                {
                                    // 異常を返却
                                    throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                                }

                                // The slot records which program owns it. HourTo is stored as 24
                                // for a range ending at midnight, not as 0.
                                recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].ProgramID = propKeyword.ProgramNo;
                                recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].HourFrom = iSattHour;
                                recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].MinFrom = iSattMin;
                                recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].HourTo = iEndHour;
                                recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].MinTo = iEndMin;
                                // Marks the slot as a defined range.
                                recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].m_bTimeRange = true;

                                // A valid range switches every per-channel flag collection of the
                                // owning program to true. The loop length comes from
                                // m_bLiveAudioCollection, so the other collections must be at
                                // least that long.
                                for (iIndex = 0; iIndex < recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bLiveAudioCollection.Length; iIndex++)
                                {
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bLiveAudioCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bRateEventPostRecCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bRateLiveCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bRateManualRecCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bRateScheduleRecCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bRateSdMemoryRecCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bSoundRecCollection[iIndex] = true;
                                    recorderProp.SchRecProgram[propKeyword.ProgramNo].m_bTimeEventPostRecCollection[iIndex] = true;
                                }

                                // Only a fully validated and stored range reaches this success
                                // return.
                                iErrCode = eErrDetails.OK;
                                return iErrCode;
                            }

                            // 異常を返却
                            throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                        }

                        // 異常を返却
                        throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                    }

                    // 異常を返却
                    throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
                }
                
                // 異常を返却
                throw new AdminConsoleException((int)eErrDetails.ErrFormatScheduleTimeTable);
            }
            catch (AdminConsoleException exception)
            {
                // Logs the exception and returns the code it carries.
                WriteAppLog(exception.ToString());
                iErrCode = (eErrDetails)exception.ErrorCode;
            }
            catch (Exception e)
            {
                // Unexpected exceptions are logged and reported as a time-table format error.
                WriteAppLog(e.ToString());
                iErrCode = eErrDetails.ErrFormatScheduleTimeTable;
            }

            return iErrCode;
        }


        /// <summary>
        /// プロパティのセーブ処理（スケジュール TimeTable）開始時間項目です
        /// </summary>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">CSVファイルに格納する属性値情報</param>
        /// <param name="propertyText">RecorderSetting設定内容テキストファイルに記録情報</param>
        protected void SavePropertyScheduleProgramTimeTableTime(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                // The same argument checks as the load handler. A wrong keyword type throws
                // instead of returning a code.
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new System.ArgumentException(
                    "propertyKeyword is not match."
                    );
            }

            // An unused slot, or one owned by another program, leaves this empty cell. The
            // schedule is sorted by time before the slot is read, so TimeNo refers to the position
            // after sorting, not the order in which slots were loaded.
            propertyText = string.Empty;

            // *** レコーダプロパティの出力処理 ***
            // ----- オブジェクトを生成 ---------------------------------
            // プロパティ解析情報を生成
            PropertyKeywordProgramTimeTable propKeyword = (PropertyKeywordProgramTimeTable)propertyKeyword;

            // デバイスプロパティ情報を生成
            PropRecorder recorderProp = (PropRecorder)deviceProperty;

            // ----- 時刻順に並び替え -----
            recorderProp.SortScheduleTimes();

            // データ取得 
            ScheduleRecTime scheRecTime = recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo];
            // Each slot has one time keyword per program, so only the keyword whose program owns
            // the slot gets text. The others of that slot stay empty.
            if (false == scheRecTime.IsEmpty() &&
                scheRecTime.ProgramID == propKeyword.ProgramNo)
            {
                object[] objParam = {
                                        scheRecTime.HourFrom,
                                        scheRecTime.MinFrom,
                                        scheRecTime.HourTo,
                                        scheRecTime.MinTo,
                                    };

                // The "d2" format pads each part to two digits. HourFrom 8, MinFrom 0, HourTo 17,
                // MinTo 30 gives "08:00-17:30", and an end hour of 24 is written back as "24:00".
                propertyText = string.Format(
                                            "{0:d2}:{1:d2}-{2:d2}:{3:d2}",
                                             objParam);
                
            }
        }

        /// <summary>
        /// プロパティのロード処理（スケジュール TimeTable）アラームメッセージです
        /// </summary>
        /// <param name="strValue">属性値</param>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">RecorderSetting設定内容テキストファイルの読込んだ属性値情報</param>
        /// <returns>エラー結果</returns>
        protected eErrDetails LoadPropertyScheduleProgramTimeTableAlarmMessage(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                // Null arguments or a wrong keyword type throw ArgumentException types before any
                // text is parsed.
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new System.ArgumentException("propertyKeyword is not match.");
            }

            // パラメータチェック（NullOkがTrueの場合、空データOKとする）
            if (true == string.IsNullOrEmpty(strValue))
            {
                // Unlike the time column, the value is not trimmed. Only null or an empty string
                // is skipped, leaving the flag unchanged.
                return eErrDetails.OK;
            }

            // *** メイン処理 ***
            try
            {
                // --- キャスト処理 ---
                PropertyKeywordProgramTimeTable propKeyword = (PropertyKeywordProgramTimeTable)propertyKeyword;
                PropRecorder recorderProp = (PropRecorder)deviceProperty;

                // A week or slot index outside the schedule limits is ignored, and the method
                // still reports success.
                if (0 <= propKeyword.Week && RecorderPropConstSet.SCHEDULE_WEEK_MAX > propKeyword.Week)
                {
                    if (0 <= propKeyword.TimeNo && RecorderPropConstSet.SCHEDULE_TIMERANGE_MAX > propKeyword.TimeNo)
                    {
                        RecorderOptionControl optCtrl = new RecorderOptionControl();
                        string strVal;
                        int iSize = 0;
                        int iErrCode;

                        // 文字列から値に変換（一応エラー処理は入れておこう）
                        strVal = string.Empty;
                        // Converts the cell text into a number for this recorder model and option.
                        // Any nonzero result means the alarm message is on.
                        iErrCode = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)recorderProp.ModelNo, SystemAdmin.eSaOptionsRecorder.ORScheduleTimeTableAlarmMessage, strValue, out iSize);
                        // A failed conversion returns the alarm-message error without changing the
                        // slot.
                        if (false == RecorderString.IsSuccess(iErrCode))
                        {
                            return eErrDetails.ErrFormatScheduleProgramTimetableAlarmMessage;
                        }

                        // 設定に変更
                        recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].AlarmMsg = ((iSize == 0) ? false : true);

                        return eErrDetails.OK;
                        
                    }
                }

                // This is the out-of-range case, which also counts as success.
                return eErrDetails.OK;
            }
            catch (Exception e)
            {
                // Exceptions, for example a failed cast to PropRecorder, are logged and end in the
                // error return below.
                WriteAppLog(e.ToString());
            }

            // Reached only after an exception has been logged.
            return eErrDetails.ErrFormatScheduleProgramTimetableAlarmMessage;
        }

        /// <summary>
        /// プロパティのセーブ処理（スケジュール TimeTable）アラームメッセージです
        /// </summary>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">CSVファイルに格納する属性値情報</param>
        /// <param name="propertyText">RecorderSetting設定内容テキストファイルに記録情報</param>
        protected void SavePropertyScheduleProgramTimeTableAlarmMessage(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new System.ArgumentException("propertyKeyword is not match.");
            }

            // *** メイン処理 ***
            propertyText = string.Empty;

            // Unlike the time column, text is produced for every slot, whether or not the slot is
            // in use or belongs to the keyword's program.
            PropRecorder recorderProp;

            // プロパティ解析情報を生成
            PropertyKeywordProgramTimeTable propKeyword = (PropertyKeywordProgramTimeTable)propertyKeyword;

            // デバイスプロパティ情報を生成
            recorderProp = (PropRecorder)deviceProperty;

            // ----- 時刻順に並び替え -----
            recorderProp.SortScheduleTimes();

            // The slot is read after sorting, so it matches the slot the time column writes for
            // the same TimeNo.
            ScheduleRecTime scheRecTime = recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo];

            // The flag is passed as 1 or 0, and RecorderString turns it into the model's text for
            // this option.
            propertyText = RecorderString.GetString(
                (SystemAdmin.ModelRecorder)recorderProp.ModelNo, 
                SystemAdmin.eSaOptionsRecorder.ORScheduleTimeTableAlarmMessage, scheRecTime.AlarmMsg ? 1 : 0);
        }

        /// <summary>
        /// プロパティのロード処理（スケジュール TimeTable）イベント記録です
        /// </summary>
        /// <param name="strValue">属性値</param>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">RecorderSetting設定内容テキストファイルの読込んだ属性値情報</param>
        /// <returns>エラー結果</returns>
        protected eErrDetails LoadPropertyScheduleProgramTimeTableEvent(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                // The same argument checks as the other time-table handlers.
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new System.ArgumentException("propertyKeyword is not match.");
            }

            // パラメータチェック（NullOkがTrueの場合、空データOKとする）
            if (true == string.IsNullOrEmpty(strValue))
            {
                // Null or an empty string is skipped and leaves the event flag as it is.
                return eErrDetails.OK;
            }

            // *** メイン処理 ***
            try
            {
                // --- キャスト処理 ---
                PropertyKeywordProgramTimeTable propKeyword = (PropertyKeywordProgramTimeTable)propertyKeyword;
                PropRecorder recorderProp = (PropRecorder)deviceProperty;

                // Indexes outside the week and slot limits are ignored with a success result.
                if (0 <= propKeyword.Week && RecorderPropConstSet.SCHEDULE_WEEK_MAX > propKeyword.Week)
                {
                    if (0 <= propKeyword.TimeNo && RecorderPropConstSet.SCHEDULE_TIMERANGE_MAX > propKeyword.TimeNo)
                    {
                        RecorderOptionControl optCtrl = new RecorderOptionControl();
                        string strVal;
                        int iSize = 0;
                        int iErrCode;

                        // 文字列から値に変換（一応エラー処理は入れておこう）
                        strVal = string.Empty;
                        // Uses the event option of the recorder model. A nonzero converted value
                        // turns the event flag on.
                        iErrCode = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)recorderProp.ModelNo, SystemAdmin.eSaOptionsRecorder.ORScheduleTimeTableEvent, strValue, out iSize);
                        // A failed conversion returns the event error code and leaves the slot
                        // unchanged.
                        if (false == RecorderString.IsSuccess(iErrCode))
                        {
                            return eErrDetails.ErrFormatScheduleProgramTimetableEvent;
                        }

                        // 設定に変更
                        recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo].Event = ((iSize == 0) ? false : true);

                        // Only the Event flag of the slot is written.
                        return eErrDetails.OK;

                    }
                }

                // This is the out-of-range case, which counts as success.
                return eErrDetails.OK;
            }
            catch (Exception e)
            {
                // Logs the exception, and the method then falls through to the event error return.
                WriteAppLog(e.ToString());
            }

            return eErrDetails.ErrFormatScheduleProgramTimetableEvent;
        }

        /// <summary>
        /// プロパティのセーブ処理（スケジュール TimeTable）イベント記録です
        /// </summary>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">CSVファイルに格納する属性値情報</param>
        /// <param name="propertyText">RecorderSetting設定内容テキストファイルに記録情報</param>
        protected void SavePropertyScheduleProgramTimeTableEvent(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }
            if (typeof(PropertyKeywordProgramTimeTable) != propertyKeyword.GetType())
            {
                throw new System.ArgumentException("propertyKeyword is not match.");
            }

            // *** メイン処理 ***
            propertyText = string.Empty;

            // Sorting happens here too, so each save handler reads slots in the same time order
            // whichever column is written first.
            PropRecorder recorderProp;

            // プロパティ解析情報を生成
            PropertyKeywordProgramTimeTable propKeyword = (PropertyKeywordProgramTimeTable)propertyKeyword;

            // デバイスプロパティ情報を生成
            recorderProp = (PropRecorder)deviceProperty;

            // ----- 時刻順に並び替え -----
            recorderProp.SortScheduleTimes();

            // As with the alarm column, text is written for every slot, used or not.
            ScheduleRecTime scheRecTime = recorderProp.SchRecDay[propKeyword.Week].SchRecTime[propKeyword.TimeNo];

            // The event flag is formatted as 1 or 0 through the model's option text.
            propertyText = RecorderString.GetString(
                (SystemAdmin.ModelRecorder)recorderProp.ModelNo,
                SystemAdmin.eSaOptionsRecorder.ORScheduleTimeTableEvent, scheRecTime.Event ? 1 : 0);
        }

        /// <summary>
        /// プロパティのロード処理（プログラムごとのスケジュール Ch）プリ記録レートです
        /// </summary>
        /// <param name="strValue">属性値</param>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">RecorderSetting設定内容テキストファイルの読込んだ属性値情報</param>
        /// <returns>エラー結果</returns>
        protected eErrDetails LoadPropertyScheduleProgramChPreRec(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // There is no keyword type check here. A keyword of another type fails the cast inside
            // the try and is logged instead of throwing.
            if (null == propertyKeyword)
            {
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }

            // パラメータチェック（NullOkがTrueの場合、空データOKとする)
            if (true == string.IsNullOrEmpty(strValue))
            {
                // Null or an empty string keeps the stored rate.
                return eErrDetails.OK;
            }

            // *** メイン処理 ***
            try
            {
                // --- キャスト処理 ---
                PropRecorder recorderProp = (PropRecorder)deviceProperty;
                // Both casts happen inside the try, so a mismatched object ends in the catch
                // below.
                PropertyKeywordProgramCH propKeyword = (PropertyKeywordProgramCH)propertyKeyword;

                // 範囲制限
                if (propKeyword.ProgramNo >= recorderProp.SchRecProgram.Length)
                {
                    // A program index beyond SchRecProgram is ignored with a success result.
                    return eErrDetails.OK;
                }
                else if(propKeyword.ChNo >=recorderProp.RegistCamera.Length)
                {
                    // A channel beyond RegistCamera is ignored the same way. The channel index is
                    // then used to pick both the camera and the rate entry.
                    return eErrDetails.OK;
                }

                // 文字列から値に変換（一応エラー処理は入れておこう）
                int iData;
                int iErrCode;
                RecorderOptionControl optCtrl = new RecorderOptionControl();

                iData = 0;
                // The text is converted using the recorder model, the pre-recording rate option
                // and the image compression kind of this channel's camera, so the same text can
                // give different values on channels with different compression.
                iErrCode = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)recorderProp.ModelNo,
                                                            SystemAdmin.eSaOptionsRecorder.OR_PRE_REC_RATE,
                                                            (SystemAdmin.eSaImageCompressionKinds)recorderProp.RegistCamera[propKeyword.ChNo].ImageCompression,
                                                            strValue, out iData);

                // On a failed conversion nothing is stored.
                if (false == RecorderString.IsSuccess(iErrCode))
                {
                    return eErrDetails.ErrFormatScheduleProgramChPreRec;
                }

                // 設定に変更
                recorderProp.SchRecProgram[propKeyword.ProgramNo].RateEventPreRec[propKeyword.ChNo]
                                        = iData;

                return eErrDetails.OK;
            }
            catch (Exception e)
            {
                // アプリケーションLOGを書き出す
                WriteAppLog(e.ToString());
            }

            // Reached only after an exception has been logged.
            return eErrDetails.ErrFormatScheduleProgramChPostRec;
        }


        /// <summary>
        /// プロパティのセーブ処理（プログラムごとのスケジュール Ch）プリ記録レートです
        /// </summary>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">CSVファイルに格納する属性値情報</param>
        /// <param name="propertyText">RecorderSetting設定内容テキストファイルに記録情報</param>
        protected void SavePropertyScheduleProgramChPreRec(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                // Unlike the time-table save handlers, propertyText is not cleared here. Every
                // early return leaves it as the caller passed it in.
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }

            // *** メイン処理 ***
            try
            {
                // --- キャスト処理 ---
                PropRecorder recorderProp = (PropRecorder)deviceProperty;
                // A keyword of another type fails this cast and is logged by the catch, not
                // thrown.
                PropertyKeywordProgramCH propKeyword = (PropertyKeywordProgramCH)propertyKeyword;

                // 範囲制限
                if (propKeyword.ProgramNo >= recorderProp.SchRecProgram.Length)
                {
                    // Out-of-range program or channel indexes produce no text.
                    return;
                }
                else if (propKeyword.ChNo >= recorderProp.RegistCamera.Length)
                {
                    return;
                }

                // Channels without a registered camera are skipped, so no rate is written for
                // them.
                if (false == recorderProp.RegistCamera[propKeyword.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // Formatting uses only the model and option, not the channel's compression kind
                // that loading takes into account.
                propertyText = RecorderString.GetString(
                                        (SystemAdmin.ModelRecorder)recorderProp.ModelNo,
                                        SystemAdmin.eSaOptionsRecorder.OR_PRE_REC_RATE,
                                        recorderProp.SchRecProgram[propKeyword.ProgramNo].RateEventPreRec[propKeyword.ChNo]);
            }
            catch (Exception e)
            {
                // アプリケーションLOGを書き出す
                WriteAppLog(e.ToString());
            }
        }

        /// <summary>
        /// プロパティのロード処理（スケジュール設定 Ch）プリ記録時間です
        /// </summary>
        /// <param name="strValue">属性値</param>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">RecorderSetting設定内容テキストファイルの読込んだ属性値情報</param>
        /// <returns>エラー結果</returns>
        protected eErrDetails LoadPropertyScheduleProgramChPreRecTime(string strValue, PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty)
        {
            // The same argument handling as the pre-recording rate load: no type check, and the
            // cast happens inside the try.
            if (null == propertyKeyword)
            {
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }

            // パラメータチェック（NullOkがTrueの場合、空データOKとする)
            if (true == string.IsNullOrEmpty(strValue))
            {
                // Null or an empty string keeps the stored pre-recording time.
                return eErrDetails.OK;
            }

            // *** メイン処理 ***
            try
            {
                // --- キャスト処理 ---
                PropRecorder recorderProp = (PropRecorder)deviceProperty;
                PropertyKeywordProgramCH propKeyword = (PropertyKeywordProgramCH)propertyKeyword;

                // 範囲制限
                if (propKeyword.ProgramNo >= recorderProp.SchRecProgram.Length)
                {
                    // Indexes outside the program or camera arrays are ignored with a success
                    // result.
                    return eErrDetails.OK;
                }
                else if (propKeyword.ChNo >= recorderProp.RegistCamera.Length)
                {
                    return eErrDetails.OK;
                }

                // 文字列から値に変換（一応エラー処理は入れておこう）
                int iData;
                int iErrCode;
                RecorderOptionControl optCtrl = new RecorderOptionControl();

                iData = 0;
                // Converted with the pre-recording time option, again taking the model and the
                // channel's camera compression into account.
                iErrCode = RecorderString.GetStringToValue((SystemAdmin.ModelRecorder)recorderProp.ModelNo,
                                                            SystemAdmin.eSaOptionsRecorder.OR_PRE_REC_TIME,
                                                            (SystemAdmin.eSaImageCompressionKinds)recorderProp.RegistCamera[propKeyword.ChNo].ImageCompression,
                                                            strValue, out iData);

                // On failure nothing is stored, and the pre-recording time error is returned.
                if (false == RecorderString.IsSuccess(iErrCode))
                {
                    return eErrDetails.ErrFormatScheduleProgramChPreRecTime;
                }

                // 設定に変更
                recorderProp.SchRecProgram[propKeyword.ProgramNo].TimeEventPreRec[propKeyword.ChNo]
                                        = iData;

                return eErrDetails.OK;
            }
            catch (Exception e)
            {
                // アプリケーションLOGを書き出す
                WriteAppLog(e.ToString());
            }

            // Reached only after an exception has been logged.
            return eErrDetails.ErrFormatScheduleProgramChPostRec;
        }

        /// <summary>
        /// プロパティのセーブ処理（プログラムごとのスケジュール Ch）プリ記録時間です
        /// </summary>
        /// <param name="propertyKeyword">プロパティのキーワード情報</param>
        /// <param name="deviceProperty">CSVファイルに格納する属性値情報</param>
        /// <param name="propertyText">RecorderSetting設定内容テキストファイルに記録情報</param>
        protected void SavePropertyScheduleProgramChPreRecTime(PropertyKeyword propertyKeyword, SADeviceProperty deviceProperty, ref string propertyText)
        {
            // *** 引数チェック ***
            if (null == propertyKeyword)
            {
                // As with the rate save, propertyText is only assigned on the success path.
                throw new System.ArgumentNullException("propertyKeyword");
            }
            if (null == deviceProperty)
            {
                throw new System.ArgumentNullException("deviceProperty");
            }

            // *** メイン処理 ***
            try
            {
                // --- キャスト処理 ---
                PropRecorder recorderProp = (PropRecorder)deviceProperty;
                PropertyKeywordProgramCH propKeyword = (PropertyKeywordProgramCH)propertyKeyword;

                // 範囲制限
                if (propKeyword.ProgramNo >= recorderProp.SchRecProgram.Length)
                {
                    // Out-of-range indexes leave propertyText untouched.
                    return;
                }
                else if (propKeyword.ChNo >= recorderProp.RegistCamera.Length)
                {
                    return;
                }

                // An unregistered camera channel produces no pre-recording time text.
                if (false == recorderProp.RegistCamera[propKeyword.ChNo].m_bRegistCamera)
                {
                    return;
                }

                // Writes the stored TimeEventPreRec value through the model's text for the
                // pre-recording time option.
                propertyText = RecorderString.GetString(
                                        (SystemAdmin.ModelRecorder)recorderProp.ModelNo,
                                        SystemAdmin.eSaOptionsRecorder.OR_PRE_REC_TIME,
                                        recorderProp.SchRecProgram[propKeyword.ProgramNo].TimeEventPreRec[propKeyword.ChNo]);
            }
            catch (Exception e)
            {
                // アプリケーションLOGを書き出す
                WriteAppLog(e.ToString());
            }
        }



        #endregion



    }
}
