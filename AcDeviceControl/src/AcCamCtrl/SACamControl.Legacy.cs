using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    // The members of SACamControl that the legacy camera engine (UpDownLoadExe) reads.
    public partial class SACamControl
    {
        /// <summary>HTTP のリトライ設定を使う要求の種類(ビット 8:CGI)。0 なら各ジョブの既定値</summary>
        public int HttpRetryCgi { get; set; }

        /// <summary>HTTP の送受信タイムアウト(ms)</summary>
        public int HttpTimeout { get; set; }

        /// <summary>HTTP のリトライ間隔(ms)</summary>
        public int HttpRetryInterval { get; set; }

        /// <summary>HTTP のリトライ回数</summary>
        public int HttpRetryCnt { get; set; }

        /// <summary>スロット c にその機種(AcTag.sTP_*)のカメラが登録されているか</summary>
        public bool CamExist(int c, int camInf)
        {
            return SaCamStdafx2.ether_cam[c].check && SaCamStdafx2.ether_cam[c].cam_inf == camInf;
        }
    }
}
