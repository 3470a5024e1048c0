/*
 * Shows the administrator and the registered users in a list and edits them through modal dialogs,
 * writing each result straight into MainApp.PropRec. The Load handler reads the array lengths that
 * size everything else, then DispUesrList builds the rows; each add, edit or delete that is not
 * cancelled ends by calling it again. Row 0 always holds the administrator record from the AU_
 * properties, and each later row's Tag is one more than its AL_ user slot index, which the add,
 * edit, delete and highlight code all use to move between rows and slots. Button states follow the
 * current selection.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.Utility;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
	/// <summary>
	/// ユーザー設定画面のクラスです。
	/// </summary>
	/// <remarks>機種別画面派生元 </remarks>
	public partial class PageRecUsrUser : CommonPageSetup
	{
		/*------------------------------------------------------------------*/
		/* 画面表示                                                         */
		/*------------------------------------------------------------------*/
		public PageRecUsrUser()
		{
			// The controls must exist before the captions, columns and widths below are set on
			// them.
			InitializeComponent();

			// タブの見出し設定
			labelSetUsr.Text = MainApp.WordCtrl.GetWord((int)WordIds.SetUsr);		// ユーザー設定
			// Captions replace the fixed designer texts with strings looked up by word ID.
			btnAdd.Text = MainApp.WordCtrl.GetWord((int)WordIds.Add);				// 追加
			btnEdit.Text = MainApp.WordCtrl.GetWord((int)WordIds.Edit);				// 編集
			btnDel.Text = MainApp.WordCtrl.GetWord((int)WordIds.Del);				// 削除

			// リスト
			lstVwSetUsr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListViewNo));		// No
			lstVwSetUsr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListUserName));	// ユーザー名
			lstVwSetUsr.Columns.Add(MainApp.WordCtrl.GetWord((int)WordIds.ListLevel));		// 認証レベル

			// リスト幅設定
			lstVwSetUsr.Columns[(int)ListViewColNo.No].Width = (int)ListViewSize.No;			// No
			// ListViewColNo indexes the columns in the order they were added above: 0 No, 1 user
			// name, 2 level. Changing that add order would size the wrong columns.
			lstVwSetUsr.Columns[(int)ListViewColNo.UserName].Width = (int)ListViewSize.UserName;// ユーザー名
			lstVwSetUsr.Columns[(int)ListViewColNo.Level].Width = (int)ListViewSize.Level;		// 認証レベル
		}

		/// <summary>
		/// Returns true without writing anything, because the handlers here store each dialog's
		/// result in MainApp.PropRec as soon as it is confirmed.
		/// </summary>
		public override bool SaveProperties()
		{
			return true;
		}

		/// <summary>
		/// ユーザー追加ボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks>	変更箇所	新規機種対応 </remarks>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			// true selects the add mode of the user dialog; the edit path passes false.
			UsrUserForm dlg = new UsrUserForm(true);
			// nNum is the AL_ user slot that every read and write below uses. Its list row will
			// carry Tag nNum + 1.
			int nNum = CommonControl.GetSmallestNum((int)RecCtrl.PropAprm.AL_USER_ACTV);
			dlg.UserIndex = nNum;
			// 認証レベル取得
			int level = 0;
			// The slot's current level, priority and start-up monitor values prefill the dialog.
			MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_LEVEL, nNum, out level);
			dlg.Level = (UsrUserForm.ListViewEnableVal)level;
			// 優先カメラグループ取得
			int priority = 0;
			MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_PRIORITY, nNum, out priority);
			dlg.Priority = (UsrUserForm.ListViewEnableVal)priority;
			// 起動時画面表示
			int startmonitor = 0;
			MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_MONITOR, nNum, out startmonitor);
			dlg.StartMonitor = (UsrUserForm.ListRadioRowNum)startmonitor;
			// Matches the number the list shows for this slot: slot nNum sits in the row with Tag
			// nNum + 1, and the No column prints Tag + 1. For example, slot 0 appears as No.2
			// because row 0 is the administrator.
			dlg.Text = string.Format("No.{0}", nNum + 2);
			dlg.Size = new System.Drawing.Size((int)FormSize.Width, (int)FormSize.Height);
			// Cancel writes nothing, so the slot stays as it was.
			if (DialogResult.Cancel == dlg.ShowDialog()){
				dlg.Dispose();
				return;
			}
			// ユーザー名格納
			MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_NAME, nNum, dlg.AdminName);
			// パスワード格納
			MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_PSWD, nNum, dlg.Password);
			// 認証レベル格納
			MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_LEVEL, nNum, dlg.Level);
			// 優先カメラグループ格納
			MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_PRIORITY, nNum, dlg.Priority);
			// 起動時画面表示
			MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_MONITOR, nNum, dlg.StartMonitor);
			// カメラ操作権格納
			for (int j = 0; j < m_nMaxCamTblCnt; j++){
				// One camera value is stored per camera table, m_nMaxCamTblCnt of them as read at
				// Load.
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_CAMERA, nNum, j, dlg.CamPart[j]);
			}

			// 有効情報を設定
			MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_ENABLE, nNum, true);

			// The dialog is disposed only after every value has been copied out of it.
			dlg.Dispose();

			// リスト中身の表示更新
			DispUesrList();

			// 選択の反転
			SetLineHighlight(nNum + 1);
		}

		/// <summary>
		/// ユーザー編集ボタンクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks>	変更箇所	新規機種対応 </remarks>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			// Scratch buffer for the administrator camera values, used when reading them and again
			// when comparing after the dialog closes.
			int[] nPriorityTmp = new int[m_nMaxCamTblCnt];

			if (0 >= lstVwSetUsr.SelectedItems.Count)
			{
				// 選択なしのときは何もしない
				return;
			}

			// Only the first selected row is edited; the selection handler enables Edit only when
			// exactly one row is selected.
			ListViewItem item = lstVwSetUsr.SelectedItems[0];

			// Tag 0 is the administrator row, whose values live in the non-indexed AU_ properties
			// rather than in the AL_ arrays.
			if ((int)item.Tag == 0)
			{
				UsrAdminForm dlg = new UsrAdminForm();
				// With one AU_ slot this gives No.1, the same number row 0 shows.
				dlg.Text = string.Format("No.{0}", m_nAdminCnt);
				// ユーザー名取得
				string strWkName = null;
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_NAME, out strWkName);
				dlg.AdminName = strWkName;
				// 認証レベル取得
				int nWkLevel = 0;
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_LEVEL, out nWkLevel);
				dlg.Level = (UsrAdminForm.ListViewEnableVal)nWkLevel;
				// 優先カメラグループ取得
				int nWkPriority = 0;
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_PRIORITY, out nWkPriority);
				dlg.Priority = (UsrAdminForm.ListViewEnableVal)nWkPriority;
				// 起動時画面表示取得
				int nWkMonitor = 0;
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_MONITOR, out nWkMonitor);
				dlg.StartMonitor = (UsrAdminForm.ListRadioRowNum)nWkMonitor;
				// カメラ操作権取得
				for (int j = 0; j < m_nMaxCamTblCnt; j++)
				{
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_CAMERA, j, out nPriorityTmp[j]);
					dlg.CamPart[j] = (UsrAdminForm.ListRadioRowNum)nPriorityTmp[j];
				}

				if (DialogResult.Cancel == dlg.ShowDialog()){
					dlg.Dispose();
					return;
				}
				// 格納
				// ユーザー名取得
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_NAME, out strWkName);
				// Each value is read again and written only when the dialog changed it, and only
				// then is IsChanged set. Unchanged administrator settings leave the change flag
				// alone.
				if (dlg.AdminName != strWkName)
				{
					MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AU_USER_NAME, dlg.AdminName);
					MainApp.PropRec.IsChanged = true;
				}
				// パスワード取得
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_PSWD, out strWkName);
				if (dlg.Password != strWkName)
				{
					MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AU_USER_PSWD, dlg.Password);
					MainApp.PropRec.IsChanged = true;
				}
				// 認証レベル取得
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_LEVEL, out nWkLevel);
				if (dlg.Level != (UsrAdminForm.ListViewEnableVal)nWkLevel)
				{
					MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AU_USER_LEVEL, dlg.Level);
					MainApp.PropRec.IsChanged = true;
				}
				// 優先カメラグループ取得
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_PRIORITY, out nWkPriority);
				if (dlg.Priority != (UsrAdminForm.ListViewEnableVal)nWkPriority)
				{
					MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AU_USER_PRIORITY, dlg.Priority);
					MainApp.PropRec.IsChanged = true;
				}
				// 起動時画面表示
				MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_MONITOR, out nWkMonitor);
				if (dlg.StartMonitor != (UsrAdminForm.ListRadioRowNum)nWkMonitor)
				{
					MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AU_USER_MONITOR, dlg.StartMonitor);
					MainApp.PropRec.IsChanged = true;
				}
				// カメラ操作権取得
				for (int j = 0; j < m_nMaxCamTblCnt; j++)
				{
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_CAMERA, j, out nPriorityTmp[j]);
					if (dlg.CamPart[j] != (UsrAdminForm.ListRadioRowNum)nPriorityTmp[j])
					{
						MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AU_USER_CAMERA, j, dlg.CamPart[j]);
						MainApp.PropRec.IsChanged = true;
					}
				}

				dlg.Dispose();
			}
			else
			{
				// false selects the edit mode of the user dialog.
				UsrUserForm dlg = new UsrUserForm(false);

				// Converts the row Tag back to the AL_ slot index. With one administrator slot
				// this is Tag - 1, the same mapping delete uses; for example, Tag 3 edits slot 2.
				dlg.UserIndex = (int)item.Tag - m_nAdminCnt;
				// The title is the number shown in the No column for this row.
				dlg.Text = string.Format("No.{0}", (int)item.Tag + 1);

				// 初期化する
				bool isSet = false;
				// isSet is true when the slot is empty, the same meaning DispUesrList gives it
				// when hiding rows.
				MainApp.PropRec.IsEmpty((int)RecCtrl.PropAprm.AL_USER_ACTV, dlg.UserIndex, out isSet);
				// An empty slot prefills only level, priority and start-up monitor; its name and
				// camera values are not read from the store.
				if (isSet)
				{
					// ユーザー名の初期化（""が入っている）
					// 認証レベル初期化
					int nWkLevel = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_LEVEL, dlg.UserIndex, out nWkLevel);
					dlg.Level = (UsrUserForm.ListViewEnableVal)nWkLevel;
					// 優先カメラグループ初期化
					int nWkPriority = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_PRIORITY, dlg.UserIndex, out nWkPriority);
					dlg.Priority = (UsrUserForm.ListViewEnableVal)nWkPriority;
					// 起動時画面表示初期化
					int nWkMonitor = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_MONITOR, dlg.UserIndex, out nWkMonitor);
					dlg.StartMonitor = (UsrUserForm.ListRadioRowNum)nWkMonitor;
				}
				else
				{
					// ユーザー名取得
					string strWkName = null;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_NAME, dlg.UserIndex, out strWkName);
					dlg.AdminName = strWkName;
					// 認証レベル取得
					int nWkLevel = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_LEVEL, dlg.UserIndex, out nWkLevel);
					dlg.Level = (UsrUserForm.ListViewEnableVal)nWkLevel;
					// 優先カメラグループ取得
					int nWkPriority = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_PRIORITY, dlg.UserIndex, out nWkPriority);
					dlg.Priority = (UsrUserForm.ListViewEnableVal)nWkPriority;
					// 起動時画面表示
					int nWkMonitor = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_MONITOR, dlg.UserIndex, out nWkMonitor);
					dlg.StartMonitor = (UsrUserForm.ListRadioRowNum)nWkMonitor;
					// カメラ操作権取得
					for (int j = 0; j < m_nMaxCamTblCnt; j++)
					{
						// Camera values are read straight into the dialog's CamPart array through
						// out.
						MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_CAMERA, dlg.UserIndex, j, out dlg.CamPart[j]);
					}
				}

				if (DialogResult.Cancel == dlg.ShowDialog())
				{
					dlg.Dispose();
					return;
				}
				// ユーザー名格納
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_NAME, dlg.UserIndex, dlg.AdminName);
				// パスワード格納
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_PSWD, dlg.UserIndex, dlg.Password);
				// 認証レベル格納
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_LEVEL, dlg.UserIndex, dlg.Level);
				// 優先カメラグループ格納
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_PRIORITY, dlg.UserIndex, dlg.Priority);
				// 起動時画面表示格納
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_MONITOR, dlg.UserIndex, dlg.StartMonitor);

				// カメラ操作権格納
				for (int j = 0; j < m_nMaxCamTblCnt; j++)
				{
					// Unlike the administrator path, every user field is written whether or not it
					// changed, and the slot is then marked enabled.
					MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_CAMERA, dlg.UserIndex, j, dlg.CamPart[j]);
				}

				// 有効情報を設定
				MainApp.PropRec.SetValue((int)RecCtrl.PropAprm.AL_USER_ENABLE, dlg.UserIndex, true);

				dlg.Dispose();
			}

			// リスト中身の表示更新
			DispUesrList();

			// 選択の反転
			SetLineHighlight((int)item.Tag);
		}

		/// <summary>
		/// ユーザー情報ロード時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageRecUsrUser_Load(object sender, EventArgs e)
		{
			// 管理者分の数を取得
			MainApp.PropRec.GetArrayLength((int)RecCtrl.PropAprm.AU_USER_ACTV, out m_nAdminCnt);
			// 該当プロパティのデフォルト値配列数を取得
			MainApp.PropRec.GetArrayLength((int)RecCtrl.PropAprm.AL_USER_ACTV, out m_nMaxUserCnt);
			// カメラテーブルの数を取得
			MainApp.PropRec.GetArrayLength((int)RecCtrl.PropAprm.AL_USER_CAMERA_TBL, out m_nMaxCamTblCnt);

			// From here m_nMaxUserCnt counts rows, administrator plus user slots; for example, one
			// AU_ slot and 8 AL_ slots give 9. These lengths must be read before DispUesrList,
			// which loops to this total, and before any handler uses m_nMaxCamTblCnt.
			m_nMaxUserCnt += m_nAdminCnt;

			// リストにデータを表示
			DispUesrList();

			// ボタンを無効にしておく（リストが選択になると有効になる）
			btnEdit.Enabled = false;
			btnDel.Enabled = false;
		}

		/// <summary>
		/// ユーザー情報選択イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lstVwSetUsr_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (0 < lstVwSetUsr.SelectedItems.Count)
			{
				ListViewItem item = lstVwSetUsr.SelectedItems[0];
				// Only the first selected row is checked here. The administrator row cannot be
				// deleted, and the delete loop also skips row 0.
				if ((int)item.Tag == 0)
				{
					// 管理者登録のとき
					btnDel.Enabled = false;
				}
				else
				{
					btnDel.Enabled = true;
				}

				// Editing works on a single row, so a multi-row selection disables Edit while
				// Delete stays available.
				if (1 == lstVwSetUsr.SelectedItems.Count)
				{
					// １行だけ選択している時
					btnEdit.Enabled = true;
				}
				else
				{
					btnEdit.Enabled = false;
				}
			}
			else
			{
				// 選択なしの時
				btnDel.Enabled = false;
				btnEdit.Enabled = false;
			}
		}

		/// <summary>
		/// 中身の更新（リストに表示している情報を編集画面内容が変動したタイミングで更新する）
		/// </summary>
		private void DispUesrList()
		{
			int i;
			// nEmpCnt is the AL_ slot index for the current row. Since it rises once for every i
			// after row 0, it always equals i - 1; for example, i = 5 reads slot 4.
			int nEmpCnt = 0;

			// Clearing first makes every call rebuild the list from the property store, so erased
			// or newly written slots show up at once.
			lstVwSetUsr.Items.Clear();
			// Row i carries Tag = i, and the "No" column shows i + 1. Row 0 always comes from the
			// AU_ administrator properties. Later rows come from the AL_ user arrays, indexed by
			// nEmpCnt, which advances once per user slot, whether or not a row is added.
			for (i = 0; i < m_nMaxUserCnt; i++)
			{
				// 管理者
				if (0 == i)
				{
					// 最初の行は管理者
					ListViewItem wkLstItem = new ListViewItem(string.Format("{0}", i + 1));
					wkLstItem.Tag = (int)i;
					lstVwSetUsr.Items.Add(wkLstItem);
					// ユーザー名取得
					string strName = null;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_NAME, out strName);
					wkLstItem.SubItems.Add(strName);

					// 認証レベル取得
					int nLevel = 0;
					MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AU_USER_LEVEL, out nLevel);
					// GetString turns the stored level number into its display text.
					wkLstItem.SubItems.Add(MainApp.PropRec.GetString((int)RecCtrl.PropAprm.AU_USER_LEVEL, nLevel));
				}
				else
				{
					// ２行目以降は一般ユーザー
					// 有効なものか
					bool isSet = false;
					MainApp.PropRec.IsEmpty((int)RecCtrl.PropAprm.AL_USER_ACTV, nEmpCnt, out isSet);

					// The second test skips rows whose slot index reaches the AL_ array length.
					// Because nEmpCnt is i - 1 and i stays below the total row count, it can fire
					// only when there is more than one AU_ slot.
					if (isSet || m_nMaxUserCnt - m_nAdminCnt <= nEmpCnt)
					{
						// データ無し
						// 表示しない
						nEmpCnt++;
					}
					else
					{
						// データあり
						ListViewItem wkLstItem = new ListViewItem(string.Format("{0}", i + 1));
						wkLstItem.Tag = (int)i;
						lstVwSetUsr.Items.Add(wkLstItem);
						wkLstItem.Tag = (int)(i);
						// ユーザー名取得
						string strName = null;
						MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_NAME, nEmpCnt, out strName);
						wkLstItem.SubItems.Add(strName);
						// 認証レベル取得
						int nLevel = 0;
						MainApp.PropRec.GetValue((int)RecCtrl.PropAprm.AL_USER_LEVEL, nEmpCnt, out nLevel);
						wkLstItem.SubItems.Add(MainApp.PropRec.GetString((int)RecCtrl.PropAprm.AL_USER_LEVEL, nLevel));
						nEmpCnt++;
					}
				}
			}

			// Shows rows displayed over total rows, for example "3/ 9".
			labelListNum.Text = string.Format("{0:d}/ {1:d}", lstVwSetUsr.Items.Count, m_nMaxUserCnt);

			// Add is disabled once every row slot is in use.
			if (m_nMaxUserCnt <= lstVwSetUsr.Items.Count)
			{
				btnAdd.Enabled = false;
			}
			else
			{
				btnAdd.Enabled = true;
			}
		}

		/// <summary>
		/// ユーザー情報削除ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDel_Click(object sender, EventArgs e)
		{
			if (0 >= lstVwSetUsr.SelectedItems.Count)
			{
				// 選択なしのときは何もしない
				return;
			}
			// 異常動作防止
			if (DialogResult.No == CommonControl.ShowConfirmDeleteMsgBox(this))
			{
				// 「いいえ」
				return;
			}

			// Walks from the last row down to row 1, so row 0 (the administrator) is never erased.
			// Each row's Tag maps to user slot Tag - 1 because of that leading admin row. Erasing
			// from the bottom up keeps the lower indices in this pass pointing at the same slots.
			for (int i = (lstVwSetUsr.Items.Count - 1); 1 <= i; i--)
			{
				if (true == lstVwSetUsr.Items[i].Selected)
				{
					MainApp.PropRec.Erase((int)RecCtrl.PropAprm.AL_USER_ACTV, (int)lstVwSetUsr.Items[i].Tag - 1);
				}
			}

			// 編集情報を設定
			MainApp.PropRec.IsChanged = true;

			// ボタンを無効にしておく（リストが選択になると有効になる）
			btnEdit.Enabled = false;
			// The rebuild below leaves no selection, so both buttons start disabled.
			btnDel.Enabled = false;

			// リストにデータを表示
			DispUesrList();
		}

		/// <summary>
		/// 指定した行を選択状態にする
		/// </summary>
		/// <param name="tblNum"></param>
		protected void SetLineHighlight(int tblNum)
		{
			// -1 means no row carries the tag, for example because the slot is empty and hidden;
			// then nothing is selected.
			int nSetNum = -1;

			for (int i = 0; i < lstVwSetUsr.Items.Count; i++)
			{
				// Tags are unique, so at most one row matches.
				if (tblNum == (int)lstVwSetUsr.Items[i].Tag)
				{
					nSetNum = i;
				}
			}

			if (-1 != nSetNum)
			{
				// Setting Selected raises SelectedIndexChanged, which sets the Edit and Delete
				// buttons for the new selection.
				lstVwSetUsr.Items[nSetNum].Selected = true;
				lstVwSetUsr.Items[nSetNum].Focused = true;
			}
		}
	}
}
