/*
 * Lets the user edit one port number per camera: 32 boxes per page, two pages covering cameras 1
 * to 64, plus an On/Off state supplied by the caller. The constructor sizes the port array from
 * property 278 and sets the texts. The Load handler clones hidden template panels into a 4-by-8
 * grid of boxes and fills them from memory. Page links and Save follow one path: CheckPortNum
 * validates the shown page, SetItem copies it into m_TxtNumCam at that page's offset, and GetItem
 * refills the boxes. After an OK result the caller reads RadioPortForwarding and TxtNumCam.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// Works as a dialog whose Save and Cancel handlers end by setting DialogResult. TxtNumCam and
    /// RadioPortForwarding should be set before the form loads, because the Load handler copies
    /// them into the controls.
    /// </summary>
    public class PortForwardingForm : CommonForm
    {
        //----------------------------------------------------------
        // 定数
        //----------------------------------------------------------
        #region Constant

        protected enum NumDefines
        {
            Dummy       = 0,
            /// <summary>
            /// RowNum times ColumnNum (8 x 4 = 32) must equal NumOfPage. Load writes slot column *
            /// RowNum + row into an array of NumOfPage entries, and the page offsets use that
            /// array's length.
            /// </summary>
            RowNum      = 8,            // 行数
            ColumnNum   = 4,            // 列数
            /// <summary>
            /// Pixel gaps added between cloned cells: the horizontal gap between columns, the
            /// vertical gap between rows.
            /// </summary>
            PnlIntvlHorizon     = 2,    // パネル間隔横方向
            PnlIntvlVertica     = 2,    // パネル間隔縦方向
            NumOfPage =32,
        }

        /// <summary>
        /// Keys passed to MainApp.WordCtrl.GetWord in the constructor to set the label and button
        /// texts.
        /// </summary>
        protected enum WordIds
        {
            Dummy                           = 0,
            PortForwarding                  = 2271019,
            PortSetup                       = 2271021,
            Cam                             = 2271020,
            Port                            = 2271022,
            CamNo                           = 2100014,
            Save                            = 3000003,
            Cancel                          = 10200041,
        }
        #endregion

        //---------------------------------------------------------
        // メンバー
        //---------------------------------------------------------
        #region Members
        private IContainer components;

        /// <summary>
        /// Panel SetList
        /// </summary>
        private System.Windows.Forms.Panel panelPortForwardingFormTbl;

        /// <summary>
        /// Groups the controls of one cloned grid cell, so CheckPortNum, SetItem, GetItem and
        /// ChangeItemPage can reach that cell's number label and port box by slot index.
        /// </summary>
        public class PortSetInfo
        {
            protected System.Windows.Forms.Panel m_panelItem;
            public System.Windows.Forms.Panel PanelItem
            {
                get { return m_panelItem; }
                set { m_panelItem = value; }
            }

            protected System.Windows.Forms.Label m_labelIndex;
            public System.Windows.Forms.Label LabelIndex
            {
                get { return m_labelIndex; }
                set { m_labelIndex = value; }
            }

            protected System.Windows.Forms.Panel m_panelPort;
            public System.Windows.Forms.Panel PanelPort
            {
                get { return m_panelPort; }
                set { m_panelPort = value; }
            }

            protected Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt m_txtPort;
            public Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt TxtPort
            {
                get { return m_txtPort; }
                set { m_txtPort = value; }
            }

            /// <summary>
            /// constructor
            /// </summary>
            public PortSetInfo()
            {
            }
            /// <summary>
            /// Receives the cell panel, number label, port panel and text box built by the Load
            /// handler. The parameterless constructor leaves all four null.
            /// </summary>
            public PortSetInfo(System.Windows.Forms.Panel pnList, System.Windows.Forms.Label lbIndex,
                System.Windows.Forms.Panel pnPort, Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txPort)
            {
                m_panelItem = pnList;
                LabelIndex = lbIndex;
                m_panelPort = pnPort;
                m_txtPort = txPort;
            }
        }

        /// <summary>
        /// One entry per visible slot (32), built in the Load handler. It is null before Load, so
        /// every handler that loops over it depends on Load having run.
        /// </summary>
        protected PortSetInfo[] m_portSetting;

        /// <summary>
        /// Copied into the radio buttons in Load, and overwritten from the On button only when Save
        /// succeeds.
        /// </summary>
        protected bool m_RadioPortForwarding;
        /// <summary>
        /// Port per camera in camera order: entry n holds camera n + 1, and page p occupies entries
        /// p * 32 to p * 32 + 31. An array assigned through TxtNumCam replaces this one and is
        /// written to directly.
        /// </summary>
        protected int[] m_TxtNumCam;
        #endregion

        /// <summary>
        /// ポートフォワーディング
        /// </summary>
        public bool RadioPortForwarding
        {
            set { m_RadioPortForwarding = value; }
            get { return m_RadioPortForwarding; }
        }
        /// <summary>
        /// ポート設定
        /// </summary>
        public int[] TxtNumCam
        {
            set { m_TxtNumCam = value; }
            get { return m_TxtNumCam; }
        }

        /// <summary>
        /// Disposes the components container only when disposing is true; the base Dispose handles
        /// the form's controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the templates that Load clones: a header panel (panelTitle) and a cell (panelTbl
        /// holding labelCamNo and the port box inside panelPortTbl). It also builds the On/Off row,
        /// the page links and the buttons. The radio buttons and the template box start disabled,
        /// and Save starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPortForwardingFormTbl = new System.Windows.Forms.Panel();
            this.panelPortForwarding = new System.Windows.Forms.Panel();
            this.radioPortForwardingOff = new System.Windows.Forms.RadioButton();
            this.radioPortForwardingOn = new System.Windows.Forms.RadioButton();
            this.labelPortForwarding = new System.Windows.Forms.Label();
            this.labelPortSetup = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelCam = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelPort = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelTbl = new System.Windows.Forms.Panel();
            this.panelPortTbl = new System.Windows.Forms.Panel();
            this.txtPort = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.labelCamNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelPageLink = new System.Windows.Forms.Panel();
            this.linkLabelPage2 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage1 = new System.Windows.Forms.LinkLabel();
            this.panelPortForwardingFormTbl.SuspendLayout();
            this.panelPortForwarding.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panelTbl.SuspendLayout();
            this.panelPortTbl.SuspendLayout();
            this.panelPageLink.SuspendLayout();
            this.SuspendLayout();
            //
            // panelPortForwardingFormTbl
            //
            this.panelPortForwardingFormTbl.AutoScroll = true;
            this.panelPortForwardingFormTbl.Controls.Add(this.panelPortForwarding);
            this.panelPortForwardingFormTbl.Controls.Add(this.labelPortSetup);
            this.panelPortForwardingFormTbl.Controls.Add(this.panelTitle);
            this.panelPortForwardingFormTbl.Controls.Add(this.panelTbl);
            this.panelPortForwardingFormTbl.Location = new System.Drawing.Point(18, 8);
            this.panelPortForwardingFormTbl.Name = "panelPortForwardingFormTbl";
            this.panelPortForwardingFormTbl.Size = new System.Drawing.Size(574, 376);
            this.panelPortForwardingFormTbl.TabIndex = 14;
            //
            // panelPortForwarding
            //
            this.panelPortForwarding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPortForwarding.Controls.Add(this.radioPortForwardingOff);
            this.panelPortForwarding.Controls.Add(this.radioPortForwardingOn);
            this.panelPortForwarding.Controls.Add(this.labelPortForwarding);
            this.panelPortForwarding.Location = new System.Drawing.Point(0, 0);
            this.panelPortForwarding.Name = "panelPortForwarding";
            this.panelPortForwarding.Size = new System.Drawing.Size(574, 32);
            this.panelPortForwarding.TabIndex = 1;
            //
            // radioPortForwardingOff
            //
            this.radioPortForwardingOff.AutoSize = true;
            this.radioPortForwardingOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioPortForwardingOff.Enabled = false;
            this.radioPortForwardingOff.Location = new System.Drawing.Point(407, 8);
            this.radioPortForwardingOff.Name = "radioPortForwardingOff";
            this.radioPortForwardingOff.Size = new System.Drawing.Size(42, 17);
            this.radioPortForwardingOff.TabIndex = 9;
            this.radioPortForwardingOff.Text = "Off";
            this.radioPortForwardingOff.UseVisualStyleBackColor = false;
            //
            // radioPortForwardingOn
            //
            this.radioPortForwardingOn.AutoSize = true;
            this.radioPortForwardingOn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.radioPortForwardingOn.Checked = true;
            this.radioPortForwardingOn.Enabled = false;
            this.radioPortForwardingOn.Location = new System.Drawing.Point(273, 8);
            this.radioPortForwardingOn.Name = "radioPortForwardingOn";
            this.radioPortForwardingOn.Size = new System.Drawing.Size(41, 17);
            this.radioPortForwardingOn.TabIndex = 8;
            this.radioPortForwardingOn.TabStop = true;
            this.radioPortForwardingOn.Text = "On";
            this.radioPortForwardingOn.UseVisualStyleBackColor = false;
            //
            // labelPortForwarding
            //
            this.labelPortForwarding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPortForwarding.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPortForwarding.ForeColor = System.Drawing.Color.White;
            this.labelPortForwarding.Location = new System.Drawing.Point(0, 0);
            this.labelPortForwarding.Name = "labelPortForwarding";
            this.labelPortForwarding.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPortForwarding.Size = new System.Drawing.Size(258, 32);
            this.labelPortForwarding.TabIndex = 13;
            this.labelPortForwarding.Text = "ポートフォワーディング設定";
            this.labelPortForwarding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelPortSetup
            //
            this.labelPortSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPortSetup.ForeColor = System.Drawing.Color.White;
            this.labelPortSetup.Location = new System.Drawing.Point(0, 34);
            this.labelPortSetup.Name = "labelPortSetup";
            this.labelPortSetup.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPortSetup.Size = new System.Drawing.Size(574, 32);
            this.labelPortSetup.TabIndex = 13;
            this.labelPortSetup.Text = "ポート設定";
            this.labelPortSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panelTitle
            //
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTitle.Controls.Add(this.labelCam);
            this.panelTitle.Controls.Add(this.labelPort);
            this.panelTitle.Location = new System.Drawing.Point(0, 68);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(142, 32);
            this.panelTitle.TabIndex = 2;
            //
            // labelCam
            //
            this.labelCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCam.ForeColor = System.Drawing.Color.White;
            this.labelCam.Location = new System.Drawing.Point(0, 0);
            this.labelCam.Name = "labelCam";
            this.labelCam.Size = new System.Drawing.Size(60, 32);
            this.labelCam.TabIndex = 13;
            this.labelCam.Text = "カメラ";
            this.labelCam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // labelPort
            //
            this.labelPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelPort.ForeColor = System.Drawing.Color.White;
            this.labelPort.Location = new System.Drawing.Point(62, 0);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(80, 32);
            this.labelPort.TabIndex = 13;
            this.labelPort.Text = "ポート番号";
            this.labelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panelTbl
            //
            this.panelTbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelTbl.Controls.Add(this.panelPortTbl);
            this.panelTbl.Controls.Add(this.labelCamNo);
            this.panelTbl.Location = new System.Drawing.Point(0, 102);
            this.panelTbl.Name = "panelTbl";
            this.panelTbl.Size = new System.Drawing.Size(142, 32);
            this.panelTbl.TabIndex = 2;
            //
            // panelPortTbl
            //
            this.panelPortTbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelPortTbl.Controls.Add(this.txtPort);
            this.panelPortTbl.Location = new System.Drawing.Point(62, 0);
            this.panelPortTbl.Name = "panelPortTbl";
            this.panelPortTbl.Size = new System.Drawing.Size(80, 32);
            this.panelPortTbl.TabIndex = 15;
            //
            // txtPort
            //
            this.txtPort.EnableCopyPaste = true;
            this.txtPort.Enabled = false;
            this.txtPort.LimitedMode = true;
            this.txtPort.Location = new System.Drawing.Point(10, 6);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(60, 20);
            this.txtPort.TabIndex = 14;
            //
            // labelCamNo
            //
            this.labelCamNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamNo.ForeColor = System.Drawing.Color.White;
            this.labelCamNo.Location = new System.Drawing.Point(0, 0);
            this.labelCamNo.Name = "labelCamNo";
            this.labelCamNo.Size = new System.Drawing.Size(60, 32);
            this.labelCamNo.TabIndex = 13;
            this.labelCamNo.Text = "a";
            this.labelCamNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnCancel
            //
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(505, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnSave
            //
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(410, 438);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // panelPageLink
            //
            this.panelPageLink.Controls.Add(this.linkLabelPage2);
            this.panelPageLink.Controls.Add(this.linkLabelPage1);
            this.panelPageLink.Location = new System.Drawing.Point(194, 399);
            this.panelPageLink.Name = "panelPageLink";
            this.panelPageLink.Size = new System.Drawing.Size(224, 23);
            this.panelPageLink.TabIndex = 23;
            //
            // linkLabelPage2
            //
            this.linkLabelPage2.AutoSize = true;
            this.linkLabelPage2.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage2.LinkColor = System.Drawing.Color.White;
            this.linkLabelPage2.Location = new System.Drawing.Point(135, 5);
            this.linkLabelPage2.Name = "linkLabelPage2";
            this.linkLabelPage2.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage2.TabIndex = 16;
            this.linkLabelPage2.TabStop = true;
            this.linkLabelPage2.Text = "33 - 64";
            //
            // linkLabelPage1
            //
            this.linkLabelPage1.AutoSize = true;
            this.linkLabelPage1.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage1.LinkColor = System.Drawing.Color.White;
            this.linkLabelPage1.Location = new System.Drawing.Point(44, 5);
            this.linkLabelPage1.Name = "linkLabelPage1";
            this.linkLabelPage1.Size = new System.Drawing.Size(43, 13);
            this.linkLabelPage1.TabIndex = 0;
            this.linkLabelPage1.TabStop = true;
            this.linkLabelPage1.Text = "1 - 32";
            //
            // PortForwardingForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(614, 483);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelPageLink);
            this.Controls.Add(this.panelPortForwardingFormTbl);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PortForwardingForm";
            this.Load += new System.EventHandler(this.PortForwardingForm_Load);
            this.panelPortForwardingFormTbl.ResumeLayout(false);
            this.panelPortForwarding.ResumeLayout(false);
            this.panelPortForwarding.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTbl.ResumeLayout(false);
            this.panelPortTbl.ResumeLayout(false);
            this.panelPortTbl.PerformLayout();
            this.panelPageLink.ResumeLayout(false);
            this.panelPageLink.PerformLayout();
            this.ResumeLayout(false);

        }
        #region Control definition

        private System.Windows.Forms.Panel panelPortForwarding;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Panel panelTbl;
        private System.Windows.Forms.Panel panelPortTbl;
        private System.Windows.Forms.RadioButton radioPortForwardingOff;
        private System.Windows.Forms.RadioButton radioPortForwardingOn;
        private System.Windows.Forms.Label labelPortForwarding;
        private System.Windows.Forms.Label labelPortSetup;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelPort;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCam;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtPort;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCamNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelPageLink;
        private System.Windows.Forms.LinkLabel linkLabelPage2;
        private System.Windows.Forms.LinkLabel linkLabelPage1;

        #endregion

        /// <summary>
        /// ページリンク
        /// </summary>
        private LinkLabel[] m_pageLinks;
        /// <summary>
        /// Shown page, 0 or 1. It indexes m_pageLinks and sets the offset page * 32 into
        /// m_TxtNumCam. It starts at 0, so the form opens on cameras 1 to 32.
        /// </summary>
        protected int m_pageNo;

        public PortForwardingForm()
        {
            InitializeComponent();
            // The order of the links in this array matches the page numbers: index 0 is cameras 1
            // to 32 and index 1 is cameras 33 to 64.
            m_pageLinks = new LinkLabel[] { linkLabelPage1,linkLabelPage2};
            
            // 1ページ、2ページの数字を押すとイベントを起動するための登録。
            for (int i = 0; i < m_pageLinks.Length; i++)
            {
                m_pageLinks[i].LinkClicked +=new LinkLabelLinkClickedEventHandler(this.ClickedLinkLabel);
                // Tag stores the page number as a boxed int, which ClickedLinkLabel casts back to
                // set m_pageNo.
                m_pageLinks[i].Tag = i;


            }
            int pnumber = 0;
            // The length of property 278 sets the size of the port array. The paging code indexes
            // up to 63, so it is expected to be at least 64.
            MainApp.PropRec.GetArrayLength(278, ref pnumber);
            // The new array holds zeros until the caller replaces it or the user saves a page into
            // it.
            m_TxtNumCam = new int[pnumber];
            // 単語をセット
            labelPortForwarding.Text = MainApp.WordCtrl.GetWord((int)WordIds.PortForwarding);
            labelPortSetup.Text = MainApp.WordCtrl.GetWord((int)WordIds.PortSetup);
            labelCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cam);
            labelPort.Text = MainApp.WordCtrl.GetWord((int)WordIds.Port);
            labelCamNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo);
            btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

            // コードから文字列を取得
            radioPortForwardingOn.Text = MainApp.PropRec.GetString(276, 1);
            // Texts for code values 1 and 0 of property 276 label the On and Off buttons.
            radioPortForwardingOff.Text = MainApp.PropRec.GetString(276, 0);



            // 初回のミニテンプレートのパネルと文字列を消す
            this.panelTitle.Visible = false;
            // The templates are hidden but kept, because Load reads their size, location, border
            // and child controls to build the visible grid.
            this.panelTbl.Visible = false;
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PortForwardingForm_Load(object sender, EventArgs e)
        {
            int i;
            // カメラパネルを定数分横に並べて設置
            for (i = 0; i < (int)NumDefines.ColumnNum; ++i)
            {
                // Column i's header goes at x = i * 142 + 2 * i, at the template's y of 68. For
                // example, column 3 sits at x 432.
                System.Windows.Forms.Panel panelColumn = new Panel();
                // Header columns use the same horizontal step as the port cells below, so the
                // headers line up with their columns.
                panelColumn.Location = new System.Drawing.Point((i * panelTitle.Width) + panelTitle.Location.X + (((int)NumDefines.PnlIntvlHorizon) * i),
                                                     panelTitle.Location.Y);
                panelColumn.Size = panelTitle.Size;
                panelColumn.BorderStyle = panelTitle.BorderStyle;		
                
                // Each column gets cloned labels because a control can belong to only one parent,
                // so the templates themselves cannot be placed in several panels.
                LabelExt ColumnLabelCam = labelCam.Clone();
                LabelExt ColumnLabelPort = labelPort.Clone();
                
                panelColumn.Controls.Add(ColumnLabelCam); 							// カメラパネルを生成
                panelColumn.Controls.Add(ColumnLabelPort); 							// カメラパネルを生成
                // Headers go into the AutoScroll panel rather than the form, so they scroll
                // together with the grid of cells.
                this.panelPortForwardingFormTbl.Controls.Add(panelColumn);					// スクロール画面に定数分、HorizontalのCamパネルを追加 

            }
           // PortSetting
           m_portSetting = new PortSetInfo[(int)NumDefines.NumOfPage];

            //---------PortSetting-------

            TextProperty textProp = new TextProperty();
            MainApp.PropRec.GetTextProperty(277, ref textProp);

            for (i = 0; i < (int)NumDefines.ColumnNum; ++i)
            {
                for (int j = 0; j < (int)NumDefines.RowNum; ++j)
                {
                    System.Windows.Forms.Panel panelPort = new Panel();
                    // x = column * 142 + 2 * column, so column 1 starts at 144. y = row * (32 + 2)
                    // + 102, so row 3 sits at 204.
                    panelPort.Location = new System.Drawing.Point((i * panelTbl.Width) + panelTbl.Location.X + (((int)NumDefines.PnlIntvlHorizon) * i),
                                                                   (j * (panelTbl.Height + (int)NumDefines.PnlIntvlVertica)) + panelTbl.Location.Y);
                    panelPort.Size = panelTbl.Size;
                    panelPort.BorderStyle = panelTbl.BorderStyle;
                    LabelExt ColumnLabelCamNo = labelCamNo.Clone();
                    // The port area is a new Panel that copies only location, size, text,
                    // foreground colour and padding from panelPortTbl; the background colour is
                    // set separately.
                    Panel DummyPanel = new Panel();
                    DummyPanel.Location = panelPortTbl.Location;
                    DummyPanel.Size = panelPortTbl.Size;
                    DummyPanel.Text = panelPortTbl.Text;
                    DummyPanel.ForeColor = panelPortTbl.ForeColor;
                    DummyPanel.Padding = panelPortTbl.Padding;
                    // This matches the light blue background of panelPortTbl, the template cell.
                    DummyPanel.BackColor = Color.FromArgb(0xC4, 0xD5, 0xE9);
                    TextBoxExt DummyTxtPort = txtPort.Clone();
                    // Each cloned box gets the handler, so editing any of the 32 boxes updates
                    // whether Save is enabled.
                    DummyTxtPort.TextChanged += m_portSettingTxtPort_TextChanged;
                    DummyPanel.Controls.Add(DummyTxtPort);
                   
                    panelPort.Controls.Add(ColumnLabelCamNo);									            // カメラパネルを生成
                    panelPort.Controls.Add(DummyPanel);
                    this.panelPortForwardingFormTbl.Controls.Add(panelPort);								        // スクロール画面に定数分、2ndテーブルのCamNoパネルを追加

                    // Slots are filled column by column: index = column * 8 + row. For example,
                    // column 2, row 3 is slot 19, and it shows camera 20 on page 0.
                    m_portSetting[(i * (int)NumDefines.RowNum) + j] = new PortSetInfo(panelPort,
                                                                 ColumnLabelCamNo,

                                                                 DummyPanel,
                                                                 DummyTxtPort);


                    // Length and input rules come from property 277 and are applied to every box.
                    m_portSetting[(i * (int)NumDefines.RowNum) + j].TxtPort.LimitedMode = textProp.LimitedMode;

                    m_portSetting[(i * (int)NumDefines.RowNum) + j].TxtPort.MaxLength = textProp.MaxLen;

                    // The overload with a pattern character is used only when property 277
                    // supplies one.
                    if (String.IsNullOrEmpty(textProp.PattenChar) == true)
                    {
                        m_portSetting[(i * (int)NumDefines.RowNum) + j].TxtPort.SetInputMode(textProp.PattenMode);
                    }
                    else
                    {
                        m_portSetting[(i * (int)NumDefines.RowNum) + j].TxtPort.SetInputMode(textProp.PattenMode, textProp.PattenChar);
                    }
                }
            }
           

            // Number label
            for (int k = 0; k < m_portSetting.Length; k++)
            {
                // Numbers 1 to 32 are set first. ChangeItemPage then sets them again for the
                // current page.
                int index = k + 1;
                m_portSetting[k].LabelIndex.Text = index.ToString();
            }


            //--------------------------
            // setting
            radioPortForwardingOn.Checked = m_RadioPortForwarding;
            // Both buttons are set so that exactly one is checked, whatever the designer default
            // was (On checked).
            radioPortForwardingOff.Checked = !m_RadioPortForwarding;
            // Labels and links are set for the current page before GetItem fills the boxes from
            // memory.
            ChangeItemPage();
            // Setting each box's Text raises TextChanged whenever the value differs. Save's
            // Enabled state is therefore recomputed as the boxes fill, and it ends enabled once
            // every box has text.
            GetItem();
        }

        /// <summary>
        /// ページリンククリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickedLinkLabel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //-------------------------
            // check port Number
            //-------------------------
            if (CheckPortNum() == false)
            {
                // A failed check leaves the page unchanged and writes nothing to memory;
                // CheckPortNum has already reported the error on the box.
                return;
            }
            //-------------------------
            // Screen → Memory
            //-------------------------
			SetItem();

            //-------------------------
            // Change page
            //-------------------------

            LinkLabel LinkLbl = (LinkLabel)sender;
            // Tag holds the link's index, 0 or 1, and this is also the page number.
            m_pageNo = (int)LinkLbl.Tag;
            // SetItem ran while m_pageNo still held the old page. Had it run after the assignment
            // above, the shown values would have been written at the new page's offset, over the
            // data about to be displayed.
            ChangeItemPage();
            // Display data from Memory
            GetItem();


        }

        /// <summary>
        /// ページ切替
        /// </summary>
        private void ChangeItemPage()
        {
            // Both cases compute the labels the same way from m_pageNo. The value must be 0 or 1,
            // because it also indexes m_pageLinks below.
            switch (m_pageNo)
            {
                case 0:
                    for (int z = 0; z < m_portSetting.Length; z++)
                    {
                        // Labels show camera numbers page * 32 + slot + 1, for example 1 to 32 on
                        // page 0 and 33 to 64 on page 1.
                        int index = m_pageNo * 32 + z + 1;
                        m_portSetting[z].LabelIndex.Text = index.ToString();
                    }
                    break;
                case 1:
                    for (int z = 0; z < m_portSetting.Length; z++)
                    {
                        int index = m_pageNo * 32 + z + 1;
                        m_portSetting[z].LabelIndex.Text = index.ToString();
                    }
                    break;
                               
            }
            // All links are enabled first. Then the link for the current page is disabled and not
            // underlined, so it acts as the marker of the shown page.
            for (int j = 0; j < m_pageLinks.Length; j++)
            {
                // Links holds the clickable ranges of a LinkLabel. Disabling them is what stops
                // clicks on the current page's link.
                for (int m = 0; m < m_pageLinks[j].Links.Count; m++)
                {
                    m_pageLinks[j].Links[m].Enabled = true;
                }
                m_pageLinks[j].TabStop = true;
                m_pageLinks[j].LinkBehavior = LinkBehavior.SystemDefault;
            }
            for (int n = 0; n < m_pageLinks[m_pageNo].Links.Count; n++)
            {
                m_pageLinks[m_pageNo].Links[n].Enabled = false;
            }
            // Removing the tab stop keeps keyboard focus off the link of the page already shown.
            m_pageLinks[m_pageNo].TabStop = false;
            m_pageLinks[m_pageNo].LinkBehavior = LinkBehavior.NeverUnderline;
        }


        /// <summary>
        /// Validates the shown page, checks the On state against property 276, copies the page into
        /// m_TxtNumCam, then stores the flag and returns OK. Only the shown page is checked and
        /// written here. The other page keeps whatever SetItem stored when the user last left it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int iRet = 0;

            // All boxes must pass the duplicate and value checks before anything is written to
            // memory.
            if (CheckPortNum() == false)
            {
                return;
            }
            // Inputチェック
            iRet = MainApp.PropRec.CheckValue(276, radioPortForwardingOn.Checked);
            // A nonzero result is an error code. It is reported against the Off button, and
            // nothing is written.
            if (iRet != 0)
            {

                CommonControl.Error(this, radioPortForwardingOff, iRet);
                return;
            }

            //--------------------------------------------------
            // 以下メモリへ保存
            //--------------------------------------------------
            SetItem();

            // Callers read RadioPortForwarding and TxtNumCam after the dialog returns OK.
            m_RadioPortForwarding = radioPortForwardingOn.Checked;
            this.DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing itself. Any page left through the page links was already
            // copied into m_TxtNumCam by SetItem, and TxtNumCam returns that same array.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns false after reporting the first failing box. True means every box on the shown
        /// page differs from the other boxes and from the other page's stored ports, and passes
        /// property 277's check. Example: if slots 5 and 12 both hold 8080, slot 5 is reached
        /// first, so code 14 is reported on camera 6's box.
        /// </summary>
        private bool CheckPortNum()
        {
			int iRet = 0;
            int numInt = 0;
            int camStart = 0;
            int txt1Val = 0;
            int txt2Val = 0;

            // On the first page (m_pageNo 0) camStart becomes 32, so the boxes are compared with
            // the stored ports of cameras 33 to 64. On the second page it stays 0 and they are
            // compared with cameras 1 to 32. Each page is checked against the other page's values
            // in memory, not its own.
            if (Convert.ToBoolean(m_pageNo) == false)
            {
                camStart = m_portSetting.Length; 
            }

            for (int i = 0; i < m_portSetting.Length; i++)
            {
           
                // Every box i is compared with every box j on the shown page and with the stored
                // port of camera j + camStart on the other page. A match sets error code 14, which
                // is reported on box i.
                for (int j = 0; j < m_portSetting.Length; j++)
                {
                    // A box whose text does not parse leaves its value at 0, so two such boxes
                    // count as equal.
                    int.TryParse(m_portSetting[i].TxtPort.Text, out txt1Val);
                    int.TryParse(m_portSetting[j].TxtPort.Text, out txt2Val);
                    // j != i keeps a box from matching itself. The stored-port test below needs no
                    // such guard, because it reads the other page.
                    if (j != i && txt1Val == txt2Val)
                    {
                        numInt = 14;
                    }
                    // With the constructor's all-zero array, a page-0 box left at 0 or unparsable
                    // matches camera 33's stored 0 when j is 0, and fails with 14.
                    if (txt1Val == m_TxtNumCam[j + camStart])
                    {
                        numInt = 14;
                    }
                }
                // numInt is never reset inside the loop, so the first duplicate found stops the
                // scan at that box.
                if (numInt != 0)
                {
                    CommonControl.Error(this, m_portSetting[i].TxtPort, numInt);
                    return false;
                }
                else
                {
                    // The range and format check by property 277 runs only after the duplicate
                    // check has passed for that box.
                    iRet = MainApp.PropRec.CheckValue(277, m_portSetting[i].TxtPort.Text);
                    // Only boxes that survived the duplicate test get here. A nonzero return is
                    // the error code for that box's text.
                    if (iRet != 0)
                    {
                        CommonControl.Error(this, m_portSetting[i].TxtPort, iRet);
                        return false;
                    }
               }

            }
            // Reached only when all 32 boxes have passed both checks.
            return true;
        }


        /// <summary>
        /// ポート番号のtextchangeイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_portSettingTxtPort_TextChanged(object sender, EventArgs e)
        {
            // Only emptiness is tested here; the values themselves are checked later by
            // CheckPortNum.
            btnSave.Enabled = true;
            for (int i = 0; i < m_portSetting.Length; i++)
            {
                // Save stays disabled while any box on the shown page is empty. An empty box would
                // fail when SetItem parses it.
                if (m_portSetting[i].TxtPort.Text == "")
                {
                    btnSave.Enabled = false;
                    return;
                }
            }

        }

        /// <summary>
        /// 画面のポート番号をMemoryへ書込む
        /// </summary>
        private void SetItem()
        {

            // The start offset is page number times 32. Page 0 covers m_TxtNumCam[0..31] and page
            // 1 covers [32..63], so the array needs at least 64 entries.
            int start = m_pageNo * m_portSetting.Length;

            for (int i = 0; i < m_portSetting.Length; i++)
            {
                // This runs only after CheckPortNum has returned true for the shown page.
                m_TxtNumCam[start + i] = int.Parse(m_portSetting[i].TxtPort.Text);
            }
        }
        /// <summary>
        /// Memoryのポート番号を画面へ表示する
        /// </summary>
        private void GetItem()
        {
            // The 32 text boxes are reused for both pages. Only their contents change, taken from
            // m_TxtNumCam at offset m_pageNo * 32.
            int start = m_pageNo * m_portSetting.Length;
            // Each assignment writes the plain decimal value and, when the text differs, raises
            // TextChanged, which refreshes Save's Enabled state.
            for (int i = 0; i < m_portSetting.Length; i++)
            {
                m_portSetting[i].TxtPort.Text = m_TxtNumCam[start + i].ToString();
            }
        }

    }

   
}
