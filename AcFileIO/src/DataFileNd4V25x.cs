/*
 * Adds nothing to v2.4x except restating the software version constant.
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
    public class DataFileNd4V25x : DataFileNd4V24x
    {
        /// <summary>
        /// Last class in this chain to return 0x32303030; v3.0x returns 0x33303030.
        /// </summary>
        protected override uint GetSoftwareVersion()
        {
            return 0x32303030;
        }
    }
}
