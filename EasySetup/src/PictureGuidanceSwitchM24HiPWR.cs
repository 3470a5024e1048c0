/*
 * Shows a guidance picture for one switch model. It ignores the model number, returns one fixed
 * bitmap, and repositions the inherited icons and labels around it.
 */
namespace EasySetup
{
    using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
    using System.Drawing;
    using System.Windows.Forms;

    public class PictureGuidanceSwitchM24HiPWR : PictureGuidanceSwitch
    {
        public PictureGuidanceSwitchM24HiPWR(ModelMNO modelNo) : base(modelNo)
        {
            this.InitializeComponent();
        }

        protected override Bitmap GetDevicePictureMNO(int newModelNo)
        {
            // newModelNo is not used.
            return EasySetup.Properties.Resources.GuidanceStructureM24HiPWR;
        }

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
            this.pictureCamera.Location = new System.Drawing.Point(248, 91);
            // 
            // picturePC
            // 
            this.picturePC.Location = new System.Drawing.Point(354, 85);
            this.picturePC.Size = new System.Drawing.Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new System.Drawing.Point(353, 23);
            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = EasySetup.Properties.Resources.GuidanceStructureM24HiPWR;
            this.pictureSwitch.Location = new System.Drawing.Point(182, 42);
            this.pictureSwitch.Size = new System.Drawing.Size(297, 51);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameRecorder.Location = new System.Drawing.Point(418, 25);
            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new System.Drawing.Point(392, 95);
            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new System.Drawing.Point(253, 113);
            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new System.Drawing.Point(470, 57);
            // 
            // PictureGuidanceSwitchM24HiPWR
            // 
            this.Name = "PictureGuidanceSwitchM24HiPWR";
            ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
