using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// Common Error-Information Form.
    /// </summary>
    public partial class CmnErrInfoForm : CmnForm
    {
        /// <summary>
        /// Position of the column to display
        /// </summary>
        public enum ColumnType
        {
            No = 0,
            Item = 1,
            ErrorContents = 2,
            NoOfColumns = 3
        }

        /// <summary>
        /// List of wording control IDs
        /// </summary>
        protected enum WordId
        {
            Dummy = 0,
            ColumnTextNo = 30000121,
            ColumnTextItem = 30000119,
            ColumnTextErrContent = 10215002,

            FormTitle = 70100141,
            ButtonOk = 10200040,
            ButtonSave = 10215001,
            TextForm = 70100301,
        };

        /// <summary>
        /// Get or Set Error-Information Container Object
        /// </summary>
        public ErrorInfoCtrl ErrorInfoCtrl
        {
            get { return m_errInfoCtrl; }
            set { m_errInfoCtrl = value; }
        }

        protected ErrorInfoCtrl m_errInfoCtrl = new ErrorInfoCtrl();
        /// <summary>
        /// One flag per list column, indexed by ColumnType. A false flag pins that column's width
        /// to zero.
        /// </summary>
        private bool[] VisibleDevListColumns = new bool[(int)ColumnType.NoOfColumns];
        // Error-Information Form Style
        protected CmnDefine.ErrorInformationFormStyle m_formStyle = CmnDefine.ErrorInformationFormStyle.Extra1;

        /// <summary>
        /// Constructor 1
        /// </summary>
        public CmnErrInfoForm()
        {
            InitializeComponent();

            this.btnOK.Text = GetWord((int)WordId.ButtonOk);         //OK
            this.btnSave.Text = GetWord((int)WordId.ButtonSave);     //Save
            this.Text = GetWord((int)WordId.FormTitle);              //Error Information

            for (int i = 0; i < VisibleDevListColumns.Length; i++)
            {
                VisibleDevListColumns[i] = true;
            }
        }

        /// <summary>
        /// Constructor 2
        /// </summary>
        /// <param name="errInfo">Error-Information Container Object</param>
        /// <param name="style">Error-Information Form Style</param>
        public CmnErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style)
            : this()
        {
            this.m_errInfoCtrl = errInfo;
            this.m_formStyle = style;
        }

        /// <summary>
        /// Constructor 3
        /// </summary>
        /// <param name="errInfo">Error-Information Container Object</param>
        /// <param name="style">Error-Information Form Style</param>
        /// <param name="ownerForm">Owner form</param>
        public CmnErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style, Form ownerForm)
            : this(errInfo, style)
        {
            this.Owner = ownerForm;
        }

        /// <summary>
        /// Load form event
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        protected virtual void Form_Load(object sender, EventArgs e)
        {
            if (CmnDefine.ErrorInformationFormStyle.Standard == this.m_formStyle)
            {
                // The Standard style hides the Item column; the save output below also drops that
                // column.
                this.VisibleDevListColumns[(int)ColumnType.Item] = false;
            }

            // Columns are added only when a wording control exists. Without it, the list has no
            // columns and the subitems added in ApplyErrorList are not shown.
            if (null != SharedInstance.WordingCtrl)
            {
                this.lstVwError.Columns.Add(SharedInstance.WordingCtrl.GetWord((int)WordId.ColumnTextNo),
                                            50);
                this.lstVwError.Columns.Add(SharedInstance.WordingCtrl.GetWord((int)WordId.ColumnTextItem),
                                            150);
                this.lstVwError.Columns.Add(SharedInstance.WordingCtrl.GetWord((int)WordId.ColumnTextErrContent),
                                            300);
            }

            ApplyErrorList();
        }

        /// <summary>
        /// Get error text
        /// </summary>
        /// <param name="taskCode">Task cod</param>
        /// <param name="errorCode">Error code</param>
        /// <returns>Error text</returns>
        public virtual string GetErrorText(int taskCode, int errorCode)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get error text
        /// </summary>
        /// <param name="taskCode">Task cod</param>
        /// <param name="errorInformation">Error code object</param>
        /// <returns>Error text</returns>
        public virtual string GetErrorText(int taskCode, object errorInformation)
        {
            return string.Empty;
        }

        /// <summary>
        /// Save button click
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event arguments</param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            string saveFileName = null;
            StreamWriter sw;
            int i, count;
            string line;

            if (DialogResult.Cancel == ShowSelectSaveFileName(ref saveFileName)) return;

            // File.CreateText overwrites an existing file and writes UTF-8. An exception before
            // Close leaves the writer open.
            sw = File.CreateText(saveFileName);

            count = lstVwError.Items.Count;
            // Row numbers are renumbered from 1 in list order, not taken from the first column.
            for (i = 0; i < count; i++)
            {
                if (CmnDefine.ErrorInformationFormStyle.Standard == this.m_formStyle)
                    line = string.Format("{0}\t{1}", 
                        Convert.ToString(i + 1),
                        lstVwError.Items[i].SubItems[(int)ColumnType.ErrorContents].Text);
                else
                    line = string.Format("{0}\t{1}\t{2}",
                        Convert.ToString(i + 1),
                        lstVwError.Items[i].SubItems[(int)ColumnType.Item].Text,
                        lstVwError.Items[i].SubItems[(int)ColumnType.ErrorContents].Text);

                sw.WriteLine(line);
            }

            sw.Close();
        }

        /// <summary>
        /// A selection dialog box of the file name when you save the log is displayed
        /// </summary>
        /// <param name="saveFileName">File name that was selected by the user</param>
        /// <returns>DialogResult.OK: in the case that was selected file name</returns>
        protected virtual DialogResult ShowSelectSaveFileName(ref string saveFileName)
        {

            SaveFileDialog fileDialog = new SaveFileDialog();

            fileDialog.Filter = SharedInstance.WordingCtrl.GetWord((int)WordId.TextForm);

            fileDialog.FilterIndex = 1;
            if (DialogResult.Cancel == fileDialog.ShowDialog())
            {
                fileDialog.Dispose();
                return DialogResult.Cancel;
            }
                
            saveFileName = fileDialog.FileName;

            fileDialog.Dispose();

            return DialogResult.OK; 
        }

        /// <summary>
        /// Show the column to display
        /// </summary>
        /// <param name="col">Position of the column</param>
        /// <param name="bShow">Show or Hide</param>
        public void ShowColumn(ColumnType col, bool bShow)
        {
            // The cast check rejects values outside 0 to 2, including casts of undefined enum
            // values.
            if ((0 > (int)col) || (ColumnType.NoOfColumns <= col)) return;

            VisibleDevListColumns[(int)col] = bShow;
            // Hiding zeroes the width; showing a zero-width column sizes it to its header text.
            if (!bShow)
                lstVwError.Columns[(int)col].Width = 0;
            else if (0 == lstVwError.Columns[(int)col].Width)
                lstVwError.Columns[(int)col].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void lstVwError_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // Holds hidden columns at zero width after any width change.
            if (!VisibleDevListColumns[e.ColumnIndex])
            {
                if (0 != lstVwError.Columns[e.ColumnIndex].Width)
                    lstVwError.Columns[e.ColumnIndex].Width = 0;
            }
        }

        private void lstVwError_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (!VisibleDevListColumns[e.ColumnIndex])
            {
                // Together with the handler above, this stops the user from dragging a hidden
                // column open.
                e.Cancel = true;
                if (0 != e.NewWidth)
                    e.NewWidth = 0;
            }
        }

        /// <summary>
        /// Display error message and its detailed information
        /// </summary>
        protected virtual void ApplyErrorList()
        {
            int i, cnt = m_errInfoCtrl.GetCount();

            for (i = 0; i < cnt; i++)
            {
                ErrorInformation errInfo = null;
                // Entries that cannot be fetched are skipped, but the row number still uses the
                // index i. The numbers can therefore have gaps, which the save output renumbers.
                if (!m_errInfoCtrl.GetErrInfo(i, ref errInfo)) continue;

                ListViewItem listItem = new ListViewItem(Convert.ToString(i + 1));
                listItem.SubItems.Add(ConvertIp.ToString(errInfo.IPv4Address));

                string errText;
                // The error object takes priority over the code. Any extra ErrorText is appended
                // directly to the base text, with no separator.
                if (null != errInfo.ErrorObject)
                    errText = GetErrorText(errInfo.TaskCode, errInfo.ErrorObject);
                else
                    errText = GetErrorText(errInfo.TaskCode, errInfo.ErrorCode);
                StringBuilder errMsg = new StringBuilder(errText);
                if (!string.IsNullOrEmpty(errInfo.ErrorText))
                    errMsg.Append(errInfo.ErrorText);
                 
                listItem.SubItems.Add(errMsg.ToString());

                lstVwError.Items.Add(listItem);
            }
        }
    }
}
