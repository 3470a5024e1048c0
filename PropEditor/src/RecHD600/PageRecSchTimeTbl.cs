namespace Lorvolin.Bus.AdminConsole.PropEditor.RecHD600
{
    /// <summary>
    /// スケジュール 週間スケジュール（HD600/HD700）。ND400 のページと同じで、FTP 送信の項目がない。
    /// </summary>
    public class PageRecSchTimeTbl : RecND400.PageRecSchTimeTbl
    {
        protected override bool HasFtpSend { get { return false; } }
    }
}
