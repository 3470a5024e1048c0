/*
 * Static helpers shared by the property editor pages: message boxes whose title and text come from
 * MainApp.WordCtrl by word ID, a search for the first empty slot in a property array, and a setup
 * step that copies a TextBoxExt's input rules from the property record. Error maps an error code
 * to a message, shows it through ShowErrMsgBox and then returns focus to the offending control, so
 * a page can call it straight after a failed CheckValue.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditor
{

	// --------------------------------------------
	// メッセージボックス表示用クラス
	// --------------------------------------------
	public class CommonControl
	{
		/// <summary>
		/// Word IDs passed to MainApp.WordCtrl.GetWord; a title ID and a text ID together make one
		/// message box.
		/// </summary>
		enum WordIds
		{
			// 削除
			DellTitle = 3011003,
			DellText = 3011004,

			// エラー
			ErrTitle = 3011002,
			ErrInputText = 3011013,
			ErrIpAddress = 3011018,
			ErrNoHost = 3011019,
			ErrHostName = 3011020,
		}
		
		// 指定カテゴリ・項目で特定したエラーメッセージボックスを表示します。
		public static DialogResult ShowErrMsgBox(ContainerControl ownerControl, int wordTitle, int wordText)
		{
            // MessageBox.Show takes the text before the caption, so wordText is looked up first;
            // the final 0 means no extra MessageBoxOptions.
            return MessageBox.Show(ownerControl, MainApp.WordCtrl.GetWord(wordText), MainApp.WordCtrl.GetWord(wordTitle),
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0);
		}

		// 削除のときに表示する確認メッセージボックスを表示します。
		public static DialogResult ShowConfirmDeleteMsgBox(ContainerControl ownerControl)
		{
            // Button1 is the default, so pressing Enter answers Yes.
            return MessageBox.Show(ownerControl, MainApp.WordCtrl.GetWord((int)WordIds.DellText), MainApp.WordCtrl.GetWord((int)WordIds.DellTitle),
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0);
		}

		/// <summary>
		/// Returns the index of the first empty element of property array numKindId, or -1 when the
		/// array has length zero or no element is empty; e.g. with elements 0 and 1 filled and 2
		/// empty it returns 2.
		/// </summary>
		public static int GetSmallestNum(int numKindId)
		{
			int ret = -1;
			int arrayLen = 0;
			MainApp.PropRec.GetArrayLength(numKindId, ref arrayLen);
            for (int i = 0; i < arrayLen; i++)
            {
                bool empty = false;
                MainApp.PropRec.IsEmpty(numKindId, i, ref empty);
                if (empty)
                {
                    ret = i;
                    break;
                }
            }

return ret;
		}		

		public static void SetTextProperty(int propertyKind, TextBoxExt textBoxProperty)
		{
			if (textBoxProperty == null) {
				throw new ArgumentNullException("textBoxProperty");
			}
			TextProperty txtProp = new TextProperty();
			int iRet = MainApp.PropRec.GetTextProperty(propertyKind, ref txtProp);
			if (iRet != 0) 
			{
				throw new PropEditorException(4);
			}

			textBoxProperty.LimitedMode		= txtProp.LimitedMode;
			textBoxProperty.MaxLength		= txtProp.MaxLen;
			if (String.IsNullOrEmpty(txtProp.PattenChar)) {
				textBoxProperty.SetInputMode(txtProp.PattenMode);
			} else {
				textBoxProperty.SetInputMode(txtProp.PattenMode, txtProp.PattenChar);
			}
			textBoxProperty.UseSystemPasswordChar = txtProp.UseSystemPassChar;
			textBoxProperty.EnableCopyPaste = txtProp.PermitCopyPaste;
		}
		// 入力チェックエラー発生時の共通処理です。入力項目にフォーカスをセット
		// 引数とErrConstを参照して適切なエラーメッセージをセットし、入力フィールド
		// にフォーカオスを移動します。
		public static void Error(ContainerControl ownerControl, Control ctrlItem, int errCode)
		{
			if (18 == errCode) {
				// IPアドレス形式エラー
				ShowErrMsgBox(ownerControl, (int)WordIds.ErrTitle, (int)WordIds.ErrIpAddress);
			} else if (43 == errCode) {
				// アドレスの存在しないホスト名を指定
				ShowErrMsgBox(ownerControl, (int)WordIds.ErrTitle, (int)WordIds.ErrHostName);
			} else if (44 == errCode) {
				// ネットワーク環境(IP、GW)が設定されていない
				ShowErrMsgBox(ownerControl, (int)WordIds.ErrTitle, (int)WordIds.ErrNoHost);
			} else {
				// 入力エラー
				ShowErrMsgBox(ownerControl, (int)WordIds.ErrTitle, (int)WordIds.ErrInputText);
			}

			if (ctrlItem == null) {
				return;
			}
			// The type check is exact, so a control of a type derived from TextBox or TextBoxExt
			// gets focus but its text is not selected.
			if (typeof(TextBoxExt) == ctrlItem.GetType()) {
				((TextBoxExt)ctrlItem).SelectAll();
			} else if (typeof(TextBox) == ctrlItem.GetType()) {
				((TextBox)ctrlItem).SelectAll();
			}
			ctrlItem.Focus();
		}
	}
}
