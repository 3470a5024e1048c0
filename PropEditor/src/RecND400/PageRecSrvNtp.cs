/*
 * Settings page for two record properties, the NTP client mode and the NTP server address, edited
 * through a pair of On/Off radio buttons and a text box. The constructor fills the captions from
 * the word table and from the mode property's own option strings. The Load handler copies the
 * stored values into the controls. SaveProperties validates both control values, then writes back
 * only those that differ from the stored ones and flags the record as changed.
 */
using System;
using Lorvolin.Bus.AdminConsole.PageProperty;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    public partial class PageRecSrvNtp : CommonPageSetup
    {
        /// <summary> 単語帳ID </summary>
        #region WordIds
        protected enum WordIds : int
        {
            /// <summary>ダミー（使用しない） </summary>
            Dummy = 0,
            /// <summary> 時刻調整 </summary>
            TimeAdjust = 2261001,
            /// <summary> NTPサーバーアドレス </summary>
            NtpSrvAdr = 2261002,
        }
        #endregion

        /// <summary> コンストラクタ </summary>
        public PageRecSrvNtp()
            : base()
        {
            InitializeComponent();

            this.labelTimeAdjust.Text = MainApp.WordCtrl.GetWord((int)WordIds.TimeAdjust);
            this.labelNtpSrvAdr.Text = MainApp.WordCtrl.GetWord((int)WordIds.NtpSrvAdr);

            // The radio captions are the option strings of the mode property itself, so they show
            // whatever text the record defines for the On and Off values.
            this.radioTimeAdjustOn.Text = MainApp.PropRec.GetString((int)PropIds.ModeSetNtpClient, (int)NtpClientModeIds.On);
            this.radioTimeAdjustOff.Text = MainApp.PropRec.GetString((int)PropIds.ModeSetNtpClient, (int)NtpClientModeIds.Off);
        }

        /// <summary>
        /// pageForm Onload event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageRecSrvNtp_Load(object sender, EventArgs e)
        {
            CommonControl.SetTextProperty((int)PropIds.ServerNtp, this.txtNtpSrvAdr);

            bool flg = false;
            MainApp.PropRec.GetValue((int)PropIds.ModeSetNtpClient, ref flg);
            // Exactly one radio ends up checked: On when the stored flag is true, Off otherwise.
            this.radioTimeAdjustOn.Checked = flg;
            this.radioTimeAdjustOff.Checked = !flg;

            string str = null;
            MainApp.PropRec.GetValue((int)PropIds.ServerNtp, ref str);
            this.txtNtpSrvAdr.Text = str;
        }

        /// <summary>
        /// プロパティを保存する
        /// </summary>
        public override bool SaveProperties()
        {
            int errCode = (int)ErrorCode.NoError;

            // 各項目の妥当性チェック
            errCode = MainApp.PropRec.CheckValue((int)PropIds.ModeSetNtpClient, this.radioTimeAdjustOn.Checked);
            // Both checks run before any SetValue, so a failure on either control leaves the
            // record untouched; any nonzero code counts as failure and is reported against the
            // control that failed.
            if (errCode != 0)
            {
                CommonControl.Error(this, this.radioTimeAdjustOn, errCode);
                return false;
            }
            errCode = MainApp.PropRec.CheckValue((int)PropIds.ServerNtp, this.txtNtpSrvAdr.Text);
            if (errCode != 0)
            {
                CommonControl.Error(this, this.txtNtpSrvAdr, errCode);
                return false;
            }

            // トランザクションとの差分チェック、実際の保存
            bool flg = false;
            MainApp.PropRec.GetValue((int)PropIds.ModeSetNtpClient, ref flg);
            // Each value is written only when it differs from the stored one, so saving an
            // unchanged page leaves IsChanged as it was.
            if (flg != this.radioTimeAdjustOn.Checked)
            {
                MainApp.PropRec.SetValue((int)PropIds.ModeSetNtpClient, this.radioTimeAdjustOn.Checked);
                MainApp.PropRec.IsChanged = true;
            }
            string str = null;
            MainApp.PropRec.GetValue((int)PropIds.ServerNtp, ref str);
            if (this.txtNtpSrvAdr.Text != str)
            {
                MainApp.PropRec.SetValue((int)PropIds.ServerNtp, this.txtNtpSrvAdr.Text);
                MainApp.PropRec.IsChanged = true;
            }
            return true;
        }
    }
}
