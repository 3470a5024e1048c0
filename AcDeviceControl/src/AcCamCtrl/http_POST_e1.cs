/*
 * Sends a camera its settings as a series of HTTP POSTs while holding the ExecutiveParallel lock
 * inherited from DeviceCtrl. Start does the whole transfer on its calling thread. It builds a
 * ProtocolHttp from the constructor data and the timeout and retry properties, then walks a
 * per-model chain of positions. For each position it fetches the block text and hands it to
 * Tx_cam_evr, which posts it with up to four attempts. Progress and outcome sit in end_code,
 * exe_code and nHttpState, which CheckEnd, CheckExe and CheckHttpState return for polling. fb,
 * Stop, close and Dispose all release the lock, and each clears f_Lock first, so only the first
 * release acts.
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
    public class http_POST_e1 : DeviceCtrl, IDisposable
    {
        /// <summary>
        /// True while this object holds the ExecutiveParallel lock; every release path tests and
        /// clears it, so the lock is released at most once per Start.
        /// </summary>
        bool f_Lock = false;

        //プロトコルオブジェクト
        private Lorvolin.Bus.AdminConsole.AcProtocol.ProtocolHttp cHttp;
        /// <summary>
        /// Status of the most recent HttpPost attempt; it stays zero until the first post.
        /// </summary>
        private Int32 nHttpState;

        private string http;
        private string Host;
        private string user;
        private string pass;
        private string para;
        private UInt32 PORTnumber;
        private int cam_no;
        private int exe_code;
        /// <summary>
        /// Starts at -1, so the first pass of Start's loop makes it 0; it then counts passes and is
        /// set back to 0 at every finish.
        /// </summary>
        private int end_code;

        private int mHttpTimeout;              //送受信タイムアウト
        private int mHttpRetryInterval;        //リトライ間隔
        /// <summary>
        /// Interval and count stay 0 unless the properties are set before Start, which copies them
        /// into the new ProtocolHttp.
        /// </summary>
        private int mHttpRetryCnt;             //リトライ回数

        public http_POST_e1(string xhttp, string xHost, string xuser, string xpass, int xcam_no, ushort xPORTnumber)
        {

            this.end_code = -1;
            this.http = xhttp;
            this.Host = xHost;
            this.user = xuser;
            this.pass = xpass;
            this.cam_no = xcam_no;
            this.para = "";
            this.PORTnumber = xPORTnumber;

            // Only the timeout gets a default here.
            this.mHttpTimeout = 15000;              //通信タイムアウトのデフォルト＝15秒
        }

        /// <summary>
        /// Releases the lock if held; a second call finds f_Lock false and does nothing, so the
        /// paired calls in Start release only once.
        /// </summary>
        void fb()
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
            // A poller can see 23 only until the lock call returns and 0 is set.
            exe_code = 23;
            f_Lock = true;
            this.Lock(LockKids.ExecutiveParallel, true);

            exe_code = 0;

            //プロトコルオブジェクトの初期化

            ProtocolHttp new_chttp = new ProtocolHttp();
            // A new ProtocolHttp is built on every Start, so property changes made between runs
            // apply to the next run.
            cHttp = new_chttp;
            cHttp.HostAddress = Host;
            cHttp.TimeoutSend = mHttpTimeout;
            cHttp.TimeoutRecv = mHttpTimeout;
            cHttp.RetryInterval = mHttpRetryInterval;
            cHttp.RetryCnt = mHttpRetryCnt;
            cHttp.PortNo = (int)PORTnumber;
            cHttp.UserName = user;
            cHttp.Password = pass;

            int l = 0;
            int max;
            // The loop bound is fixed here (get_CAM_EVR_950_START plus 256 for cam_inf 6,
            // otherwise 23), while the model branch below is chosen again on each pass.
            if (SaCamStdafx2.ether_cam[cam_no].cam_inf == 6)
            {
                max = CamNS950Ext.get_CAM_EVR_950_START(0x4000,0x4000) + 256;
            } else {
                max = 23;
            }
            int i = 0;
            if (0 < max) {
                do {
                    end_code = end_code + 1;         //カメラ設定の進捗カウンタ
                    
                    
                    // Each branch sends the block at position l, starting from 0, then takes the
                    // next position from a model table; the loop ends early when l leaves the
                    // range the branch accepts.
                    if (SaCamStdafx2.ether_cam[cam_no].cam_inf == 6)
                    {                                //■■■ NCAM=PLC-S950 ■■■■■■■■■■
                        // A negative position from the table ends the loop, and the run is still
                        // reported as success.
                        if (l < 0) break;            //エラー:EEPROM位置への変換式に該当なし
                        string str950 = CamNS950Ext.get_EEP_data_950(cam_no, l);
                        para = str950;           //カメラパラメータ①
                        // Only this model writes each block to the camera's file log.
                        SaCamStdafx2.ssFileWrite(cam_no, " cam_evr:" + str950);

                        if (Tx_cam_evr(para) < 0)
                        {
                            // On a failed send, the lock is released, progress is reset and code
                            // 14 is set, replacing the 13 that Tx_cam_evr wrote.
                            fb();
                            fb();
                            end_code = 0;
                            exe_code = 14;
                            return;
                        }
                        l = CamNS950Ext.get_CAM_EVR_950_TBL(cam_no, l); //位置変換テーブル
                    }
                    else if(SaCamStdafx2.ether_cam[cam_no].cam_inf == 8)
                    {                                //■■■ NCAM=PLC-S302 ■■■■■■■■■■
                        // Accepts only positions below 3.
                        if (l >= 3) break;
                        string str302 = CamNF302Ext.get_EEP_data_302(cam_no, l);
                        para = str302;           //カメラパラメータ①
                        if (Tx_cam_evr(para) < 0)
                        {
                            fb();
                            fb();
                            end_code = 0;
                            exe_code = 14;
                            return;
                        }
                        l = SaNF302cfg.CAM_EVR_302_TBL[l]; //位置変換テーブル

                    } else if (SaCamStdafx2.ether_cam[cam_no].cam_inf == 10) {
                        //[ CAM=PLC-S502 ]
                        if (l >= 1 || l < 0) break;
                        string str502 = CamNP502Ext.get_EEP_data_502(cam_no, l);
                        para = str502;           //カメラパラメータ①
                        if (Tx_cam_evr(para) < 0) {
                            fb();
                            fb();
                            end_code = 0;
                            exe_code = 14;
                            return;
                        }
                        // Only position 0 passes the guard, so any other table value ends the loop
                        // on the next pass; a value of 0 would resend position 0 until max.
                        l = SaNP502cfg.CAM_EVR_502_TBL[l];//位置変換テーブル


                    } else if (SaCamStdafx2.get_ModelNo(cam_no) == 5)
                    {                                //■■■ NCAM=PLC-S202 ■■■■■■■■■■
                        
                        // Reached for model number 5 when cam_inf is not 6, 8 or 10; it ends only
                        // on a negative position or at max.
                        if (l < 0) break;
                        string str484 = CamNS202Ext.get_EEP_data_484(cam_no, l);
                        para = str484;           //カメラパラメータ①
                        if (Tx_cam_evr(para) < 0)
                        {
                            fb();
                            fb();
                            end_code = 0;
                            exe_code = 14;
                            return;
                        }
                        l = SaNS202cfg.CAM_EVR_TBL_484[l]; //位置変換テーブル
                        

                    }
                    else
                    {
                        // All remaining models accept only positions below 3.
                        if (l >= 3) break;
                        string str202 = CamNS202Ext.get_EEP_data_202(cam_no, l);
                        para = str202;           //カメラパラメータ①
                        if (Tx_cam_evr(para)  < 0)
                        {
                            fb();
                            fb();
                            end_code = 0;
                            exe_code = 14;
                            return;
                        }
                        l = SaNS202cfg.CAM_EVR_TBL[l]; //位置変換テーブル
                    }
                    i = i + 1;
                } while (i < max);
            }
            // A guard break and a full run to max both end here and are both reported as success,
            // code 1.
            fb();
            fb();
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
            // Start's loop reads none of these fields, so a run still in progress continues and
            // later writes its own final codes.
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

        /// <summary>
        /// Only releases the lock; end_code and exe_code are left as they are.
        /// </summary>
        public void close()
        {
            if (f_Lock == true)
            {
                f_Lock = false;
                this.Lock(LockKids.ExecutiveParallel, false);
            }
        }

        /// <summary>
        /// Posts para to the URL in http up to four times; it returns 0 at the first attempt
        /// IsSuccess accepts and -1 after four failures.
        /// </summary>
        private int Tx_cam_evr(string para)
        {
            //カメラへの送信
            Int32 nCount = 0;
            // bSuccess never changes, so the test below simply means the post failed.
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
                if (bSuccess != cHttp.IsSuccess(nHttpState)) //リトライ制御中
                {
                    // ■ [TX]送信失敗、管理ログへの記録
					i = k + 1;
                    // The logged number is the failed attempt, 1 to 4; the sleep also follows the
                    // fourth failure, adding up to four seconds on top of the post timeouts.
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
            // After a -1 return, Start overwrites this with 14.
            exe_code = 13;//通信終了！

            return (-1);


        }


        /// <summary>
        ///  送受信タイムアウトの設定値
        /// </summary>
        public int HttpTimeout
        {
            // Read by Start when it builds the ProtocolHttp, so a change made during a run has no
            // effect on that run.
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
            // Only the disposing path releases the lock; with false nothing is done.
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
