using System.Windows.Forms;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	#region IProgressForm
	/// <summary>
	/// プログレスフォームキャプチャー用インターフェース
	/// </summary>
	internal interface IProgressForm
	{

		/// <summary>
		/// プログレスフォームのタイトルを設定する
		/// </summary>
		/// <param name="strTitle">設定する文字列</param>
		void SetTitle(string strTitle);

		/// <summary>
		/// プログレスフォームのメッセージを設定する
		/// </summary>
		/// <param name="strMsgText">設定する文字列</param>
		void SetMsgText(string strMsgText);

		/// <summary>
		/// プログレスバーの位置決めをする
		/// </summary>
		/// <param name="nNewPos">新しい位置</param>
		void SetProgressBarPos(int nNewPos);

		/// <summary>
		/// プログレスバーの範囲を設定する
		/// </summary>
		/// <param name="nMin">最小値</param>
		/// <param name="nMax">最高値</param>
		void SetProgressBarRange(int nMin, int nMax);

		/// <summary>
		/// 現在のプログレスバーのパーセンテージを得る
		/// </summary>
		int GetCurProressPercent();

		/// <summary>
		/// クローズボタンの有効、無効を設定する
		/// </summary>
		/// <param name="bEnable">ture:使用可能 / false:使用不可</param>
		void EnableCloseForm(bool bEnable);

		/// <summary>
		/// プログレスフォーム内のアニメーションの再生、停止をする
		/// </summary>
		/// <param name="bPlay">ture:再生 / false:停止</param>
		void PlayProgressAnimation(bool bPlay);

		/// <summary>
		/// 現在のプログレスバーの現在位置に、指定したパーセンテージ値を加算する
		/// </summary>
		/// <param name="nPrgVal">加算するパーセンテージ値</param>
		void IncrimentProgressPercent(int nPrgVal);
	}
	#endregion

	#region I2ProgressForm
	/// <summary>
	/// 前面にプログレスフォームを表示する際に使用するインターフェース。
	/// </summary>
	internal interface I2ProgressForm
	{
		/// <summary>
		/// プログレスフォームを表示する。<br />
		/// 表示位置は、親ウィンドウの中心になる。<br />
		/// しかし、親が null の場合は、画面の中心に表示する。
		/// </summary>
		/// <param name="formTyp">使用するフォームタイプ</param>
		/// <param name="nProgressFormTitle">プログレスフォームのタイトル文字列に指定する語ID</param>
		/// <param name="nProgressTextWordID">プログレスフォームのテキスト部分に表示する語ID</param>
		void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID);

		/// <summary>
		/// プログレスフォームを表示する。<br />
		/// 表示位置は、親ウィンドウの中心になる。<br />
		/// しかし、親が null の場合は、画面の中心に表示する。
		/// </summary>
		/// <param name="formTyp">使用するフォームタイプ</param>
		/// <param name="owner">モーダルにするオーナーフォーム。null だとモードレスになる。</param>
		/// <param name="nProgressFormTitle">プログレスフォームのタイトル文字列に指定する語ID</param>
		/// <param name="nProgressTextWordID">プログレスフォームのテキスト部分に表示する語ID</param>
		/// <param name="thread">実行するスレッド</param>
		/// <param name="threadParam">thread に渡すパラメータ</param>
		void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, Form owner, int nProgressFormTitle, int nProgressTextWordID, Thread thread, object threadParam);
	
		/// <summary>
		/// プログレスフォームを表示する。<br />
		/// 表示位置は、親ウィンドウの中心になる。<br />
		/// しかし、親が null の場合は、画面の中心に表示する。
		/// </summary>
		/// <param name="formTyp">使用するフォームタイプ</param>
		/// <param name="nProgressFormTitle">プログレスフォームのタイトル文字列に指定する語ID</param>
		/// <param name="nProgressTextWordID">プログレスフォームのテキスト部分に表示する語ID</param>
		/// <param name="thread">実行するスレッド</param>
		/// <param name="threadParam">thread に渡すパラメータ</param>
		void ShowProgressForm(CmnDefine.ProgressFormStyle formTyp, int nProgressFormTitle, int nProgressTextWordID, Thread thread, object threadParam);

        /// <summary>
		/// プログレスフォームを表示する。<br />
		/// 表示位置は、親ウィンドウの中心になる。<br />
		/// しかし、親が null の場合は、画面の中心に表示する。
		/// </summary>
		/// <param name="formTyp">使用するフォームタイプ</param>
		/// <param name="owner">モーダルにするオーナーフォーム。null だとモードレスになる。</param>
		/// <param name="nProgressFormTitle">プログレスフォームのタイトル文字列に指定する語ID</param>
		/// <param name="nProgressTextWordID">プログレスフォームのテキスト部分に表示する語ID</param>
		void ShowProgressForm
			(
			CmnDefine.ProgressFormStyle formTyp,
			Form owner,
			int nProgressFormTitle,
			int nProgressTextWordID
			);

		
        /// <summary>
		/// プログレスフォームを隠します。
		/// </summary>
		void HideProgressForm();

		/// <summary>
		/// Cancelされたことを示すフラグ<br />
		/// OKする場合には、DialogResult.OKにしてください。<br />
		/// CancelすればDialogResult.Cancelにして下さい。
		/// </summary>
		bool IsCancledProgressForm { get; }

		/// <summary>
		/// プログレスバーの範囲を設定する
		/// </summary>
		/// <param name="nMin">プログレスバーの最小値</param>
		/// <param name="nMax">プログレスバーの最高値</param>
		void SetProgressBarRange(int nMin, int nMax);

		/// <summary>
		/// プログレスバーの現在位置を取得する
		/// </summary>
		int GetProgressBarPos();

		/// <summary>
		/// プログレスバーの現在位置を指定する
		/// </summary>
		/// <param name="nNewPos">プログレスバーの新しい現在位置</param>
		void SetProgressBarPos(int nNewPos);
		/// <summary>
		/// プログレスフォームのタイトル部分にテキストを表示する
		/// </summary>
		/// <param name="strTitle">表示したい文字列</param>
		void SetProgressTitle(string strTitle);

		/// <summary>
		/// プログレスフォームのテキスト部分にテキストを表示する
		/// </summary>
		/// <param name="strMsgText">表示したい文字列</param>
		void SetProgressMsgText(string strMsgText);

		/// <summary>
		/// プログレスフォームのコントロールの有効、無効を設定する<br />
		/// コンボボックスとリスト以外を想定
		/// </summary>
		/// <param name="con">対象となるコントロール</param>
		/// <param name="bEnable">有効のときTRUE、無効のときFALSE</param>
		void EnableControl(CmnDefine.eControls con, bool bEnable);

		/// <summary>
		/// プログレスフォームを閉じる
		/// </summary>
		void DisposeProgressForm();

		/// <summary>
		/// クローズボタンの有効、無効を設定する
		/// </summary>
		/// <param name="bEnable">ture:使用可能 / false:使用不可</param>
		void EnableProgressFromClose(bool bEnable);

		/// <summary>
		/// システム終了警告ダイアログの表示有無を設定する。
		/// </summary>
		/// <param name="bEnable">true:表示する / false:表示しない</param>
		void EnableNoticeClosingForm(bool bEnable);

		/// <summary>
		/// プログレスバーの最大値を設定する
		/// </summary>
		/// <param name="nDeviceCount">設定するデバイス数</param>
		void SetProgressMaxDeviceCount(int nDeviceCount);

		/// <summary>
		/// プログレスフォームのコントロールテキストを取得する
		/// </summary>
		/// <param name="typ">対象のコントロール</param>
		/// <returns>文字列</returns>
		string GetProgressControlText(CmnDefine.eControls typ);

		/// <summary>
		/// プログレスフォームのコントロールにテキストを表示する
		/// </summary>
		/// <remarks>
		/// コントロールごとに意味は異なるので、実装継承クラスの説明を確認すること。
		/// </remarks>
		/// <param name="typ">対象のコントロール</param>
		/// <param name="strText">表示したい文字列</param>
		void SetProgressControlText(CmnDefine.eControls typ, string strText);

		/// <summary>
		/// プログレスフォームのコントロールにテキストを表示する
		/// </summary>
		/// <remarks>
		/// コントロールごとに意味は異なるので、実装継承クラスの説明を確認すること。
		/// </remarks>
		/// <param name="typ">対象のコントロール</param>
		/// <param name="nColNo">書き込みを行うコントロールの列番号</param>
		/// <param name="strText">表示したい文字列</param>
		void SetProgressControlText(CmnDefine.eControls typ, int nColNo, string strText);

		/// <summary>
		/// プログレスフォーム内のアニメーションの再生、停止をする
		/// </summary>
		/// <param name="bPlay">ture:再生 / false:停止</param>
		void PlayProgressAnimation(bool bPlay);

		/// <summary>
		/// プログレスフォームが閉じられる前に、<br />
		/// ユーザ操作で、閉じられようとしている場合に呼び出す、コールバックメソッドを設定する。
		/// </summary>
		/// <param name="callback">コールバックメソッド</param>
		void SetProgressNoticeClosedFormCallback(CmnMainForm.DelegateNoticeClosedForm callback);

		/// <summary>
		/// 現在のプログレスバーの現在位置に、指定したパーセンテージ値を加算する
		/// </summary>
		/// <param name="nIncrementValue">加算するパーセンテージ値</param>
		void ProgressIncrementPercent(int nIncrementValue);

		/// <summary>
		/// プログレスフォームを閉じるときに、確認ダイアログをだす場合は呼び出す。
		/// </summary>
		/// <param name="res">ダイアログの結果</param>
		/// <returns>
		/// true:ダイアログで、Okを選択し、プログレスフォームを閉じなければいけない。<br />
		/// false:ダイアログで、Canlenを行ったので、最初の設定に戻す必要がある。
		/// </returns>
		bool ClosingProgressForm(DialogResult res);

	}
	#endregion
}
