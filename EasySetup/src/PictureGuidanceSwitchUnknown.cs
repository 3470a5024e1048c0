/*
 * Shows the guidance picture for an unrecognised switch. It ignores the model number, returns one
 * fixed bitmap, and repositions the inherited icons and labels around it.
 */
namespace EasySetup
{
    using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
    using System.Drawing;
    using System.Windows.Forms;

    public class PictureGuidanceSwitchUnknown : PictureGuidanceSwitch
    {
        public PictureGuidanceSwitchUnknown(ModelMNO modelNo) : base(modelNo)
        {
            this.InitializeComponent();
        }

        protected override Bitmap GetDevicePictureMNO(int newModelNo)
        {
            // newModelNo is not used.
            return EasySetup.Properties.Resources.GuidanceStructureUnknown;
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
            this.pictureCamera.Location = new System.Drawing.Point(243, 91);
            // 
            // picturePC
            // 
            this.picturePC.Location = new System.Drawing.Point(349, 85);
            this.picturePC.Size = new System.Drawing.Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new System.Drawing.Point(346, 23);
            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = EasySetup.Properties.Resources.GuidanceStructureUnknown;
            this.pictureSwitch.Location = new System.Drawing.Point(178, 42);
            this.pictureSwitch.Size = new System.Drawing.Size(296, 51);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameRecorder.Location = new System.Drawing.Point(410, 26);
            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new System.Drawing.Point(385, 93);
            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new System.Drawing.Point(248, 112);
            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new System.Drawing.Point(463, 57);
            // 
            // PictureGuidanceSwitchUnknown
            // 
            this.Name = "PictureGuidanceSwitchUnknown";
            ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
