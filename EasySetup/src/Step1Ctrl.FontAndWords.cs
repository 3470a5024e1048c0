/*
 * Sets up how the Step1Ctrl screen looks: the fonts of its controls and the text of its labels, in
 * two private methods that touch largely the same labels but do not call each other.
 * prvtSetDefaultFontAndProperty builds a new Font for each control from the shared standard face
 * and size in SharedInstance. Plain list and table text gets the regular style. Guidance, help and
 * status labels get bold at three points larger. prvtInitializeStr fills each label's Text by
 * passing a numeric word ID to CmnForm.GetWord. If any step fails, the error is logged through
 * SharedInstance.AppLog and replaced by an AdminConsoleException carrying INT_ERRORCODE_ABORT, so
 * a caller sees either true or that exception.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace EasySetup
{
	/// <summary>
	/// 「EasySetup前提条件確認（１）画面」のユーザーインターフェースクラスです。
	/// </summary>
	/// <remarks>
	/// プログラム名 : EasySetup前提条件確認（１）画面(Step1.cs) <br>
	/// 履　　　歴   : 2006/08/01 新規作成 <br>
	///              : 2006/08/08 仕様変更ＮＯ０２１を受け、対応。 <br>
	///              : 2006/09/04 仕様変更ＮＯ０２６を受け、対応。 <br>
	///              : 2006/10/18 皿のデバイスが含まれる場合は前提機器総数チェックを行わない。 <br>
	///              : 2006/12/26 SWのツリー表示・復元対応 <br>
	///              : 2007/03/28 SWのツリー初期表示をハブ基準に変更
	/// </remarks>
	/// <created>2006/08/01</created>
	/// <updated>2007/03/28</updated>
	public partial class Step1Ctrl : CommonParts
	{
		/// <summary>
		/// フォントのデフォルトの設定を行います。
		/// </summary>
		/// <remarks>
		/// 履　　　歴   : 2006/09/09 新規作成
		/// </remarks>
		private void prvtSetDefaultFontAndProperty()
		{
            // Each control gets its own new Font built from SharedInstance.StdFontFaceName and
            // StdFontSize, so a change to the shared face or size reaches the whole screen the
            // next time this runs. With this Font constructor the size is in points.
            vwSwitchTree.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            vwDeviceTree.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            // The four note labels use the same regular standard font as the two trees, so all
            // plain body text on the screen has one size.
            lblNotes1.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            lblNotes2.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            lblNotes3.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            lblNotes4.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            // Guide labels are bold and three points above the standard size. For example, with
            // StdFontSize at 9 they become 12-point bold, while the table labels below stay at 9
            // points.
            lblGuid1.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
            lblGuid2.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
            lblGuid5.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
            lblGuid6.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
            lblGuid7.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
            // The four table head labels keep the regular standard size, the same as the per-model
            // count labels that follow them.
            lblSWTableHead.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            lblCameTableHead.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            lblRecTableHead.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
            lblPCTableHead.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			// The per-model labels form four groups of eleven, one each for SW, Cam, Rec and PC,
			// with the same model suffixes in the same order. Each label here has a matching text
			// line in prvtInitializeStr, and keeping the two lists in step keeps the four groups
			// uniform.
			lblSWM12PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM16PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM24PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM24HiPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWUnknown.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM8ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM5ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM5eGPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM24DCPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM8esPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblSWM24GPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			// The camera group repeats the switch group's eleven suffixes in the same order and
			// style.
			lblCamM12PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM16PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM24PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM24HiPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamUnknown.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM8ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM5ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM5eGPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM24DCPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM8esPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblCamM24GPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			// The recording server group again follows the same eleven suffixes and order.
			lblRecM12PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM16PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM24PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM24HiPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecUnknown.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM8ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM5ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM5eGPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM24DCPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM8esPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblRecM24GPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			// The PC group closes the table labels with the same eleven suffixes, still in the
			// regular standard style.
			lblPCM12PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM16PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM24PWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM24HiPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCUnknown.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM8ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM5ePWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM5eGPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM24DCPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM8esPWR.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			lblPCM24GPWR_PLUS.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize, System.Drawing.FontStyle.Regular);
			// Help message labels share the bold, standard-plus-three style of the guide labels.
			// The increment is written out on each of these lines rather than held in one value,
			// so changing it means editing every bold line.
			lblHelpMsg1.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
			lblHelpMsg2.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
			lblHelpMsg3.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
			lblHelpMsg4.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
            // Any exception raised here propagates to the caller unchanged, including the
            // ArgumentException the Font constructor throws for a size of zero or less. Only
            // prvtInitializeStr turns its errors into an AdminConsoleException.
            lblInitMode.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize + 3f, System.Drawing.FontStyle.Bold);
		}

		/// <summary>
		/// 文言データベースを使用して文字を設定します。
		/// </summary>
		/// <returns> 常に true が返ります。 </returns>
		/// <remarks>
		/// 履　　　歴   : 2006/08/01 新規作成
		/// </remarks>
		private bool prvtInitializeStr()
		{
			// One try covers every lookup, so a failure at any label stops the rest. Labels set
			// before it keep their new text, and later ones keep whatever they had. The catch
			// writes e.ToString(), with its stack trace, to the log, while the caller receives
			// only the abort code.
			try
			{
				// 左側に表示される内容の初期化を行う。
				lblNotes1.Text = CmnForm.GetWord( 6033 );
				// Note labels take consecutive IDs 6033 to 6036, so lblNotesN uses 6032 + N. The
				// guide labels below follow a similar rule: lblGuidN uses 6040 + N, as in 6041 for
				// row one and 6047 for row seven.
				lblNotes2.Text = CmnForm.GetWord( 6034 );
				lblNotes3.Text = CmnForm.GetWord( 6035 );
				lblNotes4.Text = CmnForm.GetWord( 6036 );

				// 右側の表示内容の初期化を行う。
				// 前提機器GUIDリスト１行目。
				lblGuid1.Text = CmnForm.GetWord( 6041 );
				// 前提機器GUIDリスト２行目。
				lblGuid2.Text = CmnForm.GetWord( 6042 );
				// ５行目。
				lblGuid5.Text = CmnForm.GetWord( 6045 );
				// ６行目。
				lblGuid6.Text = CmnForm.GetWord( 6046 );
				// ７行目。
				lblGuid7.Text = CmnForm.GetWord( 6047 );
				// スイッチングハブの前提機器台数
				lblSWTableHead.Text = CmnForm.GetWord( 6048 );
				// カメラの前提機器台数
				lblCameTableHead.Text = CmnForm.GetWord( 6049 );
				// 録画サーバの前提機器台数
				lblRecTableHead.Text = CmnForm.GetWord( 6050 );
				// PCの前提機器台数
				lblPCTableHead.Text = CmnForm.GetWord( 6051 );
				// スイッチングハブの前提機器台数　テーブルの初期化
				lblSWM12PWR.Text = CmnForm.GetWord( 6052 );
				// Each device group starts with five consecutive IDs for its first five labels:
				// 6052–6056 for SW, 6057–6061 for camera, 6062–6066 for recording server and
				// 6067–6071 for PC. The block for group k, counted 0 to 3, therefore begins at
				// 6052 + 5k; for PC, 6052 + 15 = 6067.
				lblSWM16PWR.Text = CmnForm.GetWord( 6053 );
				lblSWM24PWR.Text = CmnForm.GetWord( 6054 );
				lblSWM24HiPWR.Text = CmnForm.GetWord( 6055 );
				lblSWUnknown.Text = CmnForm.GetWord( 6056 );
				// The later models do not use one block per group. Instead their IDs interleave
				// across the four groups: the M8e and M5e pair is 6108/6109 for SW, 6110/6111 for
				// camera, 6112/6113 for recording server and 6114/6115 for PC.
				lblSWM8ePWR.Text = CmnForm.GetWord( 6108 );
				lblSWM5ePWR.Text = CmnForm.GetWord( 6109 );
				lblSWM5eGPWR_PLUS.Text = CmnForm.GetWord( 6116 );
                // The remaining models step by one per group in SW, camera, recording server, PC
                // order. M5eG_PLUS uses 6116–6119, M24DC uses 6120–6123, M8es uses 6125–6128 and
                // M24G_PLUS uses 6133–6136.
                lblSWM24DCPWR.Text = CmnForm.GetWord(6120);
                lblSWM8esPWR.Text = CmnForm.GetWord(6125);
                lblSWM24GPWR_PLUS.Text = CmnForm.GetWord(6133);
				// カメラの前提機器台数　テーブルの初期化
				lblCamM12PWR.Text = CmnForm.GetWord( 6057 );
				// Camera labels mirror the switch list line for line. Each camera ID is the switch
				// ID plus five for the first five models, plus two for M8e and M5e, and plus one
				// for the rest; for example, 6052 becomes 6057 and 6133 becomes 6134.
				lblCamM16PWR.Text = CmnForm.GetWord( 6058 );
				lblCamM24PWR.Text = CmnForm.GetWord( 6059 );
				lblCamM24HiPWR.Text = CmnForm.GetWord( 6060 );
				lblCamUnknown.Text = CmnForm.GetWord( 6061 );
				lblCamM8ePWR.Text = CmnForm.GetWord( 6110 );
				lblCamM5ePWR.Text = CmnForm.GetWord( 6111 );
				lblCamM5eGPWR_PLUS.Text = CmnForm.GetWord( 6117 );
                lblCamM24DCPWR.Text = CmnForm.GetWord(6121);
                lblCamM8esPWR.Text = CmnForm.GetWord(6126);
                lblCamM24GPWR_PLUS.Text = CmnForm.GetWord(6134);
                // 録画サーバの前提機器台数　テーブルの初期化
				lblRecM12PWR.Text = CmnForm.GetWord( 6062 );
				// Recording server IDs apply the same offsets to the camera IDs: plus five for the
				// first five, plus two for M8e and M5e, and plus one for the rest. For example,
				// 6057 becomes 6062 and 6117 becomes 6118.
				lblRecM16PWR.Text = CmnForm.GetWord( 6063 );
				lblRecM24PWR.Text = CmnForm.GetWord( 6064 );
				lblRecM24HiPWR.Text = CmnForm.GetWord( 6065 );
				lblRecUnknown.Text = CmnForm.GetWord( 6066 );
				lblRecM8ePWR.Text = CmnForm.GetWord( 6112 );
				lblRecM5ePWR.Text = CmnForm.GetWord( 6113 );
				lblRecM5eGPWR_PLUS.Text = CmnForm.GetWord( 6118 );
                lblRecM24DCPWR.Text = CmnForm.GetWord(6122);
                lblRecM8esPWR.Text = CmnForm.GetWord(6127);
                lblRecM24GPWR_PLUS.Text = CmnForm.GetWord(6135);
                // PCの前提機器台数　テーブルの初期化
				lblPCM12PWR.Text = CmnForm.GetWord( 6067 );
				// PC IDs apply those offsets once more, ending at 6136 for M24G_PLUS, three above
				// the switch value 6133.
				lblPCM16PWR.Text = CmnForm.GetWord( 6068 );
				lblPCM24PWR.Text = CmnForm.GetWord( 6069 );
				lblPCM24HiPWR.Text = CmnForm.GetWord( 6070 );
				lblPCUnknown.Text = CmnForm.GetWord( 6071 );
				lblPCM8ePWR.Text = CmnForm.GetWord( 6114 );
				lblPCM5ePWR.Text = CmnForm.GetWord( 6115 );
				lblPCM5eGPWR_PLUS.Text = CmnForm.GetWord( 6119 );
                lblPCM24DCPWR.Text = CmnForm.GetWord(6123);
                lblPCM8esPWR.Text = CmnForm.GetWord(6128);
                lblPCM24GPWR_PLUS.Text = CmnForm.GetWord(6136);
                // ヘルプメッセージのラベル文字の初期化
				lblHelpMsg1.Text = CmnForm.GetWord( 6076 );
				// The first three help labels use 6076 to 6078. The fourth uses 6124, a value that
				// falls between the M24DC and M8es IDs of the table groups rather than after 6078.
				lblHelpMsg2.Text = CmnForm.GetWord( 6077 );
				lblHelpMsg3.Text = CmnForm.GetWord( 6078 );
				// The system status label set next takes word 6099, which sits outside both the
				// table and help ranges.
				lblHelpMsg4.Text = CmnForm.GetWord( 6124 );
                // システムステータスのラベルの初期化
                lblInitMode.Text = CmnForm.GetWord(6099);
			}
			catch ( System.Exception e )
			{
				// ログを出力する。
				SharedInstance.AppLog.Write( e.ToString() );
				// エラーとして呼び出し元へ通知する。
				throw new AdminConsoleException( INT_ERRORCODE_ABORT );
			}
			// This line is reached only after every assignment succeeds, because the failure path
			// throws. The method therefore never returns false, and a returned value signals that
			// all labels were filled.
			return true;
		}
	}
}
