/*
 * Converts six-byte MAC addresses between raw pointers, byte arrays and hex text, and compares two
 * of them byte by byte. The pointer overload copies six bytes and, like the one-argument overload,
 * delegates to ToString(byte[], string) with no separator. Formatting and parsing catch their own
 * exceptions and log them through SharedInstance.AppLog when it is set. They then return whatever
 * was built so far instead of throwing.
 */
using System;
using System.Text;
using System.Globalization;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>MAC アドレスのフォーマット変換を実装します。</summary>
    public class ConvertMAC
    {
        #region Enum
        /// <summary>型ごとの最大長。</summary>
        public enum MaxSize
        {
            /// <summary>mac。</summary>
            MacLen = 6,
            /// <summary>ダミー。</summary>
            Dummy = 0
        }
        #endregion Enum

        /// <summary>MACアドレス書式指定用区切り文字(コロン)</summary>
        public const string SEPARATOR_COLON = ":";

        /// <summary>文字配列からStringを生成します。</summary>
        /// <param name="pMAC">pMac MACアドレスが格納された文字配列へのポインタ。</param>
        /// <returns>MAC アドレス文字列</returns>

        public static unsafe string ToString(byte* pMAC)
        {
            // A null pointer gives an empty string; otherwise six bytes are read, so the pointer
            // must reach at least that many.
            if (IntPtr.Zero == (IntPtr)pMAC)
            {
                return string.Empty;
            }

            int nIndex;
            byte[] cMacs = new byte[(int)MaxSize.MacLen];
            for (nIndex = 0; nIndex < (int)MaxSize.MacLen; nIndex++)
            {
                cMacs[nIndex] = *(nIndex + pMAC);
            }

            return ToString(cMacs, null);
        }

        /// <summary>文字配列からStringを生成します。</summary>
        /// <param name="macArry">MACアドレスが格納された文字配列。</param>
        /// <param name="strSeparator">   MACアドレス書式指定用区切り文字</param>
        /// <returns>MAC アドレス文字列</returns>

        public static string ToString(byte[] macArry, string strSeparator)
        {
            const bool bIsEmpty = true;
            Exception errExp = null;
            ArgumentOutOfRangeException errArgExp = null;

            if (null == macArry)
            {
                return string.Empty;
            }

            // ヌル時作成
            StringBuilder builder = new StringBuilder();

            // 例外処理
            try
            {
                int nLen = macArry.Length;

                // 全て0の場合は、空文字
                int nTotal = 0;
                for (int i = 0; i < nLen; i++)
                {
                    nTotal += macArry[i];
                }
                // Bytes are never negative, so the sum is zero only when every byte is zero; an
                // all-zero or empty array therefore returns an empty string.
                if (0 >= nTotal)
                {
                    return string.Empty;
                }

                if (1 <= nLen)
                {
                    builder.Append(string.Format("{0:X2}", macArry[0]));
                }
                for (int i = 1; i < nLen; i++)
                {
                	// 区切り文字なし
                    if (bIsEmpty == string.IsNullOrEmpty(strSeparator))
                    {
                        builder.Append(string.Format("{0:X2}", macArry[i]));
                    }
                    else
                    {
                    	// 区切り文字指定あり
                        builder.Append(string.Format("{0:s}{1:X2}", strSeparator, macArry[i]));
                    }
                }
            }
            catch (ArgumentOutOfRangeException argEx)
            {
                // After logging, the text built before the exception is still returned, so a
                // caller can receive a shortened string instead of an error.
                errArgExp = argEx;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errArgExp.ToString());
                }
            }
            catch (Exception ex)
            {
                errExp = ex;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errExp.ToString());
                }
            }
            
            return builder.ToString();
        }

        /// <summary>文字配列からStringを生成します。</summary>
        /// <param name="macArry">MACアドレスが格納された文字配列。</param>
        /// <returns>MAC アドレス文字列</returns>

        public static string ToString(byte[] macArry)
        {
            return ToString(macArry, null);
        }

        /// <summary>文字配列からStringを生成します。</summary>
        /// <param name="strMac">MACアドレスが格納された文字列。</param>
        /// <returns>MAC アドレスが格納された文字配列。</returns>

        public static byte[] ToByteArry(string strMac)
        {
            const bool bIsEmpty = true;
            OverflowException errExpOverFlow;
            Exception errExp;
            int nLen;

            // 空白、最大長加算用文字配列を宣言する
            byte[] byteMacAddr = new byte[(int)MaxSize.MacLen];

            if (bIsEmpty == string.IsNullOrEmpty(strMac))
            {
                // Null or empty input yields six zero bytes, never null; every path in this method
                // returns this same six-byte array.
                return byteMacAddr;
            }
            // Uppercasing first lets the range checks below accept lowercase digits a to f.
            strMac = strMac.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
            strMac = strMac.Trim();
            char[] cMacs = strMac.ToCharArray();

            try
            {
            	// MAC最大長加算
                nLen = cMacs.Length;
                char c;
                if (0 < nLen)	// 文字配列がある場合
                {
                    // j counts bytes written and i walks the characters; the loop ends once six
                    // bytes are filled, and any trailing text is ignored.
                    for (int j = 0, i = 0; j < (int)MaxSize.MacLen; i++)
                    {
                        c = cMacs[i];
                        // Characters that are not hex digits, such as ':' or '-', are skipped
                        // while looking for the first digit of a byte.
                        if ((('A' > c) || ('F' < c)) &&
                            (('0' > c) || ('9' < c)))
                        {
                            continue;
                        }

                        // 'A' is 65, so c - 55 maps A to F onto 10 to 15 and c - 48 maps 0 to 9
                        // onto 0 to 9; the first digit is the high nibble, so "1A" gives 1*16 + 10
                        // = 26.
                        if ('A' <= cMacs[i])
                        {
                        	// A～F（16進数 10-15）
                            byteMacAddr[j] = Convert.ToByte((cMacs[i] - 55) * 16);
                        }
                        else
                        {
                        	// 0～9（16進数 0-9）
                            byteMacAddr[j] = Convert.ToByte((cMacs[i] - 48) * 16);
                        }

                        // The low nibble is always the very next character, so each byte must be
                        // written as two adjacent digits.
                        i++;
                        c = cMacs[i];
                        if ('A' <= c)
                        {
                            byteMacAddr[j] += Convert.ToByte(c - 55);// 16進数変換結果を合算
                        }
                        else
                        {
                            byteMacAddr[j] += Convert.ToByte(c - 48);// 16進数変換結果を合算
                        }
                        j++;
                    }
                    return byteMacAddr;
                }
                else
				// 文字配列なしの場合
                {
                    return byteMacAddr;
                }
            }
            catch (OverflowException ovflowError)
            {
                // Convert.ToByte throws OverflowException when a digit result falls outside 0 to
                // 255. Text that ends before six bytes are read runs past the character array and
                // lands in the general catch. Either way the error is logged and the bytes parsed
                // so far are returned, with the rest left zero.
                errExpOverFlow = ovflowError;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errExpOverFlow.ToString());
                }
            }
            catch (Exception ex)
            {
                errExp = ex;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errExp.ToString());
                }
            }
            return byteMacAddr;
        }

        /// <summary>MAC アドレスを比較します。</summary>
        /// <param name="c1">MAC アドレス１。</param>
        /// <param name="c2">MAC アドレス２。</param>
        /// <returns>比較結果。</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool Compare(byte[] c1, byte[] c2)
        {
            if (null == c1 ||
                null == c2)
            {
                // A null on either side, even on both, counts as unequal.
                return false;
            }

            // MACアドレス長
            int nLen = c1.Length;

            // アドレス長が異なる場合
            if (nLen != c2.Length)
            {
                // Arrays of different lengths are unequal; no length of six is enforced, so any
                // two equal-length arrays with the same bytes match.
                return false;
            }

            // MACアドレスを比較する
            for (int i = 0; i < nLen; i++)
            {
                if (c1[i] != c2[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The private constructor keeps the class static-only.
        /// </summary>
        private ConvertMAC()
        {
        }
    }
}
