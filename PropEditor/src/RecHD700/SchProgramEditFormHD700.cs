/*
 * Builds the edit form for one recording program and camera on top of the inherited form. Its load
 * handler fills the combo boxes for manual, scheduled and event recording quality and rate, plus
 * the event pre- and post-record times. For each combo it loads the items for a property kind,
 * then selects the stored value for this program and camera. The three rate lists also receive the
 * resolution and the program's maximum file size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole;

using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;

using Lorvolin.Bus.AdminConsole.PropEditor.RecHD600;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD700
{
	public class SchProgramEditFormHD700 : RecHD600.SchProgramEditForm
	{
		/// <summary>
		/// Nothing in this class assigns a container, so this stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Constructor and DeConstructor
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		//---------------------------------------------------------------
		public SchProgramEditFormHD700(int programNo, int resolution, int cameraNo) : base(programNo, resolution, cameraNo)
		{
			// は必ず記述
			InitializeComponent();
		}

		//---------------------------------------------------------------
		protected override void SchProgramEditForm_Load(object sender, EventArgs e)
		{
			// カメラＮｏタイトルヘッダー
			Text = string.Format("No.{0}", m_cameraNo + 1);

			// 録画データ分割上限
			int maxFileSize = 0;
			// Read once per load and shared by all three rate lists; the variable starts at 0
			// because it is passed by ref.
			MainApp.PropRec.GetValue((int)PropertyKindRec.MAX_FILE_SIZE, ProgramNo, ref maxFileSize);

			// Items are added before the default index is chosen, since a selection index needs
			// the list filled first.
			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.MR_QUAL, comboManRecQuality);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.MR_QUAL, ProgramNo, CameraNo, comboManRecQuality);
			// Unlike the quality lists, rate items also depend on the resolution and the file-size
			// limit read above.
			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.MR_RATE, Resolution, maxFileSize, comboManRecRate);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.MR_RATE, ProgramNo, CameraNo, comboManRecRate);

			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.SR_QUAL, comboSchRecQuality);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.SR_QUAL, ProgramNo, CameraNo, comboSchRecQuality);

			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.SR_RATE, Resolution, maxFileSize, comboSchRecRate);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.SR_RATE, ProgramNo, CameraNo, comboSchRecRate);

			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.ER_QUAL, comboEventRecQuality);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.ER_QUAL, ProgramNo, CameraNo, comboEventRecQuality);

			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.ER_RATE, Resolution, maxFileSize, comboEventRecRate);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.ER_RATE, ProgramNo, CameraNo, comboEventRecRate);

			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.ER_PRE_TIME, comboEventPreRecTime);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.ER_PRE_TIME, ProgramNo, CameraNo, comboEventPreRecTime);

			CommonForm.AddComboBoxItems(PropRec, (int)PropertyKindRec.ER_POST_TIME, comboEventPostRecTime);
			CommonForm.SetComboBoxDefaultIndex(PropRec, (int)PropertyKindRec.ER_POST_TIME, ProgramNo, CameraNo, comboEventPostRecTime);
		}

		#region Dispose

		//---------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// With a null container only the base form's resources are released.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#endregion

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// Only suspends and resumes layout; the combo boxes it fills on load come from the base
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
