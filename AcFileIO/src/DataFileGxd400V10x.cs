/*
 * Specialises a device data file for one model version. A binary setup file passes validation only
 * when the 16-bit word at byte offset 6 equals 0xFC01 and the file is exactly 113512 bytes long,
 * and a buffer length check accepts only 4. It also supplies its own checksum, whose block sums
 * are complemented without a byte swap, and a binary save that reports success.
 */
using System;

using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    public class DataFileGxd400V10x : DataFileGxd400
    {
        //--------------------------------------------------------------------------------------
        // データファイル保存
        //--------------------------------------------------------------------------------------
        protected override int SaveBin(SADeviceProperty deviceProperty, string strFileName)
        {
            // Returns OK without opening or writing strFileName.
            return (int)AppRetCode.ID.OK;
        }

        //--------------------------------------------------------------------------------------
        // セットアップバイナリファイルの妥当性確認
        //--------------------------------------------------------------------------------------
        protected override unsafe int ValidSetupFileBin(byte* pFileBuf, int dwFileLen)
        {
            //先頭のバージョン確認
            if (*(((UInt16*)(pFileBuf + 6))) != 0xFC01)
            {
                // The word is read in host byte order; a mismatch is rejected before the file
                // length is looked at.
                return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
            }

            //サイズの適性確認（ファイルサイズ）
            if (113512 == dwFileLen)
            {
                // Only this exact length is accepted; any other length fails with
                // NG_FILE_INVALID_DATA.
                return (int)AppRetCode.ID.OK;
            }

            return (int)AppRetCode.ID.NG_FILE_INVALID_DATA;
        }

        //--------------------------------------------------------------------------------------
        // バッファーサイズの妥当性確認
        //--------------------------------------------------------------------------------------
        protected override int CheckSizeBin(int len)
        {
            // Any length other than 4 fails with NG_FILE_INVALID_SIZE, a code distinct from the
            // one used by the file checks.
            if (4 == len)
            {
                return (int)AppRetCode.ID.OK;
            }
            return (int)AppRetCode.ID.NG_FILE_INVALID_SIZE;
        }

        //--------------------------------------------------------------------------------------
        // チェックサム値生成
        //--------------------------------------------------------------------------------------
        protected override unsafe UInt16 SETUP_SumValue(byte* dataPtr, UInt32 uiDataSize)
        {
            UInt32 uiCheckSum = 0;
            UInt32 uiCkBytes;
            UInt32 i = 0;

            // A null buffer returns 0xFFFF instead of throwing.
            if (null == dataPtr)
            {	// NULLPTR
                return 0xFFFF;
            }

            // Walks the buffer in blocks of at most 32768 bytes, as the base class does, advancing
            // the index i by each block's size.
            while (uiDataSize != 0)
            {
                if (uiDataSize > 32768)
                {
                    uiCkBytes = 32768;
                }
                else
                {
                    uiCkBytes = uiDataSize;
                }
                // Unlike the base helper, this block sum returns the plain complement without a
                // byte swap.
                uiCheckSum = uiCheckSum + SETUP_getCksumBad(&dataPtr[i], uiCkBytes);
                uiDataSize = uiDataSize - uiCkBytes;
                i = i + uiCkBytes;
            }

            // complete carry
            uiCheckSum = (uiCheckSum >> 16) + (uiCheckSum & 0xFFFF);
            // complete carry
            uiCheckSum = (uiCheckSum >> 16) + uiCheckSum;

            // Only the low 16 bits of the folded total survive the cast before the complement is
            // taken.
            return (UInt16)(~uiCheckSum);

        }

        //--------------------------------------------------------------------------------------
        // 一部抜粋したSUM値生成関数
        //--------------------------------------------------------------------------------------
        private unsafe UInt16 SETUP_getCksumBad(byte* data, UInt32 nbytes)
        {
            UInt32 sum = 0;
            UInt32 i;
            byte* ptr = data;


            // For an odd address the first byte is placed in the high half before the aligned word
            // reads. A zero nbytes here would wrap to UInt32.MaxValue.
            if ((int)data % 2 != 0)
            {
                sum = (UInt32)(*ptr) << 8;
                ptr++;
                nbytes--;
            }


            for (i = 0; i < (nbytes >> 1); i++)
            {
                // Each pair of bytes is read as one 16-bit word in host byte order.
                sum += (uint)*((ushort*)(ptr + i * 2));
            }

            if ((nbytes & 1) != 0)
            {
                sum = ((uint)ptr[nbytes - 1]) + sum;
            }

            //complete carry
            sum = (sum >> 16) + (sum & 0xFFFF);
            //complete carry
            sum = (sum >> 16) + (sum & 0xFFFF);

            // Both folds leave the sum within 16 bits, so the cast loses nothing before the
            // complement.
            UInt16 retVal = (UInt16)~((UInt16)sum);

            return retVal;
        }
    }
}
