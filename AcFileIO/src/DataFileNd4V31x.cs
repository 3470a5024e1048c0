/*
 * Extends v3.0x for v3.1x files by accepting extra values first and passing everything else to the
 * parent's checks. The version check accepts 0xFFFB and 0xFFFC itself and defers the rest to
 * v3.0x, so 0xFFFB to 0xFFFE all pass. The size check accepts 96160 and defers the rest, so 96160,
 * 93820, 93808 and 93288 pass.
 */
using System;
using Microsoft.Win32;

using Lorvolin.Bus.AdminConsole.AcLangString;
using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(ND-400用）
    /// </summary>
    /// <list type="GXD-400用">
    ///  GXD-300のみで使用
    /// </list>
    public class DataFileNd4V31x : DataFileNd4V30x
    {
        /// <summary>
        /// バイナリ設置ファイルチェック処理
        /// </summary>
        /// <param name="pFileBuf">設置ファイルへのポインタ</param>
        /// <param name="dwFileLen">設定ファイルデータの長さ</param>
        unsafe protected override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            int nErr = 3000;

            // Validation itself is the same as in v3.0x; only the virtual CheckVerBin and
            // CheckSizeBin it calls differ.
            ushort Vertemp = *((ushort*)(pFileBuf + 4));
            nErr = this.CheckVerBin((ushort)((((Vertemp << 8) & 0xFF00) | (Vertemp >> 8))));
            if (3000 != (nErr))
            {
                return nErr;
            }

            nErr = this.CheckSizeBin(dwFileLen);
            if (3000 != nErr)
            {
                return nErr;
            }
            return 3000;
        }
        /// <summary>
        /// バージョン番号のチェック
        /// </summary>
        /// <param name="fileVersion"></param>
        protected override int CheckVerBin(ushort fileVersion)
        {
            switch (fileVersion)
            {
                case (0xFFFB):
                case (0xFFFC):
                    return 3000;
            }
            // Deferring to the base instead of returning 3028 keeps every version v3.0x accepts;
            // 0xFFFC is listed in both places with the same result.
            return base.CheckVerBin(fileVersion);
        }
        /// <summary>
        /// サイズのチェック
        /// </summary>
        /// <param name="len"></param>
        protected override int CheckSizeBin(int len)
        {
            switch (len)
            {
                case (96160):
                    return 3000;
            }
            // For example, 93288 is not matched here and gets 3000 from the v3.0x check, while a
            // length of 1000 gets 3026 from it.
            return base.CheckSizeBin(len);
        }
        /// <summary>
        /// GXD-300固有のソフトウェアバージョンを返します。
        /// </summary>
        /// <returns></returns>
        protected override UInt32 GetSoftwareVersion()
        {
            // Same constant as v3.0x.
            return 0x33303030;
        }
    }
}
