/*
 * Plain data holders for recorder settings: a text-input rule, hour/minute and month/day pairs, a
 * full date and time, a summer-time window made of two date-times, one time-table row, and the
 * per-program and emergency recording rates with their audio flags. Nothing here checks ranges, so
 * callers must supply valid values.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    // レコーダー設定の複合値と文字入力規則

    /// <summary>テキストボックスの入力規則</summary>
    public class TextProperty
    {
        /// <summary>
        /// These defaults apply when a caller sets nothing: limited mode on, the given maximum
        /// length, no pattern characters, system password character off and copy/paste allowed.
        /// </summary>
        public bool LimitedMode = true;
        public int MaxLen = 32767;
        // AcForms.TextBoxExt.InputModes のビット値
        public int PattenMode = 0x0F;
        public string PattenChar = string.Empty;
        public bool UseSystemPassChar = false;
        public bool PermitCopyPaste = true;
    }

    /// <summary>時刻（時・分）</summary>
    public class TimeIO
    {
        public int TimeHour;
        public int TimeMinute;
    }

    /// <summary>タイムテーブル1行の開始・終了時刻</summary>
    public class TimeTable
    {
        /// <summary>
        /// Hours and minutes are held as bytes, so each field can only hold 0 to 255.
        /// </summary>
        public byte StartHour;
        public byte StartMin;
        public byte StopHour;
        public byte StopMin;

        /// <summary>
        /// Copies all four fields into this instance instead of replacing the reference, so
        /// existing holders of this object see the new times.
        /// </summary>
        public void op_Assign(TimeTable src)
        {
            StartHour = src.StartHour;
            StartMin = src.StartMin;
            StopHour = src.StopHour;
            StopMin = src.StopMin;
        }
    }

    /// <summary>月日</summary>
    public class DateIO
    {
        public int TimeMonth;
        public int TimeDay;
    }

    /// <summary>年月日時分</summary>
    public class DateAndTime
    {
        public ushort TimeYear;
        public ushort TimeMonth;
        public ushort TimeDay;
        public ushort TimeHour;
        public ushort TimeMinute;
    }

    /// <summary>サマータイムの開始・終了</summary>
    public class SummerTime
    {
        /// <summary>
        /// Both ends are created up front, so SummerIn and SummerOut are never null on a new
        /// instance; their fields start at zero.
        /// </summary>
        public DateAndTime SummerIn = new DateAndTime();
        public DateAndTime SummerOut = new DateAndTime();
    }

    /// <summary>スケジュール録画プログラム1件分のレートと音声</summary>
    public class SchRecIO
    {
        public int LiveRate;
        public int ManualRate;
        public int ScheduleRate;
        public int EventPreRate;
        public int EventPostRate;
        public int SDMemRate;
        public bool LiveAudio;
        public bool Audio;
    }

    /// <summary>緊急録画のレートと音声</summary>
    public class EmeRecIO
    {
        public int RecRate;
        public int SDMemRate;
        public bool Audio;
    }
}
