/*
 * A TreeNode whose base text stays empty; its display name is kept in m_name and drawn by
 * TreeViewExt.
 */
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{ 
    // TreeNodeの拡張クラス
    public class TreeNodeExt : TreeNode
    {
        // メンバ変数
        public string m_name;

        public TreeNodeExt(string name) : base(string.Empty)
        {
            m_name = name;
        }
    }
}
