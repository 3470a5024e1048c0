namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// 特別日の設定ダイアログ（HD600/HD700）。特別日の項目は機種共通なので ND400 のダイアログをそのまま使う。
    /// </summary>
    public class SchSpDayForm : RecND400.SchSpDayForm
    {
    }
}
