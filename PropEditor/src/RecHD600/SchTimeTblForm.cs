/*
 * Edits the time table of one schedule day as a modal dialog. Load fills every option list from
 * MainApp.PropRec and clones the designer row once per table line into m_timeTblCtrls. It then
 * reads the day chosen by ModeIndex into those rows and keeps that first read as TimeTblBase. Copy
 * reloads only the row controls from another day, and a change of any row's end hour rebuilds that
 * row's end-minute list. Save checks each row, then all rows together, fills TimeTblSetting and
 * closes with OK; the caller sets ModeIndex before showing and reads both arrays afterwards.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
/// <summary>
/// SchTimeTblForm の概要の説明です。
/// </summary>
public class SchTimeTblForm : CommonForm
{
	#region 定数
	/// <summary>
	/// Keys passed to MainApp.WordCtrl.GetWord in the constructor to fetch label and button texts;
	/// changing a value changes which text is shown.
	/// </summary>
	protected enum WordIds
	{
		Dummy = 0,
		CopyOtherDay = 2241010, 	// 他曜日の設定をコピー
		PgSetting = 2241011, 		// プログラム設定
		LabelNewTimeTableSetup = 2241041,	 //    個別設定
		Period = 2241012,			// 時間帯
		StartTime = 2241013,		// 開始時刻
		EndTime	= 2241014,			// 終了時刻
		Program = 2241015,			// プログラム
		AlarmMovement = 2241016,	// イベント
		FtpSendAlarm = 2241018,		// S-BUSアラーム送信
		AlarmMessage = 2241019,		// アラームメッセージ
		MelbetecAlarmProtocol = 2241020,// 独自アラーム
		AlarmMail = 2241033,		// アラームメール運用
		Copy = 3000007,				// コピー
		PgDisplay = 3000008,		// 表示
		Save = 3000003,				// 設定保存
		Cancel = 10200041,			// キャンセル
	}
	#endregion

	#region メンバ

	/// <summary>
	/// Number of time-slot lines, read from the time-table array length in Load. Every per-line
	/// array is sized by it.
	/// </summary>
	protected int						m_nMaxLineCnt;		// 時間帯の最大行数
	/// <summary>
	/// Used as a 0-based record index by GetValueSchMode, and plus 1 as the day value for the copy
	/// list and the caption.
	/// </summary>
	protected int						m_modeIndex;		// 設定モードIndex
	/// <summary>
	/// One entry per line, holding the cloned controls of that row.
	/// </summary>
	protected TimeTblItemInfo[]			m_timeTblCtrls;		// 時間帯情報
	/// <summary>
	/// Values of the edited day as they were when the dialog opened.
	/// </summary>
	protected TimeTableSetInfo[]		m_timeTblBase;		// 時間帯基準情報
	/// <summary>
	/// Values built by a successful save; null until the first save attempt.
	/// </summary>
	protected TimeTableSetInfo[]		m_timeTblSetting;	// 時間帯設定情報

	/// <summary>
	/// Released in Dispose(true), and only when it is not null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Panel panelCopyOtherDay;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboCopyOtherDay;
	private System.Windows.Forms.Label labelCopyOtherDay;
	private System.Windows.Forms.Button btnCopy;
	private System.Windows.Forms.Panel panelPgSetting;
	private System.Windows.Forms.Button btnPgDisplay;
	private System.Windows.Forms.Label labelPgSetting;
	private System.Windows.Forms.Button btnSave;
	private System.Windows.Forms.Button btnCancel;
	/// <summary>
	/// Only chooses which program-setting list btnPgDisplay opens; Save never reads it, so it is
	/// not part of the time table.
	/// </summary>
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboPgSet;
	private System.Windows.Forms.Panel panelTitleSchTimeTbl;
	private System.Windows.Forms.Label labelTitlePeriod;
	private System.Windows.Forms.Label labelTitlePg;
	private System.Windows.Forms.Label labelTitleEvent;
	private System.Windows.Forms.Label labelTitleMelbetecAlarmProtocol;
	private System.Windows.Forms.Label labelTitleAlarmMessage;
	private System.Windows.Forms.Label labelTitleFtpSendAlarm;
	private System.Windows.Forms.Label labelTitleAlarmMail;
	/// <summary>
	/// Designer row used as the template: Load copies its location, size and border to place every
	/// runtime row, and the constructor hides it.
	/// </summary>
	private System.Windows.Forms.Panel panelSchTimeTbl;
	private System.Windows.Forms.Panel panelMelbetecAlarmProtocol;
	private System.Windows.Forms.Panel panelPg;
	private System.Windows.Forms.Panel panelTime;
	private System.Windows.Forms.Panel panelAlarmProtocol;
	private System.Windows.Forms.Panel panelFtpSendAlarm;
	private System.Windows.Forms.Panel panelEvent;
	/// <summary>
	/// Template combos: Load fills their option lists before the row loop clones them. The
	/// handlers, GetValueSchMode and Save read and write values only through the clones in
	/// m_timeTblCtrls.
	/// </summary>
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboStartHour;
	private System.Windows.Forms.Panel panelAlarmMail;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboPg;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEndHour;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEndMinute;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboStartMinute;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboEvent;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboMelbetecAlarmProtocol;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAlarmMessage;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboFtpSendAlarm;
	private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt comboAlarmMail;
	private System.Windows.Forms.Label labelTitleEndTime;
	private System.Windows.Forms.Label labelTitleStartTime;
	/// <summary>
	/// Template row-number label; each row gets a clone whose text Load sets to that row's 1-based
	/// line number.
	/// </summary>
	private Lorvolin.Bus.AdminConsole.AcForms.LabelExt labelPeriodNo;
	private System.Windows.Forms.Label labelNewTimeTableSetup;
	#endregion

	#region プロパティ

	/// <summary>設定モードIndexを得る</summary>
	public int ModeIndex
	{
		// Must be set before the form loads. Load uses it for the option list, the dialog title
		// and the record that is read.
		get{ return m_modeIndex; }
		set { m_modeIndex = value; }
	}

	/// <summary>時間帯基準値を得る</summary>
	public TimeTableSetInfo[] TimeTblBase
	{
		// Null until Load runs.
		get { return m_timeTblBase; }
	}

	/// <summary>時間帯設定値を得る</summary>
	public TimeTableSetInfo[] TimeTblSetting
	{
		// A Save that stops at a failed check still leaves a new, partly filled array here, so
		// read it only after DialogResult.OK.
		get { return m_timeTblSetting; }
	}
	#endregion

	#region コンストラクタ・デストラクタ
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public SchTimeTblForm()
	{
		//
		// Windows フォーム デザイナ サポートに必要です。
		//
		InitializeComponent();
		// ラベル・ボタン文言設定
		this.labelCopyOtherDay.Text = MainApp.WordCtrl.GetWord((int)WordIds.CopyOtherDay);
		// Every label and button text below is replaced by the word looked up for its WordIds key,
		// so the designer's default texts are seen only in the designer.
		this.labelPgSetting.Text = MainApp.WordCtrl.GetWord((int)WordIds.PgSetting);
		this.labelNewTimeTableSetup.Text = MainApp.WordCtrl.GetWord((int)WordIds.LabelNewTimeTableSetup);
		this.labelTitlePeriod.Text = MainApp.WordCtrl.GetWord((int)WordIds.Period);
		this.labelTitleStartTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.StartTime);
		this.labelTitleEndTime.Text = MainApp.WordCtrl.GetWord((int)WordIds.EndTime);
		this.labelTitlePg.Text = MainApp.WordCtrl.GetWord((int)WordIds.Program);
		this.labelTitleEvent.Text = MainApp.WordCtrl.GetWord((int)WordIds.AlarmMovement);
		this.labelTitleFtpSendAlarm.Text = MainApp.WordCtrl.GetWord((int)WordIds.FtpSendAlarm);
		this.labelTitleAlarmMessage.Text = MainApp.WordCtrl.GetWord((int)WordIds.AlarmMessage);
		this.labelTitleMelbetecAlarmProtocol.Text = MainApp.WordCtrl.GetWord((int)WordIds.MelbetecAlarmProtocol);
		this.labelTitleAlarmMail.Text = MainApp.WordCtrl.GetWord((int)WordIds.AlarmMail);
		this.btnCopy.Text = MainApp.WordCtrl.GetWord((int) WordIds.Copy);
		this.btnPgDisplay.Text = MainApp.WordCtrl.GetWord((int) WordIds.PgDisplay);
		this.btnSave.Text = MainApp.WordCtrl.GetWord((int)WordIds.Save);
		this.btnCancel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Cancel);

		// The designer template row stays visible only for layout editing; at run time each line
		// is a clone built in Load, so the template itself is hidden.
		this.panelSchTimeTbl.Visible = false;		// デザイナで編集する為に付与したプロパティを解除
	}
	#endregion

	#region オーバーライドアクセサ

	#endregion

	#region イベント の入出力
	/// <summary>画面ロード時のイベントハンドラ</summary>
	private void SchTimeTblForm_Load(object sender, System.EventArgs e)
	{
		// In English the header labels get a 6.5-point font. Only the title panel is changed.
		if(AcCommon.WordingCtrl.LanguageType.ENG == AcCommon.SharedInstance.Language)
		{
			AcForms.CmnForm.UpdateFontAll(this.panelTitleSchTimeTbl, AcCommon.SharedInstance.StdFontFaceName, 6.5f);
		}
		// Every GetOption call below writes into this same array through ref, and each loop reads
		// the array left by the call just before it.
		int[] resultByte = null;
		// settingId is reassigned before each block and serves both as the option id and as the
		// GetString id, so each display text is looked up under the same id as its list.
		int settingId = 0;
		// 他曜日の設定をコピーコンボボックス設定
		settingId = RecHD600PropSales.CompCopyOtherDay;
		// The copy list is requested for the edited day: with ModeIndex 2 the day value passed is
		// 3. btnCopy later subtracts 1 from a chosen value to get back a record index.
		MainApp.PropRec.GetOption(settingId, m_modeIndex + 1,  ref resultByte);

		for(int i = 0; i < resultByte.Length; i++)
		{
			// The all-holidays and all-workdays entries are left out of the copy list, so only
			// single days can be copied from.
			if(RecHD600PropSales.DayType.HOLIDAY_ALL != resultByte[i]
				&& RecHD600PropSales.DayType.WORKDAY_ALL != resultByte[i])
			{
				// Each option is added with its value and the display string looked up for that
				// value, the pattern every list in Load follows.
				this.comboCopyOtherDay.Add(resultByte[i],
					MainApp.PropRec.GetString(settingId, resultByte[i]));
			}
		}
		// The first option is the default selection. An empty option array would throw here, and
		// the same holds at the program-settings combo below.
		this.comboCopyOtherDay.SetInternalVal(resultByte[0]);

		// プログラム設定コンボボックス設定
		settingId = RecHD600PropSales.CompPgSettings;
		// The program-setting list uses the same setting id as the per-row program combo filled
		// below, so both are built from the same option call.
		MainApp.PropRec.GetOption(settingId, ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboPgSet.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}
		this.comboPgSet.SetInternalVal(resultByte[0]);

		// 時間帯コンボボックス設定
		settingId = RecHD600PropSales.CompStartHour;
		// Start hour, start minute and end hour lists are filled once here. The end-minute
		// template is not filled in Load, because its choices depend on the end hour and
		// comboEndHour_SelectedIndexChanged builds them per row.
		MainApp.PropRec.GetOption(settingId, ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboStartHour.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}

		settingId = RecHD600PropSales.CompStartMinute;
		MainApp.PropRec.GetOption(settingId, ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboStartMinute.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}

		settingId = RecHD600PropSales.CompEndHour;
		MainApp.PropRec.GetOption(settingId, ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboEndHour.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}

		// プログラム
		settingId = RecHD600PropSales.CompPgSettings;
		MainApp.PropRec.GetOption(settingId, ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboPg.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}

		// イベントの有無
		settingId = RecHD600PropSales.CompAlarmMovement;
		// This combo and the four flag combos after it are read back in Save through
		// ConvertIntToBool, and GetValueSchMode sets them from bool values.
		MainApp.PropRec.GetOption(settingId,  ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboEvent.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}	

		// アラームメッセージコンボボックス設定
		settingId = RecHD600PropSales.CompAlmMsg;
		MainApp.PropRec.GetOption(settingId,  ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboAlarmMessage.Add(resultByte[i],
				MainApp.PropRec.GetString(settingId, resultByte[i]));
		}		
		
		
		// The S-BUS alarm list comes from CompFtpAlarm, the same id that Save checks and
		// GetValueSchMode reads for this flag.
		settingId = RecHD600PropSales.CompFtpAlarm;
		MainApp.PropRec.GetOption(settingId,  ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboFtpSendAlarm.Add(resultByte[i],
				MainApp.PropRec.GetString(settingId, resultByte[i]));
		}	
        
		// 独自アラーム送信コンボボックス設定
		settingId = RecHD600PropSales.CompMelbetecAlarmProtocol;
		MainApp.PropRec.GetOption(settingId,  ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboMelbetecAlarmProtocol.Add(resultByte[i],
				MainApp.PropRec.GetString(settingId, resultByte[i]));
		}

		// メール通知
		settingId = RecHD600PropSales.CompAlarmMail;
		MainApp.PropRec.GetOption(settingId,  ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			this.comboAlarmMail.Add(resultByte[i],
				MainApp.PropRec.GetString(settingId, resultByte[i]));
		}

		// タイムテーブルの最大値を取得
		int ret = 0;
		// A nonzero return means the line count could not be read. Load aborts with an exception,
		// leaving m_nMaxLineCnt unusable for the rest of the form.
		ret = MainApp.PropRec.GetArrayLength(RecHD600PropSales.CompTimeTable,  ref m_nMaxLineCnt);
		if (ret != 0)
		{
			// エラー画面表示
			throw new PropEditorException((int)PropEditorException.ErrType.ERR_PROP_REC_DATA_ACQUISITION);
		}

		// タイムテーブル設定値の各コントロール情報を設定する
		m_timeTblCtrls = new TimeTblItemInfo[m_nMaxLineCnt];

		// Builds one row per line. Each row is a new panel holding clones of the template
		// controls, and its controls are kept in m_timeTblCtrls[lineCnt] for the handlers and
		// Save.
		for (int lineCnt = 0; lineCnt < m_nMaxLineCnt; lineCnt++)
		{
			// 時間帯
			System.Windows.Forms.Panel panelPeriod = new System.Windows.Forms.Panel();
			// Rows stack below the template with a 2-pixel gap. With height 32 and template Y 164,
			// row 0 sits at Y 164, row 1 at 198 and row 2 at 232.
			panelPeriod.Location = new System.Drawing.Point(this.panelSchTimeTbl.Location.X,
				lineCnt * (this.panelSchTimeTbl.Height + 2) + this.panelSchTimeTbl.Location.Y);
			panelPeriod.Size = this.panelSchTimeTbl.Size;
			panelPeriod.BorderStyle = this.panelSchTimeTbl.BorderStyle;
			// Every row panel shares the template's TabIndex.
			panelPeriod.TabIndex = 4;
			// 複製
			AcForms.LabelExt labelPeriodNo = this.labelPeriodNo.Clone();
			// 開始時刻
			AcForms.ComboBoxExt comboTimeStartHour = this.comboStartHour.Clone();
			AcForms.ComboBoxExt comboTimeStartMinute = this.comboStartMinute.Clone();
			// 終了時刻
			AcForms.ComboBoxExt comboTimeEndHour = this.comboEndHour.Clone();
			// Each cloned end-hour combo gets the handler attached, so every row refreshes its own
			// minute list.
			comboTimeEndHour.SelectedIndexChanged += new EventHandler(comboEndHour_SelectedIndexChanged);
			AcForms.ComboBoxExt comboTimeEndMinute = this.comboEndMinute.Clone();
			// 時間
			System.Windows.Forms.Panel panelTime = new System.Windows.Forms.Panel();
			// The time cell is built by hand rather than with ClonePanel. Its location, size,
			// border and back colour are copied one by one, and it receives all four time combos.
			panelTime.Location = this.panelTime.Location;
			panelTime.Size = this.panelTime.Size;
			panelTime.BorderStyle = this.panelTime.BorderStyle;
			panelTime.BackColor = this.panelTime.BackColor;
			panelTime.Controls.Add(comboTimeStartHour);
			panelTime.Controls.Add(comboTimeStartMinute);
			panelTime.Controls.Add(comboTimeEndHour);
			panelTime.Controls.Add(comboTimeEndMinute);
			// プログラム
			AcForms.ComboBoxExt comboPg = this.comboPg.Clone();
			System.Windows.Forms.Panel panelPg = base.ClonePanel(this.panelPg);
			panelPg.Controls.Add(comboPg);
			// イベント
			AcForms.ComboBoxExt comboEvent = this.comboEvent.Clone();
			System.Windows.Forms.Panel panelEvent = base.ClonePanel(this.panelEvent);
			panelEvent.Controls.Add(comboEvent);
			// アラームメッセージ
			AcForms.ComboBoxExt comboAlmMessage = this.comboAlarmMessage.Clone();
			// The alarm-message combo goes into a clone of panelAlarmProtocol, the cell at x 481
			// that sits under the alarm-message heading.
			System.Windows.Forms.Panel alarmProtocol = base.ClonePanel(this.panelAlarmProtocol);
			alarmProtocol.Controls.Add(comboAlmMessage);
			// S-BUSアラーム送信
			AcForms.ComboBoxExt comboFtpSendAlarm = this.comboFtpSendAlarm.Clone();
			// The S-BUS alarm combo goes into a clone of panelFtpSendAlarm, the cell at x 580
			// under the S-BUS alarm heading.
			System.Windows.Forms.Panel ftpSendAlarm = base.ClonePanel(this.panelFtpSendAlarm);
			ftpSendAlarm.Controls.Add(comboFtpSendAlarm);
			// 独自アラーム
			AcForms.ComboBoxExt comboMelbetecAlmProtocol = this.comboMelbetecAlarmProtocol.Clone();
			System.Windows.Forms.Panel melbetecAlmProtocol = base.ClonePanel(this.panelMelbetecAlarmProtocol);
			melbetecAlmProtocol.Controls.Add(comboMelbetecAlmProtocol);
			// メール通知
			AcForms.ComboBoxExt comboAlmMail = this.comboAlarmMail.Clone();
			System.Windows.Forms.Panel panelAlmMail = base.ClonePanel(this.panelAlarmMail);
			panelAlmMail.Controls.Add(comboAlmMail);

			panelPeriod.Controls.Add(labelPeriodNo);
			panelPeriod.Controls.Add(panelTime);
			panelPeriod.Controls.Add(panelPg);
			panelPeriod.Controls.Add(panelEvent);
			panelPeriod.Controls.Add(ftpSendAlarm);
			panelPeriod.Controls.Add(alarmProtocol);
			panelPeriod.Controls.Add(melbetecAlmProtocol);
			panelPeriod.Controls.Add(panelAlmMail);
			// The row is added to the form itself, not to the hidden template panel, so it is
			// shown while the template stays out of view.
			this.Controls.Add(panelPeriod);

			// 終了時刻(時)の選択イベント設定用ハンドラにタグ指定(ライン数設定)
			comboTimeEndHour.Tag = lineCnt;
			
			// The handlers, GetValueSchMode and Save reach a row's controls only through this
			// object, so a control not passed here cannot be read or set by them.
			m_timeTblCtrls[lineCnt] = new TimeTblItemInfo(panelPeriod, labelPeriodNo, panelTime,
				comboTimeStartHour, comboTimeStartMinute, comboTimeEndHour, comboTimeEndMinute,
				panelPg, comboPg, panelEvent, comboEvent, ftpSendAlarm, comboFtpSendAlarm, alarmProtocol, comboAlmMessage, melbetecAlmProtocol, comboMelbetecAlmProtocol, panelAlmMail, comboAlmMail);
		}	// for(int lineCnt = 0; lineCnt < m_nMaxLineCnt; lineCnt++)

		// 時間帯基準値初期化
		m_timeTblBase = new TimeTableSetInfo[m_nMaxLineCnt];
		// Each slot gets an instance before GetValueSchMode writes fields into it.
		for(int index = 0; index < m_timeTblBase.Length; index++)
		{
			m_timeTblBase[index] = new TimeTableSetInfo();
		}
		// TimeTblBase is filled here once, from the day being edited. It runs after every row and
		// its Tag exist, because GetValueSchMode writes into m_timeTblCtrls.
		GetValueSchMode(m_modeIndex, m_timeTblBase);

		// 時間帯ＩＤ設定
		for(int index = 0; index < m_timeTblCtrls.Length; index++)
		{
			// Row labels show 1-based numbers: row index 0 shows 1, and row index 7 shows 8.
			int num = index + 1;
			m_timeTblCtrls[index].LabelPeriod.Text = num.ToString();
		}
		// The caption is the name of the edited day, looked up with the same 1-based value as the
		// copy options.
		this.Text = MainApp.PropRec.GetString(RecHD600PropSales.CompYoubi, m_modeIndex + 1);
	}

	/// <summary>コピーボタンイベント</summary>
	private void btnCopy_Click(object sender, System.EventArgs e)
	{
		// The copy combo holds 1-based day values, the same numbering Load uses with m_modeIndex +
		// 1. GetValueSchMode takes a 0-based record index, hence the - 1. Passing null refreshes
		// only the controls, so TimeTblBase keeps the values of the day the dialog opened with.
		GetValueSchMode(comboCopyOtherDay.GetInternalVal() - 1, null);
	}

	/// <summary>プログラム設定表示ボタンイベント</summary>
	private void btnPgDisplay_Click(object sender, System.EventArgs e)
	{
		// The list form is opened for the program setting currently chosen in comboPgSet.
		// HD700 の設定ファイルは HD700 用の一覧（最大録画レート）を使う
		SchProgramListForm form = ((int)ModelVerIds.HD700_v10x == MainApp.DevInfo.IdxModelVer || (int)ModelVerIds.HD700_v22x == MainApp.DevInfo.IdxModelVer)
			? new RecHD700.SchProgramListFormHD700(this.comboPgSet.GetInternalVal())
			: new SchProgramListForm(this.comboPgSet.GetInternalVal());
		form.ShowDialog();
		// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
		form.Dispose();
	}


	/// <summary>終了時刻(時)のコンボ値が変更されたときのイベントハンドラ</summary>
	private void comboEndHour_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// sender is the end-hour combo of the row that changed; the cast expects a ComboBoxExt.
		AcForms.ComboBoxExt comboHour = (AcForms.ComboBoxExt)sender;
		// Tag is the line index written in Load. It is set before GetValueSchMode first runs
		// SetInternalVal on these combos, so the handler always finds a row index.
		int lineCnt = (int)comboHour.Tag;
		// 終了時刻(分)のコンボボックス
		AcForms.ComboBoxExt comboMin = m_timeTblCtrls[lineCnt].ComboTimeEndMinute;
		// The current minute is read before Clear, because Clear discards the selection that the
		// rebuilt list must restore.
		int tempVal = comboMin.GetInternalVal();
		comboMin.Clear();

		int[] resultByte = null;
		int settingId = 0;
		
		// タイムテーブル設定の終了時刻(分)を取得
		settingId = RecHD600PropSales.CompEndMinute;
		// End-minute choices depend on the selected end hour, so the minute list is rebuilt on
		// every hour change.
		MainApp.PropRec.GetOption(settingId, comboHour.GetInternalVal(), ref resultByte);
		for(int i = 0; i < resultByte.Length; i++)
		{
			comboMin.Add(resultByte[i], MainApp.PropRec.GetString(settingId, resultByte[i]));
		}	
		
		// When the end hour equals TimeHour.ZERO_CLEAR, the minute is forced to the entry at index
		// TimeMinute.ZERO_CLEAR of the new list. Otherwise the previous minute is put back.
		if(RecHD600PropSales.TimeHour.ZERO_CLEAR == comboHour.GetInternalVal())
		{	// 終了時刻(時)の値が０以外の値から０に変更された場合
			comboMin.SetInternalVal(resultByte[RecHD600PropSales.TimeMinute.ZERO_CLEAR]);
		}
		else
		{	// 終了時刻(時)の値が０に変更された或いは値が変わっていない場合
			comboMin.SetInternalVal(tempVal);
		}

	}

	/// <summary>保存ボタンイベント</summary>
	private void btnSave_Click(object sender, System.EventArgs e)
	{
		// 時間帯設定情報初期化
		m_timeTblSetting = new TimeTableSetInfo[m_nMaxLineCnt];
		// A fresh array is built on every press of Save, so values from an earlier, rejected
		// attempt are not carried over.
		for(int index = 0; index < m_timeTblSetting.Length; index++)
		{
			m_timeTblSetting[index] = new TimeTableSetInfo();
		}

		int ret;
		bool chkVal;
		// timeIoCheck is loaded with a line's start time and then its end time, each just before
		// its own check.
		TimeIO timeIoCheck = new TimeIO();
		TimeTable tableCheck = new TimeTable();
		TimeTable[] tableChkArray = new TimeTable[m_nMaxLineCnt];

		// タイムテーブル設定値チェック
		for(int lineCnt = 0; lineCnt < m_nMaxLineCnt; lineCnt++)
		{
			// 個別値チェック
			// 開始時刻(時)
			tableCheck.StartHour = (byte)m_timeTblCtrls[lineCnt].ComboTimeStartHour.GetInternalVal();
			// 開始時刻(分)
			tableCheck.StartMin = (byte)m_timeTblCtrls[lineCnt].ComboTimeStartMinute.GetInternalVal();
			// 終了時刻(時)
			tableCheck.StopHour = (byte)m_timeTblCtrls[lineCnt].ComboTimeEndHour.GetInternalVal();
			// 終了時刻(分)
			tableCheck.StopMin = (byte)m_timeTblCtrls[lineCnt].ComboTimeEndMinute.GetInternalVal();
			
			// 開始時刻（時）
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompStartHour, tableCheck.StartHour);
			// Checks run in a fixed order and Save stops at the first failure. CommonControl.Error
			// gets the combo to blame and the error code, and the dialog stays open for
			// correction.
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeStartHour, ret);
				return;
			}
			
			// 開始時刻（分）
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompStartMinute, tableCheck.StartMin);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeStartMinute, ret);
				return;
			}

			// 終了時刻（時）
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompEndHour, tableCheck.StopHour);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeEndHour, ret);
				return;
			}

			// 終了時刻（分）
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompEndMinute, tableCheck.StopHour, tableCheck.StopMin);
			// The end-minute check also receives the end hour, which matches the hour-dependent
			// minute list built in comboEndHour_SelectedIndexChanged.
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeEndMinute, ret);
				return;
			}
	
			// 時間帯チェック
			timeIoCheck.TimeHour = tableCheck.StartHour;
			timeIoCheck.TimeMinute = tableCheck.StartMin;
			// After the single-field checks, start and end are checked as whole times, and then
			// the pair is checked as one time zone. The time-zone error is shown on the start-hour
			// combo.
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompChkStartTime, timeIoCheck);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeStartHour, ret);
				return;
			}

			timeIoCheck.TimeHour = tableCheck.StopHour;
			timeIoCheck.TimeMinute = tableCheck.StopMin;
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompChkEndTime, timeIoCheck);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeEndHour, ret);
				return;
			}

			// 開始時刻、終了時刻チェック
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompChkTimeZone, tableCheck);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboTimeStartHour, ret);
				return;
			}
			// tableCheck is reused for every line. Each line's times are copied into a fresh
			// TimeTable so that the overlap check and the final save see each row's own values.
			tableChkArray[lineCnt] = new TimeTable();
			tableChkArray[lineCnt].op_Assign(tableCheck);

			// タイムテーブル設定値
			// プログラム値チェック・保存
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompPgSettings, m_timeTblCtrls[lineCnt].ComboPgm.GetInternalVal());
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboPgm, ret);
				return;
			}
			// Program and the flags are stored as soon as each passes its check. Start and end
			// times are stored only after the cross-line overlap check.
			m_timeTblSetting[lineCnt].Program = m_timeTblCtrls[lineCnt].ComboPgm.GetInternalVal();

			// イベントのチェック・保存
			chkVal =  ConvertIntToBool(m_timeTblCtrls[lineCnt].ComboEvent.GetInternalVal());		// 事前に変換
			// Each flag combo is turned into bool before its check, so CheckValue sees true only
			// when the combo holds EXIST. The stored flag is that same bool.
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompAlarmMovement, chkVal);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboEvent, ret);
				return;
			}
			m_timeTblSetting[lineCnt].Event = chkVal;

			// アラームメッセージのチェック保存
			chkVal = ConvertIntToBool(m_timeTblCtrls[lineCnt].ComboAlmMsg.GetInternalVal());		// 事前に変換
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompAlmMsg, chkVal);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboAlmMsg, ret);
				return;
			}
			m_timeTblSetting[lineCnt].AlarmMsg = chkVal;
        
			// S-BUSアラーム送信のチェック保存
			chkVal = ConvertIntToBool(m_timeTblCtrls[lineCnt].ComboFtpAlm.GetInternalVal());		// 事前に変換
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompFtpAlarm, chkVal);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboFtpAlm, ret);
				return;
			}
			m_timeTblSetting[lineCnt].FtpAlarm = chkVal;

			// 独自アラーム送信のチェック保存
			chkVal = ConvertIntToBool(m_timeTblCtrls[lineCnt].ComboMelbetecAlm.GetInternalVal());		// 事前に変換
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompMelbetecAlarmProtocol, chkVal);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboMelbetecAlm, ret);
				return;
			}
			m_timeTblSetting[lineCnt].MelbetecAlarm = chkVal;
		
			// メール通知のチェック・保存
			chkVal = ConvertIntToBool(m_timeTblCtrls[lineCnt].ComboAlmMail.GetInternalVal());		// 事前に変換
			ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompAlarmMail, chkVal);
			if(ret != 0)
			{
				CommonControl.Error(this, m_timeTblCtrls[lineCnt].ComboAlmMail, ret);
				return;
			}
			m_timeTblSetting[lineCnt].AlarmMail = chkVal;
		}
		// 時刻設定重複チェック
		ret = MainApp.PropRec.CheckValue(RecHD600PropSales.CompIdSetValChkDouble, tableChkArray);
		if(ret != 0)
		{
			CommonControl.Error(this, m_timeTblCtrls[0].ComboTimeStartHour, ret);
			return;
		}
		
		// タイムテーブル設定値保存
		for(int index = 0; index < m_nMaxLineCnt; index++)
		{
			// Times are copied from the per-line snapshots, not read again from the combos, so
			// they are exactly the values that passed the checks.
			m_timeTblSetting[index].StartHour = tableChkArray[index].StartHour;
			m_timeTblSetting[index].StartMinute = tableChkArray[index].StartMin;
			m_timeTblSetting[index].EndHour = tableChkArray[index].StopHour;
			m_timeTblSetting[index].EndMinute = tableChkArray[index].StopMin;
		}
		// Setting DialogResult closes the modal dialog and tells the caller that TimeTblSetting is
		// complete.
		this.DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	/// <summary>キャンセルボタンイベント</summary>
	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		// Cancel leaves TimeTblSetting as it is: null unless a Save attempt ran before.
		this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}
	#endregion

	#region プロテクト・プライベート

	/// <summary>各項目値設定</summary>
	/// <param name="dayIndex">データベースのレコードインデックス</param>
	/// <param name="valueMem">各項目値格納先変数</param>
	protected void GetValueSchMode(int dayIndex, TimeTableSetInfo[] valueMem)
	{
		// Reads every line of the given day record into the row controls. The row count comes from
		// m_nMaxLineCnt, so m_timeTblCtrls must already hold that many rows.
		for(int tmLineCnt = 0; tmLineCnt < m_nMaxLineCnt; tmLineCnt++)
		{
			int startHour = 0;			// 開始時刻(時)
			// Each value arrives through ref into a local that starts at 0 (false for flags), and
			// that starting value is what the combo gets if GetValue leaves it unchanged.
			MainApp.PropRec.GetValue(RecHD600PropSales.CompStartHour, dayIndex, tmLineCnt, ref startHour);
			m_timeTblCtrls[tmLineCnt].ComboTimeStartHour.SetInternalVal(startHour);

			int startMin = 0;			// 開始時刻(分)
			MainApp.PropRec.GetValue(RecHD600PropSales.CompStartMinute, dayIndex, tmLineCnt, ref startMin);
			m_timeTblCtrls[tmLineCnt].ComboTimeStartMinute.SetInternalVal(startMin);

			int stopHour = 0;			// 終了時刻(時)
			MainApp.PropRec.GetValue(RecHD600PropSales.CompEndHour, dayIndex, tmLineCnt, ref stopHour);
			// The end hour is set before the end minute. If this fires
			// comboEndHour_SelectedIndexChanged, the minute list is already rebuilt for this hour
			// when the minute is set.
			m_timeTblCtrls[tmLineCnt].ComboTimeEndHour.SetInternalVal(stopHour);

			int stopMin = 0;			// 終了時刻(分)
			MainApp.PropRec.GetValue(RecHD600PropSales.CompEndMinute, dayIndex, tmLineCnt, ref stopMin);
			m_timeTblCtrls[tmLineCnt].ComboTimeEndMinute.SetInternalVal(stopMin);


			int program = 0;			// プログラム
			MainApp.PropRec.GetValue(RecHD600PropSales.CompPgSettings, dayIndex, tmLineCnt, ref program);
		    m_timeTblCtrls[tmLineCnt].ComboPgm.SetInternalVal(program);

			bool bEvent = false;		// イベント
			MainApp.PropRec.GetValue(RecHD600PropSales.CompAlarmMovement, dayIndex, tmLineCnt, ref bEvent);
			// Convert.ToInt32 maps a bool to 1 or 0, so these combo values are set as 1 or 0 on
			// load.
			m_timeTblCtrls[tmLineCnt].ComboEvent.SetInternalVal(System.Convert.ToInt32(bEvent));

			bool bAlmMsg = false;		// アラームメッセージ
			MainApp.PropRec.GetValue(RecHD600PropSales.CompAlmMsg, dayIndex, tmLineCnt, ref bAlmMsg);
		
			bool bFtpAlm = false;		// S-BUSアラーム送信
			MainApp.PropRec.GetValue(RecHD600PropSales.CompFtpAlarm, dayIndex, tmLineCnt, ref bFtpAlm);
			m_timeTblCtrls[tmLineCnt].ComboFtpAlm.SetInternalVal(System.Convert.ToInt32(bFtpAlm));
			// The alarm-message combo is set after the S-BUS combo, but from its own bAlmMsg
			// value, so the two assignments do not affect each other.
			m_timeTblCtrls[tmLineCnt].ComboAlmMsg.SetInternalVal(System.Convert.ToInt32(bAlmMsg));

			bool bMelbetecAlm = false;		// 独自アラーム
			MainApp.PropRec.GetValue(RecHD600PropSales.CompMelbetecAlarmProtocol, dayIndex, tmLineCnt, ref bMelbetecAlm);
			m_timeTblCtrls[tmLineCnt].ComboMelbetecAlm.SetInternalVal(System.Convert.ToInt32(bMelbetecAlm));

			bool bAlmMail = false;		// メール通知
			MainApp.PropRec.GetValue(RecHD600PropSales.CompAlarmMail, dayIndex, tmLineCnt, ref bAlmMail);
			m_timeTblCtrls[tmLineCnt].ComboAlmMail.SetInternalVal(System.Convert.ToInt32(bAlmMail));
			// valueMem is null when copying from another day; in that case only the on-screen
			// controls change.
			if (null != valueMem)
			{
				// 保存
				valueMem[tmLineCnt].StartHour = startHour;	// 開始時刻(時)
				valueMem[tmLineCnt].StartMinute = startMin;	// 開始時刻(分)
				valueMem[tmLineCnt].EndHour = stopHour;		// 終了時刻(時)
				valueMem[tmLineCnt].EndMinute = stopMin;	// 終了時刻(分)
				valueMem[tmLineCnt].Program = program;		// プログラム
				valueMem[tmLineCnt].Event = bEvent;			// イベント
				valueMem[tmLineCnt].FtpAlarm = bFtpAlm;		// S-BUSアラーム送信
				valueMem[tmLineCnt].AlarmMsg = bAlmMsg;		// アラームメッセージ
				valueMem[tmLineCnt].MelbetecAlarm = bMelbetecAlm;   // 独自アラーム
				valueMem[tmLineCnt].AlarmMail = bAlmMail;   // メール通知
        }
	}
	}

	/// <summary> int型をbool型に変換する </summary>
	/// <param name="valueInt"> int型の値 </param>
	/// <returns> 変換されたbool型の値 </returns>
	protected bool ConvertIntToBool(int valueInt)
	{
		// Any value other than EXIST, including unexpected ones, becomes false.
		if(RecHD600PropSales.ExistRemoveByonHasshin.EXIST == valueInt){
			return true;
		}
        return false;
	}

	/// <summary>
	/// 使用されているリソースに後処理を実行します。
	/// </summary>
	protected override void Dispose(bool disposing )
	{
		// Managed parts are released only when Dispose is called explicitly, not during
		// finalization; base.Dispose runs in both cases.
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	#endregion

	#region Windows フォーム デザイナで生成されたコード 
	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
			this.panelCopyOtherDay = new System.Windows.Forms.Panel();
			this.btnCopy = new System.Windows.Forms.Button();
			this.comboCopyOtherDay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelCopyOtherDay = new System.Windows.Forms.Label();
			this.panelPgSetting = new System.Windows.Forms.Panel();
			this.btnPgDisplay = new System.Windows.Forms.Button();
			this.comboPgSet = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelPgSetting = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panelTitleSchTimeTbl = new System.Windows.Forms.Panel();
			this.labelTitleAlarmMail = new System.Windows.Forms.Label();
			this.labelTitleMelbetecAlarmProtocol = new System.Windows.Forms.Label();
			this.labelTitleAlarmMessage = new System.Windows.Forms.Label();
			this.labelTitleEvent = new System.Windows.Forms.Label();
			this.labelTitleFtpSendAlarm = new System.Windows.Forms.Label();
			this.labelTitlePg = new System.Windows.Forms.Label();
			this.labelTitleEndTime = new System.Windows.Forms.Label();
			this.labelTitlePeriod = new System.Windows.Forms.Label();
			this.labelTitleStartTime = new System.Windows.Forms.Label();
			this.panelSchTimeTbl = new System.Windows.Forms.Panel();
			this.panelAlarmMail = new System.Windows.Forms.Panel();
			this.comboAlarmMail = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelPeriodNo = new Lorvolin.Bus.AdminConsole.AcForms.LabelExt();
			this.panelMelbetecAlarmProtocol = new System.Windows.Forms.Panel();
			this.comboMelbetecAlarmProtocol = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelPg = new System.Windows.Forms.Panel();
			this.comboPg = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelTime = new System.Windows.Forms.Panel();
			this.comboEndHour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboEndMinute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboStartMinute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.comboStartHour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelAlarmProtocol = new System.Windows.Forms.Panel();
			this.comboAlarmMessage = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelFtpSendAlarm = new System.Windows.Forms.Panel();
			this.comboFtpSendAlarm = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.panelEvent = new System.Windows.Forms.Panel();
			this.comboEvent = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.labelNewTimeTableSetup = new System.Windows.Forms.Label();
			this.panelCopyOtherDay.SuspendLayout();
			this.panelPgSetting.SuspendLayout();
			this.panelTitleSchTimeTbl.SuspendLayout();
			this.panelSchTimeTbl.SuspendLayout();
			this.panelAlarmMail.SuspendLayout();
			this.panelMelbetecAlarmProtocol.SuspendLayout();
			this.panelPg.SuspendLayout();
			this.panelTime.SuspendLayout();
			this.panelAlarmProtocol.SuspendLayout();
			this.panelFtpSendAlarm.SuspendLayout();
			this.panelEvent.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelCopyOtherDay
			// 
			this.panelCopyOtherDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelCopyOtherDay.Controls.Add(this.btnCopy);
			this.panelCopyOtherDay.Controls.Add(this.comboCopyOtherDay);
			this.panelCopyOtherDay.Controls.Add(this.labelCopyOtherDay);
			this.panelCopyOtherDay.Location = new System.Drawing.Point(10, 20);
			this.panelCopyOtherDay.Name = "panelCopyOtherDay";
			this.panelCopyOtherDay.Size = new System.Drawing.Size(877, 32);
			this.panelCopyOtherDay.TabIndex = 0;
			// 
			// btnCopy
			// 
			this.btnCopy.BackColor = System.Drawing.SystemColors.Control;
			this.btnCopy.Location = new System.Drawing.Point(794, 5);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(75, 23);
			this.btnCopy.TabIndex = 2;
			this.btnCopy.Text = "コピー";
			this.btnCopy.UseVisualStyleBackColor = true;
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// comboCopyOtherDay
			// 
			this.comboCopyOtherDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCopyOtherDay.FormattingEnabled = true;
			this.comboCopyOtherDay.Location = new System.Drawing.Point(295, 6);
			this.comboCopyOtherDay.Name = "comboCopyOtherDay";
			this.comboCopyOtherDay.Size = new System.Drawing.Size(284, 21);
			this.comboCopyOtherDay.TabIndex = 1;
			// 
			// labelCopyOtherDay
			// 
			this.labelCopyOtherDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelCopyOtherDay.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelCopyOtherDay.ForeColor = System.Drawing.Color.White;
			this.labelCopyOtherDay.Location = new System.Drawing.Point(0, 0);
			this.labelCopyOtherDay.Name = "labelCopyOtherDay";
			this.labelCopyOtherDay.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelCopyOtherDay.Size = new System.Drawing.Size(280, 32);
			this.labelCopyOtherDay.TabIndex = 0;
			this.labelCopyOtherDay.Text = "他曜日の設定をコピー";
			this.labelCopyOtherDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelPgSetting
			// 
			this.panelPgSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelPgSetting.Controls.Add(this.btnPgDisplay);
			this.panelPgSetting.Controls.Add(this.comboPgSet);
			this.panelPgSetting.Controls.Add(this.labelPgSetting);
			this.panelPgSetting.Location = new System.Drawing.Point(10, 54);
			this.panelPgSetting.Name = "panelPgSetting";
			this.panelPgSetting.Size = new System.Drawing.Size(877, 32);
			this.panelPgSetting.TabIndex = 1;
			// 
			// btnPgDisplay
			// 
			this.btnPgDisplay.BackColor = System.Drawing.SystemColors.Control;
			this.btnPgDisplay.Location = new System.Drawing.Point(794, 5);
			this.btnPgDisplay.Name = "btnPgDisplay";
			this.btnPgDisplay.Size = new System.Drawing.Size(75, 23);
			this.btnPgDisplay.TabIndex = 2;
			this.btnPgDisplay.Text = "表示";
			this.btnPgDisplay.UseVisualStyleBackColor = true;
			this.btnPgDisplay.Click += new System.EventHandler(this.btnPgDisplay_Click);
			// 
			// comboPgSet
			// 
			this.comboPgSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPgSet.FormattingEnabled = true;
			this.comboPgSet.Location = new System.Drawing.Point(295, 6);
			this.comboPgSet.Name = "comboPgSet";
			this.comboPgSet.Size = new System.Drawing.Size(284, 21);
			this.comboPgSet.TabIndex = 1;
			// 
			// labelPgSetting
			// 
			this.labelPgSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelPgSetting.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelPgSetting.ForeColor = System.Drawing.Color.White;
			this.labelPgSetting.Location = new System.Drawing.Point(0, 0);
			this.labelPgSetting.Name = "labelPgSetting";
			this.labelPgSetting.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelPgSetting.Size = new System.Drawing.Size(280, 32);
			this.labelPgSetting.TabIndex = 0;
			this.labelPgSetting.Text = "プログラム設定";
			this.labelPgSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.SystemColors.Control;
			this.btnSave.Location = new System.Drawing.Point(697, 382);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(87, 25);
			this.btnSave.TabIndex = 44;
			this.btnSave.Text = "設定保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.Location = new System.Drawing.Point(796, 382);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 25);
			this.btnCancel.TabIndex = 45;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panelTitleSchTimeTbl
			// 
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleAlarmMail);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleMelbetecAlarmProtocol);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleAlarmMessage);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleEvent);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleFtpSendAlarm);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitlePg);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleEndTime);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitlePeriod);
			this.panelTitleSchTimeTbl.Controls.Add(this.labelTitleStartTime);
			this.panelTitleSchTimeTbl.Location = new System.Drawing.Point(10, 130);
			this.panelTitleSchTimeTbl.Name = "panelTitleSchTimeTbl";
			this.panelTitleSchTimeTbl.Size = new System.Drawing.Size(883, 32);
			this.panelTitleSchTimeTbl.TabIndex = 3;
			// 
			// labelTitleAlarmMail
			// 
			this.labelTitleAlarmMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleAlarmMail.ForeColor = System.Drawing.Color.White;
			this.labelTitleAlarmMail.Location = new System.Drawing.Point(778, 0);
			this.labelTitleAlarmMail.Name = "labelTitleAlarmMail";
			this.labelTitleAlarmMail.Size = new System.Drawing.Size(98, 32);
			this.labelTitleAlarmMail.TabIndex = 8;
			this.labelTitleAlarmMail.Text = "メール通知";
			this.labelTitleAlarmMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleMelbetecAlarmProtocol
			// 
			this.labelTitleMelbetecAlarmProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleMelbetecAlarmProtocol.ForeColor = System.Drawing.Color.White;
			this.labelTitleMelbetecAlarmProtocol.Location = new System.Drawing.Point(679, 0);
			this.labelTitleMelbetecAlarmProtocol.Name = "labelTitleMelbetecAlarmProtocol";
			this.labelTitleMelbetecAlarmProtocol.Size = new System.Drawing.Size(98, 32);
			this.labelTitleMelbetecAlarmProtocol.TabIndex = 7;
			this.labelTitleMelbetecAlarmProtocol.Text = "独自アラーム";
			this.labelTitleMelbetecAlarmProtocol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleAlarmMessage
			// 
			this.labelTitleAlarmMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleAlarmMessage.ForeColor = System.Drawing.Color.White;
			this.labelTitleAlarmMessage.Location = new System.Drawing.Point(481, 0);
			this.labelTitleAlarmMessage.Name = "labelTitleAlarmMessage";
			this.labelTitleAlarmMessage.Size = new System.Drawing.Size(98, 32);
			this.labelTitleAlarmMessage.TabIndex = 5;
			this.labelTitleAlarmMessage.Text = "アラームメッセージ";
			this.labelTitleAlarmMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleEvent
			// 
			this.labelTitleEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleEvent.ForeColor = System.Drawing.Color.White;
			this.labelTitleEvent.Location = new System.Drawing.Point(382, 0);
			this.labelTitleEvent.Name = "labelTitleEvent";
			this.labelTitleEvent.Size = new System.Drawing.Size(98, 32);
			this.labelTitleEvent.TabIndex = 4;
			this.labelTitleEvent.Text = "イベント";
			this.labelTitleEvent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleFtpSendAlarm
			// 
			this.labelTitleFtpSendAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleFtpSendAlarm.ForeColor = System.Drawing.Color.White;
			this.labelTitleFtpSendAlarm.Location = new System.Drawing.Point(580, 0);
			this.labelTitleFtpSendAlarm.Name = "labelTitleFtpSendAlarm";
			this.labelTitleFtpSendAlarm.Size = new System.Drawing.Size(98, 32);
			this.labelTitleFtpSendAlarm.TabIndex = 6;
			this.labelTitleFtpSendAlarm.Text = "FTPアラーム送信";
			this.labelTitleFtpSendAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitlePg
			// 
			this.labelTitlePg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitlePg.ForeColor = System.Drawing.Color.White;
			this.labelTitlePg.Location = new System.Drawing.Point(283, 0);
			this.labelTitlePg.Name = "labelTitlePg";
			this.labelTitlePg.Size = new System.Drawing.Size(98, 32);
			this.labelTitlePg.TabIndex = 3;
			this.labelTitlePg.Text = "プログラム";
			this.labelTitlePg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleEndTime
			// 
			this.labelTitleEndTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleEndTime.ForeColor = System.Drawing.Color.White;
			this.labelTitleEndTime.Location = new System.Drawing.Point(171, 0);
			this.labelTitleEndTime.Name = "labelTitleEndTime";
			this.labelTitleEndTime.Size = new System.Drawing.Size(111, 32);
			this.labelTitleEndTime.TabIndex = 2;
			this.labelTitleEndTime.Text = "終了時刻";
			this.labelTitleEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitlePeriod
			// 
			this.labelTitlePeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitlePeriod.ForeColor = System.Drawing.Color.White;
			this.labelTitlePeriod.Location = new System.Drawing.Point(0, 0);
			this.labelTitlePeriod.Name = "labelTitlePeriod";
			this.labelTitlePeriod.Size = new System.Drawing.Size(58, 32);
			this.labelTitlePeriod.TabIndex = 0;
			this.labelTitlePeriod.Text = "時間帯";
			this.labelTitlePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelTitleStartTime
			// 
			this.labelTitleStartTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelTitleStartTime.ForeColor = System.Drawing.Color.White;
			this.labelTitleStartTime.Location = new System.Drawing.Point(60, 0);
			this.labelTitleStartTime.Name = "labelTitleStartTime";
			this.labelTitleStartTime.Size = new System.Drawing.Size(111, 32);
			this.labelTitleStartTime.TabIndex = 1;
			this.labelTitleStartTime.Text = "開始時刻";
			this.labelTitleStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelSchTimeTbl
			// 
			this.panelSchTimeTbl.Controls.Add(this.panelAlarmMail);
			this.panelSchTimeTbl.Controls.Add(this.labelPeriodNo);
			this.panelSchTimeTbl.Controls.Add(this.panelMelbetecAlarmProtocol);
			this.panelSchTimeTbl.Controls.Add(this.panelPg);
			this.panelSchTimeTbl.Controls.Add(this.panelTime);
			this.panelSchTimeTbl.Controls.Add(this.panelAlarmProtocol);
			this.panelSchTimeTbl.Controls.Add(this.panelFtpSendAlarm);
			this.panelSchTimeTbl.Controls.Add(this.panelEvent);
			this.panelSchTimeTbl.Location = new System.Drawing.Point(10, 164);
			this.panelSchTimeTbl.Name = "panelSchTimeTbl";
			this.panelSchTimeTbl.Size = new System.Drawing.Size(883, 32);
			this.panelSchTimeTbl.TabIndex = 4;
			// 
			// panelAlarmMail
			// 
			this.panelAlarmMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelAlarmMail.Controls.Add(this.comboAlarmMail);
			this.panelAlarmMail.Location = new System.Drawing.Point(779, 0);
			this.panelAlarmMail.Name = "panelAlarmMail";
			this.panelAlarmMail.Size = new System.Drawing.Size(98, 32);
			this.panelAlarmMail.TabIndex = 7;
			// 
			// comboAlarmMail
			// 
			this.comboAlarmMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAlarmMail.FormattingEnabled = true;
			this.comboAlarmMail.Location = new System.Drawing.Point(6, 6);
			this.comboAlarmMail.Name = "comboAlarmMail";
			this.comboAlarmMail.Size = new System.Drawing.Size(86, 21);
			this.comboAlarmMail.TabIndex = 0;
			// 
			// labelPeriodNo
			// 
			this.labelPeriodNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelPeriodNo.FixedDraw = false;
			this.labelPeriodNo.ForeColor = System.Drawing.Color.White;
			this.labelPeriodNo.Location = new System.Drawing.Point(0, 0);
			this.labelPeriodNo.Name = "labelPeriodNo";
			this.labelPeriodNo.Size = new System.Drawing.Size(58, 32);
			this.labelPeriodNo.TabIndex = 0;
			this.labelPeriodNo.Text = "1";
			this.labelPeriodNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelMelbetecAlarmProtocol
			// 
			this.panelMelbetecAlarmProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelMelbetecAlarmProtocol.Controls.Add(this.comboMelbetecAlarmProtocol);
			this.panelMelbetecAlarmProtocol.Location = new System.Drawing.Point(680, 0);
			this.panelMelbetecAlarmProtocol.Name = "panelMelbetecAlarmProtocol";
			this.panelMelbetecAlarmProtocol.Size = new System.Drawing.Size(98, 32);
			this.panelMelbetecAlarmProtocol.TabIndex = 6;
			// 
			// comboMelbetecAlarmProtocol
			// 
			this.comboMelbetecAlarmProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMelbetecAlarmProtocol.FormattingEnabled = true;
			this.comboMelbetecAlarmProtocol.Location = new System.Drawing.Point(6, 6);
			this.comboMelbetecAlarmProtocol.Name = "comboMelbetecAlarmProtocol";
			this.comboMelbetecAlarmProtocol.Size = new System.Drawing.Size(86, 21);
			this.comboMelbetecAlarmProtocol.TabIndex = 0;
			// 
			// panelPg
			// 
			this.panelPg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelPg.Controls.Add(this.comboPg);
			this.panelPg.Location = new System.Drawing.Point(283, 0);
			this.panelPg.Name = "panelPg";
			this.panelPg.Size = new System.Drawing.Size(98, 32);
			this.panelPg.TabIndex = 2;
			// 
			// comboPg
			// 
			this.comboPg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPg.FormattingEnabled = true;
			this.comboPg.Location = new System.Drawing.Point(6, 6);
			this.comboPg.Name = "comboPg";
			this.comboPg.Size = new System.Drawing.Size(86, 21);
			this.comboPg.TabIndex = 0;
			// 
			// panelTime
			// 
			this.panelTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelTime.Controls.Add(this.comboEndHour);
			this.panelTime.Controls.Add(this.comboEndMinute);
			this.panelTime.Controls.Add(this.comboStartMinute);
			this.panelTime.Controls.Add(this.comboStartHour);
			this.panelTime.Location = new System.Drawing.Point(60, 0);
			this.panelTime.Name = "panelTime";
			this.panelTime.Size = new System.Drawing.Size(222, 32);
			this.panelTime.TabIndex = 1;
			// 
			// comboEndHour
			// 
			this.comboEndHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEndHour.FormattingEnabled = true;
			this.comboEndHour.Location = new System.Drawing.Point(119, 6);
			this.comboEndHour.Name = "comboEndHour";
			this.comboEndHour.Size = new System.Drawing.Size(45, 21);
			this.comboEndHour.TabIndex = 2;
			this.comboEndHour.SelectedIndexChanged += new System.EventHandler(this.comboEndHour_SelectedIndexChanged);
			// 
			// comboEndMinute
			// 
			this.comboEndMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEndMinute.FormattingEnabled = true;
			this.comboEndMinute.Location = new System.Drawing.Point(170, 6);
			this.comboEndMinute.Name = "comboEndMinute";
			this.comboEndMinute.Size = new System.Drawing.Size(45, 21);
			this.comboEndMinute.TabIndex = 3;
			// 
			// comboStartMinute
			// 
			this.comboStartMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboStartMinute.FormattingEnabled = true;
			this.comboStartMinute.Location = new System.Drawing.Point(58, 6);
			this.comboStartMinute.Name = "comboStartMinute";
			this.comboStartMinute.Size = new System.Drawing.Size(45, 21);
			this.comboStartMinute.TabIndex = 1;
			// 
			// comboStartHour
			// 
			this.comboStartHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboStartHour.FormattingEnabled = true;
			this.comboStartHour.Location = new System.Drawing.Point(8, 6);
			this.comboStartHour.Name = "comboStartHour";
			this.comboStartHour.Size = new System.Drawing.Size(45, 21);
			this.comboStartHour.TabIndex = 0;
			// 
			// panelAlarmProtocol
			// 
			this.panelAlarmProtocol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelAlarmProtocol.Controls.Add(this.comboAlarmMessage);
			this.panelAlarmProtocol.Location = new System.Drawing.Point(481, 0);
			this.panelAlarmProtocol.Name = "panelAlarmProtocol";
			this.panelAlarmProtocol.Size = new System.Drawing.Size(98, 32);
			this.panelAlarmProtocol.TabIndex = 4;
			// 
			// comboAlarmMessage
			// 
			this.comboAlarmMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAlarmMessage.FormattingEnabled = true;
			this.comboAlarmMessage.Location = new System.Drawing.Point(6, 6);
			this.comboAlarmMessage.Name = "comboAlarmMessage";
			this.comboAlarmMessage.Size = new System.Drawing.Size(86, 21);
			this.comboAlarmMessage.TabIndex = 0;
			// 
			// panelFtpSendAlarm
			// 
			this.panelFtpSendAlarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelFtpSendAlarm.Controls.Add(this.comboFtpSendAlarm);
			this.panelFtpSendAlarm.Location = new System.Drawing.Point(580, 0);
			this.panelFtpSendAlarm.Name = "panelFtpSendAlarm";
			this.panelFtpSendAlarm.Size = new System.Drawing.Size(98, 32);
			this.panelFtpSendAlarm.TabIndex = 5;
			// 
			// comboFtpSendAlarm
			// 
			this.comboFtpSendAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFtpSendAlarm.FormattingEnabled = true;
			this.comboFtpSendAlarm.Location = new System.Drawing.Point(6, 6);
			this.comboFtpSendAlarm.Name = "comboFtpSendAlarm";
			this.comboFtpSendAlarm.Size = new System.Drawing.Size(86, 21);
			this.comboFtpSendAlarm.TabIndex = 0;
			// 
			// panelEvent
			// 
			this.panelEvent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.panelEvent.Controls.Add(this.comboEvent);
			this.panelEvent.Location = new System.Drawing.Point(382, 0);
			this.panelEvent.Name = "panelEvent";
			this.panelEvent.Size = new System.Drawing.Size(98, 32);
			this.panelEvent.TabIndex = 3;
			// 
			// comboEvent
			// 
			this.comboEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEvent.FormattingEnabled = true;
			this.comboEvent.Location = new System.Drawing.Point(6, 6);
			this.comboEvent.Name = "comboEvent";
			this.comboEvent.Size = new System.Drawing.Size(86, 21);
			this.comboEvent.TabIndex = 0;
			// 
			// labelNewTimeTableSetup
			// 
			this.labelNewTimeTableSetup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(63)))), ((int)(((byte)(96)))));
			this.labelNewTimeTableSetup.ForeColor = System.Drawing.Color.White;
			this.labelNewTimeTableSetup.Location = new System.Drawing.Point(10, 88);
			this.labelNewTimeTableSetup.Name = "labelNewTimeTableSetup";
			this.labelNewTimeTableSetup.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelNewTimeTableSetup.Size = new System.Drawing.Size(877, 32);
			this.labelNewTimeTableSetup.TabIndex = 2;
			this.labelNewTimeTableSetup.Text = "個別設定";
			this.labelNewTimeTableSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SchTimeTblForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(83)))), ((int)(((byte)(120)))));
			this.ClientSize = new System.Drawing.Size(893, 424);
			this.Controls.Add(this.labelNewTimeTableSetup);
			this.Controls.Add(this.panelSchTimeTbl);
			this.Controls.Add(this.panelTitleSchTimeTbl);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.panelPgSetting);
			this.Controls.Add(this.panelCopyOtherDay);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "SchTimeTblForm";
			this.Load += new System.EventHandler(this.SchTimeTblForm_Load);
			this.panelCopyOtherDay.ResumeLayout(false);
			this.panelPgSetting.ResumeLayout(false);
			this.panelTitleSchTimeTbl.ResumeLayout(false);
			this.panelSchTimeTbl.ResumeLayout(false);
			this.panelAlarmMail.ResumeLayout(false);
			this.panelMelbetecAlarmProtocol.ResumeLayout(false);
			this.panelPg.ResumeLayout(false);
			this.panelTime.ResumeLayout(false);
			this.panelAlarmProtocol.ResumeLayout(false);
			this.panelFtpSendAlarm.ResumeLayout(false);
			this.panelEvent.ResumeLayout(false);
			this.ResumeLayout(false);

	}
	#endregion
	}
}
