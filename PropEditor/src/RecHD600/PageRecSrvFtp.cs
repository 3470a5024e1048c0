/*
 * Lets the user view and edit the recorder's FTP settings: server address, user name, password,
 * active or passive mode, send interval unit, alarm directory, pre and post send times, and
 * manipulation detection on or off. The constructor replaces the designer's fixed label texts with
 * strings looked up by WordIds and takes the radio captions from MainApp.PropRec. The Load handler
 * fills both combo boxes from the property options and then copies the stored values into the
 * controls. SaveProperties first checks every field and stops at the first error, and only when
 * all checks pass does it write back the values that differ from the store.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 録画サーバーのFTP設定ページクラス
    /// </summary>
    public partial class PageRecSrvFtp : CommonPageSetup
    {
        /// <summary>
        /// 表示文言のID
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,              ///<ダミー

            NtpSrvAdr = 2262001,    ///<FTPサーバーアドレス
            UserName = 2262002,     ///<ユーザー名
            Password = 2262003,     ///<パスワード
            Mode = 2262004,         ///<操作モード
            FtpPeriodic = 2262005,  ///<定時(日時)送信
            SrvDirReg = 2262006,    ///<サーバーディレクトリ
            SendFileName = 2262007, ///<送信ファイル名

            SendInterval=2262008,   ///<送信間隔
            SendCamCh=2262009,      ///<カメラch送信
            AllCamCh = 2262010,     ///<全CamCh

            CamCh = 2000129,        ///<CamCh

            SendAlm = 2262011,      ///<アラーム送信
            SrvDirAlm = 2262012,    ///<サーバーディレクトリ
            SendPre = 2262013,      ///<プレ送信時間
            SendPost = 2262014,     ///<ポスト送信時間
            Manipulation = 2262015, ///<改ざん検出
        }

        /// <summary>
        /// 項目の数と初期配置座標を決める定数
        /// </summary>
        protected enum NumDefines
        {
            Dummy = 0,
            RowNum = 4,                 // 1ページに配置される項目の行数を指定します
            ColumnNum = 4,              // 1ページに配置される項目の列数を指定します
            OffsetWidth = 16,           // 項目が配置される際の初期横座標を指定します
            OffsetHeight = 10,          // 項目が配置される際の初期縦座標を指定します
            NumOfPage = 16,             // グループ内に作成されるページ数を指定します
        }

        public PageRecSrvFtp()
        {
            // Creates all controls, so it must run before the text assignments below, which would
            // otherwise hit null fields; those assignments then overwrite the designer's Japanese
            // texts.
            InitializeComponent();

            this.labelNtpSrvAdr.Text = MainApp.GetWordString((int)WordIds.NtpSrvAdr);
            this.labelUserName.Text = MainApp.GetWordString((int)WordIds.UserName);
            this.labelPassword.Text = MainApp.GetWordString((int)WordIds.Password);
            this.labelMode.Text = MainApp.GetWordString((int)WordIds.Mode);
            this.labelSendInterval.Text = MainApp.GetWordString((int)WordIds.SendInterval);
            this.labelSndAlm.Text = MainApp.GetWordString((int)WordIds.SendAlm);
            this.labelSrvDirAlm.Text = MainApp.GetWordString((int)WordIds.SrvDirAlm);
            this.labelSrvDirAlm.Text = MainApp.GetWordString((int)WordIds.SrvDirAlm);
            this.labelPreSndTime.Text = MainApp.GetWordString((int)WordIds.SendPre);
            this.labelPostSndTime.Text = MainApp.GetWordString((int)WordIds.SendPost);
            this.labelAlmErr.Text = MainApp.GetWordString((int)WordIds.Manipulation);

            // When no recorder property store exists, the radio buttons keep their designer
            // captions.
            if (MainApp.PropRec != null)
            {
                // Each caption is the store's display string for the option value that the button
                // stands for, so the text shown matches the value SaveProperties writes.
                this.radioActive.Text = MainApp.PropRec.GetString((int)MainApp.PropType.REC_FTP_MODE, (int)MainApp.PropRecFtp.MODE.ACTIVE);
                this.radioPassive.Text = MainApp.PropRec.GetString((int)MainApp.PropType.REC_FTP_MODE, (int)MainApp.PropRecFtp.MODE.PASSIVE);

                this.radioSecond.Text = MainApp.PropRec.GetString((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.SECOND);
                this.radioMinute.Text = MainApp.PropRec.GetString((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.MINUTE);

                this.radioAlmErrOn.Text = MainApp.PropRec.GetString((int)MainApp.PropType.REC_FTP_ALM_ERR, (int)MainApp.PropRecFtp.ALM_ERR.ON);
                this.radioAlmErrOff.Text = MainApp.PropRec.GetString((int)MainApp.PropType.REC_FTP_ALM_ERR, (int)MainApp.PropRecFtp.ALM_ERR.OFF);
            }
        }

        /// <summary>
        /// プロパティエディタが保存されるタイミングで呼び出されます。
        /// 共通ページでは、プロパティエディタのカレントプロパティクラスの保存。
        /// あるいは保存前にデータの整合性、ラベルの表記、その他取得をしたいときに使用できる。
        /// </summary>
        public override bool SaveProperties()
        {
            // Holds the result code of each CheckValue call; zero means the value is accepted, and
            // any other value is passed to CommonControl.Error unchanged.
            int ret = 0;

            // Validation phase: no SetValue call happens until every check below has returned 0,
            // so a failure leaves the store untouched. For example, if the user name check returns
            // nonzero, the password and later fields are not checked and the method returns false.
            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_NTP_SERVER_ADDRESS,
                this.txtNtpSrvAdr.Text);
            if (ret != 0)
            {
                CommonControl.Error(this, this.txtNtpSrvAdr, ret);
                return false;
            }

            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_USER_NAME,
                this.txtUserName.Text);
            if (ret != 0)
            {
                CommonControl.Error(this, this.txtUserName, ret);
                return false;
            }

            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_PASSWORD,
                this.txtPassword.Text);
            if (ret != 0)
            {
                CommonControl.Error(this, this.txtPassword, ret);
                return false;
            }

            // Passive is assumed whenever Active is not checked; a failing mode is always reported
            // on radioActive, whichever button is selected.
            if (radioActive.Checked)
                ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_MODE, (int)MainApp.PropRecFtp.MODE.ACTIVE);
            else
                ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_MODE, (int)MainApp.PropRecFtp.MODE.PASSIVE);
            if (ret != 0)
            {
                CommonControl.Error(this, this.radioActive, ret);
                return false;
            }

            // Minute is assumed whenever Second is not checked; errors are reported on
            // radioSecond.
            if (radioSecond.Checked)
                ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.SECOND);
            else
                ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.MINUTE);
            if (ret != 0)
            {
                CommonControl.Error(this, this.radioSecond, ret);
                return false;
            }

            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_ALM_DIRECTORY,
                this.txtSrvDirAlm.Text);
            if (ret != 0)
            {
                CommonControl.Error(this, this.txtSrvDirAlm, ret);
                return false;
            }

            // The combo boxes are checked by their internal option value, not by the text shown in
            // the list.
            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_PRE_SEND_TIME,
                    this.comboPreSndTime.GetInternalVal());
            if (ret != 0)
            {
                CommonControl.Error(this, this.comboPreSndTime, ret);
                return false;
            }

            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_POST_SEND_TIME,
                    this.comboPostSndTime.GetInternalVal());
            if (ret != 0)
            {
                CommonControl.Error(this, this.comboPostSndTime, ret);
                return false;
            }

            // Manipulation detection is stored as a bool, so only the state of the ON button is
            // passed.
            ret = MainApp.PropRec.CheckValue((int)MainApp.PropType.REC_FTP_ALM_ERR,
                    this.radioAlmErrOn.Checked);
            if (ret != 0)
            {
                CommonControl.Error(this, this.radioAlmErrOn, ret);
                return false;
            }

            //文字列タイプのプロパティを保存
            string tmpStr = null;
            // tmpStr is reused for each string property; each GetValue call overwrites it before
            // the comparison.
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_NTP_SERVER_ADDRESS, ref tmpStr);
            if (this.txtNtpSrvAdr.Text != tmpStr)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_NTP_SERVER_ADDRESS, this.txtNtpSrvAdr.Text);
                // A value is written and IsChanged set only when the control differs from the
                // store. IsChanged is never set back to false here, so a true flag set earlier
                // stays true.
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_USER_NAME, ref tmpStr);
            if (this.txtUserName.Text != tmpStr)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_USER_NAME, this.txtUserName.Text);
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_PASSWORD, ref tmpStr);
            if (this.txtPassword.Text != tmpStr)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_PASSWORD, this.txtPassword.Text);
                MainApp.PropRec.IsChanged = true;
            }

            //数値タイプのプロパティを保存
            int tmpInt = 0;

            // The alarm directory is a string property and is compared through tmpStr, like the
            // three properties above.
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_ALM_DIRECTORY, ref tmpStr);
            if (this.txtSrvDirAlm.Text != tmpStr)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_ALM_DIRECTORY, this.txtSrvDirAlm.Text);
                MainApp.PropRec.IsChanged = true;
            }

            // tmpInt receives the stored option value, which is compared with the combo's internal
            // value.
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_PRE_SEND_TIME, ref tmpInt);
            if (this.comboPreSndTime.GetInternalVal() != tmpInt)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_PRE_SEND_TIME,
                    this.comboPreSndTime.GetInternalVal());
                MainApp.PropRec.IsChanged = true;
            }

            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_POST_SEND_TIME, ref tmpInt);
            if (this.comboPostSndTime.GetInternalVal() != tmpInt)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_POST_SEND_TIME,
                    this.comboPostSndTime.GetInternalVal());
                MainApp.PropRec.IsChanged = true;
            }

            //ラジオ型のプロパティを保存
            int radioVal;
            // Converts the pair of radio buttons to the option value used by the store, the same
            // mapping as in the validation phase above.
            if (radioActive.Checked)
                radioVal = (int)MainApp.PropRecFtp.MODE.ACTIVE;
            else
                radioVal = (int)MainApp.PropRecFtp.MODE.PASSIVE;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_MODE, ref tmpInt);
            if (radioVal != tmpInt)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_MODE, radioVal);
                MainApp.PropRec.IsChanged = true;
            }

            if (radioSecond.Checked)
                radioVal = (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.SECOND;
            else
                radioVal = (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.MINUTE;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, ref tmpInt);
            if (radioVal != tmpInt)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, radioVal);
                MainApp.PropRec.IsChanged = true;
            }

            //ラジオボタンのプロパティを保存
            bool tmpBool = false;
            // tmpBool receives the stored flag, which is compared directly with the ON button's
            // state.
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_ALM_ERR, ref tmpBool);
            if (this.radioAlmErrOn.Checked != tmpBool)
            {
                MainApp.PropRec.SetValue((int)MainApp.PropType.REC_FTP_ALM_ERR, this.radioAlmErrOn.Checked);
                MainApp.PropRec.IsChanged = true;
            }

            // Reached only after all checks passed and any changed values were written.
            return true;
        }

        private void PageRecSrvFtp_Load(object sender, EventArgs e)
        {
            // Each text box is bound to its property id before its text is filled in further
            // below.
            CommonControl.SetTextProperty((int)MainApp.PropType.REC_FTP_NTP_SERVER_ADDRESS, txtNtpSrvAdr);
            CommonControl.SetTextProperty((int)MainApp.PropType.REC_FTP_USER_NAME, txtUserName);
            CommonControl.SetTextProperty((int)MainApp.PropType.REC_FTP_PASSWORD, txtPassword);

            CommonControl.SetTextProperty((int)MainApp.PropType.REC_FTP_ALM_DIRECTORY, txtSrvDirAlm);

            int[] opt = null;
            int id = 0;

            // The combos are filled here, before SetInternalVal further below selects the stored
            // value among these items.
            id = (int)MainApp.PropType.REC_FTP_PRE_SEND_TIME;
            // GetOption fills opt with the allowed values for the property; each value v is added
            // as an item with GetString(id, v) as its text, in the order GetOption returns them.
            MainApp.PropRec.GetOption(id, ref opt);
            for (int i = 0; i < opt.Length; i++)
                this.comboPreSndTime.Add(opt[i], MainApp.PropRec.GetString(id, opt[i]));

            id = (int)MainApp.PropType.REC_FTP_POST_SEND_TIME;
            // opt is reused; GetOption replaces it with the post send time options.
            MainApp.PropRec.GetOption(id, ref opt);
            for (int i = 0; i < opt.Length; i++)
                this.comboPostSndTime.Add(opt[i], MainApp.PropRec.GetString(id, opt[i]));

            string nstr = null;
            // Passing null by ref lets GetValue supply the stored string, which then becomes the
            // text box content.
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_NTP_SERVER_ADDRESS, ref nstr);
            this.txtNtpSrvAdr.Text = nstr;

            string ustr = null;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_USER_NAME, ref ustr);
            this.txtUserName.Text = ustr;

            string pstr = null;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_PASSWORD, ref pstr);
            this.txtPassword.Text = pstr;

            int num = 0;
            // Any stored value other than ACTIVE shows Passive, so an unexpected value such as 7
            // is displayed as Passive and would be saved back as PASSIVE.
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_MODE, ref num);
            if (num == (int)MainApp.PropRecFtp.MODE.ACTIVE)
            {
                radioActive.Checked = true;
                // Both buttons are set explicitly so that exactly one of the pair is checked after
                // loading.
                radioPassive.Checked = false;
            }
            else
            {
                radioActive.Checked = false;
                radioPassive.Checked = true;
            }

            // num is reset before reuse so that the previous mode value does not carry over.
            num = 0;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_SEND_INTERVAL_UNIT, ref num);
            // Any stored value other than SECOND shows Minute, mirroring the mode mapping above.
            if (num == (int)MainApp.PropRecFtp.SEND_INTERVAL_UNIT.SECOND)
            {
                radioSecond.Checked = true;
                radioMinute.Checked = false;
            }
            else
            {
                radioSecond.Checked = false;
                radioMinute.Checked = true;
            }

            string alm = null;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_ALM_DIRECTORY, ref alm);
            this.txtSrvDirAlm.Text = alm;

            int preTime = 0;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_PRE_SEND_TIME, ref preTime);
            this.comboPreSndTime.SetInternalVal(preTime);

            int postTime = 0;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_POST_SEND_TIME, ref postTime);
            this.comboPostSndTime.SetInternalVal(postTime);

            // Starts as true; GetValue supplies the stored flag, and both buttons are then set
            // from it so that exactly one of ON and OFF is checked.
            bool tmp = true;
            MainApp.PropRec.GetValue((int)MainApp.PropType.REC_FTP_ALM_ERR, ref tmp);
            this.radioAlmErrOn.Checked = tmp;
            this.radioAlmErrOff.Checked = (!tmp);
        }
    }

}
