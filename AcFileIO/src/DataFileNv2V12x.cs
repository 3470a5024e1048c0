/*
 * Handles NV-200 v1.2x files. It defines an extended merge-flag set with bits for the V1.2x part
 * of the file and keeps model-specific load and save as no-ops that return 3000. It accepts files
 * whose byte-swapped version is 0xFFFD or 0xFFFE and whose length is 30268 or 27920. Files of the
 * v1.0x length are let through, and MergeSections skips the V1.2x range for them because that
 * range starts at 27920.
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
    /// NV-200のみで使用：NV-200 1.2x以降の場合、処理なし
    /// </list>
    public class DataFileNv2V12x : DataFileNv2V10x
    {
        /// <summary>
        /// 結合条件
        /// </summary>
        public enum MergeFlags_V12x : long
        {
            /// <summary>
            /// Dummy is 0, so it selects no row in MergeSections.
            /// </summary>
            Dummy = 0x0,
            /// <summary>
            /// V1.20 左右パターン
            /// </summary>
            SetupV120ALL = 0x11F7FFFC,

            /// <summary>
            /// Not part of SetupV120ALL, just as SetupCheckSum is not part of SetupALL.
            /// </summary>
            SetupCheckSumV120 = 0x20000000,       //20000000
            /// <summary>
            /// Same bit as the V1.2x row of s_sections, which covers bytes 27920 to 30267.
            /// </summary>
            SetupVerUpV120Flg = 0x10000000,       //10000000

            /// <summary>
            /// Every value below 0x10000000 repeats the NV-200 MergeFlags exactly, so flags built
            /// from either enum select the same sections.
            /// </summary>
            SetupALL = 0x1F7FFFC,

            SetupCheckSum = 0x2000000,
            SetupEmergencyRec = 0x1000000,
            SetupCommunicate = 0x0800000,
            SetupScheduleRec = 0x0400000,
            SetupMaintenance = 0x0200000,
            SetupUserSetup = 0x0100000,
            /// <summary>
            /// Union of the base network bits 0xFC0 and the Dns to Proxy bits, the same value as in
            /// MergeFlags.
            /// </summary>
            SetupNwSetup = 0x007FFC0,
            /// <summary>
            /// プロキシー設定
            /// </summary>
            SetupNwSetupProxy = 0x0040000,
            /// <summary>
            /// FTP設定
            /// </summary>
            SetupNwSetupFtp = 0x0020000,
            /// <summary>
            /// SNMP設定
            /// </summary>
            SetupNwSetupSnmp = 0x0010000,
            /// <summary>
            /// NTP設定
            /// </summary>
            SetupNwSetupNtp = 0x0008000,
            /// <summary>
            /// Pana-P設定
            /// </summary>
            SetupNwSetupPanP = 0x0004000,
            /// <summary>
            /// メール設定
            /// </summary>
            SetupNwSetupMail = 0x0002000,
            /// <summary>
            /// DNS設定
            /// </summary>
            SetupNwSetupDns = 0x0001000,
            /// <summary>
            /// ネットワークベース設定
            /// </summary>
            SetupNwSetupBase = 0x0000FC0,
            /// <summary>
            /// IPV6設定
            /// </summary>
            SetupNwSetupBaseIpv6 = 0x0000800,
            /// <summary>
            /// IPV4設定
            /// </summary>
            SetupNwSetupBaseIpv4 = 0x0000400,
            /// <summary>
            /// HTTPポート番号
            /// </summary>
            SetupNwSetupBaseHttpPortNum = 0x0000200,
            /// <summary>
            /// FTPポート番号
            /// </summary>
            SetupNwSetupBaseFtpPort = 0x0000100,
            SetupNwSetupBaseNetCtrl = 0x0000080,
            /// <summary>
            /// 回線速度
            /// </summary>
            SetupNwSetupBaseLineSpeed = 0x0000040,
            SetupDisplay = 0x0000020,
            /// <summary>
            /// 記録イベント(レスポンス設置)
            /// </summary>
            SetupRecevent = 0x0000010,
            SetupNwCam = 0x0000008,
            SetupSystem = 0x0000004,
            SetupSetupVer = 0x0000002,
            SetupChkFlg = 0x0000001,
        };

        /// <summary>
        /// バイナリー設置ファイル
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="propRec"></param>
        protected override int LoadBin(string fileName, RecProperties propRec)
        {
            // As in v1.0x, reads nothing and returns 3000, leaving propRec unchanged.
            return 3000;
        }
        /// <summary>
        /// バイナリー設置ファイル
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

            // Stored FF FD becomes 0xFFFD after the swap and is accepted together with 0xFFFE.
            ushort Vertemp = *((ushort*)(pFileBuf + 4));
            nErr = this.CheckVerBin((ushort)((((Vertemp << 8) & 0xFF00) | (Vertemp >> 8))));
            if (((int)3000) != (nErr))
            {
                return nErr;
            }

            // Size is checked only after the version passes, so a file failing both checks reports
            // 3028.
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
                case 0xFFFD:
                case 0xFFFE:
                    return 3000;
            }

            // Any other version, 0xFFFC included, gives 3028 here.
            return 3028;
        }

        /// <summary>
        /// サイズのチェック
        /// </summary>
        /// <param name="len"></param>
        protected override int CheckSizeBin(int len)
        {
            // 30268 is 27920 plus the 2348-byte V1.2x range, and the shorter v1.0x length is still
            // accepted; anything else gives 3026.
            if (len == 30268 || len == 27920)
            {
                return 3000;
            }

            return 3026;
        }
    }
}
