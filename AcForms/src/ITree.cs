using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// TreeNodeExt管理用インターフェース
	/// </summary>
	internal interface ITree
	{
		/// <summary>
		/// ツリーに指定した名称のノードを追加する
		/// </summary>
		/// <param name="name">新規追加するノード名</param>
		/// <returns>追加したノード、失敗時、null</returns>
		TreeNodeExt AddNode(string name);

		/// <summary>
		/// ツリーから指定したノードを削除する
		/// </summary>
		/// <param name="removeTarget">削除するノード</param>
		void RemoveNode(TreeNode removeTarget);

		/// <summary>
		/// ツリーの指定したノードにアイコンを付加する
		/// </summary>
		/// <param name="node">アイコン付加対象ノード</param>
		/// <param name="bmp">付加したいアイコン</param>
		/// <param name="width">アイコンの横幅</param>
		/// <param name="height">アイコンの縦幅</param>
		void SetNodeImage(TreeNode node, Bitmap bmp, int width, int height);

		/// <summary>
		/// ツリーの文字列は、どちらに片寄せするのかを示すプロパティ
		/// </summary>
		TreeViewExt.TextAlignment TextAlign { get; set; }
	}
}
