using System;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Net.NetworkInformation;
using LogDownload;


namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    /// <summary>
    /// Device設定クラス
    /// </summary>
    public partial class DeviceInfoForm : CmnDeviceInfoForm
    {
        /// <summary>
        /// 表示用文字一覧
        /// </summary>
        private enum WordId
        {
            /// <summary>
            /// 機器情報設定
            /// </summary>
            Title = 30005018,
            /// <summary>
            /// 対象機器
            /// </summary>
            TargetDevice = 118030,
            /// <summary>
            /// バーバー
            /// </summary>
            BarBar = 10000002,
            /// <summary>
            /// TELNET ポート番号
            /// </summary>
            LabelTelnetPortNo = 10240005,
        }

        /// <summary>
        /// Modelを取得する時に使う。
        /// スーパークラスで作成した時にオーバライドしておきたいから必要。
        /// </summary>
        public override int ModelNo
        {
            get
            {
                // Always returns -1, and any value assigned is thrown away, so this form never
                // reports a specific model.
                return -1;
            }
            set
            {
            }
        }

        /// <summary>
        /// TELNETポート番号
        /// </summary>
        public int TelnetPortNo
        {
            get
            {
                // Throws FormatException for empty or non-numeric text and OverflowException for
                // values beyond Int32. btnSave_Click turns away empty text before closing with OK.
                return Convert.ToInt32(this.txtTelnetPortNo.Text, null);
            }
            set
            {
                this.txtTelnetPortNo.Text = Convert.ToString(value, null);
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public DeviceInfoForm()
            : this(DeviceTypes.RecCam | DeviceTypes.Camera | DeviceTypes.Recorder)
        {
            // The chained two-argument constructor has built the controls and filled them in;
            // building them again here would replace the filled-in telnet controls with blank ones.
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="supportDevType">サポートするデバイス</param>
        /// <param name="showStyle">表示形式</param>
        public DeviceInfoForm(DeviceTypes supportDevType, ShowStyle showStyle)
            :base(supportDevType, showStyle)
        {
            this.InitializeComponent();
            this.Icon = global::LogDownload.Properties.Resources.Main;

            // テキスト情報の設定
            this.TelnetPortNo = 23;

            // Replaces the designer's fixed label text with the wording looked up by its id.
            this.lblTelnetPort.Text = CmnForm.GetWord((int)WordId.LabelTelnetPortNo);
        }

        public DeviceInfoForm(DeviceTypes supportDevType)
            : this(supportDevType, ShowStyle.Add)
        {
            // The chained two-argument constructor has built the controls and filled them in;
            // building them again here would replace the filled-in telnet controls with blank ones.
        }

        #region Event Handler

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        protected override void CmnDeviceInfoForm_Load(object sender, EventArgs e)
        {
            base.CmnDeviceInfoForm_Load(sender, e);
            //入力フィールドの設定
            this.AddTextBox(this.txtTelnetPortNo);
            // Sets the field to half-width numeric input mode.
            this.txtTelnetPortNo.SetInputMode((int)TextBoxExt.InputModes.Numeric);

        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The base handler checks the other fields first; when it rejects them the dialog stays
            // open without the telnet check.
            base.btnSave_Click(sender, e);
            if (DialogResult.OK != this.DialogResult)
            {
                return;
            }

            // None keeps the modal dialog open whatever the base handler set. Only the last line
            // of this method closes it with OK.
            this.DialogResult = DialogResult.None;
            //空白入力のチェック
            if (1 > this.txtTelnetPortNo.Text.Length)
            {
                ShowErrMsg(40000003, 40000002);
                txtTelnetPortNo.Focus();
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
