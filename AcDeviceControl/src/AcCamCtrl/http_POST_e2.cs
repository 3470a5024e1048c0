/*
 * Sends a camera its settings as HTTP POSTs under the ExecutiveParallel lock, with the same lock
 * handling, status codes and four-attempt sender as http_POST_e1. Here Start fetches every block
 * from CamNS202Ext and passes the starting position only on the first call. It stops when
 * SaCamStdafx2.ssNULL accepts the fetched text or after 2432 blocks. The value of get_CamE_8BF2
 * for the extra index ccc is logged at construction and checked on each pass to pick between two
 * getters.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;


namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    /// <summary>
    /// カメラへのEEPROM登録クラス
    /// </summary>
    public class http_POST_e2 : DeviceCtrl, IDisposable
    {
        bool f_Lock = false;

        //プロトコルオブジェクト
        private Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolHttp cHttp;
        private Int32 nHttpState;

        private string http;
        private string Host;
        private string user;
        private string pass;
        private string para;
        private UInt32 PORTnumber;
        private int cam_no;
        /// <summary>
        /// Index passed to get_CamE_8BF2, kept apart from cam_no, which the block getters take.
        /// </summary>
        private int ccc;
        private int exe_code;
        private int end_code;

        private int mHttpTimeout;              //送受信タイムアウト
        private int mHttpRetryInterval;        //リトライ間隔
        private int mHttpRetryCnt;             //リトライ回数

        public http_POST_e2(string xhttp, string xHost, string xuser, string xpass, int xcam_no, ushort xPORTnumber, int xc)
        {

            this.end_code = -1;
            this.http = xhttp;
            this.Host = xHost;
            this.user = xuser;
            this.pass = xpass;
            this.cam_no = xcam_no;
            this.para = "";
            this.PORTnumber = xPORTnumber;
            this.ccc = xc;

            // Logs the get_CamE_8BF2 value for ccc as a signed byte through __hex_box, with ccc as
            // the log target.
            SaCamStdafx2.ssFileWrite(ccc, "参照 sys202Z["+ccc+"].ulCamE_8BF2=[" + SaCamStdafx2.__hex_box( 
                (sbyte)CamNS202Ext.get_CamE_8BF2(xc) ) + "]");

            this.mHttpTimeout = 15000;              //通信タイムアウトのデフォルト＝15秒
        }

        /// <summary>
        /// A second call does nothing because f_Lock is already false, so Start's paired calls
        /// release only once.
        /// </summary>
        void fc()
        {
            if (f_Lock == true)
            {
                f_Lock = false;
                this.Lock(LockKids.ExecutiveParallel, false);
            }
        }

        /// <summary>
        /// EEPROM登録開始
        ///  exe_code  0 通信途中の状態
        ///            1 通信終了：成功
        ///           13 通信終了：中断
        ///           14 通信終了：失敗
        ///           23 送信準備中
        /// </summary>
        public void Start()
        {
            exe_code = 23;
            f_Lock = true;
            this.Lock(LockKids.ExecutiveParallel, true);

            exe_code = 0;

            //プロトコルオブジェクトの初期化
            ProtocolHttp new_chttp = new ProtocolHttp();
            cHttp = new_chttp;
            cHttp.HostAddress = Host;
            cHttp.TimeoutSend = mHttpTimeout;
                       // Start copies the timeout and retry properties here, so they must be set
                       // before it is called.
                       cHttp.TimeoutRecv = mHttpTimeout;
            cHttp.RetryInterval = mHttpRetryInterval;
            cHttp.RetryCnt = mHttpRetryCnt;
            cHttp.PortNo = (int)PORTnumber;
            cHttp.UserName = user;
            cHttp.Password = pass;

            int i = 0;
            do
            {
                // end_code begins at -1, so the first pass leaves it at 0, and it counts up from
                // there.
                end_code = end_code + 1;         //カメラ設定の進捗カウンタ

                // The first pass gives the getter 0x1000 and every later pass gives -1.
                if (i == 0)
                {
                    // get_CamE_8BF2(ccc) is read on every pass: below 21 selects the 1Byte getter,
                    // otherwise the 128Byte getter.
                    if (CamNS202Ext.get_CamE_8BF2(ccc) < 21)
                    {
                        para = CamNS202Ext.get_CamE_1Byte_202(cam_no, 0x1000);
                    }
                    else
                    {
                        para = CamNS202Ext.get_CamE_128Byte_202(cam_no, 0x1000);
                    }
                }
                else
                {
                    if (CamNS202Ext.get_CamE_8BF2(ccc) < 21)
                    {
                        para = CamNS202Ext.get_CamE_1Byte_202(cam_no, -1);
                    }
                    else
                    {
                        para = CamNS202Ext.get_CamE_128Byte_202(cam_no, -1);
                    }
                }
                // An ssNULL result ends the loop and is reported as success, just like reaching
                // 2432 passes.
                if (SaCamStdafx2.ssNULL(para) == true)
                {
                    break;
                }
 
                if (Tx_cam_evr(para) < 0)
                {
                    // Releases the lock, resets progress and sets 14 over the 13 that Tx_cam_evr
                    // left.
                    fc();
                    fc();
                    end_code = 0;
                    exe_code = 14;
                    return;
                }
                i = i + 1;
            } while (i < 2432);
            fc();
            fc();
            end_code = 0;
            exe_code = 1;

        }
        /// <summary>
        /// 通信中の状況を返す応答関数
        /// </summary>
        /// <returns>end_code 0 通信終了
        ///                  それ以外 カメラ設定の進捗カウンタ</returns>
        public int CheckEnd()
        {
            return end_code;
        }
        /// <summary>
        /// Startメソッドから返される exe_codeの値に
        /// 記される作業側での進捗状態を返す応答関数
        /// </summary>
        public int CheckExe()
        {
            return exe_code;
        }
        /// <summary>
        /// スレッドの停止
        /// </summary>
        public void Stop()
        {
            // The loop in Start reads neither code nor f_Lock, so a run still in progress
            // continues and later writes its own final codes.
            if (f_Lock == true)
            {
                f_Lock = false;
                this.Lock(LockKids.ExecutiveParallel, false);
            }
            end_code = 0;
            exe_code = 13;//通信終了！
        }

        /// <summary>
        /// プロトコル・ソースからのHTTP応答を返す応答関数
        /// </summary>
        public Int32 CheckHttpState()
        {
            return nHttpState;
        }

        public void close()
        {
            if (f_Lock == true)
            {
                f_Lock = false;
                this.Lock(LockKids.ExecutiveParallel, false);
            }
        }

        /// <summary>
        /// Up to four posts; it returns 0 at the first one IsSuccess accepts, otherwise -1.
        /// </summary>
        private int Tx_cam_evr(string para)
        {
            //カメラへの送信
            Int32 nCount = 0;
            bool bSuccess = true;       //リトライ制御

            int i;

            string RecvData = null;

            System.Diagnostics.Debug.WriteLine("■■ " + http + "?" + para);

            RecvData = null;            //受信データの格納（CGIではボディーデータ以外受信しない）
            Int32 k = 0;          //送信回数カウンタ
            
            do
            {
                // POST送信
                nHttpState = cHttp.HttpPost(http, "text/plain;", para, ref nCount, ref RecvData);
                // bSuccess is always true, so this branch runs whenever the post fails.
                if (bSuccess != cHttp.IsSuccess(nHttpState)) //リトライ制御中
                {
                    // ■ [TX]送信失敗、管理ログへの記録
					i = k + 1;
                    // Logs the failed attempt number, 1 to 4, and waits one second, even after the
                    // last attempt.
                    SaCamStdafx2.ssFileWrite(-1, "        .  >     再送" +i+ "回目 " + Host);                
                    System.Threading.Thread.Sleep(1000); //リトライ時は 1秒 待ちを入れる。
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("■■ 成功 ");
                    return 0;
                }
                k = k + 1;

            }
            while ( k < 4);

            System.Diagnostics.Debug.WriteLine("■■ 失敗");
            // Start replaces this with 14 when it sees -1.
            exe_code = 13;//通信終了！

            return (-1);


        }


        /// <summary>
        ///  送受信タイムアウトの設定値
        /// </summary>
        public int HttpTimeout
        {
            // Takes effect only at the next Start, which copies it into a new ProtocolHttp.
            get { return mHttpTimeout; }
            set { mHttpTimeout = value; }
        }
        /// <summary>
        /// リトライ間隔の設定値
        /// </summary>
        public int HttpRetryInterval
        {
            get { return mHttpRetryInterval; }
            set { mHttpRetryInterval = value; }
        }

        /// <summary>
        /// リトライ回数の設定値
        /// </summary>
        public int HttpRetryCnt
        {
            get { return mHttpRetryCnt; }
            set { mHttpRetryCnt = value; }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The lock is released only when disposing is true.
            if (disposing == true)
            {
                if (f_Lock == true)
                {
                    f_Lock = false;
                    this.Lock(LockKids.ExecutiveParallel, false);
                }
            }

        }

        #region IDisposable メンバ
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
