/*
 * Shows and edits three recording properties of the PropRec store, under keys 9, 43 and 44, each
 * through a drop-down list. On Load, each list is filled with the allowed option values and their
 * display strings for its key. The current value is then read and selected. SaveProperties writes
 * the selections back under the same keys. Key 9 is converted between a bool in the store and 0 or
 * 1 in its list. Label texts come from the word table when the page is constructed.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    //
    // 共通機能ページ
    // 録画動作
    //
    public partial class PageRecBasRecording : CommonPageSetup
    {
        ///
        /// 列定義列挙型
        ///
        protected enum ColNo
        {
            SeqNo                   = 0,                                    // No
            SummerTimeIn            = 1,                                    // SummerTimeIn
            SummerTimeOut           = 2,                                    // SummerTimeOut
        }

        ///
        /// 文字IDの定義
        ///
        protected enum WordIds
        {
            /// <summary>
            /// Numeric ids passed to MainApp.WordCtrl.GetWord to fetch display text.
            /// </summary>
            Dummy                   = 0,
            LabelRecording          = 2211001,
            LabelEmbeddedRecTitle   = 2211008,
            LabelEmbeddedRecTimeDate= 2211009,
            DateFormat              = 2212001,
            TimeFormat              = 2212002,
            TimeZone                = 2212003,
            AutoAdjustTime          = 2212004,
            AdjustHour              = 2212005,
            SummerTime              = 2212006,
            SummerTimeList          = 2212007,
            ListNo                  = 2212010,
            ListIn                  = 2212008,
            ListOut                 = 2212009,
            Add                     = 3000004,
            Edit                    = 3000005,
            Del                     = 3000006,
        }

        /// <summary>
        /// Replaces the designer's fixed label texts with strings looked up by WordIds, so the
        /// labels show whatever the word table returns.
        /// </summary>
        public PageRecBasRecording()
        {
            InitializeComponent();
            // 録画動作
            this.labelRecording.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelRecording);
            // タイトル埋め込み
            this.labelEmbeddedRecTitle.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEmbeddedRecTitle);
            // 時刻埋め込み
            this.labelEmbeddedRecTimeDate.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelEmbeddedRecTimeDate);
        }

        ///
        /// フォームロード処理
        ///
        private void PageRecBasRecording_Load(object sender, EventArgs e)
        {
            // optbuf is reused for all three keys. Each GetOption call replaces it by ref, and the
            // loops read its Length, so they depend on GetOption assigning an array.
            int[] optbuf = null;
            int prop = 0;

            //
            // 各項目のコンボボックスを初期化する
            //
            // 録画動作
            prop = 9;
            MainApp.PropRec.GetOption(prop, ref optbuf);
            for (int i = 0; i < optbuf.Length; i++)
            {
                // Each item pairs a stored option value with its display string, so the combo
                // selects and returns property values rather than list positions.
                comboRecording.Add(optbuf[i], MainApp.PropRec.GetString(prop, optbuf[i]));
            }
            //
            // タイトル埋め込み
            prop = 43;
            MainApp.PropRec.GetOption(prop, ref optbuf);
            for (int i = 0; i < optbuf.Length; i++)
            {
                comboEmbeddedRecTitle.Add(optbuf[i], MainApp.PropRec.GetString(prop, optbuf[i]));
            }
            // 時刻埋め込み
            prop = 44;
            MainApp.PropRec.GetOption(prop, ref optbuf);
            for (int i = 0; i < optbuf.Length; i++)
            {
                comboEmbeddedRecTimeDate.Add(optbuf[i], MainApp.PropRec.GetString(prop, optbuf[i]));
            }

            //
            // プロパティを取り出し画面にセット
            //
            // 録画動作
            bool bRecControl = false;
            // Key 9 is read as a bool and selected as item value 1 for true or 0 for false. The
            // selection therefore relies on the option list for key 9 holding those two values.
            MainApp.PropRec.GetValue(9, ref bRecControl);
            comboRecording.SetInternalVal(bRecControl ? 1 : 0);

            // タイトル埋め込み
            Int32 nEmbeddedRecTitle = 0;
            // The lists are filled first, so the stored value has a matching item to select.
            MainApp.PropRec.GetValue(43, ref nEmbeddedRecTitle);
            comboEmbeddedRecTitle.SetInternalVal(nEmbeddedRecTitle);

            // 時刻埋め込み
            Int32 nEmbeddedRecTimeDate = 0;
            MainApp.PropRec.GetValue(44, ref nEmbeddedRecTimeDate);
            comboEmbeddedRecTimeDate.SetInternalVal(nEmbeddedRecTimeDate);
        }

        ///
        /// 保存ボタン押下処理
        ///
        public override bool SaveProperties()
        {
            bool bVal = false;
            // Only item value 1 saves true. Any other value, for example 0, saves false, mirroring
            // the load mapping.
            if (comboRecording.GetInternalVal() == 1)
            {
                bVal = true;
            }
            MainApp.PropRec.SetValue(9, bVal);
            // Keys 43 and 44 round-trip the selected int unchanged.
            MainApp.PropRec.SetValue(43, comboEmbeddedRecTitle.GetInternalVal());
            MainApp.PropRec.SetValue(44, comboEmbeddedRecTimeDate.GetInternalVal());
            return true;
        }

    }
}
