/*
 * Handles 400-series setup files at v1.0x. It validates a binary setup file by version and length,
 * and has a helper that finds whether a port-forward port number is already used by another list
 * entry. Validation reads the byte-swapped 16-bit version at offset 4, which must be 0xFFFE, and
 * then requires a length of exactly 93288 bytes. A failing version code is returned before the
 * size is looked at.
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
    public class DataFileNd4V10x : DataFileNd400
    {
        /// <summary>
        /// バイナリー設置ファイルチェック処理
        /// </summary>
        /// <param name="pFileBuf">設置ファイルへのポインタ</param>
        /// <param name="dwFileLen">設定ファイルデータの長さ</param>
        unsafe protected override int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            int nErr = 3000;

            // Swaps the two bytes read at offset 4: stored FF FE reads as 0xFEFF on a
            // little-endian host and becomes 0xFFFE after the swap.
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
            int nRet = 3000;

            switch (fileVersion)
            {
                // Only 0xFFFE is accepted here; the subclasses below widen this list.
                case 0xFFFE:
                    nRet = 3000;
                    break;
                default:
                    nRet = 3028;
                    break;
            }

            return (nRet);
        }

        /// <summary>
        /// サイズのチェック
        /// </summary>
        /// <param name="len"></param>
        protected override int CheckSizeBin(int len)
        {
            int nRet = 3000;

            switch(len)
            {
                case 93288:
                    nRet = 3000;
                    break;
                // Zero has its own case but gets the same 3026 as any other wrong length.
                case 0:
                    nRet = 3026;
                    break;
                default:
                    nRet = 3026;
                    break;
            }

            return (nRet);
        }

        /// <summary>
        /// ポート番号重複判定処理
        /// </summary>
        /// <param name="index">ポート転送のリスト項目インデックス</param>
        /// <param name="value">ポート転送のポート番号</param>
        /// <param name="PropRec">基底NodeBaseCollection</param>
        int PortforwardRepetitionCheck(int index, ushort value, RecProperties PropRec)
        {
            int nCounter = 0;
            // Stays -1 when no other entry has the same port; otherwise it becomes the index of
            // the first other entry holding it.
            int nErr = -1;
            int nStructTbl = 0;
            int nStructTblCnt = 0;
            // Property 278 gives the list length and property 277 gives each entry's port. All
            // entries are copied into a ushort array first, with each value narrowed to 16 bits.
            PropRec.GetArrayLength((int)278, ref nStructTblCnt);
            ushort[] ushStructTbl = new ushort[nStructTblCnt];
            for (nCounter = 0; nCounter < ushStructTbl.Length; ++nCounter)
            {
                PropRec.GetValue((int)277, nCounter, ref nStructTbl);
                ushStructTbl[nCounter] = (ushort)nStructTbl;
            }
            for (nCounter = 0; nCounter < ushStructTbl.Length; ++nCounter)
            {
                // The entry being edited is skipped so it never matches itself. With ports {80,
                // 8080, 80}, index 0 and value 80, the match is found at index 2, and 2 is
                // returned.
                if (index != nCounter)
                {
                    if (value == ushStructTbl[nCounter])
                    {
                        nErr = nCounter;
                        break;
                    }
                }
            }
            return nErr;
        }
    }
}
