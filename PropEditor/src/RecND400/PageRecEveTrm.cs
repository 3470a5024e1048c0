/*
 * Builds a terminal alarm editor page of 32 rows in two columns of 16, loads their values from
 * MainApp.PropRec, and writes back only the values that changed. The constructor hides the
 * designer's header and row panels, which serve only as templates. The Load handler clones those
 * templates into visible panels and records each row in m_almTrmSetting. SaveProperties depends on
 * that array, so it assumes Load has already run. Saving validates every row before writing any
 * value.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.PropEditor.Controller;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    /// <summary>
    /// PageRecEveTrm
    /// </summary>
    public partial class PageRecEveTrm : CommonPageSetup
    {
        #region definition

        /// <summary>
        ///   設定行コントロール
        /// </summary>
        /// 
        protected AlarmSetInfo[] m_almTrmSetting;
        protected LinkLabel[] m_pageLinks;

        /// <summary>
        /// NumOfPage must equal RowNum × ColumnNum (16 × 2 = 32). Load sizes the row array by
        /// NumOfPage and fills index j * RowNum + i for every cell, so a mismatch leaves null
        /// entries or runs past the array.
        /// </summary>
        protected enum NumDefines : int
        {
            Dummy = 0,
            RowNum = 16,
            ColumnNum = 2,
            NumOfPage = 32
        };

        /// <summary>
        /// ワード定義
        /// </summary>
        /// 
        protected enum WordIds : int
        {
            Dummy = 0,
            TrmAlarmTbl = 2232001,
            /// <summary>
            /// Trm shares its word id with TrmAlarmTbl, so the table heading and the column header
            /// show the same text.
            /// </summary>
            Trm = 2232001,
            RecCam = 2232002,
            Preset = 2232003,
            OutputTrm = 2232004,

            /// <summary>
            /// Only the template row label gets this word; Load replaces each row's label text with
            /// its row number.
            /// </summary>
            TrmNo = 2100014,
        };

        #endregion

        #region constructor
        
        
        /// <summary>
        /// PageRecEveTrm コンストラクタ
        /// </summary>
        public PageRecEveTrm()
        {
            // Must run first, because the designer creates the labels whose text is replaced
            // below.
            InitializeComponent();

            labelTrmAlarmTbl.Text = MainApp.WordCtrl.GetWord((int)WordIds.TrmAlarmTbl);
            labelTrm.Text = MainApp.WordCtrl.GetWord((int)WordIds.Trm);
            labelRecCam.Text = MainApp.WordCtrl.GetWord((int)WordIds.RecCam);
            labelPreset.Text = MainApp.WordCtrl.GetWord((int)WordIds.Preset);
            labelOutputTrm.Text = MainApp.WordCtrl.GetWord((int)WordIds.OutputTrm);

            labelTrmNo.Text = MainApp.WordCtrl.GetWord((int)WordIds.TrmNo);

            // The templates stay in the panel only as prototypes for Clone in Load; the copies go
            // into new panels, which are visible by default.
            panelTitle.Visible = false;
            panelCmdAlarmLst.Visible = false;
        }


        #endregion
 
        #region proparty function

        /// <summary>
        /// ロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageRecEveTrm_Load(object sender, EventArgs e)
        {
            int[] arrOption = null, opSpeed = null;
            Int32 ids = 0;

            // Adds one header panel per column, shifted right by the template's width; column 1
            // starts at x = 325 + 8 = 333 and shares the template's y.
            for (int j = 0; j < (int)NumDefines.ColumnNum; j++)
            {
                Panel panelTemp = new Panel();
                panelTemp.Location = new Point(j * panelTitle.Width + panelTitle.Location.X, panelTitle.Location.Y);
                panelTemp.Size = panelTitle.Size;
                panelTemp.BorderStyle = panelTitle.BorderStyle;

                LabelExt t_labelTrm = labelTrm.Clone();
                LabelExt t_labelRecCam = labelRecCam.Clone();
                LabelExt t_labelPreset = labelPreset.Clone();
                LabelExt t_labelOutputTrm = labelOutputTrm.Clone();

                panelTemp.Controls.Add(t_labelTrm);
                panelTemp.Controls.Add(t_labelRecCam);
                panelTemp.Controls.Add(t_labelPreset);
                panelTemp.Controls.Add(t_labelOutputTrm);

                this.panelTrmAlarmTbl.Controls.Add(panelTemp);
            }
            
            //* ４．２　RecEvent画面の設定
            //  *　４．２．８．２　コンボボックス「端子」
            //  *　４．２．８．３　コンボボックス「録画カメラ」
            m_almTrmSetting = new AlarmSetInfo[(int)NumDefines.NumOfPage];
            // Runs on the template txtPreset before the row loop below clones it.
            CommonControl.SetTextProperty((int)eAlarmEventPropID.ALMEVENT_TRM_PRESET, txtPreset);

            ids = (int)eAlarmEventPropID.ALMEVENT_TRM_CAM;
            // GetOption fills arrOption through ref, and each option is added to the template
            // combo before any row clones it. The same array is reused for the output terminal
            // list below.
            MainApp.PropRec.GetOption((int)ids, ref arrOption);
            for (int j = 0; j < arrOption.Length; j++)
            {
                comboRecCam.Add(arrOption[j], MainApp.PropRec.GetString((int)ids, arrOption[j]));
            }

                ids = (int)eAlarmEventPropID.ALMEVENT_OUTTRM;
                MainApp.PropRec.GetOption((int)ids, ref arrOption);
                for (int j = 0; j < arrOption.Length; j++)
                {
                    comboOutputTrm.Add(arrOption[j], MainApp.PropRec.GetString((int)ids, arrOption[j]));
                }

                //** データ設定 ** //
                for (int j = 0; j < (int)NumDefines.ColumnNum; j++)
                {
                    for (int i = 0; i < (int)NumDefines.RowNum; i++)
                    {
                        Panel panelTemp = new Panel();
                        // Each row panel is placed by column and row, with a 1-pixel gap between
                        // rows; for j = 1, i = 3 this gives x = 325 + 8 = 333 and y = 3 × (26 + 1)
                        // + 72 = 153.
                        panelTemp.Location = new Point(j * panelCmdAlarmLst.Width + panelCmdAlarmLst.Location.X, i * (panelCmdAlarmLst.Height + 1)+ panelCmdAlarmLst.Location.Y);
                        panelTemp.Size = panelCmdAlarmLst.Size;
                        panelTemp.BorderStyle = panelCmdAlarmLst.BorderStyle;

                        LabelExt t_labelIndex = labelTrmNo.Clone();
                        ComboBoxExt t_comboRecCam = comboRecCam.Clone();
                        TextBoxExt t_txtPreset = txtPreset.Clone();
                        ComboBoxExt t_comboOutTrm = comboOutputTrm.Clone();

                        panelTemp.Controls.Add(t_labelIndex);
                        panelTemp.Controls.Add(t_comboRecCam);
                        panelTemp.Controls.Add(t_txtPreset);
                        panelTemp.Controls.Add(t_comboOutTrm);
                        panelTrmAlarmTbl.Controls.Add(panelTemp);

                        // Index j * RowNum + i puts column 0 at entries 0–15 and column 1 at
                        // 16–31. The same index is the element number used to read and save this
                        // row's properties.
                        m_almTrmSetting[j * (int)NumDefines.RowNum + i] = new AlarmSetInfo(panelTemp, t_labelIndex, t_comboRecCam, t_txtPreset, t_comboOutTrm);

                        int t_int = 0;
                        ids = (int)eAlarmEventPropID.ALMEVENT_TRM_CAM;
                        // The camera value is read by ref into a local that starts at 0 for every
                        // row, then applied as the combo's internal value.
                        MainApp.PropRec.GetValue((int)ids, j * (int)NumDefines.RowNum + i, ref t_int);
                        m_almTrmSetting[j * (int)NumDefines.RowNum + i].ComboRecCam.SetInternalVal(t_int);

                        string t_str = null;
                        ids = (int)eAlarmEventPropID.ALMEVENT_TRM_PRESET;
                        MainApp.PropRec.GetValue((int)ids, j * (int)NumDefines.RowNum + i, ref t_str);
                        m_almTrmSetting[j * (int)NumDefines.RowNum + i].TxtPreset.Text = t_str;

                        int t_int2 = 0;
                        ids = (int)eAlarmEventPropID.ALMEVENT_OUTTRM;
                        MainApp.PropRec.GetValue((int)ids, j * (int)NumDefines.RowNum + i, ref t_int2);
                        m_almTrmSetting[j * (int)NumDefines.RowNum + i].ComboOutTrm.SetInternalVal(t_int2);

                    }
                }

            //** 出力 ** //
            for (int i = 0; i < m_almTrmSetting.Length; i++)
            {
                // Overwrites each row label with its 1-based position, 1 to 32, matching the entry
                // index plus one.
                int rIndex = i + 1;
                m_almTrmSetting[i].LabelIndex.Text = rIndex.ToString();
            }
        }

        /// <summary>
        /// 設定値保存処理
        /// </summary>
        /// <returns></returns>
        public override Boolean SaveProperties()
        {
            int ids = 0;

            // ** 保存前チェック ** //
            for (int i = 0; i < m_almTrmSetting.Length; i++)
            {

                ids = (int)eAlarmEventPropID.ALMEVENT_TRM_CAM;
                int error_id = MainApp.PropRec.CheckValue((int)ids, m_almTrmSetting[i].ComboRecCam.GetInternalVal());
                if (error_id != 0)
                {
                    CommonControl.Error(this, m_almTrmSetting[i].ComboRecCam, error_id);
                    return false;
                }

                ids = (int)eAlarmEventPropID.ALMEVENT_TRM_PRESET;
                // The preset check is passed the row's camera value along with the text, so the
                // same preset can pass or fail depending on the camera chosen.
                error_id = MainApp.PropRec.CheckValue((int)ids, m_almTrmSetting[i].ComboRecCam.GetInternalVal(), m_almTrmSetting[i].TxtPreset.Text);
                if (error_id != 0)
                {
                    CommonControl.Error(this, m_almTrmSetting[i].TxtPreset, error_id);
                    return false;
                }

                ids = (int)eAlarmEventPropID.ALMEVENT_OUTTRM;
                error_id = MainApp.PropRec.CheckValue((int)ids, m_almTrmSetting[i].ComboOutTrm.GetInternalVal());
                if (error_id != 0)
                {
                    CommonControl.Error(this, m_almTrmSetting[i].ComboOutTrm, error_id);
                    return false;
                }
            }
            // ** 保存実行 ** //

            for (int i = 0; i < m_almTrmSetting.Length; i++)
            { 
                int t_int = 0;
                ids = (int)eAlarmEventPropID.ALMEVENT_TRM_CAM;
                // Each stored value is read back and compared with the control. A value is written
                // only when it differs, and only then is IsChanged set, so a page with no edits
                // leaves the flag as it was.
                MainApp.PropRec.GetValue((int)ids, i, ref t_int);
                if (m_almTrmSetting[i].ComboRecCam.GetInternalVal() != t_int)
                {
                    // ** 値の設定 ** //
                    MainApp.PropRec.SetValue((int)ids, i, m_almTrmSetting[i].ComboRecCam.GetInternalVal());
                    // * 更新フラグ
                    MainApp.PropRec.IsChanged = true;
                }

                string t_str = null;
                ids = (int)eAlarmEventPropID.ALMEVENT_TRM_PRESET;
                MainApp.PropRec.GetValue((int)ids, i, ref t_str);
                if (m_almTrmSetting[i].TxtPreset.Text != t_str)
                {
                    // ** 値の設定 ** //
                    MainApp.PropRec.SetValue((int)ids, i, m_almTrmSetting[i].TxtPreset.Text);
                    // * 更新フラグ
                    MainApp.PropRec.IsChanged = true;
                }

                ids = (int)eAlarmEventPropID.ALMEVENT_OUTTRM;
                MainApp.PropRec.GetValue((int)ids, i, ref t_int);
                if (m_almTrmSetting[i].ComboOutTrm.GetInternalVal() != t_int)
                {
                    // ** 値の設定 ** //
                    MainApp.PropRec.SetValue((int)ids, i, m_almTrmSetting[i].ComboOutTrm.GetInternalVal());
                    // * 更新フラグ
                    MainApp.PropRec.IsChanged = true;
                }

           }
            // Reached only after all 32 rows have passed validation and every changed value has
            // been written.
            return true;
        }
        #endregion
    }
}
