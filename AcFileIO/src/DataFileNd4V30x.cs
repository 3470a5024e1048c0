/*
 * Widens the 400-series rules for v3.0x files and changes the reported software version.
 * Validation reads the byte-swapped version at offset 4 and accepts 0xFFFC to 0xFFFE, then accepts
 * lengths of 93820, 93808 or 93288. The first code other than 3000 is returned.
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
    /// Derives from the v2.5x class, so the checks below replace the v1.2x ones inherited through
    /// that chain.
    /// </summary>
    public class DataFileNd4V30x : DataFileNd4V25x
    {
        /// <summary>
        /// バイナリ設置ファイルチェック処理
        /// </summary>
        /// <param name="pFileBuf">設置ファイルへのポインタ</param>
        /// <param name="dwFileLen">設定ファイルデータの長さ</param>
        unsafe protected override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            int nErr = 3000;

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
                // Keeps both versions v1.2x accepts and adds 0xFFFC; any other value gives 3028.
                case (0xFFFC):
                case (0xFFFD):
                case (0xFFFE):
                    return 3000;
            }
            return 3028;
        }
        /// <summary>
        /// サイズのチェック
        /// </summary>
        /// <param name="len"></param>
        protected override int CheckSizeBin(int len)
        {
            switch (len)
            {
                // 93820 is added to the two lengths v1.2x accepts; anything else gives 3026.
                case (93820):
                case (93808):
                case (93288):
                    return 3000;
            }
            return 3026;
        }
        /// <summary>
        /// GXD-300固有のソフトウェアバージョンを返します。
        /// </summary>
        /// <returns></returns>
        protected override UInt32 GetSoftwareVersion()
        {
            // Differs from the 0x32303030 returned by v2.0x through v2.5x.
            return 0x33303030;
        }
    }
}
