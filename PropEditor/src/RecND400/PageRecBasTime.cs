/*
 * Edits one page of time settings held in MainApp.PropRec. These are four combo-backed scalars
 * (properties 20, 22, 23, 24), two radio pairs (21 and 25), and a list of summer-time entries
 * stored per slot of property 40, with start fields in 26–30 and end fields in 31–35. The
 * constructor localizes captions and tags each radio button with the value it stands for. The Load
 * handler fills the combos from each property's option list, selects the stored values and builds
 * the list. Scalars are written only by SaveProperties, after all six pass CheckValue, while
 * summer-time entries go to PropRec as soon as the add/edit dialog is accepted or a delete is
 * confirmed. Every list change ends in WriteSummerTimeList, which rebuilds the view from PropRec.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    using AcDocument;
    using AcForms;
    using System;
    using System.Windows.Forms;

    /// <summary>Defines the <see cref="PageRecBasTime" />.</summary>
    public partial class PageRecBasTime : CommonPageSetup
    {
        #region Field

        /// <summary>Defines the m_cntSummerTime</summary>
        private int m_cntSummerTime;

        #endregion Field

        #region Enum

        /// <summary>Defines the ColNo.</summary>
        protected enum ColNo
        {
            /// <summary>
            /// Indexes into lstVwSetSummerTime.Columns; they rely on the constructor adding the
            /// three headers in this same order, so the widths set there land on the intended
            /// columns.
            /// </summary>
            SeqNo = 0, // 行番号
            SummerTimeIn = 1, // サマータイム開始
            SummerTimeOut = 2, // サマータイム終了
        }

        /// <summary>Defines the WordIds.</summary>
        protected enum WordIds
        {
            Dummy = 0,

            DateFormat = 2212001,
            TimeFormat = 2212002,
            TimeZone = 2212003,
            AutoAdjustTime = 2212004,
            AdjustHour = 2212005,
            SummerTime = 2212006,
            SummerTimeList = 2212007,
            /// <summary>
            /// ListNo, ListIn and ListOut are used in that order as the column headers, regardless
            /// of their numeric values.
            /// </summary>
            ListNo = 2212010,
            ListIn = 2212008,
            ListOut = 2212009,

            Add = 3000004,
            Edit = 3000005,
            Del = 3000006,
        }
        #endregion Enum

        //-----------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ &lt;PageRecBasTime&gt;
        /// </summary>
        //-----------------------------------------------------------------------------
        public PageRecBasTime()
        {
            // デザイナ使用の場合、常にこっち
            InitializeComponent();

            // 言語リソース置き換え
            labelDateFormat.Text = MainApp.WordCtrl.GetWord((int)WordIds.DateFormat);
            labelTimeFormat.Text = MainApp.WordCtrl.GetWord((int)WordIds.TimeFormat);
            labelTimeZone.Text = MainApp.WordCtrl.GetWord((int)WordIds.TimeZone);
            labelAutoAdjustTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.AutoAdjustTime);
            labelAdjustHour.Text = MainApp.WordCtrl.GetWord((int)WordIds.AdjustHour);
            labelSummerTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.SummerTime);
            labelSummerTimeList.Text = MainApp.WordCtrl.GetWord((int)WordIds.SummerTimeList);
            btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);

            // プロパティ定義から値読み出し
            radioTimeFormat12H.Text = MainApp.PropRec.GetString(21, 12);
            // Radio captions are PropRec's display strings for values 12 and 24 of property 21 and
            // 0 and 2 of property 25, the same numbers placed in the Tags below.
            radioTimeFormat24H.Text = MainApp.PropRec.GetString(21, 24);
            radioSummerTimeOut.Text = MainApp.PropRec.GetString(25, 0);
            radioSummerTimeAuto.Text = MainApp.PropRec.GetString(25, 2);

            // リストに表示されるボタンのタグにデータ値をセットする
            radioTimeFormat12H.Tag = 12;
            // Each Tag holds the stored value its button stands for. PageRecBasTime_Load matches
            // PropRec values against them, and SaveProperties and radioTimeFormatCheckedChanged
            // read them back, so they must be set before any of these run.
            radioTimeFormat24H.Tag = 24;
            radioSummerTimeOut.Tag = 0;
            radioSummerTimeAuto.Tag = 2;

            // リストのカラム名をセットする
            lstVwSetSummerTime.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListNo));
            // Header order here defines the ColNo positions used for the widths just below.
            lstVwSetSummerTime.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListIn));
            lstVwSetSummerTime.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListOut));

            // リストのカラム幅をセットする
            lstVwSetSummerTime.Columns[(int)ColNo.SeqNo].Width = 35;
            lstVwSetSummerTime.Columns[(int)ColNo.SummerTimeIn].Width = 120;
            lstVwSetSummerTime.Columns[(int)ColNo.SummerTimeOut].Width = 120;

            // 12h/24hボタンのイベントハンドラ
            this.radioTimeFormat12H.CheckedChanged += new System.EventHandler(this.radioTimeFormatCheckedChanged);
            // The handlers are attached after InitializeComponent, so the designer's initial
            // Checked = true on the 12h button does not trigger an adjust-hour rebuild.
            this.radioTimeFormat24H.CheckedChanged += new System.EventHandler(this.radioTimeFormatCheckedChanged);
        }

        #region Control

        //-----------------------------------------------------------------------------
        /// <summary>
        /// ページロード
        /// </summary>
        //-----------------------------------------------------------------------------
        private void PageRecBasTime_Load(object sender, EventArgs e)
        {
            // 選択値の属性値をローカル変数に格納
            int[] tmpPropAry = null;

            // データフォーマット

            // 日付表示形式のコンボボックス作成
            int propId = 20;
            // GetOption returns the property's allowed values through tmpPropAry. Each value is
            // added with PropRec's display string for it, and the combo is later set and read with
            // these same values through SetInternalVal and GetInternalVal.
            MainApp.PropRec.GetOption(propId, ref tmpPropAry);
            for (int i = 0; i < tmpPropAry.Length; i++)
            {
                comboDateFormat.Add(tmpPropAry[i], MainApp.PropRec.GetString(propId, tmpPropAry[i]));
            }
            // The same array variable is reused for every property, and each loop is bounded by
            // whatever GetOption returned for that property.
            propId = 22;
            MainApp.PropRec.GetOption(propId, ref tmpPropAry);
            for (int i = 0; i < tmpPropAry.Length; i++)
            {
                comboTimeZone.Add(tmpPropAry[i], MainApp.PropRec.GetString(propId, tmpPropAry[i]));
            }
            propId = 23;
            MainApp.PropRec.GetOption(propId, ref tmpPropAry);
            for (int i = 0; i < tmpPropAry.Length; i++)
            {
                comboAutoAdjustTime.Add(tmpPropAry[i], MainApp.PropRec.GetString(propId, tmpPropAry[i]));
            }
            propId = 24;
            MainApp.PropRec.GetOption(propId, ref tmpPropAry);
            // The adjust-hour combo has to be filled before the 12h/24h state is set below,
            // because radioTimeFormatCheckedChanged only rebuilds it when it already has items.
            for (int i = 0; i < tmpPropAry.Length; i++)
            {
                comboAdjustHour.Add(tmpPropAry[i], MainApp.PropRec.GetString(propId, tmpPropAry[i]));
            }

            // 時刻表示形式（12h/24h）
            int timeFormat = 0;
            MainApp.PropRec.GetValue(21, ref timeFormat);
            // A stored value matching neither tag leaves the designer default, 12h, checked. In
            // the 24h branch both assignments can raise CheckedChanged, and in each case the 12h
            // button is already unchecked, so the handler rebuilds the adjust-hour list for 24.
            if ((int)radioTimeFormat12H.Tag == timeFormat)
            {
                radioTimeFormat12H.Checked = true;
                radioTimeFormat24H.Checked = false;
            }
            else if ((int)radioTimeFormat24H.Tag == timeFormat)
            {
                radioTimeFormat12H.Checked = false;
                radioTimeFormat24H.Checked = true;
            }

            // サマータイム(Out/Auto)
            int sumTime = 0;
            MainApp.PropRec.GetValue(25, ref sumTime);
            // Same matching as the time format, but with no handler attached; an unmatched value
            // keeps Out, the designer default.
            if (sumTime == (int)radioSummerTimeOut.Tag)
            {
                radioSummerTimeOut.Checked = true;
                radioSummerTimeAuto.Checked = false;
            }
            else if ((int)radioSummerTimeAuto.Tag == sumTime)
            {
                radioSummerTimeOut.Checked = false;
                radioSummerTimeAuto.Checked = true;
            }

            // コンボボックスの設定値をプロパティ定義から取得・反映
            int dataFormat = 0;
            MainApp.PropRec.GetValue(20, ref dataFormat);
            comboDateFormat.SetInternalVal(dataFormat);
            int zone = 0;
            MainApp.PropRec.GetValue(22, ref zone);
            comboTimeZone.SetInternalVal(zone);
            int autoAdjust = 0;
            MainApp.PropRec.GetValue(23, ref autoAdjust);
            comboAutoAdjustTime.SetInternalVal(autoAdjust);
            int adjustHour = 0;
            // The stored adjust hour is applied after any rebuild triggered above, so it is the
            // value left selected.
            MainApp.PropRec.GetValue(24, ref adjustHour);
            comboAdjustHour.SetInternalVal(adjustHour);

            // サマータイム切り替え設定反映
            MainApp.PropRec.GetArrayLength(40, ref m_cntSummerTime);
            WriteSummerTimeList();

            // 編集ボタン非活性化
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// サマータイム切り替え設定リストボックス選択アイテム変更イベントハンドラ
        /// </summary>
        //-----------------------------------------------------------------------------
        private void lstVwSetSummerTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This compares the exact runtime type, so only a plain ListView sender passes, which
            // the casts below depend on.
            if (typeof(System.Windows.Forms.ListView) != sender.GetType())
            {
                return;
            }

            // Edit needs exactly one selected row, while Delete below accepts any positive count;
            // for example, three selected rows enable Delete but disable Edit.
            if (1 == ((ListView)sender).SelectedItems.Count)
            {
                btnEdit.Enabled = true;
            }
            else
            {
                btnEdit.Enabled = false;
            }

            if (0 < ((ListView)sender).SelectedItems.Count)
            {
                btnDel.Enabled = true;
            }
            else
            {
                btnDel.Enabled = false;
            }
        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// サマータイム切り替え設定追加ボタンクリックイベントハンドラ
        /// </summary>
        //-----------------------------------------------------------------------------
        private void btnAddSummerTime_Click(object sender, EventArgs e)
        {
            // The slot number from GetSmallestNum for property 40 becomes the new entry's index.
            // Its currently stored fields prefill the dialog, and the results are written back to
            // that same slot.
            int addNo = PropEditor.CommonControl.GetSmallestNum(40);
            SumTimeForm form = new SumTimeForm();
            // 新規追加時のインデックスを渡す
            form.Index = addNo;
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int min = 0;

            // サマータイム開始値
            GetInTime(addNo, ref year, ref month, ref day, ref hour, ref min);
            form.TimeInYear = year;
            form.TimeInMonth = month;
            form.TimeInDay = day;
            form.TimeInHour = hour;
            form.TimeInMin = min;
            // サマータイム終了値
            GetOutTime(addNo, ref year, ref month, ref day, ref hour, ref min);
            form.TimeOutYear = year;
            form.TimeOutMonth = month;
            form.TimeOutDay = day;
            form.TimeOutHour = hour;
            form.TimeOutMin = min;

            DialogResult result = form.ShowDialog();
            // Only Cancel discards. Any other result is taken as acceptance, and the values go
            // straight into PropRec rather than waiting for SaveProperties.
            if (DialogResult.Cancel == result)
            {
                form.Dispose();
                return;
            }

            // サマータイム開始時値のセット
            SetInTime(addNo, form.TimeInYear, form.TimeInMonth, form.TimeInDay, form.TimeInHour, form.TimeInMin);
            // サマータイム終了時値のセット
            SetOutTime(addNo, form.TimeOutYear, form.TimeOutMonth, form.TimeOutDay, form.TimeOutHour, form.TimeOutMin);
            form.Dispose();

            // リスト表示再描画と追加ボタン非活性制御
            WriteSummerTimeList();
            // The new row can only be selected after WriteSummerTimeList has cleared and refilled
            // the list. Selecting it lets SelectedIndexChanged set the Edit and Delete buttons
            // again.
            SetLineHighlight(addNo);
        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// サマータイム切り替え設定編集ボタンクリックイベントハンドラ
        /// </summary>
        //-----------------------------------------------------------------------------
        private void btnEditSummerTime_Click(object sender, EventArgs e)
        {
            // Guards a click with no selection; the button is normally disabled in that state.
            if (0 >= lstVwSetSummerTime.SelectedItems.Count)
            {
                return;
            }

            // Only the first selected row is edited. Its Tag is the slot index stored by
            // WriteSummerTimeList, not the row position, so gaps in the list do not shift it.
            ListViewItem item = lstVwSetSummerTime.SelectedItems[0];
            int editNo = (int)item.Tag;
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int min = 0;
            SumTimeForm form = new SumTimeForm();

            // 編集時のインデックスを渡す
            form.Index = editNo;

            // サマータイム開始値
            GetInTime(editNo, ref year, ref month, ref day, ref hour, ref min);
            form.TimeInYear = year;
            form.TimeInMonth = month;
            form.TimeInDay = day;
            form.TimeInHour = hour;
            form.TimeInMin = min;
            // サマータイム終了値
            GetOutTime(editNo, ref year, ref month, ref day, ref hour, ref min);
            form.TimeOutYear = year;
            form.TimeOutMonth = month;
            form.TimeOutDay = day;
            form.TimeOutHour = hour;
            form.TimeOutMin = min;

            DialogResult result = form.ShowDialog();
            // As with Add, any result other than Cancel commits. SetInTime and SetOutTime write
            // only the fields that differ from the stored ones, so an unchanged dialog leaves
            // IsChanged as it was.
            if (DialogResult.Cancel == result)
            {
                form.Dispose();
                return;
            }

            // サマータイム開始時値のセット
            SetInTime(editNo, form.TimeInYear, form.TimeInMonth, form.TimeInDay, form.TimeInHour, form.TimeInMin);
            // サマータイム終了時値のセット
            SetOutTime(editNo, form.TimeOutYear, form.TimeOutMonth, form.TimeOutDay, form.TimeOutHour, form.TimeOutMin);
            form.Dispose();

            // リスト表示再描画と追加ボタン非活性制御
            WriteSummerTimeList();
            // Reselects the edited slot, since the rebuild dropped the selection.
            SetLineHighlight(editNo);
        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// サマータイム切り替え設定削除ボタンクリックイベントハンドラ
        /// </summary>
        //-----------------------------------------------------------------------------
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (0 >= lstVwSetSummerTime.SelectedItems.Count)
            {
                return;
            }

            // Only an explicit No aborts; any other result from the confirmation box goes on to
            // delete.
            DialogResult result = PropEditor.CommonControl.ShowConfirmDeleteMsgBox(this);
            if (DialogResult.No == result)
            {
                return;
            }

            int itemCnt = lstVwSetSummerTime.SelectedItems.Count;
            ListViewItem item;
            int delNo;
            // Walks the selection from last to first. The list view is not rebuilt until after the
            // loop, so SelectedItems and each row's Tag stay valid while slots are erased; for
            // example, rows tagged 0 and 2 erase slot 2, then slot 0.
            for (; 0 < itemCnt; itemCnt--)
            {
                // 選択されたアイテムを取得
                item = lstVwSetSummerTime.SelectedItems[itemCnt - 1];

                // 削除する項目の番号を取得
                delNo = (int)item.Tag;

                // プロパティ定義から削除する項目を削除
                MainApp.PropRec.Erase(40, delNo);
                // IsChanged is raised once per erased slot, so it ends up set whenever at least
                // one row was selected.
                MainApp.PropRec.IsChanged = true;
            }
            // The rebuild removes the erased rows and leaves nothing selected, so both buttons are
            // disabled directly rather than through the selection handler.
            WriteSummerTimeList();
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }
        #endregion Control

        #region Method

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 入力値を検証し、変更された設定値をプロパティ定義へ保存する
        /// </summary>
        //-----------------------------------------------------------------------------
        public override bool SaveProperties()
        {
            // All six values are checked before any is written, so a failed check leaves every one
            // of these properties untouched. The first non-zero CheckValue code is reported on the
            // matching control, and false is returned.
            int result = 0;

            // 日付表示形式保存
            int dataFormat = comboDateFormat.GetInternalVal();
            result = MainApp.PropRec.CheckValue(20, dataFormat);
            if (result != 0)
            {
                PropEditor.CommonControl.Error(this, comboDateFormat, result);
                return false;
            }

            // 時刻表示形式保存（12h/24h）
            int timeFormat = 0;
            // The 12h tag is used when that button is checked; otherwise the 24h tag is used, even
            // if neither button is checked.
            if (true == radioTimeFormat12H.Checked)
            {
                timeFormat = (int)radioTimeFormat12H.Tag;
            }
            else
            {
                timeFormat = (int)radioTimeFormat24H.Tag;
            }

            result = MainApp.PropRec.CheckValue(21, timeFormat);
            if (result != 0)
            {
                // Time-format errors are always shown on the 24h button, whichever one is checked.
                PropEditor.CommonControl.Error(this, radioTimeFormat24H, result);
                return false;
            }

            // タイムゾーン保存
            int timeZone = comboTimeZone.GetInternalVal();
            result = MainApp.PropRec.CheckValue(22, timeZone);
            if (result != 0)
            {
                PropEditor.CommonControl.Error(this, comboTimeZone, result);
                return false;
            }

            // 自動時刻合わせ保存
            int autoAdjust = comboAutoAdjustTime.GetInternalVal();
            result = MainApp.PropRec.CheckValue(23, autoAdjust);
            if (result != 0)
            {
                PropEditor.CommonControl.Error(this, comboAutoAdjustTime, result);
                return false;
            }

            // 動作時刻保存
            int adjustHour = comboAdjustHour.GetInternalVal();
            result = MainApp.PropRec.CheckValue(24, adjustHour);
            if (result != 0)
            {
                PropEditor.CommonControl.Error(this, comboAdjustHour, result);
                return false;
            }

            // サマータイム保存(Out/Auto)
            int sumTime;
            // Out wins when checked; otherwise the Auto tag is saved, mirroring the time-format
            // choice above.
            if (true == radioSummerTimeOut.Checked)
            {
                sumTime = (int)radioSummerTimeOut.Tag;
            }
            else
            {
                sumTime = (int)radioSummerTimeAuto.Tag;
            }
            result = MainApp.PropRec.CheckValue(25, sumTime);
            if (result != 0)
            {
                PropEditor.CommonControl.Error(this, radioSummerTimeOut, result);
                return false;
            }

            // 変更されていた場合のみ保存を行う
            int idateFormat = 0;
            // Each value is compared with what PropRec holds and written only when it differs, so
            // IsChanged rises only on a real change; for example, date format 3 over a stored 3
            // writes nothing.
            MainApp.PropRec.GetValue(20, ref idateFormat);
            if (dataFormat != idateFormat)
            {
                MainApp.PropRec.SetValue(20, dataFormat);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存を行う
            int itimeFormat = 0;
            MainApp.PropRec.GetValue(21, ref itimeFormat);
            if (timeFormat != itimeFormat)
            {
                MainApp.PropRec.SetValue(21, timeFormat);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存を行う
            int itimeZone = 0;
            MainApp.PropRec.GetValue(22, ref itimeZone);
            if (timeZone != itimeZone)
            {
                MainApp.PropRec.SetValue(22, timeZone);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存を行う
            int iautoAdjust = 0;
            MainApp.PropRec.GetValue(23, ref iautoAdjust);
            if (autoAdjust != iautoAdjust)
            {
                MainApp.PropRec.SetValue(23, autoAdjust);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存を行う
            int iadjustHour = 0;
            MainApp.PropRec.GetValue(24, ref iadjustHour);
            if (adjustHour != iadjustHour)
            {
                MainApp.PropRec.SetValue(24, adjustHour);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存を行う
            int iSumTime = 0;
            MainApp.PropRec.GetValue(25, ref iSumTime);
            if (sumTime != iSumTime)
            {
                MainApp.PropRec.SetValue(25, sumTime);
                MainApp.PropRec.IsChanged = true;
            }

            // Summer-time entries are not handled here, because the add, edit and delete handlers
            // already wrote them.
            return true;
        }

        /// <summary>サマータイム切り替え設定リストボックス再描画.</summary>
        protected void WriteSummerTimeList()
        {
            // The list is rebuilt from PropRec on every call, so any selection is lost. Callers
            // restore it with SetLineHighlight or disable the buttons themselves.
            lstVwSetSummerTime.Items.Clear();
            ListViewItem item = null;

            for (int index = 0; index < m_cntSummerTime; index++)
            {
                bool isEmpty = true;
                // Empty slots are skipped, so rows can have gaps. The first column shows index +
                // 1; for example, filled slots 0 and 2 appear as 1 and 3.
                MainApp.PropRec.IsEmpty(40, index, ref isEmpty);
                if (false == isEmpty)
                {
                    // リストにアイテムを追加する
                    item = new ListViewItem(string.Format(null, "{0}", (index + 1)));
                    // Edit, delete and SetLineHighlight all look up entries by this raw slot
                    // index, so it must not become the row number.
                    item.Tag = index; // For delete
                    lstVwSetSummerTime.Items.Add(item);
                    int year = 0;
                    int month = 0;
                    int day = 0;
                    int hour = 0;
                    int minute = 0;

                    // サマータイム開始
                    GetInTime(index, ref year, ref month, ref day, ref hour, ref minute);
                    // Text is built as year/MM/dd HH:mm with the year left unpadded; for example,
                    // year 7, month 3, day 9, hour 2 and minute 5 give 7/03/09 02:05.
                    string yearStr = year + "/";
                    yearStr = yearStr + month.ToString("00") + "/";
                    yearStr = yearStr + day.ToString("00") + " ";
                    yearStr = yearStr + hour.ToString("00") + ":";
                    yearStr = yearStr + minute.ToString("00");
                    item.SubItems.Add(yearStr);

                    // サマータイム終了
                    GetOutTime(index, ref year, ref month, ref day, ref hour, ref minute);
                    string dayStr = year + "/";
                    dayStr = dayStr + month.ToString("00") + "/";
                    dayStr = dayStr + day.ToString("00") + " ";
                    dayStr = dayStr + hour.ToString("00") + ":";
                    dayStr = dayStr + minute.ToString("00");
                    item.SubItems.Add(dayStr);
                }
            }

            // ListNumの再描画
            this.labelListNum.Text = string.Format(
                                                    null,
                                                    "{0:d} / {1:d}",
                                                    lstVwSetSummerTime.Items.Count,
                                                    m_cntSummerTime);

            // 追加ボタン非活性制御
            if (m_cntSummerTime == lstVwSetSummerTime.Items.Count)
            {
                // The counter label above reads shown rows over slot count, for example 3 / 8. Add
                // is disabled once every slot holds an entry, and also when the slot count is
                // zero, since both counts are then equal.
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        /// <summary>サマータイム開始時刻を取得する</summary>
        /// <param name="index">番号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <param name="hour">時</param>
        /// <param name="minute">分</param>
        protected void GetInTime(int index, ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            // The start fields are five indexed properties, 26 to 30 for year through minute, all
            // read at the same slot index.
            MainApp.PropRec.GetValue(26, index, ref year);
            MainApp.PropRec.GetValue(27, index, ref month);
            MainApp.PropRec.GetValue(28, index, ref day);
            MainApp.PropRec.GetValue(29, index, ref hour);
            MainApp.PropRec.GetValue(30, index, ref minute);
        }

        /// <summary>サマータイム終了時刻を取得する</summary>
        /// <param name="index">番号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <param name="hour">時</param>
        /// <param name="minute">分</param>
        protected void GetOutTime(int index, ref int year, ref int month, ref int day, ref int hour, ref int minute)
        {
            // The end fields mirror the start layout with 31 to 35, and SetOutTime must use the
            // same ids in the same order.
            MainApp.PropRec.GetValue(31, index, ref year);
            MainApp.PropRec.GetValue(32, index, ref month);
            MainApp.PropRec.GetValue(33, index, ref day);
            MainApp.PropRec.GetValue(34, index, ref hour);
            MainApp.PropRec.GetValue(35, index, ref minute);
        }

        /// <summary>サマータイム開始時刻を設定</summary>
        /// <param name="index">番号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <param name="hour">時</param>
        /// <param name="minute">分</param>
        protected void SetInTime(int index, int year, int month, int day, int hour, int minute)
        {
            int iyear = 0;
            int imonth = 0;
            int iday = 0;
            int ihour = 0;
            int iminute = 0;

            // The stored start fields are read first so each one is written only if it differs;
            // for example, changing just the hour writes property 29 alone.
            GetInTime(index, ref iyear, ref imonth, ref iday, ref ihour, ref iminute);

            // 変更されていた場合のみ保存
            if (year != iyear)
            {
                MainApp.PropRec.SetValue(26, index, year);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (month != imonth)
            {
                MainApp.PropRec.SetValue(27, index, month);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (day != iday)
            {
                MainApp.PropRec.SetValue(28, index, day);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (hour != ihour)
            {
                MainApp.PropRec.SetValue(29, index, hour);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (minute != iminute)
            {
                MainApp.PropRec.SetValue(30, index, minute);
                MainApp.PropRec.IsChanged = true;
            }
        }

        /// <summary>サマータイム終了時刻を設定</summary>
        /// <param name="index">番号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <param name="hour">時</param>
        /// <param name="minute">分</param>
        protected void SetOutTime(int index, int year, int month, int day, int hour, int minute)
        {
            int iyear = 0;
            int imonth = 0;
            int iday = 0;
            int ihour = 0;
            int iminute = 0;

            // Same compare-then-write pattern as SetInTime, against the end-field properties.
            GetOutTime(index, ref iyear, ref imonth, ref iday, ref ihour, ref iminute);

            // 変更されていた場合のみ保存
            if (year != iyear)
            {
                MainApp.PropRec.SetValue(31, index, year);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (month != imonth)
            {
                MainApp.PropRec.SetValue(32, index, month);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (day != iday)
            {
                MainApp.PropRec.SetValue(33, index, day);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (hour != ihour)
            {
                MainApp.PropRec.SetValue(34, index, hour);
                MainApp.PropRec.IsChanged = true;
            }

            // 変更されていた場合のみ保存
            if (minute != iminute)
            {
                MainApp.PropRec.SetValue(35, index, minute);
                MainApp.PropRec.IsChanged = true;
            }
        }

        /// <summary>選択したアイテムをハイライトさせる.</summary>
        /// <param name="tblNum">追加または修正した番号</param>
        protected void SetLineHighlight(int tblNum)
        {
            int selectNo = -1;
            // A linear scan finds the row whose Tag equals the slot. If none matches, for example
            // because the slot is still reported empty, nothing is selected.
            for (int i = 0; i < lstVwSetSummerTime.Items.Count; i++)
            {
                if (tblNum == (int)lstVwSetSummerTime.Items[i].Tag)
                {
                    selectNo = i;
                }
            }

            if (-1 != selectNo)
            {
                // Other rows are not deselected first; callers invoke this right after a rebuild,
                // when no row is selected yet.
                lstVwSetSummerTime.Items[selectNo].Selected = true;
                lstVwSetSummerTime.Items[selectNo].Focused = true;
            }
        }

        //-----------------------------------------------------------------------------
        /// <summary>
        /// 12h/24hボタンチェックイベントハンドラ
        /// </summary>
        //-----------------------------------------------------------------------------
        private void radioTimeFormatCheckedChanged(object sender, EventArgs e)
        {
            int timeFormat = 0;
            // Reads the current button state rather than the sender, so the result is the same
            // whichever button raised the event.
            if (true == this.radioTimeFormat12H.Checked)
            {
                timeFormat = (int)this.radioTimeFormat12H.Tag;
            }
            else
            {
                timeFormat = (int)this.radioTimeFormat24H.Tag;
            }

            // The 12h/24h choice is written to property 21 only while the adjust-hour list is
            // rebuilt, then the stored value is restored so that SaveProperties records it.
            int prevTimeFormat = 0;
            // The stored value is kept in prevTimeFormat; IsChanged is never set here, so toggling
            // the radios alone marks nothing as modified.
            MainApp.PropRec.GetValue(21, ref prevTimeFormat);
            MainApp.PropRec.SetValue(21, timeFormat);

            // 動作時刻のコンボボックスを再構築
            if (0 < this.comboAdjustHour.Items.Count)
            {
                // The combo is rebuilt only once it has items, that is after PageRecBasTime_Load
                // filled it. The current adjust-hour value is captured first and reapplied after
                // the rebuild.
                int adjustHour = this.comboAdjustHour.GetInternalVal();
                CommonForm.AddComboBoxItems(24, this.comboAdjustHour);
                this.comboAdjustHour.SetInternalVal(adjustHour);
            }
            MainApp.PropRec.SetValue(21, prevTimeFormat);
        }
        #endregion Method
    }
}
