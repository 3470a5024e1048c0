using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{
	/// <summary>
	/// Common base class
	/// </summary>
	public class CommonPageSetup : CmnUserCtrl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// constructor
		/// </summary>
		public CommonPageSetup()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.BackColor = System.Drawing.Color.FromArgb(65, 97, 131);
			// Set after InitializeComponent so these values replace whatever the designer applied.
			base.Size = new System.Drawing.Size(714, 624);
		}

		/// <summary>
		/// save the contents
		/// </summary>
		/// <returns>processing result</returns>
		public virtual bool SaveProperties()
		{
			// Derived pages must override this; calling the base version always throws, so a page
			// without its own save fails here instead of reporting success.
			throw new PropEditorException(11);
		}

		/// <summary>
		/// make a copy of Panel
		/// </summary>
		/// <param name="originalPanel">Panel to copy</param>
		/// <returns>copied Panel</returns>
		protected System.Windows.Forms.Panel ClonePanel(System.Windows.Forms.Panel originalPanel)
		{
			if (null == originalPanel)
			{
				// A null panel shows a warning box and returns null, so callers must check the
				// result before adding it to a form.
				MessageBox.Show("Bad param. CmnForm.ClonePanel", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1, 0);
				return null;
			}

			// Only location, size, tab index and back colour are copied; child controls, docking,
			// anchoring and event handlers are not, so the new panel starts empty.
			System.Windows.Forms.Panel newPanel = new System.Windows.Forms.Panel();
			// copy parameters
			newPanel.Location = originalPanel.Location;
			newPanel.Size = originalPanel.Size;
			newPanel.TabIndex = originalPanel.TabIndex;
			newPanel.BackColor = originalPanel.BackColor;

			return newPanel;
		}

		/// <summary>
		/// update contents
		/// (called when this content becomes visible)
		/// </summary>
		public virtual void Selected()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// CommonPageSetup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Name = "CommonPageSetup";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
