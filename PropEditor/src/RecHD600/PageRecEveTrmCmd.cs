/*
 * Lists the alarm terminal command numbers and copies back what the detail dialog edits. The
 * constructor adds one row per element of the AlarmCommandLink array. A double-click or the edit
 * button opens EveDetailAlarmTrmForm for the selected row. The dialog edits its own RecProperties,
 * and only after OK does btnEdit_Click copy the monitor action, camera and preset values into
 * MainApp.PropRec, marking the record changed only where a value differs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcDocument.ND300;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// イベント 端子コマンド（HD600/HD700）。コマンド番号の一覧と、詳細ダイアログ
    /// （EveDetailAlarmTrmForm）で編集した複製からの値の書き戻し。
    /// </summary>
    public class PageRecEveTrmCmd : CommonPageSetup
    {
        private enum WordIds
        {
            ListNo = 2212010,
            Edit = 3000005,
        }

        private ListView lstVwCmd;
        private Button btnEdit;

        public PageRecEveTrmCmd()
        {
            lstVwCmd = new ListView();
            lstVwCmd.Location = new Point(18, 18);
            lstVwCmd.Size = new Size(675, 500);
            lstVwCmd.View = View.Details;
            lstVwCmd.FullRowSelect = true;
            lstVwCmd.MultiSelect = false;
            lstVwCmd.HideSelection = false;
            lstVwCmd.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListNo), 640);
            // Double-clicking a row runs the same handler as the edit button.
            lstVwCmd.DoubleClick += new EventHandler(this.btnEdit_Click);
            btnEdit = new Button();
            btnEdit.Location = new Point(605, 530);
            btnEdit.Size = new Size(88, 26);
            btnEdit.BackColor = SystemColors.Control;
            btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);
            btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.Controls.Add(lstVwCmd);
            this.Controls.Add(btnEdit);

            int count = 0;
            // The row count is the length of the AlarmCommandLink array. With a length of zero the
            // list stays empty and the edit button does nothing.
            MainApp.PropRec.GetArrayLength((int)ND300ChPropertyGroupId.AlarmCommandLink, ref count);
            for (int i = 0; i < count; i++)
            {
                // Rows are labelled from 1 while their index stays zero-based, so the row shown as
                // No.3 has index 2, and that index becomes the command number passed to the
                // dialog.
                lstVwCmd.Items.Add(string.Format("No.{0}", i + 1));
            }
        }

        public override bool SaveProperties()
        {
            // 変更はダイアログの OK で書き込み済み
            return true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing is selected, for example after a click on empty space, so no dialog opens.
            if (0 >= lstVwCmd.SelectedItems.Count)
            {
                return;
            }
            int cmdNo = lstVwCmd.SelectedItems[0].Index;
            using (EveDetailAlarmTrmForm form = new EveDetailAlarmTrmForm(cmdNo))
            {
                // On Cancel or close the dialog's copy is dropped and MainApp.PropRec stays
                // untouched.
                if (DialogResult.OK != form.ShowDialog())
                {
                    return;
                }
                RecProperties edited = form.PropRec;
                int count = 0;
                MainApp.PropRec.GetArrayLength((int)ND300ChPropertyGroupId.AlarmCommandLink, ref count);
                // The monitor action is copied for second indexes 0 and 1 only, while camera and
                // preset below run over the AlarmCommandLink length.
                for (int i = 0; i < 2; i++)
                {
                    CopyInt(edited, (int)ND300PropertyId.AlarmCommandTrmMonitor1Action, cmdNo, i);
                }
                for (int i = 0; i < count; i++)
                {
                    CopyInt(edited, (int)NdPropertyId.AlarmCommandCamera, cmdNo, i);
                    string val = string.Empty;
                    string now = string.Empty;
                    // Preset is a string value, so it is compared and copied here rather than
                    // through CopyInt, which handles ints only.
                    edited.GetValue((int)NdPropertyId.AlarmCommandPreset, cmdNo, i, ref val);
                    MainApp.PropRec.GetValue((int)NdPropertyId.AlarmCommandPreset, cmdNo, i, ref now);
                    if (val != now)
                    {
                        MainApp.PropRec.SetValue((int)NdPropertyId.AlarmCommandPreset, cmdNo, i, val);
                        MainApp.PropRec.IsChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the int at [i, j] from the edited copy and from MainApp.PropRec, and writes it
        /// only when they differ. IsChanged is set in the same case, so pressing OK without changes
        /// leaves the record unmarked.
        /// </summary>
        private static void CopyInt(RecProperties edited, int id, int i, int j)
        {
            int val = 0;
            int now = 0;
            edited.GetValue(id, i, j, ref val);
            MainApp.PropRec.GetValue(id, i, j, ref now);
            if (val != now)
            {
                MainApp.PropRec.SetValue(id, i, j, val);
                MainApp.PropRec.IsChanged = true;
            }
        }
    }
}
