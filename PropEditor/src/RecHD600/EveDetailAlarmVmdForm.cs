/*
 * Edits, one camera at a time, two monitor-action settings and a list of per-alarm
 * recording-camera and preset values, all held in a working copy of the shared recorder
 * properties. The constructor sets the captions and takes the copy. Load reads the alarm count,
 * fills the combos, clones the hidden row template once per alarm and then selects the starting
 * camera. Switching cameras writes the screen back under the old camera number before reading the
 * new one from the copy. Save checks every row with CheckProperties, writes the current camera
 * with SaveProperties and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// The CommonForm base supplies ClonePanel, AddComboBoxItems and SetComboBoxDefaultIndex, which
    /// Load uses to build the rows and fill the combos.
    /// </summary>
    public class EveDetailAlarmVmdForm : CommonForm
    {
        #region attribute & operation define items
        /// <summary>
        /// The member values double as element indexes 0 and 1 of the monitor-action property. Max
        /// is never used in the code shown.
        /// </summary>
        enum Monitor
        {
            No1,
            No2,
            Max
        }

        /// <summary>
        /// 画面タイトルのワードの列挙。
        /// このEnumの値でWordControlのGetWordを呼べば画面タイトルの文字列を取得できる。
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// 列挙型には、0をおかないとエラーになるかもしれないので、
            /// とりあえず置いておく。
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 画面タイトルのワード。
            /// </summary>
            Title = 2232053,
            /// <summary>
            /// ラベルMonitor1テキストのワード。
            /// </summary>
            LabelMonitorAction1 = 2231007,
            /// <summary>
            /// ラベルMonitor2テキストのワード。
            /// </summary>
            LabelMonitorAction2 = 2231008,
            /// <summary>
            /// ラベルCameraテキストのワード。
            /// </summary>
            LabelCamera = 2232005,
            /// <summary>
            /// ラベルRecCamテキストのワード。
            /// </summary>
            LabelRecCam = 2235003,
            /// <summary>
            /// ラベルPresetテキストのワード。
            /// </summary>
            LabelPreset = 2232003,
            /// <summary>
            /// ラベルOutputTrmテキストのワード。
            /// </summary>
            LabelOutputTrm = 2232004,
            /// <summary>
            /// ラベルOperationModeテキストのワード。
            /// </summary>
            LabelOperationMode = 2232050,
            /// <summary>
            /// ラベルTrmNoテキストのワード。
            /// </summary>
            LabelTrmNo = 2100014,
            /// <summary>
            /// ボタンSaveテキストのワード。
            /// </summary>
            ButtonSave = 3000003,
            /// <summary>
            /// ボタンCancelテキストのワード。
            /// </summary>
            ButtonCancel = 10200041,
        }
        #endregion

        #region constructor define items
        /// <summary>
        /// This always holds the camera whose values are on screen. It is updated only after saving
        /// the previous camera.
        /// </summary>
        int m_trmCmdNo;
        /// <summary>
        /// Holds one entry per alarm row, and index i maps to element i of properties 88 and 91 for
        /// the current camera. It stays null until Load runs, so CheckProperties and SaveProperties
        /// depend on Load having finished.
        /// </summary>
        AlarmInfoVmdHD600[] m_controls;
        /// <summary>
        /// All reads and writes through PropRec go to this copy after construction, except the
        /// alarm-count read in Load.
        /// </summary>
        RecProperties m_recorderProperty;
        /// <summary>
        /// Set once in Load. The camera switch uses it as its row count, so it must match
        /// m_controls.Length.
        /// </summary>
        int m_alarmCount;

        /// <summary>
        /// トランスミッタまたはカメラコマンド番号を設定。
        /// </summary>
        public int CameraNo
        {
            get { return m_trmCmdNo; }
            // The setter only stores the number and does not reload or save the screen;
            // comboCamera_SelectedIndexChanged does both around its own assignment.
            set { m_trmCmdNo = value; }
        }

        /// <summary>
        /// Returns the working copy, not the shared settings. It is valid after construction.
        /// </summary>
        public RecProperties PropRec
        {
            get { return this.m_recorderProperty; }
        }

        /// <summary>
        /// クラスデフォルトコンストラクタ
        /// </summary>
        /// <param name="CameraNo">コマンドの指定</param>
        public EveDetailAlarmVmdForm(int CameraNo)
        {
            // This must run first, because every caption assignment below uses controls that it
            // creates.
            InitializeComponent();

            // Stored before Load so that Load can fill the combos and rows for this camera and
            // select it in comboCamera.
            this.m_trmCmdNo = CameraNo;

            // メインタイトルの設定
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            labelMonitor1Action.Text = MainApp.WordCtrl.GetWord(
                (int)WordIds.LabelMonitorAction1);
            labelMonitor2Action.Text = MainApp.WordCtrl.GetWord(
                (int)WordIds.LabelMonitorAction2);

            // The same word serves as the caption of the camera selector and as the heading of the
            // camera column.
            labelEditingCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecCam);
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPreset);
            // labelTrmNo belongs to the hidden row template, and each cloned row label is
            // overwritten with its row number in Load.
            labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTrmNo);

            // ボタンＯＫの設定
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);

            // ボタンキャンセルの設定
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            // The row template is only a pattern for cloning in Load and is never shown.
            this.panelCmdAlarmLst.Visible = false;
            // Edits go to this copy, not to MainApp.PropRec. The caller reads the result from
            // PropRec after DialogResult.OK, and Cancel leaves the shared settings as they were.
            m_recorderProperty = MainApp.PropRec.Copy();
        }
        #endregion

        /// <summary>
        /// 画面ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EveDetailAlarmVmdForm_Load(object sender, EventArgs e)
        {
            // アラーム点数設定
            int count = 0;
            // The alarm count comes from the shared settings, not the copy. It sets how many rows
            // are built and the length of m_controls. Any nonzero return code aborts loading.
            int rt = MainApp.PropRec.GetArrayLength(89, out count);
            // The exception is thrown before m_controls exists, so no rows are built and the
            // exception leaves Load.
            if (rt != 0)
            {
                throw new AdminConsoleException(-1);
            }
            m_alarmCount = count;
            // A count of zero gives an empty array, so no rows appear and the check and save loops
            // do nothing for alarms.
            m_controls = new AlarmInfoVmdHD600[count];

            // This is applied to the template preset box before the loop below clones it for each
            // row.
            CommonControl.SetTextProperty(91, this.txtPreset);

            // Monitor.No1 and No2 also serve as the element index (0 and 1) of property 93 for
            // each camera, matching SaveProperties.
            int selectedIndex = (int)Monitor.No1;
            // Both monitor combos take their items from property 93. SetComboBoxDefaultIndex then
            // picks the stored value for CameraNo at the element given by selectedIndex.
            CommonForm.AddComboBoxItems(this.PropRec, 93, this.comboMonitor1Action);
            // コンボアイテムセット
            CommonForm.SetComboBoxDefaultIndex(this.PropRec, 93, CameraNo, selectedIndex, this.comboMonitor1Action);

            // Moves to element 1 for the second monitor combo.
            selectedIndex = selectedIndex = (int)Monitor.No2;
            CommonForm.AddComboBoxItems(this.PropRec, 93, this.comboMonitor2Action);
            CommonForm.SetComboBoxDefaultIndex(this.PropRec, 93, CameraNo, selectedIndex, this.comboMonitor2Action);

            // The items are added only to the template combo, and each row's combo comes from
            // cloning it in the loop.
            CommonForm.AddComboBoxItems(this.PropRec, 88, this.comboRecCam);

            // CH設定
            for (int i = 0; i < m_alarmCount; i++)
            {
                // Adds one camera entry per alarm row, with i as the first argument and i+1 as its
                // text, so the camera list is as long as the alarm list.
                this.comboCamera.Add(i, (i + 1).ToString());
                Panel panel = new Panel();
                // Each row is laid out from the hidden template panel, one row every template
                // height plus 1 pixel. With the template at Y=36 and height 29, row 2 (i=1) sits
                // at Y=66.
                panel.Location = new Point(
                    this.panelCmdAlarmLst.Location.X,
                    (i * (this.panelCmdAlarmLst.Height + 1)) + this.panelCmdAlarmLst.Location.Y
                    );
                // Size and border are copied from the template so that each row lines up with the
                // column headings.
                panel.Size = this.panelCmdAlarmLst.Size;
                panel.BorderStyle = this.panelCmdAlarmLst.BorderStyle;
                // The row label is 1-based, so row i=0 reads 1.
                LabelExt lbl = this.labelTrmNo.Clone();
                lbl.Text = (i + 1).ToString();
                // The row panel is a new Panel rather than a clone of the template, so each column
                // panel and its inner control are cloned separately and put back together here.
                Panel panelRecCam = base.ClonePanel(this.panelRecCam);
                ComboBoxExt cmb = this.comboRecCam.Clone();
                panelRecCam.Controls.Add(cmb);
                Panel panelPreset = base.ClonePanel(this.panelPreset);
                TextBoxExt txt = this.txtPreset.Clone();
                panelPreset.Controls.Add(txt);
                panel.Controls.Add(lbl);
                panel.Controls.Add(panelRecCam);
                panel.Controls.Add(panelPreset);
                // The rows go into the same table panel that holds the hidden template.
                this.panelTrmAlarmTbl.Controls.Add(panel);

                // The last two arguments are null, so only the panel, label, recording combo and
                // preset box are bound for each row.
                m_controls[i] = new AlarmInfoVmdHD600(panel, lbl, cmb, txt, null, null);

                int val = 0;
                // The return code is ignored here. If the read fails, val keeps 0.
                PropRec.GetValue(88, CameraNo, i, out val);
                // Sets the value through the internal value, which SaveProperties later reads back
                // with GetInternalVal.
                m_controls[i].ComboRecCam.SetInternalVal(val);

                string v = null;
                // The return code of this read is not checked either.
                PropRec.GetValue(91, CameraNo, i, out v);
                m_controls[i].TxtPreset.Text = v;
            }
            // This is set last, after the rows exist, because the SelectedIndexChanged handler
            // reads m_controls and saves through SaveProperties.
            comboCamera.SetInternalVal(CameraNo);
        }

        /// <summary>
        /// プロパティ内容チェック
        /// </summary>
        /// <returns>true: 正常 false: 異常</returns>
        private bool CheckProperties()
        {
            int errCode = 0;
            int index = 0;
            // Each failure throws an AdminConsoleException that carries the control at fault. The
            // first bad row ends the scan, and the catch below reports it.
            try
            {
                // Rows are checked from top to bottom, so if row 2 fails, row 3 is never checked.
                for (index = 0; index < m_controls.Length; index++)
                {
                    // A preset with no recording camera (internal value 0) is rejected, and the
                    // preset box gets the error focus. An empty or null preset text passes this
                    // test.
                    if (m_controls[index].ComboRecCam.GetInternalVal() == 0 &&
                        !string.IsNullOrEmpty(m_controls[index].TxtPreset.Text))
                    {
                        throw new AdminConsoleException(-1, m_controls[index].TxtPreset);
                    }

                    // 録画カメラ入力チェック
                    errCode = PropRec.CheckValue(88, m_controls[index].ComboRecCam.GetInternalVal());
                    // The recording camera is checked before the preset, so a row that fails both
                    // tests reports the combo.
                    if (errCode != 0)
                    {
                        throw new AdminConsoleException(errCode, m_controls[index].ComboRecCam);
                    }

                    // プリセット
                    errCode = PropRec.CheckValue(91, m_controls[index].ComboRecCam.GetInternalVal(), m_controls[index].TxtPreset.Text);
                    // The preset check is also given the row's recording camera, so whether a
                    // preset text is accepted can depend on which camera is chosen.
                    if (errCode != 0)
                    {
                        throw new AdminConsoleException(errCode, m_controls[index].TxtPreset);
                    }
                }
            }
            // 不正な値を検出した場合、更新を促す
            catch (AdminConsoleException ace)
            {
                // The form, the control to flag and the code are passed on. Returning false keeps
                // the dialog open, because btnSave_Click returns before it sets OK.
                CommonControl.Error(this, ace.ErrorControl, ace.ErrorCode);
                return false;
            }
            return true;
        }

        /// <summary>
        /// プロパティの保存
        /// </summary>
        private void SaveProperties(int trmIndex)
        {
            // Element 0 is monitor 1 and element 1 is monitor 2, the same order as the Monitor
            // enum used when reading.
            PropRec.SetValue(93, trmIndex, 0, comboMonitor1Action.GetInternalVal());
            PropRec.SetValue(93, trmIndex, 1, comboMonitor2Action.GetInternalVal());
            // One pair of values is written per alarm row, for elements 0 to m_controls.Length-1
            // of properties 88 and 91.
            for (int i = 0; i < m_controls.Length; i++)
            {
                // The return value of SetValue is not checked here.
                PropRec.SetValue(88, trmIndex, i, m_controls[i].ComboRecCam.GetInternalVal());
                // The preset text is stored exactly as typed, including an empty string.
                PropRec.SetValue(91, trmIndex, i, m_controls[i].TxtPreset.Text);
            }
        }

        /// <summary>
        /// ＯＫボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // 「登録(&O)」ボタンが押されたとき
            this.DialogResult = DialogResult.None;

            // 入力内容をチェック
            if (this.CheckProperties() == false)
            {
                // The form stays open because the handler set DialogResult.None above, which
                // replaces the OK that the button's designer DialogResult would give.
                return;
            }

            // プロパティの保存
            SaveProperties(CameraNo);

            // Closing with OK tells the caller that the PropRec copy holds saved, checked values
            // for the current camera.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Writes the on-screen values back under the old CameraNo before switching, so the edits
        /// to the previous camera are kept in the working copy. No validation runs here, so
        /// unchecked values can be stored this way. Changing the order would write the old camera's
        /// values under the new number.
        /// </summary>
        private void comboCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveProperties(CameraNo);
            // For example, switching from camera 0 to camera 2 saves the rows under 0 on the line
            // above, then reads elements 0 and 1 of property 93 for camera 2.
            this.CameraNo = comboCamera.GetInternalVal();
            int val = 0;
            // A failed read of either monitor setting throws out of the event handler, after the
            // previous camera's values were already saved.
            int rt = PropRec.GetValue(93, CameraNo, (int)Monitor.No1, out val);
            if (rt != 0)
            {
                throw new AdminConsoleException(-1);
            }
            comboMonitor1Action.SetInternalVal(val);

            val = 0;
            rt = PropRec.GetValue(93, CameraNo, (int)Monitor.No2, out val);
            if (rt != 0)
            {
                throw new AdminConsoleException(-1);
            }
            comboMonitor2Action.SetInternalVal(val);

            // Refills every row for the new camera. The rows themselves are not rebuilt, because
            // the alarm count is the same for every camera.
            for (int i = 0; i < m_alarmCount; i++)
            {
                int selval = 0;
                // Unlike the monitor reads above, these row reads ignore the return code, as Load
                // does.
                PropRec.GetValue(88, CameraNo, i, out selval);
                m_controls[i].ComboRecCam.SetInternalVal(selval);
                string text = null;
                PropRec.GetValue(91, CameraNo, i, out text);
                m_controls[i].TxtPreset.Text = text;
            }

        }
        #region Windows Form デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, and the base call runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelEditingCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboCamera = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelTrmAlarmTbl = new System.Windows.Forms.Panel();
            this.panelCmdAlarmLst = new System.Windows.Forms.Panel();
            this.panelPreset = new System.Windows.Forms.Panel();
            this.txtPreset = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.panelRecCam = new System.Windows.Forms.Panel();
            this.comboRecCam = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelTrmNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelPreset = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelRecCam = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelMonitor1Action = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboMonitor1Action = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelMonitor2Action = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.comboMonitor2Action = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelTrmAlarmTbl.SuspendLayout();
            this.panelCmdAlarmLst.SuspendLayout();
            this.panelPreset.SuspendLayout();
            this.panelRecCam.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.labelEditingCamera);
            this.panel1.Controls.Add(this.comboCamera);
            this.panel1.Location = new System.Drawing.Point(18, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 32);
            this.panel1.TabIndex = 0;
            // 
            // labelEditingCamera
            // 
            this.labelEditingCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelEditingCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelEditingCamera.ForeColor = System.Drawing.Color.White;
            this.labelEditingCamera.Location = new System.Drawing.Point(0, 0);
            this.labelEditingCamera.Name = "labelEditingCamera";
            this.labelEditingCamera.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelEditingCamera.Size = new System.Drawing.Size(208, 32);
            this.labelEditingCamera.TabIndex = 0;
            this.labelEditingCamera.Text = "カメラ";
            this.labelEditingCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboCamera
            // 
            this.comboCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCamera.FormattingEnabled = true;
            this.comboCamera.Location = new System.Drawing.Point(221, 5);
            this.comboCamera.Name = "comboCamera";
            this.comboCamera.Size = new System.Drawing.Size(162, 21);
            this.comboCamera.TabIndex = 1;
            this.comboCamera.SelectedIndexChanged += new System.EventHandler(this.comboCamera_SelectedIndexChanged);
            // 
            // panelTrmAlarmTbl
            // 
            this.panelTrmAlarmTbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTrmAlarmTbl.Controls.Add(this.panelCmdAlarmLst);
            this.panelTrmAlarmTbl.Controls.Add(this.panelTitle);
            this.panelTrmAlarmTbl.Location = new System.Drawing.Point(18, 119);
            this.panelTrmAlarmTbl.Name = "panelTrmAlarmTbl";
            this.panelTrmAlarmTbl.Size = new System.Drawing.Size(399, 517);
            this.panelTrmAlarmTbl.TabIndex = 3;
            // 
            // panelCmdAlarmLst
            // 
            this.panelCmdAlarmLst.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelCmdAlarmLst.Controls.Add(this.panelPreset);
            this.panelCmdAlarmLst.Controls.Add(this.panelRecCam);
            this.panelCmdAlarmLst.Controls.Add(this.labelTrmNo);
            this.panelCmdAlarmLst.Location = new System.Drawing.Point(2, 36);
            this.panelCmdAlarmLst.Name = "panelCmdAlarmLst";
            this.panelCmdAlarmLst.Size = new System.Drawing.Size(395, 29);
            this.panelCmdAlarmLst.TabIndex = 21;
            // 
            // panelPreset
            // 
            this.panelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPreset.Controls.Add(this.txtPreset);
            this.panelPreset.Location = new System.Drawing.Point(264, 1);
            this.panelPreset.Name = "panelPreset";
            this.panelPreset.Size = new System.Drawing.Size(132, 29);
            this.panelPreset.TabIndex = 2;
            // 
            // txtPreset
            // 
            this.txtPreset.EnableCopyPaste = true;
            this.txtPreset.LimitedMode = true;
            this.txtPreset.Location = new System.Drawing.Point(27, 4);
            this.txtPreset.Name = "txtPreset";
            this.txtPreset.Size = new System.Drawing.Size(76, 20);
            this.txtPreset.TabIndex = 0;
            this.txtPreset.ValidCharcters = "";
            // 
            // panelRecCam
            // 
            this.panelRecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelRecCam.Controls.Add(this.comboRecCam);
            this.panelRecCam.Location = new System.Drawing.Point(131, 1);
            this.panelRecCam.Name = "panelRecCam";
            this.panelRecCam.Size = new System.Drawing.Size(132, 29);
            this.panelRecCam.TabIndex = 1;
            // 
            // comboRecCam
            // 
            this.comboRecCam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRecCam.FormattingEnabled = true;
            this.comboRecCam.Location = new System.Drawing.Point(30, 4);
            this.comboRecCam.Name = "comboRecCam";
            this.comboRecCam.Size = new System.Drawing.Size(76, 21);
            this.comboRecCam.TabIndex = 0;
            // 
            // labelTrmNo
            // 
            this.labelTrmNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTrmNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTrmNo.ForeColor = System.Drawing.Color.White;
            this.labelTrmNo.Location = new System.Drawing.Point(0, 0);
            this.labelTrmNo.Name = "labelTrmNo";
            this.labelTrmNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTrmNo.Size = new System.Drawing.Size(129, 29);
            this.labelTrmNo.TabIndex = 0;
            this.labelTrmNo.Text = "1";
            this.labelTrmNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTitle.Controls.Add(this.labelPreset);
            this.panelTitle.Controls.Add(this.labelRecCam);
            this.panelTitle.Controls.Add(this.labelCamera);
            this.panelTitle.Location = new System.Drawing.Point(2, 1);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(396, 34);
            this.panelTitle.TabIndex = 20;
            // 
            // labelPreset
            // 
            this.labelPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPreset.ForeColor = System.Drawing.Color.White;
            this.labelPreset.Location = new System.Drawing.Point(264, 0);
            this.labelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(131, 34);
            this.labelPreset.TabIndex = 2;
            this.labelPreset.Text = "プリセット";
            this.labelPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRecCam
            // 
            this.labelRecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelRecCam.ForeColor = System.Drawing.Color.White;
            this.labelRecCam.Location = new System.Drawing.Point(132, 0);
            this.labelRecCam.Name = "labelRecCam";
            this.labelRecCam.Size = new System.Drawing.Size(131, 34);
            this.labelRecCam.TabIndex = 1;
            this.labelRecCam.Text = "録画";
            this.labelRecCam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Size = new System.Drawing.Size(131, 34);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel2.Controls.Add(this.labelMonitor1Action);
            this.panel2.Controls.Add(this.comboMonitor1Action);
            this.panel2.Location = new System.Drawing.Point(18, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(397, 32);
            this.panel2.TabIndex = 1;
            // 
            // labelMonitor1Action
            // 
            this.labelMonitor1Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMonitor1Action.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMonitor1Action.ForeColor = System.Drawing.Color.White;
            this.labelMonitor1Action.Location = new System.Drawing.Point(0, 0);
            this.labelMonitor1Action.Name = "labelMonitor1Action";
            this.labelMonitor1Action.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMonitor1Action.Size = new System.Drawing.Size(208, 32);
            this.labelMonitor1Action.TabIndex = 0;
            this.labelMonitor1Action.Text = "モニター１連動動作";
            this.labelMonitor1Action.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboMonitor1Action
            // 
            this.comboMonitor1Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonitor1Action.FormattingEnabled = true;
            this.comboMonitor1Action.Location = new System.Drawing.Point(221, 5);
            this.comboMonitor1Action.Name = "comboMonitor1Action";
            this.comboMonitor1Action.Size = new System.Drawing.Size(162, 21);
            this.comboMonitor1Action.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel3.Controls.Add(this.labelMonitor2Action);
            this.panel3.Controls.Add(this.comboMonitor2Action);
            this.panel3.Location = new System.Drawing.Point(18, 82);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(397, 32);
            this.panel3.TabIndex = 2;
            // 
            // labelMonitor2Action
            // 
            this.labelMonitor2Action.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelMonitor2Action.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMonitor2Action.ForeColor = System.Drawing.Color.White;
            this.labelMonitor2Action.Location = new System.Drawing.Point(0, 0);
            this.labelMonitor2Action.Name = "labelMonitor2Action";
            this.labelMonitor2Action.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMonitor2Action.Size = new System.Drawing.Size(208, 32);
            this.labelMonitor2Action.TabIndex = 0;
            this.labelMonitor2Action.Text = "モニター２連動動作";
            this.labelMonitor2Action.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboMonitor2Action
            // 
            this.comboMonitor2Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonitor2Action.FormattingEnabled = true;
            this.comboMonitor2Action.Location = new System.Drawing.Point(221, 5);
            this.comboMonitor2Action.Name = "comboMonitor2Action";
            this.comboMonitor2Action.Size = new System.Drawing.Size(162, 21);
            this.comboMonitor2Action.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 647);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(235, 647);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // EveDetailAlarmVmdForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(432, 683);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTrmAlarmTbl);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EveDetailAlarmVmdForm";
            this.Load += new System.EventHandler(this.EveDetailAlarmVmdForm_Load);
            this.panel1.ResumeLayout(false);
            this.panelTrmAlarmTbl.ResumeLayout(false);
            this.panelCmdAlarmLst.ResumeLayout(false);
            this.panelPreset.ResumeLayout(false);
            this.panelPreset.PerformLayout();
            this.panelRecCam.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Dispose checks this for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private LabelExt labelEditingCamera;
        private Panel panelTrmAlarmTbl;
        /// <summary>
        /// Hidden row template. Load reads its location, size and border to place each cloned row.
        /// </summary>
        private Panel panelCmdAlarmLst;
        /// <summary>
        /// Template preset box that is set up in Load and cloned for each row. The check and save
        /// code reads only the clones.
        /// </summary>
        private TextBoxExt txtPreset;
        /// <summary>
        /// Template row label. Its caption is replaced by the row number on each clone.
        /// </summary>
        private LabelExt labelTrmNo;
        /// <summary>
        /// Template recording combo that holds the property 88 items the clones are made from.
        /// </summary>
        private ComboBoxExt comboRecCam;
        private Panel panelTitle;
        private LabelExt labelPreset;
        private LabelExt labelRecCam;
        private LabelExt labelCamera;
        private Panel panel1;
        /// <summary>
        /// Camera selector whose SelectedIndexChanged handler saves the screen and then reloads it.
        /// </summary>
        private ComboBoxExt comboCamera;
        private Panel panel2;
        private Panel panel3;
        private LabelExt labelMonitor2Action;
        private ComboBoxExt comboMonitor2Action;
        private LabelExt labelMonitor1Action;
        private ComboBoxExt comboMonitor1Action;
        /// <summary>
        /// Set to DialogResult.Cancel in the designer and given no Click handler, so it closes
        /// without writing the screen into the copy.
        /// </summary>
        private Button btnCancel;
        private Button btnSave;
        /// <summary>
        /// Template column panels that are passed to ClonePanel for each row.
        /// </summary>
        private Panel panelPreset;
        private Panel panelRecCam;
    }
}
