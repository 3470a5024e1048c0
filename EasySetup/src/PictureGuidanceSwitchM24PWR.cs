/*
 * Guidance picture panel for a wiring diagram built around a hub. The constructor lets
 * PictureGuidanceSwitch set up its controls for the model, then InitializeComponent places the
 * camera, PC, recorder and hub pictures and their labels at fixed points. Those points surround a
 * 297 by 51 GuidanceStructureM24PWR image placed at 178, 42.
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
    public class PictureGuidanceSwitchM24PWR
        : PictureGuidanceSwitch
    {
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="modelNo">機種番号</param>
        public PictureGuidanceSwitchM24PWR(AC::AcCommon.SystemAdmin.ModelMNO modelNo)
            : base(modelNo)
        {
            // This runs after the base constructor, so these positions replace whatever layout the
            // base set.
            this.InitializeComponent();
        }

        /// <summary>
        /// MNO用ハブの画像を取得する
        /// </summary>
        /// <param name="newModelNo">機種</param>
        /// <returns>ハブ画像</returns>
        protected override Bitmap GetDevicePictureMNO(int newModelNo)
        {
            // The model argument is not used, so every model gets the same hub image.
            return Properties.Resources.GuidanceStructureM24PWR;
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
            this.pictureCamera.Location = new System.Drawing.Point(244, 91);
            // 
            // picturePC
            // 
            this.picturePC.Location = new System.Drawing.Point(350, 86);
            this.picturePC.Size = new System.Drawing.Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new System.Drawing.Point(355, 23);
            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = global::EasySetup.Properties.Resources.GuidanceStructureM24PWR;
            // 条件付きでリソースを表示させるために座標・サイズをここで指定
            this.pictureSwitch.Location = new System.Drawing.Point(178, 42);
            this.pictureSwitch.Size = new System.Drawing.Size(297, 51);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameRecorder.Location = new System.Drawing.Point(420, 25);
            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new System.Drawing.Point(387, 96);
            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new System.Drawing.Point(249, 111);
            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new System.Drawing.Point(464, 56);
            // 
            // PictureGuidanceSwitchM24PWR
            // 
            this.Name = "PictureGuidanceSwitchM24PWR";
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
