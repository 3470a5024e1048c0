/*
 * Drives the start screen: a fixed 1024x680 panel of five stacked labels whose title and message
 * are read from the word table at construction. The caller then fills the other three through the
 * pub*Check methods, each picking one of two word IDs, and all writes go through prvtSetText so
 * they may come from any thread. pubStep0toStep1View hides the panel and notifies subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace EasySetup
{
    /// <summary>
    /// Step0 : 開始画面（処理モード、カメラ登録起点、前回構成ファイルの有無を表示する）
    /// </summary>
    public class Step0Ctrl : CommonParts
    {
        /// <summary>Step0 の文言は 5600～5607（5500～5507 は MainWindow の各 Step のタイトルと説明）</summary>
        private enum eWordID
        {
            LBL_TITLE = 5600,
            LBL_MESSAGE = 5601,
        }

        private LabelExt lblTitle;
        private LabelExt lblMessage;
        private LabelExt lblProcessMode;
        private LabelExt lblCamRegistPoint;
        private LabelExt lblCompFile;

        public event MessageEventHandler onMessageEventOccured;

        public Step0Ctrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The loop sets y = 180 + i*60, but lblMessage is 100 tall (240 to 340), so the three
        /// status labels are moved to 360, 400 and 440 afterwards to avoid overlap.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new LabelExt();
            this.lblMessage = new LabelExt();
            this.lblProcessMode = new LabelExt();
            this.lblCamRegistPoint = new LabelExt();
            this.lblCompFile = new LabelExt();
            this.SuspendLayout();
            LabelExt[] labels = { lblTitle, lblMessage, lblProcessMode, lblCamRegistPoint, lblCompFile };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = false;
                labels[i].Location = new Point(87, 180 + i * 60);
                labels[i].Size = new Size(850, i == 1 ? 100 : 40);
                labels[i].Font = new Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + (i == 0 ? 6f : 2f), i == 0 ? FontStyle.Bold : FontStyle.Regular);
                this.Controls.Add(labels[i]);
            }
            this.lblMessage.Location = new Point(87, 240);
            this.lblProcessMode.Location = new Point(87, 360);
            this.lblCamRegistPoint.Location = new Point(87, 400);
            this.lblCompFile.Location = new Point(87, 440);
            this.lblTitle.Text = CmnForm.GetWord((int)eWordID.LBL_TITLE);
            this.lblMessage.Text = CmnForm.GetWord((int)eWordID.LBL_MESSAGE);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = SystemColors.ControlText;
            this.ForeColor = SystemColors.Info;
            this.Location = new Point(0, 0);
            this.Size = new Size(1024, 680);
            this.Name = "Step0Ctrl";
            this.ResumeLayout(false);
        }

        private delegate void delegateSetText(Label label, string text);
        private void prvtSetText(Label label, string text)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread re-enters this method, and the return keeps
                // the label from also being written on the calling thread.
                this.Invoke(new delegateSetText(prvtSetText), label, text);
                return;
            }
            label.Text = text;
        }

        /// <summary>
        /// 処理モード (EasySetup.xml Process/ProcessMode) を表示する
        /// </summary>
        public void pubInitialCheck(int processmode)
        {
            // 0:機器を初期化しない 1:初期化する
            prvtSetText(lblProcessMode, processmode == (int)DeviceManager.PROCESS_TYPE.NON_INITIALIZE
                ? CmnForm.GetWord(5602) : CmnForm.GetWord(5603));
        }

        /// <summary>
        /// カメラ登録起点 (EasySetup.xml CamRegist/CamRegistPoint) を表示する
        /// </summary>
        public void pubCamRegistPointCheck(int camRegistPoint)
        {
            // 0:スイッチの検出を待つ
            prvtSetText(lblCamRegistPoint, camRegistPoint == 0 ? CmnForm.GetWord(5604) : CmnForm.GetWord(5605));
        }

        /// <summary>
        /// 前回の構成ファイルを読めたかを表示する
        /// </summary>
        public void pubCompFileCheck(bool compFileOk)
        {
            prvtSetText(lblCompFile, compFileOk ? CmnForm.GetWord(5606) : CmnForm.GetWord(5607));
        }

        /// <summary>
        /// Step1 へ移る時の表示切替（Step0 の表示を消す）
        /// </summary>
        public void pubStep0toStep1View()
        {
            this.Visible = false;
            if (null != onMessageEventOccured)
            {
                // Raised only when a handler is attached, carrying an empty text.
                onMessageEventOccured(new DetectEventMessage(Screeninfo.SetBoxNo_EasySetup, string.Empty));
            }
        }
    }
}
