/*
 * Guidance picture control that reuses the base switch layout, showing one fixed switch image and
 * repositioning the device pictures and labels around it.
 */
#region Using Directives
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using EasySetup.Properties;
#endregion

namespace EasySetup
{
    public class PictureGuidanceSwitchM16PWR: PictureGuidanceSwitch
    {
        public PictureGuidanceSwitchM16PWR(ModelMNO modelNo)
            :base(modelNo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ignores newModelNo and returns the same image for every model number.
        /// </summary>
        protected override Bitmap GetDevicePictureMNO(int newModelNo)
        {
            return Resources.GuidanceStructureM16PWR;
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.pictureCamera)).BeginInit();
            ((ISupportInitialize)(this.picturePC)).BeginInit();
            ((ISupportInitialize)(this.pictureRecorder)).BeginInit();
            ((ISupportInitialize)(this.pictureSwitch)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureCamera
            // 
            this.pictureCamera.Location = new Point(280, 91);
            // 
            // picturePC
            // 
            this.picturePC.Location = new Point(368, 88);
            this.picturePC.Size = new Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new Point(374, 23);
            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = Resources.GuidanceStructureM16PWR;
            this.pictureSwitch.Location = new Point(198, 42);
            this.pictureSwitch.Size = new Size(264, 53);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = AnchorStyles.Left;
            this.lblNameRecorder.Location = new Point(438, 25);
            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new Point(406, 96);
            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new Point(274, 112);
            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new Point(470, 58);
            // 
            // PictureGuidanceSwitchM16PWR
            // 
            this.Name = "PictureGuidanceSwitchM16PWR";
            ((ISupportInitialize)(this.pictureCamera)).EndInit();
            ((ISupportInitialize)(this.picturePC)).EndInit();
            ((ISupportInitialize)(this.pictureRecorder)).EndInit();
            ((ISupportInitialize)(this.pictureSwitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
