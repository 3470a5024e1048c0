/*
 * Guidance picture control for one switch model: it reuses the base PictureGuidanceSwitch layout
 * and, after the base constructor runs, moves the inherited pictures and name labels to fit the
 * GuidanceStructureM12PWR image. It also returns that same image as the device picture.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using EasySetup.Properties;
using System.Drawing;

namespace EasySetup
{
  /// <summary>
  /// Picture guidance switch M12PWR.
  /// </summary>
  public class PictureGuidanceSwitchM12PWR : PictureGuidanceSwitch
  {
    //--------------------------------
    //  Method
    //--------------------------------
    #region Method

    /// <summary>
    /// Initializes a new instance of the <see cref="EasySetup.PictureGuidanceSwitchM12PWR"/> class.
    /// </summary>
    /// <param name="modelNo">Model number.</param>
    public PictureGuidanceSwitchM12PWR(ModelMNO modelNo)
      : base(modelNo)
    {
      InitializeComponent();
    }

    /// <summary>
    /// Gets the device picture M.
    /// </summary>
    /// <returns>The device picture M.</returns>
    /// <param name="newModelNo">New model number.</param>
    protected override Bitmap GetDevicePictureMNO(int newModelNo)
    {
      // Ignores newModelNo and returns the same resource for every model number.
      return Resources.GuidanceStructureM12PWR;
    }

    /// <summary>
    /// Initializes the component.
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
      this.pictureCamera.Location = new System.Drawing.Point(293, 90);
      // 
      // picturePC
      // 
      this.picturePC.Location = new System.Drawing.Point(351, 85);
      this.picturePC.Size = new System.Drawing.Size(32, 29);
      // 
      // pictureRecorder
      // 
      this.pictureRecorder.Location = new System.Drawing.Point(348, 23);
      // 
      // pictureSwitch
      // 
      this.pictureSwitch.Image = Resources.GuidanceStructureM12PWR;
      this.pictureSwitch.Location = new System.Drawing.Point(204, 42);
      this.pictureSwitch.Size = new System.Drawing.Size(240, 50);
      // 
      // lblNameRecorder
      // 
      this.lblNameRecorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
      this.lblNameRecorder.Location = new System.Drawing.Point(415, 25);
      // 
      // lblNamePC
      // 
      this.lblNamePC.Location = new System.Drawing.Point(389, 97);
      // 
      // lblNameCamera
      // 
      this.lblNameCamera.Location = new System.Drawing.Point(273, 110);
      this.lblNameCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNameSwitch
      // 
      this.lblNameSwitch.Location = new System.Drawing.Point(450, 57);
      // 
      // PictureGuidanceSwitchM12PWR
      // 
      this.Name = "PictureGuidanceSwitchM12PWR";
      ((System.ComponentModel.ISupportInitialize)(this.pictureCamera)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picturePC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureRecorder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureSwitch)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion Method
  }
}
