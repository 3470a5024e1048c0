/*
 * Network-switch guidance diagram for the M24GPWR_PLUS model, built on PictureGuidanceSwitch. The
 * constructor passes the model number to the base class, then repositions the inherited picture
 * boxes and name labels around a wider switch image. GetDevicePictureMNO ignores its argument and
 * returns the same GuidanceStructureM24GPWR_plus bitmap that the layout assigns to pictureSwitch.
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
    public class PictureGuidanceSwitchM24GPWR_PLUS : PictureGuidanceSwitch
    {
        #region Constructor

        /// <summary>
        /// Constructor for PictureGuidanceSwitchM24GPWR_PLUS. (Initialize component)
        /// </summary>
        /// <remarks>
        /// PictureGuidanceSwitchM24GPWR_PLUS
        /// </remarks>
        /// <version>1.0</version>
        /// <since>2018/11/17</since>
        /// <param name="modelNo">Refer to <see cref="ModelMNO"/>.</param>
        public PictureGuidanceSwitchM24GPWR_PLUS(ModelMNO modelNo) : base(modelNo)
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
            return (ESProperty.Resources.GuidanceStructureM24GPWR_plus);
        }

        #endregion

        #region CCorner Code


        /// <summary>
        /// Runs after the base constructor, so these positions and sizes override any set by the
        /// base class. Layout stays suspended, and the inherited picture boxes stay between
        /// BeginInit and EndInit, until every change is made.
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
            this.picturePC.Location = new System.Drawing.Point(343, 91);
            this.picturePC.Size = new System.Drawing.Size(32, 29);
            // 
            // pictureRecorder
            // 
            this.pictureRecorder.Location = new System.Drawing.Point(335, 21);

            // 
            // pictureSwitch
            // 
            this.pictureSwitch.Image = global::EasySetup.Properties.Resources.GuidanceStructureM24GPWR_plus;
            this.pictureSwitch.Location = new System.Drawing.Point(178, 42);
            this.pictureSwitch.Size = new System.Drawing.Size(280, 51);
            // 
            // lblNameRecorder
            // 
            this.lblNameRecorder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameRecorder.Location = new System.Drawing.Point(400, 23);

            // 
            // lblNamePC
            // 
            this.lblNamePC.Location = new System.Drawing.Point(380, 101);

            // 
            // lblNameCamera
            // 
            this.lblNameCamera.Location = new System.Drawing.Point(249, 111);

            // 
            // lblNameSwitch
            // 
            this.lblNameSwitch.Location = new System.Drawing.Point(464, 56);

            //
            // PictureGuidanceSwitchM24GPWR_PLUS
            // 
            this.Name = "PictureGuidanceSwitchM24GPWR_PLUS";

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
