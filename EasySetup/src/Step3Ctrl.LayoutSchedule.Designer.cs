
namespace EasySetup
{
    partial class Step3Ctrl
    {


        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponentPart8()
        {
            this.lblBaseScheRec.FixedDraw = true;
            this.lblBaseScheRec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBaseScheRec.Location = new System.Drawing.Point(110, 488);
            this.lblBaseScheRec.Name = "lblBaseScheRec";
            this.lblBaseScheRec.Size = new System.Drawing.Size(118, 23);
            this.lblBaseScheRec.TabIndex = 25;
            this.lblBaseScheRec.Text = "：スケジュール録画";
            this.lblBaseScheRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBaseScheRec
            // 
            this.pnlBaseScheRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(172)))), ((int)(((byte)(103)))));
            this.pnlBaseScheRec.Location = new System.Drawing.Point(57, 488);
            this.pnlBaseScheRec.Name = "pnlBaseScheRec";
            this.pnlBaseScheRec.Size = new System.Drawing.Size(50, 23);
            this.pnlBaseScheRec.TabIndex = 24;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 638F));
            this.tableLayoutPanel1.Controls.Add(this.lblRecMode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTimeTable, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlTimeSchedule, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSetRecMode, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 386);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(675, 96);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // lblRecMode
            // 
            this.lblRecMode.AutoSize = true;
            this.lblRecMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblRecMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecMode.FixedDraw = true;
            this.lblRecMode.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.lblRecMode.ForeColor = System.Drawing.Color.White;
            this.lblRecMode.Location = new System.Drawing.Point(2, 2);
            this.lblRecMode.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecMode.Name = "lblRecMode";
            this.lblRecMode.Size = new System.Drawing.Size(163, 15);
            this.lblRecMode.TabIndex = 0;
            this.lblRecMode.Text = "録画モード";
            this.lblRecMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimeTable
            // 
            this.lblTimeTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblTimeTable.FixedDraw = true;
            this.lblTimeTable.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTimeTable.Location = new System.Drawing.Point(168, 2);
            this.lblTimeTable.Margin = new System.Windows.Forms.Padding(1, 1, 19, 1);
            this.lblTimeTable.Name = "lblTimeTable";
            this.lblTimeTable.Size = new System.Drawing.Size(504, 15);
            this.lblTimeTable.TabIndex = 1;
            this.lblTimeTable.Text = "録画する時間帯";
            this.lblTimeTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTimeSchedule
            // 
            this.pnlTimeSchedule.BackColor = System.Drawing.Color.Transparent;
            this.pnlTimeSchedule.Controls.Add(this.lblTime24);
            this.pnlTimeSchedule.Controls.Add(this.lblTime18);
            this.pnlTimeSchedule.Controls.Add(this.lblTime12);
            this.pnlTimeSchedule.Controls.Add(this.lblTime6);
            this.pnlTimeSchedule.Controls.Add(this.pnlALL);
            this.pnlTimeSchedule.Controls.Add(this.lblTime0);
            this.pnlTimeSchedule.Location = new System.Drawing.Point(170, 22);
            this.pnlTimeSchedule.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.pnlTimeSchedule.Name = "pnlTimeSchedule";
            this.pnlTimeSchedule.Padding = new System.Windows.Forms.Padding(1);
            this.pnlTimeSchedule.Size = new System.Drawing.Size(502, 73);
            this.pnlTimeSchedule.TabIndex = 3;
            // 
            // lblTime24
            // 
            this.lblTime24.BackColor = System.Drawing.Color.Black;
            this.lblTime24.FixedDraw = true;
            this.lblTime24.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblTime24.Location = new System.Drawing.Point(467, 2);
            this.lblTime24.Name = "lblTime24";
            this.lblTime24.Size = new System.Drawing.Size(35, 14);
            this.lblTime24.TabIndex = 4;
            this.lblTime24.Text = "24：00";
            this.lblTime24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime18
            // 
            this.lblTime18.BackColor = System.Drawing.Color.Black;
            this.lblTime18.FixedDraw = true;
            this.lblTime18.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblTime18.Location = new System.Drawing.Point(352, 2);
            this.lblTime18.Name = "lblTime18";
            this.lblTime18.Size = new System.Drawing.Size(35, 14);
            this.lblTime18.TabIndex = 3;
            this.lblTime18.Text = "18：00";
            this.lblTime18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime12
            // 
            this.lblTime12.BackColor = System.Drawing.Color.Black;
            this.lblTime12.FixedDraw = true;
            this.lblTime12.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblTime12.Location = new System.Drawing.Point(236, 2);
            this.lblTime12.Name = "lblTime12";
            this.lblTime12.Size = new System.Drawing.Size(35, 14);
            this.lblTime12.TabIndex = 2;
            this.lblTime12.Text = "12：00";
            this.lblTime12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime6
            // 
            this.lblTime6.BackColor = System.Drawing.Color.Black;
            this.lblTime6.FixedDraw = true;
            this.lblTime6.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblTime6.Location = new System.Drawing.Point(124, 3);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new System.Drawing.Size(29, 14);
            this.lblTime6.TabIndex = 1;
            this.lblTime6.Text = "6：00";
            this.lblTime6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlALL
            // 
            this.pnlALL.BackColor = System.Drawing.Color.Gray;
            this.pnlALL.Controls.Add(this.pnlTime5);
            this.pnlALL.Controls.Add(this.pnlTime4);
            this.pnlALL.Controls.Add(this.pnlTime3);
            this.pnlALL.Controls.Add(this.pnlTime2);
            this.pnlALL.Controls.Add(this.pnlTime1);
            this.pnlALL.Location = new System.Drawing.Point(19, 20);
            this.pnlALL.Margin = new System.Windows.Forms.Padding(18, 0, 18, 0);
            this.pnlALL.Name = "pnlALL";
            this.pnlALL.Padding = new System.Windows.Forms.Padding(1);
            this.pnlALL.Size = new System.Drawing.Size(464, 48);
            this.pnlALL.TabIndex = 5;
            // 
            // pnlTime5
            // 
            this.pnlTime5.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime5.Location = new System.Drawing.Point(310, 0);
            this.pnlTime5.Name = "pnlTime5";
            this.pnlTime5.Size = new System.Drawing.Size(60, 48);
            this.pnlTime5.TabIndex = 4;
            // 
            // pnlTime4
            // 
            this.pnlTime4.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime4.Location = new System.Drawing.Point(244, 0);
            this.pnlTime4.Name = "pnlTime4";
            this.pnlTime4.Size = new System.Drawing.Size(60, 48);
            this.pnlTime4.TabIndex = 3;
            // 
            // pnlTime3
            // 
            this.pnlTime3.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime3.Location = new System.Drawing.Point(178, 0);
            this.pnlTime3.Name = "pnlTime3";
            this.pnlTime3.Size = new System.Drawing.Size(60, 48);
            this.pnlTime3.TabIndex = 2;
            // 
            // pnlTime2
            // 
            this.pnlTime2.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime2.Location = new System.Drawing.Point(102, 0);
            this.pnlTime2.Name = "pnlTime2";
            this.pnlTime2.Size = new System.Drawing.Size(60, 48);
            this.pnlTime2.TabIndex = 1;
            // 
            // pnlTime1
            // 
            this.pnlTime1.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime1.Location = new System.Drawing.Point(33, 0);
            this.pnlTime1.Name = "pnlTime1";
            this.pnlTime1.Size = new System.Drawing.Size(60, 48);
            this.pnlTime1.TabIndex = 0;
            // 
            // lblTime0
            // 
            this.lblTime0.BackColor = System.Drawing.Color.Black;
            this.lblTime0.FixedDraw = true;
            this.lblTime0.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.lblTime0.Location = new System.Drawing.Point(10, 3);
            this.lblTime0.Name = "lblTime0";
            this.lblTime0.Size = new System.Drawing.Size(29, 14);
            this.lblTime0.TabIndex = 0;
            this.lblTime0.Text = "0：00";
            this.lblTime0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSetRecMode
            // 
            this.lblSetRecMode.BackColor = System.Drawing.Color.Black;
            this.lblSetRecMode.FixedDraw = true;
            this.lblSetRecMode.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSetRecMode.Location = new System.Drawing.Point(1, 19);
            this.lblSetRecMode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.lblSetRecMode.Name = "lblSetRecMode";
            this.lblSetRecMode.Size = new System.Drawing.Size(164, 73);
            this.lblSetRecMode.TabIndex = 2;
            this.lblSetRecMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnit2
            // 
            this.lblUnit2.BackColor = System.Drawing.Color.Black;
            this.lblUnit2.FixedDraw = true;
            this.lblUnit2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUnit2.Location = new System.Drawing.Point(525, 219);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(30, 19);
            this.lblUnit2.TabIndex = 10;
            this.lblUnit2.Text = "GB";
            this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnit1
            // 
            this.lblUnit1.BackColor = System.Drawing.Color.Black;
            this.lblUnit1.FixedDraw = true;
            this.lblUnit1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUnit1.Location = new System.Drawing.Point(211, 219);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(30, 19);
            this.lblUnit1.TabIndex = 7;
            this.lblUnit1.Text = "GB";
            this.lblUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHDDCapacity
            // 
            this.lblHDDCapacity.BackColor = System.Drawing.Color.Black;
            this.lblHDDCapacity.FixedDraw = true;
            this.lblHDDCapacity.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHDDCapacity.Location = new System.Drawing.Point(23, 219);
            this.lblHDDCapacity.Name = "lblHDDCapacity";
            this.lblHDDCapacity.Size = new System.Drawing.Size(120, 19);
            this.lblHDDCapacity.TabIndex = 5;
            this.lblHDDCapacity.Text = "HDD容量：";
            this.lblHDDCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNeedHDDCapacity
            // 
            this.lblNeedHDDCapacity.BackColor = System.Drawing.Color.Black;
            this.lblNeedHDDCapacity.FixedDraw = true;
            this.lblNeedHDDCapacity.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNeedHDDCapacity.Location = new System.Drawing.Point(260, 219);
            this.lblNeedHDDCapacity.Name = "lblNeedHDDCapacity";
            this.lblNeedHDDCapacity.Size = new System.Drawing.Size(200, 19);
            this.lblNeedHDDCapacity.TabIndex = 8;
            this.lblNeedHDDCapacity.Text = "必要HDD容量：";
            this.lblNeedHDDCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNeedHDDCapacity
            // 
            this.txtNeedHDDCapacity.BackColor = System.Drawing.Color.Black;
            this.txtNeedHDDCapacity.ForeColor = System.Drawing.Color.White;
            this.txtNeedHDDCapacity.Location = new System.Drawing.Point(460, 219);
            this.txtNeedHDDCapacity.Name = "txtNeedHDDCapacity";
            this.txtNeedHDDCapacity.ReadOnly = true;
            this.txtNeedHDDCapacity.Size = new System.Drawing.Size(60, 20);
            this.txtNeedHDDCapacity.TabIndex = 9;
            this.txtNeedHDDCapacity.TabStop = false;
            this.txtNeedHDDCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtHDDCapacity
            // 
            this.txtHDDCapacity.BackColor = System.Drawing.Color.Black;
            this.txtHDDCapacity.ForeColor = System.Drawing.Color.White;
            this.txtHDDCapacity.Location = new System.Drawing.Point(145, 219);
            this.txtHDDCapacity.Name = "txtHDDCapacity";
            this.txtHDDCapacity.ReadOnly = true;
            this.txtHDDCapacity.Size = new System.Drawing.Size(60, 20);
            this.txtHDDCapacity.TabIndex = 6;
            this.txtHDDCapacity.TabStop = false;
            this.txtHDDCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRecSetTitle
            // 
            this.lblRecSetTitle.FixedDraw = true;
            this.lblRecSetTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecSetTitle.Location = new System.Drawing.Point(3, 366);
            this.lblRecSetTitle.Name = "lblRecSetTitle";
            this.lblRecSetTitle.Size = new System.Drawing.Size(589, 28);
            this.lblRecSetTitle.TabIndex = 22;
            this.lblRecSetTitle.Text = "□録画モードと録画する時間帯";
            // 
            // tblLPSecndCH
            // 
            this.tblLPSecndCH.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblLPSecndCH.ColumnCount = 5;
            this.tblLPSecndCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblLPSecndCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblLPSecndCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblLPSecndCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblLPSecndCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblLPSecndCH.Controls.Add(this.lblQuarity9_16, 4, 0);
            this.tblLPSecndCH.Controls.Add(this.lblRecRate9_16, 3, 0);
            this.tblLPSecndCH.Controls.Add(this.lblResolution9_16, 2, 0);
            this.tblLPSecndCH.Controls.Add(this.lblImageComp9_16, 1, 0);
            this.tblLPSecndCH.Controls.Add(this.lblCH9_16, 0, 0);
            this.tblLPSecndCH.Location = new System.Drawing.Point(357, 25);
            this.tblLPSecndCH.Name = "tblLPSecndCH";
            this.tblLPSecndCH.RowCount = 1;
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPSecndCH.Size = new System.Drawing.Size(326, 20);
            this.tblLPSecndCH.TabIndex = 2;
            // 
            // lblQuarity9_16
            // 
            this.lblQuarity9_16.AutoSize = true;
            this.lblQuarity9_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblQuarity9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuarity9_16.FixedDraw = true;
            this.lblQuarity9_16.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblQuarity9_16.ForeColor = System.Drawing.Color.White;
            this.lblQuarity9_16.Location = new System.Drawing.Point(262, 2);
            this.lblQuarity9_16.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity9_16.Name = "lblQuarity9_16";
            this.lblQuarity9_16.Size = new System.Drawing.Size(62, 16);
            this.lblQuarity9_16.TabIndex = 4;
            this.lblQuarity9_16.Text = "画質";
            this.lblQuarity9_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate9_16
            // 
            this.lblRecRate9_16.AutoSize = true;
            this.lblRecRate9_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblRecRate9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecRate9_16.FixedDraw = true;
            this.lblRecRate9_16.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblRecRate9_16.ForeColor = System.Drawing.Color.White;
            this.lblRecRate9_16.Location = new System.Drawing.Point(197, 2);
            this.lblRecRate9_16.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate9_16.Name = "lblRecRate9_16";
            this.lblRecRate9_16.Size = new System.Drawing.Size(62, 16);
            this.lblRecRate9_16.TabIndex = 3;
            this.lblRecRate9_16.Text = "レート";
            this.lblRecRate9_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResolution9_16
            // 
            this.lblResolution9_16.AutoSize = true;
            this.lblResolution9_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblResolution9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResolution9_16.FixedDraw = true;
            this.lblResolution9_16.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblResolution9_16.ForeColor = System.Drawing.Color.White;
            this.lblResolution9_16.Location = new System.Drawing.Point(132, 2);
            this.lblResolution9_16.Margin = new System.Windows.Forms.Padding(1);
            this.lblResolution9_16.Name = "lblResolution9_16";
            this.lblResolution9_16.Size = new System.Drawing.Size(62, 16);
            this.lblResolution9_16.TabIndex = 2;
            this.lblResolution9_16.Text = "解像度";
            this.lblResolution9_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp9_16
            // 
            this.lblImageComp9_16.AutoSize = true;
            this.lblImageComp9_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblImageComp9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImageComp9_16.FixedDraw = true;
            this.lblImageComp9_16.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblImageComp9_16.ForeColor = System.Drawing.Color.White;
            this.lblImageComp9_16.Location = new System.Drawing.Point(67, 2);
            this.lblImageComp9_16.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp9_16.Name = "lblImageComp9_16";
            this.lblImageComp9_16.Size = new System.Drawing.Size(62, 16);
            this.lblImageComp9_16.TabIndex = 1;
            this.lblImageComp9_16.Text = "圧縮方式";
            this.lblImageComp9_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH9_16
            // 
            this.lblCH9_16.AutoSize = true;
            this.lblCH9_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblCH9_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCH9_16.FixedDraw = true;
            this.lblCH9_16.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblCH9_16.ForeColor = System.Drawing.Color.White;
            this.lblCH9_16.Location = new System.Drawing.Point(2, 2);
            this.lblCH9_16.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH9_16.Name = "lblCH9_16";
            this.lblCH9_16.Size = new System.Drawing.Size(62, 16);
            this.lblCH9_16.TabIndex = 0;
            this.lblCH9_16.Text = "カメラCh";
            this.lblCH9_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblLPCH
            // 
            this.tblLPCH.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblLPCH.ColumnCount = 5;
            this.tblLPCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblLPCH.Controls.Add(this.lblQuarity1_8, 4, 0);
            this.tblLPCH.Controls.Add(this.lblRecRate1_8, 3, 0);
            this.tblLPCH.Controls.Add(this.lblResolution1_8, 2, 0);
            this.tblLPCH.Controls.Add(this.lblImageComp1_8, 1, 0);
            this.tblLPCH.Controls.Add(this.lblCH1_8, 0, 0);
            this.tblLPCH.Location = new System.Drawing.Point(6, 25);
            this.tblLPCH.Name = "tblLPCH";
            this.tblLPCH.RowCount = 1;
            this.tblLPCH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLPCH.Size = new System.Drawing.Size(326, 20);
            this.tblLPCH.TabIndex = 1;
            // 
            // lblQuarity1_8
            // 
            this.lblQuarity1_8.AutoSize = true;
            this.lblQuarity1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblQuarity1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuarity1_8.FixedDraw = true;
            this.lblQuarity1_8.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblQuarity1_8.ForeColor = System.Drawing.Color.White;
            this.lblQuarity1_8.Location = new System.Drawing.Point(262, 2);
            this.lblQuarity1_8.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity1_8.Name = "lblQuarity1_8";
            this.lblQuarity1_8.Size = new System.Drawing.Size(62, 16);
            this.lblQuarity1_8.TabIndex = 4;
            this.lblQuarity1_8.Text = "画質";
            this.lblQuarity1_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate1_8
            // 
            this.lblRecRate1_8.AutoSize = true;
            this.lblRecRate1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblRecRate1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecRate1_8.FixedDraw = true;
            this.lblRecRate1_8.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblRecRate1_8.ForeColor = System.Drawing.Color.White;
            this.lblRecRate1_8.Location = new System.Drawing.Point(197, 2);
            this.lblRecRate1_8.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate1_8.Name = "lblRecRate1_8";
            this.lblRecRate1_8.Size = new System.Drawing.Size(62, 16);
            this.lblRecRate1_8.TabIndex = 3;
            this.lblRecRate1_8.Text = "レート";
            this.lblRecRate1_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblResolution1_8
            // 
            this.lblResolution1_8.AutoSize = true;
            this.lblResolution1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblResolution1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResolution1_8.FixedDraw = true;
            this.lblResolution1_8.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblResolution1_8.ForeColor = System.Drawing.Color.White;
            this.lblResolution1_8.Location = new System.Drawing.Point(132, 2);
            this.lblResolution1_8.Margin = new System.Windows.Forms.Padding(1);
            this.lblResolution1_8.Name = "lblResolution1_8";
            this.lblResolution1_8.Size = new System.Drawing.Size(62, 16);
            this.lblResolution1_8.TabIndex = 2;
            this.lblResolution1_8.Text = "解像度";
            this.lblResolution1_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp1_8
            // 
            this.lblImageComp1_8.AutoSize = true;
            this.lblImageComp1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblImageComp1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImageComp1_8.FixedDraw = true;
            this.lblImageComp1_8.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblImageComp1_8.ForeColor = System.Drawing.Color.White;
            this.lblImageComp1_8.Location = new System.Drawing.Point(67, 2);
            this.lblImageComp1_8.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp1_8.Name = "lblImageComp1_8";
            this.lblImageComp1_8.Size = new System.Drawing.Size(62, 16);
            this.lblImageComp1_8.TabIndex = 1;
            this.lblImageComp1_8.Text = "圧縮方式";
            this.lblImageComp1_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH1_8
            // 
            this.lblCH1_8.AutoSize = true;
            this.lblCH1_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(75)))), ((int)(((byte)(100)))));
            this.lblCH1_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCH1_8.FixedDraw = true;
            this.lblCH1_8.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.lblCH1_8.ForeColor = System.Drawing.Color.White;
            this.lblCH1_8.Location = new System.Drawing.Point(2, 2);
            this.lblCH1_8.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH1_8.Name = "lblCH1_8";
            this.lblCH1_8.Size = new System.Drawing.Size(62, 16);
            this.lblCH1_8.TabIndex = 0;
            this.lblCH1_8.Text = "カメラCh";
            this.lblCH1_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChSetHDDSetExt2
            // 
            this.lblChSetHDDSetExt2.FixedDraw = true;
            this.lblChSetHDDSetExt2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChSetHDDSetExt2.Location = new System.Drawing.Point(54, 265);
            this.lblChSetHDDSetExt2.Name = "lblChSetHDDSetExt2";
            this.lblChSetHDDSetExt2.Size = new System.Drawing.Size(545, 25);
            this.lblChSetHDDSetExt2.TabIndex = 12;
            this.lblChSetHDDSetExt2.Text = "（注2）動作検知(VMD)録画設定時には発生頻度を10回/時間としています";
            // 
            // lblChSetHDDSetExt1
            // 
            this.lblChSetHDDSetExt1.FixedDraw = true;
            this.lblChSetHDDSetExt1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChSetHDDSetExt1.Location = new System.Drawing.Point(54, 248);
            this.lblChSetHDDSetExt1.Name = "lblChSetHDDSetExt1";
            this.lblChSetHDDSetExt1.Size = new System.Drawing.Size(525, 25);
            this.lblChSetHDDSetExt1.TabIndex = 11;
            this.lblChSetHDDSetExt1.Text = "（注1）保存日数は撮影する被写体により差異が生じる場合があります";
            // 
            // lblChSetHDDSetTitle
            // 
            this.lblChSetHDDSetTitle.FixedDraw = true;
            this.lblChSetHDDSetTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChSetHDDSetTitle.Location = new System.Drawing.Point(3, 5);
            this.lblChSetHDDSetTitle.Name = "lblChSetHDDSetTitle";
            this.lblChSetHDDSetTitle.Size = new System.Drawing.Size(589, 28);
            this.lblChSetHDDSetTitle.TabIndex = 0;
            this.lblChSetHDDSetTitle.Text = "□各カメラchの設定とHDD容量";
            // 
            // pnl_Detail
            // 
            this.pnl_Detail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Detail.Controls.Add(this.panel13);
            this.pnl_Detail.Location = new System.Drawing.Point(716, 336);
            this.pnl_Detail.Name = "pnl_Detail";
            this.pnl_Detail.Size = new System.Drawing.Size(296, 194);
            this.pnl_Detail.TabIndex = 3;
            this.pnl_Detail.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.InfoText;
            this.panel13.Controls.Add(this.lblColum4);
            this.panel13.Controls.Add(this.cboEndTimeMinute2);
            this.panel13.Controls.Add(this.cboEndTimeHour2);
            this.panel13.Controls.Add(this.lblColum3);
            this.panel13.Controls.Add(this.cboStartTimeMinute2);
            this.panel13.Controls.Add(this.cboStartTimeHour2);
            this.panel13.Controls.Add(this.lblColum2);
            this.panel13.Controls.Add(this.cboEndTimeMinute1);
            this.panel13.Controls.Add(this.cboEndTimeHour1);
            this.panel13.Controls.Add(this.lblColum1);
            this.panel13.Controls.Add(this.cboStartTimeMinute1);
            this.panel13.Controls.Add(this.cboStartTimeHour1);
            this.panel13.Controls.Add(this.lblVMDRec);
            this.panel13.Controls.Add(this.cmbPostRecordingTime);
            this.panel13.Controls.Add(this.cmbPreRecordingTime);
            this.panel13.Controls.Add(this.lblVMDRecPost);
            this.panel13.Controls.Add(this.lblVMDRecPre);
            this.panel13.Controls.Add(this.lblScheExt2);
            this.panel13.Controls.Add(this.lblScheRec);
            this.panel13.Controls.Add(this.lblScheExt1);
            this.panel13.Controls.Add(this.cmbRecordingMode);
            this.panel13.Controls.Add(this.lblRecModeSet);
            this.panel13.Location = new System.Drawing.Point(0, -2);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(295, 225);
            this.panel13.TabIndex = 0;
            // 
            // lblColum4
            // 
            this.lblColum4.AutoSize = true;
            this.lblColum4.BackColor = System.Drawing.Color.Transparent;
            this.lblColum4.FixedDraw = false;
            this.lblColum4.Location = new System.Drawing.Point(238, 98);
            this.lblColum4.Name = "lblColum4";
            this.lblColum4.Size = new System.Drawing.Size(13, 14);
            this.lblColum4.TabIndex = 16;
            this.lblColum4.Text = "：";
            // 
            // cboEndTimeMinute2
            // 
            this.cboEndTimeMinute2.BackColor = System.Drawing.Color.White;
            this.cboEndTimeMinute2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndTimeMinute2.ForeColor = System.Drawing.Color.Black;
            this.cboEndTimeMinute2.FormattingEnabled = true;
            this.cboEndTimeMinute2.Location = new System.Drawing.Point(251, 93);
            this.cboEndTimeMinute2.Name = "cboEndTimeMinute2";
            this.cboEndTimeMinute2.Size = new System.Drawing.Size(37, 22);
            this.cboEndTimeMinute2.TabIndex = 17;
            // 
            // cboEndTimeHour2
            // 
            this.cboEndTimeHour2.BackColor = System.Drawing.Color.White;
            this.cboEndTimeHour2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndTimeHour2.ForeColor = System.Drawing.Color.Black;
            this.cboEndTimeHour2.FormattingEnabled = true;
            this.cboEndTimeHour2.Location = new System.Drawing.Point(200, 93);
            this.cboEndTimeHour2.Name = "cboEndTimeHour2";
            this.cboEndTimeHour2.Size = new System.Drawing.Size(37, 22);
            this.cboEndTimeHour2.TabIndex = 15;
            // 
            // lblColum3
            // 
            this.lblColum3.AutoSize = true;
            this.lblColum3.BackColor = System.Drawing.Color.Transparent;
            this.lblColum3.FixedDraw = false;
            this.lblColum3.Location = new System.Drawing.Point(129, 98);
            this.lblColum3.Name = "lblColum3";
            this.lblColum3.Size = new System.Drawing.Size(13, 14);
            this.lblColum3.TabIndex = 12;
            this.lblColum3.Text = "：";
            // 
            // cboStartTimeMinute2
            // 
            this.cboStartTimeMinute2.BackColor = System.Drawing.Color.White;
            this.cboStartTimeMinute2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartTimeMinute2.ForeColor = System.Drawing.Color.Black;
            this.cboStartTimeMinute2.FormattingEnabled = true;
            this.cboStartTimeMinute2.Location = new System.Drawing.Point(142, 93);
            this.cboStartTimeMinute2.Name = "cboStartTimeMinute2";
            this.cboStartTimeMinute2.Size = new System.Drawing.Size(37, 22);
            this.cboStartTimeMinute2.TabIndex = 13;
            // 
            // cboStartTimeHour2
            // 
            this.cboStartTimeHour2.BackColor = System.Drawing.Color.White;
            this.cboStartTimeHour2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartTimeHour2.ForeColor = System.Drawing.Color.Black;
            this.cboStartTimeHour2.FormattingEnabled = true;
            this.cboStartTimeHour2.Location = new System.Drawing.Point(91, 93);
            this.cboStartTimeHour2.Name = "cboStartTimeHour2";
            this.cboStartTimeHour2.Size = new System.Drawing.Size(37, 22);
            this.cboStartTimeHour2.TabIndex = 11;
            // 
            // lblColum2
            // 
            this.lblColum2.AutoSize = true;
            this.lblColum2.BackColor = System.Drawing.Color.Transparent;
            this.lblColum2.FixedDraw = false;
            this.lblColum2.Location = new System.Drawing.Point(238, 69);
            this.lblColum2.Name = "lblColum2";
            this.lblColum2.Size = new System.Drawing.Size(13, 14);
            this.lblColum2.TabIndex = 8;
            this.lblColum2.Text = "：";
            // 
            // cboEndTimeMinute1
            // 
            this.cboEndTimeMinute1.BackColor = System.Drawing.Color.White;
            this.cboEndTimeMinute1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndTimeMinute1.ForeColor = System.Drawing.Color.Black;
            this.cboEndTimeMinute1.FormattingEnabled = true;
            this.cboEndTimeMinute1.Location = new System.Drawing.Point(251, 67);
            this.cboEndTimeMinute1.Name = "cboEndTimeMinute1";
            this.cboEndTimeMinute1.Size = new System.Drawing.Size(37, 22);
            this.cboEndTimeMinute1.TabIndex = 9;
            // 
            // cboEndTimeHour1
            // 
            this.cboEndTimeHour1.BackColor = System.Drawing.Color.White;
            this.cboEndTimeHour1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEndTimeHour1.ForeColor = System.Drawing.Color.Black;
            this.cboEndTimeHour1.FormattingEnabled = true;
            this.cboEndTimeHour1.Location = new System.Drawing.Point(200, 67);
            this.cboEndTimeHour1.Name = "cboEndTimeHour1";
            this.cboEndTimeHour1.Size = new System.Drawing.Size(37, 22);
            this.cboEndTimeHour1.TabIndex = 7;
            // 
            // lblColum1
            // 
            this.lblColum1.AutoSize = true;
            this.lblColum1.BackColor = System.Drawing.Color.Transparent;
            this.lblColum1.FixedDraw = false;
            this.lblColum1.Location = new System.Drawing.Point(129, 69);
            this.lblColum1.Name = "lblColum1";
            this.lblColum1.Size = new System.Drawing.Size(13, 14);
            this.lblColum1.TabIndex = 4;
            this.lblColum1.Text = "：";
            // 
            // cboStartTimeMinute1
            // 
            this.cboStartTimeMinute1.BackColor = System.Drawing.Color.White;
            this.cboStartTimeMinute1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartTimeMinute1.ForeColor = System.Drawing.Color.Black;
            this.cboStartTimeMinute1.FormattingEnabled = true;
            this.cboStartTimeMinute1.Location = new System.Drawing.Point(142, 67);
            this.cboStartTimeMinute1.Name = "cboStartTimeMinute1";
            this.cboStartTimeMinute1.Size = new System.Drawing.Size(37, 22);
            this.cboStartTimeMinute1.TabIndex = 5;
            // 
            // cboStartTimeHour1
            // 
            this.cboStartTimeHour1.BackColor = System.Drawing.Color.White;
            this.cboStartTimeHour1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartTimeHour1.ForeColor = System.Drawing.Color.Black;
            this.cboStartTimeHour1.FormattingEnabled = true;
            this.cboStartTimeHour1.Location = new System.Drawing.Point(91, 67);
            this.cboStartTimeHour1.Name = "cboStartTimeHour1";
            this.cboStartTimeHour1.Size = new System.Drawing.Size(37, 22);
            this.cboStartTimeHour1.TabIndex = 3;
            // 
            // lblVMDRec
            // 
            this.lblVMDRec.BackColor = System.Drawing.Color.Black;
            this.lblVMDRec.FixedDraw = true;
            this.lblVMDRec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVMDRec.Location = new System.Drawing.Point(3, 118);
            this.lblVMDRec.Name = "lblVMDRec";
            this.lblVMDRec.Size = new System.Drawing.Size(230, 18);
            this.lblVMDRec.TabIndex = 18;
            this.lblVMDRec.Text = "動作検知(VMD)録画";
            this.lblVMDRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPostRecordingTime
            // 
            this.cmbPostRecordingTime.BackColor = System.Drawing.Color.White;
            this.cmbPostRecordingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPostRecordingTime.ForeColor = System.Drawing.Color.Black;
            this.cmbPostRecordingTime.FormattingEnabled = true;
            this.cmbPostRecordingTime.Location = new System.Drawing.Point(200, 163);
            this.cmbPostRecordingTime.Name = "cmbPostRecordingTime";
            this.cmbPostRecordingTime.Size = new System.Drawing.Size(50, 22);
            this.cmbPostRecordingTime.TabIndex = 22;
            // 
            // cmbPreRecordingTime
            // 
            this.cmbPreRecordingTime.BackColor = System.Drawing.Color.White;
            this.cmbPreRecordingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreRecordingTime.ForeColor = System.Drawing.Color.Black;
            this.cmbPreRecordingTime.FormattingEnabled = true;
            this.cmbPreRecordingTime.Location = new System.Drawing.Point(200, 138);
            this.cmbPreRecordingTime.Name = "cmbPreRecordingTime";
            this.cmbPreRecordingTime.Size = new System.Drawing.Size(50, 22);
            this.cmbPreRecordingTime.TabIndex = 20;
            // 
            // lblVMDRecPost
            // 
            this.lblVMDRecPost.BackColor = System.Drawing.Color.Black;
            this.lblVMDRecPost.FixedDraw = true;
            this.lblVMDRecPost.Location = new System.Drawing.Point(86, 163);
            this.lblVMDRecPost.Name = "lblVMDRecPost";
            this.lblVMDRecPost.Size = new System.Drawing.Size(139, 20);
            this.lblVMDRecPost.TabIndex = 21;
            this.lblVMDRecPost.Text = "検知後の録画時間";
            this.lblVMDRecPost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVMDRecPre
            // 
            this.lblVMDRecPre.BackColor = System.Drawing.Color.Black;
            this.lblVMDRecPre.FixedDraw = true;
            this.lblVMDRecPre.Location = new System.Drawing.Point(86, 138);
            this.lblVMDRecPre.Name = "lblVMDRecPre";
            this.lblVMDRecPre.Size = new System.Drawing.Size(139, 20);
            this.lblVMDRecPre.TabIndex = 19;
            this.lblVMDRecPre.Text = "検知前の録画時間";
            this.lblVMDRecPre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScheExt2
            // 
            this.lblScheExt2.AutoSize = true;
            this.lblScheExt2.BackColor = System.Drawing.Color.Transparent;
            this.lblScheExt2.FixedDraw = false;
            this.lblScheExt2.ForeColor = System.Drawing.Color.White;
            this.lblScheExt2.Location = new System.Drawing.Point(182, 99);
            this.lblScheExt2.Name = "lblScheExt2";
            this.lblScheExt2.Size = new System.Drawing.Size(19, 14);
            this.lblScheExt2.TabIndex = 14;
            this.lblScheExt2.Text = "～";
            // 
            // lblScheRec
            // 
            this.lblScheRec.BackColor = System.Drawing.Color.Black;
            this.lblScheRec.FixedDraw = true;
            this.lblScheRec.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblScheRec.Location = new System.Drawing.Point(3, 48);
            this.lblScheRec.Name = "lblScheRec";
            this.lblScheRec.Size = new System.Drawing.Size(230, 17);
            this.lblScheRec.TabIndex = 2;
            this.lblScheRec.Text = "スケジュール録画（毎日）";
            this.lblScheRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScheExt1
            // 
            this.lblScheExt1.AutoSize = true;
            this.lblScheExt1.BackColor = System.Drawing.Color.Transparent;
            this.lblScheExt1.FixedDraw = false;
            this.lblScheExt1.ForeColor = System.Drawing.Color.White;
            this.lblScheExt1.Location = new System.Drawing.Point(182, 70);
            this.lblScheExt1.Name = "lblScheExt1";
            this.lblScheExt1.Size = new System.Drawing.Size(19, 14);
            this.lblScheExt1.TabIndex = 6;
            this.lblScheExt1.Text = "～";
            // 
            // cmbRecordingMode
            // 
            this.cmbRecordingMode.BackColor = System.Drawing.Color.White;
            this.cmbRecordingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecordingMode.ForeColor = System.Drawing.Color.Black;
            this.cmbRecordingMode.FormattingEnabled = true;
            this.cmbRecordingMode.Items.AddRange(new object[] {
            "スケジュール録画",
            "VMD録画",
            "併用録画"});
            this.cmbRecordingMode.Location = new System.Drawing.Point(91, 23);
            this.cmbRecordingMode.Name = "cmbRecordingMode";
            this.cmbRecordingMode.Size = new System.Drawing.Size(146, 22);
            this.cmbRecordingMode.TabIndex = 1;
            // 
            // lblRecModeSet
            // 
            this.lblRecModeSet.BackColor = System.Drawing.Color.Black;
            this.lblRecModeSet.FixedDraw = true;
            this.lblRecModeSet.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecModeSet.Location = new System.Drawing.Point(3, 2);
            this.lblRecModeSet.Name = "lblRecModeSet";
            this.lblRecModeSet.Size = new System.Drawing.Size(230, 20);
            this.lblRecModeSet.TabIndex = 0;
            this.lblRecModeSet.Text = "録画モード（全CH共通）";
            this.lblRecModeSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Easy
            // 
            this.pnl_Easy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Easy.Controls.Add(this.pnlRecSetEasy);
            this.pnl_Easy.Location = new System.Drawing.Point(716, 9);
            this.pnl_Easy.Name = "pnl_Easy";
            this.pnl_Easy.Size = new System.Drawing.Size(296, 291);
            this.pnl_Easy.TabIndex = 1;
            // 
            // pnlRecSetEasy
            // 
            this.pnlRecSetEasy.BackColor = System.Drawing.SystemColors.InfoText;
            this.pnlRecSetEasy.Controls.Add(this.lblResolution);
            this.pnlRecSetEasy.Controls.Add(this.lblSelectPreservMonth2);
            this.pnlRecSetEasy.Controls.Add(this.cboResolutionType);
            this.pnlRecSetEasy.Controls.Add(this.lblPreserveDayMax);
            this.pnlRecSetEasy.Controls.Add(this.lblPreserveDayMin);
            this.pnlRecSetEasy.Controls.Add(this.lblSelectPreservDayE);
            this.pnlRecSetEasy.Controls.Add(this.nuPreserveDay);
            this.pnlRecSetEasy.Controls.Add(this.lblSelectPreservMonth1);
            this.pnlRecSetEasy.Controls.Add(this.lblNormal);
            this.pnlRecSetEasy.Controls.Add(this.lblRate30ips);
            this.pnlRecSetEasy.Controls.Add(this.lblRate5ips);
            this.pnlRecSetEasy.Controls.Add(this.lblRate3ips);
            this.pnlRecSetEasy.Controls.Add(this.lblRate2ips);
            this.pnlRecSetEasy.Controls.Add(this.lblRate1ips);
            this.pnlRecSetEasy.Controls.Add(this.lblPriority);
            this.pnlRecSetEasy.Controls.Add(this.rbPriorityImgQuarity);
            this.pnlRecSetEasy.Controls.Add(this.rbPriorityMovement);
            this.pnlRecSetEasy.Controls.Add(this.pnltrackbarQuality);
            this.pnlRecSetEasy.Controls.Add(this.lblHigh);
            this.pnlRecSetEasy.Controls.Add(this.lblLow);
            this.pnlRecSetEasy.Controls.Add(this.lblQualitySet);
            this.pnlRecSetEasy.Controls.Add(this.pnltrackbarRate);
            this.pnlRecSetEasy.Controls.Add(this.txtRatio);
            this.pnlRecSetEasy.Controls.Add(this.pnltrackbarPreservDay);
            this.pnlRecSetEasy.Controls.Add(this.lblRateVal);
            this.pnlRecSetEasy.Controls.Add(this.lblPreserveDay);
            this.pnlRecSetEasy.Controls.Add(this.lblRate);
            this.pnlRecSetEasy.Controls.Add(this.lblSelectPreservDay);
            this.pnlRecSetEasy.Controls.Add(this.lblSelectPreservMonthSet);
            this.pnlRecSetEasy.Location = new System.Drawing.Point(0, 0);
            this.pnlRecSetEasy.Margin = new System.Windows.Forms.Padding(1);
            this.pnlRecSetEasy.Name = "pnlRecSetEasy";
            this.pnlRecSetEasy.Size = new System.Drawing.Size(295, 287);
            this.pnlRecSetEasy.TabIndex = 0;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.Black;
            this.lblResolution.FixedDraw = true;
            this.lblResolution.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F);
            this.lblResolution.Location = new System.Drawing.Point(3, 101);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(110, 17);
            this.lblResolution.TabIndex = 11;
            this.lblResolution.Text = "解像度";
            this.lblResolution.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelectPreservMonth2
            // 
            this.lblSelectPreservMonth2.AutoSize = true;
            this.lblSelectPreservMonth2.BackColor = System.Drawing.Color.Black;
            this.lblSelectPreservMonth2.FixedDraw = true;
            this.lblSelectPreservMonth2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSelectPreservMonth2.ForeColor = System.Drawing.Color.White;
            this.lblSelectPreservMonth2.Location = new System.Drawing.Point(208, 32);
            this.lblSelectPreservMonth2.Name = "lblSelectPreservMonth2";
            this.lblSelectPreservMonth2.Size = new System.Drawing.Size(31, 11);
            this.lblSelectPreservMonth2.TabIndex = 7;
            this.lblSelectPreservMonth2.Text = "ヶ月 )";
            this.lblSelectPreservMonth2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboResolutionType
            // 
            this.cboResolutionType.BackColor = System.Drawing.Color.White;
            this.cboResolutionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolutionType.ForeColor = System.Drawing.Color.Black;
            this.cboResolutionType.FormattingEnabled = true;
            this.cboResolutionType.Items.AddRange(new object[] {
            "スケジュール録画",
            "VMD録画",
            "併用録画"});
            this.cboResolutionType.Location = new System.Drawing.Point(141, 98);
            this.cboResolutionType.Name = "cboResolutionType";
        }

        #endregion
    }
}
