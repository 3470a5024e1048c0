/*
 * Edits site alarm settings as a form page: an on/off choice, a port number, and a paged table of
 * alarm rows read from and written to MainApp.PropRec. The constructor localizes labels and wires
 * the page links, then Load clones the hidden template title panel and row panel into a grid of 2
 * columns by 8 rows, kept in m_almSiteSetting. Only one page of 16 rows exists on screen at a
 * time; m_pageNo selects which slice of the property arrays GetItem shows and SetItem writes.
 * Switching pages validates and writes the shown page before loading the next, and SaveProperties
 * writes only the page still on screen.
 */
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    public partial class PageRecEveSite : CommonPageSetup
    {
        /// <summary>数値定数を管理するための列挙です。</summary>
        protected enum NumDefines
        {
            /// <summary>
            /// NumOfPage is used as the number of rows per page, not as a page count: it sizes
            /// m_almSiteSetting, steps the row numbering, and divides the array length to get the
            /// number of pages.
            /// </summary>
            Dummy,

            /// <summary>アラーム詳細table行数</summary>
            RowNum = 8,
            /// <summary>アラーム詳細table列数</summary>
            ColumnNum = 2,
            /// <summary>アラーム詳細tableページ数</summary>
            NumOfPage = 16
        }
        /// <summary>メッセージ ID を指定するための列挙です。</summary>
        protected enum WordIds
        {
            /// <summary>
            /// The constructor passes these ids to WordCtrl.GetWord, and the returned text replaces
            /// the designer text of the matching labels.
            /// </summary>
            Dummy,

            /// <summary>data-id="2233001" サイトアラーム</summary>
            SiteAlarm = 2233001,
            /// <summary>data-id="2233002" ポート番号(カメラ→ND400)</summary>
            PortNum = 2233002,
            /// <summary>data-id="2233003" サイトアラーム設定</summary>
            SiteAlarmTbl = 2233003,
            /// <summary>data-id="2233004" カメラ</summary>
            Cam = 2233004,
            /// <summary>data-id="2233005" 録画カメラ</summary>
            RecCam = 2233005,
            /// <summary>data-id="2233006" プリセット</summary>
            Preset = 2233006,
            /// <summary>data-id="2233007" 出力端子</summary>
            OutputTrm = 2233007,
            /// <summary>data-id="2100014" No</summary>
            CamNo = 2100014
        }

        // 提属物
        protected AlarmSetInfo[] m_almSiteSetting;
        /// <summary>
        /// The four page links in display order; each link's Tag holds its index, so that index
        /// equals the page number it selects.
        /// </summary>
        protected LinkLabel[] m_pageLinks;
        /// <summary>
        /// Zero-based page shown in the table; it starts at 0, so Load always shows rows 1 to 16
        /// first.
        /// </summary>
        protected int m_pageNo;

        // ================================================================================
        // ● コンストラクタ
        // ================================================================================
        public PageRecEveSite()
        {
            // Must run first, because every control field used below is null until
            // InitializeComponent creates it.
            InitializeComponent();

            // 全文字列に対し会話帳を設定
            this.labelSiteAlarm.Text = MainApp.WordCtrl.GetWord((int)WordIds.SiteAlarm);
            this.labelPortNum.Text = MainApp.WordCtrl.GetWord((int)WordIds.PortNum);
            this.labelSiteAlarmTbl.Text = MainApp.WordCtrl.GetWord((int)WordIds.SiteAlarmTbl);
            this.labelCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cam);
            this.labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecCam);
            this.labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.Preset);
            this.labelOutputTrm.Text = MainApp.WordCtrl.GetWord((int)WordIds.OutputTrm);
            this.labelCamNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.CamNo);

            // On shows the string for value 1 of id 70 and Off the string for value 0, which
            // matches how Load maps the stored bool onto the two buttons.
            this.radioSiteAlarmOn.Text = MainApp.PropRec.GetString(70, 1);
            this.radioSiteAlarmOff.Text = MainApp.PropRec.GetString(70, 0);

            // ページ切替
            this.m_pageLinks = new LinkLabel[] { this.linkLabelPage1, this.linkLabelPage2, this.linkLabelPage3, this.linkLabelPage4 };
            // Tag stores the loop index, which PageIndex_LinkClick casts back to int as the new
            // m_pageNo.
            for (int nLoop = 0; nLoop < this.m_pageLinks.Length; nLoop++)
            {
                this.m_pageLinks[nLoop].LinkClicked += new LinkLabelLinkClickedEventHandler(PageIndex_LinkClick);
                this.m_pageLinks[nLoop].Tag = nLoop;
            }

            // 本体格納部テンプレート削除
            this.panelTitle.Visible = false;
            // The designer panels are hidden rather than removed, because Load still reads their
            // position, size and child controls as the source for every clone.
            this.panelSiteAlarmLst.Visible = false;
        }

        // ================================================================================
        // ● プロパティ ロード
        // ================================================================================
        private void PageRecEveSite_Load(object sender, EventArgs e)
        {
            // A single array is reused for both option lists; each GetOption call fills it again
            // through ref.
            int[] opVal = null;

            // タイトル複写
            for (int nLoopLst = 0; nLoopLst < 2; nLoopLst++)
            {
                // Each copy is shifted right by one template width, so column 0 sits at the
                // template's X and column 1 starts exactly where it ends.
                Panel panelTitleTmp = new Panel();
                // 位置情報
                panelTitleTmp.Location = new Point(nLoopLst * this.panelTitle.Width + this.panelTitle.Location.X, this.panelTitle.Location.Y);
                // サイズ
                panelTitleTmp.Size = this.panelTitle.Size;
                // 外観
                panelTitleTmp.BorderStyle = this.panelTitle.BorderStyle;
                panelTitleTmp.TabIndex = 0;

                // 中のコントロール複写
                LabelExt labelCamTmp = this.labelCam.Clone();
                LabelExt labelRecCamTmp = this.labelRecCam.Clone();
                LabelExt labelPresetTmp = this.labelPreset.Clone();
                LabelExt labelOutputTrmTmp = this.labelOutputTrm.Clone();

                panelTitleTmp.Controls.Add(labelCamTmp);
                panelTitleTmp.Controls.Add(labelRecCamTmp);
                panelTitleTmp.Controls.Add(labelPresetTmp);
                panelTitleTmp.Controls.Add(labelOutputTrmTmp);

                // 画面へ
                this.panelSiteAlarmTbl.Controls.Add(panelTitleTmp);
            }

            // 16 slots, which covers exactly the 2 by 8 grid built below.
            m_almSiteSetting = new AlarmSetInfo[(int)NumDefines.NumOfPage];

            // ポート数用TextBoxに入力モード(int)を設定
            CommonControl.SetTextProperty(71, this.txtPortNum);
            // Both text boxes are set up from the property ids they edit: 71 for the port and 75
            // for the preset.
            CommonControl.SetTextProperty(75, this.txtPreset);

            // 録画カメラのコンボボックス作成
            MainApp.PropRec.GetOption(72, ref opVal);
            // The template combos are filled here, before the row loop below clones them.
            foreach (int val in opVal)
            {
                this.comboRecCam.Add(val, MainApp.PropRec.GetString(72, val));
            }

            // 出力端子のコンボボックス作成
            MainApp.PropRec.GetOption(76, ref opVal);
            foreach (int val in opVal)
            {
                this.comboOutputTrm.Add(val, MainApp.PropRec.GetString(76, val));
            }

            // Each row panel is placed one template height plus 2 pixels below the one before it,
            // and its slot index is column times 8 plus row. For example, column 1 row 3 is slot
            // 11, so the first column holds slots 0 to 7 and the second holds 8 to 15.
            for (int nLoopLst = 0; nLoopLst < 2; nLoopLst++)
            {
                for (int nLoopRow = 0; nLoopRow < 8; nLoopRow++)
                {
                    Panel panelTmp = new Panel();
                    // 位置情報
                    panelTmp.Location = new Point(nLoopLst * this.panelSiteAlarmLst.Width + this.panelSiteAlarmLst.Location.X, (nLoopRow) * (this.panelSiteAlarmLst.Height + 2) + this.panelSiteAlarmLst.Location.Y);
                    // サイズ
                    panelTmp.Size = this.panelSiteAlarmLst.Size;
                    // 外観
                    panelTmp.BorderStyle = this.panelSiteAlarmLst.BorderStyle;
                    panelTmp.TabIndex = 0;

                    // 中のコントロール複写
                    LabelExt labelExtTmp = this.labelCamNo.Clone();
                    ComboBoxExt comboExtTmp = this.comboRecCam.Clone();
                    TextBoxExt textExtTmp = this.txtPreset.Clone();
                    ComboBoxExt comboExtTmp2 = this.comboOutputTrm.Clone();

                    panelTmp.Controls.Add(labelExtTmp);
                    panelTmp.Controls.Add(comboExtTmp);
                    panelTmp.Controls.Add(textExtTmp);
                    panelTmp.Controls.Add(comboExtTmp2);

                    // 画面へ
                    this.panelSiteAlarmTbl.Controls.Add(panelTmp);

                    // コントロール情報の格納
                    this.m_almSiteSetting[nLoopLst * 8 + nLoopRow] = new AlarmSetInfo(panelTmp, labelExtTmp, comboExtTmp, textExtTmp, comboExtTmp2);

                }
            }

            // ロード
            bool bEnable = false;
            // The stored bool sets both buttons explicitly, so the designer's default of On is
            // overwritten.
            MainApp.PropRec.GetValue(70, ref bEnable);
            this.radioSiteAlarmOn.Checked = bEnable;
            this.radioSiteAlarmOff.Checked = !bEnable;

            Int32 nPortNum = 0;
            MainApp.PropRec.GetValue(71, ref nPortNum);
            // Shows the stored integer as text; SaveProperties later parses it back with
            // int.Parse.
            this.txtPortNum.Text = nPortNum.ToString();

            int nSubNum = 0;
            int nLoop = MainApp.PropRec.GetArrayLength(77, ref nSubNum);
            // Any nonzero result from GetArrayLength aborts Load with PropEditorException(4)
            // before page setup, so the table is never filled.
            if (nLoop != 0)
            {
                throw new PropEditorException(4);
            }

            // ページ数算出
            int numOfPage = nSubNum / (int)NumDefines.NumOfPage;

            // ページ全数は不明・・
            for (int i = 0; i < this.m_pageLinks.Length; i++)
            {
                // The page count is the array length divided by 16, rounded down. For example, a
                // length of 48 gives 3 pages: links 0 to 2 stay visible, link 3 is hidden, and the
                // panel width becomes link 2's X plus its width, 109 + 50 = 159. A length below 16
                // gives 0 pages, which hides all four links.
                if (i < numOfPage)
                {
                    this.panelPageLink.Size = new Size(this.m_pageLinks[i].Location.X + this.m_pageLinks[i].Size.Width, this.panelPageLink.Size.Height);
                }
                else
                {
                    this.m_pageLinks[i].Visible = false;
                }
            }
            // Centers the link panel horizontally using integer division. With the 675 table width
            // and a 159 panel width, the new X is 337 - 79 = 258.
            this.panelPageLink.Location = new Point(this.panelSiteAlarmTbl.Size.Width / 2 - this.panelPageLink.Size.Width / 2, this.panelPageLink.Location.Y);

            // 設定を行う
            this.ChangeItemPage();
            // ChangeItemPage renumbers the labels and marks the current link, then GetItem fills
            // the rows from the property slice for m_pageNo.
            this.GetItem();
        }

        // ================================================================================
        // ● ページリンクイベント
        // ================================================================================
        private void PageIndex_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // チェック実施
            if (!this.CheckItem())
                return;
            // 設定を行う
            this.SetItem();

            // 表示ページの更新
            LinkLabel linkTmp = (LinkLabel)sender;
            // m_pageNo changes only after SetItem, because SetItem writes to the slots of the
            // current m_pageNo. Swapping the order would store the visible edits into the newly
            // chosen page. If CheckItem fails, the page does not change.
            this.m_pageNo = (int)linkTmp.Tag;

            // 画面更新
            this.ChangeItemPage();
            this.GetItem();
        }

        // 表示内容変更
        private void ChangeItemPage()
        {
            // line番号付け
            for (int i = 0; i < this.m_almSiteSetting.Length; i++)
            {
                // Labels are numbered from 1 and offset by the page. For example, page 2
                // (zero-based) gives 2 × 16 + i + 1, so the labels read 33 to 48.
                int digit = this.m_pageNo * (int)NumDefines.NumOfPage + i + 1;
                this.m_almSiteSetting[i].LabelIndex.Text = digit.ToString();
            }

            // ページリンクの色表示
            for (int i = 0; i < this.m_pageLinks.Length; i++)
            {
                for (int j = 0; j < this.m_pageLinks[i].Links.Count; j++)
                {
                    // Every link is reset to clickable first, so the link for the previously shown
                    // page becomes active again.
                    this.m_pageLinks[i].Links[j].Enabled = true;
                }
                this.m_pageLinks[i].TabStop = true;
                this.m_pageLinks[i].LinkBehavior = LinkBehavior.SystemDefault;
            }
            // The current page's link is disabled, taken out of the tab order and shown without an
            // underline, so it reads as the selected page and cannot be clicked again.
            for (int i = 0; i < this.m_pageLinks[this.m_pageNo].Links.Count; i++)
            {
                this.m_pageLinks[this.m_pageNo].Links[i].Enabled = false;
            }
            this.m_pageLinks[this.m_pageNo].TabStop = false;
            this.m_pageLinks[this.m_pageNo].LinkBehavior = LinkBehavior.NeverUnderline;
        }

        // ================================================================================
        // ● プロパティ保存
        // ================================================================================
        public override bool SaveProperties()
        {
            // Both fixed fields are validated before the table and before any write, so a failure
            // returns false with nothing stored and the error shown on the offending control.
            int res = 0;
            // 常設情報
            {
                // 有効/無効
                res = MainApp.PropRec.CheckValue(70, this.radioSiteAlarmOn.Checked);
                if (res != 0)
                {
                    CommonControl.Error(this, this.radioSiteAlarmOn, res);
                    return false;
                }

                // ポート番号
                res = MainApp.PropRec.CheckValue(71, this.txtPortNum.Text);
                if (res != 0)
                {
                    CommonControl.Error(this, this.txtPortNum, res);
                    return false;
                }
            }

            // This validates only the 16 rows on screen, and the SetItem call below writes only
            // those rows. Other pages were already validated and written when their links were
            // clicked.
            if (!this.CheckItem())
                return false;

            // 常設情報
            {
                bool before = false;
                MainApp.PropRec.GetValue(70, ref before);

                // Each fixed value is written only when it differs from the stored one, and only
                // then is IsChanged raised.
                if (this.radioSiteAlarmOn.Checked != before)
                {
                    MainApp.PropRec.SetValue(70, this.radioSiteAlarmOn.Checked);
                    MainApp.PropRec.IsChanged = true;
                }

                int nBefPortNum = 0;
                MainApp.PropRec.GetValue(71, ref nBefPortNum);
                // int.Parse runs only after CheckValue(71) returned 0 for the same text.
                if (int.Parse(this.txtPortNum.Text) != nBefPortNum)
                {
                    MainApp.PropRec.SetValue(71, int.Parse(this.txtPortNum.Text));
                    MainApp.PropRec.IsChanged = true;
                }
            }

            // 設定を行う
            SetItem();

            return true;
        }

        // ================================================================================
        // ● 画面項目チェック
        // ================================================================================
        private bool CheckItem()
        {
            // Rows are checked in order, and within a row the camera, preset and output are
            // checked in that order. The first nonzero result is reported on its control and stops
            // the check.
            int res = 0;

            for (int i = 0; i < this.m_almSiteSetting.Length; i++)
            {
                // 録画カメラ
                res = MainApp.PropRec.CheckValue(72, this.m_almSiteSetting[i].ComboRecCam.GetInternalVal());
                if (res != 0)
                {
                    CommonControl.Error(this, this.m_almSiteSetting[i].ComboRecCam, res);
                    return false;
                }

                // プリセット
                res = MainApp.PropRec.CheckValue(75, this.m_almSiteSetting[i].ComboRecCam.GetInternalVal(), this.m_almSiteSetting[i].TxtPreset.Text);
                // The preset is checked together with the same row's camera value, so whether a
                // preset passes can depend on the camera chosen in that row.
                if (res != 0)
                {
                    CommonControl.Error(this, this.m_almSiteSetting[i].TxtPreset, res);
                    return false;
                }

                // 出力端子
                res = MainApp.PropRec.CheckValue(76, this.m_almSiteSetting[i].ComboOutTrm.GetInternalVal());
                if (res != 0)
                {
                    CommonControl.Error(this, this.m_almSiteSetting[i].ComboOutTrm, res);
                    return false;
                }
            }

            return true;
        }

        // ================================================================================
        // ● プロパティ格納
        // ================================================================================
        private void SetItem()
        {
            for (int i = 0; i < this.m_almSiteSetting.Length; i++)
            {
                // 録画カメラ
                int before = 0;
                // Property slot index is page times 16 plus row. For example, page 1, row 5 is
                // slot 21. Each field is written only when it differs from the stored value, which
                // keeps IsChanged false for an unedited page.
                MainApp.PropRec.GetValue(72, this.m_pageNo * this.m_almSiteSetting.Length + i, ref before);
                if (this.m_almSiteSetting[i].ComboRecCam.GetInternalVal() != before)
                {
                    MainApp.PropRec.SetValue(72, this.m_pageNo * this.m_almSiteSetting.Length + i, this.m_almSiteSetting[i].ComboRecCam.GetInternalVal());
                    MainApp.PropRec.IsChanged = true;
                }

                // プリセット
                string strBefore = null;
                MainApp.PropRec.GetValue(75, this.m_pageNo * this.m_almSiteSetting.Length + i, ref strBefore);
                if (this.m_almSiteSetting[i].TxtPreset.Text != strBefore)
                {
                    MainApp.PropRec.SetValue(75, this.m_pageNo * this.m_almSiteSetting.Length + i, this.m_almSiteSetting[i].TxtPreset.Text);
                    MainApp.PropRec.IsChanged = true;
                }

                // 出力端子
                MainApp.PropRec.GetValue(76, this.m_pageNo * this.m_almSiteSetting.Length + i, ref before);
                // before now holds the stored output value, because the GetValue(76) call just
                // above overwrote the camera value read earlier.
                if (this.m_almSiteSetting[i].ComboOutTrm.GetInternalVal() != before)
                {
                    MainApp.PropRec.SetValue(76, this.m_pageNo * this.m_almSiteSetting.Length + i, this.m_almSiteSetting[i].ComboOutTrm.GetInternalVal());
                    MainApp.PropRec.IsChanged = true;
                }
            }
        }

        // ================================================================================
        // ● プロパティ取得
        // ================================================================================
        private void GetItem()
        {
            for (int i = 0; i < this.m_almSiteSetting.Length; i++)
            {
                // 録画カメラ
                int nVal = 0;
                // This reads the same page slice that SetItem writes, so a page that is saved and
                // then reloaded round-trips through identical indices.
                MainApp.PropRec.GetValue(72, this.m_pageNo * this.m_almSiteSetting.Length + i, ref nVal);
                this.m_almSiteSetting[i].ComboRecCam.SetInternalVal(nVal);

                // プリセット
                string strVal = null;
                MainApp.PropRec.GetValue(75, this.m_pageNo * this.m_almSiteSetting.Length + i, ref strVal);
                this.m_almSiteSetting[i].TxtPreset.Text = strVal;

                // 出力端子
                nVal = 0;
                MainApp.PropRec.GetValue(76, this.m_pageNo * this.m_almSiteSetting.Length + i, ref nVal);
                this.m_almSiteSetting[i].ComboOutTrm.SetInternalVal(nVal);
            }
        }
    }
}
