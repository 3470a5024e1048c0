namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// HD600/HD700 の管理者・ユーザー設定ダイアログの基底（値の名前を持つ）
    /// </summary>
    public class UsrBasicForm : PropEditor.UsrBasicForm
    {
        /// <summary>レベル・優先度の値</summary>
        public enum ListViewEnableVal
        {
        }

        /// <summary>起動時モニター・カメラ権限の値</summary>
        public enum ListRadioRowNum
        {
        }
    }
}
