/*
 * Exercises the RecProperties subclasses directly, without forms, so each test builds one model
 * and version and checks SetValue, GetValue, CheckValue, GetOption, IsEmpty, Erase and Copy on it.
 * These calls return 0 on success and a nonzero value on refusal, and the asserts rely on that
 * throughout. Most item ids are passed as bare integers. Where an enum is used instead, as when a
 * rate written under 131 is read back through ItemIds.ManRate, the test also ties that enum name
 * to the number.
 */
using Xunit;
using Doc = Lorvolin.Bus.AdminConsole.AcDocument;

namespace AdminConsole.Tests.RecProperties
{
    public class RecPropertiesTests
    {
        // ND4 タイムテーブル: [曜日][行] の値、範囲外の拒否、時に依存する分の選択肢
        [Fact]
        public void Nd4TimeTableValueIsStoredCheckedAndOffered()
        {
            Doc.RecProperties rec = new Doc.RecPropertiesNd4V22x();
            // Writes 17 at day 2, row 3 and returns 0. A day index of 8 is refused further down.
            Assert.Equal(0, rec.SetValue(105, 2, 3, 17));
            int hour = 0;
            rec.GetValue(105, 2, 3, ref hour);
            Assert.Equal(17, hour);
            // With a single value, CheckValue tests only the range, and an hour of 24 is refused.
            Assert.NotEqual(0, rec.CheckValue(105, 24));
            Assert.NotEqual(0, rec.SetValue(105, 8, 0, 1));

            // With two values, the hour decides which minutes are allowed: at hour 24 only minute
            // 0 passes, while hour 23 accepts 30, so 24:00 is the latest time.
            Assert.Equal(0, rec.CheckValue(108, 24, 0));
            Assert.NotEqual(0, rec.CheckValue(108, 24, 30));
            Assert.Equal(0, rec.CheckValue(108, 23, 30));
            int[] days = null;
            // The options for item 104 at row 3 leave out the value 3 itself, yet there are still
            // seven of them. GetString shows 3 as Tue.
            rec.GetOption(104, 3, ref days);
            Assert.DoesNotContain(3, days);
            Assert.Equal(7, days.Length);
            Assert.Equal("Tue", rec.GetString(104, 3));
        }

        // HD600 録画レート: AcFileIO と同じく解像度を依存値にして検査する
        [Fact]
        public void Hd600RateIsCheckedAgainstResolution()
        {
            Doc.RecProperties rec = new Doc.RecPropertiesHd600v10x();
            int cams = 0, tasks = 0;
            // On this model, both arrays have 16 entries.
            rec.GetArrayLength(142, ref cams);
            rec.GetArrayLength(144, ref tasks);
            Assert.Equal(16, cams);
            Assert.Equal(16, tasks);
            // The resolution is the dependent value and comes first: a rate of 20 passes with
            // resolution 0 and is refused with resolution 2.
            Assert.Equal(0, rec.CheckValue(131, 0, 20));
            Assert.NotEqual(0, rec.CheckValue(131, 2, 20));
            // Writes the last slot of both 16-entry dimensions; reading it back through
            // ItemIds.ManRate returns 7.
            rec.SetValue(131, 15, 15, 7);
            int rate = 0;
            rec.GetValue((int)Doc.RecProperties.ItemIds.ManRate, 15, 15, ref rate);
            Assert.Equal(7, rate);
        }

        // 行の削除: 空の行を探し、書いた行は空でなくなり、Erase で空に戻る
        [Fact]
        public void ErasedSummerTimeRowIsEmptyAgain()
        {
            Doc.RecProperties rec = new Doc.RecPropertiesHd600v22x();
            // Writing items 26 and 31 at row 1 makes summer time row 1 (item 40) non-empty, while
            // row 0 stays empty.
            rec.SetValue(26, 1, 2030);
            rec.SetValue(31, 1, 2030);
            bool empty = true;
            rec.IsEmpty(40, 1, ref empty);
            Assert.False(empty);
            rec.IsEmpty(40, 0, ref empty);
            Assert.True(empty);

            // Erase resets the whole row, so row 1 reads empty again and item 31 no longer holds
            // 2030.
            rec.Erase(40, 1);
            rec.IsEmpty(40, 1, ref empty);
            Assert.True(empty);
            int year = -1;
            rec.GetValue(31, 1, ref year);
            Assert.Equal(99, year);     // the summer time dialogs' empty year
        }

        // ダイアログの作業用コピーは元を変えない
        [Fact]
        public void CopyIsIndependentOfOriginal()
        {
            Doc.RecProperties rec = new Doc.RecPropertiesNd4V10x();
            rec.SetValue(346, 0, "USER1");
            // The flag is set on the original before Copy, and the copy reports it as well.
            rec.IsChanged = true;
            Doc.RecProperties copy = rec.Copy();
            // Changing and then erasing the user on the copy must leave the original's name
            // unchanged.
            copy.SetValue(346, 0, "USER2");
            Assert.Equal(0, copy.Erase((int)Doc.RecProperties.PropRecKind.UsrUserName, 0));

            string name = null;
            rec.GetValue(346, 0, ref name);
            Assert.Equal("USER1", name);
            Assert.True(copy.IsChanged);
            bool empty = false;
            // After the user name is erased on the copy, the user-exist check at the same index
            // reports empty.
            copy.IsEmpty((int)Doc.RecPropertiesHd600.PropRecKind.UsrUserExist, 0, ref empty);
            Assert.True(empty);
        }

        // 複合値の規則: 日付、サマータイムの前後、タイムテーブルの重なり、SD と音声
        [Fact]
        public void CompositeValuesAreChecked()
        {
            Doc.RecProperties rec = new Doc.RecPropertiesNd4V31x();
            // February 30 is refused and 28 is accepted. Its summer time pair, with an out date of
            // February 1 before the in date, is then refused.
            Doc.DateAndTime inTime = new Doc.DateAndTime { TimeYear = 2027, TimeMonth = 2, TimeDay = 30 };
            Assert.NotEqual(0, rec.CheckValue(36, inTime));
            inTime.TimeDay = 28;
            Assert.Equal(0, rec.CheckValue(36, inTime));
            Doc.DateAndTime outTime = new Doc.DateAndTime { TimeYear = 2027, TimeMonth = 2, TimeDay = 1 };
            Assert.NotEqual(0, rec.CheckValue(38, new Doc.SummerTime { SummerIn = inTime, SummerOut = outTime }));

            // A single 8 to 12 entry passes. In a list, 11 to 13 overlaps it and is refused, while
            // 12 to 13 meets it only at the boundary and passes. The third entry is a default
            // TimeTable.
            Doc.TimeTable a = new Doc.TimeTable { StartHour = 8, StopHour = 12 };
            Doc.TimeTable b = new Doc.TimeTable { StartHour = 11, StopHour = 13 };
            Assert.Equal(0, rec.CheckValue(111, a));
            Assert.NotEqual(0, rec.CheckValue(123, new Doc.TimeTable[] { a, b, new Doc.TimeTable() }));
            b.StartHour = 12;
            Assert.Equal(0, rec.CheckValue(123, new Doc.TimeTable[] { a, b, new Doc.TimeTable() }));

            // Equal manual and SD rates of 3 with audio on are refused; the same rates with audio
            // off pass.
            Doc.SchRecIO io = new Doc.SchRecIO { ManualRate = 3, SDMemRate = 3, Audio = true };
            Assert.NotEqual(0, rec.CheckValue(141, 0, io));
            io.Audio = false;
            Assert.Equal(0, rec.CheckValue(141, 0, io));
        }

        // ND4 カメラ登録: 機種と圧縮の組番号、接続番号、接続先が変わったチャンネルの録画設定の初期化
        [Fact]
        public void Nd4CameraRegistrationHelpers()
        {
            Doc.RecProperties rec = new Doc.RecPropertiesNd4V25x();
            // The pair (4, 2) gives a negative result, and (3, 2) gives a positive id that the
            // rest of the test uses.
            Assert.True(rec.ConvertCamModelCompress(4, 2) < 0);
            int modelComp = rec.ConvertCamModelCompress(3, 2);
            Assert.True(modelComp > 0);
            // The connection number depends on the pair: 0 for (3, 2) and 4 for (1, 1).
            Assert.Equal(0, rec.ConvertCamIfNo(modelComp));
            Assert.Equal(4, rec.ConvertCamIfNo(rec.ConvertCamModelCompress(1, 1)));

            rec.SetValue(131, 0, 5, 4);
            rec.SetValue(131, 0, 6, 4);
            // When the model and name are the same before and after, channel 5 keeps its rate of
            // 4. When the name changes, channel 5 is reset to 0 and channel 6 keeps 4.
            rec.AdjustRegCamSetting(5, modelComp, "cam5", modelComp, "cam5");
            int rate = 0;
            rec.GetValue(131, 0, 5, ref rate);
            Assert.Equal(4, rate);
            rec.AdjustRegCamSetting(5, modelComp, "cam5b", modelComp, "cam5");
            rec.GetValue(131, 0, 5, ref rate);
            Assert.Equal(0, rate);
            rec.GetValue(131, 0, 6, ref rate);
            Assert.Equal(4, rate);
        }

        // 文字列の規則とテキスト入力規則、機種で違う選択肢
        [Fact]
        public void TextRulesAndModelDifferences()
        {
            Doc.RecProperties nd = new Doc.RecPropertiesNd4V12x();
            // An address with a part above 255 returns ErrIpAddress, yet a host name passes for
            // the same item.
            Assert.Equal(Doc.RecProperties.ErrIpAddress, nd.CheckValue(211, "10.77.0.300"));
            Assert.Equal(0, nd.CheckValue(211, "ntp.example"));
            // For item 191, 8080 passes and 70000 is refused.
            Assert.Equal(0, nd.CheckValue(191, "8080"));
            Assert.NotEqual(0, nd.CheckValue(191, "70000"));
            Doc.TextProperty text = new Doc.TextProperty();
            // Item 195 masks its input with the system password character and forbids copy and
            // paste.
            nd.GetTextProperty(195, ref text);
            Assert.True(text.UseSystemPassChar);
            Assert.False(text.PermitCopyPaste);

            Doc.RecProperties hd = new Doc.RecPropertiesHd700v22x();
            int[] ndModes = null, hdModes = null;
            // The same item offers different choices per subclass: 0 and 2 on
            // RecPropertiesNd4V12x, and 0 and 1 on RecPropertiesHd700v22x.
            nd.GetOption(25, ref ndModes);
            hd.GetOption(25, ref hdModes);
            Assert.Equal(new int[] { 0, 2 }, ndModes);
            Assert.Equal(new int[] { 0, 1 }, hdModes);
            // GetIpAddr turns the four bytes stored under item 265 into a dotted string.
            hd.SetValue(265, new byte[] { 10, 77, 0, 5 });
            Assert.Equal("10.77.0.5", hd.GetIpAddr());
        }
    }
}
