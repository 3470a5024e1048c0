/*
 * Builds a page with one editable row per camera for the display title and the embedded recording
 * title, made by cloning a hidden template row from the designer. The constructor sets the label
 * texts and hides the template. The Load handler gets the camera count from the recorder property
 * store, clones the template that many times and fills each row from the store. SaveProperties
 * checks every row first and only then writes them all back. m_controls holds each row's text
 * boxes by camera index and m_camCount bounds both loops; before Load runs, m_camCount is 0, so
 * SaveProperties checks nothing, writes nothing and returns true.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using PropEditor.Properties;
#endregion Using Directives

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// カメラ別表示・埋込みタイトル設定
    /// </summary>
    public partial class PageRecDispCamTitle : CommonPageSetup
    {
        /// <summary>カメラ数</summary>
        protected int m_camCount = 0;
        /// <summary>カメラ別表示・タイトル表示の配列</summary>
        protected DisplayCameraTitleInfo[] m_controls;

        #region コンストラクタ(PageRecDispCamTitle())
        /// <summary>
        /// カメラ別タイトル設定
        /// </summary>
        public PageRecDispCamTitle()
        {
            // This must run first, because the label and panel fields used below stay null until
            // the designer code creates them.
            InitializeComponent();

            // Each label text is looked up by its WordIds value. labelDisplay and labelEmbeddedRec
            // are also templates that Load clones, so these texts are set before any clone is
            // made.
            labelCameraTitle.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraTitle);
            labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            labelDisplay.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelDisplay);
            labelEmbeddedRec.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEmbeddedRec);

            // The designer row is kept only as a template for position, size, border and child
            // controls, so hiding it leaves only the cloned rows on screen.
            panelTitle.Visible = false;
        }
        #endregion コンストラクタ(PageRecDispCamTitle())

        #region Load イベントハンドラ(PageRecDispCamTitle_Load())
        /// <summary>
        /// カメラ別設定画面 Load イベントハンドラ
        /// </summary>
        ///<param name="sender">イベントソース</param>
        ///<param name="e">イベントデータ</param>
        private void PageRecDispCamTitle_Load(object sender, EventArgs e)
        {
            // The count comes from the array length of the display title property only, and the
            // embedded title is then read with the same indexes. A count of 0 gives an empty
            // m_controls array and no rows.
            MainApp.PropRec.GetArrayLength(PropIndex.RECORDER_DISP_CHANNEL_TITLE, ref m_camCount);
            m_controls = new DisplayCameraTitleInfo[m_camCount];

            // These settings are applied to the template boxes before the loop clones them.
            CommonControl.SetTextProperty(PropIndex.RECORDER_DISP_CHANNEL_TITLE, this.txtDisplay);
            CommonControl.SetTextProperty(PropIndex.RECORDER_DISP_CHANNEL_TITLE_EMBED, this.txtEmbeddedRec);

            // sParam is reused for both reads in each pass, and each GetValue call overwrites it
            // through ref.
            string sParam = String.Empty;
            // パネルの初期化
            for (int cam = 0; cam < m_camCount; cam++)
            {
                // カメラタイトルマスター
                Panel panelTitle = new Panel();
                // Rows are stacked with a 2-pixel gap: Y = cam * (61 + 2) + 3, so cameras 0, 1 and
                // 2 sit at Y 3, 66 and 129 inside panelCameraTitleList, which scrolls once the
                // rows pass its 506-pixel height.
                panelTitle.Location = new Point(this.panelTitle.Location.X, cam * (this.panelTitle.Height + 2) + this.panelTitle.Location.Y);
                panelTitle.Size = this.panelTitle.Size;
                panelTitle.BorderStyle = this.panelTitle.BorderStyle;

                // カメラ番号
                LabelExt cameraNo = this.labelCameraNo.Clone();
                // Camera numbers are shown one-based, so index 0 is labelled "1".
                cameraNo.Text = (cam + 1).ToString();

                // 表示
                Panel panelDisplay = ClonePanel(this.panelDisplay);
                // 表示ラベル
                LabelExt labelDisplay = this.labelDisplay.Clone();
                // Every row gets its own label and text box clones, because a Windows Forms
                // control can belong to only one parent at a time.
                panelDisplay.Controls.Add(labelDisplay);
                // 表示テキストボックス
                TextBoxExt txtDisplay = this.txtDisplay.Clone();
                panelDisplay.Controls.Add(txtDisplay);

                // 埋め込み記録
                Panel panelEmbeddedRec = ClonePanel(this.panelEmbeddedRec);
                // 埋め込み記録ラベル
                LabelExt labelEmbeddedRec = this.labelEmbeddedRec.Clone();
                panelEmbeddedRec.Controls.Add(labelEmbeddedRec);
                // 埋め込み記録テキストボックス
                TextBoxExt txtEmbeddedRec = this.txtEmbeddedRec.Clone();
                panelEmbeddedRec.Controls.Add(txtEmbeddedRec);

                // 部品をまとめる
                panelTitle.Controls.Add(cameraNo);
                panelTitle.Controls.Add(panelDisplay);
                panelTitle.Controls.Add(panelEmbeddedRec);

                // 画面に追加
                this.panelCameraTitleList.Controls.Add(panelTitle);

                // パネルの情報を配列に追加
                m_controls[cam] = new DisplayCameraTitleInfo(txtDisplay, txtEmbeddedRec);

                // プロパティ値を取得して更新
                MainApp.PropRec.GetValue(PropIndex.RECORDER_DISP_CHANNEL_TITLE, (uint)cam, ref sParam);
                // The value read for camera index cam goes into this row's display box.
                txtDisplay.Text = sParam;
                MainApp.PropRec.GetValue(PropIndex.RECORDER_DISP_CHANNEL_TITLE_EMBED, (uint)cam, ref sParam);
                txtEmbeddedRec.Text = sParam;
            }
        }
        #endregion Load イベントハンドラ(PageRecDispCamTitle_Load())

        #region プロパティ保存(SaveProperties())
        /// <summary>
        /// プロパティを保存する
        /// </summary>
        /// <returns>True-成功; False-失敗</returns>
        public override bool SaveProperties()
        {
            // This is set on every path, so the single return always reports the outcome.
            bool result;
            try
            {
                // 各項目の入力チェック
                for (int cam = 0; cam < m_camCount; cam++)
                {
                    //カメラ別表示
                    int nErrorNo = MainApp.PropRec.CheckValue(PropIndex.RECORDER_DISP_CHANNEL_TITLE,
                                        m_controls[cam].TxtDisplay.Text);
                    // A nonzero error number means the text failed the check. The throw stops at
                    // the first bad box: cameras are checked in ascending order, and the display
                    // title comes before the embedded title for each camera.
                    if (nErrorNo != 0)
                    {
                        // The exception carries the failing text box, so the catch can point the
                        // error at that exact row.
                        throw new AdminConsoleException(nErrorNo, m_controls[cam].TxtDisplay);
                    }
                    //カメラ別埋め込み記録
                    nErrorNo = MainApp.PropRec.CheckValue(PropIndex.RECORDER_DISP_CHANNEL_TITLE_EMBED,
                                        m_controls[cam].TxtEmbeddedRec.Text);
                    if (nErrorNo != 0)
                    {
                        throw new AdminConsoleException(nErrorNo, m_controls[cam].TxtEmbeddedRec);
                    }
                }

                // 各項目をプロパティ保存
                for (int cam = 0; cam < m_camCount; cam++)
                {
                    //カメラ別表示
                    MainApp.PropRec.SetValue(PropIndex.RECORDER_DISP_CHANNEL_TITLE,
                        (uint)cam, m_controls[cam].TxtDisplay.Text);
                    //カメラ別埋め込み記録
                    MainApp.PropRec.SetValue(PropIndex.RECORDER_DISP_CHANNEL_TITLE_EMBED,
                        (uint)cam, m_controls[cam].TxtEmbeddedRec.Text);
                }

                // This is reached only after every check has passed and both write loops have
                // finished. Because checking happens fully before writing, a failed check leaves
                // the store unchanged by this call.
                result = true;
            }
            catch (AdminConsoleException ex)
            {
                // エラー表示
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                // Only AdminConsoleException is caught here, so any other exception, including one
                // thrown from SetValue, passes to the caller.
                result = false;
            }
            return result;
        }
        #endregion プロパティ保存(SaveProperties())

        /// <summary>画面文言のID</summary>
        protected new enum WordIds
        {
            /// <summary>
            /// The new modifier hides any base-class member named WordIds, so WordIds in this class
            /// means this enum, whose values are the word IDs passed to GetWord.
            /// </summary>
            Dummy = 0,
            /// <summary>ラベル「タイトル表示・カメラ別埋め込みタイトル設定」</summary>
            LabelCameraTitle = 2254500,
            /// <summary>ラベル「Ａ　カメラ」</summary>
            LabelCamera = 2233004,
            /// <summary>ラベル「表示」</summary>
            LabelDisplay = 3000008,
            /// <summary>ラベル「埋め込み」</summary>
            LabelEmbeddedRec = 2254501,
        }
    }
}
