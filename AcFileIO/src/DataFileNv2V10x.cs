/*
 * Handles NV-200 v1.0x files. The model-specific binary load and save do nothing and return 3000.
 * Validation accepts only files whose byte-swapped version at offset 4 is 0xFFFE and whose length
 * is exactly 27920 bytes. The version check runs first, so a file failing both checks reports
 * 3028, not 3026.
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
    /// DataFileCtrlクラス(NV-200用）
    /// </summary>
    /// <list type="設定情報NV-200用">
    /// NV-200のみで使用：NV-200の場合、処理なし
    /// </list>
    public class DataFileNv2V10x : DataFileNv200
    {
        /// <summary>
        /// バイナリー設置ファイル ⇒ プロパティ読み込み処理(機種別設定)
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="propRec"></param>
        protected override int LoadBin(String fileName, RecProperties propRec)
        {
            // Reads nothing from the file and returns 3000, so propRec is left as it came in.
            return 3000;
        }
        /// <summary>
        /// バイナリー設置ファイル ⇒ プロパティ書き出し処理(機種別設定)
        /// </summary>
        /// <param name="PropRec"></param>
        /// <param name="strFileName"></param>
        protected override int SaveBin(RecProperties PropRec, String strFileName)
        {
            // Writes nothing and returns 3000.
            return 3000;
        }
        /// <summary>
        /// バイナリ設置ファイルチェック処理
        /// </summary>
        /// <param name="pFileBuf">設置ファイルへのポインタ</param>
        /// <param name="dwFileLen">設定ファイルデータの長さ</param>
        unsafe protected override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            int nErr = (int)3000;

            // Stored FF FE reads as 0xFEFF on a little-endian host and becomes 0xFFFE after the
            // swap, the only version accepted here.
            ushort Vertemp = *((ushort*)(pFileBuf + 4));
            nErr = this.CheckVerBin((ushort)((((Vertemp << 8) & 0xFF00) | (Vertemp >> 8))));
            if (((int)3000) != (nErr))
            {
                return nErr;
            }

            // Reached only when the version is 0xFFFE, so 3026 is returned only for files with the
            // right version.
            nErr = this.CheckSizeBin(dwFileLen);
            if (((int)3000) != nErr)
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
                case 0xFFFE:
                    return 3000;
                default:
                    return 3028;
            }
        }

        /// <summary>
        /// サイズのチェック
        /// </summary>
        /// <param name="len"></param>
        protected override int CheckSizeBin(int len)
        {
            // 27920 is also where s_sections places the first V1.2x range, so a file of this
            // length holds none of the later ranges.
            if (len == 27920)
            {
                return 3000;
            }

            return 3026;
        }
    }
}
