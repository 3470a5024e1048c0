namespace Lorvolin.Bus.AdminConsole.AcFileIO.DataFileCtrlNd4V22x
{
    /// <summary>
    /// ファイルの固定値
    /// </summary>
    enum FileFixedNum : uint 
    {
        /// <summary>ソフトウェアバージョン</summary>
        SoftwareVersion = 0x32303030,
        /// <summary>バージョン2</summary>
        SetupVersion2 = 0xFFFD,
        /// <summary>バージョン</summary>
        SetupVersion = 0xFFFE,
        /// <summary>チェックサム</summary>
        SetupChkFlg = 0xE77EE77E,
        /// <summary>byte0</summary>
        Setup0=0
    }
}
