/*
 * Keeps the v1.2x validation rules and changes only the software version reported.
 */
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;

using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(GXD-400用）
    /// </summary>
    /// <list type="GXD-400用">
    /// GXD-400のみのクラスで使用
    /// </list>
    public class DataFileNd4V20x : DataFileNd4V12x
    {
        /// <summary>
        /// The v2.1x to v2.5x subclasses return this same constant.
        /// </summary>
        protected override uint GetSoftwareVersion()
        {
            return 0x32303030;
        }
    }
}
