namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
		/// <summary>
		/// コントロールの初期化
		/// </summary>
		void InitializeComponentPart5()
		{
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH25_32.Size = new System.Drawing.Size(326, 169);
			this.tblLPCH25_32.TabIndex = 3;
			// 
			// lblQuarity32
			// 
			this.lblQuarity32.BackColor = System.Drawing.Color.Black;
			this.lblQuarity32.FixedDraw = true;
			this.lblQuarity32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity32.Location = new System.Drawing.Point(262, 149);
			this.lblQuarity32.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity32.Name = "lblQuarity32";
			this.lblQuarity32.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity32.TabIndex = 39;
			this.lblQuarity32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity25
			// 
			this.lblQuarity25.BackColor = System.Drawing.Color.Black;
			this.lblQuarity25.FixedDraw = true;
			this.lblQuarity25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity25.Location = new System.Drawing.Point(262, 2);
			this.lblQuarity25.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity25.Name = "lblQuarity25";
			this.lblQuarity25.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity25.TabIndex = 4;
			this.lblQuarity25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH25
			// 
			this.lblCH25.BackColor = System.Drawing.Color.Black;
			this.lblCH25.FixedDraw = true;
			this.lblCH25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH25.Location = new System.Drawing.Point(2, 2);
			this.lblCH25.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH25.Name = "lblCH25";
			this.lblCH25.Size = new System.Drawing.Size(62, 15);
			this.lblCH25.TabIndex = 0;
			this.lblCH25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity31
			// 
			this.lblQuarity31.BackColor = System.Drawing.Color.Black;
			this.lblQuarity31.FixedDraw = true;
			this.lblQuarity31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity31.Location = new System.Drawing.Point(262, 128);
			this.lblQuarity31.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity31.Name = "lblQuarity31";
			this.lblQuarity31.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity31.TabIndex = 34;
			this.lblQuarity31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate32
			// 
			this.lblRecRate32.BackColor = System.Drawing.Color.Black;
			this.lblRecRate32.FixedDraw = true;
			this.lblRecRate32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate32.Location = new System.Drawing.Point(197, 149);
			this.lblRecRate32.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate32.Name = "lblRecRate32";
			this.lblRecRate32.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate32.TabIndex = 38;
			this.lblRecRate32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity30
			// 
			this.lblQuarity30.BackColor = System.Drawing.Color.Black;
			this.lblQuarity30.FixedDraw = true;
			this.lblQuarity30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity30.Location = new System.Drawing.Point(262, 107);
			this.lblQuarity30.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity30.Name = "lblQuarity30";
			this.lblQuarity30.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity30.TabIndex = 29;
			this.lblQuarity30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH26
			// 
			this.lblCH26.BackColor = System.Drawing.Color.Black;
			this.lblCH26.FixedDraw = true;
			this.lblCH26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH26.Location = new System.Drawing.Point(2, 23);
			this.lblCH26.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH26.Name = "lblCH26";
			this.lblCH26.Size = new System.Drawing.Size(62, 15);
			this.lblCH26.TabIndex = 5;
			this.lblCH26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity29
			// 
			this.lblQuarity29.BackColor = System.Drawing.Color.Black;
			this.lblQuarity29.FixedDraw = true;
			this.lblQuarity29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity29.Location = new System.Drawing.Point(262, 86);
			this.lblQuarity29.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity29.Name = "lblQuarity29";
			this.lblQuarity29.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity29.TabIndex = 24;
			this.lblQuarity29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH27
			// 
			this.lblCH27.BackColor = System.Drawing.Color.Black;
			this.lblCH27.FixedDraw = true;
			this.lblCH27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH27.Location = new System.Drawing.Point(2, 44);
			this.lblCH27.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH27.Name = "lblCH27";
			this.lblCH27.Size = new System.Drawing.Size(62, 15);
			this.lblCH27.TabIndex = 10;
			this.lblCH27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity28
			// 
			this.lblQuarity28.BackColor = System.Drawing.Color.Black;
			this.lblQuarity28.FixedDraw = true;
			this.lblQuarity28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity28.Location = new System.Drawing.Point(262, 65);
			this.lblQuarity28.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity28.Name = "lblQuarity28";
			this.lblQuarity28.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity28.TabIndex = 19;
			this.lblQuarity28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate31
			// 
			this.lblRecRate31.BackColor = System.Drawing.Color.Black;
			this.lblRecRate31.FixedDraw = true;
			this.lblRecRate31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate31.Location = new System.Drawing.Point(197, 128);
			this.lblRecRate31.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate31.Name = "lblRecRate31";
			this.lblRecRate31.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate31.TabIndex = 33;
			this.lblRecRate31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity27
			// 
			this.lblQuarity27.BackColor = System.Drawing.Color.Black;
			this.lblQuarity27.FixedDraw = true;
			this.lblQuarity27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity27.Location = new System.Drawing.Point(262, 44);
			this.lblQuarity27.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity27.Name = "lblQuarity27";
			this.lblQuarity27.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity27.TabIndex = 14;
			this.lblQuarity27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH32
			// 
			this.lblCH32.BackColor = System.Drawing.Color.Black;
			this.lblCH32.FixedDraw = true;
			this.lblCH32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH32.Location = new System.Drawing.Point(2, 149);
			this.lblCH32.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH32.Name = "lblCH32";
			this.lblCH32.Size = new System.Drawing.Size(62, 15);
			this.lblCH32.TabIndex = 35;
			this.lblCH32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity26
			// 
			this.lblQuarity26.BackColor = System.Drawing.Color.Black;
			this.lblQuarity26.FixedDraw = true;
			this.lblQuarity26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity26.Location = new System.Drawing.Point(262, 23);
			this.lblQuarity26.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity26.Name = "lblQuarity26";
			this.lblQuarity26.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity26.TabIndex = 9;
			this.lblQuarity26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH28
			// 
			this.lblCH28.BackColor = System.Drawing.Color.Black;
			this.lblCH28.FixedDraw = true;
			this.lblCH28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH28.Location = new System.Drawing.Point(2, 65);
			this.lblCH28.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH28.Name = "lblCH28";
			this.lblCH28.Size = new System.Drawing.Size(62, 15);
			this.lblCH28.TabIndex = 15;
			this.lblCH28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate30
			// 
			this.lblRecRate30.BackColor = System.Drawing.Color.Black;
			this.lblRecRate30.FixedDraw = true;
			this.lblRecRate30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate30.Location = new System.Drawing.Point(197, 107);
			this.lblRecRate30.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate30.Name = "lblRecRate30";
			this.lblRecRate30.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate30.TabIndex = 28;
			this.lblRecRate30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH30
			// 
			this.lblCH30.BackColor = System.Drawing.Color.Black;
			this.lblCH30.FixedDraw = true;
			this.lblCH30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH30.Location = new System.Drawing.Point(2, 107);
			this.lblCH30.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH30.Name = "lblCH30";
			this.lblCH30.Size = new System.Drawing.Size(62, 15);
			this.lblCH30.TabIndex = 25;
			this.lblCH30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH29
			// 
			this.lblCH29.BackColor = System.Drawing.Color.Black;
			this.lblCH29.FixedDraw = true;
			this.lblCH29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH29.Location = new System.Drawing.Point(2, 86);
			this.lblCH29.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH29.Name = "lblCH29";
			this.lblCH29.Size = new System.Drawing.Size(62, 15);
			this.lblCH29.TabIndex = 20;
			this.lblCH29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate29
			// 
			this.lblRecRate29.BackColor = System.Drawing.Color.Black;
			this.lblRecRate29.FixedDraw = true;
			this.lblRecRate29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate29.Location = new System.Drawing.Point(197, 86);
			this.lblRecRate29.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate29.Name = "lblRecRate29";
			this.lblRecRate29.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate29.TabIndex = 23;
			this.lblRecRate29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH31
			// 
			this.lblCH31.BackColor = System.Drawing.Color.Black;
			this.lblCH31.FixedDraw = true;
			this.lblCH31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH31.Location = new System.Drawing.Point(2, 128);
			this.lblCH31.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH31.Name = "lblCH31";
			this.lblCH31.Size = new System.Drawing.Size(62, 15);
			this.lblCH31.TabIndex = 30;
			this.lblCH31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp25
			// 
			this.lblImageComp25.BackColor = System.Drawing.Color.Black;
			this.lblImageComp25.FixedDraw = true;
			this.lblImageComp25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp25.Location = new System.Drawing.Point(67, 2);
			this.lblImageComp25.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp25.Name = "lblImageComp25";
			this.lblImageComp25.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp25.TabIndex = 1;
			this.lblImageComp25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate28
			// 
			this.lblRecRate28.BackColor = System.Drawing.Color.Black;
			this.lblRecRate28.FixedDraw = true;
			this.lblRecRate28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate28.Location = new System.Drawing.Point(197, 65);
			this.lblRecRate28.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate28.Name = "lblRecRate28";
			this.lblRecRate28.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate28.TabIndex = 18;
			this.lblRecRate28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp29
			// 
			this.lblImageComp29.BackColor = System.Drawing.Color.Black;
			this.lblImageComp29.FixedDraw = true;
			this.lblImageComp29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp29.Location = new System.Drawing.Point(67, 86);
			this.lblImageComp29.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp29.Name = "lblImageComp29";
			this.lblImageComp29.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp29.TabIndex = 21;
			this.lblImageComp29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp26
			// 
			this.lblImageComp26.BackColor = System.Drawing.Color.Black;
			this.lblImageComp26.FixedDraw = true;
			this.lblImageComp26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp26.Location = new System.Drawing.Point(67, 23);
			this.lblImageComp26.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp26.Name = "lblImageComp26";
			this.lblImageComp26.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp26.TabIndex = 6;
			this.lblImageComp26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate27
			// 
			this.lblRecRate27.BackColor = System.Drawing.Color.Black;
			this.lblRecRate27.FixedDraw = true;
			this.lblRecRate27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate27.Location = new System.Drawing.Point(197, 44);
			this.lblRecRate27.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate27.Name = "lblRecRate27";
			this.lblRecRate27.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate27.TabIndex = 13;
			this.lblRecRate27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp27
			// 
			this.lblImageComp27.BackColor = System.Drawing.Color.Black;
			this.lblImageComp27.FixedDraw = true;
			this.lblImageComp27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp27.Location = new System.Drawing.Point(67, 44);
			this.lblImageComp27.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp27.Name = "lblImageComp27";
			this.lblImageComp27.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp27.TabIndex = 11;
			this.lblImageComp27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate26
			// 
			this.lblRecRate26.BackColor = System.Drawing.Color.Black;
			this.lblRecRate26.FixedDraw = true;
			this.lblRecRate26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate26.Location = new System.Drawing.Point(197, 23);
			this.lblRecRate26.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate26.Name = "lblRecRate26";
			this.lblRecRate26.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate26.TabIndex = 8;
			this.lblRecRate26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp28
			// 
			this.lblImageComp28.BackColor = System.Drawing.Color.Black;
			this.lblImageComp28.FixedDraw = true;
			this.lblImageComp28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp28.Location = new System.Drawing.Point(67, 65);
			this.lblImageComp28.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp28.Name = "lblImageComp28";
			this.lblImageComp28.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp28.TabIndex = 16;
			this.lblImageComp28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp30
			// 
			this.lblImageComp30.BackColor = System.Drawing.Color.Black;
			this.lblImageComp30.FixedDraw = true;
			this.lblImageComp30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp30.Location = new System.Drawing.Point(67, 107);
			this.lblImageComp30.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp30.Name = "lblImageComp30";
			this.lblImageComp30.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp30.TabIndex = 26;
			this.lblImageComp30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp31
			// 
			this.lblImageComp31.BackColor = System.Drawing.Color.Black;
			this.lblImageComp31.FixedDraw = true;
			this.lblImageComp31.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp31.Location = new System.Drawing.Point(67, 128);
			this.lblImageComp31.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp31.Name = "lblImageComp31";
			this.lblImageComp31.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp31.TabIndex = 31;
			this.lblImageComp31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate25
			// 
			this.lblRecRate25.BackColor = System.Drawing.Color.Black;
			this.lblRecRate25.FixedDraw = true;
			this.lblRecRate25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate25.Location = new System.Drawing.Point(197, 2);
			this.lblRecRate25.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate25.Name = "lblRecRate25";
			this.lblRecRate25.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate25.TabIndex = 3;
			this.lblRecRate25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblImageComp32
			// 
			this.lblImageComp32.BackColor = System.Drawing.Color.Black;
			this.lblImageComp32.FixedDraw = true;
			this.lblImageComp32.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblImageComp32.Location = new System.Drawing.Point(67, 149);
			this.lblImageComp32.Margin = new System.Windows.Forms.Padding(1);
			this.lblImageComp32.Name = "lblImageComp32";
			this.lblImageComp32.Size = new System.Drawing.Size(62, 15);
			this.lblImageComp32.TabIndex = 36;
			this.lblImageComp32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cboResolution25
			// 
			this.cboResolution25.BackColor = System.Drawing.Color.White;
			this.cboResolution25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution25.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution25.ForeColor = System.Drawing.Color.Black;
			this.cboResolution25.FormattingEnabled = true;
			this.cboResolution25.IntegralHeight = false;
			this.cboResolution25.Location = new System.Drawing.Point(131, 1);
			this.cboResolution25.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution25.Name = "cboResolution25";
			this.cboResolution25.Size = new System.Drawing.Size(64, 20);
			this.cboResolution25.TabIndex = 2;
			// 
			// cboResolution26
			// 
			this.cboResolution26.BackColor = System.Drawing.Color.White;
			this.cboResolution26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution26.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboResolution26.ForeColor = System.Drawing.Color.Black;
			this.cboResolution26.FormattingEnabled = true;
			this.cboResolution26.IntegralHeight = false;
			this.cboResolution26.Location = new System.Drawing.Point(131, 22);
			this.cboResolution26.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution26.Name = "cboResolution26";
			this.cboResolution26.Size = new System.Drawing.Size(64, 20);
			this.cboResolution26.TabIndex = 7;
			// 
			// cboResolution27
			// 
			this.cboResolution27.BackColor = System.Drawing.Color.White;
			this.cboResolution27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution27.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution27.ForeColor = System.Drawing.Color.Black;
			this.cboResolution27.FormattingEnabled = true;
			this.cboResolution27.IntegralHeight = false;
			this.cboResolution27.Location = new System.Drawing.Point(131, 43);
			this.cboResolution27.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution27.Name = "cboResolution27";
			this.cboResolution27.Size = new System.Drawing.Size(64, 20);
			this.cboResolution27.TabIndex = 12;
			// 
			// cboResolution28
			// 
			this.cboResolution28.BackColor = System.Drawing.Color.White;
			this.cboResolution28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution28.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution28.ForeColor = System.Drawing.Color.Black;
			this.cboResolution28.FormattingEnabled = true;
			this.cboResolution28.IntegralHeight = false;
			this.cboResolution28.Location = new System.Drawing.Point(131, 64);
			this.cboResolution28.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution28.Name = "cboResolution28";
			this.cboResolution28.Size = new System.Drawing.Size(64, 20);
			this.cboResolution28.TabIndex = 17;
			// 
			// cboResolution29
			// 
			this.cboResolution29.BackColor = System.Drawing.Color.White;
			this.cboResolution29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution29.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution29.ForeColor = System.Drawing.Color.Black;
			this.cboResolution29.FormattingEnabled = true;
			this.cboResolution29.IntegralHeight = false;
			this.cboResolution29.Location = new System.Drawing.Point(131, 85);
			this.cboResolution29.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution29.Name = "cboResolution29";
			this.cboResolution29.Size = new System.Drawing.Size(64, 20);
			this.cboResolution29.TabIndex = 22;
			// 
			// cboResolution32
			// 
			this.cboResolution32.BackColor = System.Drawing.Color.White;
			this.cboResolution32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution32.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution32.ForeColor = System.Drawing.Color.Black;
			this.cboResolution32.FormattingEnabled = true;
			this.cboResolution32.IntegralHeight = false;
			this.cboResolution32.Location = new System.Drawing.Point(131, 148);
			this.cboResolution32.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution32.Name = "cboResolution32";
			this.cboResolution32.Size = new System.Drawing.Size(64, 20);
			this.cboResolution32.TabIndex = 37;
			// 
			// cboResolution31
			// 
			this.cboResolution31.BackColor = System.Drawing.Color.White;
			this.cboResolution31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution31.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution31.ForeColor = System.Drawing.Color.Black;
			this.cboResolution31.FormattingEnabled = true;
			this.cboResolution31.IntegralHeight = false;
			this.cboResolution31.Location = new System.Drawing.Point(131, 127);
			this.cboResolution31.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution31.Name = "cboResolution31";
			this.cboResolution31.Size = new System.Drawing.Size(64, 20);
			this.cboResolution31.TabIndex = 32;
			// 
			// cboResolution30
			// 
			this.cboResolution30.BackColor = System.Drawing.Color.White;
			this.cboResolution30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboResolution30.Font = new System.Drawing.Font("Arial", 7F);
			this.cboResolution30.ForeColor = System.Drawing.Color.Black;
			this.cboResolution30.FormattingEnabled = true;
			this.cboResolution30.IntegralHeight = false;
			this.cboResolution30.Location = new System.Drawing.Point(131, 106);
			this.cboResolution30.Margin = new System.Windows.Forms.Padding(0);
			this.cboResolution30.Name = "cboResolution30";
			this.cboResolution30.Size = new System.Drawing.Size(64, 20);
			this.cboResolution30.TabIndex = 27;
			// 
			// tblLPCH17_24
			// 
			this.tblLPCH17_24.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tblLPCH17_24.ColumnCount = 5;
			this.tblLPCH17_24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH17_24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH17_24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH17_24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH17_24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tblLPCH17_24.Controls.Add(this.lblQuarity24, 4, 7);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity17, 4, 0);
			this.tblLPCH17_24.Controls.Add(this.lblCH17, 0, 0);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity23, 4, 6);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate24, 3, 7);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity22, 4, 5);
			this.tblLPCH17_24.Controls.Add(this.lblCH18, 0, 1);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity21, 4, 4);
			this.tblLPCH17_24.Controls.Add(this.lblCH19, 0, 2);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity20, 4, 3);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate23, 3, 6);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity19, 4, 2);
			this.tblLPCH17_24.Controls.Add(this.lblCH24, 0, 7);
			this.tblLPCH17_24.Controls.Add(this.lblQuarity18, 4, 1);
			this.tblLPCH17_24.Controls.Add(this.lblCH20, 0, 3);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate22, 3, 5);
			this.tblLPCH17_24.Controls.Add(this.lblCH22, 0, 5);
			this.tblLPCH17_24.Controls.Add(this.lblCH21, 0, 4);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate21, 3, 4);
			this.tblLPCH17_24.Controls.Add(this.lblCH23, 0, 6);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp17, 1, 0);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate20, 3, 3);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp21, 1, 4);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp18, 1, 1);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate19, 3, 2);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp19, 1, 2);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate18, 3, 1);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp20, 1, 3);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp22, 1, 5);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp23, 1, 6);
			this.tblLPCH17_24.Controls.Add(this.lblRecRate17, 3, 0);
			this.tblLPCH17_24.Controls.Add(this.lblImageComp24, 1, 7);
			this.tblLPCH17_24.Controls.Add(this.cboResolution17, 2, 0);
			this.tblLPCH17_24.Controls.Add(this.cboResolution18, 2, 1);
			this.tblLPCH17_24.Controls.Add(this.cboResolution19, 2, 2);
			this.tblLPCH17_24.Controls.Add(this.cboResolution20, 2, 3);
			this.tblLPCH17_24.Controls.Add(this.cboResolution21, 2, 4);
			this.tblLPCH17_24.Controls.Add(this.cboResolution24, 2, 7);
			this.tblLPCH17_24.Controls.Add(this.cboResolution23, 2, 6);
			this.tblLPCH17_24.Controls.Add(this.cboResolution22, 2, 5);
			this.tblLPCH17_24.Location = new System.Drawing.Point(0, 164);
			this.tblLPCH17_24.Name = "tblLPCH17_24";
			this.tblLPCH17_24.RowCount = 8;
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblLPCH17_24.Size = new System.Drawing.Size(326, 169);
			this.tblLPCH17_24.TabIndex = 2;
			// 
			// lblQuarity24
			// 
			this.lblQuarity24.BackColor = System.Drawing.Color.Black;
			this.lblQuarity24.FixedDraw = true;
			this.lblQuarity24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity24.Location = new System.Drawing.Point(262, 149);
			this.lblQuarity24.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity24.Name = "lblQuarity24";
			this.lblQuarity24.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity24.TabIndex = 39;
			this.lblQuarity24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity17
			// 
			this.lblQuarity17.BackColor = System.Drawing.Color.Black;
			this.lblQuarity17.FixedDraw = true;
			this.lblQuarity17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity17.Location = new System.Drawing.Point(262, 2);
			this.lblQuarity17.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity17.Name = "lblQuarity17";
			this.lblQuarity17.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity17.TabIndex = 4;
			this.lblQuarity17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH17
			// 
			this.lblCH17.BackColor = System.Drawing.Color.Black;
			this.lblCH17.FixedDraw = true;
			this.lblCH17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH17.Location = new System.Drawing.Point(2, 2);
			this.lblCH17.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH17.Name = "lblCH17";
			this.lblCH17.Size = new System.Drawing.Size(62, 15);
			this.lblCH17.TabIndex = 0;
			this.lblCH17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity23
			// 
			this.lblQuarity23.BackColor = System.Drawing.Color.Black;
			this.lblQuarity23.FixedDraw = true;
			this.lblQuarity23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity23.Location = new System.Drawing.Point(262, 128);
			this.lblQuarity23.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity23.Name = "lblQuarity23";
			this.lblQuarity23.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity23.TabIndex = 34;
			this.lblQuarity23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate24
			// 
			this.lblRecRate24.BackColor = System.Drawing.Color.Black;
			this.lblRecRate24.FixedDraw = true;
			this.lblRecRate24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate24.Location = new System.Drawing.Point(197, 149);
			this.lblRecRate24.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate24.Name = "lblRecRate24";
			this.lblRecRate24.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate24.TabIndex = 38;
			this.lblRecRate24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity22
			// 
			this.lblQuarity22.BackColor = System.Drawing.Color.Black;
			this.lblQuarity22.FixedDraw = true;
			this.lblQuarity22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity22.Location = new System.Drawing.Point(262, 107);
			this.lblQuarity22.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity22.Name = "lblQuarity22";
			this.lblQuarity22.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity22.TabIndex = 29;
			this.lblQuarity22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH18
			// 
			this.lblCH18.BackColor = System.Drawing.Color.Black;
			this.lblCH18.FixedDraw = true;
			this.lblCH18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH18.Location = new System.Drawing.Point(2, 23);
			this.lblCH18.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH18.Name = "lblCH18";
			this.lblCH18.Size = new System.Drawing.Size(62, 15);
			this.lblCH18.TabIndex = 5;
			this.lblCH18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity21
			// 
			this.lblQuarity21.BackColor = System.Drawing.Color.Black;
			this.lblQuarity21.FixedDraw = true;
			this.lblQuarity21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity21.Location = new System.Drawing.Point(262, 86);
			this.lblQuarity21.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity21.Name = "lblQuarity21";
			this.lblQuarity21.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity21.TabIndex = 24;
			this.lblQuarity21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH19
			// 
			this.lblCH19.BackColor = System.Drawing.Color.Black;
			this.lblCH19.FixedDraw = true;
			this.lblCH19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH19.Location = new System.Drawing.Point(2, 44);
			this.lblCH19.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH19.Name = "lblCH19";
			this.lblCH19.Size = new System.Drawing.Size(62, 15);
			this.lblCH19.TabIndex = 10;
			this.lblCH19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity20
			// 
			this.lblQuarity20.BackColor = System.Drawing.Color.Black;
			this.lblQuarity20.FixedDraw = true;
			this.lblQuarity20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity20.Location = new System.Drawing.Point(262, 65);
			this.lblQuarity20.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity20.Name = "lblQuarity20";
			this.lblQuarity20.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity20.TabIndex = 19;
			this.lblQuarity20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate23
			// 
			this.lblRecRate23.BackColor = System.Drawing.Color.Black;
			this.lblRecRate23.FixedDraw = true;
			this.lblRecRate23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblRecRate23.Location = new System.Drawing.Point(197, 128);
			this.lblRecRate23.Margin = new System.Windows.Forms.Padding(1);
			this.lblRecRate23.Name = "lblRecRate23";
			this.lblRecRate23.Size = new System.Drawing.Size(62, 15);
			this.lblRecRate23.TabIndex = 33;
			this.lblRecRate23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity19
			// 
			this.lblQuarity19.BackColor = System.Drawing.Color.Black;
			this.lblQuarity19.FixedDraw = true;
			this.lblQuarity19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity19.Location = new System.Drawing.Point(262, 44);
			this.lblQuarity19.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity19.Name = "lblQuarity19";
			this.lblQuarity19.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity19.TabIndex = 14;
			this.lblQuarity19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH24
			// 
			this.lblCH24.BackColor = System.Drawing.Color.Black;
			this.lblCH24.FixedDraw = true;
			this.lblCH24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH24.Location = new System.Drawing.Point(2, 149);
			this.lblCH24.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH24.Name = "lblCH24";
			this.lblCH24.Size = new System.Drawing.Size(62, 15);
			this.lblCH24.TabIndex = 35;
			this.lblCH24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblQuarity18
			// 
			this.lblQuarity18.BackColor = System.Drawing.Color.Black;
			this.lblQuarity18.FixedDraw = true;
			this.lblQuarity18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblQuarity18.Location = new System.Drawing.Point(262, 23);
			this.lblQuarity18.Margin = new System.Windows.Forms.Padding(1);
			this.lblQuarity18.Name = "lblQuarity18";
			this.lblQuarity18.Size = new System.Drawing.Size(60, 15);
			this.lblQuarity18.TabIndex = 9;
			this.lblQuarity18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCH20
			// 
			this.lblCH20.BackColor = System.Drawing.Color.Black;
			this.lblCH20.FixedDraw = true;
			this.lblCH20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblCH20.Location = new System.Drawing.Point(2, 65);
			this.lblCH20.Margin = new System.Windows.Forms.Padding(1);
			this.lblCH20.Name = "lblCH20";
			this.lblCH20.Size = new System.Drawing.Size(62, 15);
			this.lblCH20.TabIndex = 15;
			this.lblCH20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRecRate22
			// 
			this.lblRecRate22.BackColor = System.Drawing.Color.Black;
			this.lblRecRate22.FixedDraw = true;
			this.lblRecRate22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		}
	}
}
