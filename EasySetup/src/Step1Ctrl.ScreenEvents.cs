/*
 * Drives the step-one screen's reactions to events. An error index is turned into a message from
 * the wording table, sent through onMessageEventOccured on the UI thread, and the stored _bSetErr
 * then decides whether the forward button is enabled. Device-detection callbacks add tree items
 * while holding DataLockMutex. The reload button follows per-switch status and link state, the
 * guidance picture is rebuilt on the UI thread, and pFoundSwitch blocks its caller while polling
 * the m_isDetectedSwitch and m_isChangedSwitch flags that other threads set. Failures in most
 * handlers are logged and rethrown as AdminConsoleException with a handler-specific code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Threading;
using System.Text.RegularExpressions;
using EasySetup;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;


namespace EasySetup
{
    /// <summary>
    /// ステップ１の処理
    /// </summary>
    /// <remarks>
    /// 最初に呼び出されるクラス
    /// </remarks>
    public partial class Step1Ctrl : CommonParts
    {
        /// <summary>
        /// Turns an error index into on-screen text and a forward-button state. Both the message
        /// event and the button update go through Invoke, so a worker thread can call this and will
        /// block until the UI thread has run each delegate. The link-up state is logged first, so
        /// every call records it even when the method returns early.
        /// </summary>
        private void psetStep1errormessageToScreen(int selectIndex)
        {

            String strLog = "【運用Pリンクアップ確認-4】運用PCはリンクアップしているか？ => " + EasySetupMain.IsLinkUpOK.ToString();
            Trace.WriteLine(strLog);
            AcCommon.SharedInstance.AppLog.Write(strLog);


            //Link Down時、運用PCをアイコン、キーワードを表示.
            if ( EasySetupMain.IsLinkUpOK == false )
            {
                // With the link down, only the non-revitalization icon is shown. No message is
                // raised, the forward button is not touched, and _bSetErr keeps its previous
                // value.
                pubNonRevitalizationPCIcon();
                return ;
            }

            // Every branch of the switch assigns a string, including the default branch, so once
            // the switch has run the null check below always passes.
            string showMessage = null;


            // When onMessageEventOccured is null the switch is skipped, so _bSetErr keeps its previous value. The
            // forward button below is then set from whatever the last call left.
            if (this.onMessageEventOccured != null)
            {
                // Most cases join two wording entries with a newline. For example, index 5 gives
                // GetWord(6010), a newline, then GetWord(6011), and sets _bSetErr to 1, so the
                // forward button ends up disabled. Cases 22 and 23 use a single entry. Several
                // indexes share their second line, for instance 7, 37 and 38 all end with 6014,
                // and 25 repeats the text of 17. Only case 0 sets _bSetErr to 0, only case 32 sets
                // it to 2, and every other case, including default, sets it to 1.
                switch (selectIndex)
                {
                    // Index 0 is the clear state. An empty message is still raised, which replaces
                    // any earlier error text, and _bSetErr = 0 lets the forward button enable.
                    case 0:
                        showMessage = "";
                        _bSetErr = 0;
                        break;
                    case 1:   //&command=1740 (C501)

                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6005);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6006);
                        _bSetErr = 1;
                        break;
                    case 2:  //&command=1780 (C181)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6075);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6007);
                        _bSetErr = 1;
                        break;
                    case 3:  //&command=1730 (C500)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6008);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6100);
                        _bSetErr = 1;
                        break;
                    case 4:   //&command=1740 (C501)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6009);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6080);
                        _bSetErr = 1;
                        break;
                    case 5:   //&command=1750 (C060)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6010);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6011);
                        _bSetErr = 1;
                        break;
                    case 6:   //&command=17b0 (C060)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6012);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6079);
                        _bSetErr = 1;
                        break;
                    case 7:   //&command=1110 (AW-RE)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6013);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6014);
                        _bSetErr = 1;
                        break;
                    case 37:   //&command=1110 (AW-PB)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6131);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6014);
                        _bSetErr = 1;
                        break;
                    case 38:   //&command=1110 (AW-PB)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6132);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6014);
                        _bSetErr = 1;
                        break;

                    case 8:   //&command=1110 (AW-RE)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6015);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6080);
                        _bSetErr = 1;
                        break;
                    case 9:   //Missing Parm
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6016);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6017);
                        _bSetErr = 1;
                        break;
                    case 10:   //Not Match Name
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6018);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6006);
                        _bSetErr = 1;
                        break;
                    case 11:   //Not Supported Model(Only AW-SE¥AW-RP)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6019);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6020);
                        _bSetErr = 1;
                        break;
                    case 35:   //AW-SE055
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6129);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6020);
                        _bSetErr = 1;
                        break;
                    case 36:  //AW-SE055-H
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6130);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6020);
                        _bSetErr = 1;
                        break;
                    case 12:   //Not Supported Model(Only AW-SE¥AW-RE¥AW-RP)
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6022);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6101);
                        _bSetErr = 1;
                        break;
                    case 32:   //Not Master Error.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6102);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6103);
                        // This is the only case that stores 2. pButtonForwordEnabled only tests
                        // for 0, so within this file 2 disables the forward button exactly as 1
                        // does.
                        _bSetErr = 2;
                        break;
                    case 33:   //Not Slave Error.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6104);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6105);
                        _bSetErr = 1;
                        break;
                    case 34:
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6106);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6107);
                        _bSetErr = 1;
                        break;
                    case 13:   //Has no Video
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6023);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6021);
                        _bSetErr = 1;
                        break;
                    case 14:   //Has no Video
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6024);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6021);
                        _bSetErr = 1;
                        break;
                    case 15:   //Has no Video
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6025);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6021);
                        _bSetErr = 1;
                        break;
                    case 16:   //Has no Video
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6026);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6021);
                        _bSetErr = 1;
                        break;
                    case 17:   //Missing Tag_comments
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6027);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6004);
                        _bSetErr = 1;
                        break;
                    case 18:   //Not Swap Unit
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6028);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6004);
                        _bSetErr = 1;
                        break;
                    case 19:
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6030);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6029);
                        _bSetErr = 1;
                        break;
                    case 20:
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6031);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6029);
                        _bSetErr = 1;
                        break;

                    case 21:   //Missing ILL
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6032);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6029);
                        _bSetErr = 1;
                        break;
                    case 22:   //Missing SSID/pw
                        // Single-line message taken from the 4000-range wording entries, with no
                        // second line appended.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(4031);
                        _bSetErr = 1;
                        break;
                    case 23:   //Missing OSD
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(4037);
                        _bSetErr = 1;
                        break;
                    case 24:   //Missing GW/DNS
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6091);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6092);
                        _bSetErr = 1;
                        break;
                    case 25:   //Missing Mute.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6027);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6004);
                        _bSetErr = 1;
                        break;
                    case 26:   //Missing CAMIP.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6085);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6086);
                        _bSetErr = 1;
                        break;
                    case 27:   //ERC0102x.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6087);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6088);
                        _bSetErr = 1;
                        break;
                    case 28:            //カメラポートが開けませんでした。
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6083);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6084);
                        _bSetErr = 1;
                        break;
                    case 29:            //中止
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6093);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6094);
                        _bSetErr = 1;
                        break;
                    case 31:   //GWIPAddress invalid.
                        showMessage = AcCommon.SharedInstance.WordingCtrl.GetWord(6097);
                        showMessage += Environment.NewLine;
                        showMessage += AcCommon.SharedInstance.WordingCtrl.GetWord(6098);
                        _bSetErr = 1;
                        break;

                    // An index with no case still raises an empty message and disables the forward
                    // button. The unmatched code is written to both the app log and the trace.
                    default:
                        showMessage = "";
                        _bSetErr = 1;

                        AcCommon.SharedInstance.AppLog.Write("■■■エラーメッセージ表示エラー■■■ 該当エラーコードなし code=" + selectIndex);
                        Trace.WriteLine("■■■エラーメッセージ表示エラー■■■ 該当エラーコードなし code=" + selectIndex);
                        break;
                }
                // The message is wrapped as a DetectEventMessage of kind 1. Invoke is synchronous,
                // so the handler has finished before the button update that follows.
                if (showMessage != null)
                    this.Invoke(new MessageEventHandler(onMessageEventOccured), new DetectEventMessage(1, showMessage));
            }

            // Runs on the UI thread whether or not onMessageEventOccured was set, so the button always reflects the
            // current _bSetErr.
            this.Invoke(new delegateInvokeNoParam(pButtonForwordEnabled));
        }

        /// <summary>
        /// Maps the shared _bSetErr onto the main window's forward button: 0 enables it and any
        /// other value disables it. It touches a control, so it must run on the UI thread, which is
        /// why the caller reaches it through Invoke.
        /// </summary>
        private void pButtonForwordEnabled()
        {

            if (_bSetErr == 0)
            {
                EasySetupMain.mainWindow.btnForward.Enabled = true;
            }
            else
            {
                EasySetupMain.mainWindow.btnForward.Enabled = false;
            }
        }


        /// <summary>
        /// 機器情報検出で機器情報を取得した際に通知される処理
        /// </summary>
        /// <param name="deviceType">機器情報配列</param>
        private void Step1Ctrl_onAddTreeDetectDevice(AcCommon.SystemAdmin.eSaDeviceKinds deviceType)
        {
            // Detection callback. The tree refresh runs only while DataLockMutex is held, so it is
            // serialized with any other code that takes the same mutex around the device data.
            SharedInstance.AppLog.Write("[APP][Step1Ctrl_onAddTreeDetectDevice][機器検出] 情報１：コールバック ロック取得");

            // WaitOne blocks the callback's thread until the mutex is free, so a long holder
            // elsewhere delays the tree update.
            DataLockMutex.WaitOne();

            prvtAddItemsToDeviceTree();

            DataLockMutex.ReleaseMutex();

            SharedInstance.AppLog.Write("[APP][Step1Ctrl_onAddTreeDetectDevice][機器検出] 情報１：コールバック ロック解除");
        }

        /// <summary>
        /// 日付設定ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDateSet_Click(object sender, EventArgs e)
        {
            // Any failure in the shared date-set routine is logged and surfaces as
            // AdminConsoleException code 54.
            try
            {
                this.pubDateSet(); //ベースのクラス:CommonParts頭上の定義参照
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(54);
            }
        }

        /// <summary>
        /// Step1Ctrl の初期化を実施する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Step1Ctrl_Load(object sender, EventArgs e)
        {

            // On load, the guidance image for the main-window model is shown. Going through
            // ShowGuidanceImage also rebuilds the picture control and applies the recorder model
            // if one has been detected.
            ShowGuidanceImage(ModelMNO.EasySettingMainWindow);
        }

        // ツリー選択が変更された時の処理
        private void vwDeviceTree_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            // Whenever a node becomes selected, its selection is cleared straight away, so the
            // device tree never keeps a highlighted row. A null SelectedNode means nothing is
            // selected and is ignored.
            try
            {
                NetworkTreeView vwDeviceTree = (NetworkTreeView)sender;
                NetworkTreeNode n = vwDeviceTree.SelectedNode;

                if (n == null)
                {
                    return;
                }
                n.Selected = false;
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                throw new AdminConsoleException(53);
            }
        }

        /// <summary>
        /// 機器の全選択チェック用
        /// </summary>
        private void prvtButtonReloadEnabled()
        {
            //スイッチが画面に表示されていれば、画面の再読み込みボタンを押す事ができます
            List<MergeCameraInfo> tmpLstSwitchInfo = null;

            // Counts the switches whose status code is 0. Reload is only allowed when that count
            // equals the number of listed switches.
            int nSelectSW = 0;

            try
            {
                //map参照エラー対応
                lock (EasySetupMain.deviceManager.ListSwitchInfo)
                {
                    tmpLstSwitchInfo = new List<MergeCameraInfo>(EasySetupMain.deviceManager.ListSwitchInfo);
                }


                foreach (MergeCameraInfo info in tmpLstSwitchInfo)
                {
                    if (0 == EasySetupMain.deviceManager.GetSwitchStatus(info.MacAddr))
                    {
                        nSelectSW++;
                    }
                }

                // Example: with three switches of which two report status 0, the counts are 2 and
                // 3, so reload is disabled. With an empty list both counts are 0, so reload is
                // enabled.
                if (nSelectSW == tmpLstSwitchInfo.Count)
                {
                    EasySetupMain.mainWindow.btnReload.Enabled = true;
                }
                else
                {
                    EasySetupMain.mainWindow.btnReload.Enabled = false;
                }

                //Link Down時、再検索ボタン非活性
                if (EasySetupMain.IsLinkUpOK == false)
                {
                    EasySetupMain.mainWindow.btnReload.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_ABORT);
            }
        }

        /// <summary>
        /// 接続機器の誘導画像表示
        /// </summary>
        /// <param name="modelNo">機種</param>
        private void ShowGuidanceImage(ModelMNO modelNo)
        {
            // When called off the UI thread, the method re-invokes itself synchronously on the UI
            // thread and returns. The control work below therefore always runs on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new DelegateShowGuidanceImage(ShowGuidanceImage), modelNo);
                return;
            }
            try
            {
                // The previous picture control is removed before a new one is created, so the
                // panel holds only the current guidance image.
                if (m_picGuidanceSwitch != null)
                {
                    pnlGuidanceImage.Controls.Remove(m_picGuidanceSwitch);
                }

                m_picGuidanceSwitch = PictureGuidanceSwitch.CreateInstance(modelNo);
                // Only when a recorder has been detected and the merged recorder list is not empty
                // is the first entry's model copied onto the picture. Otherwise the picture keeps
                // whatever CreateInstance gave it.
                if (m_isDetectRecorder)
                {
                    if (EasySetupMain.deviceManager.ListMergeRecorderInfo.Count > 0)
                    {
                        m_picGuidanceSwitch.ModelNoRecorder = (ModelRecorder)EasySetupMain.deviceManager.ListMergeRecorderInfo[0].ModelNo;
                    }
                }
                pnlGuidanceImage.Controls.Add(m_picGuidanceSwitch);
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(57);
            }
        }


        /// <summary>
        /// エラーメッセージ領域表示制御
        /// </summary>
        /// <param name="visible">true:表示 false:非表示</param>
        private void prvtVisibleErrorMessageArea(bool visible)
        {
            try
            {
                // Only lblErrMsg_1 is shown or hidden here. A failure is rethrown with
                // INT_ERROR_CONNECT_CAMPORT.
                EasySetupMain.mainWindow.lblErrMsg_1.Visible = visible;
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERROR_CONNECT_CAMPORT);
            }
        }

        /// <summary>
        /// スイッチの検出を行う
        /// </summary>
        /// <returns>0:検出 1:未検出 -1:中断</returns>
        private int pFoundSwitch()
        {
            // Blocks the calling thread, polling every 300 ms until a switch is found, a switch
            // change is seen, or SwtchDetectTime seconds have passed. The change flag is tested
            // before the detection flag, so a change wins if both are set. For example, with
            // SwtchDetectTime at 30 the loop sleeps roughly 100 times before it gives up.
            int nFoundSwitch;

            string strLog = null;

            try
            {
                DateTime dtStart = DateTime.Now;

                //タイムアウト以内、２通りの動作
                //1) スイッチが見つかる
                //2) スイッチ交換を検知する
                do
                {

                    if (m_isChangedSwitch == true)
                    {
                        strLog = string.Format("[APP][pFoundSwitch][機器検出] 情報１：スイッチ交換を検知, false で復帰 => 「中断」でツール終了しかできない");

                        SharedInstance.AppLog.Write(strLog);
                        Trace.WriteLine(strLog);

                        nFoundSwitch = -1;      //-1:中断
                        break;
                    }

                    //何処のスレッドでスイッチを見つけても呼ばれますが; (真)
                    if (m_isDetectedSwitch == true)
                    {
                        // m_isDetectedSwitch is set by whichever detection thread finds a switch,
                        // so this loop only reads it.
                        nFoundSwitch = 0;       //0:見つかりました。
                        break;
                    }

                    // The sleep comes before the time check, so even with SwtchDetectTime at 0 one
                    // 300 ms wait happens. In that case 0.3 s >= 0 holds and the method returns 1
                    // on the first pass.
                    Thread.Sleep(300); //300ミリ秒待つ

                    TimeSpan tspan = DateTime.Now - dtStart;

                    // At timeout on a later run, when the completion file exists and the switch
                    // model flag is set, a missing switch is treated as a swap and the result is
                    // -1 rather than 1.
                    if (tspan.TotalSeconds >= EasySetupMain.deviceManager.SwtchDetectTime)
                    {
                        //（２回目以降の処理の場合、）スイッチを機器再検出時表示したかチェックが必要.
                        if (EasySetupMain.IsExistCompFile == true && EasySetupMain.mainWindow.m_IsMnoSwitch == true)
                        {
                            strLog = string.Format("[APP][pFoundSwitch][機器検出] 情報２：スイッチ交換を検知, false で復帰 => 「中断」でツール終了しかできない");

                            SharedInstance.AppLog.Write(strLog);
                            Trace.WriteLine(strLog);

                            // Setting the flag makes it persist, so any later call hits the first
                            // check and returns -1 immediately without waiting.
                            m_isChangedSwitch = true;

                            nFoundSwitch = -1;      //-1:中断.

                            break;
                        }
                        nFoundSwitch = 1;       //1:見つからなかった.
                        break;
                    }

                } while (true);

            }
            catch (Exception ex)
            {

                // Any exception in the loop is logged and rethrown as
                // INT_ERRORCODE_20MINUTES_OVER_CAMERA, so callers never receive a result code for
                // a failed wait.
                SharedInstance.AppLog.Write(ex.ToString());
                Trace.WriteLine(ex.ToString());
                throw new AdminConsoleException(INT_ERRORCODE_20MINUTES_OVER_CAMERA);
            }

            return nFoundSwitch;
        }

        #region "リソース クリーンアップ"

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-generated components are disposed only on an explicit Dispose and only if
            // the container was created. The base class then releases its own resources in both
            // paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
