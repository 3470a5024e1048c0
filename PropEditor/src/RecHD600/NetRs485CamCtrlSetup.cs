/*
 * Lets the user choose a control target for each camera port of the recorder's NetRS485 setting
 * and keeps the choices in a private copy of the recorder properties. The constructor localizes
 * the captions, hides the template row and copies MainApp.PropRec. Load reads the port count of
 * property 323, then builds one visible row per port by cloning the hidden template label, panel
 * and combo box, seeding each combo from the copy. Save validates the combo values and writes them
 * into the copy, which the caller reads through PropRec after an OK result.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    ///　<summary>
    /// NetRS485制御対象設定フォームクラス
    /// </summary>
    /// 
    /// <remarks>
    /// HDレコーダのNetRS485制御対象設定を行います。
    /// </remarks>
    /// 
    /// <history type="new">
    /// <create version="2.5" date="2011/3/8">
    /// 2.5対応
    /// </create>
    /// </history>
    public partial class NetRs485CamCtrlSetup : CommonForm
    {
        #region Enum
        /// <summary>
        /// 表示するカメラモニタ
        /// </summary>
        private enum Monitor
        {
            No1 = 0,    //No1モニタ
            No2,        //No2モニタ
            Max
        }

        protected enum WordIds
        {
            Dummy = 0,
            Title = 2256001,
            LabelCamera = 2233004,
            LabelCtrlTarget = 2256150,
            ButtonSave = 3000003,
            ButtonCancel = 10200041,
        }
        #endregion

        #region Private Member
        /// <summary>
        /// 制御対象ポート番号のプロパティインデックス
        /// </summary>
        private const int CameraCtrlPortIndex = 323;

        /// <summary>
        /// 入力パラメータエラー
        /// </summary>
        private const int ErrorInParameter = -1;

        /// <summary>
        /// 制御対象の選択肢
        /// </summary>
        private AcForms.ComboBoxExt[] m_controls;
        
        /// <summary>
        /// レコーダプロパティ
        /// </summary>        
        private RecProperties m_recorderProperty;

        /// <summary>
        /// カメラのポート数
        /// </summary>
        private int m_cameraPortCount = 0;
        #endregion

        #region Public Property
        /// <summary>
        /// recorderプロパティの取得
        /// </summary>
        public RecProperties PropRec
        {
            // Returns the working copy, not MainApp.PropRec, so values written by Save appear only
            // here.
            get { return this.m_recorderProperty; }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NetRs485CamCtrlSetup()
        {
            InitializeComponent();

            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.Title);
            this.labelCamera.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            this.labelCtrlTarget.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCtrlTarget);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonSave);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.ButtonCancel);

            // The designer row serves only as a template for cloning and is not shown itself.
            panelCamera.Visible = false;
            // Port values in Load and Save are read from and written to this copy, so cancelling
            // leaves MainApp.PropRec as it was.
            m_recorderProperty = MainApp.PropRec.Copy();

        }
        #endregion

        /// <summary>
        /// 読み込みイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>リソースを動的に確保してコンボボックスを作成する</remarks>
        private void NetRs485CamCtrlSetup_Load(object sender, EventArgs e)
        {
            // Reset before the call because the count is passed by reference and filled in by
            // GetArrayLength.
            m_cameraPortCount = 0;

            int ret;
            ret = MainApp.PropRec.GetArrayLength(CameraCtrlPortIndex, ref m_cameraPortCount);
            if (0 != ret)
            {
                // A failed length lookup aborts loading with an exception instead of showing an
                // empty list.
                throw new AdminConsoleException(ErrorInParameter);
            }

            //カウントしている数だけmenuを作る。
            m_controls = new AcForms.ComboBoxExt[m_cameraPortCount];

            //目的のプロパティから値を取れるようにするため
            CommonForm.AddComboBoxItems(CameraCtrlPortIndex, comboCtrlTarget);

            int val = 0;
            for (int ctr = 0; ctr < m_cameraPortCount; ctr++)
            {
                //プロパティから取得した数だけパネルを作成する
                Panel camPanel = new Panel();
                // Rows are stacked below the template position, one pixel apart; with the template
                // at y 36 and height 29, port 0 sits at 36, port 1 at 66 and port 2 at 96.
                camPanel.Location = new System.Drawing.Point(panelCamera.Location.X, ((ctr * (panelCamera.Height + 1)) + panelCamera.Location.Y));
                camPanel.Size = panelCamera.Size;
                camPanel.BorderStyle = panelCamera.BorderStyle;

                //カメラ番号の表示
                AcForms.LabelExt labelCamNo = labelCameraNo.Clone();
                // Camera numbers are shown one-based, so port index 0 displays as 1.
                labelCamNo.Text = (ctr + 1).ToString();

                //制御対象用のパネル等を生成
                Panel CntPanel = base.ClonePanel(panelCtrlTarget);
                // The combo is cloned from the template after AddComboBoxItems has filled the
                // template with the choices for property 323.
                AcForms.ComboBoxExt menuCtrl = comboCtrlTarget.Clone();
                CntPanel.Controls.Add(menuCtrl);                    

                //プロパティの取得
                PropRec.GetValue(CameraCtrlPortIndex, ctr, ref val);
                // The stored value goes into the combo through SetInternalVal, the same internal
                // value that CheckProperties and SaveProperties later read back with
                // GetInternalVal.
                menuCtrl.SetInternalVal(val);

                camPanel.Controls.Add(labelCamNo);
                camPanel.Controls.Add(CntPanel);
                
                //リソースの追加

                panelCamList.Controls.Add(camPanel);
                //コンボボックスにプルダウンの設定をする
                m_controls[ctr] = menuCtrl;        
            }
        }

        #region Properties Check
        /// <summary>
        /// プロパティのチェック
        /// </summary>
        /// <returns></returns>
        private bool CheckProperties()
        {
            int ret = 0;
            int len = m_controls.Length;
            int i;
            try
            {
                // Checks ports in order and stops at the first invalid value; with no ports the
                // loop does nothing and the check passes.
                for (i = 0; i < len; i++)
                {
                    ret = PropRec.CheckValue(CameraCtrlPortIndex, m_controls[i].GetInternalVal());
                    if (0 != ret)
                    {
                        // The exception carries the failing combo so the catch below can point the
                        // error at it.
                        throw new AdminConsoleException(ErrorInParameter, m_controls[i]);
                    }
                }
            }
            catch (AdminConsoleException ex)
            {
                // Shows the error against the offending combo; nothing has been written yet, so
                // the copy is unchanged.
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                return false;
            }
            return true;
        }
        #endregion

        #region Properties Save
        /// <summary>
        /// プロパティの保存
        /// </summary>
        private void SaveProperties()
        {
            //コンボボックスの数だけ値を取得
            for (int i = m_controls.Length, ctr = 0; ctr < i; ctr++)
            {
                // Port ctr of the property receives the value of the ctr-th combo, matching the
                // order in which Load built the rows.
                PropRec.SetValue(CameraCtrlPortIndex, ctr, m_controls[ctr].GetInternalVal());
            }
        }
        #endregion

        #region 保存ボタンクリックイベント
        /// <summary>
        /// 保存ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// プロパティチェック後、OKで閉じる
        /// </remarks>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // btnSave has DialogResult OK in the designer, which would close the form after this
            // click; clearing it keeps the dialog open when the check fails.
            this.DialogResult = DialogResult.None;

            //指定可能かのチェック
            if (!CheckProperties())
            {
                return;
            }

            //セーブ
            SaveProperties();

            // Set only after every value has passed the check and been saved, so OK tells the
            // caller that PropRec holds the new choices.
            this.DialogResult = DialogResult.OK;
            
        }
        #endregion

    }
}
