/*
 * Gives the HD600/HD700 admin and user dialogs two small value types that wrap an int. Each one
 * holds its number privately, is made from an int only by an explicit cast, and turns back into an
 * int implicitly. So (ListViewEnableVal)2 reads back as 2, and a default instance holds 0.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// HD600/HD700 の管理者・ユーザー設定ダイアログの基底（値の名前を持つ）
    /// </summary>
    public class UsrBasicForm : PropEditor.UsrBasicForm
    {
        /// <summary>レベル・優先度の値（設定データの int との変換を持つ）</summary>
        public struct ListViewEnableVal
        {
            private int m_value;
            public static explicit operator ListViewEnableVal(int value) { ListViewEnableVal v; v.m_value = value; return v; }
            public static implicit operator int(ListViewEnableVal value) { return value.m_value; }
        }

        /// <summary>起動時モニター・カメラ権限の値（設定データの int との変換を持つ）</summary>
        public struct ListRadioRowNum
        {
            private int m_value;
            public static explicit operator ListRadioRowNum(int value) { ListRadioRowNum v; v.m_value = value; return v; }
            public static implicit operator int(ListRadioRowNum value) { return value.m_value; }
        }
    }
}
