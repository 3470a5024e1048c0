/*
 * A dialog for editing the alarm settings of one terminal/command at a time, working on the object
 * returned by MainApp.PropRec.Copy() rather than writing to MainApp.PropRec. The constructor loads
 * localized captions and hides the template alarm row. Load then clones that template once per
 * alarm entry, stacks the clones in the table panel and fills each from the properties of the
 * current command. Picking another command in comboTerminalCommand writes the on-screen values
 * back under the previous command number before loading the new one. Saving validates every row
 * first and writes only when all rows pass.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcDocument.ND300;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class EveDetailAlarmTrmForm : CommonForm
    {
        enum Monitor
        {
            No1 = 0,
            No2,//モニタ2用
            Max
        }

        /// <summary>
        /// 画面ＩＤ
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,

            /// <summary>
            /// Each value is a word number passed to MainApp.WordCtrl.GetWord to get the caption
            /// for a label, button or title.
            /// </summary>
            Title                   = 2232053,

            LabelMonitorAction1     = 2231007,
            LabelMonitorAction2     = 2231008,
            LabelTrmAlarmTbl        = 2232054,
            LabelCamera             = 2232005,
            LabelRecCam             = 2235003,
            LabelPreset             = 2232003,
            LabelOutputTrm          = 2232004,
            LabelOperationMode      = 2232050,
            LabelTrmNo              = 2100014,

            ButtonSave              = 3000003,
            ButtonCancel            = 10200041
        };

        /// <summary>
        /// Index of the command whose values the screen shows, used as the first index in every
        /// property read and write. SaveProperties relies on it still naming the old command when
        /// the selection changes.
        /// </summary>
        private int m_trmCmdNo;
        /// <summary>
        /// アラーム行ごとのコントロール配列
        /// </summary>
        private AlarmInfoTerminalHD600[] m_controls;

        /// <summary>
        /// 端子／コマンドインデックスの取得/設定
        /// </summary>
        public int TerminalCommandNo
        {
            get
            {
                return this.m_trmCmdNo;
            }
            set
            {
                this.m_trmCmdNo = value;
            }
        }

        /// <summary>
        /// 録画機器ﾌﾟﾛﾊﾟﾃｨの取得(参照のみ)
        /// </summary>
        public RecProperties PropRec
        {
            get
            {
                return this.m_recorderProperty;
            }
        }

        /// <summary>
        /// Set once in the constructor; all reads and writes through PropRec go to this object.
        /// </summary>
        private RecProperties m_recorderProperty;
        /// <summary>
        /// Number of alarm rows, taken from the array length of the AlarmCommandLink group in Load.
        /// The change handler's loop uses it as the row count.
        /// </summary>
        private int m_alarmCount = 0;

        public EveDetailAlarmTrmForm(int terminalCommandNo)
        {
            InitializeComponent();
            this.m_trmCmdNo = terminalCommandNo;

            //ヘッダータイトル設定
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            this.labelMonitor1Action.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMonitorAction1);
            this.labelMonitor2Action.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMonitorAction2);
            this.labelTerminalCommand.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmAlarmTbl);
            this.labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            this.labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam);
            this.labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            this.labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);
 
            //OKボタンのラベル変更             
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            
            //キャンセルボタンのラベル変更
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            //アラーム端子ルーチン部は非表示にしておく。
            this.panelCmdAlarmLst.Visible = false;
            // Work on a copy so that edits, including those saved when switching commands, stay in
            // this object and not in MainApp.PropRec.
            m_recorderProperty = MainApp.PropRec.Copy();
        }

        private void EveDetailAlarmTrmForm_Load(object sender, System.EventArgs e)
        {
            int idx, err;

            //アラーム端子個数ゲット＝アラームコマンド
            m_alarmCount = 0;
            // The row count comes from MainApp.PropRec, not from the copy. If the length cannot be
            // read, Load stops with an Abort error before any row is built.
            err = MainApp.PropRec.GetArrayLength((int)ND300ChPropertyGroupId.AlarmCommandLink, ref m_alarmCount);
            if (err != (int)ErrorCode.Ok)
            {
                throw new AdminConsoleException((int)ErrorCode.Abort);
            }

            //アラーム個数分のコントロール配列を作る
            this.m_controls = new AlarmInfoTerminalHD600[m_alarmCount];

            //プリセット値設定
            CommonControl.SetTextProperty((int)NdPropertyId.AlarmCommandPreset, txtPreset);

            // For the monitor action property, the second index picks the monitor: 0 for monitor
            // 1, 1 for monitor 2, both under the same property id.
            int trmIndex = 0/*端子１*/;

            int propId = (int)ND300PropertyId.AlarmCommandTrmMonitor1Action;
            CommonForm.AddComboBoxItems(this.PropRec, propId, this.comboMonitor1Action);
            CommonForm.SetComboBoxDefaultIndex(this.PropRec, propId, this.TerminalCommandNo, trmIndex, this.comboMonitor1Action);

            trmIndex = 1/*端子２*/;
            CommonForm.AddComboBoxItems(this.PropRec, propId, this.comboMonitor2Action);
            CommonForm.SetComboBoxDefaultIndex(this.PropRec, propId, this.TerminalCommandNo, trmIndex, this.comboMonitor2Action);


            //カメラ取得
            propId = (int)NdPropertyId.AlarmCommandCamera;
            // The camera choices are added to the template combo before the loop so that each
            // cloned combo takes them from the template.
            CommonForm.AddComboBoxItems(this.PropRec, propId, comboRecCam);

            // Runs zero times when the count is 0, which leaves the table with only its title row
            // and gives the command combo no items.
            for (idx = 0; idx < m_alarmCount; idx++)
            {
                // Stores idx as the internal value and shows idx + 1, so the first command is
                // shown as "1".
                comboTerminalCommand.Add(idx, (idx + 1).ToString());

                // -------- aqua項目のコントロール（アラーム行） --------
                var newPanel = new Panel();
                // Rows stack down from the hidden template with a 1-pixel gap. With the template
                // at (2, 36) and 29 high, row idx 2 goes to Y = 2 * (29 + 1) + 36 = 96.
                newPanel.Location = new Point(panelCmdAlarmLst.Location.X, idx * (panelCmdAlarmLst.Height + 1) + panelCmdAlarmLst.Location.Y);
                newPanel.Size = panelCmdAlarmLst.Size;
                newPanel.BorderStyle = panelCmdAlarmLst.BorderStyle;

                // パネル行番号
                var newNumLabel = labelTrmNo.Clone();
                newNumLabel.Text = (idx + 1).ToString();

                // パネル カメラ番号選択肢
                var camPanel = ClonePanel(panelRecCam);
                var comboRec = comboRecCam.Clone();
                camPanel.Controls.Add(comboRec);

                // プリセットパネル
                var prePanel = ClonePanel(panelPreset);
                var textPreset = txtPreset.Clone();
                prePanel.Controls.Add(textPreset);

                newPanel.Controls.Add(newNumLabel);
                newPanel.Controls.Add(camPanel);
                newPanel.Controls.Add(prePanel);

                this.panelTrmAlarmTbl.Controls.Add(newPanel);
                // The last argument is null. Later code reaches the row only through ComboRecCam
                // and TxtPreset.
                m_controls[idx] = new AlarmInfoTerminalHD600(newPanel, newNumLabel, comboRec, textPreset, null);

                //カメラ番号
                int objVal = 0;
                // The row's camera and preset are read at [command, row].
                this.PropRec.GetValue((int)NdPropertyId.AlarmCommandCamera, this.TerminalCommandNo, idx, ref objVal);
                m_controls[idx].ComboRecCam.SetInternalVal(objVal);

                //プリセット先番号
                string text = null;
                this.PropRec.GetValue((int)NdPropertyId.AlarmCommandPreset, this.TerminalCommandNo, idx, ref text);
                m_controls[idx].TxtPreset.Text = text;
            }

            //現在の端子/コマンドを選択
            comboTerminalCommand.SetInternalVal(this.TerminalCommandNo);
        }

        /// <summary>
        /// プロパティ情報のチェック
        /// </summary>
        /// <returns></returns>
        private bool CheckProperties()
        {
            int ret = 0;
            int idx = 0;

            try
            {
                //カメラ番号とプリセット先番号はペアでの設定なので、以下の組み合わせをチェックする。
                //① カメラ：なし     ⇒プリセット入力 NG
                //② カメラ：ＰＴＺ選択 ⇒プリセット空白 OK
                for (idx = 0; idx < m_controls.Length; idx++)
                {
                    // Camera and preset form a pair. An internal value of 0 means no camera, so a
                    // preset entered with it is rejected and the error points at the preset box.
                    if ((this.m_controls[idx].ComboRecCam.GetInternalVal() == 0) &&
                        (!string.IsNullOrEmpty(m_controls[idx].TxtPreset.Text.ToString())))
                    {
                        //プリセット配設先番号はカメラが「なし」以外でセット
                        throw new AdminConsoleException((int)ErrorCode.Abort, m_controls[idx].TxtPreset);
                    }

                    //カメラ
                    ret = this.PropRec.CheckValue((int)ND300PropertyId.AlarmCommandCamera, this.m_controls[idx].ComboRecCam.GetInternalVal());
                    // The first failing row ends the whole check, and only that control is
                    // reported.
                    if (ret != (int)ErrorCode.Ok)
                    {
                        throw new AdminConsoleException(ret, this.m_controls[idx].ComboRecCam);
                    }

                    //通信用カメラ＋プリセット
                    ret = this.PropRec.CheckValue((int)NdPropertyId.AlarmCommandPreset, this.m_controls[idx].ComboRecCam.GetInternalVal(), this.m_controls[idx].TxtPreset.Text);
                    // The preset is checked together with the row's camera value, so the same text
                    // can pass for one camera and fail for another.
                    if (ret != (int)ErrorCode.Ok)
                    {
                        throw new AdminConsoleException(ret, this.m_controls[idx].TxtPreset);
                    }                    
                }
            }
            catch (AdminConsoleException ace)
            {
                // Shows the error for the control that failed, and returns false so the caller
                // skips saving.
                CommonControl.Error(this, ace.ErrorControl, ace.ErrorCode);
                return false;
            }

            return true;
        }

        /// <summary>
        /// プロパティ情報の保存
        /// </summary>
        private void SaveProperties(int trmIndex)
        {
            //常に一つのコマンドに対して保存する。
            //録画機器・プロパティにセットする(モニタ1，2はイベントに関係なく動作が一つなので、無条件で保存する。)
            this.PropRec.SetValue((int)ND300PropertyId.AlarmCommandTrmMonitor1Action, trmIndex, 0, this.comboMonitor1Action.GetInternalVal());
            // Monitor 2 is stored under the monitor 1 action id with second index 1. This pairs
            // with the read at the same index in the change handler.
            this.PropRec.SetValue((int)ND300PropertyId.AlarmCommandTrmMonitor1Action, trmIndex, 1, this.comboMonitor2Action.GetInternalVal());

            // Writes every row, including rows with no camera, so cleared entries overwrite older
            // values.
            for (int idx = 0; idx < m_controls.Length; idx++)
            {
                this.PropRec.SetValue((int)NdPropertyId.AlarmCommandCamera, trmIndex, idx, this.m_controls[idx].ComboRecCam.GetInternalVal());
                this.PropRec.SetValue((int)NdPropertyId.AlarmCommandPreset, trmIndex, idx, this.m_controls[idx].TxtPreset.Text);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // btnSave has DialogResult.OK, so clicking it would close the dialog. Resetting to
            // None keeps the dialog open when validation fails.
            DialogResult = DialogResult.None;

            if (CheckProperties() == false)
            {
                return;
            }

            //テキストボックスの値を録画機器プロパティへセットする
            SaveProperties(TerminalCommandNo);

            // Set only after the write, so OK means the copy now holds the checked values.
            DialogResult = DialogResult.OK;
        }

        private void comboTerminalCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the screen under the command being left, before TerminalCommandNo changes.
            // Without this, edits to that command would be lost. No validation runs here.
            this.SaveProperties(this.TerminalCommandNo);
            // From here on every read uses the newly chosen command.
            this.TerminalCommandNo = comboTerminalCommand.GetInternalVal();


            //モニタ１連動動作取得
            int objVal = 0;
            // A failed read of either monitor action throws Abort out of the event handler. The
            // row reads below ignore their return codes.
            if (PropRec.GetValue((int)ND300PropertyId.AlarmCommandTrmMonitor1Action, TerminalCommandNo, 0, ref objVal) != (int)ErrorCode.Ok)
            {
                throw new AdminConsoleException((int)ErrorCode.Abort);
            }
            comboMonitor1Action.SetInternalVal(objVal);

            //モニタ２連動動作取得
            objVal = 0;
            if (PropRec.GetValue((int)ND300PropertyId.AlarmCommandTrmMonitor1Action, TerminalCommandNo, 1,ref objVal) != (int)ErrorCode.Ok)
            {
                throw new AdminConsoleException((int)ErrorCode.Abort);
            }
            comboMonitor2Action.SetInternalVal(objVal);

            //端子に紐付いているプロパティ(カメラとプリセットのセット)
            for (int j = 0; j < m_alarmCount; j++)
            {
                //カメラ
                objVal = 0; 
                // objVal is reset for each row so that a value from the row before is not carried
                // over.
                PropRec.GetValue((int)NdPropertyId.AlarmCommandCamera, TerminalCommandNo, j, ref objVal);
                this.m_controls[j].ComboRecCam.SetInternalVal(objVal);

                //プリセット
                string prepare = null;
                PropRec.GetValue((int)NdPropertyId.AlarmCommandPreset, TerminalCommandNo, j, ref prepare);
                // The text is replaced for every row, so presets from the previous command are
                // cleared even when the new command has fewer values set.
                m_controls[j].TxtPreset.Text = prepare;
            }
        }
    }
}
