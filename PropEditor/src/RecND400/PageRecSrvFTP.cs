/*
 * Edits the recorder's FTP send settings held in MainApp.PropRec: server address, user name,
 * password, transfer mode, periodic-send directory, file naming, interval and unit, per-camera
 * send flags, alarm directory, pre and post send times, and the manipulation flag. The constructor
 * sets captions and wires the page links. Load builds a 4 x 4 grid of camera boxes from a hidden
 * template and copies recorder values into the controls. Camera flags are paged in blocks of 16:
 * SetItemChecked writes the visible grid under m_pageNo, and GetItemChecked reads it back, so page
 * changes and SaveProperties must save before m_pageNo moves. SaveProperties validates every
 * field, then writes only the values that differ and sets IsChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;


namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	/// <summary>
	/// Overrides SaveProperties from CommonPageSetup; it returns false after the first failed check
	/// and true once every changed value, including the visible camera page, is stored.
	/// </summary>
	public class PageRecSrvFtp : CommonPageSetup
	{
		#region###構造体定義###

		/// <summary>
		///      番号定義列挙
		/// </summary>
		protected enum WordIds
		{
			/// <summary>
			/// Values are word-table IDs passed to MainApp.GetWordString; each one sets a single
			/// caption, except CamCh, which also serves as a base ID.
			/// </summary>
			Dummy = 0,									//	ダミー
			
			NtpSrvAdr = 2262001,						/// NTPサーバアドレス
			UserName = 2262002,							/// ユーザ名
			Password = 2262003,							/// パスワード
			Mode = 2262004,								/// 操作モード
			FtpPeriodic = 2262005,						/// 定期送信FTP
			SrvDirReg = 2262006,						/// サーバディレクトリ(定期送信)
			SendFileName=2262007,						/// 送信ファイル名
			SendInterval = 2262008,						/// 送信間隔
			SendCamCh = 2262009,						/// 送信カメラCH
			AllCamCh = 2262010,							/// すべて
			/// <summary>
			/// Base of a run of consecutive camera captions: ChangeItemPage adds page * 16 + slot,
			/// so the four pages use IDs 2000129 through 2000129 + 63.
			/// </summary>
			CamCh = 2000129,							/// CAM
			SendAlm = 2262011,							/// アラーム送信
			SrvDirAlm = 2262012,						/// サーバディレクトリ(アラーム)
			SendPre = 2262013,							/// プレ送信時間
			SendPost = 2262014,							/// ポスト送信時間
			Manipulation = 2262015,						/// 改ざん検出録画時送信
		}

		/// <summary>
		///      カメラ毎設定情報
		/// </summary>
		public class CameraChSetInfo
		{
			#region##メンバ変数##
			/// <summary>
			/// Holds the generated checkbox; the wrapper adds no state of its own, so Checked, Text
			/// and Click are used on this control directly.
			/// </summary>
			protected CheckBox							m_checkVlaue;				/// カメラボックス
			#endregion

			#region##プロパティ##

			/// <summary>
			/// CheckBox 設定取得プロパティ
			/// </summary>
			public CheckBox CheckValue
			{
				set
				{
					this.m_checkVlaue = value;
				}
				get
				{
					return this.m_checkVlaue;
				}
			}
			#endregion

			#region##コンストラクタ##
			/// <summary>
			///	コンストラクタ
			/// </summary>
			public CameraChSetInfo()
			{

			}

			/// <summary>
			/// Wraps a box created in Load so it can be indexed by slot.
			/// </summary>
			public CameraChSetInfo( CheckBox chkVal)
			{
				this.m_checkVlaue = chkVal;
			}
			#endregion

		}

		/// <summary>
		///     数定義列挙
		/// </summary>
		protected enum NumDefines
		{
			Dummy = 0,
			/// <summary>
			/// NumOfPage must equal RowNum * ColumnNum, because the slot array is sized by
			/// NumOfPage but filled by the two nested loops in Load.
			/// </summary>
			RowNum = 4,							/// 列数
			ColumnNum = 4,						/// 行数
			/// <summary>
			/// Horizontal gap added per step of the outer loop in Load; OffsetHeight is the
			/// matching vertical gap per step of the inner loop.
			/// </summary>
			OffsetWidth = 16,					/// CAM間のオフセット
			OffsetHeight = 10,					/// OSD表示間のオフセット
			/// <summary>
			/// Also the page stride: the recorder index of a camera is page * 16 + slot, and the
			/// page count is the recorder array length divided by 16.
			/// </summary>
			NumOfPage = 16,						/// 1ページ当たりのカメラ数
		}
		#endregion

		#region##メンバ変数##
		/// <summary>
		/// One entry per visible camera box, filled in Load.
		/// </summary>
		protected CameraChSetInfo[]					 m_camChSetting = null;			///　カメラ設定情報配列
		/// <summary>
		/// The four designer link labels in on-screen order; each Tag holds its zero-based index,
		/// and links past the recorder's page count are hidden in Load.
		/// </summary>
		protected LinkLabel[]						 m_pageLinks = null;			///　リンクラベル配列
		/// <summary>
		/// Zero-based page shown now; it selects the stored camera block.
		/// </summary>
		protected int								 m_pageNo = 0;					/// ページ No.
		#endregion

		/// <summary>
		/// Stays null because InitializeComponent never creates it, so Dispose releases nothing
		/// through it.
		/// </summary>
		private System.ComponentModel.IContainer components =null;
		private System.Windows.Forms.Panel panelNtpSrvAdr;
		private TextBoxExt txtNtpSrvAdr;
		private System.Windows.Forms.Label labelNtpSrvAdr;
		private System.Windows.Forms.Panel panelPassword;
		private TextBoxExt txtPassword;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Panel panelUserName;
		private TextBoxExt txtUserName;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.Panel panelMode;
		private System.Windows.Forms.RadioButton radioPassive;
		private System.Windows.Forms.RadioButton radioActive;
		private System.Windows.Forms.Label labelMode;
		private System.Windows.Forms.Label labelSndReg;
		private System.Windows.Forms.Panel panelSendFileName;
		private System.Windows.Forms.RadioButton radioSerialNum;
		private System.Windows.Forms.RadioButton radioDateBase;
		private System.Windows.Forms.Label labelSendFileName;
		private System.Windows.Forms.Panel panelSendInterval;
		private System.Windows.Forms.Label labelSendInterval;
		private System.Windows.Forms.Panel panelSrvDirReg;
		private TextBoxExt txtSrvDirReg;
		private System.Windows.Forms.Label labelSrvDirReg;
		private System.Windows.Forms.Panel panelCamCh;
		private System.Windows.Forms.Label labelCamCh;
		private System.Windows.Forms.CheckBox chkboxCamCh;
		private System.Windows.Forms.Panel panelCamChLink;
		/// <summary>
		/// Its CheckedChanged handler acts only while this box has focus, so code that sets
		/// Checked, as camIdx_CheckedChanged does, writes nothing to the recorder.
		/// </summary>
		private System.Windows.Forms.CheckBox chkboxCamChAll;
		private System.Windows.Forms.Panel panelPageLink;
		private System.Windows.Forms.LinkLabel linkLabelPage2;
		private System.Windows.Forms.LinkLabel linkLabelPage1;
		private System.Windows.Forms.LinkLabel linkLabelPage4;
		private System.Windows.Forms.LinkLabel linkLabelPage3;
		private System.Windows.Forms.Label labelAlmErr;
		private System.Windows.Forms.RadioButton radioAlmErrOn;
		private System.Windows.Forms.RadioButton radioAlmErrOff;
		private System.Windows.Forms.Panel panelAlmErr;
		private Label labelPostSndTime;
		private ComboBoxExt comboPostSndTime;
		private Panel panelPostSndTime;
		private Label labelPreSndTime;
		private ComboBoxExt comboPreSndTime;
		private Panel panelPreSndTime;
		private System.Windows.Forms.Label labelSndAlm;
		private System.Windows.Forms.Panel panelSrvDirAlm;
		private TextBoxExt txtSrvDirAlm;
		private System.Windows.Forms.Label labelSrvDirAlm;
		/// <summary>
		/// AutoScroll container for every row panel; the rows reach down to 616 + 32 = 648 while
		/// the container is 561 tall, so the lower rows are reached by scrolling.
		/// </summary>
		private Panel panel1;
		protected RadioButton radioMinute;
		protected RadioButton radioSecond;
		protected TextBoxExt txtSendInterval;

		/// <summary>
		/// Sets captions and link wiring only; recorder values reach the controls in Load, which
		/// runs before any page click or SaveProperties.
		/// </summary>
		public PageRecSrvFtp()
		{
			// Must run first, because every line below touches controls that InitializeComponent
			// creates.
			InitializeComponent();

			// ワードの設定
			this.labelNtpSrvAdr.Text								= MainApp.GetWordString( (int)WordIds.NtpSrvAdr );				// NTPサーバアドレス
			// Each caption from the designer is replaced by the word looked up for its ID.
			this.labelUserName.Text									= MainApp.GetWordString( (int)WordIds.UserName);				// ユーザ名
			this.labelPassword.Text								= MainApp.GetWordString( (int)WordIds.Password );				// パスワード
			this.labelMode.Text										= MainApp.GetWordString( (int)WordIds.Mode );					// 操作モード
			this.labelSndReg.Text									= MainApp.GetWordString( (int)WordIds.FtpPeriodic );			// 定期送信FTP
			this.labelSrvDirReg.Text								= MainApp.GetWordString( (int)WordIds.SrvDirReg );				// サーバディレクトリ(定期送信)
			this.labelSendFileName.Text							= MainApp.GetWordString( (int)WordIds.SendFileName );			// 送信ファイル名
			this.labelSendInterval.Text							= MainApp.GetWordString( (int)WordIds.SendInterval );			// 送信間隔
			this.labelCamCh.Text									= MainApp.GetWordString( (int)WordIds.SendCamCh );				// 送信カメラCH
			this.chkboxCamChAll.Text								= MainApp.GetWordString( (int)WordIds.AllCamCh );				// すべて
			this.chkboxCamCh.Text									= MainApp.GetWordString( (int)WordIds.CamCh );					// CAM表示
			this.labelSndAlm.Text									= MainApp.GetWordString( (int)WordIds.SendAlm );				// アラーム送信
			this.labelSrvDirAlm.Text								= MainApp.GetWordString( (int)WordIds.SrvDirAlm );				// サーバディレクトリ(アラーム)
			this.labelSrvDirAlm.Text								= MainApp.GetWordString( (int)WordIds.SrvDirAlm );				// サーバディレクトリ(アラーム)
			this.labelPreSndTime.Text								= MainApp.GetWordString( (int)WordIds.SendPre);					// プレ送信時間
			this.labelPostSndTime.Text								= MainApp.GetWordString( (int)WordIds.SendPost );				// ポスト送信時間
			this.labelAlmErr.Text									= MainApp.GetWordString( (int)WordIds.Manipulation);			// 改ざん検出

			// Option captions come from the property recorder. Without it, the designer texts
			// stay.
			if( MainApp.PropRec != null )
			{
				// 動作モードオプション
				this.radioActive.Text								= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_SEND_FTP_MODE, PropRecOpModeND400.OP_SEND_TYPE_ACTIVE);
				// The same option constants are compared against stored values in Load and
				// SaveProperties, so these captions and the stored meanings come from one set of
				// constants.
				this.radioPassive.Text								= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_SEND_FTP_MODE, PropRecOpModeND400.OP_SEND_TYPE_PASSIVE);

				// 送信ファイル名オプション
				this.radioDateBase.Text								= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_SEND_FTP_FILE, PropRecOpModeND400.OP_SEND_FILENAME_DATEBASE );
				this.radioSerialNum.Text							= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_SEND_FTP_FILE, PropRecOpModeND400.OP_SEND_FILENAME_SERIALNUM );

				// 送信間隔オプション
				this.radioSecond.Text								= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND );
				this.radioMinute.Text								= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, PropRecOpModeND400.OP_INTERVAL_UNIT_MINUTE );

				// 改ざん検出録画時送信
				this.radioAlmErrOn.Text								= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_MANIPULATION_CMD, PropRecOpModeND400.OP_MANIPULATION_ON );
				this.radioAlmErrOff.Text							= MainApp.PropRec.GetString( PropRecOpModeND400.INDEX_MANIPULATION_CMD, PropRecOpModeND400.OP_MANIPULATION_OFF);
			}

			// ラベルを配列に入れる
			this.m_pageLinks									= new LinkLabel[]{
																					 this.linkLabelPage1,
																					 this.linkLabelPage2,
																					 this.linkLabelPage3,
																					 this.linkLabelPage4,
																				 };

			// 各ラベルにイベント処理を登録
			for( int i = 0;i < this.m_pageLinks.Length;i++ )
			{
				// All four links share one handler; the sender tells it which page was chosen.
				this.m_pageLinks[i].LinkClicked					+= new LinkLabelLinkClickedEventHandler( this.PageIndex_LinkClick );
				// The zero-based page index is read back in PageIndex_LinkClick.
				this.m_pageLinks[i].Tag							= i;
			}
			// This box serves only as the size, style and position template for the generated
			// grid.
			this.chkboxCamCh.Visible							= false;
		}

		#region##メソッド##
		/// <summary>
		/// パネルに表示されているプロパティをプロパティレコーダーに保存する
		/// </summary>
		public override bool SaveProperties()
		{
			// Every field is checked before anything is written, so a failed check leaves the
			// recorder unchanged.
			int status											= 0;

			////////////////////
			//パラメータチェック
			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_ADDRESS, this.txtNtpSrvAdr.Text );
			// Any status other than RESULT_NORMAL goes to CommonControl.Error together with the
			// offending control, and SaveProperties returns false before any write.
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.txtNtpSrvAdr, status ); 
				return false;
			}

			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_ID, this.txtUserName.Text );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.txtUserName, status ); 
				return false;
			}

			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_PASSWORD, this.txtPassword.Text );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.txtPassword, status ); 
				return false;
			}

			// 動作モードオプション
			if( this.radioActive.Checked == true )
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_MODE, PropRecOpModeND400.OP_SEND_TYPE_ACTIVE );
			else
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_MODE, PropRecOpModeND400.OP_SEND_TYPE_PASSIVE );
			// Mode errors are reported on radioActive whichever radio of the pair is checked.
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.radioActive, status ); 
				return false;
			}

			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR, this.txtSrvDirReg.Text );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.txtSrvDirReg, status ); 
				return false;
			}

			// 送信ファイル名オプション
			if( this.radioDateBase.Checked == true )
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_FILE, PropRecOpModeND400.OP_SEND_FILENAME_DATEBASE );
			else
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_FILE, PropRecOpModeND400.OP_SEND_FILENAME_SERIALNUM );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.radioDateBase, status ); 
				return false;
			}

			// 送信間隔オプション
			int interval_unit = PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND;
			// The unit chosen here is the one passed to the interval check.
			if( this.radioSecond.Checked == true )
			{
				interval_unit = PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND;
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND );
			}
			else
			{
				interval_unit = PropRecOpModeND400.OP_INTERVAL_UNIT_MINUTE;
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, PropRecOpModeND400.OP_INTERVAL_UNIT_MINUTE );
			}
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				// Unit errors are reported on radioMinute whichever unit is selected.
				CommonControl.Error( this, this.radioMinute, status ); 
				return false;
			}
			// An empty box is rejected before parsing.
			if ( string.IsNullOrEmpty(this.txtSendInterval.Text) )
			{
				CommonControl.Error( this, this.txtSendInterval, status ); 
				return false;
			}
			// float.TryParse without a culture argument uses the current culture, so which decimal
			// separator is accepted depends on the machine settings; fractional input such as 1.5
			// passes here and is left to the recorder check.
			float interval = 0;
			// A value that is not a number stops the save here.
			if ( float.TryParse(this.txtSendInterval.Text, out interval) == false )
			{
				CommonControl.Error( this, this.txtSendInterval, status ); 
				return false;
			}

			// The interval is checked together with its unit, so the same number may pass in
			// seconds and fail in minutes, or the reverse.
			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL, interval_unit , interval );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.txtSendInterval, status ); 
				return false;
			}

			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR_AL, this.txtSrvDirAlm.Text );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.txtSrvDirAlm, status ); 
				return false;
			}

			// プレ送信時間
			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_PRETIME, comboPreSndTime.GetInternalVal() );
			// The combo's internal value, not its display text, is what is checked here and later
			// stored.
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.comboPreSndTime, status ); 
				return false;
			}

			// ポスト送信時間
			status												= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_POSTTIME, comboPostSndTime.GetInternalVal() );
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.comboPostSndTime, status ); 
				return false;
			}

			// 改ざん検出録画時送信
			status												=  MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_MANIPULATION_CMD, this.radioAlmErrOn.Checked );
			// The flag is checked as a bool taken from radioAlmErrOn alone.
			if( status != PropRecOpModeND400.RESULT_NORMAL )
			{
				CommonControl.Error( this, this.radioAlmErrOn, status ); 
				return false;
			}

			// 保存する前に現在表示しているInfo情報を配列に保存する
			if( this.CheckItemChecked() == false) 
				return false;

			/////////////////////////
			//プロパティレコーダ設定
			string temp											= null;
        
			// Each value is written only when it differs from the stored one. IsChanged therefore
			// turns true only on a real change.
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_ADDRESS, ref temp );
			// String != is an ordinal comparison, so a change only in letter case still counts as
			// a change and is written.
			if( this.txtNtpSrvAdr.Text != temp )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_ADDRESS, this.txtNtpSrvAdr.Text );
				MainApp.PropRec.IsChanged						= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_ID, ref temp );
			if( this.txtUserName.Text != temp )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_ID, this.txtUserName.Text );
				MainApp.PropRec.IsChanged						= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_PASSWORD, ref temp );
			if( this.txtPassword.Text != temp )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_PASSWORD, this.txtPassword.Text );
				MainApp.PropRec.IsChanged						= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR, ref temp );
			if( this.txtSrvDirReg.Text != temp )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR, this.txtSrvDirReg.Text );
				MainApp.PropRec.IsChanged						= true;
			}

			float interval_val = 0;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL, ref interval_val );
			// This parse repeats the TryParse that succeeded above.
			if( float.Parse(this.txtSendInterval.Text) != interval_val )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL,
										  float.Parse(this.txtSendInterval.Text) );
				MainApp.PropRec.IsChanged						= true;
			}


			// Shared int holder for the pre and post times and for the three radio option reads
			// that follow.
			int temp_val = 0;

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR_AL, ref temp );
			if( this.txtSrvDirAlm.Text != temp )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR_AL, this.txtSrvDirAlm.Text );
				MainApp.PropRec.IsChanged						= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_PRETIME, ref temp_val );
			if( comboPreSndTime.GetInternalVal() != temp_val )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_PRETIME, comboPreSndTime.GetInternalVal() );
				MainApp.PropRec.IsChanged						= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_POSTTIME, ref temp_val );
			if( comboPostSndTime.GetInternalVal() != temp_val )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_POSTTIME, comboPostSndTime.GetInternalVal() );
				MainApp.PropRec.IsChanged						= true;
			}

			// The radio pair maps to one option value; any state other than Active counts as
			// Passive.
			int work = PropRecOpModeND400.OP_SEND_TYPE_ACTIVE;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_MODE, ref temp_val );
			if( this.radioActive.Checked == true )
				work = PropRecOpModeND400.OP_SEND_TYPE_ACTIVE;
			else
				work = PropRecOpModeND400.OP_SEND_TYPE_PASSIVE;
			// Example: stored Passive with radioActive checked gives work = Active, which differs,
			// so Active is written and IsChanged is set; a pair that matches the stored value
			// writes nothing.
			if( work != temp_val )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_MODE, work );
				MainApp.PropRec.IsChanged						= true;
			}

			work = PropRecOpModeND400.OP_SEND_FILENAME_DATEBASE;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_FILE, ref temp_val );
			if( this.radioDateBase.Checked == true )
				work = PropRecOpModeND400.OP_SEND_FILENAME_DATEBASE;
			else
				work = PropRecOpModeND400.OP_SEND_FILENAME_SERIALNUM;
			if( work != temp_val )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_FILE, work );
				MainApp.PropRec.IsChanged						= true;
			}

			work = PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, ref temp_val );
			if( this.radioSecond.Checked == true )
				work = PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND;
			else
				work = PropRecOpModeND400.OP_INTERVAL_UNIT_MINUTE;
			if( work != temp_val )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, work );
				MainApp.PropRec.IsChanged						= true;
			}
			
			bool work_bool = false;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_MANIPULATION_CMD, ref work_bool );
			// Only radioAlmErrOn is consulted; radioAlmErrOff being checked simply means the value
			// is false.
			if( this.radioAlmErrOn.Checked != work_bool )
			{
				MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_MANIPULATION_CMD, this.radioAlmErrOn.Checked );
				MainApp.PropRec.IsChanged						= true;
			}


			///////////
			// 現在のページの情報を取得する
			this.SetItemChecked( m_pageNo );
		
			// Reaching this point means every check passed and all changed values were written.
			return true;
		}
		#endregion

		#region##イベント##

		/// <summary>
		/// ページロード
		/// </summary>
		private void PageRecSrvFtp_Load(object sender, System.EventArgs e)
		{
			// TextBox 設定
			CommonControl.SetTextProperty( PropRecOpModeND400.INDEX_SEND_FTP_ADDRESS, this.txtNtpSrvAdr );
			// Each text box is configured from its recorder index before Load copies the stored
			// value into it further down.
			CommonControl.SetTextProperty( PropRecOpModeND400.INDEX_SEND_FTP_ID, this.txtUserName );
			CommonControl.SetTextProperty( PropRecOpModeND400.INDEX_SEND_FTP_PASSWORD, this.txtPassword );
			CommonControl.SetTextProperty( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR, this.txtSrvDirReg );
			CommonControl.SetTextProperty( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL, this.txtSendInterval );
			CommonControl.SetTextProperty( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR_AL, this.txtSrvDirAlm );
	

			// CheckBoxを4*4配置する
			this.m_camChSetting										= new CameraChSetInfo[(int)NumDefines.NumOfPage];

			// i drives the X offset and j the Y offset, so i is the column and j the row; 4 x 4
			// gives the 16 boxes the array was sized for.
			for( int i = 0; i < (int)NumDefines.RowNum; i++ )
			{
				for( int j = 0; j < (int)NumDefines.ColumnNum; j++ )
				{

					CheckBox chkBox = new CheckBox();

					// The hidden template checkbox sets the grid geometry. X is column times
					// (width + OffsetWidth) plus the template X. Y is row times (height +
					// OffsetHeight) plus the template Y. With the designer sizes (75x22 at 15,8),
					// column 1 and row 2 land at (106, 72).
					chkBox.Location = new Point( i * this.chkboxCamCh.Width + this.chkboxCamCh.Location.X + i * (int)NumDefines.OffsetWidth, j * (this.chkboxCamCh.Height + (int)NumDefines.OffsetHeight ) + this.chkboxCamCh.Location.Y );
                
					// Each box starts with the template caption; ChangeItemPage replaces it with
					// the camera name for the current page at the end of Load.
					chkBox.Text										= this.chkboxCamCh.Text;
					chkBox.Size										= this.chkboxCamCh.Size;
					chkBox.ForeColor								= this.chkboxCamCh.ForeColor;
					chkBox.Padding									= this.chkboxCamCh.Padding;
					chkBox.TextAlign								= this.chkboxCamCh.TextAlign;
					chkBox.Margin									= this.chkboxCamCh.Margin;
					// TabIndex is the column number i, so all four boxes in one column share the
					// same value.
					chkBox.TabIndex									= i;

					this.panelCamChLink.Controls.Add( chkBox );


					// Slot index is column times RowNum plus row. Slots 0 to 3 therefore fill the
					// first column top to bottom. For example, column i=1 and row j=2 give 1*4+2 =
					// 6. The formula depends on RowNum and ColumnNum both being 4; if they differ,
					// indices will overlap or leave gaps.
					this.m_camChSetting[ i * (int)NumDefines.RowNum + j] = new CameraChSetInfo( chkBox );
					// Click, not CheckedChanged, so setting Checked in code does not clear "all".
					this.m_camChSetting[ i * (int)NumDefines.RowNum + j].CheckValue.Click	+= new EventHandler( this.camIdx_CheckedChanged );

				}
			}

			// リンクラベルの配置
			int num = 0;
			// The returned length sets how many camera pages can be reached.
			MainApp.PropRec.GetArrayLength( 225, ref num );

			// Integer division, so only full pages of 16 get a link. For example, 64 entries give
			// 4 pages, and 40 entries give 2, with the last 8 unreachable. Links past pageNum are
			// hidden.
			int pageNum												= num / (int)NumDefines.NumOfPage;

			// Worked widths from the designer positions: with all four links the panel becomes 197
			// + 43 = 240 wide, with two links 70 + 43 = 113; if pageNum is 0 no link is shown and
			// the designer width 254 stays.
			for( int i = 0; i < this.m_pageLinks.Length; i++ )
			{
				if( i < pageNum )
				{
					// Each visible link widens the page panel to its own right edge. The last
					// visible link therefore decides the final width used for centring below.
					this.panelPageLink.Size							= new Size( this.m_pageLinks[i].Location.X + this.m_pageLinks[i].Size.Width, this.panelPageLink.Size.Height);
				}
				else
				{
					// Hidden links keep their index and Tag. The centring step after this loop
					// uses the final width, for example 389 / 2 - 240 / 2 = 194 - 120 = 74 with
					// all four links.
					this.m_pageLinks[i].Visible						= false;
				}
			}

			// ページ選択パネルの表示位置を変える
			this.panelPageLink.Location								= new Point( this.panelCamChLink.Size.Width / 2 - this.panelPageLink.Size.Width / 2, this.panelPageLink.Location.Y);

			#region


			// 故障検出時プレ送信オプション
			int[] option										= null;
			// GetOption fills option with the values allowed for the tag, and the loop adds them
			// in the order returned, each with its recorder string as the shown text.
			int propTag											= PropRecOpModeND400.INDEX_SEND_FTP_PRETIME;

			MainApp.PropRec.GetOption( propTag, ref option );
			// Each option value is added with its display string; SetInternalVal below picks one
			// of these values.
			for( int i = 0; i < option.Length; i++ )
            
				this.comboPreSndTime.Add( option[i], MainApp.PropRec.GetString( propTag, option[i] ) );

			// 故障検出時ポスト送信オプション
			propTag												= PropRecOpModeND400.INDEX_SEND_FTP_POSTTIME;
			// The same array variable is reused; it is filled again for the post-time tag.
			MainApp.PropRec.GetOption( propTag, ref option );
			for( int i = 0; i < option.Length; i++ )
				this.comboPostSndTime.Add( option[i], MainApp.PropRec.GetString( propTag, option[i] ) );
            
			#endregion

			/////////////////////
			//プロパティレコーダの情報を画面に反映させる
			string temp											= null;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_ADDRESS, ref temp );
			this.txtNtpSrvAdr.Text									= temp;

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_ID, ref temp );
			this.txtUserName.Text									= temp;

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_PASSWORD, ref temp );
			this.txtPassword.Text									= temp;

			int work = 0;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_MODE, ref work );
			// Any stored value other than Active selects Passive.
			if( work == PropRecOpModeND400.OP_SEND_TYPE_ACTIVE )
			{
				this.radioActive.Checked							= true;
				this.radioPassive.Checked							= false;
			}
			else
			{
				this.radioActive.Checked							= false;
				this.radioPassive.Checked							= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR, ref temp );
			this.txtSrvDirReg.Text									= temp;

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_FILE, ref work );

			// Any stored value other than date-based selects serial number.
			if( work == PropRecOpModeND400.OP_SEND_FILENAME_DATEBASE )
			{
				this.radioDateBase.Checked							= true;
				this.radioSerialNum.Checked							= false;
			}
			else
			{
				this.radioDateBase.Checked							= false;
				this.radioSerialNum.Checked							= true;
			}
                
			float temp_interval = 0;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL, ref temp_interval );
			// The stored interval is shown truncated to a whole number. For example, 2.5 is shown
			// as "2", and saving it then stores 2.
			this.txtSendInterval.Text								= ((int)temp_interval).ToString();

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_INTERVAL_UNIT, ref work );
            
			// Any stored value other than seconds selects minutes.
			if( work == PropRecOpModeND400.OP_INTERVAL_UNIT_SECOND)
			{
				this.radioSecond.Checked							= true;
				this.radioMinute.Checked							= false;
			}
			else
			{
				this.radioSecond.Checked							= false;
				this.radioMinute.Checked							= true;
			}

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_SRVDIR_AL, ref temp );
			this.txtSrvDirAlm.Text									= temp;

			int temp_val											= 0;
			// Selects the combo item whose value matches the stored pre time; the items come from
			// the option list added above, so that list must be loaded first.
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_PRETIME, ref temp_val );
			this.comboPreSndTime.SetInternalVal( temp_val );

			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_POSTTIME, ref temp_val );
			this.comboPostSndTime.SetInternalVal( temp_val );
			
			// This initial value is replaced by the stored one.
			bool work_b												= true;
			MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_MANIPULATION_CMD, ref work_b );
			this.radioAlmErrOn.Checked								= work_b;
			// Both radios are set explicitly so the pair always matches the stored flag.
			this.radioAlmErrOff.Checked								= !work_b;

			/** ここから　カメラ選択 ***/
			// 現在のページ番号の情報をセットする
			this.ChangeItemPage( m_pageNo );

			// オブジェクト情報を表示用に移す
			this.GetItemChecked( m_pageNo );

		}

		/// <summary>
		/// ページリンククリック
		/// </summary>
		private void PageIndex_LinkClick( object sender, LinkLabelLinkClickedEventArgs e )
		{
			// 保存するInfoのエラーチェック
			if( this.CheckItemChecked() == false)
				return;

			// 現在表示している情報を状態に保存しておく
			this.SetItemChecked( m_pageNo );

			// Order matters: the grid is validated and written under the old m_pageNo before it
			// changes, and ChangeItemPage and GetItemChecked then use the new page. Example:
			// moving from page 0 to page 2 writes camera indices 0 to 15, then shows 32 to 47. The
			// cast holds because only the four page links are wired to this handler in the
			// constructor.
			LinkLabel ll										= (LinkLabel)sender;
			// Tag holds the link's zero-based index, set in the constructor.
			this.m_pageNo										= (int)ll.Tag;		// ページ番号を更新する

			// テキストを変更する
			this.ChangeItemPage( m_pageNo );

			// オブジェクト情報を表示用に移す
			this.GetItemChecked( m_pageNo );
		}

		#region###プライベートメソッド###

		/// <summary>
		///  Check処理
		/// </summary>
		private bool CheckItemChecked()
		{
			int status											= 0;

			// Only the 16 boxes on screen are checked here; values for other pages are already in
			// the recorder.
			for( int i = 0; i < this.m_camChSetting.Length; i++ )
			{
				// Every visible box is checked; the first failure is reported on that box and
				// stops the loop.
				status											= MainApp.PropRec.CheckValue( PropRecOpModeND400.INDEX_SEND_FTP_CAMID, this.m_camChSetting[i].CheckValue.Checked );
                
				if( status != PropRecOpModeND400.RESULT_NORMAL )
				{
					CommonControl.Error( this, this.m_camChSetting[i].CheckValue, status );
					return false;
				}
			}
			return true;
		}

		/// <summary>
		///  情報をセットする処理
		/// </summary>
		private void SetItemChecked( int pageIndex )
		{
			bool value											= false;
			// The stored offset is taken from m_pageNo, not from the argument. Callers must save
			// before m_pageNo moves to the new page.
			int startNum										= this.m_pageNo * this.m_camChSetting.Length;

			// Example: on page 1, box 3 maps to recorder index 1 * 16 + 3 = 19; the read and the
			// write both use that index.
			for( int i = 0; i < this.m_camChSetting.Length; i++ )
			{
				// 受け取った値とユーザーが入力した値が違う場合はプロパティレコーダーを更新する
				MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_CAMID, this.m_pageNo * this.m_camChSetting.Length + i, ref value );
				if( this.m_camChSetting[i].CheckValue.Checked != value )
				{
					// Only boxes that differ are written, so IsChanged is left alone when the grid
					// matches the stored values.
					MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_CAMID, startNum + i, this.m_camChSetting[i].CheckValue.Checked );
					MainApp.PropRec.IsChanged				= true;
				}	
			}
		}
		/// <summary>
		///   プロパティレコーダーの情報を貼り付ける処理
		///   情報をUIパネルに反映させる
		/// </summary>
		private void GetItemChecked( int pageIndex )
		{

			bool value											= false;
			// The offset comes from m_pageNo, so this must run after m_pageNo is set to the page
			// to show.
			int startNum										= this.m_pageNo * this.m_camChSetting.Length;

			for( int i = 0; i < this.m_camChSetting.Length; i++ )
			{
				// Setting Checked in code raises CheckedChanged but not Click, so
				// camIdx_CheckedChanged does not run and the all box keeps its state.
				MainApp.PropRec.GetValue( PropRecOpModeND400.INDEX_SEND_FTP_CAMID, startNum + i, ref value );
				this.m_camChSetting[i].CheckValue.Checked = value;
			}
		}

		/// <summary>
		///    リンク移動処理
		///		移動したリンクを見分ける
		/// </summary>
		private void ChangeItemPage( int pageIndex )
		{
			// リンクの文言を変更する
			for( int i = 0; i < this.m_camChSetting.Length; i++ )
			{
				// Camera captions are consecutive word IDs starting at CamCh. Page 1, box 0 reads
				// CamCh + 16. The word table must hold one entry per camera across all pages.
				this.m_camChSetting[i].CheckValue.Text				= MainApp.GetWordString( (int)WordIds.CamCh + ( (int)NumDefines.NumOfPage * pageIndex + i ) );
			}

			// All links are enabled first, then only the current one is disabled. The current page
			// link cannot be clicked and is shown without underline.
			for( int i = 0; i < this.m_pageLinks.Length; i++ )
			{
				// A designer LinkLabel has one link range covering its text; every range is
				// toggled, so labels with more ranges are handled the same way.
				for( int j = 0; j < this.m_pageLinks[i].Links.Count; j++ )
				{
					this.m_pageLinks[i].Links[j].Enabled			= true;
					this.m_pageLinks[i].TabStop						= true;
				}

				// SystemDefault restores the usual underline on the page that was current before,
				// undoing NeverUnderline from an earlier call.
				this.m_pageLinks[i].LinkBehavior					= LinkBehavior.SystemDefault;
			}
			// pageIndex must be below the link count, or this indexing throws.
			for( int i = 0; i < this.m_pageLinks[pageIndex].Links.Count; i++ )
			{
				// DisabledLinkColor is black in the designer, so the current page's link shows as
				// plain black text.
				this.m_pageLinks[pageIndex].Links[i].Enabled		= false;
				this.m_pageLinks[pageIndex].TabStop					= false;
			}

			this.m_pageLinks[pageIndex].LinkBehavior				= LinkBehavior.NeverUnderline;

		}
		#endregion
		/// <summary>
		/// 全選択チェックボックスイベント
		/// </summary>
		private void chkboxCamChAll_CheckedChanged( object sender, EventArgs e )
		{
			// 選択された場合だけ
			if( this.chkboxCamChAll.Focused == true )
			{
				// The outer loop counts link labels, so it writes 4 x 16 = 64 camera indices, 0 to
				// 63, whatever pageNum Load computed.
				for( int i = 0; i < this.m_pageLinks.Length; i++ )
				{
					// 全ページに対して
					for( int j = 0; j < this.m_camChSetting.Length; j++ )
					{
						// Writes every camera on every page link, including pages whose links are
						// hidden, so the stored state matches "all".
						MainApp.PropRec.SetValue( PropRecOpModeND400.INDEX_SEND_FTP_CAMID, i * this.m_camChSetting.Length + j, this.chkboxCamChAll.Checked);
					}
				}

				// Only the 16 visible boxes need refreshing; other pages reload from storage when
				// opened.
				for( int i = 0; i < this.m_camChSetting.Length; i++ )
				{
					// Assigning Checked raises no Click on the camera boxes, so
					// camIdx_CheckedChanged does not clear the all box again.
					this.m_camChSetting[i].CheckValue.Checked		= this.chkboxCamChAll.Checked;
				}
			}
		}

		/// <summary>
		///  カメラチェックボックスイベント
		/// </summary>
		private void camIdx_CheckedChanged( object sender, EventArgs e )
		{
			// Any manual change to a single camera means "all" no longer holds. The resulting
			// CheckedChanged is ignored by the guard above.
			if( this.chkboxCamChAll.Checked == true )
			{
				// Clearing it only changes the all box; the camera value just clicked reaches the
				// recorder later, through SetItemChecked on a page change or a save.
				this.chkboxCamChAll.Checked = false;
			}
		}
		#endregion

		/// <summary>
		/// 使用されているリソースを解放します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are released here; the generated boxes live in Controls.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panelNtpSrvAdr = new System.Windows.Forms.Panel();
			this.txtNtpSrvAdr = new TextBoxExt();
			this.labelNtpSrvAdr = new System.Windows.Forms.Label();
			this.panelPassword = new System.Windows.Forms.Panel();
			this.txtPassword = new TextBoxExt();
			this.labelPassword = new System.Windows.Forms.Label();
			this.panelUserName = new System.Windows.Forms.Panel();
			this.txtUserName = new TextBoxExt();
			this.labelUserName = new System.Windows.Forms.Label();
			this.panelMode = new System.Windows.Forms.Panel();
			this.radioPassive = new System.Windows.Forms.RadioButton();
			this.radioActive = new System.Windows.Forms.RadioButton();
			this.labelMode = new System.Windows.Forms.Label();
			this.labelSndReg = new System.Windows.Forms.Label();
			this.panelSendFileName = new System.Windows.Forms.Panel();
			this.radioSerialNum = new System.Windows.Forms.RadioButton();
			this.radioDateBase = new System.Windows.Forms.RadioButton();
			this.labelSendFileName = new System.Windows.Forms.Label();
			this.panelSendInterval = new System.Windows.Forms.Panel();
			this.txtSendInterval = new TextBoxExt();
			this.radioMinute = new System.Windows.Forms.RadioButton();
			this.radioSecond = new System.Windows.Forms.RadioButton();
			this.labelSendInterval = new System.Windows.Forms.Label();
			this.panelSrvDirReg = new System.Windows.Forms.Panel();
			this.txtSrvDirReg = new TextBoxExt();
			this.labelSrvDirReg = new System.Windows.Forms.Label();
			this.panelCamCh = new System.Windows.Forms.Panel();
			this.chkboxCamChAll = new System.Windows.Forms.CheckBox();
			this.labelCamCh = new System.Windows.Forms.Label();
			this.panelCamChLink = new System.Windows.Forms.Panel();
			this.panelPageLink = new System.Windows.Forms.Panel();
			this.linkLabelPage4 = new System.Windows.Forms.LinkLabel();
			this.linkLabelPage3 = new System.Windows.Forms.LinkLabel();
			this.linkLabelPage2 = new System.Windows.Forms.LinkLabel();
			this.linkLabelPage1 = new System.Windows.Forms.LinkLabel();
			this.chkboxCamCh = new System.Windows.Forms.CheckBox();
			this.labelAlmErr = new System.Windows.Forms.Label();
			this.radioAlmErrOn = new System.Windows.Forms.RadioButton();
			this.radioAlmErrOff = new System.Windows.Forms.RadioButton();
			this.panelAlmErr = new System.Windows.Forms.Panel();
			this.labelPostSndTime = new System.Windows.Forms.Label();
			this.panelPostSndTime = new System.Windows.Forms.Panel();
			this.comboPostSndTime = new ComboBoxExt();
			this.labelPreSndTime = new System.Windows.Forms.Label();
			this.panelPreSndTime = new System.Windows.Forms.Panel();
			this.comboPreSndTime = new ComboBoxExt();
			this.labelSndAlm = new System.Windows.Forms.Label();
			this.panelSrvDirAlm = new System.Windows.Forms.Panel();
			this.txtSrvDirAlm = new TextBoxExt();
			this.labelSrvDirAlm = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelNtpSrvAdr.SuspendLayout();
			this.panelPassword.SuspendLayout();
			this.panelUserName.SuspendLayout();
			this.panelMode.SuspendLayout();
			this.panelSendFileName.SuspendLayout();
			this.panelSendInterval.SuspendLayout();
			this.panelSrvDirReg.SuspendLayout();
			this.panelCamCh.SuspendLayout();
			this.panelCamChLink.SuspendLayout();
			this.panelPageLink.SuspendLayout();
			this.panelAlmErr.SuspendLayout();
			this.panelPostSndTime.SuspendLayout();
			this.panelPreSndTime.SuspendLayout();
			this.panelSrvDirAlm.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelNtpSrvAdr
			// 
			this.panelNtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelNtpSrvAdr.Controls.Add(this.txtNtpSrvAdr);
			this.panelNtpSrvAdr.Controls.Add(this.labelNtpSrvAdr);
			this.panelNtpSrvAdr.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F);
			this.panelNtpSrvAdr.ForeColor = System.Drawing.SystemColors.ControlText;
			this.panelNtpSrvAdr.Location = new System.Drawing.Point(0, 0);
			this.panelNtpSrvAdr.Name = "panelNtpSrvAdr";
			this.panelNtpSrvAdr.Size = new System.Drawing.Size(659, 32);
			this.panelNtpSrvAdr.TabIndex = 1;
			// 
			// txtNtpSrvAdr
			// 
			this.txtNtpSrvAdr.EnableCopyPaste = true;
			this.txtNtpSrvAdr.LimitedMode = true;
			this.txtNtpSrvAdr.Location = new System.Drawing.Point(295, 6);
			this.txtNtpSrvAdr.Name = "txtNtpSrvAdr";
			this.txtNtpSrvAdr.Size = new System.Drawing.Size(349, 20);
			this.txtNtpSrvAdr.TabIndex = 9;
			this.txtNtpSrvAdr.ValidCharcters = "";
			// 
			// labelNtpSrvAdr
			// 
			this.labelNtpSrvAdr.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelNtpSrvAdr.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelNtpSrvAdr.ForeColor = System.Drawing.Color.White;
			this.labelNtpSrvAdr.Location = new System.Drawing.Point(0, 0);
			this.labelNtpSrvAdr.Name = "labelNtpSrvAdr";
			this.labelNtpSrvAdr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelNtpSrvAdr.Size = new System.Drawing.Size(280, 32);
			this.labelNtpSrvAdr.TabIndex = 0;
			this.labelNtpSrvAdr.Text = "FTPサーバーアドレス";
			this.labelNtpSrvAdr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelPassword
			// 
			this.panelPassword.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelPassword.Controls.Add(this.txtPassword);
			this.panelPassword.Controls.Add(this.labelPassword);
			this.panelPassword.Location = new System.Drawing.Point(0, 68);
			this.panelPassword.Name = "panelPassword";
			this.panelPassword.Size = new System.Drawing.Size(659, 32);
			this.panelPassword.TabIndex = 3;
			// 
			// txtPassword
			// 
			this.txtPassword.EnableCopyPaste = true;
			this.txtPassword.LimitedMode = true;
			this.txtPassword.Location = new System.Drawing.Point(295, 6);
			this.txtPassword.MaxLength = 5;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.ShortcutsEnabled = false;
			this.txtPassword.Size = new System.Drawing.Size(284, 19);
			this.txtPassword.TabIndex = 11;
			this.txtPassword.ValidCharcters = "";
			// 
			// labelPassword
			// 
			this.labelPassword.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelPassword.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelPassword.ForeColor = System.Drawing.Color.White;
			this.labelPassword.Location = new System.Drawing.Point(0, 0);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelPassword.Size = new System.Drawing.Size(280, 32);
			this.labelPassword.TabIndex = 12;
			this.labelPassword.Text = "パスワード";
			this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelUserName
			// 
			this.panelUserName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelUserName.Controls.Add(this.txtUserName);
			this.panelUserName.Controls.Add(this.labelUserName);
			this.panelUserName.Location = new System.Drawing.Point(0, 34);
			this.panelUserName.Name = "panelUserName";
			this.panelUserName.Size = new System.Drawing.Size(659, 32);
			this.panelUserName.TabIndex = 2;
			// 
			// txtUserName
			// 
			this.txtUserName.EnableCopyPaste = true;
			this.txtUserName.LimitedMode = true;
			this.txtUserName.Location = new System.Drawing.Point(295, 6);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(284, 19);
			this.txtUserName.TabIndex = 10;
			this.txtUserName.ValidCharcters = "";
			// 
			// labelUserName
			// 
			this.labelUserName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelUserName.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelUserName.ForeColor = System.Drawing.Color.White;
			this.labelUserName.Location = new System.Drawing.Point(0, 0);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelUserName.Size = new System.Drawing.Size(280, 32);
			this.labelUserName.TabIndex = 12;
			this.labelUserName.Text = "ユーザー名";
			this.labelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelMode
			// 
			this.panelMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelMode.Controls.Add(this.radioPassive);
			this.panelMode.Controls.Add(this.radioActive);
			this.panelMode.Controls.Add(this.labelMode);
			this.panelMode.Location = new System.Drawing.Point(0, 102);
			this.panelMode.Name = "panelMode";
			this.panelMode.Size = new System.Drawing.Size(659, 32);
			this.panelMode.TabIndex = 4;
			// 
			// radioPassive
			// 
			this.radioPassive.AutoSize = true;
			this.radioPassive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioPassive.Location = new System.Drawing.Point(491, 8);
			this.radioPassive.Name = "radioPassive";
			this.radioPassive.Size = new System.Drawing.Size(66, 16);
			this.radioPassive.TabIndex = 13;
			this.radioPassive.Text = "パッシブ";
			this.radioPassive.UseVisualStyleBackColor = false;
			// 
			// radioActive
			// 
			this.radioActive.AutoSize = true;
			this.radioActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioActive.Checked = true;
			this.radioActive.Location = new System.Drawing.Point(295, 8);
			this.radioActive.Name = "radioActive";
			this.radioActive.Size = new System.Drawing.Size(74, 16);
			this.radioActive.TabIndex = 12;
			this.radioActive.TabStop = true;
			this.radioActive.Text = "アクティブ";
			this.radioActive.UseVisualStyleBackColor = false;
			// 
			// labelMode
			// 
			this.labelMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelMode.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelMode.ForeColor = System.Drawing.Color.White;
			this.labelMode.Location = new System.Drawing.Point(0, 0);
			this.labelMode.Name = "labelMode";
			this.labelMode.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelMode.Size = new System.Drawing.Size(280, 32);
			this.labelMode.TabIndex = 13;
			this.labelMode.Text = "操作モード";
			this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelSndReg
			// 
			this.labelSndReg.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelSndReg.ForeColor = System.Drawing.Color.White;
			this.labelSndReg.Location = new System.Drawing.Point(0, 144);
			this.labelSndReg.Name = "labelSndReg";
			this.labelSndReg.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSndReg.Size = new System.Drawing.Size(659, 32);
			this.labelSndReg.TabIndex = 12;
			this.labelSndReg.Text = "定期送信";
			this.labelSndReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSendFileName
			// 
			this.panelSendFileName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelSendFileName.Controls.Add(this.radioSerialNum);
			this.panelSendFileName.Controls.Add(this.radioDateBase);
			this.panelSendFileName.Controls.Add(this.labelSendFileName);
			this.panelSendFileName.Location = new System.Drawing.Point(0, 212);
			this.panelSendFileName.Name = "panelSendFileName";
			this.panelSendFileName.Size = new System.Drawing.Size(659, 32);
			this.panelSendFileName.TabIndex = 6;
			// 
			// radioSerialNum
			// 
			this.radioSerialNum.AutoSize = true;
			this.radioSerialNum.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioSerialNum.Location = new System.Drawing.Point(491, 8);
			this.radioSerialNum.Name = "radioSerialNum";
			this.radioSerialNum.Size = new System.Drawing.Size(114, 16);
			this.radioSerialNum.TabIndex = 16;
			this.radioSerialNum.Text = "番号を名前にする";
			this.radioSerialNum.UseVisualStyleBackColor = false;
			// 
			// radioDateBase
			// 
			this.radioDateBase.AutoSize = true;
			this.radioDateBase.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioDateBase.Checked = true;
			this.radioDateBase.Location = new System.Drawing.Point(295, 8);
			this.radioDateBase.Name = "radioDateBase";
			this.radioDateBase.Size = new System.Drawing.Size(114, 16);
			this.radioDateBase.TabIndex = 15;
			this.radioDateBase.TabStop = true;
			this.radioDateBase.Text = "日付を名前にする";
			this.radioDateBase.UseVisualStyleBackColor = false;
			// 
			// labelSendFileName
			// 
			this.labelSendFileName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelSendFileName.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSendFileName.ForeColor = System.Drawing.Color.White;
			this.labelSendFileName.Location = new System.Drawing.Point(0, 0);
			this.labelSendFileName.Name = "labelSendFileName";
			this.labelSendFileName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSendFileName.Size = new System.Drawing.Size(280, 32);
			this.labelSendFileName.TabIndex = 13;
			this.labelSendFileName.Text = "送信ファイル名";
			this.labelSendFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSendInterval
			// 
			this.panelSendInterval.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelSendInterval.Controls.Add(this.txtSendInterval);
			this.panelSendInterval.Controls.Add(this.radioMinute);
			this.panelSendInterval.Controls.Add(this.radioSecond);
			this.panelSendInterval.Controls.Add(this.labelSendInterval);
			this.panelSendInterval.Location = new System.Drawing.Point(0, 246);
			this.panelSendInterval.Name = "panelSendInterval";
			this.panelSendInterval.Size = new System.Drawing.Size(659, 32);
			this.panelSendInterval.TabIndex = 7;
			// 
			// txtSendInterval
			// 
			this.txtSendInterval.EnableCopyPaste = true;
			this.txtSendInterval.LimitedMode = true;
			this.txtSendInterval.Location = new System.Drawing.Point(295, 6);
			this.txtSendInterval.Name = "txtSendInterval";
			this.txtSendInterval.Size = new System.Drawing.Size(130, 19);
			this.txtSendInterval.TabIndex = 17;
			this.txtSendInterval.ValidCharcters = "";
			// 
			// radioMinute
			// 
			this.radioMinute.AutoSize = true;
			this.radioMinute.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioMinute.Location = new System.Drawing.Point(570, 8);
			this.radioMinute.Name = "radioMinute";
			this.radioMinute.Size = new System.Drawing.Size(41, 16);
			this.radioMinute.TabIndex = 19;
			this.radioMinute.Text = "min";
			this.radioMinute.UseVisualStyleBackColor = false;
			// 
			// radioSecond
			// 
			this.radioSecond.AutoSize = true;
			this.radioSecond.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioSecond.Checked = true;
			this.radioSecond.Location = new System.Drawing.Point(491, 8);
			this.radioSecond.Name = "radioSecond";
			this.radioSecond.Size = new System.Drawing.Size(41, 16);
			this.radioSecond.TabIndex = 18;
			this.radioSecond.TabStop = true;
			this.radioSecond.Text = "sec";
			this.radioSecond.UseVisualStyleBackColor = false;
			// 
			// labelSendInterval
			// 
			this.labelSendInterval.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelSendInterval.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSendInterval.ForeColor = System.Drawing.Color.White;
			this.labelSendInterval.Location = new System.Drawing.Point(0, 0);
			this.labelSendInterval.Name = "labelSendInterval";
			this.labelSendInterval.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSendInterval.Size = new System.Drawing.Size(280, 32);
			this.labelSendInterval.TabIndex = 13;
			this.labelSendInterval.Text = "送信間隔";
			this.labelSendInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSrvDirReg
			// 
			this.panelSrvDirReg.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelSrvDirReg.Controls.Add(this.txtSrvDirReg);
			this.panelSrvDirReg.Controls.Add(this.labelSrvDirReg);
			this.panelSrvDirReg.Location = new System.Drawing.Point(0, 178);
			this.panelSrvDirReg.Name = "panelSrvDirReg";
			this.panelSrvDirReg.Size = new System.Drawing.Size(659, 32);
			this.panelSrvDirReg.TabIndex = 5;
			// 
			// txtSrvDirReg
			// 
			this.txtSrvDirReg.EnableCopyPaste = true;
			this.txtSrvDirReg.LimitedMode = true;
			this.txtSrvDirReg.Location = new System.Drawing.Point(295, 6);
			this.txtSrvDirReg.Name = "txtSrvDirReg";
			this.txtSrvDirReg.Size = new System.Drawing.Size(284, 19);
			this.txtSrvDirReg.TabIndex = 14;
			this.txtSrvDirReg.ValidCharcters = "";
			// 
			// labelSrvDirReg
			// 
			this.labelSrvDirReg.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelSrvDirReg.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSrvDirReg.ForeColor = System.Drawing.Color.White;
			this.labelSrvDirReg.Location = new System.Drawing.Point(0, 0);
			this.labelSrvDirReg.Name = "labelSrvDirReg";
			this.labelSrvDirReg.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSrvDirReg.Size = new System.Drawing.Size(280, 32);
			this.labelSrvDirReg.TabIndex = 12;
			this.labelSrvDirReg.Text = "サーバーディレクトリ";
			this.labelSrvDirReg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelCamCh
			// 
			this.panelCamCh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelCamCh.Controls.Add(this.chkboxCamChAll);
			this.panelCamCh.Controls.Add(this.labelCamCh);
			this.panelCamCh.Controls.Add(this.panelCamChLink);
			this.panelCamCh.Location = new System.Drawing.Point(0, 280);
			this.panelCamCh.Name = "panelCamCh";
			this.panelCamCh.Size = new System.Drawing.Size(659, 188);
			this.panelCamCh.TabIndex = 8;
			// 
			// chkboxCamChAll
			// 
			this.chkboxCamChAll.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.chkboxCamChAll.Location = new System.Drawing.Point(295, 8);
			this.chkboxCamChAll.Margin = new System.Windows.Forms.Padding(0);
			this.chkboxCamChAll.Name = "chkboxCamChAll";
			this.chkboxCamChAll.Size = new System.Drawing.Size(160, 22);
			this.chkboxCamChAll.TabIndex = 1;
			this.chkboxCamChAll.Text = "CAM64";
			this.chkboxCamChAll.UseVisualStyleBackColor = false;
			this.chkboxCamChAll.CheckedChanged += new System.EventHandler(this.chkboxCamChAll_CheckedChanged);
			// 
			// labelCamCh
			// 
			this.labelCamCh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelCamCh.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelCamCh.ForeColor = System.Drawing.Color.White;
			this.labelCamCh.Location = new System.Drawing.Point(0, 0);
			this.labelCamCh.Name = "labelCamCh";
			this.labelCamCh.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelCamCh.Size = new System.Drawing.Size(280, 188);
			this.labelCamCh.TabIndex = 13;
			this.labelCamCh.Text = "送信カメラCH";
			this.labelCamCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelCamChLink
			// 
			this.panelCamChLink.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelCamChLink.Controls.Add(this.panelPageLink);
			this.panelCamChLink.Controls.Add(this.chkboxCamCh);
			this.panelCamChLink.Location = new System.Drawing.Point(279, 33);
			this.panelCamChLink.Name = "panelCamChLink";
			this.panelCamChLink.Size = new System.Drawing.Size(389, 155);
			this.panelCamChLink.TabIndex = 2;
			// 
			// panelPageLink
			// 
			this.panelPageLink.Controls.Add(this.linkLabelPage4);
			this.panelPageLink.Controls.Add(this.linkLabelPage3);
			this.panelPageLink.Controls.Add(this.linkLabelPage2);
			this.panelPageLink.Controls.Add(this.linkLabelPage1);
			this.panelPageLink.Location = new System.Drawing.Point(70, 130);
			this.panelPageLink.Name = "panelPageLink";
			this.panelPageLink.Size = new System.Drawing.Size(254, 18);
			this.panelPageLink.TabIndex = 99;
			// 
			// linkLabelPage4
			// 
			this.linkLabelPage4.AutoSize = true;
			this.linkLabelPage4.DisabledLinkColor = System.Drawing.Color.Black;
			this.linkLabelPage4.Location = new System.Drawing.Point(197, 1);
			this.linkLabelPage4.Name = "linkLabelPage4";
			this.linkLabelPage4.Size = new System.Drawing.Size(43, 12);
			this.linkLabelPage4.TabIndex = 18;
			this.linkLabelPage4.TabStop = true;
			this.linkLabelPage4.Text = "49 - 64";
			// 
			// linkLabelPage3
			// 
			this.linkLabelPage3.AutoSize = true;
			this.linkLabelPage3.DisabledLinkColor = System.Drawing.Color.Black;
			this.linkLabelPage3.Location = new System.Drawing.Point(138, 1);
			this.linkLabelPage3.Name = "linkLabelPage3";
			this.linkLabelPage3.Size = new System.Drawing.Size(39, 12);
			this.linkLabelPage3.TabIndex = 17;
			this.linkLabelPage3.TabStop = true;
			this.linkLabelPage3.Text = "33- 48";
			// 
			// linkLabelPage2
			// 
			this.linkLabelPage2.AutoSize = true;
			this.linkLabelPage2.DisabledLinkColor = System.Drawing.Color.Black;
			this.linkLabelPage2.Location = new System.Drawing.Point(70, 1);
			this.linkLabelPage2.Name = "linkLabelPage2";
			this.linkLabelPage2.Size = new System.Drawing.Size(43, 12);
			this.linkLabelPage2.TabIndex = 16;
			this.linkLabelPage2.TabStop = true;
			this.linkLabelPage2.Text = "17 - 32";
			// 
			// linkLabelPage1
			// 
			this.linkLabelPage1.AutoSize = true;
			this.linkLabelPage1.DisabledLinkColor = System.Drawing.Color.Black;
			this.linkLabelPage1.Location = new System.Drawing.Point(7, 1);
			this.linkLabelPage1.Name = "linkLabelPage1";
			this.linkLabelPage1.Size = new System.Drawing.Size(37, 12);
			this.linkLabelPage1.TabIndex = 1;
			this.linkLabelPage1.TabStop = true;
			this.linkLabelPage1.Text = "1 - 16";
			// 
			// chkboxCamCh
			// 
			this.chkboxCamCh.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.chkboxCamCh.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkboxCamCh.Location = new System.Drawing.Point(15, 8);
			this.chkboxCamCh.Margin = new System.Windows.Forms.Padding(0);
			this.chkboxCamCh.Name = "chkboxCamCh";
			this.chkboxCamCh.Size = new System.Drawing.Size(75, 22);
			this.chkboxCamCh.TabIndex = 0;
			this.chkboxCamCh.Text = "CAM64";
			this.chkboxCamCh.UseVisualStyleBackColor = false;
			// 
			// labelAlmErr
			// 
			this.labelAlmErr.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelAlmErr.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelAlmErr.ForeColor = System.Drawing.Color.White;
			this.labelAlmErr.Location = new System.Drawing.Point(0, 0);
			this.labelAlmErr.Name = "labelAlmErr";
			this.labelAlmErr.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelAlmErr.Size = new System.Drawing.Size(280, 32);
			this.labelAlmErr.TabIndex = 13;
			this.labelAlmErr.Text = "改ざん検出";
			this.labelAlmErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioAlmErrOn
			// 
			this.radioAlmErrOn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioAlmErrOn.Checked = true;
			this.radioAlmErrOn.Location = new System.Drawing.Point(295, 8);
			this.radioAlmErrOn.Name = "radioAlmErrOn";
			this.radioAlmErrOn.Size = new System.Drawing.Size(171, 17);
			this.radioAlmErrOn.TabIndex = 18;
			this.radioAlmErrOn.TabStop = true;
			this.radioAlmErrOn.Text = "ON";
			this.radioAlmErrOn.UseVisualStyleBackColor = false;
			// 
			// radioAlmErrOff
			// 
			this.radioAlmErrOff.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.radioAlmErrOff.Location = new System.Drawing.Point(491, 8);
			this.radioAlmErrOff.Name = "radioAlmErrOff";
			this.radioAlmErrOff.Size = new System.Drawing.Size(122, 17);
			this.radioAlmErrOff.TabIndex = 19;
			this.radioAlmErrOff.Text = "OFF";
			this.radioAlmErrOff.UseVisualStyleBackColor = false;
			// 
			// panelAlmErr
			// 
			this.panelAlmErr.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelAlmErr.Controls.Add(this.radioAlmErrOff);
			this.panelAlmErr.Controls.Add(this.radioAlmErrOn);
			this.panelAlmErr.Controls.Add(this.labelAlmErr);
			this.panelAlmErr.Location = new System.Drawing.Point(0, 616);
			this.panelAlmErr.Name = "panelAlmErr";
			this.panelAlmErr.Size = new System.Drawing.Size(659, 32);
			this.panelAlmErr.TabIndex = 12;
			// 
			// labelPostSndTime
			// 
			this.labelPostSndTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelPostSndTime.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelPostSndTime.ForeColor = System.Drawing.Color.White;
			this.labelPostSndTime.Location = new System.Drawing.Point(0, 0);
			this.labelPostSndTime.Name = "labelPostSndTime";
			this.labelPostSndTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelPostSndTime.Size = new System.Drawing.Size(280, 32);
			this.labelPostSndTime.TabIndex = 13;
			this.labelPostSndTime.Text = "ポスト送信時間";
			this.labelPostSndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelPostSndTime
			// 
			this.panelPostSndTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelPostSndTime.Controls.Add(this.comboPostSndTime);
			this.panelPostSndTime.Controls.Add(this.labelPostSndTime);
			this.panelPostSndTime.Location = new System.Drawing.Point(0, 582);
			this.panelPostSndTime.Name = "panelPostSndTime";
			this.panelPostSndTime.Size = new System.Drawing.Size(659, 32);
			this.panelPostSndTime.TabIndex = 11;
			// 
			// comboPostSndTime
			// 
			this.comboPostSndTime.DropDownHeight = 180;
			this.comboPostSndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPostSndTime.FormattingEnabled = true;
			this.comboPostSndTime.IntegralHeight = false;
			this.comboPostSndTime.Location = new System.Drawing.Point(295, 6);
			this.comboPostSndTime.Name = "comboPostSndTime";
			this.comboPostSndTime.Size = new System.Drawing.Size(284, 20);
			this.comboPostSndTime.TabIndex = 14;
			// 
			// labelPreSndTime
			// 
			this.labelPreSndTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelPreSndTime.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelPreSndTime.ForeColor = System.Drawing.Color.White;
			this.labelPreSndTime.Location = new System.Drawing.Point(0, 0);
			this.labelPreSndTime.Name = "labelPreSndTime";
			this.labelPreSndTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelPreSndTime.Size = new System.Drawing.Size(280, 32);
			this.labelPreSndTime.TabIndex = 13;
			this.labelPreSndTime.Text = "プレ送信時間";
			this.labelPreSndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelPreSndTime
			// 
			this.panelPreSndTime.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelPreSndTime.Controls.Add(this.comboPreSndTime);
			this.panelPreSndTime.Controls.Add(this.labelPreSndTime);
			this.panelPreSndTime.Location = new System.Drawing.Point(0, 548);
			this.panelPreSndTime.Name = "panelPreSndTime";
			this.panelPreSndTime.Size = new System.Drawing.Size(659, 32);
			this.panelPreSndTime.TabIndex = 10;
			// 
			// comboPreSndTime
			// 
			this.comboPreSndTime.DropDownHeight = 180;
			this.comboPreSndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboPreSndTime.FormattingEnabled = true;
			this.comboPreSndTime.IntegralHeight = false;
			this.comboPreSndTime.Location = new System.Drawing.Point(295, 6);
			this.comboPreSndTime.Name = "comboPreSndTime";
			this.comboPreSndTime.Size = new System.Drawing.Size(284, 20);
			this.comboPreSndTime.TabIndex = 14;
			// 
			// labelSndAlm
			// 
			this.labelSndAlm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelSndAlm.ForeColor = System.Drawing.Color.White;
			this.labelSndAlm.Location = new System.Drawing.Point(0, 480);
			this.labelSndAlm.Name = "labelSndAlm";
			this.labelSndAlm.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSndAlm.Size = new System.Drawing.Size(659, 32);
			this.labelSndAlm.TabIndex = 18;
			this.labelSndAlm.Text = "アラーム送信";
			this.labelSndAlm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelSrvDirAlm
			// 
			this.panelSrvDirAlm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(196)), ((System.Byte)(213)), ((System.Byte)(233)));
			this.panelSrvDirAlm.Controls.Add(this.txtSrvDirAlm);
			this.panelSrvDirAlm.Controls.Add(this.labelSrvDirAlm);
			this.panelSrvDirAlm.Location = new System.Drawing.Point(0, 514);
			this.panelSrvDirAlm.Name = "panelSrvDirAlm";
			this.panelSrvDirAlm.Size = new System.Drawing.Size(659, 32);
			this.panelSrvDirAlm.TabIndex = 9;
			// 
			// txtSrvDirAlm
			// 
			this.txtSrvDirAlm.EnableCopyPaste = true;
			this.txtSrvDirAlm.LimitedMode = true;
			this.txtSrvDirAlm.Location = new System.Drawing.Point(295, 6);
			this.txtSrvDirAlm.Name = "txtSrvDirAlm";
			this.txtSrvDirAlm.Size = new System.Drawing.Size(284, 19);
			this.txtSrvDirAlm.TabIndex = 14;
			this.txtSrvDirAlm.ValidCharcters = "";
			// 
			// labelSrvDirAlm
			// 
			this.labelSrvDirAlm.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(35)), ((System.Byte)(63)), ((System.Byte)(96)));
			this.labelSrvDirAlm.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelSrvDirAlm.ForeColor = System.Drawing.Color.White;
			this.labelSrvDirAlm.Location = new System.Drawing.Point(0, 0);
			this.labelSrvDirAlm.Name = "labelSrvDirAlm";
			this.labelSrvDirAlm.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelSrvDirAlm.Size = new System.Drawing.Size(280, 32);
			this.labelSrvDirAlm.TabIndex = 12;
			this.labelSrvDirAlm.Text = "サーバーディレクトリ";
			this.labelSrvDirAlm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(54)), ((System.Byte)(83)), ((System.Byte)(120)));
			this.panel1.Controls.Add(this.panelAlmErr);
			this.panel1.Controls.Add(this.panelPostSndTime);
			this.panel1.Controls.Add(this.panelPreSndTime);
			this.panel1.Controls.Add(this.panelSrvDirAlm);
			this.panel1.Controls.Add(this.panelNtpSrvAdr);
			this.panel1.Controls.Add(this.labelSndAlm);
			this.panel1.Controls.Add(this.panelUserName);
			this.panel1.Controls.Add(this.panelPassword);
			this.panel1.Controls.Add(this.panelMode);
			this.panel1.Controls.Add(this.labelSndReg);
			this.panel1.Controls.Add(this.panelCamCh);
			this.panel1.Controls.Add(this.panelSendInterval);
			this.panel1.Controls.Add(this.panelSrvDirReg);
			this.panel1.Controls.Add(this.panelSendFileName);
			this.panel1.Location = new System.Drawing.Point(18, 19);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(682, 561);
			this.panel1.TabIndex = 21;
			// 
			// PageRecSrvFtp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(54)), ((System.Byte)(83)), ((System.Byte)(120)));
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "PageRecSrvFtp";
			this.Size = new System.Drawing.Size(723, 596);
			this.Load += new System.EventHandler(this.PageRecSrvFtp_Load);
			this.panelNtpSrvAdr.ResumeLayout(false);
			this.panelNtpSrvAdr.PerformLayout();
			this.panelPassword.ResumeLayout(false);
			this.panelPassword.PerformLayout();
			this.panelUserName.ResumeLayout(false);
			this.panelUserName.PerformLayout();
			this.panelMode.ResumeLayout(false);
			this.panelMode.PerformLayout();
			this.panelSendFileName.ResumeLayout(false);
			this.panelSendFileName.PerformLayout();
			this.panelSendInterval.ResumeLayout(false);
			this.panelSendInterval.PerformLayout();
			this.panelSrvDirReg.ResumeLayout(false);
			this.panelSrvDirReg.PerformLayout();
			this.panelCamCh.ResumeLayout(false);
			this.panelCamChLink.ResumeLayout(false);
			this.panelPageLink.ResumeLayout(false);
			this.panelPageLink.PerformLayout();
			this.panelAlmErr.ResumeLayout(false);
			this.panelPostSndTime.ResumeLayout(false);
			this.panelPreSndTime.ResumeLayout(false);
			this.panelSrvDirAlm.ResumeLayout(false);
			this.panelSrvDirAlm.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
