/*
 * Settings page for FTP sending that extends PageRecSrvFtp with a send interval held in property
 * 222. On load it reads that value and shows it, and the two unit radio buttons change how the
 * interval text box is set up. Saving runs the base page's save first, then checks the interval
 * together with the chosen unit and reports any nonzero result against the text box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    public partial class PageRecSrvFtpV12 : PageRecSrvFtp
    {
        /// <summary>
        /// Members without an explicit value count up from the previous one: UserName is 2262002
        /// and AllCamCh is 2262010, CamCh breaks the run, and SendAlm restarts it at 2262011.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,

            NtpSrvAdr = 2262001,
            UserName,
            Password,
            Mode,
            FtpPeriodic,

            SrvDirReg,
            SendFileName,
            SendInterval,
            SendCamCh,
            AllCamCh,
            CamCh = 2000129,

            SendAlm = 2262011,
            SrvDirAlm,
            SendPre,
            SendPost,
            Manipulation,
        }

        public PageRecSrvFtpV12()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Wires the unit radio buttons and the Load handler between SuspendLayout and
        /// ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.radioMinute.CheckedChanged +=  
                new EventHandler(this.radioMinute_CheckedChanged); 
            this.radioSecond.CheckedChanged +=  
                new EventHandler(this.radioSecond_CheckedChanged);
            this.Load += new System.EventHandler(this.PageRecSrvFtp_Load);

            this.ResumeLayout(false);
        }

        private void PageRecSrvFtp_Load(object sender, EventArgs e)
        {
            Single val = 0f;
            MainApp.PropRec.GetValue(222, 
                ref val);

            // Values below 1 keep their fraction, so 0.5 shows as "0.5", while 2.7 is cast to int
            // and shows as "2".
            if (1 > val)
            {
                txtSendInterval.Text = val.ToString();
            }
            else
            {
                txtSendInterval.Text = ((int)val).ToString();
            }
        }

        /// <summary>
        /// 秒単位 変更
        /// </summary>
        private void radioSecond_CheckedChanged(object sender, EventArgs e)
        {
            CommonControl.SetTextProperty(222, txtSendInterval);
        }

        /// <summary>
        /// 分単位 変更
        /// </summary>
        private void radioMinute_CheckedChanged(object sender, EventArgs e)
        {
            txtSendInterval.ValidCharcters = string.Empty;
        }

        /// <summary>
        /// プロパティ設定の値を保存する
        /// </summary>
        /// <returns>保存の成功/失敗</returns>
        public override bool SaveProperties()
        {
            // If the base page fails to save, the interval is not checked.
            if (false == base.SaveProperties())
            {
                return false;
            }

            int val;

            // The unit flag is 0 for seconds and 1 for minutes.
            if (true == radioSecond.Checked)
            {
                val = 0;
            }
            else
            {
                val = 1;
            }

            // Single.Parse throws if the text is not a number; a nonzero result marks the value as
            // rejected.
            int ret = MainApp.PropRec.CheckValue(
                222,
                val,
                Single.Parse(txtSendInterval.Text));
            if (0 != ret)
            {
                CommonControl.Error(this, txtSendInterval, ret);
                return false;
            }
            return true;
        }
    }
}
