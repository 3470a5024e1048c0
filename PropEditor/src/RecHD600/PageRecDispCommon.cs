/*
 * Builds a property page that loads recorder display settings from MainApp.PropRec into its
 * controls and writes them back on save. The constructor localizes the labels and builds two
 * lookups keyed by DispScreen: one checkbox per multi-screen layout, and an ordered array of
 * camera combo boxes per layout. The Load handler fills the combo items and reads the stored
 * values into every control. SaveProperties walks the same lookups to write the values back, so
 * both directions use the same key and slot index. Load must run before SaveProperties, because
 * the combos get their items only in Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcFileIO.DataFileHd600v10x;
using Lorvolin.Bus.AdminConsole.ToolConfig;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    public partial class PageRecDispCommon : CommonPageSetup
    {
        #region 定数

        /// <summary>
        /// ページ内の定数
        /// </summary>
        protected enum NumDefines1seq
        {
            /// <summary>
            /// ダミー(プレース・ホルダ)
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 1列あたりの行数
            /// </summary>
            RowNum = 8,
            /// <summary>
            /// 列数
            /// </summary>
            ColumnNum = 2,
            /// <summary>
            /// ページ数
            /// </summary>
            NumOfPage = 16
        }
        /// <summary>
        /// Like the previous enum, rows times columns gives 16 (here 4 × 4, there 8 × 2), and
        /// NumOfPage is also 16.
        /// </summary>
        protected enum NumDefines4seq
        {
            /// <summary>
            /// ダミー(プレース・ホルダ)
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// 1列あたりの行数
            /// </summary>
            RowNum = 4,
            /// <summary>
            /// 列数
            /// </summary>
            ColumnNum = 4,
            /// <summary>
            /// ページ数
            /// </summary>
            NumOfPage = 16
        }

        /// <summary>
        /// 単語ID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// ダミー(プレース・ホルダ)
            /// </summary>
            Dummy = 0,
            // 設定項目用
            LabelTimeDateDisplayPosition = 2254000,
            LabelCameraTitleDisplayPosition = 2254050,
            LabelLineColorOnTheMultiScreen = 2254100,
            /// <summary>
            /// The word IDs are cast to int and passed to MainApp.WordCtrl.GetWord in the
            /// constructor; each value must match an entry in the word resources for its label to
            /// get text.
            /// </summary>
            LabelMultiScreenSetup = 2254150,
            LabelUse = 2254151,
            LabelPatternCameraSetup = 2254152
        }
        #endregion		// 定数

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRecDispCommon()
        {
            // InitializeComponent must run first, because it creates the labels, checkboxes and
            // combo boxes that the statements below reference.
            InitializeComponent();
            // ラベル
            labelTimeDateDisplayPosition.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelTimeDateDisplayPosition);
            labelCameraTitleDisplayPosition.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelCameraTitleDisplayPosition);
            labelLineColorOnTheMultiScreen.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelLineColorOnTheMultiScreen);
            labelMultiScreenSetup.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelMultiScreenSetup);
            labelUse.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelUse);
            labelPatternCameraSetup.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelPatternCameraSetup);
            // チェックボックスコレクション作成
            m_chkboxHash = new Dictionary<DispScreen, CheckBox>();
            // Each DispScreen key maps to one checkbox, 13 entries in all. Dictionary.Add throws
            // on a duplicate key, so a layout can be listed only once.
            m_chkboxHash.Add(DispScreen.Division4ScreenA, chkBox4ScreenA);
            m_chkboxHash.Add(DispScreen.Division4ScreenB, chkBox4ScreenB);
            m_chkboxHash.Add(DispScreen.Division4ScreenC, chkBox4ScreenC);
            m_chkboxHash.Add(DispScreen.Division4ScreenD, chkBox4ScreenD);
            m_chkboxHash.Add(DispScreen.Wide4Division, chkBox4ScreenWD);
            m_chkboxHash.Add(DispScreen.Wide7Division, chkBox7ScreenWD);
            m_chkboxHash.Add(DispScreen.Division8Screen, chkBox8Screen);
            m_chkboxHash.Add(DispScreen.Division9ScreenA, chkBox9ScreenA);
            m_chkboxHash.Add(DispScreen.Division9ScreenB, chkBox9ScreenB);
            m_chkboxHash.Add(DispScreen.Wide9Division, chkBox9ScreenWD);
            m_chkboxHash.Add(DispScreen.Wide12DivisionA, chkBox12ScreenWDA);
            m_chkboxHash.Add(DispScreen.Wide12DivisionB, chkBox12ScreenWDB);
            m_chkboxHash.Add(DispScreen.Division16Screen, chkBox16Screen);
            // コンボボックスコレクション作成
            m_combHash = new Dictionary<DispScreen, ComboBoxExt[]>();
            // Each layout maps to an ordered combo array, and an array's position is the slot
            // index that Load and SaveProperties pass with the key. For example, combo4ScreenACam3
            // at position 2 is read and written as slot 2 of Division4ScreenA. The arrays hold 102
            // combos in total.
            m_combHash.Add( // ４画面A
                DispScreen.Division4ScreenA,
                new ComboBoxExt[] { combo4ScreenACam1, combo4ScreenACam2, combo4ScreenACam3, combo4ScreenACam4 }
            );
            m_combHash.Add( // ４画面B
                DispScreen.Division4ScreenB,
                new ComboBoxExt[] { combo4ScreenBCam5, combo4ScreenBCam6, combo4ScreenBCam7, combo4ScreenBCam8 }
            );
            m_combHash.Add( // ４画面C
                DispScreen.Division4ScreenC,
                new ComboBoxExt[] { combo4ScreenCCam9, combo4ScreenCCam10, combo4ScreenCCam11, combo4ScreenCCam12 }
            );
            m_combHash.Add(
                DispScreen.Division4ScreenD,
                new ComboBoxExt[] { combo4ScreenDCam13, combo4ScreenDCam14, combo4ScreenDCam15, combo4ScreenDCam16 }
            );
            m_combHash.Add(
                DispScreen.Wide4Division,
                new ComboBoxExt[] { combo4ScreenWDCam1, combo4ScreenWDCam2, combo4ScreenWDCam3, combo4ScreenWDCam4 }
            );
            // This layout has seven slots, positions 0 to 6, unlike the four-slot layouts above.
            m_combHash.Add(
                DispScreen.Wide7Division,
                new ComboBoxExt[] { combo7ScreenWDCam1, combo7ScreenWDCam2, combo7ScreenWDCam3, combo7ScreenWDCam4,
                        combo7ScreenWDCam5 , combo7ScreenWDCam6, combo7ScreenWDCam7}
            );
            m_combHash.Add(
                DispScreen.Division8Screen,
                new ComboBoxExt[] { combo8ScreenCam1, combo8ScreenCam2, combo8ScreenCam3, combo8ScreenCam4,
                        combo8ScreenCam5, combo8ScreenCam6, combo8ScreenCam7, combo8ScreenCam8 }
            );
            m_combHash.Add(
                DispScreen.Division9ScreenA,
                new ComboBoxExt[] { combo9ScreenACam1, combo9ScreenACam2, combo9ScreenACam3, combo9ScreenACam4,
                        combo9ScreenACam5, combo9ScreenACam6, combo9ScreenACam7, combo9ScreenACam8, combo9ScreenACam9 }
            );
            // The seven Cam combos fill positions 0 to 6, and CamOff1 and CamOff2 fill positions 7
            // and 8. The array still has nine slots, like Division9ScreenA.
            m_combHash.Add(
                DispScreen.Division9ScreenB,
                new ComboBoxExt[] { combo9ScreenBCam10 , combo9ScreenBCam11, combo9ScreenBCam12, combo9ScreenBCam13,
                        combo9ScreenBCam14, combo9ScreenBCam15, combo9ScreenBCam16, combo9ScreenBCamOff1, combo9ScreenBCamOff2 }
            );
            m_combHash.Add(
                DispScreen.Wide9Division,
                new ComboBoxExt[] { combo9ScreenWDCam1, combo9ScreenWDCam2, combo9ScreenWDCam3, combo9ScreenWDCam4,
                        combo9ScreenWDCam5, combo9ScreenWDCam6, combo9ScreenWDCam7, combo9ScreenWDCam8, combo9ScreenWDCam9 }
            );
            m_combHash.Add(
                DispScreen.Wide12DivisionA,
                new ComboBoxExt[] { combo12ScreenWDACam1, combo12ScreenWDACam2, combo12ScreenWDACam3, combo12ScreenWDACam4,
                        combo12ScreenWDACam5, combo12ScreenWDACam6, combo12ScreenWDACam7, combo12ScreenWDACam8, combo12ScreenWDACam9,
                        combo12ScreenWDACam10, combo12ScreenWDACam11 , combo12ScreenWDACam12 }
            );
            // Positions 0 to 3 hold Cam13 to Cam16 and positions 4 to 11 hold CamOff1 to CamOff8,
            // giving twelve slots like Wide12DivisionA.
            m_combHash.Add(
                DispScreen.Wide12DivisionB,
                new ComboBoxExt[] { combo12ScreenWDBCam13 , combo12ScreenWDBCam14, combo12ScreenWDBCam15, combo12ScreenWDBCam16,
                        combo12ScreenWDBCamOff1, combo12ScreenWDBCamOff2, combo12ScreenWDBCamOff3, combo12ScreenWDBCamOff4,
                        combo12ScreenWDBCamOff5 , combo12ScreenWDBCamOff6, combo12ScreenWDBCamOff7, combo12ScreenWDBCamOff8 }
            );
            // The largest layout has sixteen slots, positions 0 to 15, one per Cam combo.
            m_combHash.Add(
                DispScreen.Division16Screen,
                new ComboBoxExt[] { combo16ScreenCam1, combo16ScreenCam2, combo16ScreenCam3, combo16ScreenCam4,
                        combo16ScreenCam5, combo16ScreenCam6, combo16ScreenCam7, combo16ScreenCam8, combo16ScreenCam9,
                        combo16ScreenCam10, combo16ScreenCam11, combo16ScreenCam12, combo16ScreenCam13 , combo16ScreenCam14,
                        combo16ScreenCam15, combo16ScreenCam16 }
            );
        }

        #endregion			// 初期化

        #region イベントハンドラ

        /// <summary>
        /// Each single-value combo first gets its item list for its property type and then gets its
        /// stored selection. The items are added first so that the default index has entries to
        /// select.
        /// </summary>
        private void PageRecDispCommon_Load(object sender, EventArgs e)
        {
            // 単語リソース読み込み完了後に設定項目情報を設定する
            // 時刻・日付表示位置
            CommonForm.AddComboBoxItems(VarTbl.PropType.RECTimeDateDispPosition, comboTimeDateDisplayPosition);
            CommonForm.SetComboBoxDefaultIndex(VarTbl.PropType.RECTimeDateDispPosition, comboTimeDateDisplayPosition);
            // カメラタイトル表示位置
            CommonForm.AddComboBoxItems(VarTbl.PropType.RECCamTitleDispPosition, comboCameraTitleDisplayPosition);
            CommonForm.SetComboBoxDefaultIndex(VarTbl.PropType.RECCamTitleDispPosition, comboCameraTitleDisplayPosition);
            // 線色
            CommonForm.AddComboBoxItems(VarTbl.PropType.RECColorOnTheMultiScreen, comboLineColorOnTheMultiScreen);
            CommonForm.SetComboBoxDefaultIndex(VarTbl.PropType.RECColorOnTheMultiScreen, comboLineColorOnTheMultiScreen);
            #region マルチ画面
            // チェックボックス
            IDictionaryEnumerator ide = (IDictionaryEnumerator)m_chkboxHash.GetEnumerator();
            // The same variable receives each layout's stored check value in turn.
            int index;
            while (ide.MoveNext())
            {
                // Reset to 0 for each key, so a value left from the previous layout is not reused
                // if GetValue does not write it.
                index = 0;
                // The DispScreen key, cast to int, selects the layout. Only a stored value of
                // exactly 1 checks the box; 0 or any other value clears it.
                MainApp.PropRec.GetValue(VarTbl.PropType.RECMultiDispCheck, (int)ide.Key, ref index);
                ((CheckBox)ide.Value).Checked = (index == 1 ? true : false);
            }
            // コンボボックス
            ComboBoxExt combo4A = combo4ScreenACam1.Clone();
            CommonForm.AddComboBoxItems(VarTbl.PropType.RECMultiCam, combo4A);
            ComboBoxExt[] comboCollection = null;
            // The enumeration order of Dictionary is not fixed, but each layout is handled on its
            // own, so the order does not change the result.
            ide = (IDictionaryEnumerator)m_combHash.GetEnumerator();
            while (ide.MoveNext())
            {
                comboCollection = (ComboBoxExt[])ide.Value;
                for (int i = 0; i < comboCollection.Length; i++)
                {
                    // コレクションの数だけアイテムコピー実行と初期値設定を行う(処理分散＝最適化)
                    combo4A.CopyItems(comboCollection[i]);
                    // The stored camera selection is looked up by layout key and slot index i.
                    // This is the same pair that SaveProperties uses to write the value back.
                    CommonForm.SetComboBoxDefaultIndex(VarTbl.PropType.RECMultiCam, (int)ide.Key, i, comboCollection[i]);
                }
            }
            #endregion			// マルチ画面
        }

        #endregion			// イベントハンドラ

        #region 継承クラスメソッド
        /// <summary>
		/// プロパティをセーブする
		/// </summary>
		/// <returns>成功ならtrue</returns>
		public override bool SaveProperties()
		{
			// Stays true unless an AdminConsoleException is caught. Any other exception type is
			// not caught here and reaches the caller.
			bool ret = true;
			// The SetValue calls run in order, and none of them is rolled back. If a later call
			// throws, the values written before it stay in MainApp.PropRec.
			try			// エラーは例外によって捕捉
			{
                // 時刻・日付表示位置
				MainApp.PropRec.SetValue(
					VarTbl.PropType.RECTimeDateDispPosition,
					comboTimeDateDisplayPosition.GetInternalVal()
				);
                // カメラタイトル表示位置
				MainApp.PropRec.SetValue(
					VarTbl.PropType.RECCamTitleDispPosition,
					comboCameraTitleDisplayPosition.GetInternalVal()
				);
                // 線色
				MainApp.PropRec.SetValue(
					VarTbl.PropType.RECColorOnTheMultiScreen,
					comboLineColorOnTheMultiScreen.GetInternalVal()
				);
				#region マルチ画面
                // チェックボックス
                int nCheck;
                // This mirrors the load loop: each layout's checkbox is written under its
                // DispScreen key, cast to int.
                IDictionaryEnumerator ide = (IDictionaryEnumerator)m_chkboxHash.GetEnumerator();
                while (ide.MoveNext())
                {
                    // A checked box is stored as 1 and an unchecked one as 0. These are the values
                    // that the Load handler maps back, where only 1 counts as checked.
                    if (((CheckBox)ide.Value).Checked)
                    {
                        nCheck = 1;
                    }
                    else
                    {
                        nCheck = 0;
                    }
                    MainApp.PropRec.SetValue(VarTbl.PropType.RECMultiDispCheck, (int)ide.Key, nCheck);
                }
                // コンボボックス
                ComboBoxExt combo4A = combo4ScreenACam1.Clone();
                CommonForm.AddComboBoxItems(VarTbl.PropType.RECMultiCam, combo4A);
                ComboBoxExt[] comboCollection = null;
                // Each combo's internal value is written under its layout key and array position.
                // For example, combo9ScreenBCamOff2 at position 8 is saved as slot 8 of
                // Division9ScreenB.
                ide = (IDictionaryEnumerator)m_combHash.GetEnumerator();
                while (ide.MoveNext())
                {
                    comboCollection = (ComboBoxExt[])ide.Value;
                    for (int i = 0; i < comboCollection.Length; i++)
                    {
                        // コレクションの数だけ設定保存を行う
                        MainApp.PropRec.SetValue(VarTbl.PropType.RECMultiCam, (int)ide.Key , i, comboCollection[i].GetInternalVal());
                    }
                }
                #endregion			// マルチ画面
            }
			catch (AdminConsoleException ace)
			{
				// The exception may name the control whose value failed; when it does, that
				// control gets focus. When ErrorControl is null, nothing is focused.
				if (ace.ErrorControl != null)
				{
					ace.ErrorControl.Focus();
				}
				// Returning false reports a failed save to the caller.
				ret = false;
			}
			return ret;
		}
        #endregion			// 継承クラスメソッド
    }
}
