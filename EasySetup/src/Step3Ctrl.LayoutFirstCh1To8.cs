namespace EasySetup
{
	#region Using

	using System;
	using System.Windows.Forms;
	using System.Drawing;
	
	#endregion

	/// <summary>
	/// Step3Ctrlクラスです。
	/// </summary>
	/// <remarks>
	/// 画角設定のストリーム設定、入力ビットレートを提供します。
	/// </remarks>
	public partial class Step3Ctrl : CommonParts
	{
		#region メンバ関数

		/// <summary>
		/// コントロールの初期化を実施します。
		/// </summary>
		private void InitializeComponentPart7()
		{
			//
			//lblImageComp16
			//
			this.lblImageComp16.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp16.TabIndex = 36;
			this.lblImageComp16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//cboResolution9
			//
			this.cboResolution9.BackColor = System.Drawing.Color.White;
			this.cboResolution9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution9.Font = new Font("Arial", 7.0f);
			this.cboResolution9.ForeColor = System.Drawing.Color.Black;
			this.cboResolution9.FormattingEnabled = true;
			this.cboResolution9.IntegralHeight = false;
			this.cboResolution9.Location = new System.Drawing.Point(131, 1);
			this.cboResolution9.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution9.Name = "cboResolution9";
			this.cboResolution9.Size = new System.Drawing.Size(64, 20);
			this.cboResolution9.TabIndex = 2;
			//
			//cboResolution10
			//
			this.cboResolution10.BackColor = System.Drawing.Color.White;
			this.cboResolution10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution10.Font = new Font("Arial", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboResolution10.ForeColor = System.Drawing.Color.Black;
			this.cboResolution10.FormattingEnabled = true;
			this.cboResolution10.IntegralHeight = false;
			this.cboResolution10.Location = new System.Drawing.Point(131, 22);
			this.cboResolution10.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution10.Name = "cboResolution10";
			this.cboResolution10.Size = new System.Drawing.Size(64, 20);
			this.cboResolution10.TabIndex = 7;
			//
			//cboResolution11
			//
			this.cboResolution11.BackColor = System.Drawing.Color.White;
			this.cboResolution11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution11.Font = new Font("Arial", 7.0f);
			this.cboResolution11.ForeColor = System.Drawing.Color.Black;
			this.cboResolution11.FormattingEnabled = true;
			this.cboResolution11.IntegralHeight = false;
			this.cboResolution11.Location = new System.Drawing.Point(131, 43);
			this.cboResolution11.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution11.Name = "cboResolution11";
			this.cboResolution11.Size = new System.Drawing.Size(64, 20);
			this.cboResolution11.TabIndex = 12;
			//
			//cboResolution12
			//
			this.cboResolution12.BackColor = System.Drawing.Color.White;
			this.cboResolution12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution12.Font = new Font("Arial", 7.0f);
			this.cboResolution12.ForeColor = System.Drawing.Color.Black;
			this.cboResolution12.FormattingEnabled = true;
			this.cboResolution12.IntegralHeight = false;
			this.cboResolution12.Location = new System.Drawing.Point(131, 64);
			this.cboResolution12.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution12.Name = "cboResolution12";
			this.cboResolution12.Size = new System.Drawing.Size(64, 20);
			this.cboResolution12.TabIndex = 17;
			//
			//cboResolution13
			//
			this.cboResolution13.BackColor = System.Drawing.Color.White;
			this.cboResolution13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution13.Font = new Font("Arial", 7.0f);
			this.cboResolution13.ForeColor = System.Drawing.Color.Black;
			this.cboResolution13.FormattingEnabled = true;
			this.cboResolution13.IntegralHeight = false;
			this.cboResolution13.Location = new System.Drawing.Point(131, 85);
			this.cboResolution13.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution13.Name = "cboResolution13";
			this.cboResolution13.Size = new System.Drawing.Size(64, 20);
			this.cboResolution13.TabIndex = 22;
			//
			//cboResolution16
			//
			this.cboResolution16.BackColor = System.Drawing.Color.White;
			this.cboResolution16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution16.Font = new Font("Arial", 7.0f);
			this.cboResolution16.ForeColor = System.Drawing.Color.Black;
			this.cboResolution16.FormattingEnabled = true;
			this.cboResolution16.IntegralHeight = false;
			this.cboResolution16.Location = new System.Drawing.Point(131, 148);
			this.cboResolution16.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution16.Name = "cboResolution16";
			this.cboResolution16.Size = new System.Drawing.Size(64, 20);
			this.cboResolution16.TabIndex = 37;
			//
			//cboResolution15
			//
			this.cboResolution15.BackColor = System.Drawing.Color.White;
			this.cboResolution15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution15.Font = new Font("Arial", 7.0f);
			this.cboResolution15.ForeColor = System.Drawing.Color.Black;
			this.cboResolution15.FormattingEnabled = true;
			this.cboResolution15.IntegralHeight = false;
			this.cboResolution15.Location = new System.Drawing.Point(131, 127);
			this.cboResolution15.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution15.Name = "cboResolution15";
			this.cboResolution15.Size = new System.Drawing.Size(64, 20);
			this.cboResolution15.TabIndex = 32;
			//
			//cboResolution14
			//
			this.cboResolution14.BackColor = System.Drawing.Color.White;
			this.cboResolution14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution14.Font = new Font("Arial", 7.0f);
			this.cboResolution14.ForeColor = System.Drawing.Color.Black;
			this.cboResolution14.FormattingEnabled = true;
			this.cboResolution14.IntegralHeight = false;
			this.cboResolution14.Location = new System.Drawing.Point(131, 106);
			this.cboResolution14.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution14.Name = "cboResolution14";
			this.cboResolution14.Size = new System.Drawing.Size(64, 20);
			this.cboResolution14.TabIndex = 27;
			//
			//tblLPCH1_8
			//
			this.tblLPCH1_8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tblLPCH1_8.ColumnCount = 5;
			this.tblLPCH1_8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH1_8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH1_8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH1_8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH1_8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH1_8.Controls.Add(this.lblQuarity8, 4, 7);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity1, 4, 0);
			this.tblLPCH1_8.Controls.Add(this.lblCH1, 0, 0);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity7, 4, 6);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate8, 3, 7);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity6, 4, 5);
			this.tblLPCH1_8.Controls.Add(this.lblCH2, 0, 1);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity5, 4, 4);
			this.tblLPCH1_8.Controls.Add(this.lblCH3, 0, 2);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity4, 4, 3);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate7, 3, 6);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity3, 4, 2);
			this.tblLPCH1_8.Controls.Add(this.lblCH8, 0, 7);
			this.tblLPCH1_8.Controls.Add(this.lblQuarity2, 4, 1);
			this.tblLPCH1_8.Controls.Add(this.lblCH4, 0, 3);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate6, 3, 5);
			this.tblLPCH1_8.Controls.Add(this.lblCH6, 0, 5);
			this.tblLPCH1_8.Controls.Add(this.lblCH5, 0, 4);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate5, 3, 4);
			this.tblLPCH1_8.Controls.Add(this.lblCH7, 0, 6);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp1, 1, 0);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate4, 3, 3);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp5, 1, 4);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp2, 1, 1);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate3, 3, 2);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp3, 1, 2);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate2, 3, 1);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp4, 1, 3);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp6, 1, 5);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp7, 1, 6);
			this.tblLPCH1_8.Controls.Add(this.lblRecRate1, 3, 0);
			this.tblLPCH1_8.Controls.Add(this.lblImageComp8, 1, 7);
			this.tblLPCH1_8.Controls.Add(this.cboResolution1, 2, 0);
			this.tblLPCH1_8.Controls.Add(this.cboResolution2, 2, 1);
			this.tblLPCH1_8.Controls.Add(this.cboResolution3, 2, 2);
			this.tblLPCH1_8.Controls.Add(this.cboResolution4, 2, 3);
			this.tblLPCH1_8.Controls.Add(this.cboResolution5, 2, 4);
			this.tblLPCH1_8.Controls.Add(this.cboResolution8, 2, 7);
			this.tblLPCH1_8.Controls.Add(this.cboResolution7, 2, 6);
			this.tblLPCH1_8.Controls.Add(this.cboResolution6, 2, 5);
			this.tblLPCH1_8.Location = new System.Drawing.Point(0, 0);
			this.tblLPCH1_8.Name = "tblLPCH1_8";
			this.tblLPCH1_8.RowCount = 8;
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH1_8.Size = new System.Drawing.Size(326, 169);
			this.tblLPCH1_8.TabIndex = 0;
			//
			//lblQuarity8
			//
			this.lblQuarity8.BackColor = System.Drawing.Color.Black;
			this.lblQuarity8.FixedDraw = true;
			this.lblQuarity8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity8.Location = new System.Drawing.Point(262, 149);
			this.lblQuarity8.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity8.Name = "lblQuarity8";
			this.lblQuarity8.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity8.TabIndex = 39;
			this.lblQuarity8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity1
			//
			this.lblQuarity1.BackColor = System.Drawing.Color.Black;
			this.lblQuarity1.FixedDraw = true;
			this.lblQuarity1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity1.Location = new System.Drawing.Point(262, 2);
			this.lblQuarity1.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity1.Name = "lblQuarity1";
			this.lblQuarity1.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity1.TabIndex = 4;
			this.lblQuarity1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH1
			//
			this.lblCH1.BackColor = System.Drawing.Color.Black;
			this.lblCH1.FixedDraw = true;
			this.lblCH1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH1.Location = new System.Drawing.Point(2, 2);
			this.lblCH1.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH1.Name = "lblCH1";
			this.lblCH1.Size = new System.Drawing.Size(62, 15);
			this.lblCH1.TabIndex = 0;
			this.lblCH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity7
			//
			this.lblQuarity7.BackColor = System.Drawing.Color.Black;
			this.lblQuarity7.FixedDraw = true;
			this.lblQuarity7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity7.Location = new System.Drawing.Point(262, 128);
			this.lblQuarity7.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity7.Name = "lblQuarity7";
			this.lblQuarity7.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity7.TabIndex = 34;
			this.lblQuarity7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate8
			//
			this.lblRecRate8.BackColor = System.Drawing.Color.Black;
			this.lblRecRate8.FixedDraw = true;
			this.lblRecRate8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate8.Location = new System.Drawing.Point(197, 149);
			this.lblRecRate8.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate8.Name = "lblRecRate8";
			this.lblRecRate8.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate8.TabIndex = 38;
			this.lblRecRate8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity6
			//
			this.lblQuarity6.BackColor = System.Drawing.Color.Black;
			this.lblQuarity6.FixedDraw = true;
			this.lblQuarity6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity6.Location = new System.Drawing.Point(262, 107);
			this.lblQuarity6.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity6.Name = "lblQuarity6";
			this.lblQuarity6.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity6.TabIndex = 29;
			this.lblQuarity6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH2
			//
			this.lblCH2.BackColor = System.Drawing.Color.Black;
			this.lblCH2.FixedDraw = true;
			this.lblCH2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH2.Location = new System.Drawing.Point(2, 23);
			this.lblCH2.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH2.Name = "lblCH2";
			this.lblCH2.Size = new System.Drawing.Size(62, 15);
			this.lblCH2.TabIndex = 5;
			this.lblCH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity5
			//
			this.lblQuarity5.BackColor = System.Drawing.Color.Black;
			this.lblQuarity5.FixedDraw = true;
			this.lblQuarity5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity5.Location = new System.Drawing.Point(262, 86);
			this.lblQuarity5.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity5.Name = "lblQuarity5";
			this.lblQuarity5.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity5.TabIndex = 24;
			this.lblQuarity5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH3
			//
			this.lblCH3.BackColor = System.Drawing.Color.Black;
			this.lblCH3.FixedDraw = true;
			this.lblCH3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH3.Location = new System.Drawing.Point(2, 44);
			this.lblCH3.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH3.Name = "lblCH3";
			this.lblCH3.Size = new System.Drawing.Size(62, 15);
			this.lblCH3.TabIndex = 10;
			this.lblCH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity4
			//
			this.lblQuarity4.BackColor = System.Drawing.Color.Black;
			this.lblQuarity4.FixedDraw = true;
			this.lblQuarity4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity4.Location = new System.Drawing.Point(262, 65);
			this.lblQuarity4.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity4.Name = "lblQuarity4";
			this.lblQuarity4.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity4.TabIndex = 19;
			this.lblQuarity4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate7
			//
			this.lblRecRate7.BackColor = System.Drawing.Color.Black;
			this.lblRecRate7.FixedDraw = true;
			this.lblRecRate7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate7.Location = new System.Drawing.Point(197, 128);
			this.lblRecRate7.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate7.Name = "lblRecRate7";
			this.lblRecRate7.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate7.TabIndex = 33;
			this.lblRecRate7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity3
			//
			this.lblQuarity3.BackColor = System.Drawing.Color.Black;
			this.lblQuarity3.FixedDraw = true;
			this.lblQuarity3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity3.Location = new System.Drawing.Point(262, 44);
			this.lblQuarity3.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity3.Name = "lblQuarity3";
			this.lblQuarity3.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity3.TabIndex = 14;
			this.lblQuarity3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH8
			//
			this.lblCH8.BackColor = System.Drawing.Color.Black;
			this.lblCH8.FixedDraw = true;
			this.lblCH8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH8.Location = new System.Drawing.Point(2, 149);
			this.lblCH8.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH8.Name = "lblCH8";
			this.lblCH8.Size = new System.Drawing.Size(62, 15);
			this.lblCH8.TabIndex = 35;
			this.lblCH8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblQuarity2
			//
			this.lblQuarity2.BackColor = System.Drawing.Color.Black;
			this.lblQuarity2.FixedDraw = true;
			this.lblQuarity2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity2.Location = new System.Drawing.Point(262, 23);
			this.lblQuarity2.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity2.Name = "lblQuarity2";
			this.lblQuarity2.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity2.TabIndex = 9;
			this.lblQuarity2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH4
			//
			this.lblCH4.BackColor = System.Drawing.Color.Black;
			this.lblCH4.FixedDraw = true;
			this.lblCH4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH4.Location = new System.Drawing.Point(2, 65);
			this.lblCH4.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH4.Name = "lblCH4";
			this.lblCH4.Size = new System.Drawing.Size(62, 15);
			this.lblCH4.TabIndex = 15;
			this.lblCH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate6
			//
			this.lblRecRate6.BackColor = System.Drawing.Color.Black;
			this.lblRecRate6.FixedDraw = true;
			this.lblRecRate6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate6.Location = new System.Drawing.Point(197, 107);
			this.lblRecRate6.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate6.Name = "lblRecRate6";
			this.lblRecRate6.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate6.TabIndex = 28;
			this.lblRecRate6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH6
			//
			this.lblCH6.BackColor = System.Drawing.Color.Black;
			this.lblCH6.FixedDraw = true;
			this.lblCH6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH6.Location = new System.Drawing.Point(2, 107);
			this.lblCH6.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH6.Name = "lblCH6";
			this.lblCH6.Size = new System.Drawing.Size(62, 15);
			this.lblCH6.TabIndex = 25;
			this.lblCH6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH5
			//
			this.lblCH5.BackColor = System.Drawing.Color.Black;
			this.lblCH5.FixedDraw = true;
			this.lblCH5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH5.Location = new System.Drawing.Point(2, 86);
			this.lblCH5.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH5.Name = "lblCH5";
			this.lblCH5.Size = new System.Drawing.Size(62, 15);
			this.lblCH5.TabIndex = 20;
			this.lblCH5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate5
			//
			this.lblRecRate5.BackColor = System.Drawing.Color.Black;
			this.lblRecRate5.FixedDraw = true;
			this.lblRecRate5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate5.Location = new System.Drawing.Point(197, 86);
			this.lblRecRate5.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate5.Name = "lblRecRate5";
			this.lblRecRate5.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate5.TabIndex = 23;
			this.lblRecRate5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblCH7
			//
			this.lblCH7.BackColor = System.Drawing.Color.Black;
			this.lblCH7.FixedDraw = true;
			this.lblCH7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH7.Location = new System.Drawing.Point(2, 128);
			this.lblCH7.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH7.Name = "lblCH7";
			this.lblCH7.Size = new System.Drawing.Size(62, 15);
			this.lblCH7.TabIndex = 30;
			this.lblCH7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp1
			//
			this.lblImageComp1.BackColor = System.Drawing.Color.Black;
			this.lblImageComp1.FixedDraw = true;
			this.lblImageComp1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp1.Location = new System.Drawing.Point(67, 2);
			this.lblImageComp1.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp1.Name = "lblImageComp1";
			this.lblImageComp1.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp1.TabIndex = 1;
			this.lblImageComp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate4
			//
			this.lblRecRate4.BackColor = System.Drawing.Color.Black;
			this.lblRecRate4.FixedDraw = true;
			this.lblRecRate4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate4.Location = new System.Drawing.Point(197, 65);
			this.lblRecRate4.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate4.Name = "lblRecRate4";
			this.lblRecRate4.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate4.TabIndex = 18;
			this.lblRecRate4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp5
			//
			this.lblImageComp5.BackColor = System.Drawing.Color.Black;
			this.lblImageComp5.FixedDraw = true;
			this.lblImageComp5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp5.Location = new System.Drawing.Point(67, 86);
			this.lblImageComp5.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp5.Name = "lblImageComp5";
			this.lblImageComp5.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp5.TabIndex = 21;
			this.lblImageComp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp2
			//
			this.lblImageComp2.BackColor = System.Drawing.Color.Black;
			this.lblImageComp2.FixedDraw = true;
			this.lblImageComp2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp2.Location = new System.Drawing.Point(67, 23);
			this.lblImageComp2.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp2.Name = "lblImageComp2";
			this.lblImageComp2.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp2.TabIndex = 6;
			this.lblImageComp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate3
			//
			this.lblRecRate3.BackColor = System.Drawing.Color.Black;
			this.lblRecRate3.FixedDraw = true;
			this.lblRecRate3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate3.Location = new System.Drawing.Point(197, 44);
			this.lblRecRate3.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate3.Name = "lblRecRate3";
			this.lblRecRate3.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate3.TabIndex = 13;
			this.lblRecRate3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp3
			//
			this.lblImageComp3.BackColor = System.Drawing.Color.Black;
			this.lblImageComp3.FixedDraw = true;
			this.lblImageComp3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp3.Location = new System.Drawing.Point(67, 44);
			this.lblImageComp3.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp3.Name = "lblImageComp3";
			this.lblImageComp3.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp3.TabIndex = 11;
			this.lblImageComp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate2
			//
			this.lblRecRate2.BackColor = System.Drawing.Color.Black;
			this.lblRecRate2.FixedDraw = true;
			this.lblRecRate2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate2.Location = new System.Drawing.Point(197, 23);
			this.lblRecRate2.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate2.Name = "lblRecRate2";
			this.lblRecRate2.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate2.TabIndex = 8;
			this.lblRecRate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp4
			//
			this.lblImageComp4.BackColor = System.Drawing.Color.Black;
			this.lblImageComp4.FixedDraw = true;
			this.lblImageComp4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp4.Location = new System.Drawing.Point(67, 65);
			this.lblImageComp4.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp4.Name = "lblImageComp4";
			this.lblImageComp4.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp4.TabIndex = 16;
			this.lblImageComp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp6
			//
			this.lblImageComp6.BackColor = System.Drawing.Color.Black;
			this.lblImageComp6.FixedDraw = true;
			this.lblImageComp6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp6.Location = new System.Drawing.Point(67, 107);
			this.lblImageComp6.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp6.Name = "lblImageComp6";
			this.lblImageComp6.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp6.TabIndex = 26;
			this.lblImageComp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp7
			//
			this.lblImageComp7.BackColor = System.Drawing.Color.Black;
			this.lblImageComp7.FixedDraw = true;
			this.lblImageComp7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp7.Location = new System.Drawing.Point(67, 128);
			this.lblImageComp7.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp7.Name = "lblImageComp7";
			this.lblImageComp7.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp7.TabIndex = 31;
			this.lblImageComp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblRecRate1
			//
			this.lblRecRate1.BackColor = System.Drawing.Color.Black;
			this.lblRecRate1.FixedDraw = true;
			this.lblRecRate1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate1.Location = new System.Drawing.Point(197, 2);
			this.lblRecRate1.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate1.Name = "lblRecRate1";
			this.lblRecRate1.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate1.TabIndex = 3;
			this.lblRecRate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lblImageComp8
			//
			this.lblImageComp8.BackColor = System.Drawing.Color.Black;
			this.lblImageComp8.FixedDraw = true;
			this.lblImageComp8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp8.Location = new System.Drawing.Point(67, 149);
			this.lblImageComp8.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp8.Name = "lblImageComp8";
			this.lblImageComp8.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp8.TabIndex = 36;
			this.lblImageComp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//cboResolution1
			//
			this.cboResolution1.BackColor = System.Drawing.Color.White;
			this.cboResolution1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution1.Font = new System.Drawing.Font("Arial", 7.0f);
			this.cboResolution1.ForeColor = System.Drawing.Color.Black;
			this.cboResolution1.FormattingEnabled = true;
			this.cboResolution1.IntegralHeight = false;
			this.cboResolution1.Location = new System.Drawing.Point(131, 1);
			this.cboResolution1.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution1.Name = "cboResolution1";
			this.cboResolution1.Size = new System.Drawing.Size(64, 20);
			this.cboResolution1.TabIndex = 2;
			//
			//cboResolution2
			//
			this.cboResolution2.BackColor = System.Drawing.Color.White;
			this.cboResolution2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution2.Font = new System.Drawing.Font("Arial", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboResolution2.ForeColor = System.Drawing.Color.Black;
			this.cboResolution2.FormattingEnabled = true;
			this.cboResolution2.IntegralHeight = false;
			this.cboResolution2.Location = new System.Drawing.Point(131, 22);
			this.cboResolution2.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution2.Name = "cboResolution2";
			this.cboResolution2.Size = new System.Drawing.Size(64, 20);
			this.cboResolution2.TabIndex = 7;
			//
			//cboResolution3
			//
			this.cboResolution3.BackColor = System.Drawing.Color.White;
			this.cboResolution3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution3.Font = new Font("Arial", 7.0f);
			this.cboResolution3.ForeColor = System.Drawing.Color.Black;
			this.cboResolution3.FormattingEnabled = true;
			this.cboResolution3.IntegralHeight = false;
			this.cboResolution3.Location = new System.Drawing.Point(131, 43);
			this.cboResolution3.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution3.Name = "cboResolution3";
			this.cboResolution3.Size = new System.Drawing.Size(64, 20);
			this.cboResolution3.TabIndex = 12;
			//
			//cboResolution4
			//
			this.cboResolution4.BackColor = System.Drawing.Color.White;
			this.cboResolution4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution4.Font = new Font("Arial", 7.0f);
			this.cboResolution4.ForeColor = System.Drawing.Color.Black;
			this.cboResolution4.FormattingEnabled = true;
			this.cboResolution4.IntegralHeight = false;
			this.cboResolution4.Location = new System.Drawing.Point(131, 64);
			this.cboResolution4.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution4.Name = "cboResolution4";
			this.cboResolution4.Size = new System.Drawing.Size(64, 20);
			this.cboResolution4.TabIndex = 17;
			//
			//cboResolution5
			//
			this.cboResolution5.BackColor = System.Drawing.Color.White;
			this.cboResolution5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution5.Font = new Font("Arial", 7.0f);
			this.cboResolution5.ForeColor = System.Drawing.Color.Black;
			this.cboResolution5.FormattingEnabled = true;
			this.cboResolution5.IntegralHeight = false;
			this.cboResolution5.Location = new System.Drawing.Point(131, 85);
			this.cboResolution5.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution5.Name = "cboResolution5";
			this.cboResolution5.Size = new System.Drawing.Size(64, 20);
			this.cboResolution5.TabIndex = 22;
			//
			//cboResolution8
			//
			this.cboResolution8.BackColor = System.Drawing.Color.White;
			this.cboResolution8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution8.Font = new System.Drawing.Font("Arial", 7.0f);
			this.cboResolution8.ForeColor = System.Drawing.Color.Black;
			this.cboResolution8.FormattingEnabled = true;
			this.cboResolution8.IntegralHeight = false;
			this.cboResolution8.Location = new System.Drawing.Point(131, 148);
			this.cboResolution8.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution8.Name = "cboResolution8";
			this.cboResolution8.Size = new System.Drawing.Size(64, 20);
			this.cboResolution8.TabIndex = 37;
			//
			//cboResolution7
			//
			this.cboResolution7.BackColor = System.Drawing.Color.White;
			this.cboResolution7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution7.Font = new System.Drawing.Font("Arial", 7.0f);
			this.cboResolution7.ForeColor = System.Drawing.Color.Black;
			this.cboResolution7.FormattingEnabled = true;
			this.cboResolution7.IntegralHeight = false;
			this.cboResolution7.Location = new System.Drawing.Point(131, 127);
			this.cboResolution7.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution7.Name = "cboResolution7";
			this.cboResolution7.Size = new System.Drawing.Size(64, 20);
			this.cboResolution7.TabIndex = 32;
			//
			//cboResolution6
			//
			this.cboResolution6.BackColor = System.Drawing.Color.White;
			this.cboResolution6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution6.Font = new Font("Arial", 7.0f);
			this.cboResolution6.ForeColor = System.Drawing.Color.Black;
			this.cboResolution6.FormattingEnabled = true;
			this.cboResolution6.IntegralHeight = false;
			this.cboResolution6.Location = new System.Drawing.Point(131, 106);
			this.cboResolution6.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution6.Name = "cboResolution6";
			this.cboResolution6.Size = new System.Drawing.Size(64, 20);
			this.cboResolution6.TabIndex = 27;
			//
			//lblChSetHDDSetExt3_2
			//
			this.lblChSetHDDSetExt3_2.FixedDraw = true;
			this.lblChSetHDDSetExt3_2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblChSetHDDSetExt3_2.Location = new System.Drawing.Point(54, 299);
			this.lblChSetHDDSetExt3_2.Name = "lblChSetHDDSetExt3_2";
			this.lblChSetHDDSetExt3_2.Size = new System.Drawing.Size(639, 18);
			this.lblChSetHDDSetExt3_2.TabIndex = 14;
			this.lblChSetHDDSetExt3_2.Text = "（注3）2行目";
			//
			//lblChSetHDDSetExt3
			//
			this.lblChSetHDDSetExt3.FixedDraw = true;
			this.lblChSetHDDSetExt3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblChSetHDDSetExt3.Location = new System.Drawing.Point(54, 282);
			this.lblChSetHDDSetExt3.Name = "lblChSetHDDSetExt3";
			this.lblChSetHDDSetExt3.Size = new System.Drawing.Size(639, 19);
			this.lblChSetHDDSetExt3.TabIndex = 13;
			this.lblChSetHDDSetExt3.Text = "（注3）保存日数は全HDDが通常録画領域として算出しています(ND300/ND400)。";
			//
			//lblUnit4
			//
			this.lblUnit4.BackColor = System.Drawing.Color.Black;
			this.lblUnit4.FixedDraw = true;
			this.lblUnit4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit4.Location = new System.Drawing.Point(525, 340);
			this.lblUnit4.Name = "lblUnit4";
			this.lblUnit4.Size = new System.Drawing.Size(55, 19);
			this.lblUnit4.TabIndex = 21;
			this.lblUnit4.Text = "Mbps";
			this.lblUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblUnit3
			//
			this.lblUnit3.BackColor = System.Drawing.Color.Black;
			this.lblUnit3.FixedDraw = true;
			this.lblUnit3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblUnit3.Location = new System.Drawing.Point(211, 340);
			this.lblUnit3.Name = "lblUnit3";
			this.lblUnit3.Size = new System.Drawing.Size(55, 19);
			this.lblUnit3.TabIndex = 18;
			this.lblUnit3.Text = "Mbps";
			this.lblUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblInputBitrateMax
			//
			this.lblInputBitrateMax.BackColor = System.Drawing.Color.Black;
			this.lblInputBitrateMax.FixedDraw = true;
			this.lblInputBitrateMax.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputBitrateMax.Location = new System.Drawing.Point(48, 340);
			this.lblInputBitrateMax.Name = "lblInputBitrateMax";
			this.lblInputBitrateMax.Size = new System.Drawing.Size(95, 19);
			this.lblInputBitrateMax.TabIndex = 16;
			this.lblInputBitrateMax.Text = "上限値：";
			this.lblInputBitrateMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblInputBitrateTotal
			//
			this.lblInputBitrateTotal.BackColor = System.Drawing.Color.Black;
			this.lblInputBitrateTotal.FixedDraw = true;
			this.lblInputBitrateTotal.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputBitrateTotal.Location = new System.Drawing.Point(348, 340);
			this.lblInputBitrateTotal.Name = "lblInputBitrateTotal";
			this.lblInputBitrateTotal.Size = new System.Drawing.Size(112, 19);
			this.lblInputBitrateTotal.TabIndex = 19;
			this.lblInputBitrateTotal.Text = "合計値：";
			this.lblInputBitrateTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtInputBitrateTotal
			//
			this.txtInputBitrateTotal.BackColor = System.Drawing.Color.Black;
			this.txtInputBitrateTotal.ForeColor = System.Drawing.Color.White;
			this.txtInputBitrateTotal.Location = new System.Drawing.Point(460, 339);
			this.txtInputBitrateTotal.Name = "txtInputBitrateTotal";
			this.txtInputBitrateTotal.ReadOnly = true;
			this.txtInputBitrateTotal.Size = new System.Drawing.Size(60, 20);
			this.txtInputBitrateTotal.TabIndex = 20;
			this.txtInputBitrateTotal.TabStop = false;
			this.txtInputBitrateTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//txtInputBitrateMax
			//
			this.txtInputBitrateMax.BackColor = System.Drawing.Color.Black;
			this.txtInputBitrateMax.ForeColor = System.Drawing.Color.White;
			this.txtInputBitrateMax.Location = new System.Drawing.Point(145, 339);
			this.txtInputBitrateMax.Name = "txtInputBitrateMax";
			this.txtInputBitrateMax.ReadOnly = true;
			this.txtInputBitrateMax.Size = new System.Drawing.Size(60, 20);
			this.txtInputBitrateMax.TabIndex = 17;
			this.txtInputBitrateMax.TabStop = false;
			this.txtInputBitrateMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//lblInputBitrateTitle
			//
			this.lblInputBitrateTitle.FixedDraw = true;
			this.lblInputBitrateTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputBitrateTitle.Location = new System.Drawing.Point(3, 319);
			this.lblInputBitrateTitle.Name = "lblInputBitrateTitle";
			this.lblInputBitrateTitle.Size = new System.Drawing.Size(589, 28);
			this.lblInputBitrateTitle.TabIndex = 15;
			this.lblInputBitrateTitle.Text = "□レコーダー入力ポートのビットレート";
			//
			//lblBaseNoneRec
			//
			this.lblBaseNoneRec.BackColor = System.Drawing.Color.Black;
			this.lblBaseNoneRec.FixedDraw = true;
			this.lblBaseNoneRec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBaseNoneRec.Location = new System.Drawing.Point(510, 488);
			this.lblBaseNoneRec.Name = "lblBaseNoneRec";
			this.lblBaseNoneRec.Size = new System.Drawing.Size(122, 23);
			this.lblBaseNoneRec.TabIndex = 29;
			this.lblBaseNoneRec.Text = "：録画しない";
			this.lblBaseNoneRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//pnlBaseNoneRec
			//
			this.pnlBaseNoneRec.BackColor = System.Drawing.Color.Gray;
			this.pnlBaseNoneRec.Location = new System.Drawing.Point(457, 488);
			this.pnlBaseNoneRec.Name = "pnlBaseNoneRec";
			this.pnlBaseNoneRec.Size = new System.Drawing.Size(50, 23);
			this.pnlBaseNoneRec.TabIndex = 28;
			//
			//lblBaseVMDRec
			//
			this.lblBaseVMDRec.BackColor = System.Drawing.Color.Black;
			this.lblBaseVMDRec.FixedDraw = true;
			this.lblBaseVMDRec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblBaseVMDRec.Location = new System.Drawing.Point(310, 488);
			this.lblBaseVMDRec.Name = "lblBaseVMDRec";
			this.lblBaseVMDRec.Size = new System.Drawing.Size(128, 23);
			this.lblBaseVMDRec.TabIndex = 27;
			this.lblBaseVMDRec.Text = "：動作検知（VMD録画）";
			this.lblBaseVMDRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//pnlBaseVMDRec
			//
			this.pnlBaseVMDRec.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(84)), ((System.Byte)(150)), ((System.Byte)(138)));
			this.pnlBaseVMDRec.Location = new System.Drawing.Point(257, 488);
			this.pnlBaseVMDRec.Name = "pnlBaseVMDRec";
			this.pnlBaseVMDRec.Size = new System.Drawing.Size(50, 23);
			this.pnlBaseVMDRec.TabIndex = 26;
			//
			//lblBaseScheRec
			//
			this.lblBaseScheRec.BackColor = System.Drawing.Color.Black;
		}
		#endregion
	}
}
