/*
 * Modal dialog for editing a camera title. The constructor stores the camera model and the
 * starting title. The Load handler limits input to 16 characters, with a character set chosen by
 * model. The FormClosing handler copies the text box back into the stored title that CameraTitle
 * returns. Because that copy happens on every close, including Cancel, callers must check the
 * dialog result before using CameraTitle.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace EasySetup
{
    public class EditCameraTitle : Form
    {
        /// <summary>
        /// Valid special characters for camera info of tails light camera
        /// </summary>
        private const String ValidSpCharsCamTitle = @" #()*+,-./:;?";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TextBoxExt txtEditCamera;
        private Button btnOK;
        private Button btnCancel;
        private Label lblEditMsg;

        /// <summary>
        /// Camera model.
        /// </summary>
        private ModelCamera m_modelCamera;

        /// <summary>
        /// Camera title.
        /// </summary>
        private string m_cameraTitle = null;

        /// <summary>
        /// Gets the camera title.
        /// </summary>
        public string CameraTitle
        {
            // Returns the initial title until the dialog closes, then whatever the text box held
            // at closing.
            get { return m_cameraTitle; }
        }


        #region Constructor/Destructor

        /// <summary>
        /// Default Constructor
        /// </summary> 
        public EditCameraTitle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Default Constructor
        /// </summary> 
        public EditCameraTitle(ModelCamera modelCamera, string initCameraTitle)
            : this()
        {
            this.m_modelCamera = modelCamera;
            this.m_cameraTitle = initCameraTitle;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtEditCamera = new TextBoxExt();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblEditMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtEditCamera
            // 
            this.txtEditCamera.EnableCopyPaste = true;
            this.txtEditCamera.LimitedMode = true;
            this.txtEditCamera.Location = new System.Drawing.Point(12, 61);
            this.txtEditCamera.Name = "txtEditCamera";
            this.txtEditCamera.Size = new System.Drawing.Size(187, 19);
            this.txtEditCamera.TabIndex = 0;
            this.txtEditCamera.ValidCharcters = "";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(215, 22);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(215, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblEditMsg
            // 
            this.lblEditMsg.AutoSize = true;
            this.lblEditMsg.Location = new System.Drawing.Point(12, 27);
            this.lblEditMsg.Name = "lblEditMsg";
            this.lblEditMsg.Size = new System.Drawing.Size(65, 12);
            this.lblEditMsg.TabIndex = 3;
            this.lblEditMsg.Text = "カメラタイトル";
            // 
            // EditCameraTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 92);
            this.Controls.Add(this.lblEditMsg);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtEditCamera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCameraTitle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = SharedInstance.WordingCtrl.GetWord(1500);
            this.Load += new System.EventHandler(this.EditCameraTitle_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditCameraTitle_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void EditCameraTitle_Load(object sender, EventArgs e)
        {
            ////Max size is 16,not 32
            this.txtEditCamera.MaxLength = 16;
            this.txtEditCamera.LimitedMode = true;
            // Tails light cameras are restricted to alphanumerics plus the listed punctuation;
            // other models use the Any input mode with the same extra characters.
            if (ModelCamera.TailsLightsCamera == this.m_modelCamera)
            {
                this.txtEditCamera.SetInputMode(TextBoxExt.InputModes.Alphanumeric, ValidSpCharsCamTitle);
            }
            else
            {
                this.txtEditCamera.SetInputMode(TextBoxExt.InputModes.Any, ValidSpCharsCamTitle);
            }

            // The text is filled in after the input mode is set; a null initial title leaves the
            // box empty.
            txtEditCamera.Text = m_cameraTitle;
        }

        private void EditCameraTitle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for OK, Cancel and the window close button alike.
            m_cameraTitle = txtEditCamera.Text;
        }
    }
}
