namespace Lorvolin.Bus.AdminConsole.AcCommon.DeviceCtrl
{
    /// <summary>
    /// エラーの重要度(AdminConsoleException に添える)
    /// </summary>
    public enum ErrorPriority
    {
        /// <summary>軽微(処理は続けられる)</summary>
        Minor = 0,
    }

    /// <summary>
    /// エラーの分類(AdminConsoleException に添える)
    /// </summary>
    public enum ErrorCategory
    {
        /// <summary>ファイルの読み書き</summary>
        FileSystemError = 0,
    }
}
