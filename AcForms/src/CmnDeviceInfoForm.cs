 /*
  * Dialog for entering a device's model, IPv4 address (or an address range when adding), HTTP and
  * FTP ports, user name and password. The constructor fills in label texts with GetWord, fills the
  * model combo box according to the DeviceTypes bit flags it is given, sets input modes and
  * registers text boxes with AddTextBox. TextBox_TextChanged keeps the Save button enabled only
  * while every visible registered box has text. After Load, SetFocus runs through the message
  * queue. btnSave_Click checks the fields in a fixed order and sets DialogResult to OK only when
  * every check passes.
  */
 using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using ACDefine = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// デバイス情報画面
    /// </summary>
    public partial class CmnDeviceInfoForm : Lorvolin.Bus.AdminConsole.AcForms.CmnForm
    {
        /// <summary>
        /// 語句ID
        /// </summary>
        protected enum WordId
        {
            /// <summary>
            /// Invalid value.
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// SeqNo
            /// </summary>
            SeqNo = 30000121,
            /// <summary>
            /// Label Model
            /// </summary>
            LabelModel = 30000122,
            /// <summary>
            /// Label IPアドレス
            /// </summary>
            LabelIPAddress = 10230003,
            /// <summary>
            /// Label HTTP PORT
            /// </summary>
            LabelHttpPort = 10230004,
            /// <summary>
            /// ラベル FTPポート
            /// </summary>
            LabelFtpPort = 10230015,
            /// <summary>
            /// ラベル ユーザ名
            /// </summary>
            LabelUserName = 10230005,
            /// <summary>
            /// ラベル パスワード
            /// </summary>
            LabelPassword = 10230006,
            /// <summary>
            /// Label ～
            /// </summary>
            LabelRange = 30000123,
            /// <summary>
            /// ボタン 保存
            /// </summary>
            ButtonSave = 30000110,
            /// <summary>
            /// ボタン キャンセル
            /// </summary>
            ButtonCancel = 30000111,
            /// <summary>
            /// タイトル
            /// </summary>
            Title = 30000109,
        }

        /// <summary>
        /// Word ids for the error text and title given to ShowErrMsg. Every failed check in
        /// btnSave_Click uses this same pair, so the message does not name the field; only the
        /// focus moved to the failing control shows which one it is.
        /// </summary>
        protected enum ErrorMessageWordId
        {
            /// <summary>
            /// Invalid value.
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// Error title.
            /// </summary>
            ErrTitle = 40000002,
            /// <summary>
            /// Error text.
            /// </summary>
            ErrText = 40000003,
        }

        /// <summary>
        /// 画面表示方法
        /// </summary>
        public enum ShowStyle
        {
            /// <summary>
            /// Add keeps the From–To range controls visible and sets the window title. Edit hides
            /// the To controls in the constructor and keeps the title it already has.
            /// </summary>
            Add,
            Edit
        }

        /// <summary>
        /// デバイス種別
        /// </summary>
        public enum DeviceTypes { Dummy = 0, Recorder = 1, RecorderWithoutHD300 = 2, Camera = 16, Decoder = 32, RecCam = 17,All = 49, Debug = 64, DebugTH205 = 128, PropDownload = 256 }

        /// <summary>
        /// コントロールID
        /// </summary>
        public enum ControlId
        {
            /// <summary>
            /// SetFocus has no branch for None (0) or ModelNo (1), so those ids leave focus where
            /// the form puts it. Default shares the value 0 with None.
            /// </summary>
            None = 0,
            ModelNo = 1,
            IP = 2,
            UserName = 3,
            Password = 4,
            Default = 0
        }

        /// <summary>
        /// 最低入力文字数
        /// </summary>
        public enum MinimumLength
        {
            Dummy = 0,
            IpHttpFtp = 1
        }

        #region メンバ変数
        /// <summary>登録機器対象</summary>
        protected DeviceTypes m_eSupportDeviceType = DeviceTypes.All;

        /// <summary>デバイス種別</summary>
        protected int m_nDeviceType = 0;
        /// <summary>フォーカスコントロール</summary>
        protected int m_nFocusCtrl = 0;
        #endregion

        /// <summary>
        /// Text boxes registered through AddTextBox, which TextBox_TextChanged scans to decide
        /// whether Save is enabled. txtIPv4To is never added, so an empty To box does not disable
        /// Save.
        /// </summary>
        protected List<TextBoxExt> m_textBoxList = new List<TextBoxExt>();

        /// <summary>デバイス種別</summary>
        public virtual int DeviceType
        {
            get { return m_nDeviceType; }
            set { m_nDeviceType = value; }
        }
        /// <summary>連番</summary>
        public int SeqNo
        {
            // The setter puts the SeqNo word in front of the number, so the getter removes that
            // word before converting the rest of the label text to an integer.
            get
            {
                // An empty label gives 0. The setter writes the SeqNo word followed by the number,
                // so the word is removed first. For example, the word followed by "12" gives 12.
                // Any text left that is not a number makes Convert.ToInt32 throw FormatException.
                if (String.IsNullOrEmpty(lblSeqNo.Text)) return 0;
                string word = GetWord((int)WordId.SeqNo) ?? String.Empty;
                string text = lblSeqNo.Text;
                if (text.StartsWith(word, StringComparison.Ordinal))
                    text = text.Substring(word.Length);
                return System.Convert.ToInt32(text);
            }
            // If GetWord returns null, string concatenation treats it as empty, so the label holds
            // just the number.
            set { lblSeqNo.Text = GetWord((int)WordId.SeqNo) + System.Convert.ToString((int)value); }
        }

        public virtual int ModelNo
        {
            get 
            {
                // SelectedItem is cast directly, so every entry in the combo box must be a
                // ComboDeviceModel. When nothing is selected the getter returns -1.
                ComboDeviceModel cdm = (ComboDeviceModel)cmbModel.SelectedItem;
                if (null == cdm)
                    return -1;
                return cdm.ModelNo; 
            }
            set 
            {
                // An entry is selected only when both its device type matches the current
                // DeviceType and its model number matches. So DeviceType must be set before
                // ModelNo. If no entry matches, the current selection stays unchanged.
                int OrigDevType = DeviceType;
                foreach (ComboDeviceModel cdm in cmbModel.Items)
                {
                    if ((OrigDevType == (int)cdm.DeviceType) && (value == cdm.ModelNo))
                    {
                        cmbModel.SelectedItem = cdm;
                        break;
                    }
                }
            }
        }

        public virtual string ModelName
        {
            get
            {
                ComboDeviceModel cdm = (ComboDeviceModel)cmbModel.SelectedItem;
                if (null == cdm)
                    return String.Empty;
                // Returns the item's ToString, which is the text the combo box shows, because no
                // DisplayMember is set.
                return cdm.ToString();
            }
        }
        
        /// <summary>IPアドレス(from)</summary>
        public int IPv4AddrFrom
        {
            get
            {
                return ConvertIp.ToInt(txtIPv4From.Text);
            }
            set
            {
                txtIPv4From.Text = ConvertIp.ToString(value);
            }
        }

        /// <summary>IPアドレス(to)</summary>
        public int IPv4AddrTo
        {
            get
            {
                return ConvertIp.ToInt(txtIPv4To.Text);
            }
            set
            {
                txtIPv4To.Text = ConvertIp.ToString(value);
            }
        }

        /// <summary>HTTPポート番号</summary>
        public int HttpPortNo
        {
            // Convert.ToInt32 throws FormatException on empty text. btnSave_Click checks that the
            // box is not empty before it reads this property.
            get { return System.Convert.ToInt32(txtHttpPortNo.Text); }
            set { txtHttpPortNo.Text = System.Convert.ToString(value); }
        }

        /// <summary>FTPポート番号</summary>
        public int FtpPortNo
        {
            get { return System.Convert.ToInt32(txtFtpPortNo.Text); }
            set { txtFtpPortNo.Text = System.Convert.ToString(value); }
        }

        /// <summary>ユーザ名</summary>
        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        /// <summary>パスワード</summary>
        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        /// <summary>フォーカスコントロール</summary>
        public int FocusCtrl
        {
            get { return m_nFocusCtrl; }
            set { m_nFocusCtrl = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmnDeviceInfoForm()
            : this(DeviceTypes.All)
        {
        }
        public CmnDeviceInfoForm(DeviceTypes supportDevType)
            : this(supportDevType, ShowStyle.Add)
        {
        }

		public CmnDeviceInfoForm(DeviceTypes supportDevType, ShowStyle showStyle)
        {
            // InitializeComponent must run first, because every control used below is created
            // there.
            InitializeComponent();

            // Hiding the To controls also makes btnSave_Click skip the To checks, since those
            // checks test Visible.
            if (ShowStyle.Edit == showStyle)
            {
                //編集の場合は設定範囲分のコントロールを隠す
                lblRange.Visible = false;
                lblIPv4To.Visible = false;
                lblBackIPv4AddrTo.Visible = false;
                txtIPv4To.Visible = false;
            }

            lblModel.Text = GetWord((int)WordId.LabelModel);
            lblIPv4From.Text = GetWord((int)WordId.LabelIPAddress);
            lblIPv4To.Text = lblIPv4From.Text;
            lblRange.Text = GetWord((int)WordId.LabelRange);
            lblHttpPort.Text = GetWord((int)WordId.LabelHttpPort);
            lblFtpPort.Text = GetWord((int)WordId.LabelFtpPort);
            lblUserName.Text = GetWord((int)WordId.LabelUserName);
            lblPassword.Text = GetWord((int)WordId.LabelPassword);
            btnSave.Text = GetWord((int)WordId.ButtonSave);
            btnCancel.Text = GetWord((int)WordId.ButtonCancel);

            // The defaults are set before the boxes are registered, so these assignments do not
            // trigger the Save-button check.
            HttpPortNo = 80;
            FtpPortNo = 21;

            m_eSupportDeviceType = supportDevType;

            //空行(Dummy)を追加する。
            cmbModel.Items.Add(new ComboDeviceModel(SystemAdmin.eSaDeviceKinds.DevUnknown, -1));

            // Bit-flag tests. For example, All = 49 = 1 + 16 + 32: 49 & 2 is 0, so the first
            // branch is skipped; 49 & 1 is 1, so the full recorder list is added. The camera (16)
            // and decoder (32) blocks also pass, because they are separate ifs and not else
            // branches.
            if (DeviceTypes.RecorderWithoutHD300 == (DeviceTypes.RecorderWithoutHD300 & supportDevType))
            {
                for (int i = (int)ACDefine.ModelRecorder.MR_ND300; i < (int)ACDefine.ModelRecorder.NoOfRecorderModels; i++)
                {
                    // In the reduced recorder list, model numbers 4 to 9 are skipped.
                    if (5 == i
                        || 6 == i
                        || 7 == i
                        || 8 == i
                        || 9 == i
                        || 4 == i)
                    {	/* 対象外の機種は表示対象としない */
                        continue;
                    }
                    cmbModel.Items.Add(new ComboDeviceModel(ACDefine.eSaDeviceKinds.DevRecorder, i));
                }
            }
            else if (DeviceTypes.Recorder == (DeviceTypes.Recorder & supportDevType))
            {
                for (int i = (int)ACDefine.ModelRecorder.MR_ND300; i < (int)ACDefine.ModelRecorder.NoOfRecorderModels; i++)
                {
                    cmbModel.Items.Add(new ComboDeviceModel(ACDefine.eSaDeviceKinds.DevRecorder, i));
                }
            }
            if (DeviceTypes.Camera == (DeviceTypes.Camera & supportDevType))
            {
                for (int i = (int)ACDefine.ModelCamera.MC_NF28X; i < (int)ACDefine.ModelCamera.NoOfCameraModels; i++)
                {
                    // Camera model numbers 12 to 15 and 17 to 20 are left out.
                    if (12 == i
                        || 13 == i
                        || 14 == i
                        || 15 == i
                        || 17 == i
                        || 18 == i
                        || 19 == i
                        || 20 == i)
                    {	/* 未対応の機種は表示対象としない */
                        continue;
                    }
                    cmbModel.Items.Add(new ComboDeviceModel(ACDefine.eSaDeviceKinds.DevCamera, i));
                }
            }
            if (DeviceTypes.Decoder == (DeviceTypes.Decoder & supportDevType))
            {
                for (int i = (int)ACDefine.ModelDecoder.GXD400; i < (int)ACDefine.ModelDecoder.NoOfDecoderModels; i++)
                {
                    cmbModel.Items.Add(new ComboDeviceModel(ACDefine.eSaDeviceKinds.DevDecoder, i));
                }
            }

            // Starts on the blank entry, so no model is chosen until the user picks one.
            cmbModel.SelectedIndex = 0;

            // The IP boxes get numeric mode with "." as the extra argument. The port boxes get
            // numeric mode without one.
            txtIPv4From.SetInputMode(TextBoxExt.InputModes.Numeric, ".");
            txtIPv4To.SetInputMode(TextBoxExt.InputModes.Numeric, ".");
            txtHttpPortNo.SetInputMode(TextBoxExt.InputModes.Numeric);
            txtFtpPortNo.SetInputMode(TextBoxExt.InputModes.Numeric);
            txtUserName.SetInputMode(TextBoxExt.InputModes.Special, SaCommonDefine.ValidSpecialStringsDeviceAccessPassword);
            txtPassword.SetInputMode(TextBoxExt.InputModes.Special, SaCommonDefine.ValidSpecialStringsDeviceAccessPassword);

            //最大バイト数．
            txtUserName.MaxLength = 32;
            // Both limits become 32 and replace the designer's 14 and 8, so the designer values
            // never apply at run time.
            txtPassword.MaxLength = 32;

            // Only these five boxes control the Save button. Because the defaults above were set
            // before registering, Save stays disabled until one of these boxes changes text.
            AddTextBox(txtIPv4From);
            AddTextBox(txtHttpPortNo);
            AddTextBox(txtFtpPortNo);
            AddTextBox(txtUserName);
            AddTextBox(txtPassword);

            // Stays disabled until TextChanged finds every visible registered box filled.
            btnSave.Enabled = false;

            if (ShowStyle.Add == showStyle)
                Text = GetWord((int)WordId.Title);
        }

        protected virtual void CmnDeviceInfoForm_Load(object sender, EventArgs e)
        {
			// m_nFocusCtrl starts at 0, so this branch runs unless a caller sets a negative value.
			// With 0, SetFocus changes nothing.
			if (0 <= m_nFocusCtrl)
			{
				//編集ダイアログのドロップダウンリスト表示のため、別スレッドでフォーカスを適用する。
				DelegateSetFocus dsf = new DelegateSetFocus(SetFocus);
				// BeginInvoke queues SetFocus on the form's own thread to run after Load returns,
				// when the controls can take focus.
				BeginInvoke(dsf, new object[] { m_nFocusCtrl });
			}
		}

        /// <summary>
        /// デバイス情報フォームのフォーカスを設定する
        /// </summary>
        /// <param name="controlId">コントロールID</param>
        protected void SetFocus(int controlId)
        {
            if ((int)ControlId.IP == controlId)
                txtIPv4From.Focus();
            else if ((int)ControlId.UserName == controlId)
                txtUserName.Focus();
            else if ((int)ControlId.Password == controlId)
                txtPassword.Focus();
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
	    {
            int ipFormatErr;
            // Each check that fails shows the shared error, focuses its control and returns.
            // DialogResult then stays unset and btnSave has no DialogResult of its own, so the
            // dialog stays open. Checks run top to bottom, so the first failure wins.
            if (cmbModel.Visible)
            {
                // Index 0 is the blank entry added in the constructor.
                if (!(0 < cmbModel.SelectedIndex))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    cmbModel.Focus();
                    return;
                }
            }

            if (txtHttpPortNo.Visible)
            {
                // This emptiness check must come before the ProtocolPortNum check further down,
                // because reading HttpPortNo on empty text throws.
                if (!(1 <= txtHttpPortNo.Text.Length))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtHttpPortNo.Focus();
                    return;
                }
            }

            if (txtFtpPortNo.Visible)
            {
                if (!(1 <= txtFtpPortNo.Text.Length))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtFtpPortNo.Focus();
                    return;
                }
            }

            if (txtUserName.Visible)
            {
                if (!SharedInstance.ChkParam.CheckDeviceAccessUserName(txtUserName.Text))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtUserName.Focus();
                    return;
                }
            }

            if (txtPassword.Visible)
            {
                if (!SharedInstance.ChkParam.CheckDeviceAccessPassword(txtPassword.Text))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtPassword.Focus();
                    return;
                }
            }

            if (txtIPv4From.Visible)
            {
                ipFormatErr = CheckParam.IpFormat(txtIPv4From.Text);
                // Only a result of 5 from IpFormat is accepted here. The numeric IpValid check
                // runs only after the format passes, because IPv4AddrFrom converts the text.
                if (5 != ipFormatErr)
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtIPv4From.Focus();
                    return;
                }
                if (CheckParam.IpValid(IPv4AddrFrom, 0, 0, 1) != 0)
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtIPv4From.Focus();
                    return;
                }
            }

            // An empty To box means a single address, so the To checks and the range-order check
            // are skipped.
            if (txtIPv4To.Visible && !string.IsNullOrEmpty(txtIPv4To.Text))
            {
                ipFormatErr = CheckParam.IpFormat(txtIPv4To.Text);
                if (5 != ipFormatErr)
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtIPv4To.Focus();
                    return;
                }
                if (CheckParam.IpValid(IPv4AddrTo, 0, 0, 1) != 0)
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtIPv4To.Focus();
                    return;
                }
            }

            if (txtIPv4To.Visible && !string.IsNullOrEmpty(txtIPv4To.Text))
            {
                // The HostToNetworkOrder results are compared as uint, so a top byte of 128 or
                // more does not become negative and the order stays numeric. If From is greater
                // than To, focus goes to From.
                uint from = (uint)IPAddress.HostToNetworkOrder(ConvertIp.ToInt(txtIPv4From.Text));
                uint to = (uint)IPAddress.HostToNetworkOrder(ConvertIp.ToInt(txtIPv4To.Text));
                if (!(from <= to))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtIPv4From.Focus();
                    return;
                }
            }

            if (txtHttpPortNo.Visible)
            {
                // ProtocolPortNum must return 0 for the port when checked against the reserved
                // HTTP ports. The FTP block below does the same with the FTP list.
                if (0 != CheckParam.ProtocolPortNum(HttpPortNo, SaCommonDefine.GetReservedHttpPorts()))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtHttpPortNo.Focus();
                    return;
                }
            }

            if (txtFtpPortNo.Visible)
            {
                if (0 != CheckParam.ProtocolPortNum(FtpPortNo, SaCommonDefine.GetReservedFtpPorts()))
                {
                    base.ShowErrMsg((int)ErrorMessageWordId.ErrText, (int)ErrorMessageWordId.ErrTitle);
                    txtFtpPortNo.Focus();
                    return;
                }
            }

            // Setting DialogResult closes the modal dialog with OK. The caller then reads the
            // values through the public properties.
            this.DialogResult = DialogResult.OK;
	    }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Hidden boxes are skipped. The loop stops at the first visible empty box and disables
            // Save; if there is none, Save is enabled.
            bool isSaveButtonEnabled = true;
            for (int i = 0; i < m_textBoxList.Count; i++)
            {
                if (!m_textBoxList[i].Visible)
                {
                    continue;
                }
                else if (string.IsNullOrEmpty(m_textBoxList[i].Text))
                {
                    isSaveButtonEnabled = false;
                    break;
                }
            }
            btnSave.Enabled = isSaveButtonEnabled;
        }

        protected void AddTextBox(TextBoxExt newTextBox)
        {
            // Each call attaches the handler once. Registering the same box twice would run the
            // check twice for each change.
            newTextBox.TextChanged += new EventHandler(TextBox_TextChanged);
            m_textBoxList.Add(newTextBox);
        }

		/// <summary>
		/// 別スレッドでフォーカスを適用するためのデリゲート
		/// </summary>
		/// <param name="controlId">コントロールID</param>
		protected delegate void DelegateSetFocus(int controlId);
	}
}
