/*
 * Names the parts of a setup value file name by index: ModelName is 0, FirmVer is 1, and Max is 2.
 */
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;

using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 設置値ファイル名
    /// </summary>
    public enum FileNameParts
    {
        ModelName,          //機種名
        FirmVer,            //ファームウェアVer
        /// <summary>
        /// Set explicitly to 0, so it has the same value as ModelName, while FirmVer is 1.
        /// </summary>
        FirmVerGXD400 = 0,   //GXD-400ファームウェアVer
        Max = 2
    }
}
