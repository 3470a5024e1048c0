/*
 * Sets the position, size, font and tab order of black labels and drop-down lists, and places them
 * in a five-column table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EasySetup
{
    public partial class Step3Ctrl : CommonParts
    {
        private void InitializeComponentPart6()
        {
            // 
            // lblRecRate22
            // 
            this.lblRecRate22.Location = new System.Drawing.Point(197, 107);
            this.lblRecRate22.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate22.Name = "lblRecRate22";
            this.lblRecRate22.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate22.TabIndex = 28;
            this.lblRecRate22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH22
            // 
            this.lblCH22.BackColor = System.Drawing.Color.Black;
            this.lblCH22.FixedDraw = true;
            this.lblCH22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH22.Location = new System.Drawing.Point(2, 107);
            this.lblCH22.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH22.Name = "lblCH22";
            this.lblCH22.Size = new System.Drawing.Size(62, 20);
            this.lblCH22.TabIndex = 25;
            this.lblCH22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH21
            // 
            this.lblCH21.BackColor = System.Drawing.Color.Black;
            this.lblCH21.FixedDraw = true;
            this.lblCH21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH21.Location = new System.Drawing.Point(2, 86);
            this.lblCH21.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH21.Name = "lblCH21";
            this.lblCH21.Size = new System.Drawing.Size(62, 20);
            this.lblCH21.TabIndex = 20;
            this.lblCH21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate21
            // 
            this.lblRecRate21.BackColor = System.Drawing.Color.Black;
            this.lblRecRate21.FixedDraw = true;
            this.lblRecRate21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate21.Location = new System.Drawing.Point(197, 86);
            this.lblRecRate21.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate21.Name = "lblRecRate21";
            this.lblRecRate21.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate21.TabIndex = 23;
            this.lblRecRate21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH23
            // 
            this.lblCH23.BackColor = System.Drawing.Color.Black;
            this.lblCH23.FixedDraw = true;
            this.lblCH23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH23.Location = new System.Drawing.Point(2, 128);
            this.lblCH23.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH23.Name = "lblCH23";
            this.lblCH23.Size = new System.Drawing.Size(62, 20);
            this.lblCH23.TabIndex = 30;
            this.lblCH23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp17
            // 
            this.lblImageComp17.BackColor = System.Drawing.Color.Black;
            this.lblImageComp17.FixedDraw = true;
            this.lblImageComp17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp17.Location = new System.Drawing.Point(67, 2);
            this.lblImageComp17.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp17.Name = "lblImageComp17";
            this.lblImageComp17.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp17.TabIndex = 1;
            this.lblImageComp17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate20
            // 
            this.lblRecRate20.BackColor = System.Drawing.Color.Black;
            this.lblRecRate20.FixedDraw = true;
            this.lblRecRate20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate20.Location = new System.Drawing.Point(197, 65);
            this.lblRecRate20.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate20.Name = "lblRecRate20";
            this.lblRecRate20.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate20.TabIndex = 18;
            this.lblRecRate20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp21
            // 
            this.lblImageComp21.BackColor = System.Drawing.Color.Black;
            this.lblImageComp21.FixedDraw = true;
            this.lblImageComp21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp21.Location = new System.Drawing.Point(67, 86);
            this.lblImageComp21.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp21.Name = "lblImageComp21";
            this.lblImageComp21.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp21.TabIndex = 21;
            this.lblImageComp21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp18
            // 
            this.lblImageComp18.BackColor = System.Drawing.Color.Black;
            this.lblImageComp18.FixedDraw = true;
            this.lblImageComp18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp18.Location = new System.Drawing.Point(67, 23);
            this.lblImageComp18.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp18.Name = "lblImageComp18";
            this.lblImageComp18.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp18.TabIndex = 6;
            this.lblImageComp18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate19
            // 
            this.lblRecRate19.BackColor = System.Drawing.Color.Black;
            this.lblRecRate19.FixedDraw = true;
            this.lblRecRate19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate19.Location = new System.Drawing.Point(197, 44);
            this.lblRecRate19.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate19.Name = "lblRecRate19";
            this.lblRecRate19.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate19.TabIndex = 13;
            this.lblRecRate19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp19
            // 
            this.lblImageComp19.BackColor = System.Drawing.Color.Black;
            this.lblImageComp19.FixedDraw = true;
            this.lblImageComp19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp19.Location = new System.Drawing.Point(67, 44);
            this.lblImageComp19.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp19.Name = "lblImageComp19";
            this.lblImageComp19.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp19.TabIndex = 11;
            this.lblImageComp19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate18
            // 
            this.lblRecRate18.BackColor = System.Drawing.Color.Black;
            this.lblRecRate18.FixedDraw = true;
            this.lblRecRate18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate18.Location = new System.Drawing.Point(197, 23);
            this.lblRecRate18.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate18.Name = "lblRecRate18";
            this.lblRecRate18.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate18.TabIndex = 8;
            this.lblRecRate18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp20
            // 
            this.lblImageComp20.BackColor = System.Drawing.Color.Black;
            this.lblImageComp20.FixedDraw = true;
            this.lblImageComp20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp20.Location = new System.Drawing.Point(67, 65);
            this.lblImageComp20.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp20.Name = "lblImageComp20";
            this.lblImageComp20.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp20.TabIndex = 16;
            this.lblImageComp20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp22
            // 
            this.lblImageComp22.BackColor = System.Drawing.Color.Black;
            this.lblImageComp22.FixedDraw = true;
            this.lblImageComp22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp22.Location = new System.Drawing.Point(67, 107);
            this.lblImageComp22.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp22.Name = "lblImageComp22";
            this.lblImageComp22.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp22.TabIndex = 26;
            this.lblImageComp22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp23
            // 
            this.lblImageComp23.BackColor = System.Drawing.Color.Black;
            this.lblImageComp23.FixedDraw = true;
            this.lblImageComp23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp23.Location = new System.Drawing.Point(67, 128);
            this.lblImageComp23.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp23.Name = "lblImageComp23";
            this.lblImageComp23.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp23.TabIndex = 31;
            this.lblImageComp23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate17
            // 
            this.lblRecRate17.BackColor = System.Drawing.Color.Black;
            this.lblRecRate17.FixedDraw = true;
            this.lblRecRate17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate17.Location = new System.Drawing.Point(197, 2);
            this.lblRecRate17.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate17.Name = "lblRecRate17";
            this.lblRecRate17.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate17.TabIndex = 3;
            this.lblRecRate17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp24
            // 
            this.lblImageComp24.BackColor = System.Drawing.Color.Black;
            this.lblImageComp24.FixedDraw = true;
            this.lblImageComp24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp24.Location = new System.Drawing.Point(67, 149);
            this.lblImageComp24.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp24.Name = "lblImageComp24";
            this.lblImageComp24.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp24.TabIndex = 36;
            this.lblImageComp24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboResolution17
            // 
            this.cboResolution17.BackColor = System.Drawing.Color.White;
            this.cboResolution17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution17.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution17.ForeColor = System.Drawing.Color.Black;
            this.cboResolution17.FormattingEnabled = true;
            this.cboResolution17.IntegralHeight = false;
            this.cboResolution17.Location = new System.Drawing.Point(131, 1);
            this.cboResolution17.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution17.Name = "cboResolution17";
            this.cboResolution17.Size = new System.Drawing.Size(64, 20);
            this.cboResolution17.TabIndex = 2;
            // 
            // cboResolution18
            // 
            this.cboResolution18.BackColor = System.Drawing.Color.White;
            this.cboResolution18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution18.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResolution18.ForeColor = System.Drawing.Color.Black;
            this.cboResolution18.FormattingEnabled = true;
            this.cboResolution18.IntegralHeight = false;
            this.cboResolution18.Location = new System.Drawing.Point(131, 22);
            this.cboResolution18.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution18.Name = "cboResolution18";
            this.cboResolution18.Size = new System.Drawing.Size(64, 20);
            this.cboResolution18.TabIndex = 7;
            // 
            // cboResolution19
            // 
            this.cboResolution19.BackColor = System.Drawing.Color.White;
            this.cboResolution19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution19.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution19.ForeColor = System.Drawing.Color.Black;
            this.cboResolution19.FormattingEnabled = true;
            this.cboResolution19.IntegralHeight = false;
            this.cboResolution19.Location = new System.Drawing.Point(131, 43);
            this.cboResolution19.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution19.Name = "cboResolution19";
            this.cboResolution19.Size = new System.Drawing.Size(64, 20);
            this.cboResolution19.TabIndex = 12;
            // 
            // cboResolution20
            // 
            this.cboResolution20.BackColor = System.Drawing.Color.White;
            this.cboResolution20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution20.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution20.ForeColor = System.Drawing.Color.Black;
            this.cboResolution20.FormattingEnabled = true;
            this.cboResolution20.IntegralHeight = false;
            this.cboResolution20.Location = new System.Drawing.Point(131, 64);
            this.cboResolution20.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution20.Name = "cboResolution20";
            this.cboResolution20.Size = new System.Drawing.Size(64, 20);
            this.cboResolution20.TabIndex = 17;
            // 
            // cboResolution21
            // 
            this.cboResolution21.BackColor = System.Drawing.Color.White;
            this.cboResolution21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution21.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution21.ForeColor = System.Drawing.Color.Black;
            this.cboResolution21.FormattingEnabled = true;
            this.cboResolution21.IntegralHeight = false;
            this.cboResolution21.Location = new System.Drawing.Point(131, 85);
            this.cboResolution21.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution21.Name = "cboResolution21";
            this.cboResolution21.Size = new System.Drawing.Size(64, 20);
            this.cboResolution21.TabIndex = 22;
            // 
            // cboResolution24
            // 
            this.cboResolution24.BackColor = System.Drawing.Color.White;
            this.cboResolution24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution24.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution24.ForeColor = System.Drawing.Color.Black;
            this.cboResolution24.FormattingEnabled = true;
            this.cboResolution24.IntegralHeight = false;
            this.cboResolution24.Location = new System.Drawing.Point(131, 148);
            this.cboResolution24.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution24.Name = "cboResolution24";
            this.cboResolution24.Size = new System.Drawing.Size(64, 20);
            this.cboResolution24.TabIndex = 37;
            // 
            // cboResolution23
            // 
            this.cboResolution23.BackColor = System.Drawing.Color.White;
            this.cboResolution23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution23.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution23.ForeColor = System.Drawing.Color.Black;
            this.cboResolution23.FormattingEnabled = true;
            this.cboResolution23.IntegralHeight = false;
            this.cboResolution23.Location = new System.Drawing.Point(131, 127);
            this.cboResolution23.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution23.Name = "cboResolution23";
            this.cboResolution23.Size = new System.Drawing.Size(64, 20);
            this.cboResolution23.TabIndex = 32;
            // 
            // cboResolution22
            // 
            this.cboResolution22.BackColor = System.Drawing.Color.White;
            this.cboResolution22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution22.Font = new System.Drawing.Font("Arial", 7F);
            this.cboResolution22.ForeColor = System.Drawing.Color.Black;
            this.cboResolution22.FormattingEnabled = true;
            this.cboResolution22.IntegralHeight = false;
            this.cboResolution22.Location = new System.Drawing.Point(131, 106);
            this.cboResolution22.Margin = new System.Windows.Forms.Padding(0);
            this.cboResolution22.Name = "cboResolution22";
            this.cboResolution22.Size = new System.Drawing.Size(64, 20);
            this.cboResolution22.TabIndex = 27;
            // 
            // tblLPCH9_16
            // 
            this.tblLPCH9_16.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblLPCH9_16.ColumnCount = 5;
            this.tblLPCH9_16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH9_16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH9_16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH9_16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH9_16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tblLPCH9_16.Controls.Add(this.lblQuarity16, 4, 7);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity9, 4, 0);
            this.tblLPCH9_16.Controls.Add(this.lblCH9, 0, 0);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity15, 4, 6);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate16, 3, 7);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity14, 4, 5);
            this.tblLPCH9_16.Controls.Add(this.lblCH10, 0, 1);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity13, 4, 4);
            this.tblLPCH9_16.Controls.Add(this.lblCH11, 0, 2);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity12, 4, 3);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate15, 3, 6);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity11, 4, 2);
            this.tblLPCH9_16.Controls.Add(this.lblCH16, 0, 7);
            this.tblLPCH9_16.Controls.Add(this.lblQuarity10, 4, 1);
            this.tblLPCH9_16.Controls.Add(this.lblCH12, 0, 3);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate14, 3, 5);
            this.tblLPCH9_16.Controls.Add(this.lblCH14, 0, 5);
            this.tblLPCH9_16.Controls.Add(this.lblCH13, 0, 4);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate13, 3, 4);
            this.tblLPCH9_16.Controls.Add(this.lblCH15, 0, 6);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp9, 1, 0);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate12, 3, 3);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp13, 1, 4);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp10, 1, 1);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate11, 3, 2);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp11, 1, 2);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate10, 3, 1);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp12, 1, 3);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp14, 1, 5);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp15, 1, 6);
            this.tblLPCH9_16.Controls.Add(this.lblRecRate9, 3, 0);
            this.tblLPCH9_16.Controls.Add(this.lblImageComp16, 1, 7);
            this.tblLPCH9_16.Controls.Add(this.cboResolution9, 2, 0);
            this.tblLPCH9_16.Controls.Add(this.cboResolution10, 2, 1);
            this.tblLPCH9_16.Controls.Add(this.cboResolution11, 2, 2);
            this.tblLPCH9_16.Controls.Add(this.cboResolution12, 2, 3);
            this.tblLPCH9_16.Controls.Add(this.cboResolution13, 2, 4);
            this.tblLPCH9_16.Controls.Add(this.cboResolution16, 2, 7);
            this.tblLPCH9_16.Controls.Add(this.cboResolution15, 2, 6);
            this.tblLPCH9_16.Controls.Add(this.cboResolution14, 2, 5);
            this.tblLPCH9_16.Location = new System.Drawing.Point(0, 168);
            this.tblLPCH9_16.Name = "tblLPCH9_16";
            this.tblLPCH9_16.RowCount = 8;
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLPCH9_16.Size = new System.Drawing.Size(326, 169);
            this.tblLPCH9_16.TabIndex = 1;
            // 
            // lblQuarity16
            // 
            this.lblQuarity16.BackColor = System.Drawing.Color.Black;
            this.lblQuarity16.FixedDraw = true;
            this.lblQuarity16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity16.Location = new System.Drawing.Point(262, 149);
            this.lblQuarity16.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity16.Name = "lblQuarity16";
            this.lblQuarity16.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity16.TabIndex = 39;
            this.lblQuarity16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity9
            // 
            this.lblQuarity9.BackColor = System.Drawing.Color.Black;
            this.lblQuarity9.FixedDraw = true;
            this.lblQuarity9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity9.Location = new System.Drawing.Point(262, 2);
            this.lblQuarity9.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity9.Name = "lblQuarity9";
            this.lblQuarity9.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity9.TabIndex = 4;
            this.lblQuarity9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH9
            // 
            this.lblCH9.BackColor = System.Drawing.Color.Black;
            this.lblCH9.FixedDraw = true;
            this.lblCH9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH9.Location = new System.Drawing.Point(2, 2);
            this.lblCH9.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH9.Name = "lblCH9";
            this.lblCH9.Size = new System.Drawing.Size(62, 20);
            this.lblCH9.TabIndex = 0;
            this.lblCH9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity15
            // 
            this.lblQuarity15.BackColor = System.Drawing.Color.Black;
            this.lblQuarity15.FixedDraw = true;
            this.lblQuarity15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity15.Location = new System.Drawing.Point(262, 128);
            this.lblQuarity15.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity15.Name = "lblQuarity15";
            this.lblQuarity15.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity15.TabIndex = 34;
            this.lblQuarity15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate16
            // 
            this.lblRecRate16.BackColor = System.Drawing.Color.Black;
            this.lblRecRate16.FixedDraw = true;
            this.lblRecRate16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate16.Location = new System.Drawing.Point(197, 149);
            this.lblRecRate16.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate16.Name = "lblRecRate16";
            this.lblRecRate16.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate16.TabIndex = 38;
            this.lblRecRate16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity14
            // 
            this.lblQuarity14.BackColor = System.Drawing.Color.Black;
            this.lblQuarity14.FixedDraw = true;
            this.lblQuarity14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity14.Location = new System.Drawing.Point(262, 107);
            this.lblQuarity14.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity14.Name = "lblQuarity14";
            this.lblQuarity14.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity14.TabIndex = 29;
            this.lblQuarity14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH10
            // 
            this.lblCH10.BackColor = System.Drawing.Color.Black;
            this.lblCH10.FixedDraw = true;
            this.lblCH10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH10.Location = new System.Drawing.Point(2, 23);
            this.lblCH10.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH10.Name = "lblCH10";
            this.lblCH10.Size = new System.Drawing.Size(62, 20);
            this.lblCH10.TabIndex = 5;
            this.lblCH10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity13
            // 
            this.lblQuarity13.BackColor = System.Drawing.Color.Black;
            this.lblQuarity13.FixedDraw = true;
            this.lblQuarity13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity13.Location = new System.Drawing.Point(262, 86);
            this.lblQuarity13.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity13.Name = "lblQuarity13";
            this.lblQuarity13.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity13.TabIndex = 24;
            this.lblQuarity13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH11
            // 
            this.lblCH11.BackColor = System.Drawing.Color.Black;
            this.lblCH11.FixedDraw = true;
            this.lblCH11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH11.Location = new System.Drawing.Point(2, 44);
            this.lblCH11.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH11.Name = "lblCH11";
            this.lblCH11.Size = new System.Drawing.Size(62, 20);
            this.lblCH11.TabIndex = 10;
            this.lblCH11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity12
            // 
            this.lblQuarity12.BackColor = System.Drawing.Color.Black;
            this.lblQuarity12.FixedDraw = true;
            this.lblQuarity12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity12.Location = new System.Drawing.Point(262, 65);
            this.lblQuarity12.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity12.Name = "lblQuarity12";
            this.lblQuarity12.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity12.TabIndex = 19;
            this.lblQuarity12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate15
            // 
            this.lblRecRate15.BackColor = System.Drawing.Color.Black;
            this.lblRecRate15.FixedDraw = true;
            this.lblRecRate15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate15.Location = new System.Drawing.Point(197, 128);
            this.lblRecRate15.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate15.Name = "lblRecRate15";
            this.lblRecRate15.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate15.TabIndex = 33;
            this.lblRecRate15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity11
            // 
            this.lblQuarity11.BackColor = System.Drawing.Color.Black;
            this.lblQuarity11.FixedDraw = true;
            this.lblQuarity11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity11.Location = new System.Drawing.Point(262, 44);
            this.lblQuarity11.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity11.Name = "lblQuarity11";
            this.lblQuarity11.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity11.TabIndex = 14;
            this.lblQuarity11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH16
            // 
            this.lblCH16.BackColor = System.Drawing.Color.Black;
            this.lblCH16.FixedDraw = true;
            this.lblCH16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH16.Location = new System.Drawing.Point(2, 149);
            this.lblCH16.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH16.Name = "lblCH16";
            this.lblCH16.Size = new System.Drawing.Size(62, 20);
            this.lblCH16.TabIndex = 35;
            this.lblCH16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblQuarity10
            // 
            this.lblQuarity10.BackColor = System.Drawing.Color.Black;
            this.lblQuarity10.FixedDraw = true;
            this.lblQuarity10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblQuarity10.Location = new System.Drawing.Point(262, 23);
            this.lblQuarity10.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuarity10.Name = "lblQuarity10";
            this.lblQuarity10.Size = new System.Drawing.Size(60, 20);
            this.lblQuarity10.TabIndex = 9;
            this.lblQuarity10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH12
            // 
            this.lblCH12.BackColor = System.Drawing.Color.Black;
            this.lblCH12.FixedDraw = true;
            this.lblCH12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH12.Location = new System.Drawing.Point(2, 65);
            this.lblCH12.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH12.Name = "lblCH12";
            this.lblCH12.Size = new System.Drawing.Size(62, 20);
            this.lblCH12.TabIndex = 20;
            this.lblCH12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate14
            // 
            this.lblRecRate14.BackColor = System.Drawing.Color.Black;
            this.lblRecRate14.FixedDraw = true;
            this.lblRecRate14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate14.Location = new System.Drawing.Point(197, 107);
            this.lblRecRate14.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate14.Name = "lblRecRate14";
            this.lblRecRate14.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate14.TabIndex = 28;
            this.lblRecRate14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH14
            // 
            this.lblCH14.BackColor = System.Drawing.Color.Black;
            this.lblCH14.FixedDraw = true;
            this.lblCH14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH14.Location = new System.Drawing.Point(2, 107);
            this.lblCH14.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH14.Name = "lblCH14";
            this.lblCH14.Size = new System.Drawing.Size(62, 20);
            this.lblCH14.TabIndex = 25;
            this.lblCH14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH13
            // 
            this.lblCH13.BackColor = System.Drawing.Color.Black;
            this.lblCH13.FixedDraw = true;
            this.lblCH13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH13.Location = new System.Drawing.Point(2, 86);
            this.lblCH13.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH13.Name = "lblCH13";
            this.lblCH13.Size = new System.Drawing.Size(62, 20);
            this.lblCH13.TabIndex = 20;
            this.lblCH13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate13
            // 
            this.lblRecRate13.BackColor = System.Drawing.Color.Black;
            this.lblRecRate13.FixedDraw = true;
            this.lblRecRate13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate13.Location = new System.Drawing.Point(197, 86);
            this.lblRecRate13.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate13.Name = "lblRecRate13";
            this.lblRecRate13.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate13.TabIndex = 23;
            this.lblRecRate13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCH15
            // 
            this.lblCH15.BackColor = System.Drawing.Color.Black;
            this.lblCH15.FixedDraw = true;
            this.lblCH15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCH15.Location = new System.Drawing.Point(2, 128);
            this.lblCH15.Margin = new System.Windows.Forms.Padding(1);
            this.lblCH15.Name = "lblCH15";
            this.lblCH15.Size = new System.Drawing.Size(62, 20);
            this.lblCH15.TabIndex = 30;
            this.lblCH15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp9
            // 
            this.lblImageComp9.BackColor = System.Drawing.Color.Black;
            this.lblImageComp9.FixedDraw = true;
            this.lblImageComp9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp9.Location = new System.Drawing.Point(67, 2);
            this.lblImageComp9.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp9.Name = "lblImageComp9";
            this.lblImageComp9.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp9.TabIndex = 1;
            this.lblImageComp9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate12
            // 
            this.lblRecRate12.BackColor = System.Drawing.Color.Black;
            this.lblRecRate12.FixedDraw = true;
            this.lblRecRate12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate12.Location = new System.Drawing.Point(197, 65);
            this.lblRecRate12.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate12.Name = "lblRecRate12";
            this.lblRecRate12.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate12.TabIndex = 18;
            this.lblRecRate12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp13
            // 
            this.lblImageComp13.BackColor = System.Drawing.Color.Black;
            this.lblImageComp13.FixedDraw = true;
            this.lblImageComp13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp13.Location = new System.Drawing.Point(67, 86);
            this.lblImageComp13.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp13.Name = "lblImageComp13";
            this.lblImageComp13.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp13.TabIndex = 21;
            this.lblImageComp13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp10
            // 
            this.lblImageComp10.BackColor = System.Drawing.Color.Black;
            this.lblImageComp10.FixedDraw = true;
            this.lblImageComp10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp10.Location = new System.Drawing.Point(67, 23);
            this.lblImageComp10.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp10.Name = "lblImageComp10";
            this.lblImageComp10.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp10.TabIndex = 6;
            this.lblImageComp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate11
            // 
            this.lblRecRate11.BackColor = System.Drawing.Color.Black;
            this.lblRecRate11.FixedDraw = true;
            this.lblRecRate11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate11.Location = new System.Drawing.Point(197, 44);
            this.lblRecRate11.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate11.Name = "lblRecRate11";
            this.lblRecRate11.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate11.TabIndex = 13;
            this.lblRecRate11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp11
            // 
            this.lblImageComp11.BackColor = System.Drawing.Color.Black;
            this.lblImageComp11.FixedDraw = true;
            this.lblImageComp11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp11.Location = new System.Drawing.Point(67, 44);
            this.lblImageComp11.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp11.Name = "lblImageComp11";
            this.lblImageComp11.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp11.TabIndex = 11;
            this.lblImageComp11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate10
            // 
            this.lblRecRate10.BackColor = System.Drawing.Color.Black;
            this.lblRecRate10.FixedDraw = true;
            this.lblRecRate10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate10.Location = new System.Drawing.Point(197, 23);
            this.lblRecRate10.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate10.Name = "lblRecRate10";
            this.lblRecRate10.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate10.TabIndex = 8;
            this.lblRecRate10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp12
            // 
            this.lblImageComp12.BackColor = System.Drawing.Color.Black;
            this.lblImageComp12.FixedDraw = true;
            this.lblImageComp12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp12.Location = new System.Drawing.Point(67, 65);
            this.lblImageComp12.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp12.Name = "lblImageComp12";
            this.lblImageComp12.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp12.TabIndex = 16;
            this.lblImageComp12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp14
            // 
            this.lblImageComp14.BackColor = System.Drawing.Color.Black;
            this.lblImageComp14.FixedDraw = true;
            this.lblImageComp14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp14.Location = new System.Drawing.Point(67, 107);
            this.lblImageComp14.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp14.Name = "lblImageComp14";
            this.lblImageComp14.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp14.TabIndex = 26;
            this.lblImageComp14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp15
            // 
            this.lblImageComp15.BackColor = System.Drawing.Color.Black;
            this.lblImageComp15.FixedDraw = true;
            this.lblImageComp15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp15.Location = new System.Drawing.Point(67, 128);
            this.lblImageComp15.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp15.Name = "lblImageComp15";
            this.lblImageComp15.Size = new System.Drawing.Size(62, 20);
            this.lblImageComp15.TabIndex = 31;
            this.lblImageComp15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRecRate9
            // 
            this.lblRecRate9.BackColor = System.Drawing.Color.Black;
            this.lblRecRate9.FixedDraw = true;
            this.lblRecRate9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecRate9.Location = new System.Drawing.Point(197, 2);
            this.lblRecRate9.Margin = new System.Windows.Forms.Padding(1);
            this.lblRecRate9.Name = "lblRecRate9";
            this.lblRecRate9.Size = new System.Drawing.Size(62, 20);
            this.lblRecRate9.TabIndex = 3;
            this.lblRecRate9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImageComp16
            // 
            this.lblImageComp16.BackColor = System.Drawing.Color.Black;
            this.lblImageComp16.FixedDraw = true;
            this.lblImageComp16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblImageComp16.Location = new System.Drawing.Point(67, 149);
            this.lblImageComp16.Margin = new System.Windows.Forms.Padding(1);
            this.lblImageComp16.Name = "lblImageComp16";
        }
    }
}
