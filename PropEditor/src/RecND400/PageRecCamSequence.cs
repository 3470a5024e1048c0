/*
 * Builds the sequence settings page: a one-screen live sequence grid of 16 steps per page, paged
 * through up to four link labels, and a fixed four-screen grid of 16 dwell times. The constructor
 * translates captions, wires the page links and hides the designer's template rows; the Load
 * handler clones those templates into the real grids, fills the combo choices from PropRec and
 * loads the stored values. The one-screen grid is a window onto PropRec arrays at offset m_Page *
 * 16, so its edits are written back with Set1SeqItem before every page change. SaveProperties
 * stores the chosen mode and then validates and writes only that mode's grid.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// シーケンス設定ページクラス
    /// </summary>
    public partial class PageRecCamSequence : CommonPageSetup
    {
        /// <summary>
        /// 8x2固定値部分添字定義
        /// </summary>
        protected enum NumDefines1seq
        {
            Dummy = 0,	//!< ☆
            /// <summary>
            /// The one-screen grid is laid out as 2 columns of 8 rows; row controls are indexed col
            /// * 8 + row, so the first column holds steps 1-8 of the page and the second holds
            /// 9-16.
            /// </summary>
            RowNum = 8,	//!< 1列毎の行数
            ColumnNum = 2,	//!< 列の数
            /// <summary>
            /// 16 rows per page: this is both the number of row controls created in Load and the
            /// step offset between pages (page 2 starts at step 33).
            /// </summary>
            NumOfPage = RowNum * ColumnNum	//!< 1ページの表示数
        }

        /// <summary>
        /// 4x4固定値部分添字定義
        /// </summary>
        protected enum NumDefines4seq
        {
            Dummy = 0,	//!< ☆
            RowNum = 4,	//!< 1列毎の行数
            ColumnNum = 4,	//!< 列の数
            /// <summary>
            /// The four-screen grid is not paged, so these 16 rows map directly onto PropRec
            /// indices 0-15 of SEQUENCE_GROUND_4SEQ.
            /// </summary>
            NumOfPage = RowNum * ColumnNum	//!< 全表示数
        }

        /// <summary>
        /// Word IDs passed to MainApp.WordCtrl.GetWord for the captions; FourStepNo is also the
        /// base of a run of 16 consecutive IDs used for the four-screen row labels in Load.
        /// </summary>
        protected enum WordIds : int
        {
            Dummy = 0				//!< ☆
            , SequenceMethod = 2253001              // [2253001] シーケンス方式
            , SpotLiveSequence = 2253002		    // [2253002] 1画ライブシーケンス
            , FourScreensLiveSequence = 2253007		// [2253007] 4画ライブシーケンス
            , SpotStep = 2253003                    // [2253003] ステップ
            , Screen = 2253004                      // [2253004] 画面
            , Preset = 2253005                      // [2253005] プリセット
            , SpotInterval = 2253006                // [2253006] 間隔
            , FourStep = 2253008                    // [2253008] ステップ
            , FourInterval = 2253010                // [2253010] Dwell time
            , FourStepNo = 2253011                  // [2253011] 1-16
        };

        #region 変数制御部分パーツ

        /// <summary>
        /// 16x1固定値部分
        /// </summary>
        protected SequenceSetInfo1seq[] m_1seqSetting;
        /// <summary>
        /// 4x4固定値部分
        /// </summary>
        protected SequenceSetInfo4seq[] m_4seqSetting;

        /// <summary>
        /// ページラベルへの参照を格納する配列
        /// </summary>
        protected LinkLabel[] m_pageLinks1seq;	//!< ページを変えるラベルたち

        #endregion

        #region 共通変数

        /// <summary>
        /// Zero-based index of the page of the one-screen grid that is shown; it indexes
        /// m_pageLinks1seq and scales every PropRec index by 16, and it is set only from a clicked
        /// link's Tag.
        /// </summary>
        protected int m_Page = 0;		//!< 現在のページ番号

        #endregion


        public PageRecCamSequence()
        {
            // Must run first, because every caption set below belongs to a control it creates.
            InitializeComponent();

            // 多言語対応

            labelSequenceMethod.Text = MainApp.WordCtrl.GetWord((int)WordIds.SequenceMethod);                  // シーケンス方式
            labelSpotLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.SpotLiveSequence);              // 1画ライブシーケンス
            label4ScreensLiveSequence.Text = MainApp.WordCtrl.GetWord((int)WordIds.FourScreensLiveSequence);    // 4画ライブシーケンス
            labelSpotStep.Text = MainApp.WordCtrl.GetWord((int)WordIds.SpotStep);              // ステップ
            labelSpotScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.Screen);              // 画面
            labelSpotPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.Preset);              // プリセット
            labelSpotInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.SpotInterval);      // 間隔
            labelFourStep.Text = MainApp.WordCtrl.GetWord((int)WordIds.FourStep);             // ステップ
            labelFourInterval.Text = MainApp.WordCtrl.GetWord((int)WordIds.FourInterval);      // Dwell time
            labelFourStepNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.FourStepNo);           // 1-16

            // The radio captions come from PropRec's display strings for the SPOT and FOUR values
            // of SEQUENCE_MODE.
            radioSpotLiveSequence.Text = MainApp.PropRec.GetString((int)PropItemKind.SEQUENCE_MODE, (int)DefValForSeq.SPOT);
            radio4ScreensLiveSequence.Text = MainApp.PropRec.GetString((int)PropItemKind.SEQUENCE_MODE, (int)DefValForSeq.FOUR);

            // Order matters: the array position of each link is its page number, stored in Tag
            // below and read back by PageIndex_LinkClick.
            m_pageLinks1seq = new LinkLabel[] {
                linkLabelPage1, linkLabelPage2
                , linkLabelPage3, linkLabelPage4
            };
            for (int i = 0; i < m_pageLinks1seq.Length; ++i)
            {
                // All four links share one handler, which tells them apart by Tag.
                m_pageLinks1seq[i].LinkClicked += new LinkLabelLinkClickedEventHandler(PageIndex_LinkClick);
                m_pageLinks1seq[i].Tag = i;
            }

            // The designer rows are only templates; Load clones them into visible copies, so the
            // templates themselves stay hidden.
            panelSpotTitle.Visible = false;
            panelSpotLst.Visible = false;
            panelFourTitle.Visible = false;
            panelFourLst.Visible = false;
        }

        private void PageRecCamSequence_Load(object sender, EventArgs e)
        {
            // Two header rows are placed side by side, each shifted by the template width: column
            // 0 at x = 8, column 1 at x = 8 + 325 = 333.
            for (int col = 0; col < (int)NumDefines1seq.ColumnNum; col++)
            {
                Panel panelTitle = new Panel();
                panelTitle.Location = new System.Drawing.Point((col * panelSpotTitle.Width) + panelSpotTitle.Location.X, panelSpotTitle.Location.Y);
                panelTitle.Size = panelSpotTitle.Size;
                panelTitle.BorderStyle = panelSpotTitle.BorderStyle;

                LabelExt labelStepNo = labelSpotStep.Clone();
                LabelExt labelPortName = labelSpotScreen.Clone();
                LabelExt labelPortNum = labelSpotPreset.Clone();
                LabelExt labelCort = labelSpotInterval.Clone();

                panelTitle.Controls.Add(labelStepNo);
                panelTitle.Controls.Add(labelPortName);
                panelTitle.Controls.Add(labelPortNum);
                panelTitle.Controls.Add(labelCort);
                panelSpotLiveSequence.Controls.Add(panelTitle);
            }

            m_1seqSetting = new SequenceSetInfo1seq[(int)NumDefines1seq.NumOfPage];

            // Applied to the template text box before the row loop below clones it.
            CommonControl.SetTextProperty((int)PropItemKind.SEQUENCE_SCREEN_PRESET, txtSpotPreset);

            //選択肢の設定
            int[] valueLst = null;
            Int32 NumOfPortLst = 0;

            // The combo templates get their choices here, before the row loop clones them; each
            // entry pairs a PropRec option value with its display string.
            NumOfPortLst = (int)PropItemKind.SEQUENCE_SCREEN_1SEQ;
            MainApp.PropRec.GetOption(NumOfPortLst, out valueLst);
            for (int i = 0; i < valueLst.Length; i++)
            {
                comboSpotScreen.Add(valueLst[i], MainApp.PropRec.GetString(NumOfPortLst, valueLst[i]));
            }

            NumOfPortLst = (int)PropItemKind.SEQUENCE_GROUND_1SEQ;
            MainApp.PropRec.GetOption(NumOfPortLst, out valueLst);
            for (int i = 0; i < valueLst.Length; i++)
            {
                comboSpotInterval.Add(valueLst[i], MainApp.PropRec.GetString(NumOfPortLst, valueLst[i]));
            }

            NumOfPortLst = (int)PropItemKind.SEQUENCE_GROUND_4SEQ;
            MainApp.PropRec.GetOption(NumOfPortLst, out valueLst);
            for (int i = 0; i < valueLst.Length; i++)
            {
                comboFourInterval.Add(valueLst[i], MainApp.PropRec.GetString(NumOfPortLst, valueLst[i]));
            }

            //個々部分を生成し、参照を格納している。
            for (int col = 0; col < (int)NumDefines1seq.ColumnNum; col++)
            {
                for (int row = 0; row < (int)NumDefines1seq.RowNum; row++)
                {
                    Panel panelItem = new Panel();
                    // Rows are stacked with a 1-pixel gap. Example: col 1, row 2 gives x = 1 * 325
                    // + 8 = 333 and y = 2 * 27 + 60 = 114, stored at index 1 * 8 + 2 = 10.
                    panelItem.Location = new System.Drawing.Point((col * panelSpotLst.Width) + panelSpotLst.Location.X, (row * (panelSpotLst.Height + 1)) + panelSpotLst.Location.Y);
                    panelItem.Size = panelSpotLst.Size;
                    panelItem.BorderStyle = panelSpotLst.BorderStyle;
                    panelItem.TabIndex = 0;

                    LabelExt labelIndex = labelSpotStepNo.Clone();
                    ComboBoxExt comboBoxPort = comboSpotScreen.Clone();
                    TextBoxExt textBoxExt = txtSpotPreset.Clone();
                    ComboBoxExt commandSendTime = comboSpotInterval.Clone();

                    panelItem.Controls.Add(labelIndex);
                    panelItem.Controls.Add(comboBoxPort);
                    panelItem.Controls.Add(textBoxExt);
                    panelItem.Controls.Add(commandSendTime);
                    panelSpotLiveSequence.Controls.Add(panelItem);

                    m_1seqSetting[((col * (int)NumDefines1seq.RowNum) + row)] = new SequenceSetInfo1seq(panelItem, labelIndex, comboBoxPort, textBoxExt, commandSendTime);
                }
            }

            //ページング用にページ数を算出
            Int32 alw = 0;
            // alw receives the length of the step array; a nonzero return code aborts loading with
            // PropEditorException.
            Int32 arrayLen = MainApp.PropRec.GetArrayLength((int)PropItemKind.SEQUENCE_STEP_1SEQ, out alw);

            //配列のサイズが取れなかった場合は例外発行
            if (arrayLen != 0)
                throw new PropEditorException((int)PropEditorException.ExceptID.PROP_ACCESS_ERROE);

            //配列の長さから不要なリンク（ページリスト）を外す
            Int32 pageLen = alw / ((int)NumDefines1seq.RowNum * (int)NumDefines1seq.ColumnNum);
            for (int i = 0; i < m_pageLinks1seq.Length; ++i)
            {
                if (i < pageLen)
                {
                    // Each visible link widens the panel to its own right edge; with pageLen = 2
                    // the last one leaves a width of 58 + 50 = 108. If pageLen is 0, every link is
                    // hidden and the width stays at 233.
                    panelPageLink.Size = new Size(m_pageLinks1seq[i].Location.X + m_pageLinks1seq[i].Size.Width, panelPageLink.Size.Height);
                }
                else
                {
                    m_pageLinks1seq[i].Visible = false;
                }
            }
            // Centres the link strip in the 675-wide panel using integer division: with width 108
            // the x is 337 - 54 = 283.
            panelPageLink.Location = new System.Drawing.Point((panelSpotLiveSequence.Size.Width / 2) - (panelPageLink.Size.Width / 2)
                                                        , panelPageLink.Location.Y);

            // Needs m_1seqSetting filled and m_Page set; on first load this shows page 0 and reads
            // steps 1-16 from PropRec.
            ChangeItemPage();
            Get1SeqItem();

            //個々部分を生成し、参照を格納している。
            for (int col = 0; col < (int)NumDefines4seq.ColumnNum; col++)
            {
                // The four-screen headers repeat across 4 columns at the 164-pixel template width.
                Panel panelTitle = new Panel();
                panelTitle.Location = new System.Drawing.Point((col * panelFourTitle.Width) + panelFourTitle.Location.X, panelFourTitle.Location.Y);
                panelTitle.Size = panelFourTitle.Size;
                panelTitle.BorderStyle = panelFourTitle.BorderStyle;

                LabelExt labelStepNo = labelFourStep.Clone();
                LabelExt labelCort = labelFourInterval.Clone();

                panelTitle.Controls.Add(labelStepNo);
                panelTitle.Controls.Add(labelCort);
                panel4ScreensLiveSequence.Controls.Add(panelTitle);
            }

            m_4seqSetting = new SequenceSetInfo4seq[(int)NumDefines4seq.NumOfPage];

            TextProperty txt = new TextProperty();
            // A nonzero return from GetTextProperty aborts loading with PropEditorException.
            Int32 iTxtRet = MainApp.PropRec.GetTextProperty((int)PropItemKind.SEQUENCE_SCREEN_PRESET, out txt);

            //テキストプロパティが取れなかった場合は例外発行
            if (iTxtRet != 0)
                throw new PropEditorException((int)PropEditorException.ExceptID.PROP_ACCESS_ERROE);

            for (int col = 0; col < (int)NumDefines4seq.ColumnNum; col++)
            {
                for (int row = 0; row < (int)NumDefines4seq.RowNum; row++)
                {
                    Panel panelItem = new Panel();
                    // Rows are stacked with a 2-pixel gap and indexed col * 4 + row. Example: col
                    // 2, row 3 gives x = 2 * 164 + 4 = 332, y = 3 * 28 + 70 = 154, index 11.
                    panelItem.Location = new System.Drawing.Point((col * panelFourLst.Width) + panelFourLst.Location.X, (row * (panelFourLst.Height + 2)) + panelFourLst.Location.Y);
                    panelItem.Size = panelFourLst.Size;
                    panelItem.BorderStyle = panelFourLst.BorderStyle;

                    LabelExt labelIndex = labelFourStepNo.Clone();
                    ComboBoxExt commandSendTime = comboFourInterval.Clone();

                    panelItem.Controls.Add(labelIndex);
                    panelItem.Controls.Add(commandSendTime);
                    panel4ScreensLiveSequence.Controls.Add(panelItem);

                    m_4seqSetting[((col * (int)NumDefines4seq.RowNum) + row)] = new SequenceSetInfo4seq(panelItem, labelIndex, commandSendTime);
                }
            }

            for (Int32 i = 0; i < m_4seqSetting.Length; i++)
            {
                // Each row gets its own caption from consecutive word IDs: row 0 reads 2253011 and
                // row 15 reads 2253026.
                m_4seqSetting[i].LabelIndex.Text = MainApp.WordCtrl.GetWord((int)WordIds.FourStepNo + i);    // 1-16
            }


            // 排他選択設定項目の設定値を読み込み
            Int32 val = 0;
            // A stored mode of 0 selects the one-screen radio; any other value selects the
            // four-screen radio.
            MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_MODE, out val);
            if (val == 0)
            {
                radioSpotLiveSequence.Checked = true;
            }
            else
            {
                radio4ScreensLiveSequence.Checked = true;
            }
            
            Get4SeqItem();
        }

        #region ページ制御関数
        //現在のページ番号に従い、表示の切り替えを行う
        private void ChangeItemPage()
        {
            // Relabels the 16 rows with absolute step numbers and marks the current page's link as
            // inactive. Example: m_Page = 2 gives labels 33 to 48, matching the third link's
            // caption.
            Int32 pos = 0;
            for (int i = 0; i < m_1seqSetting.Length; ++i)
            {
                pos = (m_Page * (int)NumDefines1seq.NumOfPage) + (i + 1);
                m_1seqSetting[i].LabelIndex.Text = pos.ToString();
            }

            // First re-enable every link so the previously current page becomes clickable again.
            for (int i = 0; i < m_pageLinks1seq.Length; i++)
            {
                for (int j = 0; j < m_pageLinks1seq[i].Links.Count; j++)
                {
                    m_pageLinks1seq[i].Links[j].Enabled = true;
                }
                m_pageLinks1seq[i].TabStop = true;
                m_pageLinks1seq[i].LinkBehavior = LinkBehavior.SystemDefault;
            }

            // The current page's link is disabled, dropped from tab order and drawn without
            // underline; DisabledLinkColor makes it show in black.
            for (int i = 0; i < m_pageLinks1seq[m_Page].Links.Count; i++)
            {
                m_pageLinks1seq[m_Page].Links[i].Enabled = false;
            }
            m_pageLinks1seq[m_Page].TabStop = false;
            m_pageLinks1seq[m_Page].LinkBehavior = LinkBehavior.NeverUnderline;
        }

        /// <summary>
        /// ページ切り替えボタンが押された
        /// </summary>
        private void PageIndex_LinkClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If any visible row fails validation, the page does not change and the rejected edits
            // stay on screen.
            if (! CheckProperties1())
            {
                return;
            }
            // Must run before m_Page changes, because Set1SeqItem computes its PropRec indices
            // from m_Page; after the switch, the edits would go into the new page's slots.
            Set1SeqItem();
            LinkLabel linkLabel = (LinkLabel)sender;
            m_Page = (int)linkLabel.Tag;
            ChangeItemPage();
            Get1SeqItem();
        }
        #endregion

        private void Get1SeqItem()
        {
            // Loads screen, preset and interval for each visible row from PropRec index m_Page *
            // 16 + i. Example: m_Page = 1 and i = 3 reads step index 19.
            for (int i = 0; i < m_1seqSetting.Length; i++)
            {
                Int32 val = 0;
                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_SCREEN_1SEQ, (m_Page * m_1seqSetting.Length) + i, out  val);
                m_1seqSetting[i].ComboScreen.SetInternalVal(val);

                String str = null;
                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_SCREEN_PRESET, (m_Page * m_1seqSetting.Length) + i, out  str);
                m_1seqSetting[i].TxtPreset.Text = str.ToString();

                Int32 inter = 0;
                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_GROUND_1SEQ, (m_Page * m_1seqSetting.Length) + i, out inter);
                m_1seqSetting[i].ComboInterval.SetInternalVal(inter);
            }
        }

        private void Get4SeqItem()
        {
            for (int i = 0; i < m_4seqSetting.Length; i++)
            {
                Int32 comb = 0;
                // Row i maps directly to PropRec index i, because this grid has no paging.
                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_GROUND_4SEQ, i, out comb);
                m_4seqSetting[i].ComboInterval.SetInternalVal(comb);
            }
        }


        /// <summary>
        /// チェック
        /// </summary>
        protected bool CheckProperties1()
        {
            // Validates the 16 rows shown. For each row it checks screen, then preset, then
            // interval; the preset is checked together with that row's screen value. The first
            // failure reports the error on the offending control and returns false.
            Int32 iRet = 0;
            for (int p = 0; p < m_pageLinks1seq.Length; p++)
            {
                for (int i = 0; i < m_1seqSetting.Length; i++)
                {
                    iRet = MainApp.PropRec.CheckValue((int)PropItemKind.SEQUENCE_SCREEN_1SEQ, m_1seqSetting[i].ComboScreen.GetInternalVal());
                    if (iRet != 0)
                    {
                        CommonControl.Error(this, m_1seqSetting[i].ComboScreen, iRet);
                        return false;
                    }

                    iRet = MainApp.PropRec.CheckValue((int)PropItemKind.SEQUENCE_SCREEN_PRESET, m_1seqSetting[i].ComboScreen.GetInternalVal(), m_1seqSetting[i].TxtPreset.Text);
                    if (iRet != 0)
                    {
                        CommonControl.Error(this, m_1seqSetting[i].TxtPreset, iRet);
                        return false;
                    }

                    iRet = MainApp.PropRec.CheckValue((int)PropItemKind.SEQUENCE_GROUND_1SEQ, m_1seqSetting[i].ComboInterval.GetInternalVal());
                    if (iRet != 0)
                    {
                        CommonControl.Error(this, m_1seqSetting[i].ComboInterval, iRet);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same pattern for the four-screen dwell times: stops at the first rejected value and
        /// reports it on that row's combo.
        /// </summary>
        protected bool CheckProperties4()
        {
            Int32 iRet = 0;
            for (int i = 0; i < m_4seqSetting.Length; i++)
            {
                iRet = MainApp.PropRec.CheckValue((int)PropItemKind.SEQUENCE_GROUND_4SEQ, m_4seqSetting[i].ComboInterval.GetInternalVal());
                if (iRet != 0)
                {
                    CommonControl.Error(this, m_4seqSetting[i].ComboInterval, iRet);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 設定
        /// </summary>
        private void Set1SeqItem()
        {
            // Compares each visible row with its stored PropRec value at index m_Page * 16 + i and
            // writes only values that differ. IsChanged is set only when at least one write
            // happens.
            Int32 val = 0;
            String str = null;

            for (int i = 0; i < m_1seqSetting.Length; i++)
            {
                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_SCREEN_1SEQ, (m_Page * m_1seqSetting.Length) + i, out val);
                if (m_1seqSetting[i].ComboScreen.GetInternalVal() != val)
                {
                    MainApp.PropRec.SetValue((int)PropItemKind.SEQUENCE_SCREEN_1SEQ, (m_Page * m_1seqSetting.Length) + i, m_1seqSetting[i].ComboScreen.GetInternalVal());
                    MainApp.PropRec.IsChanged = true;
                }

                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_SCREEN_PRESET, (m_Page * m_1seqSetting.Length) + i, out str);
                if (m_1seqSetting[i].TxtPreset.Text != str)
                {
                    MainApp.PropRec.SetValue((int)PropItemKind.SEQUENCE_SCREEN_PRESET, (m_Page * m_1seqSetting.Length) + i, m_1seqSetting[i].TxtPreset.Text);
                    MainApp.PropRec.IsChanged = true;
                }

                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_GROUND_1SEQ, (m_Page * m_1seqSetting.Length) + i, out val);
                if (m_1seqSetting[i].ComboInterval.GetInternalVal() != val)
                {
                    MainApp.PropRec.SetValue((int)PropItemKind.SEQUENCE_GROUND_1SEQ, (m_Page * m_1seqSetting.Length) + i, m_1seqSetting[i].ComboInterval.GetInternalVal());
                    MainApp.PropRec.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Writes only dwell times that differ from PropRec and sets IsChanged for each write.
        /// </summary>
        private void Set4SeqItem()
        {
            Int32 val = 0;
            for (int i = 0; i < m_4seqSetting.Length; i++)
            {
                MainApp.PropRec.GetValue((int)PropItemKind.SEQUENCE_GROUND_4SEQ, i, out val);
                if (m_4seqSetting[i].ComboInterval.GetInternalVal() != val)
                {
                    MainApp.PropRec.SetValue((int)PropItemKind.SEQUENCE_GROUND_4SEQ, i, m_4seqSetting[i].ComboInterval.GetInternalVal());
                    MainApp.PropRec.IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Only the selected mode's grid is validated and written; the other grid's edits are not
        /// saved here. For the one-screen grid only the current page is written, because other
        /// pages were written back when the user left them.
        /// </summary>
        public override bool SaveProperties()
        {
            Int32 iRet = 0;
            if (radioSpotLiveSequence.Checked)
            {
                iRet = MainApp.PropRec.CheckValue((int)PropItemKind.SEQUENCE_MODE, (int)DefValForSeq.SPOT);
                if (iRet != 0)
                {
                    CommonControl.Error(this, radioSpotLiveSequence, iRet);
                    return false;
                }
                // The mode is stored before the grid is validated, so a grid error still leaves
                // the new mode set in PropRec.
                MainApp.PropRec.SetValue((int)PropItemKind.SEQUENCE_MODE, (int)DefValForSeq.SPOT);

                if (!CheckProperties1())
                    return false;
                Set1SeqItem();
            }
            else
            {
                iRet = MainApp.PropRec.CheckValue((int)PropItemKind.SEQUENCE_MODE, (int)DefValForSeq.SPOT);
                if (iRet != 0)
                {
                    CommonControl.Error(this, radio4ScreensLiveSequence, iRet);
                    return false;
                }
                // The four-screen branch stores FOUR, then validates and writes the 16 dwell
                // times.
                MainApp.PropRec.SetValue((int)PropItemKind.SEQUENCE_MODE, (int)DefValForSeq.FOUR);

                if (!CheckProperties4())
                    return false;
                Set4SeqItem();
            }

            return true;
        }
    }
}
