/*
 * Edits the recording settings held in MainApp.PropRec for item numbers 9 through 16. The
 * constructor sets the label captions from MainApp.WordCtrl and the On/Off radio captions from
 * PropRec strings. The Load handler fills the five combo boxes with their options, configures the
 * password box, and then shows the stored values. SaveProperties first checks every control's
 * value with CheckValue and only then writes the values that differ from what is stored, so one
 * failing item blocks the whole save.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditor.RecND400
{
	/// <summary>
	/// 録画基本画面・基本画面 ページ
	/// </summary>
	public partial class PageRecBasBasic : CommonPageSetup
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PageRecBasBasic()
		{
			// 初期化
			InitializeComponent();

			// 文字列の読み込み
			labelRecording.Text = MainApp.WordCtrl.GetWord((int)WordIds.Recording);
			labelAutoLock.Text = MainApp.WordCtrl.GetWord((int)WordIds.AutoLock);
			labelLanguage.Text = MainApp.WordCtrl.GetWord((int)WordIds.Language);
			labelGoToLast.Text = MainApp.WordCtrl.GetWord((int)WordIds.GoToLast);
			labelErrBuzzer.Text = MainApp.WordCtrl.GetWord((int)WordIds.ErrBuzzer);
			labelWarningOutput.Text = MainApp.WordCtrl.GetWord((int)WordIds.WarningOutput);
			labelBlackOut.Text = MainApp.WordCtrl.GetWord((int)WordIds.BlackOut);
			// Radio captions come from the option strings of items 9 and 10, key 1 for On and key
			// 0 for Off; this matches Load, where a stored true checks the On button.
			radioRecOn.Text = MainApp.PropRec.GetString(9, 1);
			radioRecOff.Text = MainApp.PropRec.GetString(9, 0);
			radioKeyLockOn.Text = MainApp.PropRec.GetString(10, 1);
			radioKeyLockOff.Text = MainApp.PropRec.GetString(10, 0);
		}

		/// <summary>
		/// Hooked to Load in InitializeComponent. The combo boxes are filled with their options
		/// before any stored value is applied to them.
		/// </summary>
		private void PageRecBasBasic_Load(object sender, EventArgs e)
		{
			int[] work = null;
			int index = 0;

			// 設定項目をコンボボックスに設定
			index = 12;
			// GetOption gives the allowed values of an item in work; each value is added with its
			// display text from GetString, so the combo holds value/text pairs and GetInternalVal
			// later returns the value, not the text.
			MainApp.PropRec.GetOption(index, out work);
			for (int i = 0; i < work.Length; i++)
				comboLanguage.Add(work[i], MainApp.PropRec.GetString(index, work[i]));
			index = 13;
			MainApp.PropRec.GetOption(index, out work);
			for (int i = 0; i < work.Length; i++)
				comboGoToLast.Add(work[i], MainApp.PropRec.GetString(index, work[i]));
			index = 14;
			MainApp.PropRec.GetOption(index, out work);
			for (int i = 0; i < work.Length; i++)
				comboErrBuzzer.Add(work[i], MainApp.PropRec.GetString(index, work[i]));
			index = 15;
			MainApp.PropRec.GetOption(index, out work);
			for (int i = 0; i < work.Length; i++)
				comboWarningOutput.Add(work[i], MainApp.PropRec.GetString(index, work[i]));
			index = 16;
			MainApp.PropRec.GetOption(index, out work);
			for (int i = 0; i < work.Length; i++)
				comboBlackOut.Add(work[i], MainApp.PropRec.GetString(index, work[i]));

			// 設定項目をテキストボックスに設定
			CommonControl.SetTextProperty(11, txtLockPass);

			// Both buttons of each On/Off pair are set explicitly, so a stored false checks Off
			// and clears On.
			bool val = false;

			// 設定値を反映<HDDレコ>
			MainApp.PropRec.GetValue(9, out val);
			if(val)
			{
				radioRecOn.Checked = true;
				radioRecOff.Checked = false;
			}
			else
			{
				radioRecOn.Checked = false;
				radioRecOff.Checked = true;
			}
			// 設定値を反映<自動キーロック>
			MainApp.PropRec.GetValue(10, out val);
			if (val)
			{
				radioKeyLockOn.Checked = true;
				radioKeyLockOff.Checked = false;
			}
			else
			{
				radioKeyLockOn.Checked = false;
				radioKeyLockOff.Checked = true;
			}
			// 設定値を反映<パスワード>
			string val3 = null;
			// The stored password is copied unchanged into the text box, whose input the designer
			// limits to 5 characters.
			MainApp.PropRec.GetValue(11, out val3);
			txtLockPass.Text = val3;
			// 設定値を反映<LANGUAGE>
			int val4 = 0;
			// Items 12 to 16 are integers and are shown by selecting the matching value in each
			// combo with SetInternalVal.
			MainApp.PropRec.GetValue(12, out val4);
			comboLanguage.SetInternalVal(val4);
			// 設定値を反映<最新画像位置>
			int val5 = 0;
			MainApp.PropRec.GetValue(13, out val5);
			comboGoToLast.SetInternalVal(val5);
			// 設定値を反映<障害ブザー鳴動>
			int val6 = 0;
			MainApp.PropRec.GetValue(14, out val6);
			comboErrBuzzer.SetInternalVal(val6);
			// 設定値を反映<障害出力時間>
			int val7 = 0;
			MainApp.PropRec.GetValue(15, out val7);
			comboWarningOutput.SetInternalVal(val7);
			// 設定値を反映<停電処理開始時間>
			int val8 = 0;
			MainApp.PropRec.GetValue(16, out val8);
			comboBlackOut.SetInternalVal(val8);
		}
		/// <summary>
		/// Validation runs over items 9 to 16 in order and stops at the first non-zero CheckValue
		/// result, which is reported against the control that holds the value. For example, if the
		/// language check returns 3, the error is shown on comboLanguage and false is returned, and
		/// nothing is written, not even items 9 to 11, which passed.
		/// </summary>
		public override bool SaveProperties()
		{
			int result;
			// 入力チェック呼び出し
			result = MainApp.PropRec.CheckValue(9, radioRecOn.Checked);
			if (result != 0)
			{
				CommonControl.Error(this, radioRecOn, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(10, radioKeyLockOn.Checked);
			if (result != 0)
			{
				CommonControl.Error(this, radioKeyLockOn, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(11, txtLockPass.Text);
			if (result != 0)
			{
				CommonControl.Error(this, txtLockPass, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(12, comboLanguage.GetInternalVal());
			if (result != 0)
			{
				CommonControl.Error(this, comboLanguage, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(13, comboGoToLast.GetInternalVal());
			if (result != 0)
			{
				CommonControl.Error(this, comboGoToLast, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(14, comboErrBuzzer.GetInternalVal());
			if (result != 0)
			{
				CommonControl.Error(this, comboErrBuzzer, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(15, comboWarningOutput.GetInternalVal());
			if (result != 0)
			{
				CommonControl.Error(this, comboWarningOutput, result);
				return false;
			}
			result = MainApp.PropRec.CheckValue(16, comboBlackOut.GetInternalVal());
			if (result != 0)
			{
				CommonControl.Error(this, comboBlackOut, result);
				return false;
			}
			// Each stored value is read again and compared with the control. SetValue is called
			// and IsChanged is set only when the two differ, so a save with no edits leaves
			// IsChanged as it was.
			bool val = false;
			// 値の変更があれば実際に設定<HDDレコ>
			MainApp.PropRec.GetValue(9, out val);
			if (radioRecOn.Checked != val)
			{
				MainApp.PropRec.SetValue(9, radioRecOn.Checked);
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<自動キーロック>
			MainApp.PropRec.GetValue(10, out val);
			if (radioKeyLockOn.Checked != val)
			{
				MainApp.PropRec.SetValue(10, radioKeyLockOn.Checked);
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<パスワード>
			string val3 = null;
			MainApp.PropRec.GetValue(11, out val3);
			// This is an ordinary string comparison, so a null stored value and an empty text box
			// count as different and cause a write.
			if (txtLockPass.Text != val3)
			{
				MainApp.PropRec.SetValue(11, txtLockPass.Text);
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<LANGUAGE>
			int val4 = 0;
			MainApp.PropRec.GetValue(12, out val4);
			// GetInternalVal is called a second time for SetValue and returns the same selected
			// value that was compared.
			if (comboLanguage.GetInternalVal() != val4)
			{
				MainApp.PropRec.SetValue(12, comboLanguage.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<最新画像位置>
			int val5 = 0;
			MainApp.PropRec.GetValue(13, out val5);
			if (comboGoToLast.GetInternalVal() != val5)
			{
				MainApp.PropRec.SetValue(13, comboGoToLast.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<障害ブザー鳴動>
			int val6 = 0;
			MainApp.PropRec.GetValue(14, out val6);
			if (comboErrBuzzer.GetInternalVal() != val6)
			{
				MainApp.PropRec.SetValue(14, comboErrBuzzer.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<障害出力時間>
			int val7 = 0;
			MainApp.PropRec.GetValue(15, out val7);
			if (comboWarningOutput.GetInternalVal() != val7)
			{
				MainApp.PropRec.SetValue(15, comboWarningOutput.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}
			// 値の変更があれば実際に設定<停電処理開始時間>
			int val8 = 0;
			MainApp.PropRec.GetValue(16, out val8);
			if (comboBlackOut.GetInternalVal() != val8)
			{
				MainApp.PropRec.SetValue(16, comboBlackOut.GetInternalVal());
				MainApp.PropRec.IsChanged = true;
			}
			// 保存終了
			return true;
		}
	}
}
