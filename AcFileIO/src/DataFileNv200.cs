/*
 * Handles NV-200 setup files. It defines the merge-condition bits, a table that ties each bit to a
 * byte range of the file, and the checksum routine over file contents. MergeFileBin passes the
 * caller's flags together with SetupALL to the inherited MergeSetupFile. MergeSections copies each
 * range whose bit is set from the copy image into the base image. SETUP_SumValue splits the buffer
 * into blocks of at most 0x8000 bytes, sums each with SETUP_getCksumBad, and folds the total to 16
 * bits.
 */
using System;
using Microsoft.Win32;
using Lorvolin.Bus.AdminConsole.AcLangString;

using Lorvolin.Bus.AdminConsole.AcLog;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// DataFileCtrlクラス(NV-200用）
    /// </summary>
    /// <list type="設定情報NV-200用">
    /// NV-200のみで使用
    /// </list>
    public class DataFileNv200 : DataFileCtrl
    {
        /// <summary>
        /// Bit flags for parts of the setup file, where group values are unions of single bits.
        /// SetupNwSetupBase 0xFC0 covers the six bits from LineSpeed 0x40 to Ipv6 0x800, and
        /// SetupNwSetup 0x7FFC0 adds Dns through Proxy.
        /// </summary>
        public enum MergeFlags : long
        {
            Dummy = 0x0,
            /// <summary>
            /// Union of every section bit from SetupSystem 0x4 up to SetupEmergencyRec 0x1000000;
            /// it leaves out SetupChkFlg, SetupSetupVer and SetupCheckSum.
            /// </summary>
            SetupALL = 0x1F7FFFC,
            SetupCheckSum = 0x2000000,
            SetupEmergencyRec = 0x1000000,
            SetupCommunicate = 0x0800000,
            SetupScheduleRec = 0x0400000,
            SetupMaintenance = 0x0200000,
            SetupUserSetup = 0x0100000,
            SetupNwSetup = 0x007FFC0,
            SetupNwSetupProxy = 0x0040000,
            SetupNwSetupFtp = 0x0020000,
            SetupNwSetupSnmp = 0x0010000,
            SetupNwSetupNtp = 0x0008000,
            SetupNwSetupPanP = 0x0004000,
            SetupNwSetupMail = 0x0002000,
            SetupNwSetupDns = 0x0001000,
            SetupNwSetupBase = 0x0000FC0,
            SetupNwSetupBaseIpv6 = 0x0000800,
            SetupNwSetupBaseIpv4 = 0x0000400,
            SetupNwSetupBaseHttpPortNum = 0x0000200,
            SetupNwSetupBaseFtpPort = 0x0000100,
            SetupNwSetupBaseNetCtrl = 0x0000080,
            SetupNwSetupBaseLineSpeed = 0x0000040,
            SetupDisplay = 0x0000020,
            SetupRecevent = 0x0000010,
            SetupNwCam = 0x0000008,
            SetupSystem = 0x0000004,
            SetupSetupVer = 0x0000002,
            SetupChkFlg = 0x0000001,
        };

        /// <summary>
        /// バイナリファイルのマージ
        /// </summary>
        protected internal override int MergeFileBin(string baseFile, string copyFile, string newFile, long mergeFlg)
        {
            // The caller's flags are passed along with SetupALL as the fifth argument; what
            // MergeSetupFile does with the two values is decided in the inherited method.
            return MergeSetupFile(baseFile, copyFile, newFile, mergeFlg, (long)MergeFlags.SetupALL);
        }

        /// <summary>
        /// 設定ファイル本体での各設定の位置: マージ条件のビット、ファイル先頭からの位置、長さ。V1.2x・V1.3x で増えた設定は
        /// V1.0x の長さ(27920)・V1.2x の長さ(30268)のファイルの後ろに付く。IPv4 はアドレス、サブネットマスク、
        /// デフォルトゲートウェイ、カメラ側ポートのアドレスの順に 4 バイトずつ
        /// </summary>
        private static readonly long[,] s_sections =
        {
            { (long)MergeFlags.SetupSystem,                     8,   504 },
            { (long)MergeFlags.SetupNwCam,                    512,  2048 },
            { (long)MergeFlags.SetupRecevent,                2560,  1024 },
            { (long)MergeFlags.SetupDisplay,                 3584,   512 },
            { (long)MergeFlags.SetupNwSetupBaseLineSpeed,    4096,     4 },
            { (long)MergeFlags.SetupNwSetupBaseNetCtrl,      4100,     4 },
            { (long)MergeFlags.SetupNwSetupBaseFtpPort,      4104,     4 },
            { (long)MergeFlags.SetupNwSetupBaseHttpPortNum,  4108,     4 },
            { (long)MergeFlags.SetupNwSetupBaseIpv4,         4112,    16 },
            { (long)MergeFlags.SetupNwSetupBaseIpv6,         4128,    64 },
            { (long)MergeFlags.SetupNwSetupDns,              4192,    64 },
            { (long)MergeFlags.SetupNwSetupMail,             4256,   512 },
            { (long)MergeFlags.SetupNwSetupPanP,             4768,   256 },
            { (long)MergeFlags.SetupNwSetupNtp,              5024,   128 },
            { (long)MergeFlags.SetupNwSetupSnmp,             5152,   256 },
            { (long)MergeFlags.SetupNwSetupFtp,              5408,   256 },
            { (long)MergeFlags.SetupNwSetupProxy,            5664,   256 },
            { (long)MergeFlags.SetupUserSetup,               5920,  2048 },
            { (long)MergeFlags.SetupMaintenance,             7968,  1024 },
            { (long)MergeFlags.SetupScheduleRec,             8992, 16384 },
            { (long)MergeFlags.SetupCommunicate,            25376,  1024 },
            { (long)MergeFlags.SetupEmergencyRec,           26400,  1520 },
            { 0x10000000 /* V1.2x: SetupVerUpV120Flg */,    27920,  2348 },
            { 0x40000000 /* V1.3x: SetupVerUpV130Flg */,    30268,  4876 },
        };

        /// <summary>
        /// 全設定でない場合のマージ: 条件のビットが立っている設定はマージ元から、立っていない設定はベースファイルのまま
        /// </summary>
        protected override void MergeSections(byte[] baseImage, byte[] copyImage, long mergeFlg)
        {
            // Only ranges that end inside both images are copied. A V1.0x image of 27920 bytes
            // therefore skips the V1.2x range at 27920 and the V1.3x range at 30268, and the base
            // image keeps its own bytes there.
            int len = Math.Min(baseImage.Length, copyImage.Length);
            for (int i = 0; i < s_sections.GetLength(0); i++)
            {
                // A row is copied when its bit is set in mergeFlg: passing SetupNwSetupBase 0xFC0
                // copies all six base network rows, bytes 4096 to 4191.
                if (0 != (mergeFlg & s_sections[i, 0]) && s_sections[i, 1] + s_sections[i, 2] <= len)
                {
                    // Copies to the same offset, so both images are read with one layout. The rows
                    // run back to back from 8 to 35144, so bytes 0 to 7 are never changed here.
                    Array.Copy(copyImage, s_sections[i, 1], baseImage, s_sections[i, 1], s_sections[i, 2]);
                }
            }
        }

        /// <summary>
        /// チェックサム値生成(NV-200はバイト入替えなし)
        /// </summary>
        protected override unsafe ushort CalcSetupCheckSum(byte* pBuf, int len)
        {
            // Sums the bytes as stored, without swapping them, and returns SETUP_SumValue's result
            // as is.
            return SETUP_SumValue(pBuf, (uint)len);
        }

        /// <summary>
        /// ビット反転処理
        /// </summary>
        /// <param name="nValue"></param>
        /// <returns></returns>
        protected int ReverseBits(int nValue)
        {
            // Inverts every bit, so ReverseBits(0) is -1; the uint overload gives 0xFFFFFFFF for
            // 0.
            return (int)~nValue;
        }
        protected uint ReverseBits(uint dwValue)
        {
            return (uint)~dwValue;
        }

        /// <summary>
        /// NV200固有のソフトウェアバージョン
        /// </summary>
        /// <returns></returns>
        virtual protected UInt32 GetSoftwareVersion()
        {
            // 0 unless a subclass overrides it.
            return 0;
        }

        /// <summary>
        /// ファイルチェックサム計算処理
        /// </summary>
        /// <param name="dataPtr"></param>
        /// <param name="uiDataSize"></param>
        /// <returns></returns>
        virtual protected unsafe UInt16 SETUP_SumValue(byte* dataPtr, UInt32 uiDataSize)
        {
            UInt32 tmp = 0;
            UInt32 block_length;
            UInt32 ptr_offset = 0;

            
            // An empty buffer skips the loop and leaves tmp at 0, which gives a checksum of 0xFFFF
            // after the final fold and complement.
            if(uiDataSize != 0)
            {
                do
                {
                    // Blocks are at most 0x8000 bytes: 70000 bytes are summed as 32768, 32768 and
                    // 4464.
                    if(uiDataSize > 0x8000)
                    {
                        block_length = 0x8000;
                    }
                    else
                    {
                        block_length = uiDataSize;
                    }

                    // Each block result is already a complemented 16-bit value; these results are
                    // added into a 32-bit total.
                    tmp += SETUP_getCksumBad( (ptr_offset + dataPtr), block_length);
                    uiDataSize -= block_length;
                    ptr_offset += block_length;
                  }while(uiDataSize != 0);
            }
            
            // Two folds add the carries above bit 15 back into the low half, with the second fold
            // taking what the first one carried. The total is then complemented.
            tmp = (tmp >> 16) + (tmp & 0xFFFF);
            return (ushort)(~((tmp >> 16) + tmp));
        }



        unsafe protected UInt16 SETUP_getCksumBad(void* data, UInt32 nbytes)
        {
            UInt32 sum = 0;
            UInt32 i;
            byte* ptr = (byte*)data;
            
            // When the start address is odd, the first byte is taken as the high half of a word
            // and skipped, so the word reads that follow start on an even address.
            if ((((int)data) & 0x1) != 0)
            {
                sum = (uint)((*((byte*)(data))) << 8);
                ptr = (((byte*)data) + 1);
                // From here nbytes counts only the bytes after the one already taken.
                nbytes--;
            }
            i = 0;
            for (i = 0; i < (nbytes >> 1); i++)
            {
                // Words are read in host byte order through a ushort pointer; on a little-endian
                // host the bytes 0x12, 0x34 add 0x3412.
                sum += *((ushort*)(i * 2 + ptr));
            }
            if ((nbytes & 1) != 0)
            {
                // A trailing odd byte is added as a low-order value, and nbytes + ptr - 1 points
                // at the last byte of the remaining run.
                sum += (uint)((*(byte*)(nbytes + ptr - 1)));
            }
            
            // Folds carries into 16 bits and returns the one's complement, the same fold
            // SETUP_SumValue applies to the block totals.
            sum = (sum >> 16) + (sum & 0xffff);
            return (ushort)(~((sum >> 16) + (sum & 0xffff)));
        }
    }
}
