/*
 * Shows and edits the per-camera recording-rate settings of one program, chosen by setting
 * ProgramId before the form loads. On Load it fills the copy combo from PropRec option 125, reads
 * the camera count, then reads the program's settings twice: once into m_pgInfo, the working copy
 * that the list shows and the Copy and Edit buttons change, and once into m_pgInfoBase, a baseline
 * left untouched. SaveRecordingRate compares the two arrays camera by camera and writes back only
 * the fields that differ. SaveRecordingRate therefore needs Load to have run, because it reads
 * both arrays.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
    public partial class SchProgramListForm : CommonForm
    {
        #region メンバ変数

        // カメラ数
        protected int m_nMaxDeviceCnt;
        // プログラムインデックス
        protected int m_pgIndex;
        // 編集用録画レート情報配列
        protected ProgramSetInfo[] m_pgInfo; 
        // 比較用録画レート情報配列
        protected ProgramSetInfo[] m_pgInfoBase; 
        #endregion

        #region 用語
        /// <summary>
        /// 用語
        /// </summary>
        protected enum WordIds
        {
            /// <summary>
            /// Each value is an id passed to MainApp.WordCtrl.GetWord to get the localized text
            /// that replaces the designer's Japanese captions.
            /// </summary>
            Dummy = 0,
            CopyOtherDay = 2241022,//他曜日の設定をコピー
            Copy = 3000007,//コピー
            Edit = 3000005,//編集

            /// <summary>
            /// These header ids are added as columns in the constructor in this order, which is the
            /// order ListViewColNo assumes.
            /// </summary>
            ListViewNo = 2212010,//No
            ListViewModel = 2221005,//機種
            ListViewCompress = 2221006,//画像圧縮方式
            ListViewLive = 2241023,//ライブ
            ListViewLiveAudio = 2241024,//ライブ音声記録
            ListViewManualRec = 2241025,//手動録画
            ListViewSchRec = 2241026,//スケジュール録画
            ListViewPreRate = 2241027,//イベント 記録速度（イベント前）
            ListViewPreTime = 2241028,//イベント 記録時間（イベント前）
            ListViewPostRate = 2241029,//イベント 記録速度（イベント後）
            ListViewPostTime = 2241030,//イベント 記録時間（イベント後）
            ListViewAudioRec = 2241031,//音声記録
            ListViewSd = 2241032,//ＳＤ記録
        }
        #endregion

        #region リストビューの項目
        /// <summary>
        /// リストビューの項目
        /// </summary>
        protected enum ListViewColNo
        {
            /// <summary>
            /// Column positions used to set widths. They stay correct only while the constructor
            /// adds headers and WriteRecordingRate adds sub-items in this same order; for example,
            /// Sd = 12 is the thirteenth column and the last sub-item added.
            /// </summary>
            No = 0,//No
            Model = 1,//機種
            Compress = 2,//画像圧縮方式
            Live = 3,//ライブ
            LiveAudio = 4,//ライブ音声記録
            Manual = 5,//手動録画
            SchRec = 6,//スケジュール録画
            PreRate = 7,//イベント 記録速度（イベント前）
            PreTime = 8,//イベント 記録時間（イベント前）
            PostRate = 9,//イベント 記録速度（イベント後）
            PostTime = 10,//イベント 記録時間（イベント後）
            AudioRec = 11,//音声記録
            Sd = 12,//ＳＤ記録
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// プログラム番号
        /// </summary>
        public int ProgramId
        {
            // Backed by m_pgIndex, which Load, GetRecordingRate and SaveRecordingRate all use as
            // the program key, so set it before the form is shown.
            get { return m_pgIndex; }
            set { m_pgIndex = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchProgramListForm()
        {
            // Must run first: it creates the controls whose captions and columns are replaced
            // below.
            InitializeComponent();

            // Replace the designer captions with text for the current language.
            this.labelCopyOtherPg.Text = MainApp.WordCtrl.GetWord((int)WordIds.CopyOtherDay);
            this.btnCopy.Text = MainApp.WordCtrl.GetWord((int)WordIds.Copy);
            this.btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);

            // Columns get the default width here; only the languages handled below get tuned
            // widths.
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewModel));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewCompress));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewLive));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewLiveAudio));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewManualRec));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewSchRec));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewPreRate));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewPreTime));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewPostRate));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewPostTime));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewAudioRec));
            this.lstVwSetPg.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewSd));

            // English and Chinese get explicit widths, and any other language keeps the defaults.
            // The English widths add up to 1022 pixels and the Chinese ones to 1134, both wider
            // than the 950-pixel list.
            if (SharedInstance.Language == WordingCtrl.LanguageType.ENG)
            {
                this.lstVwSetPg.Columns[(int)ListViewColNo.No].Width = 31;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Model].Width = 79;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Compress].Width = 63;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Live].Width = 70;
                this.lstVwSetPg.Columns[(int)ListViewColNo.LiveAudio].Width = 39;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Manual].Width = 94;
                this.lstVwSetPg.Columns[(int)ListViewColNo.SchRec].Width = 106;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PreRate].Width = 90;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PreTime].Width = 84;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PostRate].Width = 99;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PostTime].Width = 93;
                this.lstVwSetPg.Columns[(int)ListViewColNo.AudioRec].Width = 39;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Sd].Width = 135;
            }
            else if (SharedInstance.Language == WordingCtrl.LanguageType.CHN)
            {
                this.lstVwSetPg.Columns[(int)ListViewColNo.No].Width = 34;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Model].Width = 81;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Compress].Width = 95;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Live].Width = 70;
                this.lstVwSetPg.Columns[(int)ListViewColNo.LiveAudio].Width = 50;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Manual].Width = 90;
                this.lstVwSetPg.Columns[(int)ListViewColNo.SchRec].Width = 90;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PreRate].Width = 100;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PreTime].Width = 120;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PostRate].Width = 105;
                this.lstVwSetPg.Columns[(int)ListViewColNo.PostTime].Width = 125;
                this.lstVwSetPg.Columns[(int)ListViewColNo.AudioRec].Width = 69;
                this.lstVwSetPg.Columns[(int)ListViewColNo.Sd].Width = 105;
            }
            // Edit stays off until exactly one row is selected (see
            // lstVwSetPg_SelectedIndexChanged).
            this.btnEdit.Enabled = false;
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// フォームロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SchProgramListForm_Load(object sender, EventArgs e)
        {
            // プログラム番号
            this.Text = MainApp.PropRec.GetString(112, m_pgIndex);

            // GetOption fills this array. The loop and the iVal[0] preselect below expect at least
            // one value.
            int[] iVal = null;
            int nRet = 0;
            //他の曜日項目を取得
            nRet = 125;
            // Here nRet serves as the option key 125, not as a return code. Each option value is
            // stored in the combo together with its display string from GetString under the same
            // key.
            MainApp.PropRec.GetOption(nRet, m_pgIndex, ref iVal);
            for (int x = 0; x < iVal.Length; x++)
            {
                this.comboCopyOtherPg.Add(iVal[x],MainApp.PropRec.GetString(nRet,iVal[x]));
            }
            // The first option is preselected, so Copy always has a source program.
            this.comboCopyOtherPg.SetInternalVal(iVal[0]);

            //カメラ数を取得
            nRet = 0;
            // nRet now holds the call's return code, and m_nMaxDeviceCnt receives the camera
            // count. Any nonzero code aborts Load with a CAMCOUNT error before any settings are
            // read.
            nRet = MainApp.PropRec.GetArrayLength(144, ref m_nMaxDeviceCnt);
            if (0 != nRet)
            {
                throw new PropEditorException(ErrorMessageManager.EdtErrorId.CAMCOUNT);
            }

            //録画レート設定を取得
            this.GetRecordingRate(m_pgIndex, ref m_pgInfo);
            this.GetRecordingRate(m_pgIndex, ref m_pgInfoBase);
            this.WriteRecordingRate(m_pgInfo);
            // The list was just rebuilt with nothing selected, so Edit is disabled to match.
            this.btnEdit.Enabled = false;
        }

        /// <summary>
        /// コピーボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Replaces the whole working array with the selected program's values, which drops any
            // unsaved edits. Which rows are shown also follows the source program. The baseline
            // still holds this program's values, so SaveRecordingRate writes the copied
            // differences under m_pgIndex.
            this.GetRecordingRate(this.comboCopyOtherPg.GetInternalVal(),ref this.m_pgInfo);
            this.WriteRecordingRate(m_pgInfo);
            this.btnEdit.Enabled = false;
        }

        /// <summary>
        /// リストビュー選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstVwSetPg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is false, so the count is 0 or 1; Edit is enabled only when one row is
            // selected.
            if (1 == ((ListView)sender).SelectedItems.Count)
            {
                this.btnEdit.Enabled = true;
            }
            else
            {
                this.btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// 編集ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // 選択されていない場合
            if (0 >= this.lstVwSetPg.SelectedItems.Count)
            {
                // Guard for a click with no selection, for example when Enable state and selection
                // are out of step.
                return;
            }
            // 編集したリストビューを保存させておきます
            ListViewItem custListVw = this.lstVwSetPg.SelectedItems[0];

            // The position is kept because WriteRecordingRate clears and rebuilds every item, so
            // custListVw is no longer in the list afterwards. Reselecting by position assumes the
            // rebuilt list has the same rows.
            int listViewIndex = this.lstVwSetPg.SelectedItems[0].Index;

            //編集画面起動
            SchProgramEditForm custPgEdt = new SchProgramEditForm();
            //カメラ番号を渡す
            custPgEdt.CamIndex = (int)custListVw.Tag;
            //録画レート情報を渡す
            custPgEdt.ProgramInfo = m_pgInfo[(int)custListVw.Tag];
            //編集画面表示
            if (System.Windows.Forms.DialogResult.Cancel == custPgEdt.ShowDialog())
            {
                // Forms shown with ShowDialog are not disposed when they close, so both the Cancel
                // path and the OK path dispose it.
                custPgEdt.Dispose();
                return;
            }
            custPgEdt.Dispose();

            // 表示を更新
            this.WriteRecordingRate(this.m_pgInfo);
            // リストを選択状態にする
            this.lstVwSetPg.Items[listViewIndex].Selected = true;
            // Setting Selected raises SelectedIndexChanged, which turns Edit back on for the
            // reselected row.
            this.lstVwSetPg.Items[listViewIndex].Focused = true;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 指定のプログラム番号の録画設定を取得する
        /// </summary>
        /// <param name="pgIndex"></param>
        /// <param name="values"></param>
        protected void GetRecordingRate(int pgIndex, ref ProgramSetInfo[] values)
        {
            // Both scratch variables are reused for every read; each is copied into the entry
            // right after its GetValue call.
            int nVal = 0;
            bool blVal = false;
            // 領域確保
            values = new ProgramSetInfo[m_nMaxDeviceCnt];
            // Every camera gets an entry, even an empty one, so array index i is the camera index
            // that WriteRecordingRate stores in the row Tag. Empty cameras keep their entry as
            // constructed.
            for (int i = 0; i < m_nMaxDeviceCnt; ++i)
            {
                values[i] = new ProgramSetInfo();
                // 表示の可否チェック
                bool bIsEmpty = true;
                // bIsEmpty starts true, so a camera is shown only when this call reports it as not
                // empty for this program.
                MainApp.PropRec.IsEmpty(144, pgIndex, i, ref bIsEmpty);
                if (true != bIsEmpty)
                {
                    // Only shown cameras are read further, and only they are written by
                    // SaveRecordingRate.
                    values[i].IsDisplay = true;
                    // 機種
                    MainApp.PropRec.GetValue(188, i, ref nVal);
                    values[i].CamModel = nVal;
                    // 圧縮形式
                    MainApp.PropRec.GetValue(189, i, ref nVal);
                    values[i].CamCompress = nVal;
                    // ライブ
                    MainApp.PropRec.GetValue(128, pgIndex, i, ref nVal);
                    values[i].LiveRate = nVal;
                    // ライブ音声記録
                    MainApp.PropRec.GetValue(129, pgIndex, i, ref blVal);
                    values[i].LiveAudio = blVal;
                    // 手動録画
                    MainApp.PropRec.GetValue(131, pgIndex, i, ref nVal);
                    values[i].ManualRate = nVal;
                    // スケジュール録画
                    MainApp.PropRec.GetValue(133, pgIndex, i, ref nVal);
                    values[i].ScheduleRate = nVal;
                    // イベント 記録速度（イベント前）
                    MainApp.PropRec.GetValue(134, pgIndex, i, ref nVal);
                    values[i].EvtPreRate = nVal;
                    // イベント 記録時間（イベント前）
                    MainApp.PropRec.GetValue(135, pgIndex, i, ref nVal);
                    values[i].EvtPreTime = nVal;
                    // イベント 記録速度（イベント後）
                    MainApp.PropRec.GetValue(137, pgIndex, i, ref nVal);
                    values[i].EvtPostRate = nVal;
                    // イベント 記録時間（イベント後）
                    MainApp.PropRec.GetValue(138, pgIndex, i, ref nVal);
                    values[i].EvtPostTime = nVal;
                    // 音声記録
                    MainApp.PropRec.GetValue(140, pgIndex, i, ref blVal);
                    values[i].AudioRec = blVal;
                    // ＳＤ記録
                    MainApp.PropRec.GetValue(141, pgIndex, i, ref nVal);
                    values[i].SdRate = nVal;
                }
            }
        }

        /// <summary>
        /// 録画レート情報をリストビューに書き込む
        /// </summary>
        /// <param name="values"></param>
        protected void WriteRecordingRate(ProgramSetInfo[] values)
        {
            // m_pgInfo stays null if Load threw before reading settings, so callers get a clear
            // argument error instead of a failure further on.
            if (null == values)
            {
                throw new ArgumentNullException("values");
            }
            // クリア
            this.lstVwSetPg.Items.Clear();

            // リストビューに録画設定情報を書く
            for (int i = 0; i < values.Length; i++)
            {
                // Hidden cameras get no row, so row positions and camera indexes can differ; for
                // example, if cameras 0 and 2 are shown, the second row's Tag is 2.
                if (true == values[i].IsDisplay)
                {
                    // 行作成
                    ListViewItem listViewItem = null;
                    // The first column shows the 1-based camera number (i = 2 shows "3"). The Tag
                    // holds the 0-based index that btnEdit_Click uses to pick the m_pgInfo entry.
                    listViewItem = new ListViewItem(string.Format(null, "{0}", i + 1));
                    // タグに入力順序を格納
                    listViewItem.Tag = i;
                    // リストビューに行追加
                    this.lstVwSetPg.Items.Add(listViewItem);
                    // 機種
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(188, values[i].CamModel));
                    // 圧縮形式
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(189, values[i].CamCompress));
                    // ライブ
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(128, values[i].LiveRate));
                    // ライブ音声記録
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(129, values[i].LiveAudio));
                    // 手動録画
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(131, values[i].ManualRate));
                    // スケジュール録画
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(133, values[i].ScheduleRate));
                    // イベント 記録速度（イベント前）
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(134, values[i].EvtPreRate));
                    // イベント 記録時間（イベント前）
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(135, values[i].EvtPreTime));
                    // イベント 記録速度（イベント後）
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(137, values[i].EvtPostRate));
                    // イベント 記録時間（イベント後）
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(138, values[i].EvtPostTime));
                    // 音声記録
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(140, values[i].AudioRec));
                    // ＳＤ記録
                    listViewItem.SubItems.Add(MainApp.PropRec.GetString(141, values[i].SdRate));
                }
            }
            // Shows the shown rows over the total cameras, for example "5/ 16" when 5 of 16
            // cameras are shown.
            this.labelListNum.Text = string.Format(null, "{0:d}/ {1:d}", this.lstVwSetPg.Items.Count, m_nMaxDeviceCnt);
        }

        /// <summary>
        /// 録画レート情報を書き込む
        /// </summary>
        public void SaveRecordingRate()
        {
            // Both arrays have m_nMaxDeviceCnt entries, so index i is valid in each. The displayed
            // flag comes from the working copy, which after Copy reflects the source program.
            for (int i = 0; i < m_pgInfo.Length; i++)
            {
                // 表示対象の場合
                if (true == m_pgInfo[i].IsDisplay)
                {
                    // ライブ
                    if (m_pgInfo[i].LiveRate != m_pgInfoBase[i].LiveRate)
                    {
                        // Writes always go to m_pgIndex, even for values copied from another
                        // program, and IsChanged is only ever set true here, never cleared.
                        MainApp.PropRec.SetValue(128, m_pgIndex, i, m_pgInfo[i].LiveRate);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // ライブ音声記録
                    if (m_pgInfo[i].LiveAudio != m_pgInfoBase[i].LiveAudio)
                    {
                        MainApp.PropRec.SetValue(129, m_pgIndex, i, m_pgInfo[i].LiveAudio);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // 手動録画
                    if (m_pgInfo[i].ManualRate != m_pgInfoBase[i].ManualRate)
                    {
                        MainApp.PropRec.SetValue(131, m_pgIndex, i, m_pgInfo[i].ManualRate);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // スケジュール録画
                    if (m_pgInfo[i].ScheduleRate != m_pgInfoBase[i].ScheduleRate)
                    {
                        MainApp.PropRec.SetValue(133, m_pgIndex, i, m_pgInfo[i].ScheduleRate);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // イベント 記録速度（イベント前）
                    if (m_pgInfo[i].EvtPreRate != m_pgInfoBase[i].EvtPreRate)
                    {
                        MainApp.PropRec.SetValue(134, m_pgIndex, i, m_pgInfo[i].EvtPreRate);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // イベント 記録時間（イベント前）
                    if (m_pgInfo[i].EvtPreTime != m_pgInfoBase[i].EvtPreTime)
                    {
                        MainApp.PropRec.SetValue(135, m_pgIndex, i, m_pgInfo[i].EvtPreTime);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // イベント 記録速度（イベント後）
                    if (m_pgInfo[i].EvtPostRate != m_pgInfoBase[i].EvtPostRate)
                    {
                        MainApp.PropRec.SetValue(137, m_pgIndex, i, m_pgInfo[i].EvtPostRate);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // イベント 記録時間（イベント後）
                    if (m_pgInfo[i].EvtPostTime != m_pgInfoBase[i].EvtPostTime)
                    {
                        MainApp.PropRec.SetValue(138, m_pgIndex, i, m_pgInfo[i].EvtPostTime);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // 音声記録
                    if (m_pgInfo[i].AudioRec != m_pgInfoBase[i].AudioRec)
                    {
                        MainApp.PropRec.SetValue(140, m_pgIndex, i, m_pgInfo[i].AudioRec);
                        MainApp.PropRec.IsChanged = true;
                    }
                    // ＳＤ記録
                    if (m_pgInfo[i].SdRate != m_pgInfoBase[i].SdRate)
                    {
                        // m_pgInfoBase is not refreshed after writing, so a second call writes the
                        // same differences again.
                        MainApp.PropRec.SetValue(141, m_pgIndex, i, m_pgInfo[i].SdRate);
                        MainApp.PropRec.IsChanged = true;
                    }
                }
            }
        }
        #endregion
    }
}
