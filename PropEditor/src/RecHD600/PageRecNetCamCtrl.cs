/*
 * Builds a settings page that shows one row per camera channel, each with a cable compensation
 * combo and a communication type combo, and writes the chosen values back to the recorder property
 * store. The constructor localizes the header labels and hides the designer's template panels. The
 * Load handler then clones those templates into page columns of eight rows, fills each cloned
 * combo from properties 0x0136 and 0x0137, and records both combos for each channel in m_Controls.
 * SaveProperties walks m_Controls twice, first validating every value and then storing it, so it
 * needs Load to have run first.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// Camera Control Settings 設定画面クラス
    /// </summary>
    public class PageRecNetCamCtrl : CommonPageSetup
    {
        #region ==================== 列挙定義 ====================
        /// <summary>
        /// code item
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// dummy : not use
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// カメラ
            /// </summary>
            LabelCamera                  = 2233004,
            /// <summary>
            /// カメラ制御通信方式
            /// </summary>
            LabelTypeCameraControl = 2255000,
            /// <summary>
            /// ケーブル補償
            /// </summary>
            LabelComp = 2255001,
            /// <summary>
            /// 通信方式
            /// </summary>
            LabelType = 2255002
        }

        /// <summary>
        /// number defines
        /// </summary>
        protected enum NumDefines
        {
            /// <summary>
            /// dummy : not use
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 表示行数
            /// </summary>
            RowNum = 8,
            /// <summary>
            /// カラム数
            /// </summary>
            ColumnNum = 2,
            /// <summary>
            /// ページ数
            /// </summary>
            NumOfPage = 16
        }

        /// <summary>
        /// 項目管理情報
        /// </summary>
        private enum ItemInfo
        {
            /// <summary>
            /// comboComp 
            /// </summary>
            ComboComp = 0,

            /// <summary>
            /// comboType 
            /// </summary>
            ComboType = 1,

            /// <summary>
            /// 項目数
            /// </summary>
            NoOfItems
        };
        #endregion ==================== 列挙定義 ====================

        #region ==================== フィールド ====================
        /// <summary>
        /// ページ毎のコントロール
        /// </summary>
        private Control[][] m_Controls = null;
        #endregion

        #region ==================== 標準メソッド ====================

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecNetCamCtrl()
        {
            // Must run before the label texts below are set, since it creates the labels.
            InitializeComponent();

            // Header texts come from the word table by numeric ID and replace the Japanese
            // defaults set by the designer.
            this.labelCamera.Text        = MainApp.WordCtrl.GetWord((int)WordIds.LabelCamera);
            this.labelTypeCameraControl.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTypeCameraControl);
            this.labelComp.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelComp);
            this.labelType.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelType);
            // These two panels serve only as templates: they stay hidden, and Load places clones
            // of them in panelCameraList.
            this.panelRowLabel.Visible = false;
            this.panelCamera.Visible = false;
        }
        #endregion

        #region ==================== オーバーライド ====================

        /// <summary>
        /// OnLoad event handler
        /// </summary>
        private void PageRecNetCamCtrl_Load(object sender, EventArgs e)
        {
            int StartPosX = 0;
            int NumOfItems = 0;
            int tmpIndex = 0;
            int tmpValue = 0;

            // The channel count is the array length of property 0x0137, and one m_Controls row is
            // allocated per channel.
            MainApp.PropRec.GetArrayLength(0x0137, ref NumOfItems);
            m_Controls = new Control[NumOfItems][];

            // create columns
            for (int Page = 0; Page < NumOfItems / (int)NumDefines.RowNum; Page++)
            {
                // Each page holds eight channels and the page count is the integer quotient, so 16
                // channels give 2 pages; tmpNo is the first channel of the page, for example 8 for
                // page 1.
                int tmpNo = Page * (int)NumDefines.RowNum;

                // Each page is a column as wide as the header template, so with its designer width
                // of 300 px, page 0 starts at x 0 and page 1 at x 300.
                StartPosX = this.panelRowLabel.Width * Page;
                Panel PanelRowLabel = ClonePanel(this.panelRowLabel);
                PanelRowLabel.Location = new System.Drawing.Point(StartPosX, PanelRowLabel.Location.Y);
                this.panelCameraList.Controls.Add(PanelRowLabel);

                // Each page column gets its own copies of the three header labels.
                LabelExt clonelabelCamera = this.labelCamera.Clone();
                PanelRowLabel.Controls.Add(clonelabelCamera);

                LabelExt clonelabelComp = this.labelComp.Clone();
                PanelRowLabel.Controls.Add(clonelabelComp);

                LabelExt clonelabelType = this.labelType.Clone();
                PanelRowLabel.Controls.Add(clonelabelType);
                
                // create rows
                CommonForm.AddComboBoxItems(0x0136, tmpNo, comboComp);
                // The template combos take their items and default index from the first channel of
                // the page, and the per-row combos below are cloned from these templates.
                CommonForm.SetComboBoxDefaultIndex(0x0136, tmpNo, comboComp);
                CommonForm.AddComboBoxItems(0x0137, tmpNo, comboType);
                CommonForm.SetComboBoxDefaultIndex(0x0137, tmpNo, comboType);
                // The cable compensation template is disabled when the property offers no items;
                // SaveProperties skips validation for any row whose compensation combo is
                // disabled.
                if (0 >= this.comboComp.Items.Count)
                {
                    this.comboComp.Enabled = false;
                }
                else
                {
                    this.comboComp.Enabled = true;
                }

                for (int index = 0; index < (int)NumDefines.RowNum; index++)
                {
                    // カメララベル
                    tmpIndex = Page * (int)NumDefines.RowNum + index;
                    // tmpIndex is the channel number across all pages, so page 1 row 3 gives 11;
                    // each entry holds two controls indexed by ItemInfo.
                    m_Controls[tmpIndex] = new Control[2];
                    Panel panelCamera = ClonePanel(this.panelCamera);
                    // Rows stack downward by multiplying the clone's own Y by the row number plus
                    // one, so the spacing between rows equals that Y.
                    panelCamera.Location = new System.Drawing.Point(StartPosX, panelCamera.Location.Y * (index + 1));
              
                    LabelExt cloneLabelCh = this.labelCh.Clone();
                    // The channel label is one-based, so channel 11 shows 12.
                    cloneLabelCh.Text = (tmpIndex + 1).ToString();
                   
                    // ケーブル補償コンボ
                    Panel panelComp = ClonePanel(this.panelComp);
                    ComboBoxExt cloneComboComp = this.comboComp.Clone();
                    panelComp.Controls.Add(cloneComboComp);
                    // Keeping the clone in m_Controls is how SaveProperties later finds it.
                    m_Controls[tmpIndex][(int)ItemInfo.ComboComp] = cloneComboComp;
                    // ケーブル補償の値を読み込み設定
                    MainApp.PropRec.GetValue(0x0136, tmpIndex, ref tmpValue);
                    // The channel's stored value is applied with SetInternalVal, the same form
                    // GetInternalVal returns when saving.
                    cloneComboComp.SetInternalVal(tmpValue);


                    // 通信方式
                    Panel panelType = ClonePanel(this.panelType);

                    // コンボボックスを生成
                    ComboBoxExt cloneComboType = this.comboType.Clone();
                    panelType.Controls.Add(cloneComboType);
                    // The communication type combo goes into the second slot of the channel's
                    // entry, under ItemInfo.ComboType.
                    m_Controls[tmpIndex][(int)ItemInfo.ComboType] = cloneComboType;
                    // 通信方式の値を読み込み設定
                    MainApp.PropRec.GetValue(0x0137, Page * (int)NumDefines.RowNum + index, ref tmpValue);
                    cloneComboType.SetInternalVal(tmpValue);
 
                    //panelCameraに各項目を追加する
                    panelCamera.Controls.Add(cloneLabelCh);
                    // The clones are added to the row panel only after they have been filled with
                    // values.
                    panelCamera.Controls.Add(panelComp);
                    panelCamera.Controls.Add(panelType);
                  
                    //Panelにラインを追加する
                    this.panelCameraList.Controls.Add(panelCamera);
                }
            }
        }
        #endregion

        #region ==================== パブリックメソッド ====================

        /// <summary>
        /// Save propertie
        ///</summary>
        public override Boolean SaveProperties()
        {
            int result;
            // The row count comes from m_Controls, so Load must already have run; it equals the
            // channel count read from 0x0137.
            int NoOfRow = m_Controls.Length;
            ComboBoxExt combo = null;

            // 入力値をチェック
            try
            {
                // This first pass only validates: CheckValue must return 0 for every row before
                // anything is written, so a single bad value leaves the property store unchanged.
                for (int row = 0; row < NoOfRow; row++)
                {
                    // ケーブル補償コンボボックスが使用可能な場合のチェック
                    combo = (ComboBoxExt)m_Controls[row][(int)ItemInfo.ComboComp];
                    // A disabled cable compensation combo is not checked here, but its value is
                    // still written in the save pass below.
                    if (combo.Enabled)
                    {
                        // 画面とパネルの出力の値をチェックする
                        result = MainApp.PropRec.CheckValue(0x0136, row, combo.GetInternalVal());
                        if (result != 0)
                        {
                            // エラー
                            throw new AdminConsoleException(result, combo);
                        }
                    }

                    // 通信方式
                    combo = (ComboBoxExt)m_Controls[row][(int)ItemInfo.ComboType];
                    // 画面とパネルの出力の値をチェックする
                    result = MainApp.PropRec.CheckValue(0x0137, row, combo.GetInternalVal());
                    if (result != 0)
                    {
                        // エラー
                        throw new AdminConsoleException(result, combo);
                    }
                }
            }
            catch (AdminConsoleException ex)
            {
                // エラー表示
                CommonControl.Error(this, ex.ErrorControl, ex.ErrorCode);
                // The error is shown against the offending combo, and false tells the caller that
                // nothing was saved.
                return false;
            }

            // OKボタン押下時
            for (int row = 0; row < NoOfRow; row++)
            {
                // ケーブル補償コンボボックスを読み込む
                combo = (ComboBoxExt)m_Controls[row][(int)ItemInfo.ComboComp];
                // プロパティファイルへ保存
                result = MainApp.PropRec.SetValue(0x0136, row, combo.GetInternalVal());
                // A failing SetValue is not caught in this method; the exception propagates to the
                // caller after the earlier rows have already been written.
                if (result != 0)
                {
                    // エラー
                    throw new AdminConsoleException(result, combo);
                }

                // 通信方式を読み込む
                combo = (ComboBoxExt)m_Controls[row][(int)ItemInfo.ComboType];
                // プロパティファイルへ保存
                result = MainApp.PropRec.SetValue(0x0137, row, combo.GetInternalVal());
                if (result != 0)
                {
                    // エラー
                    throw new AdminConsoleException(result, combo);
                }
            }

            // Reached only after both properties of every row were written without error.
            return true;
        }

        #endregion
        
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, and then the base
            // class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTypeCameraControl = new System.Windows.Forms.Label();
            this.panelCameraList = new System.Windows.Forms.Panel();
            this.panelCamera = new System.Windows.Forms.Panel();
            this.panelType = new System.Windows.Forms.Panel();
            this.comboType = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelCh = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelComp = new System.Windows.Forms.Panel();
            this.comboComp = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelRowLabel = new System.Windows.Forms.Panel();
            this.labelType = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelComp = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.labelCamera = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
            this.panelCameraList.SuspendLayout();
            this.panelCamera.SuspendLayout();
            this.panelType.SuspendLayout();
            this.panelComp.SuspendLayout();
            this.panelRowLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTypeCameraControl
            // 
            this.labelTypeCameraControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelTypeCameraControl.ForeColor = System.Drawing.Color.White;
            this.labelTypeCameraControl.Location = new System.Drawing.Point(18, 20);
            this.labelTypeCameraControl.Name = "labelTypeCameraControl";
            this.labelTypeCameraControl.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTypeCameraControl.Size = new System.Drawing.Size(675, 32);
            this.labelTypeCameraControl.TabIndex = 0;
            this.labelTypeCameraControl.Text = "カメラ制御通信方式";
            this.labelTypeCameraControl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelCameraList
            // 
            this.panelCameraList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelCameraList.Controls.Add(this.panelCamera);
            this.panelCameraList.Controls.Add(this.panelRowLabel);
            this.panelCameraList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.panelCameraList.Location = new System.Drawing.Point(18, 54);
            this.panelCameraList.Name = "panelCameraList";
            this.panelCameraList.Size = new System.Drawing.Size(675, 524);
            this.panelCameraList.TabIndex = 1;
            // 
            // panelCamera
            // 
            this.panelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelCamera.Controls.Add(this.panelType);
            this.panelCamera.Controls.Add(this.labelCh);
            this.panelCamera.Controls.Add(this.panelComp);
            this.panelCamera.Location = new System.Drawing.Point(1, 27);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(300, 28);
            this.panelCamera.TabIndex = 1;
            // 
            // panelType
            // 
            this.panelType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelType.Controls.Add(this.comboType);
            this.panelType.Location = new System.Drawing.Point(182, 0);
            this.panelType.Name = "panelType";
            this.panelType.Size = new System.Drawing.Size(118, 27);
            this.panelType.TabIndex = 2;
            // 
            // comboType
            // 
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.FormattingEnabled = true;
            this.comboType.Location = new System.Drawing.Point(17, 3);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(76, 21);
            this.comboType.TabIndex = 0;
            // 
            // labelCh
            // 
            this.labelCh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCh.ForeColor = System.Drawing.Color.White;
            this.labelCh.Location = new System.Drawing.Point(0, 1);
            this.labelCh.Name = "labelCh";
            this.labelCh.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCh.Size = new System.Drawing.Size(62, 26);
            this.labelCh.TabIndex = 0;
            this.labelCh.Text = "1";
            this.labelCh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelComp
            // 
            this.panelComp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panelComp.Controls.Add(this.comboComp);
            this.panelComp.Location = new System.Drawing.Point(64, 0);
            this.panelComp.Name = "panelComp";
            this.panelComp.Size = new System.Drawing.Size(117, 27);
            this.panelComp.TabIndex = 1;
            // 
            // comboComp
            // 
            this.comboComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboComp.FormattingEnabled = true;
            this.comboComp.Location = new System.Drawing.Point(20, 3);
            this.comboComp.Name = "comboComp";
            this.comboComp.Size = new System.Drawing.Size(76, 21);
            this.comboComp.TabIndex = 0;
            // 
            // panelRowLabel
            // 
            this.panelRowLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.panelRowLabel.Controls.Add(this.labelType);
            this.panelRowLabel.Controls.Add(this.labelComp);
            this.panelRowLabel.Controls.Add(this.labelCamera);
            this.panelRowLabel.Location = new System.Drawing.Point(1, 1);
            this.panelRowLabel.Name = "panelRowLabel";
            this.panelRowLabel.Size = new System.Drawing.Size(300, 26);
            this.panelRowLabel.TabIndex = 0;
            // 
            // labelComp
            // 
            this.labelComp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelComp.ForeColor = System.Drawing.Color.White;
            this.labelComp.Location = new System.Drawing.Point(64, 0);
            this.labelComp.Name = "labelComp";
            this.labelComp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelComp.Size = new System.Drawing.Size(117, 26);
            this.labelComp.TabIndex = 1;
            this.labelComp.Text = "ケーブル補償";
            this.labelComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelType
            // 
            this.labelType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelType.ForeColor = System.Drawing.Color.White;
            this.labelType.Location = new System.Drawing.Point(182, 0);
            this.labelType.Name = "labelType";
            this.labelType.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelType.Size = new System.Drawing.Size(117, 26);
            this.labelType.TabIndex = 2;
            this.labelType.Text = "通信方式";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCamera
            // 
            this.labelCamera.AutoEllipsis = true;
            this.labelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
            this.labelCamera.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCamera.ForeColor = System.Drawing.Color.White;
            this.labelCamera.Location = new System.Drawing.Point(0, 0);
            this.labelCamera.Name = "labelCamera";
            this.labelCamera.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCamera.Size = new System.Drawing.Size(63, 26);
            this.labelCamera.TabIndex = 0;
            this.labelCamera.Text = "カメラ";
            this.labelCamera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageRecNetCamCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
            this.Controls.Add(this.labelTypeCameraControl);
            this.Controls.Add(this.panelCameraList);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.Name = "PageRecNetCamCtrl";
            this.Load += new System.EventHandler(this.PageRecNetCamCtrl_Load);
            this.panelCameraList.ResumeLayout(false);
            this.panelCamera.ResumeLayout(false);
            this.panelType.ResumeLayout(false);
            this.panelComp.ResumeLayout(false);
            this.panelRowLabel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTypeCameraControl;
        private System.Windows.Forms.Panel panelCameraList;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelType;
        /// <summary>
        /// Hidden template row, cloned once per channel by Load.
        /// </summary>
        private System.Windows.Forms.Panel panelCamera;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboType;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCh;
        /// <summary>
        /// Template for the cable compensation combo; Load fills its items and sets Enabled before
        /// cloning it into each row.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboComp;
        /// <summary>
        /// Hidden header template, cloned once per page column; its width sets the column spacing.
        /// </summary>
        private System.Windows.Forms.Panel panelRowLabel;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelComp;
        private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelCamera;
        private System.Windows.Forms.Panel panelType;
        private System.Windows.Forms.Panel panelComp;
    }
}
