namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNv2V10
{
    /// <summary>
    /// ファイルの固定値
    /// </summary>
    enum FileFixedNum : uint
    {
        /// <summary>バージョン</summary>
        SetupVersion = 0xFFFE,
        /// <summary>チェックサム</summary>
        SetupChkFlg = 0xE77EE77E,
        /// <summary>byte0</summary>
        Setup0 = 0
    }
}
