/*
 * Edits one integer per camera port in a copy of the recorder properties, held under item 320. On
 * load the dialog asks MainApp.PropRec for the number of ports. It then builds one row per port by
 * cloning the hidden designer row, and fills each box from the copy. Save checks every box with
 * CheckProperties, writes them into the copy with SaveProperties, and only then returns OK. The
 * edited copy is exposed through PropRec.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// RecHD600カメラ管理No.設定用ダイアログクラス
    /// </summary>
    public partial class NetPsDataCamNumSetup : CommonForm
    {
        // 操作ボタンブロック部分
        // 操作ボタンのIndex
        private enum Monitor : int
        {
            No1 = 0,
            No2 = 1,
            Max = 2
        }

        // 言語番号群
        protected enum WordIds : int
        {
            Dummy = 0,
            /// <summary>
            /// These word numbers are passed to MainApp.WordCtrl.GetWord in the constructor to
            /// fetch the text for the title, the labels and the buttons.
            /// </summary>
            Title = 2255208,          // 言語番号：カメラ管理No.
            LabelCameraPort = 2255800,// 言語番号：CAM-PORT
            LabelCameraNo   = 2255801,// 言語番号：カメラ管理No.
            ButtonSave    = 3000003,  // 言語番号：設定保存
            ButtonCancel  = 10200041, // 言語番号：キャンセル
        }

        #region ********************** メンバ変数 **********************
        /// <summary>
        /// Holds one box per port, so index i maps to element i of item 320. CheckProperties and
        /// SaveProperties walk this array, so they depend on Load having filled it.
        /// </summary>
        private TextBoxExt[] m_controls;
        /// <summary>
        /// Holds a copy of MainApp.PropRec taken in the constructor. Every value read and written
        /// after the length query goes to this copy, so cancelling leaves MainApp.PropRec
        /// unchanged.
        /// </summary>
        private RecProperties m_recorderProperty;
        private int m_cameraPortCount;
        #endregion

        #region ********************** プロパティ **********************
        public RecProperties PropRec
        {
            get { return m_recorderProperty; }
        }
        #endregion

        #region ********************** コンストラクタ **********************
        /// <summary>
        /// Initializes a new instance of the <see cref="NetPsDataCamNumSetup"/> class.
        /// </summary>
        public NetPsDataCamNumSetup()
        {
            InitializeComponent();

            // 言語取得
            // タイトル
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            this.labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraPort);
            this.labelCameraNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraNo);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            // タイトルラベルは非表示にする
            this.panelCamera.Visible = false;

            // デバイス情報をコピーする
            m_recorderProperty = MainApp.PropRec.Copy();
        }
        #endregion

        #region ********************** [SPEC] クラスメソッド **********************
        /// <summary>
        /// Handles the Load event of the NetPsDataCamNumSetup control.
        /// </summary>
        private void NetPsDataCamNumSetup_Load(object sender, EventArgs e)
        {
            int ret = 0;
            Int32 cameraNo = 0;

            // 配列数を取得
            m_cameraPortCount = 0;
            // A nonzero return means the length could not be read, so the load throws before any
            // row is built.
            ret = MainApp.PropRec.GetArrayLength(320, ref m_cameraPortCount);
            if (ret != 0)
            {
                throw new AdminConsoleException(-1);
            }

            // カメラ設定の格納場所を確保する
            m_controls = new TextBoxExt[m_cameraPortCount];

            // 編集ボックスのプロパティ設定
            CommonControl.SetTextProperty(320, txtCameraNo);

            // 各ポート分のパネルを生成する
            for (int i = 0; i < m_cameraPortCount; ++i)
            {
                // カメラ情報のパネル生成
                Panel listPanel = new Panel();
                // Rows stack one pixel apart below the template. With Y=36 and height 29, row 0
                // sits at Y=36, row 1 at 66 and row 2 at 96.
                listPanel.Location = new Point(
                    this.panelCamera.Location.X,
                    i * (this.panelCamera.Height + 1) + this.panelCamera.Location.Y);
                listPanel.Size = this.panelCamera.Size;
                listPanel.BorderStyle = this.panelCamera.BorderStyle;

                // ポート番号のラベル生成
                LabelExt labelCardNo = labelCameraPort.Clone();
                // Port labels count from 1, so index 0 is shown as "1".
                labelCardNo.Text = (i + 1).ToString();

                // カメラ番号設定の編集ボックスパネルの生成
                Panel cameraNoPanel = base.ClonePanel(panelCameraNo);

                // カメラ番号設定の編集ボックスの生成
                TextBoxExt cameraNoBox = txtCameraNo.Clone();

                // コントロールの配置
                cameraNoPanel.Controls.Add(cameraNoBox);
                PropRec.GetValue(320, i, ref cameraNo);
                cameraNoBox.Text = cameraNo.ToString();

                // パネルへコントロールを追加する
                listPanel.Controls.Add(labelCardNo);
                listPanel.Controls.Add(cameraNoPanel);

                // カメラリストパネルへ追加
                panelCamList.Controls.Add(listPanel);

                // Saves the box for index i so it can be checked and saved later.
                m_controls[i] = cameraNoBox;
            }
        }

        // プロパティのチェック
        private bool CheckProperties()
        {
            int ret = 0;
            int value = 0;
            int count = m_controls.Length;

            try
            {
                for (int i = 0; i < count; ++i)
                {
                    // Empty or non-numeric text fails to parse. The failing box travels with the
                    // exception, so the error shown can point at it, and the check stops at the
                    // first bad box.
                    if (!int.TryParse(m_controls[i].Text, out value))
                    {
                        throw new AdminConsoleException(-1, m_controls[i]);
                    }
                    // Any nonzero result from the range check for item 320 rejects the value.
                    ret = PropRec.CheckValue(320, value);
                    if (ret != 0)
                    {
                        throw new AdminConsoleException(-1, m_controls[i]);
                    }
                }
            }
            catch (AdminConsoleException acex)
            {
                CommonControl.Error(this, acex.ErrorControl, acex.ErrorCode);
                return false;
            }

            return true;
        }

        // プロパティの反映
        private void SaveProperties()
        {
            int value = 0;
            int count = m_controls.Length;

            for (int i = 0; i < count; ++i)
            {
                // The parse result is not checked here because CheckProperties has already
                // accepted every box.
                int.TryParse(m_controls[i].Text, out value);
                PropRec.SetValue(320, i, value);
            }
        }

        // 設定ボタンクリック時
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The designer gives btnSave a DialogResult of OK, which would close the form after
            // this click. Resetting it to None keeps the dialog open when the check fails.
            this.DialogResult = DialogResult.None;

            // プロパティのチェック
            if (!this.CheckProperties()) { return; }

            // プロパティの反映
            this.SaveProperties();

            // ウィンドウを閉じる
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
