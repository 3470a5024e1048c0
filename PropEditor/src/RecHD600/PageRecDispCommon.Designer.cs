using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    partial class PageRecDispCommon
    {
        /// <summary>マルチ画面の種類（項目の添字）</summary>
        protected enum DispScreen
        {
            Division4ScreenA = 0,
            Division4ScreenB = 1,
            Division4ScreenC = 2,
            Division4ScreenD = 3,
            Wide4Division = 4,
            Wide7Division = 5,
            Division8Screen = 6,
            Division9ScreenA = 7,
            Division9ScreenB = 8,
            Wide9Division = 9,
            Wide12DivisionA = 10,
            Wide12DivisionB = 11,
            Division16Screen = 12,
        }

        /// <summary>マルチ画面ごとの使用チェック</summary>
        protected Dictionary<DispScreen, CheckBox> m_chkboxHash;
        /// <summary>マルチ画面ごとの表示カメラ</summary>
        protected Dictionary<DispScreen, ComboBoxExt[]> m_combHash;

        private Label labelTimeDateDisplayPosition;
        private Label labelCameraTitleDisplayPosition;
        private Label labelLineColorOnTheMultiScreen;
        private Label labelMultiScreenSetup;
        private Label labelUse;
        private Label labelPatternCameraSetup;
        private ComboBoxExt comboTimeDateDisplayPosition;
        private ComboBoxExt comboCameraTitleDisplayPosition;
        private ComboBoxExt comboLineColorOnTheMultiScreen;
        private CheckBox chkBox4ScreenA;
        private ComboBoxExt combo4ScreenACam1;
        private ComboBoxExt combo4ScreenACam2;
        private ComboBoxExt combo4ScreenACam3;
        private ComboBoxExt combo4ScreenACam4;
        private CheckBox chkBox4ScreenB;
        private ComboBoxExt combo4ScreenBCam5;
        private ComboBoxExt combo4ScreenBCam6;
        private ComboBoxExt combo4ScreenBCam7;
        private ComboBoxExt combo4ScreenBCam8;
        private CheckBox chkBox4ScreenC;
        private ComboBoxExt combo4ScreenCCam9;
        private ComboBoxExt combo4ScreenCCam10;
        private ComboBoxExt combo4ScreenCCam11;
        private ComboBoxExt combo4ScreenCCam12;
        private CheckBox chkBox4ScreenD;
        private ComboBoxExt combo4ScreenDCam13;
        private ComboBoxExt combo4ScreenDCam14;
        private ComboBoxExt combo4ScreenDCam15;
        private ComboBoxExt combo4ScreenDCam16;
        private CheckBox chkBox4ScreenWD;
        private ComboBoxExt combo4ScreenWDCam1;
        private ComboBoxExt combo4ScreenWDCam2;
        private ComboBoxExt combo4ScreenWDCam3;
        private ComboBoxExt combo4ScreenWDCam4;
        private CheckBox chkBox7ScreenWD;
        private ComboBoxExt combo7ScreenWDCam1;
        private ComboBoxExt combo7ScreenWDCam2;
        private ComboBoxExt combo7ScreenWDCam3;
        private ComboBoxExt combo7ScreenWDCam4;
        private ComboBoxExt combo7ScreenWDCam5;
        private ComboBoxExt combo7ScreenWDCam6;
        private ComboBoxExt combo7ScreenWDCam7;
        private CheckBox chkBox8Screen;
        private ComboBoxExt combo8ScreenCam1;
        private ComboBoxExt combo8ScreenCam2;
        private ComboBoxExt combo8ScreenCam3;
        private ComboBoxExt combo8ScreenCam4;
        private ComboBoxExt combo8ScreenCam5;
        private ComboBoxExt combo8ScreenCam6;
        private ComboBoxExt combo8ScreenCam7;
        private ComboBoxExt combo8ScreenCam8;
        private CheckBox chkBox9ScreenA;
        private ComboBoxExt combo9ScreenACam1;
        private ComboBoxExt combo9ScreenACam2;
        private ComboBoxExt combo9ScreenACam3;
        private ComboBoxExt combo9ScreenACam4;
        private ComboBoxExt combo9ScreenACam5;
        private ComboBoxExt combo9ScreenACam6;
        private ComboBoxExt combo9ScreenACam7;
        private ComboBoxExt combo9ScreenACam8;
        private ComboBoxExt combo9ScreenACam9;
        private CheckBox chkBox9ScreenB;
        private ComboBoxExt combo9ScreenBCam10;
        private ComboBoxExt combo9ScreenBCam11;
        private ComboBoxExt combo9ScreenBCam12;
        private ComboBoxExt combo9ScreenBCam13;
        private ComboBoxExt combo9ScreenBCam14;
        private ComboBoxExt combo9ScreenBCam15;
        private ComboBoxExt combo9ScreenBCam16;
        private ComboBoxExt combo9ScreenBCamOff1;
        private ComboBoxExt combo9ScreenBCamOff2;
        private CheckBox chkBox9ScreenWD;
        private ComboBoxExt combo9ScreenWDCam1;
        private ComboBoxExt combo9ScreenWDCam2;
        private ComboBoxExt combo9ScreenWDCam3;
        private ComboBoxExt combo9ScreenWDCam4;
        private ComboBoxExt combo9ScreenWDCam5;
        private ComboBoxExt combo9ScreenWDCam6;
        private ComboBoxExt combo9ScreenWDCam7;
        private ComboBoxExt combo9ScreenWDCam8;
        private ComboBoxExt combo9ScreenWDCam9;
        private CheckBox chkBox12ScreenWDA;
        private ComboBoxExt combo12ScreenWDACam1;
        private ComboBoxExt combo12ScreenWDACam2;
        private ComboBoxExt combo12ScreenWDACam3;
        private ComboBoxExt combo12ScreenWDACam4;
        private ComboBoxExt combo12ScreenWDACam5;
        private ComboBoxExt combo12ScreenWDACam6;
        private ComboBoxExt combo12ScreenWDACam7;
        private ComboBoxExt combo12ScreenWDACam8;
        private ComboBoxExt combo12ScreenWDACam9;
        private ComboBoxExt combo12ScreenWDACam10;
        private ComboBoxExt combo12ScreenWDACam11;
        private ComboBoxExt combo12ScreenWDACam12;
        private CheckBox chkBox12ScreenWDB;
        private ComboBoxExt combo12ScreenWDBCam13;
        private ComboBoxExt combo12ScreenWDBCam14;
        private ComboBoxExt combo12ScreenWDBCam15;
        private ComboBoxExt combo12ScreenWDBCam16;
        private ComboBoxExt combo12ScreenWDBCamOff1;
        private ComboBoxExt combo12ScreenWDBCamOff2;
        private ComboBoxExt combo12ScreenWDBCamOff3;
        private ComboBoxExt combo12ScreenWDBCamOff4;
        private ComboBoxExt combo12ScreenWDBCamOff5;
        private ComboBoxExt combo12ScreenWDBCamOff6;
        private ComboBoxExt combo12ScreenWDBCamOff7;
        private ComboBoxExt combo12ScreenWDBCamOff8;
        private CheckBox chkBox16Screen;
        private ComboBoxExt combo16ScreenCam1;
        private ComboBoxExt combo16ScreenCam2;
        private ComboBoxExt combo16ScreenCam3;
        private ComboBoxExt combo16ScreenCam4;
        private ComboBoxExt combo16ScreenCam5;
        private ComboBoxExt combo16ScreenCam6;
        private ComboBoxExt combo16ScreenCam7;
        private ComboBoxExt combo16ScreenCam8;
        private ComboBoxExt combo16ScreenCam9;
        private ComboBoxExt combo16ScreenCam10;
        private ComboBoxExt combo16ScreenCam11;
        private ComboBoxExt combo16ScreenCam12;
        private ComboBoxExt combo16ScreenCam13;
        private ComboBoxExt combo16ScreenCam14;
        private ComboBoxExt combo16ScreenCam15;
        private ComboBoxExt combo16ScreenCam16;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.labelTimeDateDisplayPosition = NewLabel(18, 12, 200);
            this.comboTimeDateDisplayPosition = NewCombo(224, 12, 200);
            this.labelCameraTitleDisplayPosition = NewLabel(18, 42, 200);
            this.comboCameraTitleDisplayPosition = NewCombo(224, 42, 200);
            this.labelLineColorOnTheMultiScreen = NewLabel(18, 72, 200);
            this.comboLineColorOnTheMultiScreen = NewCombo(224, 72, 200);
            this.labelMultiScreenSetup = NewLabel(18, 102, 200);
            this.labelUse = NewLabel(18, 128, 90);
            this.labelPatternCameraSetup = NewLabel(112, 128, 300);
            this.chkBox4ScreenA = new CheckBox();
            this.chkBox4ScreenA.Location = new Point(18, 152);
            this.chkBox4ScreenA.Size = new Size(90, 18);
            this.chkBox4ScreenA.ForeColor = Color.White;
            this.chkBox4ScreenA.Text = "4ScreenA";
            this.Controls.Add(this.chkBox4ScreenA);
            this.combo4ScreenACam1 = NewCombo(112, 152, 70);
            this.combo4ScreenACam2 = NewCombo(186, 152, 70);
            this.combo4ScreenACam3 = NewCombo(260, 152, 70);
            this.combo4ScreenACam4 = NewCombo(334, 152, 70);
            this.chkBox4ScreenB = new CheckBox();
            this.chkBox4ScreenB.Location = new Point(18, 180);
            this.chkBox4ScreenB.Size = new Size(90, 18);
            this.chkBox4ScreenB.ForeColor = Color.White;
            this.chkBox4ScreenB.Text = "4ScreenB";
            this.Controls.Add(this.chkBox4ScreenB);
            this.combo4ScreenBCam5 = NewCombo(112, 180, 70);
            this.combo4ScreenBCam6 = NewCombo(186, 180, 70);
            this.combo4ScreenBCam7 = NewCombo(260, 180, 70);
            this.combo4ScreenBCam8 = NewCombo(334, 180, 70);
            this.chkBox4ScreenC = new CheckBox();
            this.chkBox4ScreenC.Location = new Point(18, 208);
            this.chkBox4ScreenC.Size = new Size(90, 18);
            this.chkBox4ScreenC.ForeColor = Color.White;
            this.chkBox4ScreenC.Text = "4ScreenC";
            this.Controls.Add(this.chkBox4ScreenC);
            this.combo4ScreenCCam9 = NewCombo(112, 208, 70);
            this.combo4ScreenCCam10 = NewCombo(186, 208, 70);
            this.combo4ScreenCCam11 = NewCombo(260, 208, 70);
            this.combo4ScreenCCam12 = NewCombo(334, 208, 70);
            this.chkBox4ScreenD = new CheckBox();
            this.chkBox4ScreenD.Location = new Point(18, 236);
            this.chkBox4ScreenD.Size = new Size(90, 18);
            this.chkBox4ScreenD.ForeColor = Color.White;
            this.chkBox4ScreenD.Text = "4ScreenD";
            this.Controls.Add(this.chkBox4ScreenD);
            this.combo4ScreenDCam13 = NewCombo(112, 236, 70);
            this.combo4ScreenDCam14 = NewCombo(186, 236, 70);
            this.combo4ScreenDCam15 = NewCombo(260, 236, 70);
            this.combo4ScreenDCam16 = NewCombo(334, 236, 70);
            this.chkBox4ScreenWD = new CheckBox();
            this.chkBox4ScreenWD.Location = new Point(18, 264);
            this.chkBox4ScreenWD.Size = new Size(90, 18);
            this.chkBox4ScreenWD.ForeColor = Color.White;
            this.chkBox4ScreenWD.Text = "4ScreenWD";
            this.Controls.Add(this.chkBox4ScreenWD);
            this.combo4ScreenWDCam1 = NewCombo(112, 264, 70);
            this.combo4ScreenWDCam2 = NewCombo(186, 264, 70);
            this.combo4ScreenWDCam3 = NewCombo(260, 264, 70);
            this.combo4ScreenWDCam4 = NewCombo(334, 264, 70);
            this.chkBox7ScreenWD = new CheckBox();
            this.chkBox7ScreenWD.Location = new Point(18, 292);
            this.chkBox7ScreenWD.Size = new Size(90, 18);
            this.chkBox7ScreenWD.ForeColor = Color.White;
            this.chkBox7ScreenWD.Text = "7ScreenWD";
            this.Controls.Add(this.chkBox7ScreenWD);
            this.combo7ScreenWDCam1 = NewCombo(112, 292, 70);
            this.combo7ScreenWDCam2 = NewCombo(186, 292, 70);
            this.combo7ScreenWDCam3 = NewCombo(260, 292, 70);
            this.combo7ScreenWDCam4 = NewCombo(334, 292, 70);
            this.combo7ScreenWDCam5 = NewCombo(408, 292, 70);
            this.combo7ScreenWDCam6 = NewCombo(482, 292, 70);
            this.combo7ScreenWDCam7 = NewCombo(556, 292, 70);
            this.chkBox8Screen = new CheckBox();
            this.chkBox8Screen.Location = new Point(18, 320);
            this.chkBox8Screen.Size = new Size(90, 18);
            this.chkBox8Screen.ForeColor = Color.White;
            this.chkBox8Screen.Text = "8Screen";
            this.Controls.Add(this.chkBox8Screen);
            this.combo8ScreenCam1 = NewCombo(112, 320, 70);
            this.combo8ScreenCam2 = NewCombo(186, 320, 70);
            this.combo8ScreenCam3 = NewCombo(260, 320, 70);
            this.combo8ScreenCam4 = NewCombo(334, 320, 70);
            this.combo8ScreenCam5 = NewCombo(408, 320, 70);
            this.combo8ScreenCam6 = NewCombo(482, 320, 70);
            this.combo8ScreenCam7 = NewCombo(556, 320, 70);
            this.combo8ScreenCam8 = NewCombo(630, 320, 70);
            this.chkBox9ScreenA = new CheckBox();
            this.chkBox9ScreenA.Location = new Point(18, 348);
            this.chkBox9ScreenA.Size = new Size(90, 18);
            this.chkBox9ScreenA.ForeColor = Color.White;
            this.chkBox9ScreenA.Text = "9ScreenA";
            this.Controls.Add(this.chkBox9ScreenA);
            this.combo9ScreenACam1 = NewCombo(112, 348, 70);
            this.combo9ScreenACam2 = NewCombo(186, 348, 70);
            this.combo9ScreenACam3 = NewCombo(260, 348, 70);
            this.combo9ScreenACam4 = NewCombo(334, 348, 70);
            this.combo9ScreenACam5 = NewCombo(408, 348, 70);
            this.combo9ScreenACam6 = NewCombo(482, 348, 70);
            this.combo9ScreenACam7 = NewCombo(556, 348, 70);
            this.combo9ScreenACam8 = NewCombo(630, 348, 70);
            this.combo9ScreenACam9 = NewCombo(112, 372, 70);
            this.chkBox9ScreenB = new CheckBox();
            this.chkBox9ScreenB.Location = new Point(18, 400);
            this.chkBox9ScreenB.Size = new Size(90, 18);
            this.chkBox9ScreenB.ForeColor = Color.White;
            this.chkBox9ScreenB.Text = "9ScreenB";
            this.Controls.Add(this.chkBox9ScreenB);
            this.combo9ScreenBCam10 = NewCombo(112, 400, 70);
            this.combo9ScreenBCam11 = NewCombo(186, 400, 70);
            this.combo9ScreenBCam12 = NewCombo(260, 400, 70);
            this.combo9ScreenBCam13 = NewCombo(334, 400, 70);
            this.combo9ScreenBCam14 = NewCombo(408, 400, 70);
            this.combo9ScreenBCam15 = NewCombo(482, 400, 70);
            this.combo9ScreenBCam16 = NewCombo(556, 400, 70);
            this.combo9ScreenBCamOff1 = NewCombo(630, 400, 70);
            this.combo9ScreenBCamOff2 = NewCombo(112, 424, 70);
            this.chkBox9ScreenWD = new CheckBox();
            this.chkBox9ScreenWD.Location = new Point(18, 452);
            this.chkBox9ScreenWD.Size = new Size(90, 18);
            this.chkBox9ScreenWD.ForeColor = Color.White;
            this.chkBox9ScreenWD.Text = "9ScreenWD";
            this.Controls.Add(this.chkBox9ScreenWD);
            this.combo9ScreenWDCam1 = NewCombo(112, 452, 70);
            this.combo9ScreenWDCam2 = NewCombo(186, 452, 70);
            this.combo9ScreenWDCam3 = NewCombo(260, 452, 70);
            this.combo9ScreenWDCam4 = NewCombo(334, 452, 70);
            this.combo9ScreenWDCam5 = NewCombo(408, 452, 70);
            this.combo9ScreenWDCam6 = NewCombo(482, 452, 70);
            this.combo9ScreenWDCam7 = NewCombo(556, 452, 70);
            this.combo9ScreenWDCam8 = NewCombo(630, 452, 70);
            this.combo9ScreenWDCam9 = NewCombo(112, 476, 70);
            this.chkBox12ScreenWDA = new CheckBox();
            this.chkBox12ScreenWDA.Location = new Point(18, 504);
            this.chkBox12ScreenWDA.Size = new Size(90, 18);
            this.chkBox12ScreenWDA.ForeColor = Color.White;
            this.chkBox12ScreenWDA.Text = "12ScreenWDA";
            this.Controls.Add(this.chkBox12ScreenWDA);
            this.combo12ScreenWDACam1 = NewCombo(112, 504, 70);
            this.combo12ScreenWDACam2 = NewCombo(186, 504, 70);
            this.combo12ScreenWDACam3 = NewCombo(260, 504, 70);
            this.combo12ScreenWDACam4 = NewCombo(334, 504, 70);
            this.combo12ScreenWDACam5 = NewCombo(408, 504, 70);
            this.combo12ScreenWDACam6 = NewCombo(482, 504, 70);
            this.combo12ScreenWDACam7 = NewCombo(556, 504, 70);
            this.combo12ScreenWDACam8 = NewCombo(630, 504, 70);
            this.combo12ScreenWDACam9 = NewCombo(112, 528, 70);
            this.combo12ScreenWDACam10 = NewCombo(186, 528, 70);
            this.combo12ScreenWDACam11 = NewCombo(260, 528, 70);
            this.combo12ScreenWDACam12 = NewCombo(334, 528, 70);
            this.chkBox12ScreenWDB = new CheckBox();
            this.chkBox12ScreenWDB.Location = new Point(18, 556);
            this.chkBox12ScreenWDB.Size = new Size(90, 18);
            this.chkBox12ScreenWDB.ForeColor = Color.White;
            this.chkBox12ScreenWDB.Text = "12ScreenWDB";
            this.Controls.Add(this.chkBox12ScreenWDB);
            this.combo12ScreenWDBCam13 = NewCombo(112, 556, 70);
            this.combo12ScreenWDBCam14 = NewCombo(186, 556, 70);
            this.combo12ScreenWDBCam15 = NewCombo(260, 556, 70);
            this.combo12ScreenWDBCam16 = NewCombo(334, 556, 70);
            this.combo12ScreenWDBCamOff1 = NewCombo(408, 556, 70);
            this.combo12ScreenWDBCamOff2 = NewCombo(482, 556, 70);
            this.combo12ScreenWDBCamOff3 = NewCombo(556, 556, 70);
            this.combo12ScreenWDBCamOff4 = NewCombo(630, 556, 70);
            this.combo12ScreenWDBCamOff5 = NewCombo(112, 580, 70);
            this.combo12ScreenWDBCamOff6 = NewCombo(186, 580, 70);
            this.combo12ScreenWDBCamOff7 = NewCombo(260, 580, 70);
            this.combo12ScreenWDBCamOff8 = NewCombo(334, 580, 70);
            this.chkBox16Screen = new CheckBox();
            this.chkBox16Screen.Location = new Point(18, 608);
            this.chkBox16Screen.Size = new Size(90, 18);
            this.chkBox16Screen.ForeColor = Color.White;
            this.chkBox16Screen.Text = "16Screen";
            this.Controls.Add(this.chkBox16Screen);
            this.combo16ScreenCam1 = NewCombo(112, 608, 70);
            this.combo16ScreenCam2 = NewCombo(186, 608, 70);
            this.combo16ScreenCam3 = NewCombo(260, 608, 70);
            this.combo16ScreenCam4 = NewCombo(334, 608, 70);
            this.combo16ScreenCam5 = NewCombo(408, 608, 70);
            this.combo16ScreenCam6 = NewCombo(482, 608, 70);
            this.combo16ScreenCam7 = NewCombo(556, 608, 70);
            this.combo16ScreenCam8 = NewCombo(630, 608, 70);
            this.combo16ScreenCam9 = NewCombo(112, 632, 70);
            this.combo16ScreenCam10 = NewCombo(186, 632, 70);
            this.combo16ScreenCam11 = NewCombo(260, 632, 70);
            this.combo16ScreenCam12 = NewCombo(334, 632, 70);
            this.combo16ScreenCam13 = NewCombo(408, 632, 70);
            this.combo16ScreenCam14 = NewCombo(482, 632, 70);
            this.combo16ScreenCam15 = NewCombo(556, 632, 70);
            this.combo16ScreenCam16 = NewCombo(630, 632, 70);
            this.Font = new Font("Arial", 8F);
            this.AutoScroll = true;
            this.Name = "PageRecDispCommon";
            this.Load += new System.EventHandler(this.PageRecDispCommon_Load);
            this.ResumeLayout(false);
        }

        private Label NewLabel(int x, int y, int width)
        {
            Label label = new Label();
            label.Location = new Point(x, y);
            label.Size = new Size(width, 22);
            label.ForeColor = Color.White;
            label.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(label);
            return label;
        }

        private ComboBoxExt NewCombo(int x, int y, int width)
        {
            ComboBoxExt combo = new ComboBoxExt();
            combo.Location = new Point(x, y);
            combo.Size = new Size(width, 22);
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Controls.Add(combo);
            return combo;
        }
    }
}
