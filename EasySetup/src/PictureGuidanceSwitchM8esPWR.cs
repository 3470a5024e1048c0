/*
 * Network-switch guidance diagram for the M8esPWR model. It passes the model number to
 * PictureGuidanceSwitch, then applies its own positions for the inherited pictures and labels. The
 * image placed in pictureSwitch and the picture GetDevicePictureMNO returns, whatever the model
 * number, are both the GuidanceStructureM8ePWR resource. The layout values match the M8ePWR
 * diagram.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Drawing;
using ESProperty = EasySetup.Properties;

namespace EasySetup
{
    ///<summary>
    /// M8esPWR Product Structure Guidance Diagram
    /// <remarks>EasySetup</remarks>
    /// <version>1.0</version>
    /// <since>2018/11/17</since>
    /// <revision>G2-P-18110064</revision>
    ///</summary>
    public class PictureGuidanceSwitchM8esPWR : PictureGuidanceSwitch
    {
        #region Constructor

        /// <summary>
        /// Constructor for PictureGuidanceSwitchM8esPWR. (Initialize component)
        /// </summary>
        /// <remarks>
        /// PictureGuidanceSwitchM8esPWR
        /// </remarks>
        /// <version>1.0</version>
        /// <since>2018/11/17</since>
        /// <param name="modelNo">Refer to <see cref="ModelMNO"/>.</param>
        public PictureGuidanceSwitchM8esPWR(ModelMNO modelNo) : base(modelNo)
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// Get device picture corresponding to specific model. 
        /// </summary>
        /// <remarks>
        /// EasySetup 
        /// </remarks>
        /// <version>1.0</version>
        /// <since>2018/11/17</since>
        /// <param name="newModelNo">Model number.</param>
        protected override Bitmap GetDevicePictureMNO(int newModelNo)
        {
            return (ESProperty.Resources.GuidanceStructureM8ePWR);
        }

        #endregion

        #region CCorner Code


        /// <summary>
        /// Runs after the base constructor, so these positions take precedence. Layout stays
        /// suspended, and the picture boxes stay in initialisation, until every property is set.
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
            this.pictureCamera.Location = new System.Drawing.Point(243, 90);
            // 
            // picturePC
            // 
            this.picturePC.Location = new System.Drawing.Point(287, 89);
            this.picturePC.Size = new System.Drawing.Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new System.Drawing.Point(267, 23);

            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = global::EasySetup.Properties.Resources.GuidanceStructureM8ePWR;
            this.pictureSwitch.Location = new System.Drawing.Point(204, 42);
            this.pictureSwitch.Size = new System.Drawing.Size(155, 50);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameRecorder.Location = new System.Drawing.Point(334, 25);

            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new System.Drawing.Point(325, 101);

            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new System.Drawing.Point(209, 110);
            this.lblNameCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new System.Drawing.Point(365, 57);

            //
            // PictureGuidanceSwitchM8esPWR
            // 
            this.Name = "PictureGuidanceSwitchM8esPWR";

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
