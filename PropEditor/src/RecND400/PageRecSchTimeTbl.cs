/*
 * Lists the weekly schedule days and writes back what the timetable dialog edits for one of them.
 * The constructor asks MainApp.PropRec for the day option values and adds one row for each,
 * captioned by the record's string for that value. Pressing edit or double-clicking a row opens
 * SchTimeTblForm, and on OK every returned row is copied into the record field by field.
 * SaveProperties therefore has nothing left to write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// スケジュール 週間スケジュール（ND400）。曜日・特別日ごとのタイムテーブルの一覧と、
    /// 編集ダイアログ（SchTimeTblForm）の結果の書き込み。
    /// </summary>
    public class PageRecSchTimeTbl : CommonPageSetup
    {
        private enum WordIds
        {
            Edit = 3000005,
        }

        // タイムテーブルの項目 [曜日][行]
        private const int DayTitleId = 122;
        private const int TimeTableId = 124;

        private ListView lstVwDays;
        private Button btnEdit;

        public PageRecSchTimeTbl()
        {
            lstVwDays = new ListView();
            lstVwDays.Location = new Point(18, 18);
            lstVwDays.Size = new Size(675, 400);
            lstVwDays.View = View.Details;
            lstVwDays.FullRowSelect = true;
            lstVwDays.MultiSelect = false;
            lstVwDays.HideSelection = false;
            lstVwDays.Columns.Add(string.Empty, 640);
            lstVwDays.DoubleClick += new EventHandler(this.btnEdit_Click);
            btnEdit = new Button();
            btnEdit.Location = new Point(605, 430);
            btnEdit.Size = new Size(88, 26);
            btnEdit.BackColor = SystemColors.Control;
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.Controls.Add(lstVwDays);
            this.Controls.Add(btnEdit);

            int[] days = null;
            MainApp.PropRec.GetOption(DayTitleId, ref days);
            // With no option list the page shows an empty list, and editing does nothing.
            if (null != days)
            {
                foreach (int day in days)
                {
                    ListViewItem item = new ListViewItem(MainApp.PropRec.GetString(DayTitleId, day));
                    // Day option values count from 1 and record indexes from 0. So value 1 is
                    // stored in the tag as 0, and the tag becomes the first index of every
                    // timetable item written for that day.
                    item.Tag = day - 1;
                    lstVwDays.Items.Add(item);
                }
            }
        }

        public override bool SaveProperties()
        {
            // 変更はダイアログの OK で書き込み済み
            return true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (0 >= lstVwDays.SelectedItems.Count)
            {
                return;
            }
            int dayIndex = (int)lstVwDays.SelectedItems[0].Tag;
            using (SchTimeTblForm form = new SchTimeTblForm())
            {
                // The dialog is told which day to show through ModeIndex before ShowDialog.
                form.ModeIndex = dayIndex;
                if (DialogResult.OK != form.ShowDialog())
                {
                    return;
                }
                TimeTableSetInfo[] rows = form.TimeTblSetting;
                // Row i of the dialog's result is written to row i of the chosen day. Only rows
                // the dialog returns are touched.
                for (int i = 0; i < rows.Length; i++)
                {
                    SetRow(dayIndex, i, rows[i]);
                }
            }
        }

        /// <summary>ND400 のタイムテーブルには FTP 送信の項目（115）がある。</summary>
        protected virtual bool HasFtpSend { get { return true; } }

        /// <summary>
        /// Writes one timetable row field by field. The FTP send field is skipped when a derived
        /// page returns false from HasFtpSend.
        /// </summary>
        private void SetRow(int day, int row, TimeTableSetInfo info)
        {
            SetIfChanged(105, day, row, info.StartHour);
            SetIfChanged(106, day, row, info.StartMinute);
            SetIfChanged(107, day, row, info.EndHour);
            SetIfChanged(108, day, row, info.EndMinute);
            SetIfChanged(112, day, row, info.Program);
            SetIfChanged(113, day, row, info.Event);
            if (HasFtpSend) SetIfChanged(115, day, row, info.FtpSend);
            SetIfChanged(116, day, row, info.FtpAlarm);
            SetIfChanged(117, day, row, info.AlarmMsg);
            SetIfChanged(118, day, row, info.MelbetecAlarm);
            SetIfChanged(119, day, row, info.AlarmMail);
        }

        /// <summary>
        /// Both overloads write and set IsChanged only on a difference, so pressing OK on an
        /// unchanged dialog leaves the record unmarked.
        /// </summary>
        private static void SetIfChanged(int id, int day, int row, int value)
        {
            int now = 0;
            MainApp.PropRec.GetValue(id, day, row, ref now);
            if (now != value)
            {
                MainApp.PropRec.SetValue(id, day, row, value);
                MainApp.PropRec.IsChanged = true;
            }
        }

        private static void SetIfChanged(int id, int day, int row, bool value)
        {
            bool now = false;
            MainApp.PropRec.GetValue(id, day, row, ref now);
            if (now != value)
            {
                MainApp.PropRec.SetValue(id, day, row, value);
                MainApp.PropRec.IsChanged = true;
            }
        }
    }
}
