/*
 * Parses one summer-time start or end cell from a device CSV and stores it in the numbered
 * summer-time entry of a recorder's properties. The IN and OUT loaders share one worker. They
 * differ only in which half of the entry is written and which format error is returned.
 */
using System;
using System.Globalization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// CSV file operation (Common):V1 - summer time loaders
    /// </summary>
    public partial class FileDevicePropertyCsvCommonV1
    {
        /// <summary>
        /// Load挙動:サマータイム:設定開始日時 ("yyyy/MM/dd HH:mm", SavePropertyDateSummerTimeListIN の書式)
        /// </summary>
        protected eErrDetails LoadPropertyDateSummerTimeListIN(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            return LoadPropertyDateSummerTime(strValue, propertyKeyword, deviceProperty, true);
        }

        /// <summary>
        /// Load挙動:サマータイム:Completion date of the setting
        /// </summary>
        protected eErrDetails LoadPropertyDateSummerTimeListOUT(string strValue, PropertyKeyword propertyKeyword
                                                                , SADeviceProperty deviceProperty)
        {
            return LoadPropertyDateSummerTime(strValue, propertyKeyword, deviceProperty, false);
        }

        private eErrDetails LoadPropertyDateSummerTime(string strValue, PropertyKeyword propertyKeyword
                                                        , SADeviceProperty deviceProperty, bool bFrom)
        {
            // Argument errors are thrown, while bad cell contents are returned as error codes.
            if (null == deviceProperty)
            {
                throw new ArgumentNullException("deviceProperty");
            }

            // The keyword must be exactly PropertyKeywordSummerTime, so a subclass also fails this
            // test.
            if (typeof(PropertyKeywordSummerTime) != propertyKeyword.GetType())
            {
                throw new ArgumentException("class type not match. (propertyKeyword)");
            }

            // 空欄・変更なしは設定しない
            if (string.IsNullOrEmpty(strValue) || strValue == SharedInstance.WordingCtrl.GetWord(10000003))
            {
                // Nothing changes here, so the entry keeps its current values and its flag.
                return eErrDetails.OK;
            }

            eErrDetails errFormat = bFrom ? eErrDetails.ErrFormatSummerTimeIN : eErrDetails.ErrFormatSummerTimeOUT;
            DateTime dt;
            // The trimmed text must match the pattern exactly in the invariant culture. Anything
            // else, such as added seconds or another separator, returns the format error for this
            // direction.
            if (!DateTime.TryParseExact(strValue.Trim(), "yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                return errFormat;
            }

            // Throws InvalidCastException if deviceProperty is not a PropRecorder.
            PropRecorder prop = (PropRecorder)deviceProperty;
            PropertyKeywordSummerTime summerKey = (PropertyKeywordSummerTime)propertyKeyword;
            // A missing array, or a SeqNo past its end, is reported as a format error rather than
            // thrown.
            if (null == prop.SummerTime || summerKey.SeqNo >= prop.SummerTime.Length)
            {
                return errFormat;
            }

            // Only one half is written per call, so the IN and OUT cells of one entry are applied
            // by two separate calls.
            if (bFrom)
            {
                prop.SummerTime[summerKey.SeqNo].YearFrom = dt.Year;
                prop.SummerTime[summerKey.SeqNo].MonthFrom = dt.Month;
                prop.SummerTime[summerKey.SeqNo].DayFrom = dt.Day;
                prop.SummerTime[summerKey.SeqNo].HourFrom = dt.Hour;
                prop.SummerTime[summerKey.SeqNo].MinFrom = dt.Minute;
            }
            else
            {
                prop.SummerTime[summerKey.SeqNo].YearTo = dt.Year;
                prop.SummerTime[summerKey.SeqNo].MonthTo = dt.Month;
                prop.SummerTime[summerKey.SeqNo].DayTo = dt.Day;
                prop.SummerTime[summerKey.SeqNo].HourTo = dt.Hour;
                prop.SummerTime[summerKey.SeqNo].MinTo = dt.Minute;
            }
            // Set whichever half was written, so a row that has only a start still turns
            // m_bSummertime on.
            prop.SummerTime[summerKey.SeqNo].m_bSummertime = true;

            return eErrDetails.OK;
        }
    }
}
