/*
 * Lets the user pick one of two FileTypes, choose a text file or a folder to match it, and confirm
 * with Load. Changing the combo box swaps the path label and clears or restores the path box, and
 * editing the path box turns Load on or off. Load copies the type and path into the fields behind
 * SelectedFileType and SelectedFolderOrFileName and ends the dialog with OK, while the
 * designer-set Cancel button ends it with Cancel. Callers should read the two properties only
 * after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// 「対象機器情報ファイル選択」画面クラス
	/// </summary>
	public class SelectTargetDeviceInformationFileForm : CmnForm
	{
		#region 定数(Enum) public

		/// <summary>ファイルタイプ</summary>
		public enum FileTypes:int
		{
			/// <summary>ネットワークテキストファイル</summary>
			NetworkText = 0,
			/// <summary>システム管理者から受け取ったCSVファイル</summary>
			SystemAdminSetupCsvFile = 1
		}

		#endregion

		#region 定数(Enum) - private or protected

		/// <summary>
		/// 語ID定数
		/// </summary>
		protected enum WordId : int
		{
			/// <summary>
			/// Each value is passed to GetWord as an int. FileFilterTxet's number is also written
			/// out as a literal in btnBrowse_Click, so changing one means changing the other.
			/// </summary>
			Dummy = 0,
			Title = 30001004,
			ButtonBrowse = 30000113,
			ButtonLoad = 30001003,
			ButtonCancel = 30000111,
			FileTypeNetworkText = 30001000,
			FileTypeSystemAdminSetupCsvFile = 30001001,
			FileFilterTxet = 70100301,
			LabelFileName = 12700002,
			LabelFolderName = 12700001,
			LabelFileType = 30001002
		}

		#endregion

		#region 宣言

		// ファイルタイプ
		private ComboBoxExt cmbFileType;		
		// 対象機器情報ファイルTEXTBOX
		private TextBox txtFolderOrFile;
		// BROWSEボタン
		private Button btnBrowse;
		// LOADボタン
		private Button btnLoad;
		// CANCELボタン
		private Button btnCancel;
		// 選択されたファイルタイプ
		private FileTypes _selectedFileType;
		// 選択されたフォルダ名
		private string _selectedFolderName;
		// フォルダ名ラベル
		private System.Windows.Forms.Label lblFolderOrFile;
		// ファイルタイプラベル
		private System.Windows.Forms.Label lblFileType;
		// 選択されたファイル名
		private string _selectedFolderOrFileName;

		#endregion

		#region プロパティ public

		/// <summary>
		/// 選択されたファイルタイプ
		/// </summary>
		public FileTypes SelectedFileType { get { return _selectedFileType;  } }

		/// <summary>
		/// 選択されたファイル名
		/// </summary>
		public string SelectedFolderOrFileName { get { return _selectedFolderOrFileName; } }

		#endregion

		#region コンストラクタ
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SelectTargetDeviceInformationFileForm()
		{
			// Must run first, because every following line dereferences controls it creates and it
			// wires the event handlers.
			InitializeComponent();

			// 初期化
			btnLoad.Enabled = false;
			// Only assigned here and never read by the shown code.
			_selectedFolderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

			// 表示語の初期化
			this.Text = GetWord((int)WordId.Title);  // "対象機器情報ファイルの選択"
			// lblFolderOrFile is not set here; cmbFileType_SelectedIndexChanged replaces its
			// designer text with the file-name or folder-name word.
			this.lblFileType.Text = GetWord((int)WordId.LabelFileType);
			// コンボボックス設定と初期化
			this.cmbFileType.Clear();
			// Item values are the FileTypes numbers, so GetInternalVal can be cast straight back
			// to FileTypes; adding the same value twice throws from the Hashtable.
			this.cmbFileType.Add((int)FileTypes.NetworkText, GetWord((int)WordId.FileTypeNetworkText));
			this.cmbFileType.Add((int)FileTypes.SystemAdminSetupCsvFile, GetWord((int)WordId.FileTypeSystemAdminSetupCsvFile));
			this.btnCancel.Text = GetWord((int)WordId.ButtonCancel);
			this.btnLoad.Text = GetWord((int)WordId.ButtonLoad);
			this.btnBrowse.Text = GetWord((int)WordId.ButtonBrowse);

			// 一番上のを選択しておく
			this.cmbFileType.SetInternalVal((int)FileTypes.NetworkText);
		}

		#endregion

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbFileType = new ComboBoxExt();
			this.txtFolderOrFile = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblFolderOrFile = new System.Windows.Forms.Label();
			this.lblFileType = new System.Windows.Forms.Label();
			System.Windows.Forms.Panel palTarget = new System.Windows.Forms.Panel();
			System.Windows.Forms.Panel pnlSelectType = new System.Windows.Forms.Panel();
			palTarget.SuspendLayout();
			pnlSelectType.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbFileType
			// 
			this.cmbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFileType.FormattingEnabled = true;
			this.cmbFileType.Location = new System.Drawing.Point(138, 5);
			this.cmbFileType.Name = "cmbFileType";
			this.cmbFileType.Size = new System.Drawing.Size(412, 22);
			this.cmbFileType.TabIndex = 1;
			this.cmbFileType.SelectedIndexChanged += new System.EventHandler(this.cmbFileType_SelectedIndexChanged);
			// 
			// txtFolderOrFile
			// 
			this.txtFolderOrFile.Location = new System.Drawing.Point(140, 6);
			this.txtFolderOrFile.Name = "txtFolderOrFile";
			this.txtFolderOrFile.Size = new System.Drawing.Size(335, 20);
			this.txtFolderOrFile.TabIndex = 1;
			this.txtFolderOrFile.TextChanged += new System.EventHandler(this.txtFolderOrFile_TextChanged);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(481, 4);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(69, 24);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "Browse";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(208, 85);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(76, 24);
			this.btnLoad.TabIndex = 2;
			this.btnLoad.Text = "Load";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(293, 85);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(76, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// palTarget
			// 
			palTarget.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			palTarget.Controls.Add(this.txtFolderOrFile);
			palTarget.Controls.Add(this.lblFolderOrFile);
			palTarget.Controls.Add(this.btnBrowse);
			palTarget.Location = new System.Drawing.Point(8, 44);
			palTarget.Name = "palFolderOrFileName";
			palTarget.Size = new System.Drawing.Size(559, 32);
			palTarget.TabIndex = 1;
			// 
			// lblFolderOrFile
			// 
			this.lblFolderOrFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.lblFolderOrFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFolderOrFile.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblFolderOrFile.ForeColor = System.Drawing.Color.White;
			this.lblFolderOrFile.Location = new System.Drawing.Point(0, 0);
			this.lblFolderOrFile.Name = "lblFolderOrFile";
			this.lblFolderOrFile.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblFolderOrFile.Size = new System.Drawing.Size(131, 32);
			this.lblFolderOrFile.TabIndex = 0;
			this.lblFolderOrFile.Text = "フォルダ";
			this.lblFolderOrFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFileType
			// 
			this.lblFileType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
			this.lblFileType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFileType.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblFileType.ForeColor = System.Drawing.Color.White;
			this.lblFileType.Location = new System.Drawing.Point(0, 0);
			this.lblFileType.Name = "lblFileType";
			this.lblFileType.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lblFileType.Size = new System.Drawing.Size(131, 32);
			this.lblFileType.TabIndex = 0;
			this.lblFileType.Text = "ファイル種別";
			this.lblFileType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlSelectType
			// 
			pnlSelectType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
			pnlSelectType.Controls.Add(this.cmbFileType);
			pnlSelectType.Controls.Add(this.lblFileType);
			pnlSelectType.Location = new System.Drawing.Point(8, 9);
			pnlSelectType.Name = "pnlFileType";
			pnlSelectType.Size = new System.Drawing.Size(559, 32);
			pnlSelectType.TabIndex = 0;
			// 
			// SelectTargetDeviceInformationFileForm
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.ClientSize = new System.Drawing.Size(577, 116);
			this.Controls.Add(pnlSelectType);
			this.Controls.Add(palTarget);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnLoad);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectTargetDeviceInformationFileForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			palTarget.ResumeLayout(false);
			palTarget.PerformLayout();
			pnlSelectType.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// BROWSEボタンクリックイベント
		/// </summary>
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// 選択中のファイルタイプを取得
			FileTypes selectedFileType = (FileTypes)this.cmbFileType.GetInternalVal();

			// Any value other than NetworkText, including -1 when nothing is selected, takes the
			// folder path.
			switch(selectedFileType)
			{
				case FileTypes.NetworkText:
				{
					//テキストファイルから読み込む場合
					OpenFileDialog openTextDialog = new OpenFileDialog();
					// "テキストファイル(*.txt)|*.txt|全てのファイル(*.*)|*.*"
					openTextDialog.Filter = GetWord(70100301);
					// FilterIndex is 1-based, so NetworkText (0) plus 1 picks the first filter
					// entry.
					openTextDialog.FilterIndex = (int)FileTypes.NetworkText + (int)1;
					openTextDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
					// On cancel the text box keeps its previous path, so Load's enabled state does
					// not change.
					if (DialogResult.Cancel == openTextDialog.ShowDialog())
					{
						// Disposed here as well because the early return skips the Dispose call
						// further down.
						openTextDialog.Dispose();
						return;
					}
	
					// Setting the text raises txtFolderOrFile_TextChanged, which enables Load for
					// any non-empty name.
					this.txtFolderOrFile.Text = openTextDialog.FileName;
					openTextDialog.Dispose();
				}
				break;
	
				default:
				{
					//csvファイルから読み込む場合
					FolderBrowserDialog openCsvDialog = new FolderBrowserDialog();
					// The description shows whatever the label currently reads, which is the
					// folder-name word after a non-text type is selected.
					openCsvDialog.Description = this.lblFolderOrFile.Text;
					// The start path is the label text, not a folder, so the browser opens at its
					// own default when that text is not an existing path.
					openCsvDialog.SelectedPath = this.lblFolderOrFile.Text;
					if (DialogResult.Cancel == openCsvDialog.ShowDialog())
					{
						return;
					}
	
					// As in the text branch, this assignment goes through TextChanged and enables
					// Load.
					this.txtFolderOrFile.Text = openCsvDialog.SelectedPath;
				}
				break;
			}
		}

		/// <summary>
		/// ファイルタイプ選択項目インデックスチェンジイベント
		/// </summary>
		private void cmbFileType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// 選択されたファイルタイプを取得
			FileTypes selectedFileType = (FileTypes)this.cmbFileType.GetInternalVal();
			// 選択済みのファイルタイプと同じ場合は、選択済みのファイル名を表示し、異なる場合はクリアする
			if (selectedFileType == this.SelectedFileType)
			{
				// Restores the path confirmed by the last Load; until then that path is null,
				// which clears the box.
				this.txtFolderOrFile.Text = this.SelectedFolderOrFileName;
			}
			else
			{
				// Clearing the box also disables Load through TextChanged, so a path chosen for
				// one type cannot be loaded under another.
				this.txtFolderOrFile.Text = string.Empty;
			}

			// ラベル表示を変更
			int lblWordID;
			// Only NetworkText picks a single file; every other value, including an unexpected
			// one, is treated as a folder.
			switch(selectedFileType)
			{
				case FileTypes.NetworkText:
					lblWordID = (int)WordId.LabelFileName;
					break;
				default:
					lblWordID = (int)WordId.LabelFolderName;
					break;
			}
			// Runs after the text box update, so Description and SelectedPath in btnBrowse_Click
			// see the new label.
			this.lblFolderOrFile.Text = GetWord(lblWordID);
		}

		/// <summary>
		/// LOADボタンクリックイベント
		/// </summary>
		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			// Results are stored only on Load; closing with Cancel leaves the previous values
			// untouched.
			this._selectedFileType = (FileTypes)this.cmbFileType.GetInternalVal();
			// The path is stored exactly as typed or browsed; it may have been edited by hand and
			// is not checked here.
			this._selectedFolderOrFileName = this.txtFolderOrFile.Text;
			// Assigning DialogResult on a modal form closes it, and ShowDialog then returns OK to
			// the caller.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 対象フォルダ名またはファイル名TEXTCHANGEDイベント
		/// </summary>
		private void txtFolderOrFile_TextChanged(object sender, EventArgs e)
		{
			// Load stays disabled while the box is empty; the text is not checked for an existing
			// file or folder.
			this.btnLoad.Enabled = !string.IsNullOrEmpty(this.txtFolderOrFile.Text);
		}
	}
}
