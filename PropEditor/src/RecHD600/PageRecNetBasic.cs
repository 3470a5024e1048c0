/*
 * Builds a network-settings page whose constructor fills label and radio-button captions from word
 * and property tables, and whose Load handler copies stored values from MainApp.PropRec into the
 * controls. Values are keyed by numeric property IDs; four-octet addresses travel as byte arrays
 * through GetIpAddress and SetIpAddress. The DHCP radio handler writes the radio state to property
 * 272 through SetDnsComboItems and may then restore the earlier value. PropRec is the shared store
 * that every read and write here goes through, including its IsChanged flag.
 */
using System;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// ネットワーク設定（基本）設定を行う画面です。
    /// </summary>
    public partial class PageRecNetBasic : CommonPageSetup
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecNetBasic()
        {
            // Must run before anything else here, because it creates every control that the
            // caption assignments below dereference.
            InitializeComponent();

            //ラベル
            this.labelHttpPortNum.Text = MainApp.GetWordString((int)WordIds.HttpPortNum);// HTTPポート番号
            this.labelFtpPortNum.Text = MainApp.GetWordString((int)WordIds.FtpPortNum);// FTPポート番号
            this.labelV4SetUp.Text = MainApp.GetWordString((int)WordIds.V4SetUp);// IPv4ネットワーク設定
            this.labelNetPort.Text = MainApp.GetWordString((int)WordIds.NetPort);// ネットワークポート
            this.labelMntPort.Text = MainApp.GetWordString((int)WordIds.MntPort);// メンテナンスポート
            this.labelDhcp.Text = MainApp.GetWordString((int)WordIds.Dhcp);// DHCP
            this.labelIpAdr.Text = MainApp.GetWordString((int)WordIds.IpAdr);// IPアドレス
            this.labelSubnetMask.Text = MainApp.GetWordString((int)WordIds.SubnetMask);// サブネットマスク
            this.labelGateway.Text = MainApp.GetWordString((int)WordIds.Gateway);// デフォルトゲートウェイ
            this.labelLineSpeed.Text = MainApp.GetWordString((int)WordIds.LineSpeed);// 通信速度

            //ラジオボタン
            this.radioClPcPortDhcpOn.Text = MainApp.PropRec.GetString(256, 1);
            this.radioClPcPortDhcpOff.Text = MainApp.PropRec.GetString(256, 0);
        }

        #region ダイアログ イベント処理

        /// <summary>
        /// フォームロード時のイベントを処理する
        /// </summary>
        /// <param name="sender">イベントの発生したオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void PageRecNetBasic_Load(object sender, System.EventArgs e)
        {
            CommonControl.SetTextProperty(250, this.txtHttpPortNum);
            CommonControl.SetTextProperty(251, this.txtFtpPortNum);

            int[] propName;
            int itemCount, propVal;

            // IPアドレスボックスに最大文字数を設定する
            TextBoxExt[] txtCamIpAdr = { this.txtCamIpAdr1, this.txtCamIpAdr2, this.txtCamIpAdr3, this.txtCamIpAdr4 };
            // The four camera address boxes are given property 253's text settings before
            // GetIpAddress fills them from that same property.
            CommonControl.SetTextProperty(253, this.txtCamIpAdr1);
            CommonControl.SetTextProperty(253, this.txtCamIpAdr2);
            CommonControl.SetTextProperty(253, this.txtCamIpAdr3);
            CommonControl.SetTextProperty(253, this.txtCamIpAdr4);

            this.GetIpAddress(253, txtCamIpAdr);
            TextBoxExt[] txtCamSubnetMask = { this.txtCamSubnetMask1, this.txtCamSubnetMask2, this.txtCamSubnetMask3, this.txtCamSubnetMask4 };
            CommonControl.SetTextProperty(254, this.txtCamSubnetMask1);
            CommonControl.SetTextProperty(254, this.txtCamSubnetMask2);
            CommonControl.SetTextProperty(254, this.txtCamSubnetMask3);
            CommonControl.SetTextProperty(254, this.txtCamSubnetMask4);
            this.GetIpAddress(254, txtCamSubnetMask);

            // IPアドレスボックスに最大文字数を設定する
            TextBoxExt[] txtMntPortIpAdr = { this.txtMntPortIpAdr1, this.txtMntPortIpAdr2, this.txtMntPortIpAdr3, this.txtMntPortIpAdr4 };
            CommonControl.SetTextProperty(265, this.txtMntPortIpAdr1);
            CommonControl.SetTextProperty(265, this.txtMntPortIpAdr2);
            CommonControl.SetTextProperty(265, this.txtMntPortIpAdr3);
            CommonControl.SetTextProperty(265, this.txtMntPortIpAdr4);

            this.GetIpAddress(265, txtMntPortIpAdr);
            TextBoxExt[] txtMntPortSubnetMask = { this.txtMntPortSubnetMask1, this.txtMntPortSubnetMask2, this.txtMntPortSubnetMask3, this.txtMntPortSubnetMask4 };
            CommonControl.SetTextProperty(266, this.txtMntPortSubnetMask1);
            CommonControl.SetTextProperty(266, this.txtMntPortSubnetMask2);
            CommonControl.SetTextProperty(266, this.txtMntPortSubnetMask3);
            CommonControl.SetTextProperty(266, this.txtMntPortSubnetMask4);
            this.GetIpAddress(266, txtMntPortSubnetMask);

            TextBoxExt[] txtGateway = { this.txtGateway1, this.txtGateway2, this.txtGateway3, this.txtGateway4 };
            CommonControl.SetTextProperty(267, this.txtGateway1);
            CommonControl.SetTextProperty(267, this.txtGateway2);
            CommonControl.SetTextProperty(267, this.txtGateway3);
            CommonControl.SetTextProperty(267, this.txtGateway4);

            // The gateway boxes are filled from property 255, although they were configured with
            // property 267's text settings above.
            this.GetIpAddress(255, txtGateway);

            //DHCP
            bool bVal = false;
            MainApp.PropRec.GetValue(252, ref bVal);
            // The designer starts with On checked, so when the stored value is false this
            // assignment raises CheckedChanged, and the handler writes property 272 during Load.
            this.radioClPcPortDhcpOn.Checked = bVal;
            this.radioClPcPortDhcpOff.Checked = !bVal;

            //通信速度
            //プロパティ内容初期表示
            propName = null;
            itemCount = 0;

            //HTTPポート番号
            int httpPortNum = 0;
            MainApp.PropRec.GetValue(250, ref httpPortNum);
            this.txtHttpPortNum.Text = httpPortNum.ToString();

            //FTPポート番号
            int ftpPortNum = 0;
            MainApp.PropRec.GetValue(251, ref ftpPortNum);
            this.txtFtpPortNum.Text = ftpPortNum.ToString();

            propVal = 0;

            //インデックス番号のプロパティに登録されている項目を取得
            itemCount = 270;
            // itemCount holds property ID 270 here, and the loop reuses it as the ID for both the
            // option codes and their display strings.
            MainApp.PropRec.GetOption(itemCount, ref propName);

            //プロパティに登録されている項目をコンボボックスにセットする
            for (var i = 0; i < propName.Length; i++)
            {   //プロパティ項目をコンボボックスに追加
                // Each option code is stored as the item's internal value, with its text from
                // GetString(270, code).
                this.comboComLineSpeed.Add(propName[i], MainApp.PropRec.GetString(itemCount, propName[i]));
            }

            MainApp.PropRec.GetValue(270, ref propVal);
            // Runs after the loop, so the list is already populated when the stored value is
            // applied.
            this.comboComLineSpeed.SetInternalVal(propVal);

            //通信速度
            Int32 value = 0;
            MainApp.PropRec.GetValue(271, ref value);
            // The maintenance-port speed appears only as label text, looked up as option string
            // 'value' of property 271.
            this.labelMntLineSpeed.Text = MainApp.PropRec.GetString(271, value);
        }

        #endregion

        /// <summary>
        /// DHCPかどうかチェック
        /// </summary>
        private void radioCameraPortDhcpOn_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when On becomes unchecked, so val is 0 for an Off transition and 1 for an
            // On transition.
            int val = this.ChangePcDhcpValue();

            //プロパティ取得
            int propVal = 0;
            // Read before SetDnsComboItems overwrites 272, so propVal keeps the value from before
            // the click.
            MainApp.PropRec.GetValue(272, ref propVal);

            this.SetDnsComboItems();//プライマリDNSサーバ設定

            //表示内容チェック
            int checkVal = MainApp.PropRec.CheckValue(272, val, propVal);
            // When CheckValue returns 0, the previous value is written back, undoing the write
            // made by SetDnsComboItems.
            if (checkVal == 0) { MainApp.PropRec.SetValue(272, propVal); }
        }

        /// <summary>指定プロパティを保存します。</summary>
        /// <returns>プロパティファイル取得成功：true, 失敗：false</returns>
        public override bool SaveProperties()
        {
            return true;
        }

        /// <summary>
        /// IPアドレスの取得処理
        /// </summary>
        /// <param name="propertyKind">プロパティID</param>
        /// <param name="textBoxString">フォーム内設置のIPアドレスを入力するテキストボックス</param>
        private void GetIpAddress(int propertyKind, TextBoxExt[] textBoxString)
        {
            // The array length follows the number of boxes, four for an IPv4 address.
            byte[] ipAdr = new byte[textBoxString.Length];
            MainApp.PropRec.GetValue(propertyKind, ref ipAdr);
            for (int i = 0; i < textBoxString.Length; i++)
            {
                // Each byte is shown in decimal; for example, bytes {192,168,0,1} fill the boxes
                // with "192", "168", "0" and "1".
                textBoxString[i].Text = ipAdr[i].ToString();
            }
        }

        /// <summary>
        /// IPアドレスの設定処理
        /// </summary>
        /// <param name="propertyKind">プロパティID</param>
        /// <param name="textBoxString">フォーム内設置のIPアドレスを入力するテキストボックス</param>
        private void SetIpAddress(int propertyKind, TextBoxExt[] textBoxString)
        {
            byte[] ipAdr = new byte[textBoxString.Length];
            byte[] val = new byte[textBoxString.Length];
            // The stored bytes are read so that each parsed octet can be compared with them.
            MainApp.PropRec.GetValue(propertyKind, ref val);

            for (int i = 0; i < textBoxString.Length; i++)
            {
                // Byte.Parse throws on empty or non-numeric text and on values above 255, such as
                // "256", so the method stops before anything is saved.
                ipAdr[i] = Byte.Parse(textBoxString[i].Text);
                // 自動保存値なので特に表示内容チェックはしない
                if ((ipAdr[i] != val[i]))
                {
                    // IsChanged belongs to the shared PropRec, and nothing in this method clears
                    // it.
                    MainApp.PropRec.IsChanged = true;
                }
            }
            // 1つでも変更点があるなら全て保存する
            if (MainApp.PropRec.IsChanged)
            {
                // Writes all four octets together; because the flag is shared, an earlier change
                // elsewhere also causes this write even when the octets match the stored bytes.
                MainApp.PropRec.SetValue(propertyKind, ipAdr);
            }
        }

        /// <summary>
        /// DHCPかどうかチェック
        /// </summary>
        /// <returns>DHCP On：1, Off：0</returns>
        protected int ChangePcDhcpValue()
        {
            int val = 0;

            // Any state in which On is not checked maps to 0, including when neither radio is
            // checked.
            if (this.radioClPcPortDhcpOn.Checked)//DHCP On
            {
                val = 1;
            }
            else//DHCP Off
            {
                val = 0;
            }

            return val;
        }

        /// <summary>
        /// プライマリDNSサーバのプロパティをセット
        /// </summary>
        protected void SetDnsComboItems()
        {
            int val = this.ChangePcDhcpValue();
            // Property 272 receives the current radio state immediately, rather than waiting for a
            // later save.
            MainApp.PropRec.SetValue(272, val);
        }
    }
}
