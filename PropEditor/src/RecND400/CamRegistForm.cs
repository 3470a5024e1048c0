/*
 * Edits the stored registration settings of a list of camera channels in a dialog that shows 16
 * rows per page, across four pages. On load it reads the maker, model and compression option lists
 * from MainApp.PropRec into cached tables. It then clones one hidden template row into 16 row
 * panels and reads every channel's stored values into the RegistCamInfos array. Each page switch
 * validates the visible rows with CheckProperties, copies them into the array with SaveProperties,
 * and refills the same 16 rows from the array for the new page. The maker, model and compression
 * combos cascade: a maker choice rebuilds the model list, and a model choice rebuilds the
 * compression list and enables or disables the port box. Save validates and stores the visible
 * page, then returns OK, while Cancel only sets the dialog result.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using static Lorvolin.Bus.AdminConsole.AcDocument.RecProperties;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// フォーム:登録カメラ参照設定ＢＯＸ
    /// </summary>
    public class CamRegistForm : CommonForm
    {
        /// <summary> フォーム静的項目番号用のenum列挙型 </summary>
        protected enum NumDefines
        {
            /// <summary> 表示行の数 </summary>
            CamRowNum = 16,

            /// <summary> デフォルトのメーカー </summary>
            DefaultMaker = 0,
        }

        /// <summary>
        /// フォーム静的テキスト用のword.dat変数テーブル参照用のenum列挙型
        /// </summary>
        protected enum WordIds
        {
            /// <summary> ダミー </summary>
            Dummy = 0,
            /// <summary> ウィンドウタイトル </summary>
            WinTitle = 2251001,
            /// <summary> 保存ボタン </summary>
            Save = 3000003,
            /// <summary> キャンセルボタン </summary>
            Cancel = 10200041,
            /// <summary> カメラ </summary>
            Camera = 11310004,
            /// <summary> メーカー </summary>
            Manufacturer = 2251003,
            /// <summary> カメラ品番 </summary>
            Model = 2251004,
            /// <summary> 圧縮方式 </summary>
            Compression = 2251011,
            /// <summary> アドレス </summary>
            Address = 2251005,
            /// <summary> ポート番号 </summary>
            Port = 2251006,
            /// <summary> グループ </summary>
            Group = 2251007,
            /// <summary> カメラタイトル </summary>
            CameraTitle = 2251008,
            /// <summary> ユーザー名 </summary>
            User = 2251009,
            /// <summary> パスワード </summary>
            Pass = 11610003,
            /// <summary> タイムゾーン </summary>
            TimeZone = 11120005,
        }
        /// <summary> 該当ページ </summary>
        int m_curPageNo; 
        /// <summary> 登録カメラ情報 </summary>
        FormItemInfo[] m_FormItemInfos;
        /// <summary> リンクラベル </summary>
        private LinkLabel[] m_LnkLabels;
        /// <summary> メーカーコンボアイテム </summary>
        private object[][] m_CmbItemMakerModels;
        /// <summary> カメラ品番コンボアイテム </summary>
        private Hashtable m_CmbItemModelComps;
        /// <summary> カメラ情報 </summary>
        private RegistCamInfo[] m_RegistCamInfos;
        /// <summary> 初回ダイアログ表示のフラグ </summary>
        private bool m_showFirstTime = true;

        /// <summary>
        /// カメラ情報 
        /// </summary>
        /// <value> カメラ情報 </value>
        public RegistCamInfo[] RegistCamInfos
        {
            // Returns the working array itself, which holds every page's values after Save.
            get { return m_RegistCamInfos; }
        }
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public CamRegistForm()
        {
            // InitializeComponent has to run first, because the link labels, template controls and
            // labels used below are all created there.
            InitializeComponent();
            // The position in this array is the page index, so the order here decides which link
            // opens which block of 16 channels.
            m_LnkLabels = new LinkLabel[]
            { 
                this.linkLabelPage1, this.linkLabelPage2, this.linkLabelPage3, this.linkLabelPage4,
            };
            for (int i = 0; i < this.m_LnkLabels.Length; i++)
            {
                // All four links share one handler, which tells the pages apart only through the
                // Tag set on the next line.
                m_LnkLabels[i].LinkClicked += new LinkLabelLinkClickedEventHandler(ClickedLinkLabel);
                // The Tag holds the page index 0..3, which ClickedLinkLabel passes to
                // ChangeItemPage.
                m_LnkLabels[i].Tag = i;
            }
            // The designer row is only a template for cloning and is never shown.
            panelCtls.Visible = false;
            // These ids match the property ids used when reading address, port, title, user and
            // password values below.
            CommonControl.SetTextProperty(190, this.txtAddr);
            CommonControl.SetTextProperty(191, this.txtPortNo);
            CommonControl.SetTextProperty(193, this.txtCamTitle);
            CommonControl.SetTextProperty(194, this.txtUser);
            CommonControl.SetTextProperty(195, this.txtPass);
            // The designer's fixed Japanese texts are replaced by word-table entries looked up
            // through the WordIds values.
            this.Text = MainApp.WordCtrl.GetWord((int)WordIds.WinTitle);
            this.labelCh.Text = MainApp.WordCtrl.GetWord((int)WordIds.Camera);
            this.labelMaker.Text = MainApp.WordCtrl.GetWord((int)WordIds.Manufacturer);
            this.labelModel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Model);
            this.labelComp.Text = MainApp.WordCtrl.GetWord((int)WordIds.Compression);
            this.labelAddr.Text = MainApp.WordCtrl.GetWord((int)WordIds.Address);
            this.labelPortNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.Port);
            this.labelGroup.Text = MainApp.WordCtrl.GetWord((int)WordIds.Group);
            this.labelCamTitle.Text = MainApp.WordCtrl.GetWord((int)WordIds.CameraTitle);
            this.labelUser.Text = MainApp.WordCtrl.GetWord((int)WordIds.User);
            this.labelPass.Text = MainApp.WordCtrl.GetWord((int)WordIds.Pass);
            this.labelTmZone.Text = MainApp.WordCtrl.GetWord((int)WordIds.TimeZone);
            this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
            this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);
        }

        /// <summary>
        /// Only the dialog result is set. Pages the user already left were copied into
        /// m_RegistCamInfos during the page switch, and they stay there, so the caller has to act
        /// on the result rather than on the array alone.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills a combo with every option of the given property kind, using the option value as
        /// the internal value and its display string as the text.
        /// </summary>
        private void SetupComboItemByOpt(int kind, ComboBoxExt comb)
        {
            int[] comTbls = null;
            // GetOption fills comTbls with the option values of the given kind. Each value becomes
            // one combo item, in the order it is returned.
            MainApp.PropRec.GetOption(kind, ref comTbls);
            for (int i = 0; i < comTbls.Length; i++)
            {
                comb.Add(comTbls[i], MainApp.PropRec.GetString(kind, comTbls[i]));
            }
        }

        /// <summary>
        /// Load runs three stages in a fixed order: it caches the option lists, builds the 16 row
        /// panels, then reads the stored channel data. The ChangeItemPage call at the end needs all
        /// three.
        /// </summary>
        private void CamRegistForm_Load(object sender, EventArgs e)
        {
            int i;
            int[] maker = null;
            // Kind 186 is the maker option list. m_CmbItemMakerModels is filled by position i in
            // this list, not keyed by the maker value.
            MainApp.PropRec.GetOption(186, ref maker);

            // This is a jagged array with one array of model combo items per maker position.
            m_CmbItemMakerModels = new object[maker.Length][];
            // Keys are model ids. Values are ComboBox.ObjectCollection instances holding that
            // model's compression items, and CreateCompressByModel reads them back.
            m_CmbItemModelComps = new Hashtable();

            for (i = 0; i < maker.Length; ++i)
            {
                this.comboMaker.Add(maker[i], MainApp.PropRec.GetString(186, maker[i]));
                int[] model = null;
                // The model list for a maker also depends on the current UI language, and
                // CheckProperties later validates the model with the same language and maker.
                MainApp.PropRec.GetOption(188, (int)AcCommon.SharedInstance.Language, maker[i], ref model);
                m_CmbItemMakerModels[i] = new object[model.Length];
                // The template model combo is used as scratch space. Clearing it for each maker
                // keeps Items[j] aligned with model[j] for the copy below.
                this.comboModel.Clear();
                for (int j = 0; j < model.Length; ++j)
                {
                    // Each item is given the model id as its internal value and the kind 188
                    // string as its display text.
                    this.comboModel.Add(model[j], MainApp.PropRec.GetString(188, model[j]));
                    // Stores the item objects just added to the template model combo.
                    // CreateModelByMaker later re-adds these same objects to each row's combo.
                    m_CmbItemMakerModels[i][j] = this.comboModel.Items[j];
                    int[] comp = null;
                    // Compression options are looked up by model id, not by maker.
                    MainApp.PropRec.GetOption(189, model[j], ref comp);
                    // The collection is built against the template compression combo and cached
                    // per model id.
                    ComboBox.ObjectCollection comps = new ComboBox.ObjectCollection(this.comboComp);
                    // Clearing the template compression combo for each model keeps Items[k]
                    // aligned with comp[k].
                    comboComp.Clear();
                    for (int k = 0; k < comp.Length; ++k)
                    {
                        this.comboComp.Add(comp[k], MainApp.PropRec.GetString(189, comp[k]));
                        comps.Add(comboComp.Items[k]);
                    }
                    // When several makers list the same model id, only the first maker's
                    // compression list is kept.
                    if (m_CmbItemModelComps.ContainsKey(model[j]) == false)
                    {
                        m_CmbItemModelComps.Add(model[j], comps);
                    }
                }
            }

            // The template combos are set to the default maker and that maker's models before the
            // 16 rows are cloned from them.
            this.comboMaker.SetInternalVal((int)NumDefines.DefaultMaker);
            this.comboModel.Clear();
            // Index 0 stands for the default maker here, which assumes at least one maker option
            // exists.
            for (i = 0; i < m_CmbItemMakerModels[0].Length; ++i)
            {
                // The same item objects cached for maker position 0 are added here, so the
                // template model combo shows that maker's models.
                this.comboModel.Add(m_CmbItemMakerModels[0][i]);
            }

            // The template group combo (kind 192) and time zone combo (kind 196) are filled before
            // the row loop clones the templates.
            SetupComboItemByOpt(192, this.comboGroup);
            SetupComboItemByOpt(196, this.comboTmZone);

            // One instance of each handler is shared by all 16 rows. Each handler finds its row
            // through the sending combo's Tag.
            EventHandler makerChanged = new EventHandler(MakerComboBox_SelectedIndexChanged);
            EventHandler modelChanged = new EventHandler(ModelComboBox_SelectedIndexChanged);
            // These 16 row records are the only row controls. They are reused for every page, and
            // only their values and Tags change.
            m_FormItemInfos = new FormItemInfo[(int)NumDefines.CamRowNum];
            for (i = 0; i < (int)NumDefines.CamRowNum; i++)
            {
                m_FormItemInfos[i] = new FormItemInfo();
                Panel p = new Panel();
                // Each row panel is placed one template height below the previous one. With a
                // template at y 36 and height 30, row 3 sits at y 36 + 3*30 = 126.
                p.Location = new System.Drawing.Point(panelCtls.Location.X, panelCtls.Location.Y + (i * panelCtls.Height));
                p.Size = new System.Drawing.Size(this.panelCtls.Width, this.panelCtls.Height);
                p.BorderStyle = this.panelCtls.BorderStyle;
                Panel pc = null;
                // The cloned channel label gets its number text in ChangeItemPage, not here.
                m_FormItemInfos[i].LabelCh = labelChNo.Clone();
                p.Controls.Add(m_FormItemInfos[i].LabelCh);

                // Each field gets a cell panel from ClonePanel for the matching template cell,
                // with the cloned control placed inside it, and the cell is then added to the row
                // panel.
                pc = ClonePanel(panelMaker);
                m_FormItemInfos[i].ComboMaker = comboMaker.Clone();
                pc.Controls.Add(m_FormItemInfos[i].ComboMaker);
                p.Controls.Add(pc);
                // The handler casts Tag to int. ChangeItemPage assigns Tag before it sets any
                // value that could raise this event.
                m_FormItemInfos[i].ComboMaker.SelectedIndexChanged += makerChanged;

                pc = ClonePanel(panelModel);
                m_FormItemInfos[i].ComboModel = comboModel.Clone();
                pc.Controls.Add(m_FormItemInfos[i].ComboModel);
                p.Controls.Add(pc);
                m_FormItemInfos[i].ComboModel.SelectedIndexChanged += modelChanged;

                pc = ClonePanel(panelComp);
                m_FormItemInfos[i].ComboComp = comboComp.Clone();
                pc.Controls.Add(m_FormItemInfos[i].ComboComp);
                p.Controls.Add(pc);

                pc = ClonePanel(panelAddr);
                m_FormItemInfos[i].TxtAddr = txtAddr.Clone();
                pc.Controls.Add(m_FormItemInfos[i].TxtAddr);
                p.Controls.Add(pc);

                pc = ClonePanel(panelPortNo);
                m_FormItemInfos[i].TxtPortNo = txtPortNo.Clone();
                pc.Controls.Add(m_FormItemInfos[i].TxtPortNo);
                p.Controls.Add(pc);

                pc = ClonePanel(panelGroup);
                m_FormItemInfos[i].ComboGroup = comboGroup.Clone();
                pc.Controls.Add(m_FormItemInfos[i].ComboGroup);
                p.Controls.Add(pc);

                pc = ClonePanel(panelCamTitle);
                m_FormItemInfos[i].TxtCamTitle = txtCamTitle.Clone();
                pc.Controls.Add(m_FormItemInfos[i].TxtCamTitle);
                p.Controls.Add(pc);

                pc = ClonePanel(panelUser);
                m_FormItemInfos[i].TxtUser = txtUser.Clone();
                pc.Controls.Add(m_FormItemInfos[i].TxtUser);
                p.Controls.Add(pc);

                pc = ClonePanel(panelPass);
                m_FormItemInfos[i].TxtPass = txtPass.Clone();
                pc.Controls.Add(m_FormItemInfos[i].TxtPass);
                p.Controls.Add(pc);

                pc = ClonePanel(panelTmZone);
                m_FormItemInfos[i].ComboTmZone = comboTmZone.Clone();
                pc.Controls.Add(m_FormItemInfos[i].ComboTmZone);
                p.Controls.Add(pc);

                // Row panels share a parent with the hidden template, so row 0 takes the
                // template's position and later rows stack below it.
                this.panelRegCamTbl.Controls.Add(p);
            }
            // recNum receives the array length of property 197, which sets how many channel
            // entries are read below.
            int recNum = 0;
            // A nonzero return means the record count could not be read, and loading is aborted
            // with an exception.
            int pv = MainApp.PropRec.GetArrayLength(197, ref recNum);
            if (0 != pv)
            {
                throw new PropEditorException(4);
            }
            // The record count decides how many channels exist. The page links assume 64.
            m_RegistCamInfos = new RegistCamInfo[recNum];
            // iVal is reset to 0 before every GetValue, so a value from the previous field is
            // never carried over if a read leaves it unchanged.
            int iVal = 0;
            for (i = 0; i < recNum; i++)
            {
                // Every channel gets its own RegistCamInfo, indexed the same way as the property
                // arrays read with index i.
                m_RegistCamInfos[i] = new RegistCamInfo();
                iVal = 0;
                // The maker value is stored as read. ChangeItemPage later uses it as a position
                // into m_CmbItemMakerModels through CreateModelByMaker.
                MainApp.PropRec.GetValue(186, i, ref iVal);
                m_RegistCamInfos[i].Maker = iVal;
                iVal = 0;
                // The model is read first, because whether its id has a display name decides which
                // branch fills the rest of the entry.
                MainApp.PropRec.GetValue(188, i, ref iVal);
                String strMotion = string.Empty;
                strMotion = MainApp.PropRec.GetString(188, iVal);
                // A model id with no name is treated as an unregistered camera. Model and
                // compression are reset to 0, and the title defaults to the 1-based channel number
                // (index 0 gives "1"). Only port, group and time zone are read. Address, user and
                // password are left as RegistCamInfo creates them.
                if (String.IsNullOrEmpty(strMotion))
                {
                    m_RegistCamInfos[i].Model = 0;
                    m_RegistCamInfos[i].Compress = 0;
                    int tempVal = i + 1;
                    m_RegistCamInfos[i].CamTitle = tempVal.ToString();
                    iVal = 0;
                    MainApp.PropRec.GetValue(191, i, ref iVal);
                    m_RegistCamInfos[i].PortNo = iVal;
                    iVal = 0;
                    MainApp.PropRec.GetValue(192, i, ref iVal);
                    m_RegistCamInfos[i].Group = iVal;
                    iVal = 0;
                    MainApp.PropRec.GetValue(196, i, ref iVal);
                    m_RegistCamInfos[i].TimeZone = iVal;
                }
                else
                {
                    // A model id with a name is kept, and every other field is read from its
                    // property array at index i.
                    m_RegistCamInfos[i].Model = iVal;
                    iVal = 0;
                    MainApp.PropRec.GetValue(189, i, ref iVal);
                    m_RegistCamInfos[i].Compress = iVal;
                    String strTemp = String.Empty;
                    // String values go through strTemp by ref, and strTemp is reset to empty
                    // before each read.
                    MainApp.PropRec.GetValue(190, i, ref strTemp);
                    m_RegistCamInfos[i].Addr = strTemp;
                    iVal = 0;
                    MainApp.PropRec.GetValue(191, i, ref iVal);
                    m_RegistCamInfos[i].PortNo = iVal;
                    iVal = 0;
                    MainApp.PropRec.GetValue(192, i, ref iVal);
                    m_RegistCamInfos[i].Group = iVal;
                    strTemp = String.Empty;
                    MainApp.PropRec.GetValue(193, i, ref strTemp);
                    m_RegistCamInfos[i].CamTitle = strTemp;
                    strTemp = String.Empty;
                    MainApp.PropRec.GetValue(194, i, ref strTemp);
                    m_RegistCamInfos[i].User = strTemp;
                    strTemp = String.Empty;
                    MainApp.PropRec.GetValue(195, i, ref strTemp);
                    m_RegistCamInfos[i].Pass = strTemp;
                    iVal = 0;
                    MainApp.PropRec.GetValue(196, i, ref iVal);
                    m_RegistCamInfos[i].TimeZone = iVal;
                }
            }
            // Shows page 0 without validation, since m_showFirstTime is still true.
            ChangeItemPage(m_curPageNo);
        }

        /// <summary>
        /// リンクラベルをクリック時の処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生情報</param>
        private void ClickedLinkLabel(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel ll = (LinkLabel)sender;
            // The Tag is the page index 0..3 set in the constructor.
            ChangeItemPage((int)ll.Tag);
        }

        /// <summary>
        /// メーカーコンボボックスの値変更時の処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生情報</param>
        private void MakerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt comboBox = (ComboBoxExt)sender;
            // The maker's internal value is passed on, and CreateModelByMaker uses it directly as
            // a position into the cached model table.
            int id = comboBox.GetInternalVal();
            // The Tag is the absolute channel set in ChangeItemPage.
            int ch = (int)comboBox.Tag;
            // CreateModelByMaker ends by setting SelectedIndex 0 on this row's model combo, which
            // can raise ModelComboBox_SelectedIndexChanged for the same row.
            CreateModelByMaker(ch, id);
        }

        /// <summary>
        /// カメラ品番コンボボックスの値変更時の処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生情報</param>
        private void ModelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt comboBox = (ComboBoxExt)sender;
            // The internal value is the model id. It is used both as the compression cache key
            // and, cast to RecRegstCam, for the port rule.
            int id = comboBox.GetInternalVal();
            int ch = (int)comboBox.Tag;
            // The compression list is rebuilt before the port box state is set. A model with no
            // cached compressions leaves the old list in place.
            CreateCompressByModel(ch, id);
            // Maps the absolute channel held in the Tag back to its row on the current page (ch
            // mod 16). For example, ch 37 gives 37 - 2*16 = 5, the sixth row of the third page.
            int fch = ch - (((int)(ch / (int)NumDefines.CamRowNum)) * (int)NumDefines.CamRowNum);
            // Port entry is enabled or disabled per row, depending on whether the chosen model
            // allows a settable network port.
            m_FormItemInfos[fch].TxtPortNo.Enabled = MainApp.PropRec.IsSettableCamNetPort((RecRegstCam)id);
        }

        /// <summary>
        /// 表示ページを切り替える
        /// </summary>
        /// <param name="pageIndex">ページ</param>
        private void ChangeItemPage(int pageIndex)
        {
            // The first call from Load only fills the page. Every later page switch first
            // validates the visible page and copies it into m_RegistCamInfos. If validation fails,
            // the dialog stays on the current page and nothing is stored.
            if (!m_showFirstTime)
            {
                if (!CheckProperties())
                {
                    return;
                }
                SaveProperties();
            }
            int startCh;
            int endCh;
            // For example, pageIndex 2 gives startCh 32 and endCh 48, and the labels show channels
            // 33 to 48.
            startCh = pageIndex * (int)NumDefines.CamRowNum;
            endCh = startCh + (int)NumDefines.CamRowNum;
            for (int i = 0; i < this.m_FormItemInfos.Length; ++i)
            {
                // Tags hold the absolute channel (page*16 + row), which the maker and model
                // handlers read back. They must be updated before any value is set below, because
                // setting values can raise those handlers.
                m_FormItemInfos[i].ComboMaker.Tag = startCh + i;
                m_FormItemInfos[i].ComboModel.Tag = startCh + i;
                // Channel labels are 1-based, while the Tags and array indexes are 0-based.
                m_FormItemInfos[i].LabelCh.Text = (startCh + i + 1).ToString();
            }
            // Every link is first reset to enabled, so the marker from the previous page is
            // cleared before the new one is set.
            for (int ll = 0; ll < this.m_LnkLabels.Length; ll++)
            {
                for (int lc = 0; lc < this.m_LnkLabels[ll].Links.Count; lc++)
                {
                    m_LnkLabels[ll].Links[lc].Enabled = true;
                }
                this.m_LnkLabels[ll].TabStop = true;
                this.m_LnkLabels[ll].LinkBehavior = LinkBehavior.SystemDefault;
            }
            // The link for the shown page is disabled and not underlined, so it acts as the
            // current-page marker.
            for (int lc = 0; lc < this.m_LnkLabels[pageIndex].Links.Count; lc++)
            {
                this.m_LnkLabels[pageIndex].Links[lc].Enabled = false;
            }
            this.m_LnkLabels[pageIndex].TabStop = false;
            this.m_LnkLabels[pageIndex].LinkBehavior = LinkBehavior.NeverUnderline;
            // Set only after the check and store above, so they work on the page being left, not
            // the one being opened.
            this.m_curPageNo = pageIndex;
            // i1 walks the absolute channel index in m_RegistCamInfos, and i2 walks the row index
            // 0..15.
            int i1 = startCh;
            int i2 = 0;
            // Reads 16 entries from startCh. m_RegistCamInfos must hold at least (pageIndex+1)*16
            // entries, which is 64 for the fourth page.
            while (i1 < endCh)
            {
                // Order matters here. The model list is rebuilt for the maker before the model is
                // set, and the compression list is rebuilt for the model before the compression is
                // set. Otherwise the saved values would not be found in the lists.
                m_FormItemInfos[i2].ComboMaker.SetInternalVal(m_RegistCamInfos[i1].Maker);
                // The absolute channel i1 is passed here. CreateModelByMaker reduces it to the
                // same row i2 with the modulo-16 step.
                CreateModelByMaker(i1, m_RegistCamInfos[i1].Maker);
                m_FormItemInfos[i2].ComboModel.SetInternalVal(m_RegistCamInfos[i1].Model);
                // This direct call rebuilds the compression list but leaves the port box's Enabled
                // state alone. That state changes only when the model handler runs.
                CreateCompressByModel(i1, m_RegistCamInfos[i1].Model);
                m_FormItemInfos[i2].ComboComp.SetInternalVal(m_RegistCamInfos[i1].Compress);
                m_FormItemInfos[i2].TxtAddr.Text = m_RegistCamInfos[i1].Addr;
                // The port is shown as decimal text. SaveProperties parses it back with int.Parse.
                m_FormItemInfos[i2].TxtPortNo.Text = m_RegistCamInfos[i1].PortNo.ToString();
                m_FormItemInfos[i2].ComboGroup.SetInternalVal(m_RegistCamInfos[i1].Group);
                m_FormItemInfos[i2].TxtCamTitle.Text = m_RegistCamInfos[i1].CamTitle;
                m_FormItemInfos[i2].TxtUser.Text = m_RegistCamInfos[i1].User;
                m_FormItemInfos[i2].TxtPass.Text = m_RegistCamInfos[i1].Pass;
                m_FormItemInfos[i2].ComboTmZone.SetInternalVal(m_RegistCamInfos[i1].TimeZone);
                i1++;
                i2++;
            }
            // From here on, every page change and Save runs the validation first.
            this.m_showFirstTime = false;
        }

        /// <summary>
        /// 設定値の有効性を判定する
        /// </summary>
        /// <returns></returns>
        protected bool CheckProperties()
        {
            // Only the 16 rows of the page now shown are checked, covering channels startCh to
            // startCh+15. Other pages were checked when they were left.
            int startCh = this.m_curPageNo * (int)NumDefines.CamRowNum;
            int endCh = startCh + (int)NumDefines.CamRowNum;
            int pv;
            int sCh = startCh;
            int iCh = 0;
            while (sCh < endCh)
            {
                // Validation stops at the first failing field of the first failing row.
                // CommonControl.Error receives the control to point at and the code, and false is
                // returned.
                pv = MainApp.PropRec.CheckValue(186, m_FormItemInfos[iCh].ComboMaker.GetInternalVal());
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboMaker, pv);
                    return false;
                }
                // Model and compression must be both chosen or both 0 (unset).
                if (m_FormItemInfos[iCh].ComboModel.GetInternalVal() != 0 &&
                    m_FormItemInfos[iCh].ComboComp.GetInternalVal() == 0)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboModel, pv);
                    return false;
                }
                // This is the second half of the pairing rule: a compression without a model is
                // rejected, and the model combo is reported.
                if (m_FormItemInfos[iCh].ComboModel.GetInternalVal() == 0 &&
                    m_FormItemInfos[iCh].ComboComp.GetInternalVal() != 0)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboModel, pv);
                    return false;
                }
                // The model is checked with the same language and maker context that was used to
                // load the model list in Load.
                pv = MainApp.PropRec.CheckValue(188,
                    (int)AcCommon.SharedInstance.Language,
                    m_FormItemInfos[iCh].ComboMaker.GetInternalVal(),
                    m_FormItemInfos[iCh].ComboModel.GetInternalVal());
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboModel, pv);
                    return false;
                }
                // A compression value is valid only in the context of its model, so both values
                // are passed.
                pv = MainApp.PropRec.CheckValue(189,
                    m_FormItemInfos[iCh].ComboModel.GetInternalVal(),
                    m_FormItemInfos[iCh].ComboComp.GetInternalVal());
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboComp, pv);
                    return false;
                }

                // A negative result means the model and compression pair has no combined code. The
                // negative value is passed on as the error code.
                int ModelComp = MainApp.PropRec.ConvertCamModelCompress(m_FormItemInfos[iCh].ComboModel.GetInternalVal(), m_FormItemInfos[iCh].ComboComp.GetInternalVal());
                if (0 > ModelComp)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboModel, ModelComp);
                    return false;
                }

                // pv starts as an error. An empty address passes only when both model and
                // compression are 0, so a row with a model must have an address.
                pv = 1;
                if (String.IsNullOrEmpty(m_FormItemInfos[iCh].TxtAddr.Text) == false)
                {
                    if (m_FormItemInfos[iCh].ComboModel.GetInternalVal() == 0)
                    {
                        CommonControl.Error(this, m_FormItemInfos[iCh].ComboModel, pv);
                        return false; 
                    }
                    if (m_FormItemInfos[iCh].ComboModel.GetInternalVal() == 0)
                    {
                        CommonControl.Error(this, m_FormItemInfos[iCh].ComboComp, pv);
                        return false;
                    }
                    // A non-empty address is accepted only with a model chosen, and is then
                    // checked by the property rules.
                    pv = MainApp.PropRec.CheckValue(190, m_FormItemInfos[iCh].TxtAddr.Text);
                }
                else if (m_FormItemInfos[iCh].ComboModel.GetInternalVal() == 0 && 
                    m_FormItemInfos[iCh].ComboComp.GetInternalVal() == 0)
                {
                    // An empty address passes only on a row with neither a model nor a
                    // compression. For example, model 0, compression 0 and address "" give pv 0,
                    // while model 5 with address "" keeps pv at 1 and the address box is reported.
                    pv = 0;
                }
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].TxtAddr, pv);
                    return false;
                }

                // An empty port is always rejected. Only non-empty text is checked by the property
                // rules.
                pv = 1;
                if (String.IsNullOrEmpty(m_FormItemInfos[iCh].TxtPortNo.Text) == false)
                {
                    // The port is validated as text, which also covers text that int.Parse in
                    // SaveProperties could not read.
                    pv = MainApp.PropRec.CheckValue(191, m_FormItemInfos[iCh].TxtPortNo.Text);
                }
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].TxtPortNo, pv);
                    return false;
                }
                // Group is validated only when a group is selected. An unselected group is not an
                // error.
                if (0 <= m_FormItemInfos[iCh].ComboGroup.SelectedIndex)
                {
                    pv = MainApp.PropRec.CheckValue(192, m_FormItemInfos[iCh].ComboGroup.GetInternalVal());
                    if (0 != pv)
                    {
                        CommonControl.Error(this, m_FormItemInfos[iCh].ComboGroup, pv);
                        return false;
                    }
                }

                // The camera title is required. Empty text is rejected.
                pv = 1;
                if (String.IsNullOrEmpty(m_FormItemInfos[iCh].TxtCamTitle.Text) == false)
                {
                    pv = MainApp.PropRec.CheckValue(193, m_FormItemInfos[iCh].TxtCamTitle.Text);
                }
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].TxtCamTitle, pv);
                    return false;
                }

                // User name and password are checked even when empty, so whether empty text passes
                // is left to CheckValue.
                pv = MainApp.PropRec.CheckValue(194, m_FormItemInfos[iCh].TxtUser.Text);
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].TxtUser, pv);
                    return false;
                }
 
                pv = MainApp.PropRec.CheckValue(195, m_FormItemInfos[iCh].TxtPass.Text);
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].TxtPass, pv);
                    return false;
                }

                // Unlike the group, the time zone is checked whether or not an item is selected.
                pv = MainApp.PropRec.CheckValue(196, m_FormItemInfos[iCh].ComboTmZone.GetInternalVal());
                if (0 != pv)
                {
                    CommonControl.Error(this, m_FormItemInfos[iCh].ComboTmZone, pv);
                    return false;
                }
                // sCh only bounds the loop, and iCh selects the row record.
                sCh++;
                iCh++;
            }
            // True is returned only after all 16 rows of the page pass every check.
            return true;
        }

        /// <summary>
        /// 有効な設定値としてパラメータ変数に設定する
        /// </summary>
        protected void SaveProperties()
        {
            // Rows map back to absolute entries. For example, page 1 row 0 is written to
            // m_RegistCamInfos[16], and row 15 to index 31.
            int startCh = this.m_curPageNo * (int)NumDefines.CamRowNum;
            int endCh = startCh + (int)NumDefines.CamRowNum;
            int sCh = startCh;
            int iCh = 0;
            while (sCh < endCh)
            {
                // Maker, model and compression are taken from the combos' internal values, not
                // from their display text.
                m_RegistCamInfos[sCh].Maker = this.m_FormItemInfos[iCh].ComboMaker.GetInternalVal();
                m_RegistCamInfos[sCh].Model = this.m_FormItemInfos[iCh].ComboModel.GetInternalVal();
                m_RegistCamInfos[sCh].Compress = this.m_FormItemInfos[iCh].ComboComp.GetInternalVal();
                // The combined model and compression code is stored alongside its two parts.
                m_RegistCamInfos[sCh].ModelComp = 
                    MainApp.PropRec.ConvertCamModelCompress(m_RegistCamInfos[sCh].Model, m_RegistCamInfos[sCh].Compress);
                // Address, title, user and password are stored as the raw text in the boxes.
                m_RegistCamInfos[sCh].Addr = this.m_FormItemInfos[iCh].TxtAddr.Text;
                // Both callers run CheckProperties first, which rejects an empty port and checks
                // its text before it is parsed here.
                m_RegistCamInfos[sCh].PortNo = int.Parse(this.m_FormItemInfos[iCh].TxtPortNo.Text);
                // With no group or time zone selected, the previously stored value is kept.
                if (0 <= m_FormItemInfos[iCh].ComboGroup.SelectedIndex)
                {
                    m_RegistCamInfos[sCh].Group = this.m_FormItemInfos[iCh].ComboGroup.GetInternalVal();
                }
                m_RegistCamInfos[sCh].CamTitle = this.m_FormItemInfos[iCh].TxtCamTitle.Text;
                m_RegistCamInfos[sCh].User = this.m_FormItemInfos[iCh].TxtUser.Text;
                m_RegistCamInfos[sCh].Pass = this.m_FormItemInfos[iCh].TxtPass.Text;
                // As with the group, an unselected time zone keeps the stored value.
                if (0 <= m_FormItemInfos[iCh].ComboTmZone.SelectedIndex)
                {
                    m_RegistCamInfos[sCh].TimeZone = this.m_FormItemInfos[iCh].ComboTmZone.GetInternalVal();
                }
                sCh++;
                iCh++;
            }
        }

        /// <summary>
        /// カメラ品番を作成する
        /// </summary>
        /// <param name="ch">チャンネル</param>
        /// <param name="maker">メーカー</param>
        protected void CreateModelByMaker(int ch, int maker)
        {
            int c = ch;
            // Channels 0..15 are already row numbers. Higher channels are reduced to their row on
            // the shown page.
            if (ch >= (int)NumDefines.CamRowNum)
            {
                // Same channel-to-row reduction as in the model handler. For example, ch 50 gives
                // 50 - 3*16 = 2. Channels 0..15 skip the division and are used as they are.
                c = ch - (((int)(ch / (int)NumDefines.CamRowNum)) * (int)NumDefines.CamRowNum);
            }
            // Clearing drops the row's current model selection, so a saved model must be set again
            // after the rebuild.
            this.m_FormItemInfos[c].ComboModel.Clear();
            // The maker value is used directly as an index into the per-maker model table. It must
            // therefore be a position 0..makerCount-1 in the order the makers were loaded.
            for (int i = 0; i < m_CmbItemMakerModels[maker].Length; ++i)
            {
                // The rows share the cached item objects. Each row's combo gets the same instances
                // rather than new items.
                this.m_FormItemInfos[c].ComboModel.Add(m_CmbItemMakerModels[maker][i]);
            }
            // Rebuilding the list always leaves the first model selected. Callers that restore a
            // saved model must set it after this call.
            this.m_FormItemInfos[c].ComboModel.SelectedIndex = 0;
        }

        /// <summary>
        /// 圧縮方式を作成する
        /// </summary>
        /// <param name="ch">チャンネル</param>
        /// <param name="model">カメラ品番</param>
        protected void CreateCompressByModel(int ch, int model)
        {
            // A model with no cached compression list leaves the row's compression combo as it
            // was.
            if (m_CmbItemModelComps.ContainsKey(model) == false)
            {
                return;
            }
            // The cached value is the collection built for this model in Load.
            ComboBox.ObjectCollection comps = (ComboBox.ObjectCollection)m_CmbItemModelComps[model];
            int c = ch;
            if (ch >= (int)NumDefines.CamRowNum)
            {
                // This is the same channel-to-row reduction, so ch 20 gives row 4.
                c = ch - (((int)(ch / (int)NumDefines.CamRowNum)) * (int)NumDefines.CamRowNum);
            }
            this.m_FormItemInfos[c].ComboComp.Clear();
            for (int i = 0; i < comps.Count; ++i)
            {
                // Items are re-added one by one from the cache, so the row's list follows the
                // cached order.
                this.m_FormItemInfos[c].ComboComp.Add(comps[i]);
            }
            // Rebuilding always selects the first compression. A saved value has to be applied
            // after this call.
            this.m_FormItemInfos[c].ComboComp.SelectedIndex = 0;
        }
        /// <summary>
        /// 設定保存クリック時の処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生情報</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open on the current page with nothing stored, after
            // CommonControl.Error has reported the field.
            if (!this.CheckProperties())
            {
                return;
            }
            // Stores only the visible page. Other pages were stored when the user left them.
            SaveProperties();
            // Setting DialogResult on a modally shown form closes it. The caller can then read
            // every page's values through RegistCamInfos.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// リソースをクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it can be null here and the check
            // is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelRegCamTbl = new System.Windows.Forms.Panel();
            this.panelCtls = new System.Windows.Forms.Panel();
            this.labelChNo = new LabelExt();
            this.panelPass = new System.Windows.Forms.Panel();
            this.txtPass = new TextBoxExt();
            this.panelUser = new System.Windows.Forms.Panel();
            this.txtUser = new TextBoxExt();
            this.panelMaker = new System.Windows.Forms.Panel();
            this.comboMaker = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelCamTitle = new System.Windows.Forms.Panel();
            this.txtCamTitle = new TextBoxExt();
            this.panelModel = new System.Windows.Forms.Panel();
            this.comboModel = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelPortNo = new System.Windows.Forms.Panel();
            this.txtPortNo = new TextBoxExt();
            this.panelComp = new System.Windows.Forms.Panel();
            this.comboComp = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelAddr = new System.Windows.Forms.Panel();
            this.txtAddr = new TextBoxExt();
            this.panelGroup = new System.Windows.Forms.Panel();
            this.comboGroup = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.panelTmZone = new System.Windows.Forms.Panel();
            this.comboTmZone = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.labelTmZone = new LabelExt();
            this.labelPass = new LabelExt();
            this.labelUser = new LabelExt();
            this.labelCamTitle = new LabelExt();
            this.labelGroup = new LabelExt();
            this.labelPortNo = new LabelExt();
            this.labelAddr = new LabelExt();
            this.labelComp = new LabelExt();
            this.labelModel = new LabelExt();
            this.labelMaker = new LabelExt();
            this.labelCh = new LabelExt();
            this.panelPageLink = new System.Windows.Forms.Panel();
            this.linkLabelPage4 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage3 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage2 = new System.Windows.Forms.LinkLabel();
            this.linkLabelPage1 = new System.Windows.Forms.LinkLabel();
            this.panelRegCamTbl.SuspendLayout();
            this.panelCtls.SuspendLayout();
            this.panelPass.SuspendLayout();
            this.panelUser.SuspendLayout();
            this.panelMaker.SuspendLayout();
            this.panelCamTitle.SuspendLayout();
            this.panelModel.SuspendLayout();
            this.panelPortNo.SuspendLayout();
            this.panelComp.SuspendLayout();
            this.panelAddr.SuspendLayout();
            this.panelGroup.SuspendLayout();
            this.panelTmZone.SuspendLayout();
            this.panelPageLink.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(925, 561);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.Location = new System.Drawing.Point(830, 561);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "設定保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelRegCamTbl
            // 
            this.panelRegCamTbl.Controls.Add(this.panelCtls);
            this.panelRegCamTbl.Controls.Add(this.labelTmZone);
            this.panelRegCamTbl.Controls.Add(this.labelPass);
            this.panelRegCamTbl.Controls.Add(this.labelUser);
            this.panelRegCamTbl.Controls.Add(this.labelCamTitle);
            this.panelRegCamTbl.Controls.Add(this.labelGroup);
            this.panelRegCamTbl.Controls.Add(this.labelPortNo);
            this.panelRegCamTbl.Controls.Add(this.labelAddr);
            this.panelRegCamTbl.Controls.Add(this.labelComp);
            this.panelRegCamTbl.Controls.Add(this.labelModel);
            this.panelRegCamTbl.Controls.Add(this.labelMaker);
            this.panelRegCamTbl.Controls.Add(this.labelCh);
            this.panelRegCamTbl.Location = new System.Drawing.Point(2, 20);
            this.panelRegCamTbl.Name = "panelRegCamTbl";
            this.panelRegCamTbl.Size = new System.Drawing.Size(1011, 524);
            this.panelRegCamTbl.TabIndex = 0;
            // 
            // panelCtls
            // 
            this.panelCtls.Controls.Add(this.labelChNo);
            this.panelCtls.Controls.Add(this.panelPass);
            this.panelCtls.Controls.Add(this.panelUser);
            this.panelCtls.Controls.Add(this.panelMaker);
            this.panelCtls.Controls.Add(this.panelCamTitle);
            this.panelCtls.Controls.Add(this.panelModel);
            this.panelCtls.Controls.Add(this.panelPortNo);
            this.panelCtls.Controls.Add(this.panelComp);
            this.panelCtls.Controls.Add(this.panelAddr);
            this.panelCtls.Controls.Add(this.panelGroup);
            this.panelCtls.Controls.Add(this.panelTmZone);
            this.panelCtls.Location = new System.Drawing.Point(1, 36);
            this.panelCtls.Name = "panelCtls";
            this.panelCtls.Size = new System.Drawing.Size(1023, 30);
            this.panelCtls.TabIndex = 0;
            // 
            // labelChNo
            // 
            this.labelChNo.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelChNo.ForeColor = System.Drawing.Color.White;
            this.labelChNo.Location = new System.Drawing.Point(3, 0);
            this.labelChNo.Name = "labelChNo";
            this.labelChNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelChNo.Size = new System.Drawing.Size(64, 29);
            this.labelChNo.TabIndex = 0;
            this.labelChNo.Text = "1";
            this.labelChNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPass
            // 
            this.panelPass.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPass.Controls.Add(this.txtPass);
            this.panelPass.Location = new System.Drawing.Point(823, 0);
            this.panelPass.Name = "panelPass";
            this.panelPass.Size = new System.Drawing.Size(89, 29);
            this.panelPass.TabIndex = 9;
            // 
            // txtPass
            // 
            this.txtPass.EnableCopyPaste = true;
            this.txtPass.LimitedMode = true;
            this.txtPass.Location = new System.Drawing.Point(4, 5);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(81, 20);
            this.txtPass.TabIndex = 0;
            this.txtPass.ValidCharcters = "";
            // 
            // panelUser
            // 
            this.panelUser.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelUser.Controls.Add(this.txtUser);
            this.panelUser.Location = new System.Drawing.Point(734, 0);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(88, 29);
            this.panelUser.TabIndex = 8;
            // 
            // txtUser
            // 
            this.txtUser.EnableCopyPaste = true;
            this.txtUser.LimitedMode = true;
            this.txtUser.Location = new System.Drawing.Point(4, 5);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(80, 20);
            this.txtUser.TabIndex = 0;
            this.txtUser.ValidCharcters = "";
            // 
            // panelMaker
            // 
            this.panelMaker.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelMaker.Controls.Add(this.comboMaker);
            this.panelMaker.Location = new System.Drawing.Point(67, 0);
            this.panelMaker.Name = "panelMaker";
            this.panelMaker.Size = new System.Drawing.Size(94, 29);
            this.panelMaker.TabIndex = 1;
            // 
            // comboMaker
            // 
            this.comboMaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMaker.FormattingEnabled = true;
            this.comboMaker.Location = new System.Drawing.Point(4, 4);
            this.comboMaker.Name = "comboMaker";
            this.comboMaker.Size = new System.Drawing.Size(87, 21);
            this.comboMaker.TabIndex = 0;
            // 
            // panelCamTitle
            // 
            this.panelCamTitle.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelCamTitle.Controls.Add(this.txtCamTitle);
            this.panelCamTitle.Location = new System.Drawing.Point(618, 0);
            this.panelCamTitle.Name = "panelCamTitle";
            this.panelCamTitle.Size = new System.Drawing.Size(115, 29);
            this.panelCamTitle.TabIndex = 7;
            // 
            // txtCamTitle
            // 
            this.txtCamTitle.EnableCopyPaste = true;
            this.txtCamTitle.LimitedMode = true;
            this.txtCamTitle.Location = new System.Drawing.Point(5, 4);
            this.txtCamTitle.Name = "txtCamTitle";
            this.txtCamTitle.Size = new System.Drawing.Size(106, 20);
            this.txtCamTitle.TabIndex = 0;
            this.txtCamTitle.ValidCharcters = "";
            // 
            // panelModel
            // 
            this.panelModel.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelModel.Controls.Add(this.comboModel);
            this.panelModel.Location = new System.Drawing.Point(162, 0);
            this.panelModel.Name = "panelModel";
            this.panelModel.Size = new System.Drawing.Size(119, 29);
            this.panelModel.TabIndex = 2;
            // 
            // comboModel
            // 
            this.comboModel.DropDownHeight = 420;
            this.comboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboModel.FormattingEnabled = true;
            this.comboModel.IntegralHeight = false;
            this.comboModel.Location = new System.Drawing.Point(4, 4);
            this.comboModel.Name = "comboModel";
            this.comboModel.Size = new System.Drawing.Size(111, 21);
            this.comboModel.TabIndex = 0;
            // 
            // panelPortNo
            // 
            this.panelPortNo.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelPortNo.Controls.Add(this.txtPortNo);
            this.panelPortNo.Location = new System.Drawing.Point(491, 0);
            this.panelPortNo.Name = "panelPortNo";
            this.panelPortNo.Size = new System.Drawing.Size(69, 29);
            this.panelPortNo.TabIndex = 5;
            // 
            // txtPortNo
            // 
            this.txtPortNo.EnableCopyPaste = true;
            this.txtPortNo.LimitedMode = true;
            this.txtPortNo.Location = new System.Drawing.Point(5, 5);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(60, 20);
            this.txtPortNo.TabIndex = 0;
            this.txtPortNo.ValidCharcters = "";
            // 
            // panelComp
            // 
            this.panelComp.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelComp.Controls.Add(this.comboComp);
            this.panelComp.Location = new System.Drawing.Point(282, 0);
            this.panelComp.Name = "panelComp";
            this.panelComp.Size = new System.Drawing.Size(94, 29);
            this.panelComp.TabIndex = 3;
            // 
            // comboComp
            // 
            this.comboComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboComp.FormattingEnabled = true;
            this.comboComp.Location = new System.Drawing.Point(5, 4);
            this.comboComp.Name = "comboComp";
            this.comboComp.Size = new System.Drawing.Size(85, 21);
            this.comboComp.TabIndex = 0;
            // 
            // panelAddr
            // 
            this.panelAddr.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelAddr.Controls.Add(this.txtAddr);
            this.panelAddr.Location = new System.Drawing.Point(377, 0);
            this.panelAddr.Name = "panelAddr";
            this.panelAddr.Size = new System.Drawing.Size(113, 29);
            this.panelAddr.TabIndex = 4;
            // 
            // txtAddr
            // 
            this.txtAddr.EnableCopyPaste = true;
            this.txtAddr.LimitedMode = true;
            this.txtAddr.Location = new System.Drawing.Point(5, 5);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(104, 20);
            this.txtAddr.TabIndex = 0;
            this.txtAddr.ValidCharcters = "";
            // 
            // panelGroup
            // 
            this.panelGroup.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelGroup.Controls.Add(this.comboGroup);
            this.panelGroup.Location = new System.Drawing.Point(561, 0);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(56, 29);
            this.panelGroup.TabIndex = 6;
            // 
            // comboGroup
            // 
            this.comboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGroup.FormattingEnabled = true;
            this.comboGroup.Location = new System.Drawing.Point(4, 4);
            this.comboGroup.Name = "comboGroup";
            this.comboGroup.Size = new System.Drawing.Size(48, 21);
            this.comboGroup.TabIndex = 0;
            // 
            // panelTmZone
            // 
            this.panelTmZone.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panelTmZone.Controls.Add(this.comboTmZone);
            this.panelTmZone.Location = new System.Drawing.Point(913, 0);
            this.panelTmZone.Name = "panelTmZone";
            this.panelTmZone.Size = new System.Drawing.Size(95, 29);
            this.panelTmZone.TabIndex = 10;
            // 
            // comboTmZone
            // 
            this.comboTmZone.DropDownHeight = 510;
            this.comboTmZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTmZone.FormattingEnabled = true;
            this.comboTmZone.IntegralHeight = false;
            this.comboTmZone.Location = new System.Drawing.Point(4, 4);
            this.comboTmZone.Name = "comboTmZone";
            this.comboTmZone.Size = new System.Drawing.Size(87, 21);
            this.comboTmZone.TabIndex = 0;
            // 
            // labelTmZone
            // 
            this.labelTmZone.AutoEllipsis = true;
            this.labelTmZone.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelTmZone.ForeColor = System.Drawing.Color.White;
            this.labelTmZone.Location = new System.Drawing.Point(914, 0);
            this.labelTmZone.Name = "labelTmZone";
            this.labelTmZone.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTmZone.Size = new System.Drawing.Size(95, 34);
            this.labelTmZone.TabIndex = 10;
            this.labelTmZone.Text = "タイムゾーン";
            this.labelTmZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPass
            // 
            this.labelPass.AutoEllipsis = true;
            this.labelPass.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPass.ForeColor = System.Drawing.Color.White;
            this.labelPass.Location = new System.Drawing.Point(824, -1);
            this.labelPass.Name = "labelPass";
            this.labelPass.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPass.Size = new System.Drawing.Size(89, 35);
            this.labelPass.TabIndex = 10;
            this.labelPass.Text = "パスワード";
            this.labelPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUser
            // 
            this.labelUser.AutoEllipsis = true;
            this.labelUser.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelUser.ForeColor = System.Drawing.Color.White;
            this.labelUser.Location = new System.Drawing.Point(735, 0);
            this.labelUser.Name = "labelUser";
            this.labelUser.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelUser.Size = new System.Drawing.Size(88, 34);
            this.labelUser.TabIndex = 10;
            this.labelUser.Text = "ユーザー名";
            this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCamTitle
            // 
            this.labelCamTitle.AutoEllipsis = true;
            this.labelCamTitle.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelCamTitle.ForeColor = System.Drawing.Color.White;
            this.labelCamTitle.Location = new System.Drawing.Point(619, 0);
            this.labelCamTitle.Name = "labelCamTitle";
            this.labelCamTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCamTitle.Size = new System.Drawing.Size(115, 34);
            this.labelCamTitle.TabIndex = 10;
            this.labelCamTitle.Text = "カメラタイトル";
            this.labelCamTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGroup
            // 
            this.labelGroup.AutoEllipsis = true;
            this.labelGroup.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelGroup.ForeColor = System.Drawing.Color.White;
            this.labelGroup.Location = new System.Drawing.Point(562, 0);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelGroup.Size = new System.Drawing.Size(56, 34);
            this.labelGroup.TabIndex = 10;
            this.labelGroup.Text = "グループ";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPortNo
            // 
            this.labelPortNo.AutoEllipsis = true;
            this.labelPortNo.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelPortNo.ForeColor = System.Drawing.Color.White;
            this.labelPortNo.Location = new System.Drawing.Point(492, 0);
            this.labelPortNo.Name = "labelPortNo";
            this.labelPortNo.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.labelPortNo.Size = new System.Drawing.Size(69, 34);
            this.labelPortNo.TabIndex = 10;
            this.labelPortNo.Text = "ポート番号";
            this.labelPortNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAddr
            // 
            this.labelAddr.AutoEllipsis = true;
            this.labelAddr.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelAddr.ForeColor = System.Drawing.Color.White;
            this.labelAddr.Location = new System.Drawing.Point(378, 0);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAddr.Size = new System.Drawing.Size(113, 34);
            this.labelAddr.TabIndex = 10;
            this.labelAddr.Text = "アドレス";
            this.labelAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelComp
            // 
            this.labelComp.AutoEllipsis = true;
            this.labelComp.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelComp.ForeColor = System.Drawing.Color.White;
            this.labelComp.Location = new System.Drawing.Point(283, 0);
            this.labelComp.Name = "labelComp";
            this.labelComp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelComp.Size = new System.Drawing.Size(94, 34);
            this.labelComp.TabIndex = 10;
            this.labelComp.Text = "圧縮方式";
            this.labelComp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModel
            // 
            this.labelModel.AutoEllipsis = true;
            this.labelModel.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelModel.ForeColor = System.Drawing.Color.White;
            this.labelModel.Location = new System.Drawing.Point(163, 0);
            this.labelModel.Name = "labelModel";
            this.labelModel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelModel.Size = new System.Drawing.Size(119, 34);
            this.labelModel.TabIndex = 10;
            this.labelModel.Text = "カメラ品番";
            this.labelModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMaker
            // 
            this.labelMaker.AutoEllipsis = true;
            this.labelMaker.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelMaker.ForeColor = System.Drawing.Color.White;
            this.labelMaker.Location = new System.Drawing.Point(68, 0);
            this.labelMaker.Name = "labelMaker";
            this.labelMaker.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMaker.Size = new System.Drawing.Size(94, 34);
            this.labelMaker.TabIndex = 10;
            this.labelMaker.Text = "メーカー";
            this.labelMaker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCh
            // 
            this.labelCh.AutoEllipsis = true;
            this.labelCh.BackColor = System.Drawing.Color.FromArgb(35, 63, 96);
            this.labelCh.ForeColor = System.Drawing.Color.White;
            this.labelCh.Location = new System.Drawing.Point(3, 0);
            this.labelCh.Name = "labelCh";
            this.labelCh.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCh.Size = new System.Drawing.Size(64, 34);
            this.labelCh.TabIndex = 10;
            this.labelCh.Text = "カメラ";
            this.labelCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPageLink
            // 
            this.panelPageLink.Controls.Add(this.linkLabelPage4);
            this.panelPageLink.Controls.Add(this.linkLabelPage3);
            this.panelPageLink.Controls.Add(this.linkLabelPage2);
            this.panelPageLink.Controls.Add(this.linkLabelPage1);
            this.panelPageLink.Location = new System.Drawing.Point(392, 559);
            this.panelPageLink.Name = "panelPageLink";
            this.panelPageLink.Size = new System.Drawing.Size(233, 24);
            this.panelPageLink.TabIndex = 1;
            // 
            // linkLabelPage4
            // 
            this.linkLabelPage4.AutoSize = true;
            this.linkLabelPage4.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage4.LinkColor = System.Drawing.Color.White;
            this.linkLabelPage4.Location = new System.Drawing.Point(175, 2);
            this.linkLabelPage4.Name = "linkLabelPage4";
            this.linkLabelPage4.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage4.TabIndex = 3;
            this.linkLabelPage4.TabStop = true;
            this.linkLabelPage4.Text = "49 - 64";
            // 
            // linkLabelPage3
            // 
            this.linkLabelPage3.AutoSize = true;
            this.linkLabelPage3.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage3.LinkColor = System.Drawing.Color.White;
            this.linkLabelPage3.Location = new System.Drawing.Point(116, 2);
            this.linkLabelPage3.Name = "linkLabelPage3";
            this.linkLabelPage3.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage3.TabIndex = 2;
            this.linkLabelPage3.TabStop = true;
            this.linkLabelPage3.Text = "33 - 48";
            // 
            // linkLabelPage2
            // 
            this.linkLabelPage2.AutoSize = true;
            this.linkLabelPage2.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage2.LinkColor = System.Drawing.Color.White;
            this.linkLabelPage2.Location = new System.Drawing.Point(58, 1);
            this.linkLabelPage2.Name = "linkLabelPage2";
            this.linkLabelPage2.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPage2.TabIndex = 1;
            this.linkLabelPage2.TabStop = true;
            this.linkLabelPage2.Text = "17 - 32";
            // 
            // linkLabelPage1
            // 
            this.linkLabelPage1.AutoSize = true;
            this.linkLabelPage1.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelPage1.LinkColor = System.Drawing.Color.White;
            this.linkLabelPage1.Location = new System.Drawing.Point(7, 2);
            this.linkLabelPage1.Name = "linkLabelPage1";
            this.linkLabelPage1.Size = new System.Drawing.Size(43, 13);
            this.linkLabelPage1.TabIndex = 0;
            this.linkLabelPage1.TabStop = true;
            this.linkLabelPage1.Text = "1 - 16";
            // 
            // CamRegistForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(54, 83, 120);
            this.ClientSize = new System.Drawing.Size(1016, 610);
            this.Controls.Add(this.panelPageLink);
            this.Controls.Add(this.panelRegCamTbl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CamRegistForm";
            this.Load += new System.EventHandler(this.CamRegistForm_Load);
            this.panelRegCamTbl.ResumeLayout(false);
            this.panelCtls.ResumeLayout(false);
            this.panelPass.ResumeLayout(false);
            this.panelPass.PerformLayout();
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            this.panelMaker.ResumeLayout(false);
            this.panelCamTitle.ResumeLayout(false);
            this.panelCamTitle.PerformLayout();
            this.panelModel.ResumeLayout(false);
            this.panelPortNo.ResumeLayout(false);
            this.panelPortNo.PerformLayout();
            this.panelComp.ResumeLayout(false);
            this.panelAddr.ResumeLayout(false);
            this.panelAddr.PerformLayout();
            this.panelGroup.ResumeLayout(false);
            this.panelTmZone.ResumeLayout(false);
            this.panelPageLink.ResumeLayout(false);
            this.panelPageLink.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// This designer container is not assigned in InitializeComponent, which is why Dispose
        /// checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelRegCamTbl;
        private LabelExt labelCh;
        private LabelExt labelPortNo;
        private LabelExt labelAddr;
        private LabelExt labelComp;
        private LabelExt labelModel;
        private LabelExt labelMaker;
        private LabelExt labelTmZone;
        private LabelExt labelUser;
        private LabelExt labelCamTitle;
        private LabelExt labelGroup;
        /// <summary>
        /// This template channel label is cloned once per row, and ChangeItemPage replaces its text
        /// "1" on each clone.
        /// </summary>
        private LabelExt labelChNo;
        private System.Windows.Forms.Panel panelMaker;
        private System.Windows.Forms.Panel panelUser;
        private TextBoxExt txtUser;
        private System.Windows.Forms.Panel panelCamTitle;
        private TextBoxExt txtCamTitle;
        private System.Windows.Forms.Panel panelPortNo;
        private TextBoxExt txtPortNo;
        private System.Windows.Forms.Panel panelAddr;
        private TextBoxExt txtAddr;
        private System.Windows.Forms.Panel panelTmZone;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboTmZone;
        private System.Windows.Forms.Panel panelGroup;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboGroup;
        private System.Windows.Forms.Panel panelComp;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboComp;
        private System.Windows.Forms.Panel panelModel;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboModel;
        /// <summary>
        /// This template maker combo is filled in Load and cloned into every row. Its own value is
        /// set to the default maker before cloning.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMaker;
        private System.Windows.Forms.Panel panelPageLink;
        private System.Windows.Forms.LinkLabel linkLabelPage4;
        private System.Windows.Forms.LinkLabel linkLabelPage3;
        private System.Windows.Forms.LinkLabel linkLabelPage2;
        /// <summary>
        /// This first page link is given Tag 0 in the constructor and opens channels 1 to 16.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelPage1;
        /// <summary>
        /// This hidden template row holds the channel label and the ten field cells that Load
        /// clones for each of the 16 rows.
        /// </summary>
        private System.Windows.Forms.Panel panelCtls;
        private System.Windows.Forms.Panel panelPass;
        private TextBoxExt txtPass;
        private LabelExt labelPass;
    }
}
