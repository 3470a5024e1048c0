/*
 * A modal dialog that edits one camera's recording program: live streaming rate and audio, manual
 * and schedule recording rates, event pre/post rates and times, recording audio and SD memory
 * backup. On Load it fills each combo box from the option lists for the camera's compression (and
 * model, for SD), shows the values held in ProgramInfo, and seeds a SchRecIO working set from
 * them. Change handlers refresh that working set and rerun three enable checks, which can disable
 * a control and force audio to Off or SD backup to 0, and these forced changes feed back into each
 * other. Save validates every field in screen order and writes into ProgramInfo only when all
 * checks pass, then closes with OK; Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// スケジュール録画の録画設定編集画面
    /// </summary>
    public class SchProgramEditForm : CommonForm
    {
        // 電文項目を分ける時はこのように追加必要
        protected enum WordIds {
            /// <summary>
            /// Each value is a text id passed to MainApp.WordCtrl.GetWord for a caption in the
            /// constructor; changing a number changes which text appears.
            /// </summary>
            Dummy     = 0 ,
            LiveRate    = 2241023 ,						// ライブ配信 : 録画レート
            LiveAudio   = 2241024 ,						// ライブ配信 : 音声
            ManRec      = 2241025 ,						// マニュアル録画 : 録画レート
            SchRec      = 2241026 ,						// スケジュール録画 : 録画レート
            PreRecRate  = 2241027 ,						// プレ録画レート
            PreRecTime  = 2241028 ,						// プレ録画時間
            PostRecRate = 2241029 ,						// ポスト録画レート
            PostRecTime = 2241030 ,						// ポスト録画時間
            RecAudio    = 2241031 ,						// 録音
            SdRec       = 2241032 ,						// SDメモリーバックアップ
            Save        = 3000003 ,						// 設定値の保存
            Cancel      = 10200041 ,					// キャンセル
        };
        /// <summary>
        /// 録画設定一式
        /// </summary>
        protected int				m_camIndex  = 0;    // 録画カメラインデックス
        /// <summary>
        /// The caller's program settings; read in Load and written only by btnSave_Click after
        /// every check passes.
        /// </summary>
        protected ProgramSetInfo    m_program   = null; // 録画編集データ
        /// <summary>
        /// Working set of rates and audio flags handed to the enable checks and to CheckValue;
        /// created in the constructor, seeded in Load, refreshed from the controls by
        /// UpdateSchRecIO.
        /// </summary>
        protected SchRecIO          m_valSchRec = null;

        /// <summary>
        /// 録画カメラインデックス
        /// </summary>
        public int CamIndex
        {
            get { return m_camIndex; }
            set { m_camIndex = value; }
        }

        /// <summary>
        /// 録画編集データ
        /// </summary>
        public ProgramSetInfo ProgramInfo
        {
            get { return m_program; }
            set { m_program = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchProgramEditForm()
        {
            // Must come first: it creates every control used below and wires the handlers for
            // comboLiveRate, comboSdRec, both buttons and Load, while the remaining combos and
            // radios are wired here.
            InitializeComponent();

            // アプリケーションの表示言語対応
            labelLiveRate.Text   = MainApp.WordCtrl.GetWord((int)WordIds.LiveRate);
            labelLiveAudio.Text  = MainApp.WordCtrl.GetWord((int)WordIds.LiveAudio);
            labelManRec.Text     = MainApp.WordCtrl.GetWord((int)WordIds.ManRec);
            labelSchRec.Text     = MainApp.WordCtrl.GetWord((int)WordIds.SchRec);
            labelPreRecRate.Text = MainApp.WordCtrl.GetWord((int)WordIds.PreRecRate);
            labelPreRecTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.PreRecTime);
            labelPostRecRate.Text= MainApp.WordCtrl.GetWord((int)WordIds.PostRecRate);
            labelPostRecTime.Text= MainApp.WordCtrl.GetWord((int)WordIds.PostRecTime);
            labelRecAudio.Text   = MainApp.WordCtrl.GetWord((int)WordIds.RecAudio);
            labelSdRec.Text      = MainApp.WordCtrl.GetWord((int)WordIds.SdRec);
            btnSave.Text         = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text       = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
            // On/Off captions come from the option strings for 129 and 140 with values 1 and 0,
            // the same option numbers btnSave_Click uses to check live audio and recording audio.
            radioLiveAudioOn.Text= MainApp.PropRec.GetString(129, 1);
            radioLiveAudioOff.Text=MainApp.PropRec.GetString(129, 0);
            radioRecAudioOn.Text = MainApp.PropRec.GetString(140, 1);
            radioRecAudioOff.Text= MainApp.PropRec.GetString(140, 0);

            //録画レートの変更で録音の設定可否を制御
            //音声の変更でSDメモリーバックアップの設定可否を制御
            comboManRec.SelectedIndexChanged += new EventHandler(RecRates_SelectedIndexChanged);
            comboSchRec.SelectedIndexChanged += new EventHandler(RecRates_SelectedIndexChanged);
            comboPreRecRate.SelectedIndexChanged += new EventHandler(RecRates_SelectedIndexChanged);
            comboPostRecRate.SelectedIndexChanged += new EventHandler(RecRates_SelectedIndexChanged);
            radioLiveAudioOn.CheckedChanged += new EventHandler(Audio_CheckedChanged);
            radioLiveAudioOff.CheckedChanged += new EventHandler(Audio_CheckedChanged);
            radioRecAudioOn.CheckedChanged += new EventHandler(Audio_CheckedChanged);
            radioRecAudioOff.CheckedChanged += new EventHandler(Audio_CheckedChanged);
            // Created here rather than in Load so any handler that fires during Load already has
            // an object to fill.
            m_valSchRec = new SchRecIO();
        }

        /// <summary>
        /// ダイアログ表示のイベント
        /// </summary>
        private void SchProgramEditForm_Load(object sender, EventArgs e)
        {
            // Runs on Load, so CamIndex and ProgramInfo must be set before the dialog is shown; a
            // null ProgramInfo fails here on the first dereference.
            this.Text = string.Format(null, "No.{0}  {1}  {2}", m_camIndex + 1, MainApp.PropRec.GetString(188, m_program.CamModel),
                MainApp.PropRec.GetString(189, m_program.CamCompress));

            //リストの生成
            int[] val = null;
            // One option number drives both the value list lookup and the GetString caption for
            // each entry, so it is set once per list and reused in its loop.
            int option = 0;

            //生成: ライブ配信レート (128)
            option = 128;															// ｵﾌﾟｼｮﾝ番号
            // GetOption fills val by ref and the same array variable is reused for every list, so
            // each loop reads only what the latest call stored.
            MainApp.PropRec.GetOption(option, m_program.CamCompress, ref val);		// 見つかったオプション値を格納(val)
            // Each entry pairs an internal value with its caption; for a list of two values the
            // combo gets two items, and GetInternalVal later returns the value, not the caption.
            for (int i = 0; i < val.Length; i++) {
                comboLiveRate.Add(val[i], MainApp.PropRec.GetString(option, val[i]));			// オプション1つづつを登録
            }

            //生成: マニュアル録画レート (131)
            option = 131;
            MainApp.PropRec.GetOption(option, m_program.CamCompress, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboManRec.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //生成: ｽｹｼﾞｭｰﾙ録画レート (133)
            option = 133;
            MainApp.PropRec.GetOption(option, m_program.CamCompress, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboSchRec.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //生成: ｲﾍﾞﾝﾄ録画 ﾌﾟﾚ録画ﾚｰﾄ => (134)
            option = 134;
            MainApp.PropRec.GetOption(option, m_program.CamCompress, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboPreRecRate.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //生成: ｲﾍﾞﾝﾄ録画 ﾌﾟﾚ録画時間間隔 (135)
            option = 135;
            // Pre and post recording times are listed without the compression argument, unlike the
            // rate lists, so their choices do not depend on the camera's compression.
            MainApp.PropRec.GetOption(option, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboPreRecTime.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //生成: ｲﾍﾞﾝﾄ録画 ﾎﾟｽﾄ録画ﾚｰﾄ (137)
            option = 137;
            MainApp.PropRec.GetOption(option, m_program.CamCompress, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboPostRecRate.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //生成: ｲﾍﾞﾝﾄ録画 ﾎﾟｽﾄ録画時間間隔 (138)
            option = 138;
            MainApp.PropRec.GetOption(option, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboPostRecTime.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //生成: SDﾒﾓﾘｰﾊﾞｯｸｱｯﾌﾟ (141)
            option = 141;
            // The SD backup list is the only one that also depends on the camera model.
            MainApp.PropRec.GetOption(option, m_program.CamModel, m_program.CamCompress, ref val);
            for (int i = 0; i < val.Length; i++) {
                comboSdRec.Add(val[i], MainApp.PropRec.GetString(option, val[i]));
            }

            //値の設定
            comboLiveRate.SetInternalVal(m_program.LiveRate);
            //ﾗｲﾌﾞ配信音声
            radioLiveAudioOn.Checked = m_program.LiveAudio;
            radioLiveAudioOff.Checked = !m_program.LiveAudio;

            //録画ﾚｰﾄ、録画時間、録音の値を設定
            comboManRec.SetInternalVal(m_program.ManualRate);
            comboSchRec.SetInternalVal(m_program.ScheduleRate);
            comboPreRecRate.SetInternalVal(m_program.EvtPreRate);
            comboPreRecTime.SetInternalVal(m_program.EvtPreTime);
            comboPostRecRate.SetInternalVal(m_program.EvtPostRate);
            comboPostRecTime.SetInternalVal(m_program.EvtPostTime);
            // Like the live audio pair, this can raise Audio_CheckedChanged mid-load.
            radioRecAudioOn.Checked = m_program.AudioRec;
            radioRecAudioOff.Checked = !m_program.AudioRec;
            comboSdRec.SetInternalVal(m_program.SdRate);

            //画面で決定された録画ﾚｰﾄ、録音情報を保持する構造体
            m_valSchRec.LiveRate = m_program.LiveRate;
            m_valSchRec.LiveAudio = m_program.LiveAudio;
            m_valSchRec.ManualRate = m_program.ManualRate;
            m_valSchRec.ScheduleRate = m_program.ScheduleRate;
            m_valSchRec.EventPreRate = m_program.EvtPreRate;
            m_valSchRec.EventPostRate = m_program.EvtPostRate;
            m_valSchRec.Audio = m_program.AudioRec;
            m_valSchRec.SDMemRate = m_program.SdRate;

            //プロパティ適正設定
            CtrlEnableLiveAudio(m_program.LiveRate, m_program.SdRate);
            CtrlEnableAudio(m_valSchRec);
            CtrlEnableSdBackup(m_program.LiveAudio, m_program.AudioRec);
        }

        /// <summary>
        /// ライブ配信の変更
        /// </summary>
        private void comboLiveRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            //配信レートが変わったらライブ音声制御
            CtrlEnableLiveAudio(comboLiveRate.GetInternalVal(), comboSdRec.GetInternalVal());
        }

        /// <summary>
        /// 記録画像レートの変更
        /// </summary>
        private void RecRates_SelectedIndexChanged(object sender, EventArgs e)
        {
            //画面の値を取得
            UpdateSchRecIO();
            // Any of the four recording rates can make audio recording unavailable, so the whole
            // rate set is rebuilt before the check.
            CtrlEnableAudio(m_valSchRec);
        }

        /// <summary>
        /// 音声の変更
        /// </summary>
        private void Audio_CheckedChanged(object sender, EventArgs e)
        {
            // Both audio pairs share this handler, and forcing a radio to Off in the enable
            // methods fires it again, so SD backup is rechecked after every forced change.
            CtrlEnableSdBackup(radioLiveAudioOn.Checked, radioRecAudioOn.Checked);
        }

        /// <summary>
        /// SDメモリーバックアップの変更
        /// </summary>
        private void comboSdRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            //画面の値を取得
            UpdateSchRecIO();
            // Changing the SD rate can disable live audio and recording audio; forcing either to
            // Off then re-enters Audio_CheckedChanged and can in turn reset SD backup to 0.
            CtrlEnableLiveAudio(m_valSchRec.LiveRate, m_valSchRec.SDMemRate);
            CtrlEnableAudio(m_valSchRec);
        }

        /// <summary>
        /// 設定保存ボタン
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //画面の値を取得
            UpdateSchRecIO();

            //設定値確認
            int ret = 0;
            // Checks run in screen order and stop at the first nonzero result, putting the error
            // on the matching control so only one problem is reported per click.
            ret = MainApp.PropRec.CheckValue(128, m_program.CamCompress, m_valSchRec.LiveRate);
            if (ret != 0) {
                // The error is shown against the control that failed, and returning here keeps the
                // dialog open with m_program unchanged.
                CommonControl.Error(this, comboLiveRate, ret);
                return;
            }
            // Audio and SD checks take the camera index and the whole value set, because their
            // validity depends on other fields rather than on one value.
            ret = MainApp.PropRec.CheckValue(129, m_camIndex, m_valSchRec);
            if (ret != 0) {
                CommonControl.Error(this, radioLiveAudioOn, ret);
                return;
            }
            ret = MainApp.PropRec.CheckValue(131, m_program.CamCompress, m_valSchRec.ManualRate);
            if (ret != 0) {
                CommonControl.Error(this, comboManRec, ret);
                return;
            }
            ret = MainApp.PropRec.CheckValue(133, m_program.CamCompress, m_valSchRec.ScheduleRate);
            if (ret != 0) {
                CommonControl.Error(this, comboSchRec, ret);
                return;
            }
            ret = MainApp.PropRec.CheckValue(134, m_program.CamCompress, m_valSchRec.EventPreRate);
            if (ret != 0) {
                CommonControl.Error(this, comboPreRecRate, ret);
                return;
            }
            // Time values are read straight from their combos and checked without the compression
            // argument, matching how their lists were built in Load.
            ret = MainApp.PropRec.CheckValue(135, comboPreRecTime.GetInternalVal());
            if (ret != 0) {
                CommonControl.Error(this, comboPreRecTime, ret);
                return;
            }
            ret = MainApp.PropRec.CheckValue(137, m_program.CamCompress, m_valSchRec.EventPostRate);
            if (ret != 0) {
                CommonControl.Error(this, comboPostRecRate, ret);
                return;
            }
            ret = MainApp.PropRec.CheckValue(138, comboPostRecTime.GetInternalVal());
            if (ret != 0) {
                CommonControl.Error(this, comboPostRecTime, ret);
                return;
            }
            ret = MainApp.PropRec.CheckValue(140, m_camIndex, m_valSchRec);
            if (ret != 0) {
                CommonControl.Error(this, radioRecAudioOn, ret);
                return;
            }
            // SD backup is checked last, after both audio flags, since its allowed values depend
            // on them.
            ret = MainApp.PropRec.CheckValue(141, m_camIndex, m_valSchRec);
            if (ret != 0) {
                CommonControl.Error(this, comboSdRec, ret);
                return;
            }

            //値の確定
            m_program.LiveRate = m_valSchRec.LiveRate;
            m_program.LiveAudio = m_valSchRec.LiveAudio;
            m_program.ManualRate = m_valSchRec.ManualRate;
            m_program.ScheduleRate = m_valSchRec.ScheduleRate;
            m_program.EvtPreRate = m_valSchRec.EventPreRate;
            // Times are taken from the combos here because m_valSchRec does not carry them.
            m_program.EvtPreTime = comboPreRecTime.GetInternalVal();
            m_program.EvtPostRate = m_valSchRec.EventPostRate;
            m_program.EvtPostTime = comboPostRecTime.GetInternalVal();
            m_program.AudioRec = m_valSchRec.Audio;
            m_program.SdRate = m_valSchRec.SDMemRate;

            // Setting DialogResult closes a modal dialog; the caller reads the edited values from
            // ProgramInfo.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 閉じるボタン キャンセルﾎﾞﾀﾝ
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Edits live only in the controls and m_valSchRec, so closing here discards them.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// ライブ音声の適正設定をする
        /// </summary>
        protected void CtrlEnableLiveAudio(int recLive, int sdRate)
        {
            // A nonzero result means live audio cannot be used with these rates on this camera
            // model, so both radios are disabled and the choice is forced to Off.
            if (MainApp.PropRec.IsSettableLiveAudio(m_program.CamModel, recLive, sdRate) != 0) {
                // Disabling both radios stops the user from turning live audio back on until a
                // later rate change makes it allowed again.
                radioLiveAudioOn.Enabled = false;
                radioLiveAudioOff.Enabled = false;
                // Checking Off clears On within the same panel, and the resulting CheckedChanged
                // reruns the SD backup check.
                radioLiveAudioOff.Checked = true;
            } else {
                // Re-enabling does not restore On; a value forced to Off earlier stays Off until
                // the user changes it.
                radioLiveAudioOn.Enabled = true;
                radioLiveAudioOff.Enabled = true;
            }
        }

        /// <summary>
        /// 録音の適正設定をする
        /// </summary>
        protected void CtrlEnableAudio(SchRecIO recRates)
        {
            // Same rule for audio recording: if the rate set does not allow audio, it is disabled
            // and forced Off.
            if (MainApp.PropRec.IsSettableProgramAudio(m_program.CamModel, recRates) != 0) {
                // Same pattern as live audio: disabled radios plus a forced Off, which also
                // triggers the SD backup recheck through Audio_CheckedChanged.
                radioRecAudioOn.Enabled = false;
                radioRecAudioOff.Enabled = false;
                radioRecAudioOff.Checked = true;
            } else {
                radioRecAudioOn.Enabled = true;
                radioRecAudioOff.Enabled = true;
            }
        }

        /// <summary>
        /// ｽｹｼﾞｭｰﾙ録画のSD記録の適正設定をする
        /// </summary>
        protected void CtrlEnableSdBackup(bool audioLive, bool audio)
        {
            // When SD backup is not allowed with the current audio settings, the combo is disabled
            // and set to 0; this depends on 0 being a value the SD list can hold.
            if (MainApp.PropRec.IsSettableProgramSd(m_program.CamModel, m_program.CamCompress, audioLive, audio) != 0) {
                // SD backup stays disabled until an audio change makes IsSettableProgramSd return
                // 0 again.
                comboSdRec.Enabled = false;
                // If this changes the selection, comboSdRec_SelectedIndexChanged can run and
                // recheck both audio settings with SD at 0.
                comboSdRec.SetInternalVal(0);
            } else {
                comboSdRec.Enabled = true;
            }
        }

        /// <summary>
        /// 画面の値を録画設定に格納する
        /// </summary>
        protected void UpdateSchRecIO()
        {
            // Only rates and audio flags are gathered here; the pre and post times are not part of
            // SchRecIO and are read directly in btnSave_Click.
            m_valSchRec.LiveRate = comboLiveRate.GetInternalVal();
            // Only the On radio is read; Off is implied because the two share a panel and exactly
            // one is checked.
            m_valSchRec.LiveAudio = radioLiveAudioOn.Checked;
            m_valSchRec.ManualRate = comboManRec.GetInternalVal();
            m_valSchRec.ScheduleRate = comboSchRec.GetInternalVal();
            m_valSchRec.EventPreRate = comboPreRecRate.GetInternalVal();
            m_valSchRec.EventPostRate = comboPostRecRate.GetInternalVal();
            m_valSchRec.Audio = radioRecAudioOn.Checked;
            m_valSchRec.SDMemRate = comboSdRec.GetInternalVal();
        }

        /// <summary>
        /// Holds designer components that need disposal; it stays null here, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit dispose, not from a finalizer, before the
            // base form releases its own controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten rows, each a 675x32 panel with a label docked left and a combo or radio pair
        /// at x=295, stacked 34 pixels apart from y=20, so the tenth row (SD backup) sits at 20 +
        /// 9*34 = 326 and the buttons at 364; label texts set here are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelLiveRate = new Panel();
            this.comboLiveRate = new ComboBoxExt();
            this.labelLiveRate = new Label();
            this.panelLiveAudio = new Panel();
            this.radioLiveAudioOff = new RadioButton();
            this.radioLiveAudioOn = new RadioButton();
            this.labelLiveAudio = new Label();
            this.panelManRec = new Panel();
            this.comboManRec = new ComboBoxExt();
            this.labelManRec = new Label();
            this.panelSchRec = new Panel();
            this.comboSchRec = new ComboBoxExt();
            this.labelSchRec = new Label();
            this.panelPreRecRate = new Panel();
            this.comboPreRecRate = new ComboBoxExt();
            this.labelPreRecRate = new Label();
            this.panelPreRecTime = new Panel();
            this.comboPreRecTime = new ComboBoxExt();
            this.labelPreRecTime = new Label();
            this.panelPostRecRate = new Panel();
            this.comboPostRecRate = new ComboBoxExt();
            this.labelPostRecRate = new Label();
            this.panelPostRecTime = new Panel();
            this.comboPostRecTime = new ComboBoxExt();
            this.labelPostRecTime = new Label();
            this.panelRecAudio = new Panel();
            this.radioRecAudioOff = new RadioButton();
            this.radioRecAudioOn = new RadioButton();
            this.labelRecAudio = new Label();
            this.panelSdRec = new Panel();
            this.comboSdRec = new ComboBoxExt();
            this.labelSdRec = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.panelLiveRate.SuspendLayout();
            this.panelLiveAudio.SuspendLayout();
            this.panelManRec.SuspendLayout();
            this.panelSchRec.SuspendLayout();
            this.panelPreRecRate.SuspendLayout();
            this.panelPreRecTime.SuspendLayout();
            this.panelPostRecRate.SuspendLayout();
            this.panelPostRecTime.SuspendLayout();
            this.panelRecAudio.SuspendLayout();
            this.panelSdRec.SuspendLayout();
            this.SuspendLayout();
            //
            // panelLiveRate
            //
            this.panelLiveRate.BackColor = Color.FromArgb(196, 213, 233);
            this.panelLiveRate.Controls.Add(this.comboLiveRate);
            this.panelLiveRate.Controls.Add(this.labelLiveRate);
            this.panelLiveRate.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelLiveRate.Location = new Point(18, 20);
            this.panelLiveRate.Name = "panelLiveRate";
            this.panelLiveRate.Size = new Size(675, 32);
            this.panelLiveRate.TabIndex = 1;
            //
            // comboLiveRate
            //
            this.comboLiveRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboLiveRate.FormattingEnabled = true;
            this.comboLiveRate.Location = new Point(295, 6);
            this.comboLiveRate.Name = "comboLiveRate";
            this.comboLiveRate.Size = new Size(284, 21);
            this.comboLiveRate.TabIndex = 12;
            this.comboLiveRate.SelectedIndexChanged += new EventHandler(this.comboLiveRate_SelectedIndexChanged);
            //
            // labelLiveRate
            //
            this.labelLiveRate.BackColor = Color.FromArgb(35, 63, 96);
            this.labelLiveRate.Dock = DockStyle.Left;
            this.labelLiveRate.ForeColor = Color.White;
            this.labelLiveRate.Location = new Point(0, 0);
            this.labelLiveRate.Name = "labelLiveRate";
            this.labelLiveRate.Padding = new Padding(5, 0, 5, 0);
            this.labelLiveRate.Size = new Size(280, 32);
            this.labelLiveRate.TabIndex = 0;
            this.labelLiveRate.Text = "ライブ配信";
            this.labelLiveRate.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelLiveAudio
            //
            this.panelLiveAudio.BackColor = Color.FromArgb(196, 213, 233);
            this.panelLiveAudio.Controls.Add(this.radioLiveAudioOff);
            this.panelLiveAudio.Controls.Add(this.radioLiveAudioOn);
            this.panelLiveAudio.Controls.Add(this.labelLiveAudio);
            this.panelLiveAudio.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelLiveAudio.Location = new Point(18, 54);
            this.panelLiveAudio.Name = "panelLiveAudio";
            this.panelLiveAudio.Size = new Size(675, 32);
            this.panelLiveAudio.TabIndex = 2;
            //
            // radioLiveAudioOff
            //
            this.radioLiveAudioOff.AutoSize = true;
            this.radioLiveAudioOff.Location = new Point(475, 8);
            this.radioLiveAudioOff.Name = "radioLiveAudioOff";
            this.radioLiveAudioOff.Size = new Size(42, 17);
            this.radioLiveAudioOff.TabIndex = 2;
            this.radioLiveAudioOff.Text = "Off";
            this.radioLiveAudioOff.UseVisualStyleBackColor = true;
            //
            // radioLiveAudioOn
            //
            this.radioLiveAudioOn.AutoSize = true;
            this.radioLiveAudioOn.Checked = true;
            this.radioLiveAudioOn.Location = new Point(295, 8);
            this.radioLiveAudioOn.Name = "radioLiveAudioOn";
            this.radioLiveAudioOn.Size = new Size(41, 17);
            this.radioLiveAudioOn.TabIndex = 1;
            this.radioLiveAudioOn.TabStop = true;
            this.radioLiveAudioOn.Text = "On";
            this.radioLiveAudioOn.UseVisualStyleBackColor = true;
            //
            // labelLiveAudio
            //
            this.labelLiveAudio.BackColor = Color.FromArgb(35, 63, 96);
            this.labelLiveAudio.Dock = DockStyle.Left;
            this.labelLiveAudio.ForeColor = Color.White;
            this.labelLiveAudio.Location = new Point(0, 0);
            this.labelLiveAudio.Name = "labelLiveAudio";
            this.labelLiveAudio.Padding = new Padding(30, 0, 5, 0);
            this.labelLiveAudio.Size = new Size(280, 32);
            this.labelLiveAudio.TabIndex = 0;
            this.labelLiveAudio.Text = "音声";
            this.labelLiveAudio.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelManRec
            //
            this.panelManRec.BackColor = Color.FromArgb(196, 213, 233);
            this.panelManRec.Controls.Add(this.comboManRec);
            this.panelManRec.Controls.Add(this.labelManRec);
            this.panelManRec.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelManRec.Location = new Point(18, 88);
            this.panelManRec.Name = "panelManRec";
            this.panelManRec.Size = new Size(675, 32);
            this.panelManRec.TabIndex = 3;
            //
            // comboManRec
            //
            this.comboManRec.DropDownHeight = 195;
            this.comboManRec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboManRec.FormattingEnabled = true;
            this.comboManRec.IntegralHeight = false;
            this.comboManRec.Location = new Point(295, 6);
            this.comboManRec.Name = "comboManRec";
            this.comboManRec.Size = new Size(284, 21);
            this.comboManRec.TabIndex = 12;
            //
            // labelManRec
            //
            this.labelManRec.BackColor = Color.FromArgb(35, 63, 96);
            this.labelManRec.Dock = DockStyle.Left;
            this.labelManRec.ForeColor = Color.White;
            this.labelManRec.Location = new Point(0, 0);
            this.labelManRec.Name = "labelManRec";
            this.labelManRec.Padding = new Padding(5, 0, 5, 0);
            this.labelManRec.Size = new Size(280, 32);
            this.labelManRec.TabIndex = 0;
            this.labelManRec.Text = "マニュアル録画";
            this.labelManRec.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelSchRec
            //
            this.panelSchRec.BackColor = Color.FromArgb(196, 213, 233);
            this.panelSchRec.Controls.Add(this.comboSchRec);
            this.panelSchRec.Controls.Add(this.labelSchRec);
            this.panelSchRec.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSchRec.Location = new Point(18, 122);
            this.panelSchRec.Name = "panelSchRec";
            this.panelSchRec.Size = new Size(675, 32);
            this.panelSchRec.TabIndex = 4;
            //
            // comboSchRec
            //
            this.comboSchRec.DropDownHeight = 195;
            this.comboSchRec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSchRec.FormattingEnabled = true;
            this.comboSchRec.IntegralHeight = false;
            this.comboSchRec.Location = new Point(295, 6);
            this.comboSchRec.Name = "comboSchRec";
            this.comboSchRec.Size = new Size(284, 21);
            this.comboSchRec.TabIndex = 12;
            //
            // labelSchRec
            //
            this.labelSchRec.BackColor = Color.FromArgb(35, 63, 96);
            this.labelSchRec.Dock = DockStyle.Left;
            this.labelSchRec.ForeColor = Color.White;
            this.labelSchRec.Location = new Point(0, 0);
            this.labelSchRec.Name = "labelSchRec";
            this.labelSchRec.Padding = new Padding(5, 0, 5, 0);
            this.labelSchRec.Size = new Size(280, 32);
            this.labelSchRec.TabIndex = 0;
            this.labelSchRec.Text = "スケジュール録画";
            this.labelSchRec.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelPreRecRate
            //
            this.panelPreRecRate.BackColor = Color.FromArgb(196, 213, 233);
            this.panelPreRecRate.Controls.Add(this.comboPreRecRate);
            this.panelPreRecRate.Controls.Add(this.labelPreRecRate);
            this.panelPreRecRate.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPreRecRate.Location = new Point(18, 156);
            this.panelPreRecRate.Name = "panelPreRecRate";
            this.panelPreRecRate.Size = new Size(675, 32);
            this.panelPreRecRate.TabIndex = 5;
            //
            // comboPreRecRate
            //
            this.comboPreRecRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPreRecRate.FormattingEnabled = true;
            this.comboPreRecRate.Location = new Point(295, 6);
            this.comboPreRecRate.Name = "comboPreRecRate";
            this.comboPreRecRate.Size = new Size(284, 21);
            this.comboPreRecRate.TabIndex = 12;
            //
            // labelPreRecRate
            //
            this.labelPreRecRate.BackColor = Color.FromArgb(35, 63, 96);
            this.labelPreRecRate.Dock = DockStyle.Left;
            this.labelPreRecRate.ForeColor = Color.White;
            this.labelPreRecRate.Location = new Point(0, 0);
            this.labelPreRecRate.Name = "labelPreRecRate";
            this.labelPreRecRate.Padding = new Padding(5, 0, 5, 0);
            this.labelPreRecRate.Size = new Size(280, 32);
            this.labelPreRecRate.TabIndex = 0;
            this.labelPreRecRate.Text = "プレ録画レート";
            this.labelPreRecRate.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelPreRecTime
            //
            this.panelPreRecTime.BackColor = Color.FromArgb(196, 213, 233);
            this.panelPreRecTime.Controls.Add(this.comboPreRecTime);
            this.panelPreRecTime.Controls.Add(this.labelPreRecTime);
            this.panelPreRecTime.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPreRecTime.Location = new Point(18, 190);
            this.panelPreRecTime.Name = "panelPreRecTime";
            this.panelPreRecTime.Size = new Size(675, 32);
            this.panelPreRecTime.TabIndex = 6;
            //
            // comboPreRecTime
            //
            this.comboPreRecTime.DropDownHeight = 165;
            this.comboPreRecTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPreRecTime.FormattingEnabled = true;
            this.comboPreRecTime.IntegralHeight = false;
            this.comboPreRecTime.Location = new Point(295, 6);
            this.comboPreRecTime.Name = "comboPreRecTime";
            this.comboPreRecTime.Size = new Size(284, 21);
            this.comboPreRecTime.TabIndex = 12;
            //
            // labelPreRecTime
            //
            this.labelPreRecTime.BackColor = Color.FromArgb(35, 63, 96);
            this.labelPreRecTime.Dock = DockStyle.Left;
            this.labelPreRecTime.ForeColor = Color.White;
            this.labelPreRecTime.Location = new Point(0, 0);
            this.labelPreRecTime.Name = "labelPreRecTime";
            this.labelPreRecTime.Padding = new Padding(30, 0, 5, 0);
            this.labelPreRecTime.Size = new Size(280, 32);
            this.labelPreRecTime.TabIndex = 0;
            this.labelPreRecTime.Text = "プレ録画時間";
            this.labelPreRecTime.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelPostRecRate
            //
            this.panelPostRecRate.BackColor = Color.FromArgb(196, 213, 233);
            this.panelPostRecRate.Controls.Add(this.comboPostRecRate);
            this.panelPostRecRate.Controls.Add(this.labelPostRecRate);
            this.panelPostRecRate.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPostRecRate.Location = new Point(18, 224);
            this.panelPostRecRate.Name = "panelPostRecRate";
            this.panelPostRecRate.Size = new Size(675, 32);
            this.panelPostRecRate.TabIndex = 7;
            //
            // comboPostRecRate
            //
            this.comboPostRecRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPostRecRate.FormattingEnabled = true;
            this.comboPostRecRate.Location = new Point(295, 6);
            this.comboPostRecRate.Name = "comboPostRecRate";
            this.comboPostRecRate.Size = new Size(284, 21);
            this.comboPostRecRate.TabIndex = 12;
            //
            // labelPostRecRate
            //
            this.labelPostRecRate.BackColor = Color.FromArgb(35, 63, 96);
            this.labelPostRecRate.Dock = DockStyle.Left;
            this.labelPostRecRate.ForeColor = Color.White;
            this.labelPostRecRate.Location = new Point(0, 0);
            this.labelPostRecRate.Name = "labelPostRecRate";
            this.labelPostRecRate.Padding = new Padding(5, 0, 5, 0);
            this.labelPostRecRate.Size = new Size(280, 32);
            this.labelPostRecRate.TabIndex = 0;
            this.labelPostRecRate.Text = "ポスト 録画レート";
            this.labelPostRecRate.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelPostRecTime
            //
            this.panelPostRecTime.BackColor = Color.FromArgb(196, 213, 233);
            this.panelPostRecTime.Controls.Add(this.comboPostRecTime);
            this.panelPostRecTime.Controls.Add(this.labelPostRecTime);
            this.panelPostRecTime.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelPostRecTime.Location = new Point(18, 258);
            this.panelPostRecTime.Name = "panelPostRecTime";
            this.panelPostRecTime.Size = new Size(675, 32);
            this.panelPostRecTime.TabIndex = 8;
            //
            // comboPostRecTime
            //
            this.comboPostRecTime.DropDownHeight = 210;
            this.comboPostRecTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPostRecTime.FormattingEnabled = true;
            this.comboPostRecTime.IntegralHeight = false;
            this.comboPostRecTime.Location = new Point(295, 6);
            this.comboPostRecTime.Name = "comboPostRecTime";
            this.comboPostRecTime.Size = new Size(284, 21);
            this.comboPostRecTime.TabIndex = 12;
            //
            // labelPostRecTime
            //
            this.labelPostRecTime.BackColor = Color.FromArgb(35, 63, 96);
            this.labelPostRecTime.Dock = DockStyle.Left;
            this.labelPostRecTime.ForeColor = Color.White;
            this.labelPostRecTime.Location = new Point(0, 0);
            this.labelPostRecTime.Name = "labelPostRecTime";
            this.labelPostRecTime.Padding = new Padding(30, 0, 5, 0);
            this.labelPostRecTime.Size = new Size(280, 32);
            this.labelPostRecTime.TabIndex = 0;
            this.labelPostRecTime.Text = "ポスト録画時間";
            this.labelPostRecTime.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelRecAudio
            //
            this.panelRecAudio.BackColor = Color.FromArgb(196, 213, 233);
            this.panelRecAudio.Controls.Add(this.radioRecAudioOff);
            this.panelRecAudio.Controls.Add(this.radioRecAudioOn);
            this.panelRecAudio.Controls.Add(this.labelRecAudio);
            this.panelRecAudio.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelRecAudio.Location = new Point(18, 292);
            this.panelRecAudio.Name = "panelRecAudio";
            this.panelRecAudio.Size = new Size(675, 32);
            this.panelRecAudio.TabIndex = 9;
            //
            // radioRecAudioOff
            //
            this.radioRecAudioOff.AutoSize = true;
            this.radioRecAudioOff.Location = new Point(475, 8);
            this.radioRecAudioOff.Name = "radioRecAudioOff";
            this.radioRecAudioOff.Size = new Size(42, 17);
            this.radioRecAudioOff.TabIndex = 2;
            this.radioRecAudioOff.Text = "Off";
            this.radioRecAudioOff.UseVisualStyleBackColor = true;
            //
            // radioRecAudioOn
            //
            this.radioRecAudioOn.AutoSize = true;
            this.radioRecAudioOn.Checked = true;
            this.radioRecAudioOn.Location = new Point(295, 8);
            this.radioRecAudioOn.Name = "radioRecAudioOn";
            this.radioRecAudioOn.Size = new Size(41, 17);
            this.radioRecAudioOn.TabIndex = 1;
            this.radioRecAudioOn.TabStop = true;
            this.radioRecAudioOn.Text = "On";
            this.radioRecAudioOn.UseVisualStyleBackColor = true;
            //
            // labelRecAudio
            //
            this.labelRecAudio.BackColor = Color.FromArgb(35, 63, 96);
            this.labelRecAudio.Dock = DockStyle.Left;
            this.labelRecAudio.ForeColor = Color.White;
            this.labelRecAudio.Location = new Point(0, 0);
            this.labelRecAudio.Name = "labelRecAudio";
            this.labelRecAudio.Padding = new Padding(5, 0, 5, 0);
            this.labelRecAudio.Size = new Size(280, 32);
            this.labelRecAudio.TabIndex = 0;
            this.labelRecAudio.Text = "録音";
            this.labelRecAudio.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panelSdRec
            //
            this.panelSdRec.BackColor = Color.FromArgb(196, 213, 233);
            this.panelSdRec.Controls.Add(this.comboSdRec);
            this.panelSdRec.Controls.Add(this.labelSdRec);
            this.panelSdRec.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelSdRec.Location = new Point(18, 326);
            this.panelSdRec.Name = "panelSdRec";
            this.panelSdRec.Size = new Size(675, 32);
            this.panelSdRec.TabIndex = 10;
            //
            // comboSdRec
            //
            this.comboSdRec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSdRec.FormattingEnabled = true;
            this.comboSdRec.Location = new Point(295, 6);
            this.comboSdRec.Name = "comboSdRec";
            this.comboSdRec.Size = new Size(284, 21);
            this.comboSdRec.TabIndex = 12;
            this.comboSdRec.SelectedIndexChanged += new EventHandler(this.comboSdRec_SelectedIndexChanged);
            //
            // labelSdRec
            //
            this.labelSdRec.BackColor = Color.FromArgb(35, 63, 96);
            this.labelSdRec.Dock = DockStyle.Left;
            this.labelSdRec.ForeColor = Color.White;
            this.labelSdRec.Location = new Point(0, 0);
            this.labelSdRec.Name = "labelSdRec";
            this.labelSdRec.Padding = new Padding(5, 0, 5, 0);
            this.labelSdRec.Size = new Size(280, 32);
            this.labelSdRec.TabIndex = 0;
            this.labelSdRec.Text = "SDメモリーバックアップ";
            this.labelSdRec.TextAlign = ContentAlignment.MiddleLeft;
            //
            // btnSave
            //
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Location = new Point(511, 364);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 25);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            //
            // btnCancel
            //
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Location = new Point(606, 364);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // SchProgramEditForm
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.FromArgb(54, 83, 120);
            this.ClientSize = new Size(712, 398);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelSdRec);
            this.Controls.Add(this.panelRecAudio);
            this.Controls.Add(this.panelPostRecTime);
            this.Controls.Add(this.panelPostRecRate);
            this.Controls.Add(this.panelPreRecTime);
            this.Controls.Add(this.panelPreRecRate);
            this.Controls.Add(this.panelSchRec);
            this.Controls.Add(this.panelManRec);
            this.Controls.Add(this.panelLiveAudio);
            this.Controls.Add(this.panelLiveRate);
            this.Font = new Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "SchProgramEditForm";
            this.Load += new EventHandler(this.SchProgramEditForm_Load);
            this.panelLiveRate.ResumeLayout(false);
            this.panelLiveAudio.ResumeLayout(false);
            this.panelLiveAudio.PerformLayout();
            this.panelManRec.ResumeLayout(false);
            this.panelSchRec.ResumeLayout(false);
            this.panelPreRecRate.ResumeLayout(false);
            this.panelPreRecTime.ResumeLayout(false);
            this.panelPostRecRate.ResumeLayout(false);
            this.panelPostRecTime.ResumeLayout(false);
            this.panelRecAudio.ResumeLayout(false);
            this.panelRecAudio.PerformLayout();
            this.panelSdRec.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; labels and buttons get their displayed text from the word
        /// table in the constructor.
        /// </summary>
        private Panel panelLiveRate;
        private Label labelLiveRate;
        private Panel panelLiveAudio;
        private RadioButton radioLiveAudioOff;
        private RadioButton radioLiveAudioOn;
        private Label labelLiveAudio;
        private Panel panelManRec;
        private Label labelManRec;
        private Panel panelSchRec;
        private Label labelSchRec;
        private Panel panelPreRecRate;
        private Label labelPreRecRate;
        private Panel panelPreRecTime;
        private Label labelPreRecTime;
        private Panel panelPostRecRate;
        private Label labelPostRecRate;
        private Panel panelPostRecTime;
        private Label labelPostRecTime;
        private Panel panelRecAudio;
        private RadioButton radioRecAudioOff;
        private RadioButton radioRecAudioOn;
        private Label labelRecAudio;
        private Panel panelSdRec;
        private Label labelSdRec;
        /// <summary>
        /// ComboBoxExt items carry an internal value alongside their caption, filled through Add
        /// and read or selected through GetInternalVal and SetInternalVal.
        /// </summary>
        private ComboBoxExt comboLiveRate;
        private ComboBoxExt comboManRec;
        private ComboBoxExt comboSchRec;
        private ComboBoxExt comboPreRecRate;
        private ComboBoxExt comboPreRecTime;
        private ComboBoxExt comboPostRecRate;
        private ComboBoxExt comboPostRecTime;
        private ComboBoxExt comboSdRec;
        private Button btnSave;
        private Button btnCancel;

        //[EOF] SchProgramEditForm.cs
    }
}
