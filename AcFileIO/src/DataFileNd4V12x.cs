/*
 * Widens the 400-series v1.0x rules for v1.2x files: the byte-swapped version at offset 4 may be
 * 0xFFFD or 0xFFFE, and the length may be 93808 or 93288. The version check runs first, then the
 * size check, and the first code other than 3000 is returned.
 */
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
    ///  GXD-400のみで使用
    /// </list>
    public class DataFileNd4V12x : DataFileNd4V10x
    {
        /// <summary>
        /// バイナリー設置ファイルチェック処理
        /// </summary>
        /// <param name="pFileBuf">設置ファイルへのポインタ</param>
        /// <param name="dwFileLen">設定ファイルデータの長さ</param>
        unsafe protected override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            int nErr = 3000;

            // Same byte swap as v1.0x: stored FF FD becomes 0xFFFD.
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
            switch(len)
            {
                // 93288 is the only length v1.0x accepts, so files of both the v1.0x and v1.2x
                // sizes pass here; anything else gives 3026.
                case (93808):
                case (93288):
                    return 3000;
            }
            return 3026;
        }

    }
}
