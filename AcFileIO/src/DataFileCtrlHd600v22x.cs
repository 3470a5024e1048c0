/*
 * Specialises the HD600 v1.0x data file handling for v2.2x files: it reports model number 9 and
 * supplies a v2.2x property record. Binary load and save run the base class first and then call
 * LoadDdns or SaveDdns with the same file name and record. Validating a binary setup file reads a
 * 16-bit version at offset 4, swaps its bytes and accepts 0xFFFD or 0xFFFE, then accepts only
 * lengths of 27380 or 25040. Each step returns 3000 to go on, and any other code stops the chain
 * and is passed straight back.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcLangString;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcLog;
using Microsoft.Win32;


namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(HD600v22x用）
    /// </summary>
    /// <list type="設定情報HD600v22x">
    /// HD600 ver2.2x以降のみで使用
    /// </list>
    public partial class DataFileCtrlHd600v22x : DataFileCtrlHd600v10x
    {
        /// <summary>
        /// 機種依存(一部ノードからの相対位置)値プロパティ(機種番号)
        /// </summary>
        /// <returns></returns>
        protected override int NdrModelNo
        {
            get { return 9; }
        }
        /// <summary>
        /// 一部ノード(機種依存))作成
        /// </summary>
        /// <returns></returns>
        protected override RecProperties CreateRecProperties()
        {
            return new RecPropertiesHd600v22x();
        }

        /// <summary>
        /// バイナリーファイル ⇒ プロパティ読み込み処理
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="propRec"></param>
        protected override int LoadBin(string fileName, RecProperties propRec)
        {
            // The base load must return 3000 before LoadDdns runs on the record the base has
            // filled; any other code from either step comes back unchanged.
            int nErr = base.LoadBin(fileName, propRec);
            if (3000 != nErr)
            {
                return nErr;
            }

            nErr = this.LoadDdns(fileName, propRec);
            if (3000 != nErr)
            {
                return nErr;
            }
            return 3000;
        }

        /// <summary>
        /// プロパティ ⇒ バイナリーファイル 書き出し処理
        /// </summary>
        /// <param name="propRec"></param>
        /// <param name="strFileName"></param>
        protected override int SaveBin(RecProperties propRec, String strFileName)
        {
            // Mirrors LoadBin: the base part is written first, and SaveDdns runs only if that
            // returned 3000.
            int nErr = base.SaveBin(propRec, strFileName);
            if (3000 != nErr)
            {
                return nErr;
            }

            nErr = this.SaveDdns(propRec, strFileName);
            if (3000 != nErr)
            {
                return nErr;
            }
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

            ushort Vertemp = *((ushort*)(pFileBuf+4));
            // The two bytes at offset 4 are swapped before the check. If the file holds FF then
            // FD, a little-endian read gives 0xFDFF, the swap gives 0xFFFD, and CheckVerBin
            // accepts it.
            nErr = this.CheckVerBin((ushort)((((Vertemp << 8) & 0xFF00) | (Vertemp >> 8) )));
            if (((int)3000) != (nErr))
            {
                return nErr;
            }

            // Size is checked only after the version passes, so a file with both faults reports
            // 3028.
            nErr = this.CheckSizeBin(dwFileLen);
            if (((int)3000) != nErr)
            {
                return nErr;
            }
            return (int)3000;
        }

        /// <summary>
        /// バージョン番号のチェック
        /// </summary>
        /// <param name="fileVersion"></param>
        protected override int CheckVerBin(ushort fileVersion)
        {
            switch (fileVersion)
            {
                // Both 0xFFFD and 0xFFFE pass; every other value falls through to 3028.
                case 0xFFFD:
                case 0xFFFE:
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
            // Exactly 27380 or 25040 bytes are accepted; anything else, 0 included, gives 3026.
            if(len == 27380 || len == 25040)
            {
                return 3000;
            }

            return 3026;
        }

    }
}
