/*
 * Extends HD700 v1.0x handling to v2.2x files by borrowing the HD600 v2.2x implementation. Load
 * and save run the HD700 v1.0x path first and then pass the same file name and record to a new
 * DataFileCtrlHd600v22x for LoadDdns or SaveDdns. Merging is handed to that class entirely.
 * Validation accepts the same versions (0xFFFD, 0xFFFE) and lengths (27380, 25040) as HD600 v2.2x,
 * and the model number stays 10 as for v1.0x.
 */
using System;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(HD700v22x用）
    /// </summary>
    /// <list type="設定情報HD700 v22x">
    /// すべてのクラスで使用
    /// </list>
    public class DataFileCtrlHd700v22x : DataFileCtrlHd700v10x
    {
        /// <summary>
        /// 機種依存(一部ノードからの相対位置)値プロパティ(機種番号)
        /// </summary>
        /// <returns></returns>
        protected override int NdrModelNo
        {
            // Same model number as HD700 v1.0x; only the property record type differs.
            get { return 10; }
        }
        /// <summary>
        /// 一部ノード(機種依存))作成
        /// </summary>
        /// <returns></returns>
        protected override RecProperties CreateRecProperties()
        {
            return new RecPropertiesHd700v22x();
        }
        /// <summary>
        /// バイナリーファイル ⇒ プロパティ読み込み処理
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="propRec"></param>
        protected override int LoadBin(string fileName, RecProperties propRec)
        {
            int nErr = base.LoadBin(fileName, propRec);
            if (3000 != nErr)
            {
                return nErr;
            }

            // A new HD600 v2.2x instance is created only to run its LoadDdns. It shares nothing
            // with this object except the file name and the record passed in.
            DataFileCtrlHd600v22x fileCtrlHd600v22x = new DataFileCtrlHd600v22x();
            nErr = fileCtrlHd600v22x.LoadDdns(fileName,propRec);
            if (3000 != nErr)
            {
                return nErr;
            }

            return 3000;
        }
        /// <summary>
        /// データ ⇒ ファイル処理
        /// </summary>
        /// <param name="propRec"></param>
        /// <param name="strFileName"></param>
        protected override int SaveBin(RecProperties propRec, String strFileName)
        {
            int nErr = base.SaveBin(propRec, strFileName);
            if (3000 != nErr)
            {
                return nErr;
            }

            // As in LoadBin, SaveDdns of a separate HD600 v2.2x instance runs only after the HD700
            // v1.0x save has returned 3000.
            DataFileCtrlHd600v22x fileCtrlHd600v22x = new DataFileCtrlHd600v22x();
            nErr = fileCtrlHd600v22x.SaveDdns(propRec, strFileName);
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
            // Same lengths as HD600 v2.2x: 27380 or 25040 bytes pass, and anything else gives
            // 3026.
            if (len == 27380 || len == 25040)
            {
                return 3000;
            }

            return 3026;
        }


        /// <summary>
        /// ファイル結合処理
        /// </summary>
        /// <param name="baseFile">結合元ファイル名</param>
        /// <param name="copyFile">コピー元ファイル名</param>
        /// <param name="newFile">作成ファイル名</param>
        /// <param name="mergeFlg">結合条件</param>
        protected internal override int MergeFileBin(String baseFile, String copyFile, String newFile, long mergeFlg)
        {
            // Virtual calls made during the merge go to the HD600 v2.2x instance, not to this
            // object, so changing this class's overrides does not change merging.
            DataFileCtrlHd600v22x fileCtrlHd600v22x = new DataFileCtrlHd600v22x();
            int nErr = fileCtrlHd600v22x.MergeFileBin(baseFile, copyFile, newFile, mergeFlg);
            if (3000 != nErr)
            {
                return nErr;
            }

            return 3000;
        }

    }
}
