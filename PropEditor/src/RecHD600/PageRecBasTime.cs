/*
 * Edits the time settings held in MainApp.PropRec: date format, 12h/24h time format, time zone,
 * automatic time adjustment and its hour, the summer-time mode, and a list of summer-time in/out
 * slots. The constructor sets the localized texts, radio tags and list columns. The Load handler
 * fills the combos from each property's option list, selects the stored values, reads the slot
 * count into m_cntSummerTime and builds the list. Add, Edit and Delete write slot fields to
 * PropRec at once and rebuild the list, while SaveProperties validates the six scalar settings and
 * writes those that differ. Toggling the time format writes property 21 straight away and refills
 * the hour combo.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	/// <summary>
	/// 時刻設定ページ画面プロパティクラス
	/// </summary>
	public partial class PageRecBasTime : CommonPageSetup
	{
		#region 列挙型定義
		/// <summary>
		/// Each value is an identifier passed to MainApp.WordCtrl.GetWord to fetch the display text
		/// of a label, button or list column.
		/// </summary>
		protected enum WordIds
		{
			Dummy				= 0,
			DateFormat			= 2212001,
			TimeFormat			= 2212002,
			TimeZone			= 2212003,
			AutoAdjustTime		= 2212004,
			AdjustHour			= 2212005,
			SummerTime			= 2212006,
			SummerTimeList		= 2212007,
			ListNo				= 2212010,
			ListIn				= 2212008,
			ListOut				= 2212009,
			Add					= 3000004,
			Edit				= 3000005,
			Del					= 3000006,
		}

		/// <summary>
		/// Column positions in lstVwSetSummerTime; they must match the order in which the
		/// constructor adds the three columns and WriteSummerTimeList adds the two sub-items.
		/// </summary>
		protected enum ColNo
		{
			SeqNo				= 0,		// 連番
			SummerTimeIn		= 1,		// イン
			SummerTimeOut		= 2,		// アウト
		}
		#endregion

		#region メンバ変数
		/// <summary>
		/// Number of summer-time slots, read from the array length of property 40 on load; it
		/// bounds the loop in WriteSummerTimeList, is the right-hand number in labelListNum, and
		/// btnAdd is disabled once the list holds this many rows.
		/// </summary>
		int	m_cntSummerTime;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PageRecBasTime()
		{
			// Must run first because every following line writes to controls it creates; the
			// designer texts it sets are then replaced with localized words.
			InitializeComponent();
			//--------------
			// 表示文言設定
			//--------------
			this.labelDateFormat.Text		= MainApp.WordCtrl.GetWord((int)WordIds.DateFormat);
			this.labelTimeFormat.Text		= MainApp.WordCtrl.GetWord((int)WordIds.TimeFormat);
			this.labelTimeZone.Text			= MainApp.WordCtrl.GetWord((int)WordIds.TimeZone);
			this.labelAutoAdjustTime.Text	= MainApp.WordCtrl.GetWord((int)WordIds.AutoAdjustTime);
			this.labelAdjustHour.Text		= MainApp.WordCtrl.GetWord((int)WordIds.AdjustHour);
			this.labelSummerTime.Text		= MainApp.WordCtrl.GetWord((int)WordIds.SummerTime);
			this.labelSummerTimeList.Text	= MainApp.WordCtrl.GetWord((int)WordIds.SummerTimeList);
			this.btnAdd.Text				= MainApp.WordCtrl.GetWord((int)WordIds.Add);
			this.btnEdit.Text				= MainApp.WordCtrl.GetWord((int)WordIds.Edit);
			this.btnDel.Text				= MainApp.WordCtrl.GetWord((int)WordIds.Del);

			// Captions come from PropRec's option strings for property 21 (values 12 and 24) and
			// property 25 (values 0 and 1), the same values stored in each button's Tag below.
			this.radioTimeFormat12H.Text	= MainApp.PropRec.GetString(21, 12);
			this.radioTimeFormat24H.Text	= MainApp.PropRec.GetString(21, 24);
			this.radioSummerTimeOut.Text	= MainApp.PropRec.GetString(25, 0);
			this.radioSummerTimeAuto.Text	= MainApp.PropRec.GetString(25, 1);

			// The Tag holds the property value the button stands for; SaveProperties and
			// radioTimeFormatCheckedChanged unbox it with (int), so these must stay boxed ints.
			this.radioTimeFormat12H.Tag		= 12;
			this.radioTimeFormat24H.Tag		= 24;
			this.radioSummerTimeOut.Tag		= 0;
			this.radioSummerTimeAuto.Tag	= 1;

			// Columns are added in ColNo order, so the width settings below address the number, in
			// and out columns in turn.
			this.lstVwSetSummerTime.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListNo));
			this.lstVwSetSummerTime.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListIn));
			this.lstVwSetSummerTime.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListOut));
			this.lstVwSetSummerTime.Columns[(int)ColNo.SeqNo].Width				=  35;
			this.lstVwSetSummerTime.Columns[(int)ColNo.SummerTimeIn].Width		= 120;
			this.lstVwSetSummerTime.Columns[(int)ColNo.SummerTimeOut].Width	= 120;

			// Hooked after the tags are set, since the handler reads them. Both buttons share the
			// handler, and it reads the outcome from radioTimeFormat12H.Checked, so it does not
			// matter which button raised the event.
			this.radioTimeFormat12H.CheckedChanged += new EventHandler(this.radioTimeFormatCheckedChanged);
			this.radioTimeFormat24H.CheckedChanged += new EventHandler(this.radioTimeFormatCheckedChanged);
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// ロードイベント処理
		/// </summary>
		private void PageRecBasTime_Load(object sender, System.EventArgs e)
		{
			// 時刻設定
			//   日付表示形式
			int[] options	= null;
			// For each of the four combos, GetOption fills options with the allowed values for the
			// property type, and each value is added with its GetString text; options is reused
			// for every list.
			int type		= 20;
			MainApp.PropRec.GetOption(type, ref options);
			for (int i = 0; i < options.Length; i++)
			{
				this.comboDateFormat.Add(options[i], MainApp.PropRec.GetString(type, options[i]));
			}

			//   タイムゾーン
			type = 22;
			MainApp.PropRec.GetOption(type, ref options);
			for (int i = 0; i < options.Length; i++)
			{
				this.comboTimeZone.Add(options[i], MainApp.PropRec.GetString(type, options[i]));
			}

			//   自動時刻合わせ
			type = 23;
			MainApp.PropRec.GetOption(type, ref options);
			for (int i = 0; i < options.Length; i++)
			{
				this.comboAutoAdjustTime.Add(options[i], MainApp.PropRec.GetString(type, options[i]));
			}

			//   動作時刻
			type = 24;
			MainApp.PropRec.GetOption(type, ref options);
			for (int i = 0; i < options.Length; i++)
			{
				this.comboAdjustHour.Add(options[i], MainApp.PropRec.GetString(type, options[i]));
			}
			// The combos are filled before the radio buttons are set. If setting Checked here
			// fires radioTimeFormatCheckedChanged, comboAdjustHour already has items to refill,
			// and the stored hour is applied afterwards with SetInternalVal.
			int time = 0;
			MainApp.PropRec.GetValue(21, ref time);
			// Any stored value other than 12 or 24 leaves the designer default, with 12h checked.
			if (12 == time)
			{
				this.radioTimeFormat12H.Checked = true;
				this.radioTimeFormat24H.Checked = false;
			}
			else if (24 == time)
			{
				this.radioTimeFormat12H.Checked = false;
				this.radioTimeFormat24H.Checked = true;
			}

			//   サマータイム
			int summerTime = 0;
			MainApp.PropRec.GetValue(25, ref summerTime);
			// Any stored value other than 0 or 1 leaves the designer default, with Out checked.
			if (0 == summerTime)
			{
				this.radioSummerTimeOut.Checked = true;
				this.radioSummerTimeAuto.Checked = false;
			}
			else if (1 == summerTime)
			{
				this.radioSummerTimeOut.Checked = false;
				this.radioSummerTimeAuto.Checked = true;
			}

			//    値設定
			int val = 0;
			// val is reset to 0 before each read, so each GetValue starts from 0 rather than the
			// previous property's value.
			MainApp.PropRec.GetValue(20, ref val);
			this.comboDateFormat.SetInternalVal(val);
			val = 0;
			MainApp.PropRec.GetValue(22, ref val);
			this.comboTimeZone.SetInternalVal(val);
			val = 0;
			MainApp.PropRec.GetValue(23, ref val);
			this.comboAutoAdjustTime.SetInternalVal(val);
			val = 0;
			MainApp.PropRec.GetValue(24, ref val);
			this.comboAdjustHour.SetInternalVal(val);

			//   サマータイム切替設定
			MainApp.PropRec.GetArrayLength(40, ref this.m_cntSummerTime);
			// Runs after GetArrayLength has set m_cntSummerTime, because the rebuild loops up to
			// that count.
			this.WriteSummerTimeList();

			//   ボタン状態
			btnEdit.Enabled = false;
			// The rebuilt list has no selection, so Edit and Delete start disabled until
			// lstVwSetSummerTime_SelectedIndexChanged enables them.
			btnDel.Enabled = false;
		}

		/// <summary>
		/// サマータイム切換設定リストボックスの単数選択変更イベント処理
		/// </summary>
		private void lstVwSetSummerTime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Events whose sender is not exactly a ListView are ignored.
			if (typeof(System.Windows.Forms.ListView) != sender.GetType())
			{
				return;
			}

			// Edit needs exactly one selected row, while Delete (below) accepts one or more; with
			// three rows selected, Edit is off and Delete is on.
			if (1 == ((System.Windows.Forms.ListView)sender).SelectedItems.Count)
			{
				btnEdit.Enabled = true;
			}
			else
			{
				btnEdit.Enabled = false;
			}

			if (0 < ((System.Windows.Forms.ListView)sender).SelectedItems.Count)
			{
				btnDel.Enabled = true;
			}
			else
			{
				btnDel.Enabled = false;
			}
		}

		/// <summary>
		/// サマータイム設定追加ボタンクリックイベント処理
		/// </summary>
		private void btnAddSummerTime_Click(object sender, System.EventArgs e)
		{
			// インデックス
			int index = CommonControl.GetSmallestNum(40);

			// 子ダイアログボックス表示
			SumTimeForm form = new SumTimeForm();
			// The index from CommonControl.GetSmallestNum(40) is the slot the new entry is written
			// to; that slot's current field values seed the dialog's in and out times.
			form.Index = index;

			// データ表示
			int inYear = 0;
			int inMonth = 0;
			int inDay = 0;
			int inHour = 0;
			int inMin = 0;
			this.GetInTime(index, ref inYear, ref inMonth, ref inDay, ref inHour, ref inMin);
			form.TimeInYear = inYear;
			form.TimeInMonth = inMonth;
			form.TimeInDay = inDay;
			form.TimeInHour = inHour;
			form.TimeInMin = inMin;

			int outYear = 0;
			int outMonth = 0;
			int outDay = 0;
			int outHour = 0;
			int outMin = 0;
			this.GetOutTime(index, ref outYear, ref outMonth, ref outDay, ref outHour, ref outMin);
			form.TimeOutYear = outYear;
			form.TimeOutMonth = outMonth;
			form.TimeOutDay = outDay;
			form.TimeOutHour = outHour;
			form.TimeOutMin = outMin;

			// モーダルダイアログ表示
			if ((DialogResult.Cancel == form.ShowDialog()))
			{
				// Cancel returns before any PropRec write, leaving the slot untouched.
				form.Dispose();
				return;
			}

			// レコードセット
			this.SetInTime(index, form.TimeInYear, form.TimeInMonth, form.TimeInDay, form.TimeInHour, form.TimeInMin);
			// Only fields that differ from the stored values are written, and those writes set
			// IsChanged. The entry is stored now, not in SaveProperties.
			this.SetOutTime(index, form.TimeOutYear, form.TimeOutMonth, form.TimeOutDay, form.TimeOutHour, form.TimeOutMin);
			form.Dispose();

			// 一覧更新
			this.WriteSummerTimeList();
			// The list is rebuilt from PropRec, then the row whose Tag equals the new slot is
			// selected.
			this.SetLineHighlight(index);
		}

		/// <summary>
		/// サマータイム設定編集ボタンクリックイベント処理
		/// </summary>
		private void btnEditSummerTime_Click(object sender, System.EventArgs e)
		{
			// Returns when nothing is selected, so no dialog opens.
			if (0 >= lstVwSetSummerTime.SelectedItems.Count)
			{
				return;
			}

			// Only the first selected row is edited; its Tag is the slot index set by
			// WriteSummerTimeList, not the row position.
			System.Windows.Forms.ListViewItem listItem = lstVwSetSummerTime.SelectedItems[0];
			int index = (int)listItem.Tag;

			// 初期化
			int inYear = 0;
			int inMonth = 0;
			int inDay = 0;
			int inHour = 0;
			int inMin = 0;

			int outYear = 0;
			int outMonth = 0;
			int outDay = 0;
			int outHour = 0;
			int outMin = 0;

			// 子ダイアログボックス表示
			SumTimeForm form = new SumTimeForm();
			form.Index = index;

			// データ表示
			this.GetInTime(index, ref inYear, ref inMonth, ref inDay, ref inHour, ref inMin);
			form.TimeInYear = inYear;
			form.TimeInMonth = inMonth;
			form.TimeInDay = inDay;
			form.TimeInHour = inHour;
			form.TimeInMin = inMin;

			this.GetOutTime(index, ref outYear, ref outMonth, ref outDay, ref outHour, ref outMin);
			form.TimeOutYear = outYear;
			form.TimeOutMonth = outMonth;
			form.TimeOutDay = outDay;
			form.TimeOutHour = outHour;
			form.TimeOutMin = outMin;

			// モーダルダイアログ表示
			if ((DialogResult.Cancel == form.ShowDialog()))
			{
				form.Dispose();
				return;
			}

			// レコードセット
			this.SetInTime(index, form.TimeInYear, form.TimeInMonth, form.TimeInDay, form.TimeInHour, form.TimeInMin);
			this.SetOutTime(index, form.TimeOutYear, form.TimeOutMonth, form.TimeOutDay, form.TimeOutHour, form.TimeOutMin);
			form.Dispose();

			// 一覧更新
			this.WriteSummerTimeList();
			this.SetLineHighlight(index);
		}

		/// <summary>
		/// サマータイム設定削除ボタンクリックイベント処理
		/// </summary>
		private void btnDel_Click(object sender, EventArgs e)
		{
			if (0 >= lstVwSetSummerTime.SelectedItems.Count)
			{
				return;
			}

			// Asks for confirmation; No returns before anything is erased.
			if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
			{
				return;
			}

			// Walks the selection from last to first, erasing in PropRec the slot named by each
			// row's Tag.
			for (int i = lstVwSetSummerTime.SelectedItems.Count; i > 0; i--)
			{
				System.Windows.Forms.ListViewItem listItem = lstVwSetSummerTime.SelectedItems[i - 1];
				int index = (int)listItem.Tag;
				MainApp.PropRec.Erase(40, index);
				// Deletion marks PropRec as changed at once; it is not deferred to SaveProperties.
				MainApp.PropRec.IsChanged = true;
			}

			// 一覧更新
			this.WriteSummerTimeList();

			// The rebuilt list has no selection, so both buttons are disabled again.
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
		}
		#endregion

		#region 仮想関数
		/// <summary>
		/// 各プロパティの保持データ更新
		/// </summary>
		/// <returns></returns>
		public override bool SaveProperties()
		{
			// All six values pass CheckValue before any is written, so a nonzero code makes
			// CommonControl.Error report on the related control and the method return false
			// without saving any of them.
			int error;

			// チェック
			//   日付表示形式
			int dateFormat = this.comboDateFormat.GetInternalVal();
			error = MainApp.PropRec.CheckValue(20, dateFormat);
			if (0 != error)
			{
				CommonControl.Error(this, this.comboDateFormat, error);
				return false;
			}

			//   時刻表示形式
			int timeFormat;
			if (this.radioTimeFormat12H.Checked)
			{
				timeFormat = (int)radioTimeFormat12H.Tag;
			}
			else
			{
				timeFormat = (int)radioTimeFormat24H.Tag;
			}
			error = MainApp.PropRec.CheckValue(21, timeFormat);
			if (0 != error)
			{
				// A time-format error is reported against the 24h radio button, whichever button
				// is checked.
				CommonControl.Error(this, this.radioTimeFormat24H, error);
				return false;
			}

			//   タイムゾーン
			int timeZone = this.comboTimeZone.GetInternalVal();
			error = MainApp.PropRec.CheckValue(22, timeZone);
			if (0 != error)
			{
				CommonControl.Error(this, this.comboTimeZone, error);
				return false;
			}

			//   自動時刻合せ
			int autoAdjusttime = this.comboAutoAdjustTime.GetInternalVal();
			error = MainApp.PropRec.CheckValue(23, autoAdjusttime);
			if (0 != error)
			{
				CommonControl.Error(this, this.comboAutoAdjustTime, error);
				return false;
			}

			//   動作時刻
			int adjustHour = this.comboAdjustHour.GetInternalVal();
			error = MainApp.PropRec.CheckValue(24, adjustHour);
			if (0 != error)
			{
				CommonControl.Error(this, this.comboAdjustHour, error);
				return false;
			}

			//   サマータイム
			int summerTime;
			if (radioSummerTimeOut.Checked)
			{
				summerTime = (int)radioSummerTimeOut.Tag;
			}
			else
			{
				summerTime = (int)radioSummerTimeAuto.Tag;
			}
			error = MainApp.PropRec.CheckValue(25, summerTime);
			if (0 != error)
			{
				CommonControl.Error(this, this.radioSummerTimeOut, error);
				return false;
			}

			// 保存
			//   日付表示形式
			int dateFormatOld = 0;
			// Each value is written only when it differs from the stored one, so IsChanged marks
			// real changes only. Example: stored 20-value 1, combo 1 → no write. The time format
			// has usually been written already by radioTimeFormatCheckedChanged, so its comparison
			// is then equal.
			MainApp.PropRec.GetValue(20, ref dateFormatOld);
			if (dateFormat != dateFormatOld)
			{
				MainApp.PropRec.SetValue(20, dateFormat);
				MainApp.PropRec.IsChanged = true;
			}

			//   時刻表示形式
			int timeFormatOld = 0;
			MainApp.PropRec.GetValue(21, ref timeFormatOld);
			if (timeFormat != timeFormatOld)
			{
				MainApp.PropRec.SetValue(21, timeFormat);
				MainApp.PropRec.IsChanged = true;
			}

			//   タイムゾーン
			int timeZoneOld = 0;
			MainApp.PropRec.GetValue(22, ref timeZoneOld);
			if (timeZone != timeZoneOld)
			{
				MainApp.PropRec.SetValue(22, timeZone);
				MainApp.PropRec.IsChanged = true;
			}

			//   自動時刻合せ
			int autoAdjusttimeOld = 0;
			MainApp.PropRec.GetValue(23, ref autoAdjusttimeOld);
			if (autoAdjusttime != autoAdjusttimeOld)
			{
				MainApp.PropRec.SetValue(23, autoAdjusttime);
				MainApp.PropRec.IsChanged = true;
			}

			//   動作時刻
			int adjustHourOld = 0;
			MainApp.PropRec.GetValue(24, ref adjustHourOld);
			if (adjustHour != adjustHourOld)
			{
				MainApp.PropRec.SetValue(24, adjustHour);
				MainApp.PropRec.IsChanged = true;
			}

			//   サマータイム
			int summerTimeOld = 0;
			MainApp.PropRec.GetValue(25, ref summerTimeOld);
			if (summerTime != summerTimeOld)
			{
				MainApp.PropRec.SetValue(25, summerTime);
				MainApp.PropRec.IsChanged = true;
			}

			//   サマータイム設定
			// カスタムデータは即時更新のため、ここでは更新しない

			return true;
		}
		#endregion

		#region サマータイム設定機能関数
		/// <summary>
		/// サマータイム切替設定リストボックスセット値更新
		/// </summary>
		protected void WriteSummerTimeList()
		{
			// 現在のリスト表示をクリアしておく
			lstVwSetSummerTime.Items.Clear();

			System.Windows.Forms.ListViewItem listItem = null;
			// Visits every slot from 0 to m_cntSummerTime − 1 and skips empty ones; the row text
			// is i + 1 and the Tag is i, so numbers can skip. With slots 0 and 2 filled, the rows
			// read "1" and "3", the label shows "2 / count", and Add stays enabled while the row
			// count is below the slot count.
			for (int i = 0; i < m_cntSummerTime; i++)
			{
				bool bEmpty = true;
				MainApp.PropRec.IsEmpty(40, i, ref bEmpty);
				if (false == bEmpty)
				{
					listItem = new System.Windows.Forms.ListViewItem(string.Format("{0}", i + 1));
					listItem.Tag = i;
					lstVwSetSummerTime.Items.Add(listItem);

					int year = 0;
					int month = 0;
					int day = 0;
					int hour = 0;
					int minute = 0;

					// イン
					this.GetInTime(i, ref year, ref month, ref day, ref hour, ref minute);
					// Builds year/MM/dd HH:mm with the year unpadded and the other parts padded to
					// two digits; month 3, day 5, hour 2, minute 0 yield "/03/05 02:00" after the
					// year.
					string strTime = year.ToString() + "/";
					strTime += month.ToString("00") + "/";
					strTime += day.ToString("00") + " ";
					strTime += hour.ToString("00") + ":";
					strTime += minute.ToString("00");
					listItem.SubItems.Add(strTime);

					// アウト
					this.GetOutTime(i, ref year, ref month, ref day, ref hour, ref minute);
					strTime = year.ToString() + "/";
					strTime += month.ToString("00") + "/";
					strTime += day.ToString("00") + " ";
					strTime += hour.ToString("00") + ":";
					strTime += minute.ToString("00");
					listItem.SubItems.Add(strTime);
				}
			}
			// 登録数
			this.labelListNum.Text = string.Format("{0:d} / {1:d}", this.lstVwSetSummerTime.Items.Count, this.m_cntSummerTime);

			// 新規追加ボタンの有効状態セット
			if (m_cntSummerTime == lstVwSetSummerTime.Items.Count)
			{
				//----------------
				// 追加不可
				//----------------
				btnAdd.Enabled = false;
			}
			else
			{
				//----------------
				// 追加可
				//----------------
				btnAdd.Enabled = true;
			}
		}

		/// <summary>
		/// サマータイム開始時刻取得
		/// </summary>
		protected void GetInTime(int index, ref int year, ref int month, ref int day, ref int hour, ref int minute)
		{
			// レコード値取得
			MainApp.PropRec.GetValue(26, index, ref year);
			// Properties 26 to 30 hold the in time's year, month, day, hour and minute, each
			// indexed by slot.
			MainApp.PropRec.GetValue(27, index, ref month);
			MainApp.PropRec.GetValue(28, index, ref day);
			MainApp.PropRec.GetValue(29, index, ref hour);
			MainApp.PropRec.GetValue(30, index, ref minute);
		}

		/// <summary>
		/// サマータイム終了時刻取得
		/// </summary>
		protected void GetOutTime(int index, ref int year, ref int month, ref int day, ref int hour, ref int minute)
		{
			// レコード値取得
			MainApp.PropRec.GetValue(31, index, ref year);
			// Properties 31 to 35 hold the out time in the same field order as the in time.
			MainApp.PropRec.GetValue(32, index, ref month);
			MainApp.PropRec.GetValue(33, index, ref day);
			MainApp.PropRec.GetValue(34, index, ref hour);
			MainApp.PropRec.GetValue(35, index, ref minute);
		}

		/// <summary>
		/// サマータイム開始時刻セット
		/// </summary>
		protected void SetInTime(int index, int year, int month, int day, int hour, int minute)
		{
			// レコード値取得
			int yearOld = 0;
			int monthOld = 0;
			int dayOld = 0;
			int hourOld = 0;
			int minuteOld = 0;
			// Reads the stored in time so that each field is written, and IsChanged set, only when
			// it differs; changing just the minute writes only property 30.
			this.GetInTime(index, ref yearOld, ref monthOld, ref dayOld, ref hourOld, ref minuteOld);

			// レコード値セット
			if (year != yearOld)
			{
				MainApp.PropRec.SetValue(26, index, year);
				MainApp.PropRec.IsChanged = true;
			}

			if (month != monthOld)
			{
				MainApp.PropRec.SetValue(27, index, month);
				MainApp.PropRec.IsChanged = true;
			}

			if (day != dayOld)
			{
				MainApp.PropRec.SetValue(28, index, day);
				MainApp.PropRec.IsChanged = true;
			}

			if (hour != hourOld)
			{
				MainApp.PropRec.SetValue(29, index, hour);
				MainApp.PropRec.IsChanged = true;
			}

			if (minute != minuteOld)
			{
				MainApp.PropRec.SetValue(30, index, minute);
				MainApp.PropRec.IsChanged = true;
			}
		}

		/// <summary>
		/// サマータイム終了時刻セット
		/// </summary>
		protected void SetOutTime(int index, int year, int month, int day, int hour, int minute)
		{
			// レコード値取得
			int yearOld = 0;
			int monthOld = 0;
			int dayOld = 0;
			int hourOld = 0;
			int minuteOld = 0;
			// Same compare-then-write rule for the out time, using properties 31 to 35.
			this.GetOutTime(index, ref yearOld, ref monthOld, ref dayOld, ref hourOld, ref minuteOld);

			// レコード値セット
			if (year != yearOld)
			{
				MainApp.PropRec.SetValue(31, index, year);
				MainApp.PropRec.IsChanged = true;
			}

			if (month != monthOld)
			{
				MainApp.PropRec.SetValue(32, index, month);
				MainApp.PropRec.IsChanged = true;
			}

			if (day != dayOld)
			{
				MainApp.PropRec.SetValue(33, index, day);
				MainApp.PropRec.IsChanged = true;
			}

			if (hour != hourOld)
			{
				MainApp.PropRec.SetValue(34, index, hour);
				MainApp.PropRec.IsChanged = true;
			}

			if (minute != minuteOld)
			{
				MainApp.PropRec.SetValue(35, index, minute);
				MainApp.PropRec.IsChanged = true;
			}
		}

		/// <summary>
		/// 編集／削除対象行セット
		/// </summary>
		protected void SetLineHighlight(int tblNum)
		{
			// -1 means no row has this slot. Tags are unique, so at most one row matches; if the
			// slot is empty, nothing gets selected.
			int lineNo = -1;

			//対象行の行番号取得
			for (int i = 0; i < lstVwSetSummerTime.Items.Count; i++)
			{
				// Compares the slot number in each row's Tag, not the row position, since empty
				// slots leave gaps.
				if (tblNum == (int)lstVwSetSummerTime.Items[i].Tag)
				{
					lineNo = i;
				}
			}

			//ハイライト行セット
			if (-1 != lineNo)
			{
				// Selecting the row updates the Edit and Delete buttons through
				// lstVwSetSummerTime_SelectedIndexChanged.
				lstVwSetSummerTime.Items[lineNo].Selected = true;
				lstVwSetSummerTime.Items[lineNo].Focused = true;
			}
		}
		#endregion

		/// <summary>
		/// 時刻表示形式変更時処理
		/// </summary>
		private void radioTimeFormatCheckedChanged(object sender, EventArgs e)
		{
			// The value comes from the checked button's Tag and is written to property 21 at once
			// if it differs, without waiting for SaveProperties.
			int time;
			if (this.radioTimeFormat12H.Checked)
			{
				time = (int)radioTimeFormat12H.Tag;
			}
			else
			{
				time = (int)radioTimeFormat24H.Tag;
			}

			int timeOld = 0;
			MainApp.PropRec.GetValue(21, ref timeOld);
			if (time != timeOld)
			{
				MainApp.PropRec.SetValue(21, time);
				MainApp.PropRec.IsChanged = true;
			}
			// When the hour combo has no items, there is nothing to refill.
			if (0 >= this.comboAdjustHour.Items.Count)
			{
				return;
			}
			// The selected hour is captured before CommonForm.AddComboBoxItems refills the combo
			// for property 24 after property 21 changes, then restored, so the choice is kept
			// across the refill.
			int val = this.comboAdjustHour.GetInternalVal();
			CommonForm.AddComboBoxItems(24, this.comboAdjustHour);
			this.comboAdjustHour.SetInternalVal(val);
		}
	}
}
