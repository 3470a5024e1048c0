namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// アプリケーション状態のキャンセル用インターフェース
	/// </summary>
	public interface IAppState
	{
		/// <summary>
		/// 処理をキャンセルする
		/// </summary>
		void DoCancel();
	}
}
