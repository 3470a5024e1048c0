/*
 * Draws a wiring guide built on PictureGuidanceSwitch for one hub variant. The constructor runs
 * the base layout first, then InitializeComponent moves the camera, PC, recorder and switch
 * pictures and their labels to positions that fit this hub image. GetDevicePictureMNO supplies the
 * hub bitmap to the base class.
 */
using System.Drawing;
using System.Windows.Forms;
using AC = Lorvolin.Bus.AdminConsole;
using reccamctrl2 = Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using protocol = Lorvolin.Bus.AdminConsole.AcProtocol;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

namespace EasySetup
{
    /// <summary>
    /// 配線矢印案内ハブ使用製品のPictureBox用クラス
    /// </summary>
    public class PictureGuidanceSwitchM5eGPWR_PLUS : PictureGuidanceSwitch
    {
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="modelNo">機種番号</param>
        public PictureGuidanceSwitchM5eGPWR_PLUS(AC::AcCommon.SystemAdmin.ModelMNO modelNo)
            : base(modelNo)
        {
            // This must run after the base constructor so that these positions override the layout
            // set by the base class.
            this.InitializeComponent();
        }

        /// <summary>
        /// MNO用ハブの画像を取得する
        /// </summary>
        /// <param name="newModelNo">MNO機種</param>
        /// <returns>ハブ画像</returns>
        protected override Bitmap GetDevicePictureMNO(int newModelNo)
        {
            // The argument is ignored, so every model number gets the same bitmap that
            // InitializeComponent also puts on pictureSwitch.
            return Properties.Resources.GuidanceStructureM5eGPWR_;
        }

        #region コンポーネントの初期化

        /// <summary>
        /// コンポーネントの初期化
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureCamera
            // 
            this.pictureCamera.Location = new System.Drawing.Point(247, 90);
            // 
            // picturePC
            // 
            this.picturePC.Location = new System.Drawing.Point(286, 91);
            this.picturePC.Size = new System.Drawing.Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new System.Drawing.Point(280, 23);
            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = global::EasySetup.Properties.Resources.GuidanceStructureM5eGPWR_;
            // 条件付きでリソースを表示させるために座標・サイズをここで指定
            this.pictureSwitch.Location = new System.Drawing.Point(204, 42);
            this.pictureSwitch.Size = new System.Drawing.Size(158, 49);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameRecorder.Location = new System.Drawing.Point(347, 25);
            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new System.Drawing.Point(327, 97);
            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new System.Drawing.Point(211, 110);
            this.lblNameCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new System.Drawing.Point(371, 57);
            // 
            // PictureGuidanceSwitchM5eGPWR_PLUS
            // 
            this.Name = "PictureGuidanceSwitchM5eGPWR_PLUS";
            ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
