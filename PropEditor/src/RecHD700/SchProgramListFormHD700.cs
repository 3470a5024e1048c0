/*
 * Extends the HD600 schedule-program list with a maximum recording rate combo whose choices depend
 * on the selected resolution. Load fills that combo and selects the stored value, and only then
 * subscribes its change handler. Changes to the resolution or the maximum rate both go through
 * AdjustRates, which writes the program's maximum rate and lowers per-camera rates above the
 * allowed options. RefreshScheduleList then greys out the ninth and later cameras for resolutions
 * 4 and 5. Edit and Copy move per-camera settings, including SchPgTalarmPeriod, into
 * MainApp.PropRec; m_nowCopying and m_changingResolutionComboboxIndex suppress the confirmation
 * prompt during changes made by code.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD700
{
    /// <summary>
    /// SetPgスケジュール設定処理を行うフォーム
    /// </summary>
    public class SchProgramListFormHD700 : PropEditor.RecHD600.SchProgramListForm
    {
        #region ** 定数ディクレーション **
        /// <summary>
        /// フォーム用単語IDリスト
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// ダミー
            /// </summary>
            Dummy = 0,           

            // 単語ファイルのIDを記述
            LabelMaxRecRate = 2241520,

            ComfirmTitleChangeResolution = 3011003,
            ComfirmMsgChangeResolution = 3011025,
        }
        #endregion

        #region ** メンバーディクレーション **
        /// <summary>
        /// 解像度変更による最大録画レートの選択変更中フラグ
        /// </summary>
        protected bool m_changingResolutionComboboxIndex;

        /// <summary>
        /// デザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its options are rebuilt from the current resolution each time the resolution changes.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMaxRecRate;
        private System.Windows.Forms.Label labelMaxRecRate;
        #endregion

        #region ** コンストラクタ・デストラクタ **
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchProgramListFormHD700(int programNo)
            : base(programNo)
        {
            // The base constructor has already run with programNo; this adds panel2 with the
            // maximum rate label and combo.
            InitializeComponent();

            // DisplayMsg
            this.labelMaxRecRate.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMaxRecRate);
        }
        #endregion

        #region ** イベント処理 **
        /// <summary>
        /// FormがLoadされたとき
        /// </summary>
        protected override void SchProgramListForm_Load(object sender, EventArgs e)
        {
            // The base load runs first, and the resolution combo's value is read only after it.
            base.SchProgramListForm_Load(sender, e);

            int internalVal = 0;

            // 最大録画レートを更新
            CommonForm.AddComboBoxItems((int)PropEditor.RecHD600.PropRecKind.SchPgResolution, this.comboResolution.GetInternalVal(), this.comboMaxRecRate);

            MainApp.PropRec.GetValue((int)PropRecKindHD700.SchPgMaxRecRate, base.ProgramNo, ref internalVal);

            // A stored value of 0 or 1 selects the first entry; any other stored value is selected
            // by its internal value.
            if ((0 == internalVal) || (1 == internalVal))
            {
                // 最大レートが制限なし or 制限ありのみのとき
                this.comboMaxRecRate.SelectedIndex = 0;
            }
            else
            {
                this.comboMaxRecRate.SetInternalVal(internalVal);
            }

            // チェンジイベント開始
            this.comboMaxRecRate.SelectedIndexChanged += new EventHandler(comboMaxRecRate_SelectedIndexChanged);
        }


        /// <summary>
        /// 解像度が変わったとき
        /// </summary>
        protected override void comboResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The resolution is read after the base handler has run.
            base.comboResolution_SelectedIndexChanged(sender, e);

            int resolution = this.comboResolution.GetInternalVal();

            //解像度が最速のときは、最大録画レートを選択不可にする
            bool bEnable = false;
            // Only resolutions 0 and 1 leave the maximum rate combo enabled; any other value
            // disables it.
            if ((0 == resolution) || (1 == resolution))
            {
                // 解像度が未満のとき
                bEnable = true;
            }
            this.comboMaxRecRate.Enabled = bEnable;

            // 最大録画レートを更新
            CommonForm.AddComboBoxItems((int)PropEditor.RecHD600.PropRecKind.SchPgResolution, resolution, this.comboMaxRecRate);

            // 解像度によって、最大録画レートの有効値を切替える

            if (0 < comboMaxRecRate.Items.Count)
            {
                // IF(最大レートがない場合は何もしない)ENDIF
                m_changingResolutionComboboxIndex = true;
                // The flag is raised around this selection so the maximum rate handler does not
                // ask for confirmation. It must be raised before the assignment and lowered right
                // after it.
                comboMaxRecRate.SelectedIndex = 0;
                m_changingResolutionComboboxIndex = false;
            }

            // 解像度によって最大レートを切替える
            AdjustRates(resolution);


            // The list refreshes after AdjustRates has run, so it shows the rates as adjusted.
            RefreshScheduleList();
        }
        /// <summary>
        /// Prompts only when the selection differs from the stored program value and neither
        /// copying nor a resolution change is under way. Cancel restores the stored value and skips
        /// the rate adjustment.
        /// </summary>
        private void comboMaxRecRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            int newMaxRecRate = this.comboMaxRecRate.GetInternalVal();
            int prevMaxRecRate = 0;
            MainApp.PropRec.GetValue((int)PropRecKindHD700.SchPgMaxRecRate, ProgramNo, ref prevMaxRecRate);

            if ((newMaxRecRate != prevMaxRecRate) && !m_nowCopying && !m_changingResolutionComboboxIndex)
            {
                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(
                    MainApp.WordCtrl.GetWord((int)WordIds.ComfirmMsgChangeResolution),
                    MainApp.WordCtrl.GetWord((int)WordIds.ComfirmTitleChangeResolution),
                    System.Windows.Forms.MessageBoxButtons.OKCancel,
                    System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2);
                // Button2 (Cancel) is the default, so pressing Enter does not confirm the change.
                if (DialogResult.OK != res)
                {
                    // if Click "NO"
                    comboMaxRecRate.SetInternalVal(prevMaxRecRate);
                    return;
                }
            }

            // Reached when the change is confirmed or no prompt was needed; rates are then
            // adjusted against the current resolution.
            AdjustRates(this.comboResolution.GetInternalVal());
            RefreshScheduleList();
        }

        /// <summary>
        /// 解像度によって、最大録画レートの有効値を切替える。
        /// </summary>
        protected override void AdjustRates(int newResolution)
        {
            // Chooses the new maximum rate, stores it for the program, then checks each camera's
            // three rate kinds against the new resolution and maximum rate.
            int status;
            int newMaxRecRate = 0;
            #region ===== 最大録画レートを切替える =========================================

            // 解像度によって、最大録画レートの有効値を切替える
            if (2 == newResolution)
            {
                // IF 解像度が最高画質のとき 
                //	最大録画レートは 制限付きのみ。	
                //	現値もこれに更新
                newMaxRecRate = 1;
            }
            else
            {
                // ELSE解像度が制限付きのみでないとき 
                //	0 == 最大録画レートを選択不可にする。
                int maxRatePropertyData = 0;
                // When this read returns a nonzero status, newMaxRecRate becomes 0; when it
                // succeeds, newMaxRecRate becomes 1. Either value is then replaced by the combo's
                // value if the combo has any items.
                status = MainApp.PropRec.GetValue((int)PropRecKind.SysMaxRecordRate, ref maxRatePropertyData);
                int sysMaxRecordRateSetting = 0;
                // IF ステータスが０以外の場合はALLで固定
                if (status != 0)
                {
                    sysMaxRecordRateSetting = 1;
                }
                if (1 == sysMaxRecordRateSetting)
                {
                    // IF ALL SETTINGが許されているなら
                    newMaxRecRate = 0;
                }
                else
                {
                    // ELSE ALL SETTINGが許されていないならLIMITEDONLYで固定
                    newMaxRecRate = 1;
                }

                //	ComboBoxに有効値が無いとき or 解像度が最高画質のとき は何もしない
                if (0 >= comboMaxRecRate.Items.Count)
                {
                    // Returning here skips both the property write and the per-camera rate checks.
                    return;
                }

                // ELSE
                //	最大録画レートを選択可とし、現値を更新
                newMaxRecRate = comboMaxRecRate.GetInternalVal();
            }
            //最大録画レートの値を設定
            MainApp.PropRec.SetValue((int)PropRecKindHD700.SchPgMaxRecRate, this.ProgramNo, newMaxRecRate);
            #endregion ===== 最大録画レートを切替える =========================================
            #region ===== 解像度・最大録画レート制約によるRECレートの有効値チェック =========
            // 解像度・最大録画レート制約により、RECレートの有効値チェックを行う
            int val = 0;
            // FOR カメラ台数分繰り返す
            // 	//*** RECレートチェック ***
            // 	GET RECレートを現在のSet-Pgで設定した値から取得
            // 	GET 解像度制約・最大録画レート制約を満たしているかをチェック
            // 
            // 	IF 制約を満たしていないなら
            // 		GET 現在使用可能なRECレートの全ての値(配列)を取得
            // 
            // 		IF 最後の配列の値が設定したRECレートより小さいなら
            // 			//※配列はソートされ昇順に並んでいるので
            // 
            // 			SET 最も最大値を使用可能なRECレートとして登録
            // 		ENDIF
            // 	ENDIF
            int[] recRateValList = null;
            string valName = string.Empty;
            // Each camera goes through the same three steps for its recording, signed and
            // SchPgTalarmRecRate rates.
            for (int camNo = 0; camNo < m_nMaxCameraCount; camNo++)
            {
                status = MainApp.PropRec.GetValue((int)PropRecKind.SchPgRecRate, this.ProgramNo, camNo, ref val);
                status = MainApp.PropRec.CheckValue((int)PropRecKind.SchPgRecRate, newResolution, newMaxRecRate, val);
                if (0 != status)
                {
                    recRateValList = null;
                    MainApp.PropRec.GetOption((int)PropRecKind.SchPgRecRate, newResolution, newMaxRecRate, ref recRateValList);
                    // The option list is ascending, so its last element is the largest allowed
                    // rate. A failing value is replaced only if it exceeds that element. With
                    // options {1,2,5}, a stored 10 becomes 5, while a failing 3 is left as it is.
                    if (recRateValList[recRateValList.Length - 1] < val)
                    {
                        MainApp.PropRec.SetValue((int)PropRecKind.SchPgRecRate, this.ProgramNo, camNo, recRateValList[recRateValList.Length - 1]);
                    }
                }

                //*** 署名付きRECレートチェック ***
                status = MainApp.PropRec.GetValue((int)PropRecKind.SchPgSignRecRate, this.ProgramNo, camNo, ref val);
                status = MainApp.PropRec.CheckValue((int)PropRecKind.SchPgSignRecRate, newResolution, newMaxRecRate, val);
                if (0 != status)
                {
                    recRateValList = null;
                    MainApp.PropRec.GetOption((int)PropRecKind.SchPgSignRecRate, newResolution, newMaxRecRate, ref recRateValList);
                    if (recRateValList[recRateValList.Length - 1] < val)
                    {
                        MainApp.PropRec.SetValue((int)PropRecKind.SchPgSignRecRate, this.ProgramNo, camNo, recRateValList[recRateValList.Length - 1]);
                    }
                }

                //*** 動体録画レートチェック ***
                status = MainApp.PropRec.GetValue((int)PropRecKind.SchPgTalarmRecRate, this.ProgramNo, camNo, ref val);
                status = MainApp.PropRec.CheckValue((int)PropRecKind.SchPgTalarmRecRate, newResolution, newMaxRecRate, val);
                if (0 != status)
                {
                    recRateValList = null;
                    MainApp.PropRec.GetOption((int)PropRecKind.SchPgTalarmRecRate, newResolution, newMaxRecRate, ref recRateValList);
                    if (recRateValList[recRateValList.Length - 1] < val)
                    {
                        MainApp.PropRec.SetValue((int)PropRecKind.SchPgTalarmRecRate, this.ProgramNo, camNo, recRateValList[recRateValList.Length - 1]);
                    }
                }
            }
            #endregion ===== 解像度制約・最大録画レート制約によるRECレートの有効値チェック ========
        }

        /// <summary>
        /// Editボタンをクリックした時
        /// </summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // IF 選択行がないなら処理しない Endif
            if (0 >= this.lstVwSetPg.SelectedItems.Count)
            {
                // With no row selected there is nothing to edit.
                return;
            }

            // 選択行のカメラ番号を取得
            ListViewItem selectedItem = this.lstVwSetPg.SelectedItems[0];
            // The row index is used as the camera number, so list rows map one to one to cameras.
            int camNo = this.lstVwSetPg.SelectedItems[0].Index;

            // The edit dialog gets its own property store. Values are copied back only when it
            // closes with OK.
            SchProgramEditFormHD700 editForm = new SchProgramEditFormHD700(ProgramNo, comboResolution.GetInternalVal(), camNo);
            //ダイアログを表示する
            if (DialogResult.OK != editForm.ShowDialog())
            {
                //ダイアログが「OK」でないときは、何もしない
                editForm.Dispose();
                return;
            }

            // 値を保存する

            int internalVal = 0;
            // Copies the eight edited per-camera properties from the dialog's store into
            // MainApp.PropRec.
            editForm.PropRec.GetValue((int)PropRecKind.SchPgCamera, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgCamera, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKind.SchPgRecRate, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgRecRate, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKind.SchPgSignRecRate, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgSignRecRate, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKind.SchPgKeepPeriod, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgKeepPeriod, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKind.SchPgSignedDay, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgSignedDay, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKind.SchPgTAlarmRecMode, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgTAlarmRecMode, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKind.SchPgTalarmRecRate, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKind.SchPgTalarmRecRate, ProgramNo, camNo, internalVal);

            editForm.PropRec.GetValue((int)PropRecKindHD700.SchPgTalarmPeriod, ProgramNo, camNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKindHD700.SchPgTalarmPeriod, ProgramNo, camNo, internalVal);

            // スケジュールリストを更新

            RefreshScheduleList();

            // The dialog is disposed only after its store has been read.
            editForm.Dispose();

            // 編集したカメラに選択位置を移動する
            this.lstVwSetPg.Items[camNo].Selected = true;
            // Selects and focuses the edited row again after the list has been refreshed.
            this.lstVwSetPg.Items[camNo].Focused = true;
        }
        #endregion

        #region ** 関数 **
        /// <summary>
        /// アイテムリスト更新
        /// </summary>
        protected override void RefreshScheduleList()
        {
            // The base method rebuilds the list first; this method then recolours the rows from
            // index 8 onward.
            base.RefreshScheduleList();

            int currentResolution = 0;
            MainApp.PropRec.GetValue((int)PropRecKind.SchPgResolution, ProgramNo, ref currentResolution);
            // Resolutions 4 and 5 grey out rows 8 and above. Any other resolution sets those rows
            // back to white.
            if ((4 == currentResolution) || (5 == currentResolution))
            {
                // 解像度が「4：1280x800」又は「5：1280x720」のとき、
                //      カメラ9～16番の設定項目を無効にする

                ListViewItem lItem = null;
                for (int camNo = 8; camNo < m_nMaxCameraCount; camNo++)
                {
                    lItem = this.lstVwSetPg.Items[camNo];
                    // 「グレー」に着色
                    lItem.BackColor = System.Drawing.Color.Gray;
                }
            }
            else
            {
                // 上記以外の解像度のとき
                //      カメラ9～16番の設定項目を有効にする

                ListViewItem lItem = null;
                for (int camNo = 8; camNo < m_nMaxCameraCount; camNo++)
                {
                    lItem = this.lstVwSetPg.Items[camNo];
                    // 色を戻す
                    lItem.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        ///  Program指定行が変わったとき
        /// </summary>
        protected override void lstVwSetPg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 以下のとき、編集ボタンを使用不可にする
            //      （１）解像度制約として「4：1280x800」「5：1280x720」が選択されている
            //      （２）選択行のカメラ番号が９～１６以上である

            base.lstVwSetPg_SelectedIndexChanged(sender, e);

            // When the base handler has already disabled Edit, the resolution check below is
            // skipped.
            if (false == btnEdit.Enabled)
            {
                // 基本クラスの処理で、編集ボタンが使用不可になっていたときは何もしない
                return;
            }

            int currentResolution = 0;
            MainApp.PropRec.GetValue((int)PropRecKind.SchPgResolution, ProgramNo, ref currentResolution);
            if ((4 == currentResolution) || (5 == currentResolution))
            {
                // （１）解像度が「4：1280x800」又は「5：1280x720」の場合

                // （２）選択行のカメラ番号が９～１６以上である場合に編集ボタン使用不可
                ListViewItem selectedItem = this.lstVwSetPg.SelectedItems[0];
                // Row indexes 8 and above are the ninth and later cameras.
                if (8 <= selectedItem.Index)
                {
                    btnEdit.Enabled = false;
                }
            }

        }

        /// <summary>
        /// コピーボタンをクリックした時
        /// </summary>
        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            // 最大録画レートの項目コピー処理を追加

            base.btnCopy_Click(sender, e);

            // The source program is the one chosen in the copy combo; its values overwrite the
            // current program's values.
            int selectedProgramNo = this.comboCopyOtherPg.GetInternalVal();
            int internalVal = 0;

            // コピー中フラグを上げておく
            m_nowCopying = true;

            // Copies the stored maximum rate, then shows it in the combo. A disabled combo
            // (resolution other than 0 or 1) is set to its first entry instead.
            MainApp.PropRec.GetValue((int)PropRecKindHD700.SchPgMaxRecRate, selectedProgramNo, ref internalVal);
            MainApp.PropRec.SetValue((int)PropRecKindHD700.SchPgMaxRecRate, ProgramNo, internalVal);
            if (this.comboMaxRecRate.Enabled)
            {
                this.comboMaxRecRate.SetInternalVal(internalVal);
            }
            else
            {
                this.comboMaxRecRate.SelectedIndex = 0;
            }

            // 各カメラの設定をコピーする
            for (int camNo = 0; camNo < m_nMaxCameraCount; camNo++)
            {
                // Copies the same eight per-camera properties that the Edit path writes.
                MainApp.PropRec.GetValue((int)PropRecKind.SchPgCamera, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgCamera, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKind.SchPgRecRate, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgRecRate, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKind.SchPgSignRecRate, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgSignRecRate, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKind.SchPgKeepPeriod, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgKeepPeriod, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKind.SchPgSignedDay, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgSignedDay, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKind.SchPgTAlarmRecMode, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgTAlarmRecMode, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKind.SchPgTalarmRecRate, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKind.SchPgTalarmRecRate, ProgramNo, camNo, internalVal);

                MainApp.PropRec.GetValue((int)PropRecKindHD700.SchPgTalarmPeriod, selectedProgramNo, camNo, ref internalVal);
                MainApp.PropRec.SetValue((int)PropRecKindHD700.SchPgTalarmPeriod, ProgramNo, camNo, internalVal);
            }

            // スケジュールリストを更新

            RefreshScheduleList();

            // Edit is disabled after a copy.
            this.btnEdit.Enabled = false;

            // コピー中フラグを下げておく
            m_nowCopying = false;
        }
        #endregion

        #region ** Windows フォーム デザイナで生成されたコード **
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates panel2 holding the maximum rate label and combo, and places it above panelPg.
        /// SetChildIndex then orders panel2 and panelPg at the front of the form's controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboMaxRecRate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelMaxRecRate = new System.Windows.Forms.Label();
            this.panelPg.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panDefinePg
            // 
            this.panelPg.Font = new System.Drawing.Font("Arial", 8F);
            this.panelPg.Location = new System.Drawing.Point(18, 132);
            // 
            // comboResolution
            // 
            this.comboResolution.Font = new System.Drawing.Font("Arial", 8F);
            this.comboResolution.Size = new System.Drawing.Size(284, 22);
            // 
            // lstVwSetPg
            // 
            this.lstVwSetPg.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel2.Controls.Add(this.comboMaxRecRate);
            this.panel2.Controls.Add(this.labelMaxRecRate);
            this.panel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panel2.Location = new System.Drawing.Point(18, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 32);
            this.panel2.TabIndex = 1;
            // 
            // comboMaxRecRate
            // 
            this.comboMaxRecRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMaxRecRate.FormattingEnabled = true;
            this.comboMaxRecRate.Location = new System.Drawing.Point(295, 6);
            this.comboMaxRecRate.Name = "comboMaxRecRate";
            this.comboMaxRecRate.Size = new System.Drawing.Size(284, 21);
            this.comboMaxRecRate.TabIndex = 2;
            // 
            // labelMaxRecRate
            // 
            this.labelMaxRecRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMaxRecRate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMaxRecRate.ForeColor = System.Drawing.Color.White;
            this.labelMaxRecRate.Location = new System.Drawing.Point(0, 0);
            this.labelMaxRecRate.Name = "labelMaxRecRate";
            this.labelMaxRecRate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMaxRecRate.Size = new System.Drawing.Size(280, 32);
            this.labelMaxRecRate.TabIndex = 7;
            this.labelMaxRecRate.Text = "最大録画レート";
            this.labelMaxRecRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SchProgramListFormHD700
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(1016, 631);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "SchProgramListFormHD700";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelPg, 0);
            this.panelPg.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
