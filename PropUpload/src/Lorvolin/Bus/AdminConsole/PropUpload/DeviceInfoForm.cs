/*
 * Specializes the shared device information dialog for this tool. Each constructor passes its
 * device-type and display options to the base form, sets the application icon, then moves and
 * hides controls the base form already created. When the setup flag is "1", a maintenance icon
 * replaces that icon. On load, focusing a stored control is queued to run after the handler
 * returns.
 */
namespace Lorvolin.Bus.AdminConsole.PropUpload
{
    using System;
	using System.Windows.Forms;
    using System.Drawing;
    using System.IO;
    using Lorvolin.Bus.AdminConsole.AcCommon;	
	
    /// <summary>
    /// Summary of DeviceInfoForm.
    /// </summary>
	public class DeviceInfoForm : AcForms.CmnDeviceInfoForm
	{
        #region "構築/消滅"
        /// <summary>
        /// 標準機能を使用する場合のコンストラクタ
        /// </summary>
        public DeviceInfoForm() : base()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            this.Icon = global::PropUpload.Properties.Resources.Main;
            // The icon is set before InitializeComponent, so the maintenance icon chosen there,
            // when CamMaintenance is "1", replaces this one.
            InitializeComponent();
        }

        /// <summary>
        /// 表示するデバイスが指定でき、最小単位でのコントロールの表示制御が可能なコンストラクタ
        /// </summary>
        /// <param name="supportDevType">取り扱うデバイスの組み合わせ</param>
        /// <param name="showStyle">コントロールの表示flag</param>
		public DeviceInfoForm(AcForms.CmnDeviceInfoForm.DeviceTypes supportDevType, AcForms.CmnDeviceInfoForm.ShowStyle showStyle) : base (supportDevType, showStyle)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            this.Icon = global::PropUpload.Properties.Resources.Main;
            InitializeComponent();
		}

        /// <summary>
        /// 表示するデバイスが指定でき、最小単位でのコントロールの表示制御が可能なコンストラクタ
        /// </summary>
        /// <param name="supportDevType">取り扱うデバイスの組み合わせ</param>
		public DeviceInfoForm(AcForms.CmnDeviceInfoForm.DeviceTypes supportDevType) : base (supportDevType)
		{
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            this.Icon = global::PropUpload.Properties.Resources.Main;
            InitializeComponent();
        }
		#endregion

        #region "イベント処理"

        /// <summary>
        /// イベント処理：フォームロード時の条件の事前設定
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントデータ</param>
		private void DeviceInfoForm_Load(object sender, EventArgs e)
		{
            // m_nFocusCtrl is inherited, and only a value of 0 or more triggers focusing.
            // BeginInvoke queues SetFocus on the UI thread, so it runs after the load handler has
            // finished.
            if (-1 < m_nFocusCtrl)
            {
                DelegateSetFocus delegateSetFocus = SetFocus;
                this.BeginInvoke(delegateSetFocus, new object[] { m_nFocusCtrl });
            }
		}
        #endregion

        #region "メソッド"
        /// <summary>
        /// Adjusts the inherited model label, combo box and backing label, moving them to x
        /// 451–456, shrinking them and hiding them. It also widens the client area to 610 by 204.
        /// CamMaintenance is read through MainApp.SetupFile, which Main loads at startup.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.lblModel.Location = new System.Drawing.Point(451, 9);
            this.lblModel.Size = new System.Drawing.Size(51, 29);
            this.lblModel.Visible = false;
            this.cmbModel.Location = new System.Drawing.Point(456, 45);
            this.cmbModel.Size = new System.Drawing.Size(34, 22);
            this.cmbModel.Visible = false;
            this.lblIPv4From.Location = new System.Drawing.Point(13, 9);
            this.txtIPv4From.Location = new System.Drawing.Point(18, 46);
            this.txtFtpPortNo.Enabled = true;
            this.txtIPv4To.Location = new System.Drawing.Point(187, 46);
            this.lblIPv4To.Location = new System.Drawing.Point(182, 9);
            this.lblRange.Location = new System.Drawing.Point(162, 48);
            this.lblBackModel.Location = new System.Drawing.Point(451, 39);
            this.lblBackModel.Size = new System.Drawing.Size(51, 34);
            this.lblBackModel.Visible = false;
            this.lblBackIPv4AddrTo.Location = new System.Drawing.Point(182, 39);
            this.lblBackIPv4AddrFrom.Location = new System.Drawing.Point(13, 39);
            this.ClientSize = new System.Drawing.Size(610, 204);

            this.ResumeLayout(false);
            this.PerformLayout();

            string strPath = Path.Combine(AcCommon.SharedInstance.DataPath, "AdminConsoleConfig.xml");
            string strFlag = string.Empty;
            MainApp.SetupFile.GetText("CamMaintenance", ref strFlag);
            if ("1" == strFlag)
            {
                // AdminConsoleConfig.xmlよりアイコン変更指示を取得し、アイコン変更
                System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                Icon myIcon = new Icon(myAssembly.GetManifestResourceStream("PropUpload.images.multi-setup.ico"));
                this.Icon = myIcon;
            }
        }
        #endregion

        //
        // 自動生成Methodは不要
        //
	}
}
